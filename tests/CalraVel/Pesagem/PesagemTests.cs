using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CalraVel.Tests.CalraVel.Pesagem
{
    /// <summary>The weighing at the main window, as the program runs it: plate typed, Pesar clicked, demo weight.</summary>
    [Collection("CalraVel start")]
    public partial class PesagemTests
    {
        [Fact]
        public void PlacaDigitadaNaEntrada_EscolhidaNaListaNaSaida_RegistramAPesagemEImprimemOTiqueteNaImpressoraTcp()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(EntradaESaida));

                Assert.Equal(1L, Convert.ToInt64(p.Escalar("SELECT COUNT(*) FROM Pesagens WHERE placa = 'ABC1234'")));
                double entrada = Convert.ToDouble(p.Escalar("SELECT pesobrutoe FROM Pesagens"));
                double saida = Convert.ToDouble(p.Escalar("SELECT pesobrutos FROM Pesagens"));
                Assert.True(entrada > 0 && saida > 0);
                string tiquete = impressora.Texto();
                Assert.Contains("TIQUETE DE PESAGEM - ENTRADA", tiquete);
                Assert.Contains("TIQUETE DE PESAGEM - SAIDA", tiquete);
                Assert.Matches(@"Placa: ABC1234", tiquete);
                Assert.Matches(@"Peso liquido: +" + Math.Abs(saida - entrada).ToString("0") + @"\D", tiquete);
            }
        }

        [Fact]
        public void PesoInformadoForaDaTolerancia_SaidaRecusada_PesagemCancelada()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                // 1 kg declared on the invoice: any load is above the tolerance, and out-of-tolerance exits are not let
                // through (the default). The refused weighing is then cancelled: the window is cleared.
                Pesar(p, impressora, typeof(SaidaForaDaToleranciaECancelada), Programa.Texto("PesagemNaoPermitidaPesoForaDaTolerncia"));

                Assert.Equal("1234:1", Convert.ToString(p.Escalar("SELECT CONCAT(n.nfiscal, ':', n.pesoinf) FROM notasfiscais n")));
                Assert.True(p.Escalar("SELECT pesobrutos FROM Pesagens WHERE placa = 'TOL1234'") is DBNull);
                Assert.DoesNotContain("SAIDA", impressora.Texto());
            }
        }

        [Fact]
        public void PesagemUnicaMarcada_RegistraNumaPesagemComATaraDigitada_OpcaoGuardadaNoIni_UltimoTiqueteReimpresso()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(PesagemUnicaEUltimoTiquete));
                string ini = File.ReadAllText(Partida.Ini);

                Assert.Equal("3", Convert.ToString(p.Escalar("SELECT status FROM Pesagens WHERE placa = 'XYZ9876'")));
                // The typed tare stands for the other weighing.
                Assert.Equal(1000d, Convert.ToDouble(p.Escalar("SELECT pesobrutoe FROM Pesagens")));
                Assert.Equal(Convert.ToDouble(p.Escalar("SELECT pesobrutos FROM Pesagens")) - 1000, Convert.ToDouble(p.Escalar("SELECT totalliq FROM Pesagens")));
                Assert.Matches(@"AbSimples=(1|True)", ini);
                string tiquete = impressora.Texto();
                Assert.Equal(2, Regex.Matches(tiquete, "TIQUETE DE PESAGEM UNICA").Count);
                Assert.Matches(@"Tara: +1000\D", tiquete);
            }
        }

        [Fact]
        public void PreCadastroMarcado_RegistraOPreCadastro_APlacaDepoisEntraPorEle()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(PreCadastroEEntrada));
                string ini = File.ReadAllText(Partida.Ini);

                Assert.Equal(1L, Convert.ToInt64(p.Escalar("SELECT COUNT(*) FROM Pesagens WHERE placa = 'PRE1234'")));
                Assert.NotNull(p.Escalar("SELECT datapre FROM Pesagens") as DateTime?);
                Assert.True(Convert.ToDouble(p.Escalar("SELECT pesobrutoe FROM Pesagens")) > 0);
                Assert.Matches(@"AbPrepesagem=(0|False)", ini);
                string tiquete = impressora.Texto();
                Assert.Contains("TIQUETE DE PRE-CADASTRO", tiquete);
                Assert.Contains("TIQUETE DE PESAGEM - ENTRADA", tiquete);
            }
        }

        // Faults mended: the entry (which does not set the tare) wrote 0 over the plate's registered tare, and the plate
        // was looked up by access code without codes and by plate with them (a new code of a known plate was not kept).
        [Fact]
        public void PlacaCadastradaNaEntrada_TaraDoCadastroMantida_CodigoDeAcessoNovoGanhaSuaLinha()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(EntradasDePlacasCadastradas), null,
                      "INSERT INTO PlacasRegistradas (placa, cod_acesso, tara) VALUES ('TAP1234', 'TAP1234', 700), ('TAG1234', 'TAG1', 0)");

                Assert.Equal(1L, Convert.ToInt64(p.Escalar("SELECT COUNT(*) FROM Pesagens WHERE placa = 'TAP1234'")));
                Assert.Equal(700d, Convert.ToDouble(p.Escalar("SELECT tara FROM PlacasRegistradas WHERE placa = 'TAP1234'")));
                Assert.Equal("TAG1 TAG2", Convert.ToString(p.Escalar("SELECT GROUP_CONCAT(cod_acesso ORDER BY cod_acesso SEPARATOR ' ') FROM PlacasRegistradas WHERE placa = 'TAG1234'")));
            }
        }

        // Fault mended: a truck found waiting for the company to register its leaving showed an entry net of 0.
        [Fact]
        public void SaidaDaEmpresaAposAPesagem_MostraOLiquidoDeEntrada_ELiberaOCaminhao()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(SaidaDaEmpresaRegistrada), null, "SaidaEmpresa=1");

                Assert.Equal("1 0", Convert.ToString(p.Escalar("SELECT CONCAT_WS(' ', status, status_trans) FROM Pesagens WHERE placa = 'EMP1234'")));
            }
        }

        // Fault mended: an entry the database refused was told as done: its ticket printed and the window cleared as after a
        // weighing.
        [Fact]
        public void EntradaRecusadaPeloBanco_ErroMostrado_SemTiquete()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                p.Executar();
                p.Escalar("CREATE TRIGGER recusa BEFORE INSERT ON Pesagens FOR EACH ROW SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'recusada'");
                Configurar("TipoImpressora=5", "FormatoImpressora=1", "IpImp=127.0.0.1", "PortaTcpImp=" + impressora.Porta, "impentrada=1");
                p.Roteiro = typeof(EntradaRecusada).AssemblyQualifiedName;

                string[] registro = p.Executar().Registro;
                Assert.Contains("MessageBox: " + Programa.Texto("ErroAoSalvarDadosPesagemNaoRegistrada"), registro);
                Assert.DoesNotContain(registro, t => t.EndsWith("não concluído"));
                Assert.Equal(0L, Convert.ToInt64(p.Escalar("SELECT COUNT(*) FROM Pesagens")));
                Assert.Equal("", impressora.Texto());
            }
        }

        [Fact]
        public void QuatroEtapas_CavaloComCarreta_CavaloSaiSo_VoltaSo_SaiComACarreta_CadaEtapaComSuasDatas()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(QuatroEtapasCavaloECarreta), null, "UPDATE Configuracao SET PesagemQuatroEtapas = 1, PesarPeloCadastro = 1",
                      "INSERT INTO PlacasRegistradas (placa, tipo_transporte, cod_acesso) VALUES ('CAV1234', 1, 'CAV1234'), ('CAR1234', 2, 'CAR1234')");

                // The trailer's row (entered with the tractor, left with it: 21), the tractor's exit alone (18, inserted at
                // the second stage), its entry alone (37, made an exit, 18, at the fourth); each with its dates.
                Assert.Equal("1:21:1 2:18:1 3:18:1", Convert.ToString(p.Escalar(
                    "SELECT GROUP_CONCAT(CONCAT_WS(':', tiquete, status, data IS NOT NULL AND (status = 21 OR (dataf IS NOT NULL AND data_saida_emp IS NOT NULL))) " +
                    "ORDER BY tiquete SEPARATOR ' ') FROM Pesagens")));
            }
        }

        [Fact]
        public void CamposOpcionais_NenhumObrigatorioNaConfiguracao_SetorGuardado_PesagemSemSetorAceita()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(NenhumCampoObrigatorio));

                Assert.Equal("0 1", Convert.ToString(p.Escalar("SELECT CONCAT(c.setorObr, ' ', COUNT(p.tiquete)) FROM Configuracao c, Pesagens p WHERE p.placa = 'SET1234'")));
            }
        }

        [Fact]
        public void NotasFiscais_NaEntradaPelaTelaDeNotas_EIncluidaDepoisNoTiquete()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                // Several invoices per weighing, and the button that adds invoices to a weighing already made.
                var op = Pesar(p, impressora, typeof(EntradaComNotasFiscais), null, "NFMultipla=1", "IncluirNf=1");

                Assert.Equal(new[] { "frmNf", "frmNumeroDePesagem", "frmNf" }, op.Registro.Where(t => t.StartsWith("frmN")));
                Assert.Equal("4567:20000 8910:5000", Convert.ToString(p.Escalar(
                    "SELECT GROUP_CONCAT(CONCAT(n.nfiscal, ':', n.pesoinf) ORDER BY n.nfiscal SEPARATOR ' ') FROM notasfiscais n " +
                    "JOIN Pesagens p ON p.tiquete = n.tiquete WHERE p.placa = 'NFE1234'")));
                Assert.Contains("TIQUETE DE PESAGEM - ENTRADA", impressora.Texto());
            }
        }

        [Fact]
        public void FatorDePerdaDigitadoNaEntrada_CorrigeOPesoLiquidoNaSaida()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                // The first loss factor shown, in kg (the default unit).
                Pesar(p, impressora, typeof(EntradaComFatorDePerda), null, "UPDATE Configuracao SET mostrafatordeperda = 1");

                double liquido = Convert.ToDouble(p.Escalar("SELECT totalliq FROM Pesagens WHERE placa = 'FAT1234'"));
                Assert.Equal(100d, Convert.ToDouble(p.Escalar("SELECT fatordeperdakg FROM Pesagens")));
                Assert.Equal(liquido - 100, Convert.ToDouble(p.Escalar("SELECT pesocorrigido FROM Pesagens")));
                Assert.Matches(@"Peso corrigido: +" + (liquido - 100).ToString("0") + @"\D", impressora.Texto());
            }
        }

        [Fact]
        public void PesoAcumulado_ImpressoComAsPesagensDaEstacao_ELimpo()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                Pesar(p, impressora, typeof(AcumularImprimirELimpar), "Deseja zerar o peso acumulado?", "TipoAcumulacao=1");

                Assert.Matches(@"PESO ACUMULADO\r?\nTiquete: 000000001  Placa: ACU1111 +Peso: +\d+[.,]?\d*\r?\nTiquete: 000000002  Placa: ACU2222 ", impressora.Texto());
                Assert.Equal(2L, Convert.ToInt64(p.Escalar("SELECT COUNT(*) FROM Pesagens WHERE status_acumulacao = 0")));
            }
        }

        [Fact]
        public void CodigosDigitadosComTab_TransportadoraEmpresaEProdutoCadaUmNoSeuCampo()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                // Each code typed and left with Tab: the program fills in the name, and the focus goes on to the next code box.
                Pesar(p, impressora, typeof(CodigosComTab), null,
                      "INSERT INTO Transportadoras (codigo, nome, ativo) VALUES ('5', 'Transportes', 1)",
                      "INSERT INTO Empresa (codigo, nome, ativo) VALUES ('6', 'Cliente', 1)",
                      "INSERT INTO Produtos (codigo, descricao, ativo) VALUES ('7', 'Areia', 1)");

                Assert.Equal("5 6 7", Convert.ToString(p.Escalar("SELECT CONCAT_WS(' ', codtransportadora, codempresa, codproduto) FROM Pesagens WHERE placa = 'COD1234'")));
            }
        }

        /// <summary>
        /// The station's first start (data store, first configuration, first user), then printer 1 set on TCP (LX-300
        /// format) for every weighing, printer 2 as it comes (every weighing, to a Windows printer of no name, which the
        /// spooler refuses), with the INI keys (or SQL: UPDATEs of the configuration, INSERTs of registrations) given; the
        /// templates are in the data folder.
        /// The day's run then goes through the steps; after the greeting its only message is the question asked (Yes):
        /// no refusal, no error box.
        /// </summary>
        private static Operador Pesar(Partida p, Impressora impressora, Type roteiro, string pergunta = null, params string[] chaves)
        {
            p.Executar();
            foreach (string sql in chaves.Where(c => c.Contains(" "))) p.Escalar(sql);
            Configurar(chaves.Where(c => !c.Contains(" ")).ToArray());
            Configurar("TipoImpressora=5", "FormatoImpressora=1", "IpImp=127.0.0.1", "PortaTcpImp=" + impressora.Porta,
                       "impentrada=1", "impsaida=1", "impsimples=1", "imppre=1", "impconferencia=1");
            p.Roteiro = roteiro.AssemblyQualifiedName;
            var op = p.Executar();
            // The configuration screen tells, for each printer on Windows, that this machine has none installed.
            Assert.Equal(pergunta == null ? new string[0] : new[] { "MessageBox: " + pergunta },
                         op.Registro.Where(t => t.StartsWith("MessageBox") && t != "MessageBox: " + Programa.Texto("NaoHaImpressoraInstalada")).Skip(1));
            return op;
        }

        /// <summary>Sets keys of the INI's [Config] section (key=value), as the configuration screen would.</summary>
        private static void Configurar(params string[] chaves)
        {
            var linhas = File.ReadAllLines(Partida.Ini).Where(l => !chaves.Any(c => l.StartsWith(c.Split('=')[0] + "=", StringComparison.OrdinalIgnoreCase))).ToList();
            linhas.InsertRange(linhas.IndexOf("[Config]") + 1, chaves);
            File.WriteAllLines(Partida.Ini, linhas);
        }
    }

    /// <summary>A printer on TCP: keeps what the program sends. The ticket and e-mail templates go to the data folder while it lives.</summary>
    internal sealed class Impressora : IDisposable
    {
        private readonly TcpListener oEscuta = new TcpListener(IPAddress.Loopback, 0);
        private readonly MemoryStream lRecebido = new MemoryStream();
        private readonly string[] lPastas = { Path.Combine(Partida.Pasta, "Tiquete"), Path.Combine(Partida.Pasta, "Email") };
        private readonly string[] lPastasNovas;
        public readonly int Porta;

        public Impressora()
        {
            lPastasNovas = lPastas.Where(p => !Directory.Exists(p)).ToArray();
            foreach (string pasta in lPastas)
            {
                Directory.CreateDirectory(pasta);
                foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(pasta))))
                    File.Copy(f, Path.Combine(pasta, Path.GetFileName(f)), true);
            }
            oEscuta.Start();
            Porta = ((IPEndPoint)oEscuta.LocalEndpoint).Port;
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (var c = oEscuta.AcceptTcpClient())
                        {
                            var b = new byte[4096];
                            for (int n; (n = c.GetStream().Read(b, 0, b.Length)) > 0;)
                                lock (lRecebido) lRecebido.Write(b, 0, n);
                        }
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public string Texto() { lock (lRecebido) return Encoding.GetEncoding(28591).GetString(lRecebido.ToArray()); }

        public void Dispose()
        {
            oEscuta.Stop();
            foreach (string pasta in lPastasNovas) Directory.Delete(pasta, true);
        }
    }

    /// <summary>
    /// Steps at the main window, run in the program's domain by the Operador (its Roteiro): each step is done when it
    /// answers true, or after 8 s; the next then starts.
    /// </summary>
    public abstract class RoteiroDePesagem : IRoteiro, IRespondeTelas
    {
        private Func<Form, bool>[] lPassos;
        private int lIntPasso;
        private DateTime lDtDesde;

        protected abstract Func<Form, bool>[] Passos();

        public virtual bool Responder(Form tela) => false;

        public bool Passo(Form f, Dictionary<string, string> visto)
        {
            if (lPassos == null)
            {
                // The first configuration asks every ticket field at entry and exit; this station asks none.
                foreach (string obriga in new[] { "ObrigaEntrada", "ObrigaSaida" })
                    Membro(f, obriga).SetValue(f, false);
                lPassos = Passos();
                lDtDesde = DateTime.Now;
            }
            // Done on a tick after the last step, when the main window is on top again (dialogs it opened are closed).
            if (lIntPasso == lPassos.Length) return true;
            bool feito = lPassos[lIntPasso](f);
            if (feito || DateTime.Now - lDtDesde > TimeSpan.FromSeconds(8))
            {
                // A step not done in time is told as a message, which the test sees.
                int n = lIntPasso;
                if (!feito) f.BeginInvoke((MethodInvoker)(() => MessageBox.Show("Passo " + n + " não concluído")));
                lIntPasso++;
                lDtDesde = DateTime.Now;
            }
            return false;
        }

        protected static FieldInfo Membro(Form f, string nome) => f.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic);

        protected static Control Campo(Form f, string nome) => (Membro(f, nome)?.GetValue(f) as Control) ?? f.Controls.Find(nome, true).First();

        /// <summary>The plate typed; done once the program has looked it up (PlacaOk).</summary>
        protected static Func<Form, bool> Placa(string placa)
        {
            bool digitada = false;
            return f =>
            {
                if (!digitada) Campo(f, "dcmbPlaca").Text = placa;
                digitada = true;
                return (bool)Membro(f, "PlacaOk").GetValue(f);
            };
        }

        /// <summary>The list opened, the plate picked; done once the program has looked it up.</summary>
        protected static Func<Form, bool> DaLista(string placa)
        {
            bool escolhida = false;
            return f =>
            {
                var lista = (ComboBox)Campo(f, "dcmbPlaca");
                if (!escolhida)
                {
                    Operador.Evento(lista, "OnDropDown");
                    lista.SelectedIndex = lista.FindStringExact(placa);
                    Operador.Evento(lista, "OnSelectionChangeCommitted");
                }
                escolhida = true;
                return (bool)Membro(f, "PlacaOk").GetValue(f);
            };
        }

        protected static Func<Form, bool> Digitar(string campo, string texto) => f => { Campo(f, campo).Text = texto; return true; };

        protected static Func<Form, bool> Marcar(string caixa, bool marcada) => f => { ((CheckBox)Campo(f, caixa)).Checked = marcada; return true; };

        /// <summary>A mouse click: a button's click; on a picture button the control's Click, then its own click events.</summary>
        protected static Func<Form, bool> Clicar(string botao) => f =>
        {
            var b = Campo(f, botao);
            f.BeginInvoke((MethodInvoker)(() =>
            {
                if (b is Button botaoComum)
                {
                    botaoComum.PerformClick();
                    return;
                }
                Operador.Evento(b, "OnClick");
                b.GetType().GetMethod("PerformClick").Invoke(b, null);
            }));
            return true;
        };

        /// <summary>The weighing is concluded: the window is cleared for the next vehicle.</summary>
        protected static bool Limpa(Form f) => Campo(f, "dcmbPlaca").Text == "";
    }

    /// <summary>The entry with the plate typed; the exit with the plate picked from the list of open weighings.</summary>
    public sealed class EntradaESaida : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("ABC1234"), Clicar("btnPesar"), Limpa,
            DaLista("ABC1234"), Clicar("btnPesar"), Limpa
        };
    }

    /// <summary>
    /// Entry and exit; then, the truck found waiting for the company to register its leaving: the entry's net is its gross
    /// (no tare), and the leaving is registered.
    /// </summary>
    public sealed class SaidaDaEmpresaRegistrada : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("EMP1234"), Clicar("btnPesar"), Limpa,
            Placa("EMP1234"), Clicar("btnPesar"), Limpa,
            Placa("EMP1234"), f => Campo(f, "lblBrE").Text != "" && Campo(f, "lblLqE").Text == Campo(f, "lblBrE").Text, Clicar("btnPesar"), Limpa
        };
    }

    /// <summary>The entry weighed; the window keeps it for another try.</summary>
    public sealed class EntradaRecusada : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[] { Placa("REC1234"), Clicar("btnPesar"), f => Campo(f, "dcmbPlaca").Text == "REC1234" };
    }

    /// <summary>A plate with a registered tare, a tare typed; then, with access codes in use, a plate whose new code the reader gave.</summary>
    public sealed class EntradasDePlacasCadastradas : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("TAP1234"), Digitar("txtTara", "650"), Clicar("btnPesar"), Limpa,
            f => { Membro(f, "lblnUsandoCodigoDeAcesso").SetValue(f, true); return true; }, Placa("TAG1234"),
            f => { Membro(f, "lStrCodAcesso").SetValue(f, "TAG2"); return true; }, Clicar("btnPesar"), Limpa
        };
    }

    public sealed class PesagemUnicaEUltimoTiquete : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Marcar("chkPesagemUnica", true), Placa("XYZ9876"), Digitar("txtTara", "1000"), Clicar("btnPesar"), Limpa, Clicar("btnTiquete")
        };
    }

    public sealed class PreCadastroEEntrada : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Marcar("chkPreCadastro", true), Placa("PRE1234"), Clicar("btnPesar"), Limpa,
            Marcar("chkPreCadastro", false), Placa("PRE1234"), Clicar("btnPesar"), Limpa
        };
    }

    /// <summary>An invoice at entry on the invoice screen, another added to the weighing afterwards.</summary>
    public sealed class EntradaComNotasFiscais : RoteiroDePesagem
    {
        private int lIntNotas;

        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("NFE1234"), Clicar("btnNf"), Clicar("btnPesar"), Limpa, Clicar("btnIncluirNf")
        };

        /// <summary>The invoice screen (one invoice typed and inserted, then back) and the weighing number asked for it.</summary>
        public override bool Responder(Form f)
        {
            switch (f.GetType().Name)
            {
                case "frmNf":
                    Campo(f, "txtNFiscal").Text = lIntNotas++ == 0 ? "4567" : "8910";
                    Campo(f, "txtPesoInf").Text = lIntNotas == 1 ? "20000" : "5000";
                    Clicar("btnInserir")(f);
                    Clicar("btnVoltar")(f);
                    return true;
                case "frmNumeroDePesagem":
                    Campo(f, "txtTiquete").Text = "1";
                    Clicar("btnOk")(f);
                    return true;
            }
            return false;
        }
    }

    /// <summary>
    /// The tractor's plate typed, then the trailer's (looked up as it is typed), weighed; the tractor weighed leaving alone,
    /// then coming back alone; then leaving with the trailer typed.
    /// </summary>
    public sealed class QuatroEtapasCavaloECarreta : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("CAV1234"), Digitar("txtCarreta", "CAR1234"), Clicar("btnPesar"), Limpa,
            Placa("CAV1234"), Clicar("btnPesar"), Limpa,
            Placa("CAV1234"), Clicar("btnPesar"), Limpa,
            Placa("CAV1234"), Digitar("txtCarreta", "CAR1234"), Clicar("btnPesar"), Limpa
        };
    }

    /// <summary>On the configuration screen's optional fields no field is required (Salvar); then only the plate typed, weighed.</summary>
    public sealed class NenhumCampoObrigatorio : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Clicar("btnConfiguracao"), f => !Application.OpenForms.Cast<Form>().Any(t => t.Name == "frmConfiguracao" && t.Visible),
            Placa("SET1234"), Clicar("btnPesar"), Limpa
        };

        public override bool Responder(Form f)
        {
            if (f.GetType().Name != "frmConfiguracao") return false;
            ((TabControl)Campo(f, "SSTab1")).SelectedIndex = 0;
            foreach (DataGridViewRow r in ((DataGridView)Campo(f, "dgrdCamposOpcionais")).Rows) r.Cells["Obrigatorio"].Value = false;
            Clicar("btnSalvar")(f);
            return true;
        }
    }

    public sealed class EntradaComFatorDePerda : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("FAT1234"), Clicar("btnMostraFatoresDePerda"), Clicar("btnPesar"), Limpa,
            Placa("FAT1234"), Clicar("btnPesar"), Limpa
        };

        /// <summary>The loss-factor screen: 100 kg typed in the first factor.</summary>
        public override bool Responder(Form f)
        {
            if (f.GetType().Name != "frmFatoresDePerda") return false;
            Campo(f, "txtFatorDePerda1").Text = "100";
            Clicar("btnOk")(f);
            return true;
        }
    }

    /// <summary>The carrier's code typed in its box and Tab, then the company's and the product's where the focus went.</summary>
    public sealed class CodigosComTab : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("COD1234"), f => Campo(f, "txtCodTransportadora").Focus(), Tab("5"), Tab("6"), Tab("7"), Clicar("btnPesar"), Limpa
        };

        /// <summary>Typed in the focused box, then the Tab key as the window takes it.</summary>
        private static Func<Form, bool> Tab(string texto) => f =>
        {
            f.ActiveControl.Text = texto;
            typeof(ContainerControl).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { Keys.Tab });
            return true;
        };
    }

    public sealed class AcumularImprimirELimpar : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Marcar("chkPesagemUnica", true), Placa("ACU1111"), Clicar("btnPesar"), Limpa, Placa("ACU2222"), Clicar("btnPesar"), Limpa,
            Clicar("btnImprimirAcumulado"), Clicar("btnLimparAcumulado")
        };
    }

    public sealed class SaidaForaDaToleranciaECancelada : RoteiroDePesagem
    {
        protected override Func<Form, bool>[] Passos() => new[]
        {
            Placa("TOL1234"), Digitar("txtNFiscal", "1234"), Digitar("txtPesoInf", "1"), Clicar("btnPesar"), Limpa,
            Placa("TOL1234"), Clicar("btnPesar"), Clicar("btnCancelar"), Limpa
        };
    }
}
