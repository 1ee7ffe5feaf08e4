/*
 * Pairs a double Variacao with a string Comando; both are plain read/write properties with no
 * checks, and a new instance starts at 0 and null.
 */
using System.Xml.Serialization;

namespace CalraVel
{
    class ControleDeVazao
    {
        double lDblVariacao;
        string lStrComando;

        public double Variacao
        {
            get
            {
                return lDblVariacao;
            }
            set
            {
                lDblVariacao = value;
            }
        }

        public string Comando
        {
            get
            {
                return lStrComando;
            }
            set
            {
                lStrComando = value;
            }
        }
    }
}
