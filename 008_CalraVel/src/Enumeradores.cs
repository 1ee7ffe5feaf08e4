using CalraVel.Constantes;

namespace CalraVel
{
    /// <summary>Direction of a vehicle at the gates (values of Constantes.Sentido).</summary>
    public enum eSentido
    {
        Entrada = Sentido.Entrando,
        Saida = Sentido.Saindo
    }

    /// <summary>Status codes of Pesagens/SubPesagens rows.</summary>
    internal static class clsPesagem
    {
        /// <summary>SubPesagens.status / procstatus of production sub-weighings (Constantes.PesagemStatus).</summary>
        public enum Status
        {
            PRECADASTRO = PesagemStatus.PreCadastro,
            SUBPESAGEM = PesagemStatus.PreProducao,
            SUBPESAGEM_REFILO = PesagemStatus.Refilo,
            SUBPESAGEM_RETORNO_DE_FOTO = PesagemStatus.PreProduzidoFornecido,
            SUBPESAGEM_TIRA_CORTADA = PesagemStatus.Producao
        }

        /// <summary>Pesagens.status of a pre-production ticket (Constantes.PesagemStatus).</summary>
        public enum enmstatus
        {
            Pendente = PesagemStatus.Entrada,
            Pesada = PesagemStatus.Saida,
            Alterada = PesagemStatus.PreCadastro,
            Finalizada = PesagemStatus.PesagemUnica
        }
    }

    internal static class clsProc
    {
        /// <summary>SubPesagens.procstatus of a processing step.</summary>
        public enum EnmProcStatus
        {
            AguardandoOutroProcesso = PesagemStatus.AguardandoRefilo,
            ConcluidaComSucesso = PesagemStatus.PreProduzidoDisponivel,
            Excluida = PesagemStatus.Nenhuma
        }
    }

    /// <summary>Weighing kinds that pick the ticket template (values of Constantes.PesagemStatus).</summary>
    internal static class Pesagens
    {
        public enum MyStatus
        {
            PesarVeiculoEntrada = PesagemStatus.Entrada,
            PesagemCaminhaoCarregado = PesagemStatus.Saida,
            PreCadastroCarrada = PesagemStatus.PreCadastro,
            PesagemTotal = PesagemStatus.PesagemUnica,
            PesagemConferencia = PesagemStatus.Conferencia,
            PesarVeiculoSaida = PesagemStatus.SaidaCavalo,
            PesagemCaminhaoTransbordo = PesagemStatus.SaidaCarreta,
            SemMovimentacao = PesagemStatus.Nenhuma,
            PreCadastroProcessoSetorCarregado = PesagemStatus.PreProducao
        }
    }

    /// <summary>Combo entries of the configuration (text, type code, setting) looked up by type.</summary>
    internal class ListaOrganizadorDeIndices : System.Collections.Generic.List<OrganizadorDeIndices>
    {
        /// <summary>Index of the entry with this type code, -1 when there is none.</summary>
        public int Posicao(int tipo) => FindIndex(o => o.Tipo == tipo);
    }
}
