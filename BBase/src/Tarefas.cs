/*
 * Keeps a list of tasks in five parallel arrays indexed by slot: task text, date, time, remote
 * address and a sequence number. Adicionar fills the first empty slot after the last one used, or
 * appends a slot to every array, and stamps it with a running counter. The read accessors return a
 * slot's fields by index. TemTarefa and Atual look at the slot after lIntMade, wrapping to slot 0
 * past the end. Proxima is a flag that is set when a task arrives while none was pending and
 * cleared when read.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BBase
{
    [ProgId("Tarefas_NET.Tarefas")]
    public class Tarefas
    {
        /// <summary>
        /// Index of the slot just before the one that TemTarefa and Atual examine; it starts at -1,
        /// so slot 0 is examined first.
        /// </summary>
        private short lIntMade;
        private short lIntTar;
        private string[] lStrTarefa;
        private DateTime[] lDteData;
        private DateTime[] lDteHora;
        private string[] lStrIpRem;
        private bool lBlnProxima;
        private int[] lLngPesagem;
        private const string L_MODULO = "clsTarefas";
        private int lLngSequencia;
        /// <summary>
        /// Slot most recently filled by Adicionar; -1 before any task is added.
        /// </summary>
        private short lIntLast;

        public void Adicionar(string aStrTarefa, string aStrIpRem = "", DateTime aDteData = new DateTime(), DateTime aDteHora = new DateTime(), int aLngPesagem = 0)
        {
            bool bBlnAchouLivre;
            bool TemTarefa;
            // Captured before the new task is stored, so Proxima is raised only when the list had
            // nothing pending.
            TemTarefa = this.TemTarefa;
            lLngSequencia = lLngSequencia + 1;
            bBlnAchouLivre = false;
            {
                var ultimo = Information.UBound(lStrTarefa, 1);
                for (short i = 0; i <= ultimo; i++)
                {
                    // A slot is reused only if it is empty and lies past lIntLast, unless lIntLast
                    // has reached 1000, in which case any empty slot qualifies. A null slot
                    // compares equal to "" under VB string comparison, so the fresh slot 0 counts
                    // as empty.
                    if (Operators.CompareString(lStrTarefa[i], "", false) == 0 & (i > lIntLast | lIntLast >= 1000))
                    {
                        lIntTar = i;
                        bBlnAchouLivre = true;
                        break;
                    }
                }
            }
            if (!bBlnAchouLivre)
            {
                // With no free slot, all five arrays grow by one together so their indexes stay
                // aligned.
                lIntTar = (short)(Information.UBound(lStrTarefa, 1) + 1);
                Array.Resize(ref lStrTarefa, lIntTar + 1);
                Array.Resize(ref lDteData, lIntTar + 1);
                Array.Resize(ref lDteHora, lIntTar + 1);
                Array.Resize(ref lStrIpRem, lIntTar + 1);
                Array.Resize(ref lLngPesagem, lIntTar + 1);
            }
            lIntLast = lIntTar;
            lStrTarefa[lIntTar] = aStrTarefa;
            lDteData[lIntTar] = aDteData;
            lDteHora[lIntTar] = aDteHora;
            lStrIpRem[lIntTar] = aStrIpRem;
            // The slot records the running counter from lLngSequencia, and get_Pesagem returns it
            // as text.
            lLngPesagem[lIntTar] = lLngSequencia;
            if (!TemTarefa)
            {
                lBlnProxima = true;
            }
        }

        private void Class_Initialize_Renamed()
        {

            // Each array starts with one empty slot at index 0, and the -1 markers mean no task
            // has been made or stored yet.
            Array.Resize(ref lStrTarefa, 1);
            Array.Resize(ref lDteData, 1);
            Array.Resize(ref lDteHora, 1);
            Array.Resize(ref lStrIpRem, 1);
            Array.Resize(ref lLngPesagem, 1);
            lIntMade = -1;
            lIntTar = -1;
            lIntLast = -1;
        }
        public Tarefas()
        {
            Class_Initialize_Renamed();
        }

        /// <summary>
        /// An index above Max throws IndexOutOfRangeException, as it does in the get_ accessors
        /// below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Tarefa")]
        public string this[short aIntT]
        {
            get
            {
                string result;
                result = lStrTarefa[aIntT];
                return result;
            }
        }


        public DateTime get_Data(short aIntT)
        {
            DateTime result;
            result = lDteData[aIntT];
            return result;
        }

        public DateTime get_Hora(short aIntT)
        {
            DateTime result;
            result = lDteHora[aIntT];
            return result;
        }

        public string get_IpRem(short aIntT)
        {
            string result;
            result = lStrIpRem[aIntT];
            return result;
        }


        public string get_Pesagem(short aIntT)
        {
            string result;
            result = Conversions.ToString(lLngPesagem[aIntT]);
            return result;
        }

        public short Max
        {
            get
            {
                short result;
                result = (short)Information.UBound(lStrTarefa, 1);
                return result;
            }
        }

        public short Atual
        {
            get
            {
                short result;
                // Past the last index, slot 0 is reported if it holds a task; otherwise the last
                // filled slot is reported.
                if (lIntMade + 1 > Information.UBound(lStrTarefa, 1))
                {
                    if (!(Operators.CompareString(lStrTarefa[0], "", false) == 0))
                    {
                        result = 0;
                    }
                    else
                    {
                        result = lIntLast;
                    }
                }
                else
                {
                    result = (short)(lIntMade + 1);
                }
                return result;
            }
        }

        public bool TemTarefa
        {
            get
            {
                bool result;
                if (lIntMade + 1 > Information.UBound(lStrTarefa, 1))
                {
                    result = !(Operators.CompareString(lStrTarefa[0], "", false) == 0);
                }
                else
                {
                    result = !(Operators.CompareString(lStrTarefa[lIntMade + 1], "", false) == 0);
                }
                return result;
            }
        }


        /// <summary>
        /// Reading clears the flag, so after Adicionar sets it only the first read returns true.
        /// </summary>
        public bool Proxima
        {
            get
            {
                bool result;
                result = lBlnProxima;
                lBlnProxima = false;
                return result;
            }
        }
    }
}
