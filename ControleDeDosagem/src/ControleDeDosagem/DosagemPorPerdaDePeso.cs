/*
 * Runs one loss-in-weight dosing over a serial or TCP link chosen by TipoConexao. IniciarDosagem
 * checks the preconditions, sends tare then start, and sets lBlnDosando. From then on, NovoPeso
 * watches each reading until the target is reached. CancelarDosagem and FecharConexoes end a
 * dosing early by clearing that same flag.
 */
namespace ControleDeDosagem
{
    /// <summary>
    /// Loss-in-weight dosing: the full hopper is tared and its outlet started; the dosing ends when
    /// the stable net weight has fallen by the requested weight. UltimoPeso is then that net weight
    /// (negative) and fimDeDosagem is raised, on the form's thread once the control is shown.
    /// </summary>
    public class DosagemPorPerdaDePeso : IndicadorDeDosagem
    {
        public enum TipoDeConexao
        {
            Serial,
            Tcp
        }

        public delegate void fimDeDosagemEventHandler(DosagemPorPerdaDePeso sender);
        public event fimDeDosagemEventHandler fimDeDosagem;

        private bool lBlnDosando;
        private double lDblPesoADosar;
        private double lDblPesoAtual;

        public TipoDeConexao TipoConexao { get; set; }
        public int PortaCom { get; set; }
        public int Baudrate { get; set; }
        public int DataBits { get; set; }
        public int StopBits { get; set; }
        public string Paridade { get; set; }
        public int PortaTcp { get; set; }
        public string IP { get; set; }
        public string Pasta { get; set; }
        public double UltimoPeso { get; private set; }

        public bool ComunicarSerial()
        {
            return ConectarSerial(PortaCom, Baudrate, Paridade, DataBits, StopBits);
        }

        public void ComunicarTcpClient()
        {
            ConectarTcp(IP, PortaTcp);
        }

        /// <summary>Closes the link and opens it again with the current settings.</summary>
        public void TrocarConexoes()
        {
            // Closing first clears lBlnDosando, so a dosing in progress is dropped without a pause
            // command being sent.
            FecharConexoes();
            if (TipoConexao == TipoDeConexao.Serial) ComunicarSerial(); else ComunicarTcpClient();
        }

        public void FecharConexoes()
        {
            lBlnDosando = false;
            Fechar();
        }

        public void IniciarDosagem(double aDblPesoInformado, double aDblPesoMinimo)
        {
            if (!lBlnWths)
            {
                Mostrar("Hardkey não detectada");
                return;
            }
            // lDblPesoAtual holds the last reading NovoPeso stored, so it is 0 until a weight
            // arrives, and any positive minimum refuses the start.
            if (lDblPesoAtual < aDblPesoMinimo)
            {
                Mostrar("Peso na balança abaixo do mínimo");
                return;
            }
            lDblPesoADosar = aDblPesoInformado;
            // Taring before starting puts the net weight at zero, so the weight that leaves the
            // hopper shows as a growing negative net weight.
            Enviar(ConstantesDeComando.TARAR);
            Enviar(ConstantesDeComando.INICIAR_PROCESSO);
            lBlnDosando = true;
            Mostrar("Dosando " + aDblPesoInformado);
        }

        public void CancelarDosagem()
        {
            // With no dosing in progress, nothing is sent.
            if (!lBlnDosando) return;
            lBlnDosando = false;
            Enviar(ConstantesDeComando.PAUSAR_PROCESSO);
            Mostrar("Dosagem cancelada");
        }

        protected override void NovoPeso(double aDblPeso, bool aBlnEstavel, bool aBlnLiquido)
        {
            lDblPesoAtual = aDblPeso;
            // For example, dosing 5: a stable net -4.8 keeps dosing and a stable net -5.1 ends it,
            // since -5.1 <= -5. Unstable or gross readings never end it.
            if (lBlnDosando && aBlnLiquido && aBlnEstavel && aDblPeso <= -lDblPesoADosar)
            {
                // Cleared first so that later readings cannot end the same dosing a second time.
                lBlnDosando = false;
                Enviar(ConstantesDeComando.PAUSAR_PROCESSO);
                UltimoPeso = aDblPeso;
                Mostrar("Dosado " + (-aDblPeso));
                NaTela(() => fimDeDosagem?.Invoke(this));
            }
        }
    }
}
