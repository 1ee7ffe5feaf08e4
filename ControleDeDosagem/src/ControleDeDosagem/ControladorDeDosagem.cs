using System.Globalization;

namespace ControleDeDosagem
{
    /// <summary>
    /// Batch dosing on one indicator reached over TCP at the batch's IP and port. The requested
    /// weight goes to the indicator as the final set-point and the batch is started; once the
    /// weight is stable at or above the set-point the load is discharged and the controller is
    /// idle again, with the weight reached in PesoOperado of the batch data.
    /// </summary>
    public class ControladorDeDosagem : IndicadorDeDosagem
    {
        public enum StatusDosador
        {
            paIdle,
            paDosando
        }

        private readonly DadosDaBatelada lDados;

        public StatusDosador Status { get; private set; }

        public ControladorDeDosagem(DadosDaBatelada aDados)
        {
            lDados = aDados;
        }

        public void Ativar()
        {
            ConectarTcp(lDados.IP, lDados.PortaTcp);
        }

        public void fecharConexoes()
        {
            Fechar();
        }

        public void atualizarPesoSolicitado(string aStrPlaca, double aDblPeso)
        {
            if (!lBlnWths)
            {
                Mostrar("Hardkey não detectada");
                return;
            }
            lDados.Operacao = aStrPlaca;
            lDados.PesoSolicitado = aDblPeso;
            Enviar(ConstantesDeComando.ESCREVER_FINAL + aDblPeso.ToString("0000000", CultureInfo.InvariantCulture));
            Enviar(ConstantesDeComando.INICIAR_PROCESSO);
            Status = StatusDosador.paDosando;
            Mostrar(aStrPlaca + ": " + aDblPeso);
        }

        protected override void NovoPeso(double aDblPeso, bool aBlnEstavel, bool aBlnLiquido)
        {
            lDados.PesoOperado = aDblPeso;
            if (Status == StatusDosador.paDosando && aBlnEstavel && aDblPeso >= lDados.PesoSolicitado)
            {
                Enviar(ConstantesDeComando.INICIAR_DESCARGA);
                Status = StatusDosador.paIdle;
                Mostrar(lDados.Operacao + ": " + aDblPeso);
            }
        }
    }
}
