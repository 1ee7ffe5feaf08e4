/*
 * Holds a growable circular queue of doubles. Add writes at lLngFim and Remove reads at
 * lLngInicio, and both indexes wrap to 0 after lLngMax, so the backing array has lLngMax + 1
 * slots. When Add finds the queue full, Redimensiona unrolls the contents into a larger array that
 * starts at slot 0, and only then is the new number written.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BBase
{
    [ProgId("FilaNumerica_NET.FilaNumerica")]
    public class FilaNumerica
    {

        /// <summary>
        /// Slots 0 to lLngMax; the queue starts with 6 slots because lLngMax begins at 5.
        /// </summary>
        private double[] lDblFila;
        private int lLngCount;
        private int lLngInicio;
        private int lLngFim;
        private int lLngMax;
        public int TamanhoInicial
        {
            set
            {
                // This setter only grows the array. A value that is not above both the count and
                // lLngMax is ignored, so it never shrinks the array or drops queued numbers.
                if (value > lLngCount && value > lLngMax)
                {
                    Redimensiona(value);
                }
            }
        }
        public object this[short index]
        {
            get
            {
                // Reads the physical array slot, not the index-th number in queue order; once
                // lLngInicio has moved, these differ.
                return lDblFila[index];
            }
        }
        public int Count
        {
            get
            {
                return lLngCount;
            }
        }
        public bool TemNumero
        {
            get
            {
                return lLngCount > 0;
            }
        }
        public void Add(double aDblNumero)
        {
            // When full, the numbers are first moved in queue order to an array grown to
            // lLngCount + 2 slots. The number is stored at the write position.
            if (lLngCount >= lLngMax)
            {
                // Growth starts when the count reaches lLngMax, one below the array length, and
                // every later Add grows by one more: with lLngMax 5, the sixth Add calls
                // Redimensiona(6).
                Redimensiona(lLngCount + 1);
            }
            lDblFila[lLngFim] = aDblNumero;
            lLngFim = lLngFim + 1;
            if (lLngFim > lLngMax)
            {
                lLngFim = 0;
            }
            lLngCount += 1;
        }
        public double Remove()
        {
            if (!TemNumero)
            {
                // Err().Raise throws, so an empty queue never reaches the read below.
                Information.Err().Raise(513, "FilaNumerica", "A fila está vazia");
            }
            double returnval = lDblFila[lLngInicio];
            lLngInicio = lLngInicio + 1;
            if (lLngInicio > lLngMax)
            {
                lLngInicio = 0;
            }
            lLngCount -= 1;
            return returnval;
        }
        public void Clear()
        {
            // Only the indexes are reset; the array and its grown size stay.
            lLngCount = 0;
            lLngInicio = 0;
            lLngFim = 0;
        }
        private void Class_Initialize_Renamed()
        {
            // Inicializa dimensionamento da fila
            lLngMax = 5;
            lDblFila = new double[lLngMax + 1];
        }

        public FilaNumerica()
        {
            Class_Initialize_Renamed();
        }

        private void Redimensiona(int aLngMax)
        {
            double[] lDblNova = new double[aLngMax + 1];
            for (int i = 0; i < lLngCount; i++)
            {
                // The modulus uses the old length lLngMax + 1, so lLngMax may change only after
                // the copy. For example, with 6 slots, start 4 and 3 items, slots 4, 5 and 0
                // become 0, 1 and 2.
                lDblNova[i] = lDblFila[(lLngInicio + i) % (lLngMax + 1)];
            }
            lDblFila = lDblNova;
            lLngInicio = 0;
            lLngFim = lLngCount;
            lLngMax = aLngMax;
        }

    }
}
