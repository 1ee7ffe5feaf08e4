using System;
using System.Globalization;

namespace PesoNet
{
    /// <summary>
    /// Builds the output packet of the weight in the format of an indicator model, for the TCP clients
    /// and the serial outputs. Each packet is laid out as Brivalio.WTRw reads that model.
    /// </summary>
    public class FormatoTransmissao
    {
        /// <summary>In the order of the format lists of the settings screen.</summary>
        public enum Indicadores
        {
            WT21,
            ID9091,
            Muller,
            ID9091CheckSum,
            CalraVel,
            OPWEB,
            WT1000,
            WT1000_Antigo,
            WT3000I,
            WT3000P,
            WT3000P_Antigo,
            WT3000ABS,
            WT27,
            UDP10000_CH,
            UDP10000_TMS,
            UR10000_12,
            UR10000_C,
            SB140,
            QC
        }

        public bool PesoOk;
        public bool CelOk;
        public int Count;
        public int CelQtde;
        public bool EmZero;
        public bool Estavel;
        /// <summary>1 when the scale is over- or underloaded.</summary>
        public int SobreCarga;
        public bool Bruto;
        public bool PreTara;
        public int Ponto;
        public int Divisao;
        public double PesoLiquido;
        public double PesoTara;
        public double PesoBruto;
        public Indicadores Indicador;

        /// <summary>The absolute value with Ponto decimals, zero-padded to the width.</summary>
        private string Campo(double aDblValor, int aIntLargura)
        {
            string valor = Math.Abs(aDblValor).ToString("F" + Ponto, CultureInfo.InvariantCulture);
            return valor.PadLeft(aIntLargura, '0');
        }

        /// <summary>The sign and the absolute value, zero-padded to the width.</summary>
        private string CampoComSinal(double aDblValor, int aIntLargura)
        {
            return (aDblValor < 0 ? "-" : "+") + Campo(aDblValor, aIntLargura - 1);
        }

        /// <summary>A value that only the negative sign precedes, as 7-character fields of the WT1000 and WT27.</summary>
        private string Campo7(double aDblValor)
        {
            return aDblValor < 0 ? "-" + Campo(aDblValor, 6) : Campo(aDblValor, 7);
        }

        /// <summary>The packet of the present weight in the model set in Indicador; empty for the models without a layout here.</summary>
        public string pacote()
        {
            bool sobre = SobreCarga != 0;
            string st = sobre ? "OL" : Estavel ? "ST" : "US";
            string brlq = Bruto ? "GS" : "NT";
            switch (Indicador)
            {
                case Indicadores.WT21:
                case Indicadores.WT3000ABS:
                    return st + "," + brlq + "," + CampoComSinal(PesoLiquido, 8) + "kg\r\n";
                case Indicadores.ID9091:
                    return Pacote9091();
                case Indicadores.ID9091CheckSum:
                    string p = Pacote9091();
                    int soma = 0;
                    foreach (char c in p)
                        soma += c;
                    return p + (char)(-soma & 0x7F);
                case Indicadores.Muller:
                    int bits = 0x20 | (sobre ? 16 : 0) | (PesoLiquido < 0 ? 8 : 0) | (Estavel ? 4 : 0) | (Bruto ? 1 : 0);
                    return (char)bits + Campo(PesoLiquido, 6) + "\r";
                case Indicadores.OPWEB:
                    return "Estab: " + (Estavel ? "E" : "I") + " B/L: " + (Bruto ? "B" : "L") + " Liquido: " + (PesoLiquido < 0 ? "-" : "") + Campo(PesoLiquido, 1)
                        + " Bruto: " + (PesoBruto < 0 ? "-" : "") + Campo(PesoBruto, 1) + " Tara: " + Campo(PesoTara, 1) + "\r\n";
                case Indicadores.WT1000:
                    return (Estavel ? "0" : "1") + "," + Campo7(PesoBruto) + "," + Campo7(Bruto ? 0 : PesoTara) + "," + (sobre ? "     OL" : Campo7(PesoLiquido)) + "\r\n";
                case Indicadores.WT1000_Antigo:
                    return (sobre ? "OL" : "  ") + Campo7(PesoLiquido) + " kg\n";
                case Indicadores.WT3000I:
                    return st + "," + brlq + "," + CampoComSinal(PesoLiquido, 9) + "  kg\r\n";
                case Indicadores.WT27:
                    return PacoteWT27(PesoLiquido, !Bruto);
                case Indicadores.SB140:
                    return " " + (PesoLiquido < 0 ? "-" + Campo(PesoLiquido, 5) : Campo(PesoLiquido, 6)) + (Estavel ? "E" : "I") + "kg\r\n";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 9091: STX, the decimals (+2) in the low bits, the status bits (overload 4, motion 8, negative 2,
        /// net 1), the weight and the tare in 6 digits without point, CR.
        /// </summary>
        private string Pacote9091()
        {
            int status = 0x20 | (SobreCarga != 0 ? 0x4 : 0) | (Estavel ? 0 : 0x8) | (PesoLiquido < 0 ? 0x2 : 0) | (Bruto ? 0 : 0x1);
            string digitos = Math.Round(Math.Abs(PesoLiquido) * Math.Pow(10, Ponto)).ToString("000000");
            string tara = Math.Round(Math.Abs(PesoTara) * Math.Pow(10, Ponto)).ToString("000000");
            return "\u0002" + (char)(0x30 | (Ponto + 2)) + (char)status + " " + digitos + tara + "\r";
        }

        /// <summary>
        /// WT27: stability (E/I) and mode (B/L), the gross and the tare, and at column 27 the 7-character
        /// weight (" 00OVER" when overloaded); ends with the line end.
        /// </summary>
        private string PacoteWT27(double aDblPeso, bool aBlnLiquido)
        {
            string peso = SobreCarga != 0 ? " 00OVER" : Campo7(aDblPeso);
            string inicio = (Estavel ? "E" : "I") + (aBlnLiquido ? "L" : "B") + "," + Campo7(PesoBruto) + "," + Campo7(PesoTara) + ",";
            return inicio.PadRight(27) + peso + ",kg".PadRight(41 - 34) + Environment.NewLine;
        }

        /// <summary>The WT27 answer to MAV: the same layout with the gross weight.</summary>
        public string formatoWT27Mav()
        {
            return PacoteWT27(PesoBruto, false);
        }
    }
}
