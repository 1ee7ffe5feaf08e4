/*
 * Defines the code strings used for commands: two-letter codes for actions and reads, and
 * four-letter formula-parameter codes. Each read code starting with "RS" has a write code starting
 * with "WS" that ends in the same two letters. The class holds only constants, so no state is
 * shared and calls need no particular order.
 */
namespace ControleDeDosagem
{
    /// <summary>
    /// With no access modifier the class is internal, so only this assembly can use it; because
    /// these are const, each value is copied into the code that uses it when that code is compiled.
    /// </summary>
    class ConstantesDeComando
    {
        public const string ZERAR = "MZ";
        public const string LIMPAR_ZERO = "CZ";
        public const string TARAR = "MT";
        public const string LIMPAR_TARA = "CT";
        public const string MOSTRAR_BRUTO = "MG";
        public const string MOSTRAR_LIQUIDO = "MN";
        public const string ACUMULAR = "AT";
        public const string APAGA_ULTIMA_ACUMULACAO = "ST";
        public const string LIMPA_ACUMULADOR = "DT";
        public const string INICIAR_PROCESSO = "BB";
        public const string PAUSAR_PROCESSO = "HB";//HOLD (BATCHING)
        public const string INICIAR_DESCARGA = "BD";
        public const string TRANSMISSAO_CONTINUA = "SC";
        public const string TRANSMISSAO_AUTOMATICA = "SA";
        public const string TRANSMISSAO_MANUAL = "SM";
        public const string MODO_COMANDO = "SO";
        /// <summary>
        /// Unlike every other code here, this one is a single character rather than two letters.
        /// </summary>
        public const string PARA_TRANSMISSAO_AUTOMATICA = "%";
        public const string LER_DISPLAY = "RW";
        public const string LER_TARA = "RT";
        public const string LER_BRUTO = "RG";
        public const string LER_LIQUIDO = "RN";
        public const string LER_DISPLAY_SIMPLES = "RB";
        public const string LER_BRUTO_SIMPLES = "RH";
        public const string LER_LIQUIDO_SIMPLES = "RI";
        public const string LER_DISPLAY_PROC = "RJ";
        public const string LER_BRUTO_PROC = "RK";
        public const string LER_LIQUIDO_PROC = "RL";
        public const string LER_STATUS_PROC = "RO";
        public const string LER_PESO_ACUM_NUM_PES = "RA";
        public const string LER_DATA_HORA = "RD";

        //PARAMETROS DE FORMULA
        public const string LER_FINAL = "RSFW";        
        public const string LER_SP1 = "RSS1";
        public const string LER_SP2 = "RSS2";
        public const string LER_FFALL = "RSS3";
        public const string LER_UNDER = "RSUD";
        public const string LER_PEAK = "RSPR";
        public const string LER_ZBAND = "RSZB";
        public const string LER_TUNDER = "RSTU";
        public const string LER_TOVER = "RSTO";
        public const string LER_SUPPLY = "RSPP";
        public const string LER_BAT = "RSBC";
        public const string LER_IN_FAST = "RSIF";

        /// <summary>
        /// This code sits apart from the block above but keeps the same pairing, with
        /// ESCREVER_PRE_TARA "WSPT".
        /// </summary>
        public const string LER_PRE_TARA = "RSPT";


        //ESCRITA DE PARAMETROS DE FORMULA
        public const string ESCREVER_FINAL = "WSFW";
        public const string ESCREVER_SP1 = "WSS1"; 
        public const string ESCREVER_SP2 = "WSS2";
        public const string ESCREVER_FFALL = "WSS3";
        public const string ESCREVER_UNDER = "WSUD";
        public const string ESCREVER_PEAK = "WSPR";
        public const string ESCREVER_ZBAND = "WSZB";
        public const string ESCREVER_BAT = "WSBC";
        public const string ESCREVER_TUNDER = "WSTU";
        public const string ESCREVER_TOVER = "WSTO";
        public const string ESCREVER_SUPPLY = "WSPP";
        public const string ESCREVER_IN_FAST = "WSIF";

        public const string ESCREVER_PRE_TARA = "WSPT";
    }
}
