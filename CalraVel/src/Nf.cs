/*
 * A plain data holder with read/write properties over private fields and no validation or other
 * logic. Each weight is kept twice, as a double and as a separate formatted string. Nothing in the
 * class keeps the two in step, so callers must set both.
 */
using System;

namespace CalraVel
{
    public class Nf
    {
        /// <summary>
        /// Defaults to 0 until set; the string fields default to null.
        /// </summary>
        private Int64 lLngTiquete;
        private String lStrNfiscal;
        /// <summary>
        /// Set independently of lDblPesoInf, so changing one leaves the other unchanged.
        /// </summary>
        private String lStrPesoInfFmt;
        private double lDblPesoInf;
        /// <summary>
        /// Same pairing as above: set independently of lDblPesoLiqInf.
        /// </summary>
        private String lStrPesoLiqInfFmt;
        private double lDblPesoLiqInf;
        private String lStrPedido;
        private String lStrCnpj;

        public Int64 Tiquete
        {
            get { return lLngTiquete; }
            set { lLngTiquete = value; }
        }

        public String Nfiscal
        {
            get { return lStrNfiscal; }
            set { lStrNfiscal = value; }
        }

        public String PesoInfFmt
        {
            get { return lStrPesoInfFmt; }
            set { lStrPesoInfFmt = value; }
        }

        public double PesoInf
        {
            get { return lDblPesoInf; }
            set { lDblPesoInf = value; }
        }

        public String PesoLiqInfFmt
        {
            get { return lStrPesoLiqInfFmt; }
            set { lStrPesoLiqInfFmt = value; }
        }

        public double PesoLiqInf
        {
            get { return lDblPesoLiqInf; }
            set { lDblPesoLiqInf = value; }
        }

        public String Pedido
        {
            get { return lStrPedido; }
            set { lStrPedido = value; }
        }

        public String Cnpj
        {
            get { return lStrCnpj; }
            set { lStrCnpj = value; }
        }
    }
}
