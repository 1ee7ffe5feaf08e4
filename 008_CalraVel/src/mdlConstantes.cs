namespace CalraVel
{
    /// <summary>Codes of internal operations written to the event log (pblRegistraAcao's tipo).</summary>
    public static class mdlConstantes
    {
        public enum OperacaoInterna
        {
            // entering/leaving a module is logged with type 2 (see EntrouEmCadastro/SaiuDeCadastro)
            ArquivaPesagens = 2
        }
    }
}
