using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalraVel.Tests.CalraVel.Pesagem
{
    /// <summary>The screens a weighing opens: registered tares, sub-weighing, weight per axle with the truck type; the conference weighing.</summary>
    public partial class PesagemTests
    {
        [Fact]
        public void TaraCadastradaEscolhidaNaTelaDeTaras_GravadaComAEntrada()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(EntradaComTaraCadastrada), null, "TipoDeTara=2",
                      "INSERT INTO taras (codigo, nome, tara, ativo) VALUES ('7', 'Cacamba', 800, 1)");

                Assert.Equal("0:7:800", Convert.ToString(p.Escalar(
                    "SELECT CONCAT(t.status, ':', t.cod_tara, ':', t.tara) FROM taras_da_pesagem t JOIN Pesagens p ON p.tiquete = t.tiquete WHERE p.placa = 'TAR1234'")));
            }
        }

        /// <summary>Scale system by axle: the pre-registration asks the truck type (2 axles, the second truck: code 2) and keeps it.</summary>
        [Fact]
        public void PreCadastroComEstimativaPorEixo_CaminhaoEscolhidoNaTela_GravadoNoPreCadastro()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                var op = Pesar(p, impressora, typeof(PreCadastroComCaminhao), null, "TipoSubPesagem=7");

                Assert.Contains("frmEscolheCaminhao", op.Registro);
                Assert.Equal("2", Convert.ToString(p.Escalar("SELECT CodTipoCaminhaoE FROM Pesagens WHERE placa = 'CAM1234'")));
            }
        }

        /// <summary>
        /// Weight per axle: the truck chooser opens first (2 axles, the first truck), then the axle screen. Without the
        /// hardkey the scale counts as failed (demo weights), and the screen confirms no axle: cancelled, nothing weighed.
        /// </summary>
        [Fact]
        public void PesoPorEixo_CaminhaoEscolhido_SemHardkeyNenhumEixoConfirmado_Cancelado()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                var op = Pesar(p, impressora, typeof(PesoPorEixoCancelado), Programa.Texto("DesejaCancelarPesagem"), "TipoSubPesagem=4");

                Assert.Equal(new[] { "frmEscolheCaminhao", "frmPesoPorEixo" }, op.Registro.Where(t => t.StartsWith("frmEscolhe") || t.StartsWith("frmPeso")));
                Assert.Equal(0L, Convert.ToInt64(p.Escalar("SELECT COUNT(*) FROM Pesagens WHERE placa = 'EIX1234'")));
            }
        }

        [Fact]
        public void PesagemEmTresEtapas_AConferenciaEntreEntradaESaida()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(EntradaConferenciaESaida), null, "PesagemTresEtapas=1", "PermiteTolConf=1");

                Assert.Equal("1", Convert.ToString(p.Escalar("SELECT status FROM Pesagens WHERE placa = 'CON1234'")));
                double conferido = Convert.ToDouble(p.Escalar("SELECT pesoliqc FROM Pesagens"));
                Assert.True(conferido != 0);
                // The conference ticket: the net weight between entry and conference.
                double liquido = Math.Abs(conferido - Convert.ToDouble(p.Escalar("SELECT pesoliqe FROM Pesagens")));
                Assert.Matches(@"TIQUETE DE CONFERENCIA\n(?:(?!TIQUETE).*\n)*Peso liquido: +" + liquido.ToString("0") + @"\D", impressora.Texto());
                Assert.Contains("SAIDA", impressora.Texto());
            }
        }

        // Fault mended: out of the conference tolerance with no authorisation allowed, the exit was refused and still saved.
        [Fact]
        public void ConferenciaForaDaTolerancia_SemAutorizacao_SaidaRecusada()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(ConferenciaESaidaRecusada), "Pesagem não permitida, peso fora da tolerância em relação ao peso de conferência",
                      "PesagemTresEtapas=1");

                Assert.True(p.Escalar("SELECT pesobrutos FROM Pesagens WHERE placa = 'CFT1234'") is DBNull);
                Assert.DoesNotContain("SAIDA", impressora.Texto());
            }
        }
    }

    /// <summary>
    /// A Roteiro whose screens are driven by steps too: each on a timer of the screen until it answers true, or for 8 s
    /// (then told as a message, as the main window's steps are).
    /// </summary>
    public abstract class RoteiroComTelas : RoteiroDePesagem
    {
        /// <summary>Screens whose steps are all done.</summary>
        protected int Concluidas;

        protected abstract Func<Form, bool>[] Na(string tela);

        public override bool Responder(Form tela)
        {
            var passos = Na(tela.GetType().Name);
            if (passos == null) return false;
            int n = 0;
            DateTime desde = DateTime.Now;
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                if (tela.IsDisposed || n == passos.Length) { t.Dispose(); return; }
                bool feito = passos[n](tela);
                if (!feito && DateTime.Now - desde < TimeSpan.FromSeconds(8)) return;
                int k = n;
                if (!feito) tela.BeginInvoke((MethodInvoker)(() => MessageBox.Show(tela.Name + ": passo " + k + " não concluído")));
                desde = DateTime.Now;
                if (++n == passos.Length) Concluidas++;
            };
            t.Start();
            return true;
        }

        protected static Func<Form, bool> Evento(string campo, string evento) => f =>
        {
            var c = Campo(f, campo);
            f.BeginInvoke((MethodInvoker)(() => Operador.Evento(c, evento)));
            return true;
        };

        /// <summary>The truck chooser: 2 axles (fewer than its 8 buttons: the last one is off), then the truck at that place.</summary>
        protected static Func<Form, bool>[] Caminhao(int botao) => new[]
        {
            f => { ((ComboBox)Campo(f, "cmbEixos")).SelectedIndex = 0; return true; },
            Evento("cmbEixos", "OnSelectionChangeCommitted"),
            f => Campo(f, "_btnCaminhao_" + botao).Enabled && !Campo(f, "_btnCaminhao_7").Enabled, Clicar("_btnCaminhao_" + botao)
        };
    }

    /// <summary>The tare box clicked at entry opens the registered tares; code 7 typed and inserted.</summary>
    public sealed class EntradaComTaraCadastrada : RoteiroComTelas
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("TAR1234"), Evento("txtTara", "OnClick"), f => Campo(f, "txtTara").Text == "800", Clicar("btnPesar"), Limpa
        };

        protected override Func<Form, bool>[] Na(string tela) => tela != "TaraForm" ? null : new[]
        {
            Digitar("txtCodTara", "7"), Evento("txtCodTara", "OnLeave"), f => Campo(f, "btnInserir").Enabled, Clicar("btnInserir"), Clicar("btnVoltar")
        };
    }

    public sealed class PreCadastroComCaminhao : RoteiroComTelas
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Marcar("chkPreCadastro", true), Placa("CAM1234"), Clicar("btnPesar"), Limpa
        };

        protected override Func<Form, bool>[] Na(string tela) => tela != "frmEscolheCaminhao" ? null : Caminhao(1);
    }

    /// <summary>The truck chooser: 2 axles, the first truck; the axle screen for it shows the scale failed, Ok off; cancelled.</summary>
    public sealed class PesoPorEixoCancelado : RoteiroComTelas
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Marcar("chkPesoPorEixo", true), Placa("EIX1234"), Clicar("btnPesar"), f => Concluidas == 2
        };

        protected override Func<Form, bool>[] Na(string tela)
        {
            switch (tela)
            {
                case "frmEscolheCaminhao":
                    return Caminhao(0);
                case "frmPesoPorEixo":
                    return new[]
                    {
                        f => Campo(f, "lblFalha").Text == Programa.Texto("FalhaDeComunicacao") && !Campo(f, "btnOk").Enabled &&
                             Campo(f, "btnOk").Text == "Confirmar peso 1" && ((PictureBox)Campo(f, "imgCaminhao")).Image != null,
                        Clicar("btnCancela")
                    };
            }
            return null;
        }
    }

    /// <summary>Entry, conference, then the exit with 1000 kg of exit tare: its net is 1000 kg below the conference's.</summary>
    public sealed class ConferenciaESaidaRecusada : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("CFT1234"), Clicar("btnPesar"), Limpa,
            DaLista("CFT1234"), Clicar("btnPesar"), Limpa,
            DaLista("CFT1234"), Digitar("txtTaraSaida", "1000"), Clicar("btnPesar"), Clicar("btnCancelar"), Limpa
        };
    }

    public sealed class EntradaConferenciaESaida : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("CON1234"), Clicar("btnPesar"), Limpa,
            DaLista("CON1234"), Clicar("btnPesar"), Limpa,
            DaLista("CON1234"), Clicar("btnPesar"), Limpa
        };
    }
}
