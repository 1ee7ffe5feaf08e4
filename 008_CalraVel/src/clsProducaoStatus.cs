namespace CalraVel
{
    /// <summary>
    /// Status codes of the pre-production screen (frmPreProducao). Pesagens.status keeps the codes
    /// of Constantes.PesagemStatus, so Pendente/Finalizada are its entry (0) and exit (1); the other
    /// values take codes PesagemStatus leaves free.
    /// </summary>
    internal static class clsPesagem
    {
        public enum enmstatus
        {
            Pendente = 0,
            Finalizada = 1,
            Alterada = 5,
            Pesada = 6
        }
    }

    /// <summary>Process status of a strip (sub-weighing) of a coil: waiting, done (the trim), deleted.</summary>
    internal static class clsProc
    {
        public enum EnmProcStatus
        {
            AguardandoOutroProcesso = 0,
            ConcluidaComSucesso = 1,
            Excluida = 2
        }
    }
}
