/*
 * Settings for a weight message format: sync bytes, first byte and byte count of the weight,
 * decimal places and an inverted flag. Posicao, BytesTotal and Descricao are set only within the
 * assembly.
 */
namespace CalraVel.Modelo
{
    class DadosFormato
    {
        public int Posicao { get; internal set; }
        public string Configuracao { get; set; }
        public int Tipo { get; set; }
        public string BytesDeSincronizacao { get; set; }
        public int ByteInicial { get; set; }
        public int BytesDePeso { get; set; }
        public int CasasDecimais { get; set; }
        public int BytesTotal { get; internal set; }
        public string Descricao { get; internal set; }
        public bool PesoInvertido { get; set; }
    }
}
