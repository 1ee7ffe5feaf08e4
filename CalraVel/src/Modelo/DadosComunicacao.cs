/*
 * Holds one connection's settings for serial, TCP client or USB, plus the port, baud-rate and
 * protocol choices passed to the constructor. ToString turns the settings into a one-line
 * description.
 */
namespace CalraVel.Modelo
{ 
    public class DadosComunicacao
    {
        private int protocolo;

        public DadosComunicacao(string[] portas, string[] baudRates, string[] protocolos)
        {
            Portas = portas;
            BaudRates = baudRates;
            Protocolos = protocolos;
        }

        /// <summary>
        /// Out-of-range values fall back to 0 rather than throwing: with three Protocolos, setting
        /// 5 or -1 stores 0. Protocolos must be non-null before this setter runs.
        /// </summary>
        public int Protocolo
        {
            get => protocolo;
            set
            {
                if (value >= 0 && value < Protocolos.Length)
                {
                    protocolo = value;
                }
                else
                {
                    protocolo = 0;
                }
            }
        }

        public int TipoComunicacao { get; set; }
        public string Ip { get; set; }
        public int PortaTcp { get; set; }
        public int PortaCom { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public int StopBits { get; set; }
        public string Parity { get; set; }
        public string[] Portas { get; set; }
        public string[] BaudRates { get; set; }
        public string[] Protocolos { get; set; }

        public override string ToString()
        {
            string descricao = "";

            // 0 is serial, 1 is TCP client and 2 is USB; any other value yields an empty string.
            switch (TipoComunicacao)
            {
                case 0:
                    // Only the first character of Parity is shown, so "None" prints as N, as in
                    // "Serial: COM3, 9600, N, 8, 1". An empty or null Parity throws.
                    descricao += string.Format("Serial: COM{0}, {1}, {2}, {3}, {4}"
                                                , PortaCom
                                                , BaudRate
                                                , Parity[0]
                                                , DataBits
                                                , StopBits);
                    break;

                case 1:
                    descricao += string.Format("TCP Client: IP {0}, Porta {1}", Ip, PortaTcp);
                    break;

                case 2:
                    descricao += "USB";
                    break;
            }

            return descricao;
        }
    }
}
