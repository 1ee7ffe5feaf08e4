/*
 * Keeps a first-in, first-out queue of strings in a ring buffer whose slots run from 0 to lLngMax.
 * lLngInicio marks the oldest item, lLngFim the next free slot, and lLngCount the number of items
 * held. Add writes at the end and Remove reads from the front, and both wrap to slot 0 after
 * lLngMax. Redimensiona grows the array and copies the items back to the start in queue order.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;

namespace BBase
{
    [ProgId("FilaDeStrings_NET.FilaDeStrings")]
    public class FilaDeStrings
    {
        private string[] lStrFila;
        private int lLngCount;
        private int lLngInicio;
        private int lLngFim;
        private int lLngMax;

        /// <summary>
        /// Only grows the buffer; values not above the current capacity are ignored.
        /// </summary>
        public int TamanhoInicial
        {
            set
            {
                if (value > lLngCount && value > lLngMax)
                {
                    Redimensiona(value);
                }
            }
        }
        public int Count
        {
            get
            {
                int result;
                result = lLngCount;
                return result;
            }
        }
        public bool TemNumero
        {
            get
            {
                bool result;
                result = lLngCount > 0;
                return result;
            }
        }

        public void Add(string aStrDado)
        {
            // When full, the ring is grown by one slot, its items are kept in order, and
            // lLngMax is updated.
            if (lLngCount >= lLngMax)
            {
                Redimensiona(lLngMax + 1);
            }
            lStrFila[lLngFim] = aStrDado;
            lLngFim = lLngFim + 1;
            if (lLngFim > lLngMax) lLngFim = 0;
            lLngCount = lLngCount + 1;
        }
        public string Remove()
        {
            string result = null;
            if (!TemNumero)
            {
                // Err().Raise throws, so reading from an empty queue stops here with error 513
                // instead of returning a slot's old content.
                Information.Err().Raise(513, "FilaNumerica", "A fila está vazia");
            }
            result = lStrFila[lLngInicio];
            lLngInicio = lLngInicio + 1;
            if (lLngInicio > lLngMax) lLngInicio = 0;
            lLngCount = lLngCount - 1;
            return result;
        }
        /// <summary>
        /// Only the counters are reset; the array keeps its size, and its old strings stay in place
        /// until overwritten.
        /// </summary>
        public void Clear()
        {
            lLngCount = 0;
            lLngInicio = 0;
            lLngFim = 0;
        }

        /// <summary>
        /// The copy reads old positions modulo the old slot count, so lLngMax must keep its old
        /// value until the loop ends, which is why it is updated last. Example: with 6 slots, the
        /// front at slot 4 and 5 items, slots 4, 5, 0, 1 and 2 are copied into slots 0 to 4.
        /// </summary>
        private void Redimensiona(int aLngMax)
        {
            string[] lStrNova = new string[aLngMax + 1];
            for (int i = 0; i < lLngCount; i++)
            {
                lStrNova[i] = lStrFila[(lLngInicio + i) % (lLngMax + 1)];
            }
            lStrFila = lStrNova;
            lLngInicio = 0;
            lLngFim = lLngCount;
            lLngMax = aLngMax;
        }

        /// <summary>
        /// Starts with lLngMax 5, giving six slots; Add grows the array before a sixth item is
        /// stored.
        /// </summary>
        private void Class_Initialize_Renamed()
        {
            lLngMax = 5;
            Array.Resize(ref lStrFila, lLngMax + 1);
        }
        public FilaDeStrings()
        {
            Class_Initialize_Renamed();
        }
    }
}
