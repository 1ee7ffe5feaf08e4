/*
 * Groups the settings for formatting one field: width, a character, an mdlDigitar alignment, a cut
 * flag and a format string. The constructor sets all five together, and they stay writable
 * afterwards.
 */
namespace CalraVel.Modelo
{
    class Formato
    {
        public Formato(int tamanho
                    , char caractere
                    , mdlDigitar.AlinhaMento alinhamento
                    , bool cortar
                    , string format)
        {
            Tamanho = tamanho;
            Caractere = caractere;
            Alinhamento = alinhamento;
            Cortar = cortar;
            Format = format;
        }

        public char Caractere { get; set; }
        public int Tamanho { get; set; }
        public mdlDigitar.AlinhaMento Alinhamento { get; set; }
        public bool Cortar { get; set; }
        public string Format { get; set; }
    }
}
