/*
 * Printer settings: mdlImpressao access type and format, copies, lines to skip, a WTComm link and
 * a printer name. Five print flags and NomeTiqute can be set only by code in the same assembly.
 */
using Brivalio;

namespace CalraVel.Modelo
{
    class Impressora
    {
        public mdlImpressao.TipoDeAcesso TipoAcesso { get; set; }
        public mdlImpressao.FormatoImpressora Formato { get; set; }
        public int Copias { get; set; }
        public int SaltarLinhas { get; set; }
        public WTComm CmmImpressora { get; set; }
        public string Printername { get; set; }
        public bool ImpEntrada { get; internal set; }
        public bool ImpSaida { get; internal set; }
        public bool ImpSimples { get; internal set; }
        public bool ImpPre { get; internal set; }
        public bool ImpConferencia { get; internal set; }
        public string NomeTiqute { get; internal set; }
    }
}
