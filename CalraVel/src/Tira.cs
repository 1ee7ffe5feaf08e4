/*
 * A data holder of read/write properties over private fields. Peso and PesoFmt are separate values
 * that the class never keeps consistent, and the strings are null until set.
 */
namespace CalraVel
{
    class Tira
    {
        private string pStrEspessuraFmt;
        private string pStrLarguraFmt;
        private double pDblPeso;
        private string pStrPesoFmt;

        public string EspessuraFmt
        {
            get { return pStrEspessuraFmt; }
            set { pStrEspessuraFmt = value; }
        }

        public string LarguraFmt
        {
            get { return pStrLarguraFmt; }
            set { pStrLarguraFmt = value; }
        }

        public double Peso
        {
            get { return pDblPeso; }
            set { pDblPeso = value; }
        }

        public string PesoFmt
        {
            get { return pStrPesoFmt; }
            set { pStrPesoFmt = value; }
        }
    }
}
