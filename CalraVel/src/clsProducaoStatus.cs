namespace CalraVel
{
    /// <summary>
    /// Status codes of the pre-production screen (frmPreProducao). Pesagens.status keeps the codes
    /// of Constantes.PesagemStatus, so Pendente/Finalizada are its entry (0) and exit (1); the other
    /// values take codes PesagemStatus leaves free.
    /// </summary>
    internal static class clsPesagem
    {
        /// <summary>SubPesagens.status / procstatus of production sub-weighings (Constantes.PesagemStatus).</summary>
        public enum Status
        {
            PRECADASTRO = CalraVel.Constantes.PesagemStatus.PreCadastro,
            SUBPESAGEM = CalraVel.Constantes.PesagemStatus.PreProducao,
            SUBPESAGEM_REFILO = CalraVel.Constantes.PesagemStatus.Refilo,
            SUBPESAGEM_RETORNO_DE_FOTO = CalraVel.Constantes.PesagemStatus.PreProduzidoFornecido,
            SUBPESAGEM_TIRA_CORTADA = CalraVel.Constantes.PesagemStatus.Producao
        }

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
