using CalraVel.Constantes;

namespace CalraVel
{
    /// <summary>Direction of a vehicle at the gates (values of Constantes.Sentido).</summary>
    public enum eSentido
    {
        Entrada = Sentido.Entrando,
        Saida = Sentido.Saindo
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
}
