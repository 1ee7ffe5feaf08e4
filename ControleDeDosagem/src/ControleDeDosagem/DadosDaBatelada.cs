/*
 * Holds the values for one batch in plain settable properties: requested and operated weights,
 * user name, operation, and an IP, TCP port and folder. No property checks or converts its value,
 * so callers must supply valid data themselves.
 */
namespace ControleDeDosagem
{
    public class DadosDaBatelada
    {
        

        /// <summary>
        /// The requested and operated weights are stored separately; nothing here compares them or
        /// works out a difference.
        /// </summary>
        private double lDblPesoSolicitado;
        private double lDblPesoOperado;
        /// <summary>
        /// This field backs the NomeDoUsuario property, despite its own name.
        /// </summary>
        private string lStrNomeDoOperador;
        private string lStrOperacao;
        /// <summary>
        /// Until they are set, the string fields are null and the port is 0.
        /// </summary>
        private string lStrIp;
        private int lIntPortaTcp;
        private string lStrPasta;

        public string IP
        {
            get { return lStrIp; }
            set { lStrIp = value; }
        }

        public int PortaTcp
        {
            get { return lIntPortaTcp; }
            set { lIntPortaTcp = value; }
        }

        public string Pasta
        {
            get { return lStrPasta; }
            set { lStrPasta = value; }
        }

       
        public double PesoSolicitado
        {
            get { return lDblPesoSolicitado; }
            set { lDblPesoSolicitado = value; }
        }

        public double PesoOperado
        {
            get { return lDblPesoOperado; }
            set { lDblPesoOperado = value; }
        }

        public string NomeDoUsuario
        {
            get { return lStrNomeDoOperador; }
            set { lStrNomeDoOperador = value; }
        }

        public string Operacao
        {
            get { return lStrOperacao; }
            set { lStrOperacao = value; }
        }

       
    }
}
