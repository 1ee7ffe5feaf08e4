using System;

namespace CalraVel.Constantes
{
    /// <summary>
    /// Modbus RTU function codes and frame sizes for talking to the rack. The code values are fixed
    /// by the Modbus protocol, so they must not be renumbered.
    /// </summary>
    class MapaW20
    {
        public const int MB_RD_COILS = 1;
        public const int MB_RD_REGS = 3;
        
        public const int MB_WR_FSCOIL = 5;
        public const int MB_WR_REG = 6;
        public const int MB_WR_REGS = 16;
                
        public const int MB_RDWR_REGS = 23;

        public const int BYTES_EXTRUTURA = 5;        // endereco + cmd + crc(2bytes)
        public const int BYTES_PERGUNTA = 8;         // endereco + cmd + referencia(2bytes) + dado(2bytes) + crc(2bytes)
        public const int BYTES_ESCRITA = 8;          // endereco + cmd + referencia(2bytes) + dado(2bytes) + crc(2bytes)

        public const int REFERENCIA_4 = 12228;       // Rack 4 (DO) => (1xxx x 0000 0100), FC
        public const int REFERENCIA_20 = 64256;      // Rack 20 (AO) => (16xxx x 0000 0100), FunCodes {3, 6, 16, 23}

        public const int RTU_RX = 0;                     // Flag para indicar interpretacao de Rx
        public const int RTU_TX = 1;                     // Flag para indicar interpretacao de Tx

        /// <summary>
        /// Modbus exception codes a slave returns in an error reply. These numbers come from the
        /// protocol and are not application choices.
        /// </summary>
        public const int RTU_ERROR_CMD_ILLEGAL = 0x01;
        public const int RTU_ERROR_REG_ILLEGAL = 0x02;
        public const int RTU_ERROR_DATA_ILLEGAL = 0x03;
        public const int RTU_ERROR_SLAVE_ERROR = 0x04;
        public const int RTU_SLAVE_ACK = 0x05;
        public const int RTU_SLAVE_BUSY = 0x06;

         /// <summary>
         /// Function 5 accepts only these two data values for a single coil. Any other value is
         /// rejected by a compliant slave.
         /// </summary>
         public const int COIL_FORCE_OFF = 0x0000;    // Desligar coil
         public const int COIL_FORCE_ON = 0xFF00;     // Ligar coil

        // Endereço dos registradores do Rack
         public const int REG_PESOS =  0x00;     // Peso inteiro da pesagem corrente

         /// <summary>
         /// The weight is spread over two consecutive registers, named as high and low word. Both
         /// must be read in the same request to get one consistent value.
         /// </summary>
         public const int REG_PESO_MSB = 0x00;     // Peso inteiro da pesagem corrente
         public const int REG_PESO_LSB = 0x01;     // Peso inteiro da pesagem corrente

         /// <summary>
         /// Three fields are packed into this single register, so writing it replaces all of them
         /// at once.
         /// </summary>
         public const int REG_UNIDADE_CASAS_DECIMAIS = 0x02;     // Indicador Dupla comunicação(0-não/1-sim) | Unidade(0-kg/1-T/2-NL) | Num. Casas Decimais
         public const int REG_BARGRAF = 0x03;     // Bargraph (0x1FFF - Todos os LEDs acesos);
         public const int REG_SEMAFORO_ESQUERDO = 0x04;     // Semáforo esquerdo;
         public const int REG_SEMAFORO_DIREITO = 0x05;      // Semáforo direito;
         public const int REG_CMD = 0x06;      //  Comando a ser executado;
         public const int REG_NUMCHAR = 0x07;     // Número de carateres no campo de mensagem;

    }

    /// <summary>
    /// Each status is the string itself, so any change to spelling or whitespace turns it into a
    /// different status.
    /// </summary>
    class StatusAtivacao
    {
        internal const string ATIVADO = "ativado";
        internal const string REVOGADO = "revogado";
        internal const string VENCIDO = "vencido";
        internal const string AGUARDANDO_ATIVACAO = "aguardando_ativacao ";
    }

    /// <summary>
    /// License types are matched by their exact text, so these strings must stay as they are.
    /// </summary>
    class TiposLicenca
    {
        internal const string STANDART = "calravel_standart";
        internal const string ADVANCED = "calravel_advanced";
        internal const string PLUS = "calravel_plus";
    }

    static class PesagemStatus
    {
        //Status (é MUITO importante que os números nunca sejam alterados)
        public const Int32 Entrada = 0;
        public const Int32 Saida = 1;
        public const Int32 PreCadastro = 2;
        public const Int32 PesagemUnica = 3;
        public const Int32 Conferencia = 4;
        public const Int32 SaidaCavalo = 18;
        public const Int32 EntradaCarretaEtapa1 = 19;
        public const Int32 EntradaCarretaEtapa2 = 20;
        public const Int32 SaidaCarreta = 21;
        public const Int32 Nenhuma = 22;
        public const Int32 Livre = 23;
        public const Int32 MateriaPrima = 24;
        public const Int32 PreProducao = 25;
        public const Int32 AguardandoRefilo = 26;
        public const Int32 PreProduzidoDisponivel = 27;
        public const Int32 PreProduzidoFornecido = 28;
        public const Int32 Producao = 29;
        public const Int32 ProdutoAcabadoDisponivel = 30;
        public const Int32 ProdutoAcabadoFornecido = 31;
        public const Int32 Refilo = 32;
        public const Int32 BateladaEmAbeto = 33;
        public const Int32 BateladaEmProcesso = 34;
        public const Int32 BateladaConcluida = 35;
        public const Int32 PreEntradaCarreta = 36;
        public const Int32 EntradaCavalo = 37;
    }

    static class TipoDeTransporte
    {
        //Status (é MUITO importante que os números nunca sejam alterados)
        public const Int32 Caminhao = 0;
        public const Int32 Cavalo = 1;
        public const Int32 Carreta = 2;
    }

    static class PesagemLiberadaStatus
    {
        //Status (é MUITO importante que os números nunca sejam alterados)
        public const Int32 pesagemAceitaPeloErp = 0;
        public const Int32 liberada = 1;
        public const Int32 aguardandoErp = 2;
        public const Int32 salvarPesoNvamente = 3;
    }

    class TiposDeTara
    {
        public const int Normal = 0;
        public const int Quantidade = 1;
        public const int Cadastro = 2;
    }

    /// <summary>
    /// unidadesVolume is indexed by LITROS, METROS_CUBICOS and DECAMETROS_CUBICOS. The array order
    /// must therefore match those values.
    /// </summary>
    class Volume
    {
        public static int LITROS = 0;
        public static int METROS_CUBICOS = 1;
        public static int DECAMETROS_CUBICOS = 2;
        public static string UNIDADE_LITROS = "L";
        public static string UNIDADE_METROS_CUBICOS = "m³";
        public static string UNIDADE_DECAMETROS_CUBICOS = "dam³";
        public static string[] unidadesVolume = {UNIDADE_LITROS, UNIDADE_METROS_CUBICOS, UNIDADE_DECAMETROS_CUBICOS };
        public static int TAMANHO_UNIDADE_VOLUME = 6;
    }

    static class TipoRelatorio
    {
        //Status (é MUITO importante que os números nunca sejam alterados)
        public const Int32 Normal = 0;
        public const Int32 NotasFiscais = 1;
        public const Int32 SubPesagens = 2;
        public const Int32 Simples = 3;
        public const Int32 SimplesComNf = 4;
        public const Int32 SimplesComPecas = 5;
        public const Int32 PesagemEmQuatroEtapas = 6;
        public const Int32 SubPesagemSimples = 7;
        public const Int32 Rendimento = 8;
        public const Int32 Bonina = 9;
    }

    /// <summary>
    /// Both pairs reuse 0 and 1. A stored value means Entrando/Saindo or gate 1 to 2 / 2 to 1,
    /// depending on which pair the caller reads it as.
    /// </summary>
    static class Sentido
    {
        public const int Entrando = 0;
        public const int Saindo = 1;

        public const int Cancela1ParaCancela2 = 0;
        public const int Cancela2ParaCancela1 = 1;
    }

    
}
