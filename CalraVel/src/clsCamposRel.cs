/*
 * Keeps a list of report fields in four parallel arrays of 201 slots each, where field, field
 * name, size and mask share one index. Add writes at position Count and advances it, and Excluir
 * shifts later entries down. Clear only resets Count and leaves the old values in the arrays. The
 * indexed getters and setters check nothing against Count.
 */
using System;

namespace CalraVel
{
    class clsCamposRel
    {
        private string[] lStrCampo = new string[201];
        private string[] lStrNomeCampo = new string[201];
        private double[] lDblTamanho = new double[201];
        private string[] lStrMascara = new string[201];
        private int lIntCount;

        /// <summary>
        /// The 202nd Add without a Clear or Excluir throws IndexOutOfRangeException, because slot
        /// 201 is past the end of the arrays.
        /// </summary>
        public void Add(string aStrCampo, string aStrNomeCampo, double aDblTamanho, string aStrMascara)
        {
            lStrCampo[lIntCount] = aStrCampo;
            lStrNomeCampo[lIntCount] = aStrNomeCampo;
            lDblTamanho[lIntCount] = aDblTamanho;
            lStrMascara[lIntCount] = aStrMascara;
            lIntCount = System.Convert.ToInt16(lIntCount + 1);
        }

        public void Excluir(int index)
        {
            int i = 0;

            // Shifts later entries down by one: with Count 4 and index 1, slots 2 and 3 move to 1
            // and 2, and Count becomes 3. Slot 3 keeps its old copy.
            for (i = index; i <= lIntCount - 2; i++)
            {
                lStrCampo[i] = lStrCampo[i + 1];
                lStrNomeCampo[i] = lStrNomeCampo[i + 1];
                lDblTamanho[i] = lDblTamanho[i + 1];
                lStrMascara[i] = lStrMascara[i + 1];
            }
            lIntCount = System.Convert.ToInt16(lIntCount - 1);
        }

        public void Clear()
        {
            lIntCount = 0;
        }

        public string Campo(int index)
        {
            return lStrCampo[index];
        }
        public void set_Campo(int index, string Value)
        {
            lStrCampo[index] = Value;
        }
        public string NomeCampo(int index)
        {
            return lStrNomeCampo[index];
        }
        public void set_NomeCampo(int index, string Value)
        {
            lStrNomeCampo[index] = Value;
        }
        public double Tamanho(int index)
        {
            return lDblTamanho[index];
        }
        public void set_Tamanho(int index, double Value)
        {
            lDblTamanho[index] = Value;
        }
        public string Mascara(int index)
        {
            return lStrMascara[index];
        }
        public void set_Mascara(int index, string Value)
        {
            lStrMascara[index] = Value;
        }
        public int Count
        {
            get
            {
                return lIntCount;
            }
        }

    }
}
