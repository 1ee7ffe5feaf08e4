namespace CalraVel
{
    internal static class mdlConstantes
    {
        /// <summary>Event types of pblRegistraAcao for internal operations.</summary>
        public enum OperacaoInterna
        {
            /// <summary>Entering/leaving the archive is recorded as a transit event, like the registration screen.</summary>
            ArquivaPesagens = 2
        }
    }
}
