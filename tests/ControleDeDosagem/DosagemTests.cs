/*
 * Runs two dosing controllers against IndicatorSim's WT21 simulator over local TCP. Each test sets
 * the simulated weight, waits with Espera.Ate for connections and received commands, and closes
 * connections and the simulator in finally. The batch test checks the hardkey gate, the setpoint
 * command and the unload once 500 is passed; the loss-in-weight test checks that repeated
 * reconnections leave one live link and that dosing ends only after 250 has left the hopper.
 */
using System.Linq;
using CalraVel.Tests.Brivalio;
using ControleDeDosagem;
using IndicatorSim;
using Xunit;
using M = Brivalio.WTRw.Indicador;

namespace CalraVel.Tests.ControleDeDosagem
{
    public class DosagemTests
    {
        [Fact]
        public void Batelada_envia_o_peso_solicitado_e_descarrega_ao_atingir()
        {
            // Escutar(0) listens on a free port and returns it, which the controller then connects
            // to.
            var sim = new Simulador(M.WT21) { Peso = 0, Intervalo = 50 };
            var dados = new DadosDaBatelada { IP = "127.0.0.1", PortaTcp = sim.Escutar(0) };
            var dosador = new ControladorDeDosagem(dados);
            try
            {
                dosador.Ativar();
                // Espera.Ate polls until the condition holds and returns false if it never does.
                Assert.True(Espera.Ate(() => sim.Conexoes == 1));
                // Without the hardkey no batch starts.
                dosador.atualizarPesoSolicitado("ABC1234", 500);
                Assert.Equal(ControladorDeDosagem.StatusDosador.paIdle, dosador.Status);
                dosador.setWTHS(true);
                dosador.atualizarPesoSolicitado("ABC1234", 500);
                Assert.Equal(ControladorDeDosagem.StatusDosador.paDosando, dosador.Status);
                // The requested 500 appears zero-padded at the end of the setpoint command.
                Assert.True(Espera.Ate(() => sim.Recebeu("WSFW0000500") && sim.Recebeu("BB")));
                // 505 passes the requested 500, so the controller returns to idle and PesoOperado
                // records the weight read, 505.
                sim.Peso = 505;
                Assert.True(Espera.Ate(() => dosador.Status == ControladorDeDosagem.StatusDosador.paIdle && sim.Recebeu("BD")));
                Assert.Equal(505, dados.PesoOperado);
            }
            finally
            {
                dosador.fecharConexoes();
                sim.Parar();
            }
        }

        [Fact]
        public void Perda_de_peso_tara_a_tremonha_e_termina_ao_dosar_o_peso()
        {
            var sim = new Simulador(M.WT21) { Peso = 1000, Intervalo = 50 };
            var dosagem = new DosagemPorPerdaDePeso { TipoConexao = DosagemPorPerdaDePeso.TipoDeConexao.Tcp, IP = "127.0.0.1", PortaTcp = sim.Escutar(0) };
            DosagemPorPerdaDePeso fim = null;
            // The handler keeps the instance passed on completion; null means dosing has not
            // ended.
            dosagem.fimDeDosagem += s => fim = s;
            try
            {
                dosagem.setWTHS(true);
                dosagem.ComunicarTcpClient();
                Assert.True(Espera.Ate(() => sim.Conexoes == 1));
                // Reconnected as a configuration saved again does it: the last link stays up.
                for (int i = 2; i <= 6; i++)
                {
                    dosagem.TrocarConexoes();
                    Assert.True(Espera.Ate(() => sim.Conexoes == i));
                }
                System.Threading.Thread.Sleep(200);
                dosagem.IniciarDosagem(250, 10);
                Assert.True(Espera.Ate(() => sim.Recebeu("MT") && sim.Recebeu("BB")));
                // From the tared 1000, 900 is a loss of only 100, short of 250, so no end is
                // raised.
                sim.Peso = 900;
                System.Threading.Thread.Sleep(200);
                Assert.Null(fim);
                // 740 is a loss of 260, at least 250, so dosing ends and UltimoPeso reads -260.
                sim.Peso = 740;
                Assert.True(Espera.Ate(() => fim != null));
                Assert.Equal(-260, dosagem.UltimoPeso);
                Assert.True(Espera.Ate(() => sim.Recebeu("HB")));
            }
            finally
            {
                dosagem.FecharConexoes();
                sim.Parar();
            }
        }
    }
}
