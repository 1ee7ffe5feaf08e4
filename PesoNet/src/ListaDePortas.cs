/*
 * Lists the machine's serial port numbers in ascending order, taken from names such as COM3 by
 * stripping the COM prefix.
 */
using System;

namespace PesoNet
{
    public class ListaDePortas
    {
        private int[] lIntSerialPorts;

        public ListaDePortas()
        {
            string[] ArrPortas = System.IO.Ports.SerialPort.GetPortNames();
            int[] IntArrPortas = new int[ArrPortas.Length];

            int i = 0;
  
            for (i = 0; i < ArrPortas.Length; i++)
            {
                try //Tenta converter a string retornada em inteiro
                {
                    // A name that doesn't convert leaves 0 in its slot, and that 0 sorts to the
                    // front.
                    IntArrPortas[i] = Convert.ToInt32(ArrPortas[i].Replace("COM", ""));
                }
                catch (Exception)
                { }
            }

            Array.Sort(IntArrPortas);
            lIntSerialPorts = IntArrPortas;
        }

        public int Porta(int index)
        {
            return lIntSerialPorts[index];
        }

        public int Count
        {
            get { return lIntSerialPorts.Length; }
        }

    }
}
