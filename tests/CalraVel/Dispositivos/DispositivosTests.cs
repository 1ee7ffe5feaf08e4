using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Brivalio;
using IndicatorSim;
using Xunit;

namespace CalraVel.Tests.CalraVel.Dispositivos
{
    /// <summary>
    /// The main window's devices as the program starts them from its INI: scales, remote weighing server, driver
    /// panel and I/O module, each played on 127.0.0.1 by a peer of this file. No hardkey here (demo weights).
    /// </summary>
    [Collection("CalraVel start")]
    public class DispositivosTests
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        [Fact]
        public void DuasBalancas_F2EClique_SelecionamBalanca_ZeroETaraDoMenuChegamAoIndicador()
        {
            var bal2 = new Simulador(WTRw.Indicador.WT21) { Peso = 300 };
            try
            {
                string cfg = "AtivarBal2=1\r\nTipoComunicacao2=1\r\nIP2=127.0.0.1\r\nPortaTcp2=" + bal2.Escutar(0) +
                             "\r\nIndicador2=0\r\nExibirBotaoDeZerar=1\r\nExibirBotaoDeTarar=1\r\n";
                using (var p = new Partida(true, cfg) { Roteiro = typeof(Balancas).AssemblyQualifiedName })
                {
                    var visto = p.Executar().Visto;

                    Assert.Equal("1", visto["F2"]);
                    Assert.Equal("0", visto["clique"]);
                    Assert.Contains("MZ", Comandos(bal2));
                    Assert.DoesNotContain("MZ", Comandos(p.Indicador));
                    Assert.Contains("MT", Comandos(p.Indicador));
                }
            }
            finally { bal2.Parar(); }
        }

        public class Balancas : IRoteiro
        {
            public bool Passo(Form f, Dictionary<string, string> visto)
            {
                if (visto.ContainsKey("F2")) return Esperou(visto, 1000);
                Operador.Evento(f, "OnKeyDown", new KeyEventArgs(Keys.F2));
                visto["F2"] = Declara("bal").ToString();
                Operador.Evento(Operador.Membro(f, "lblPeso0"), "OnClick");
                visto["clique"] = Declara("bal").ToString();
                ((ToolStripItem[])Operador.Membro(f, "zerarToolStripMenuItem"))[1].PerformClick();
                ((ToolStripItem[])Operador.Membro(f, "tararToolStripMenuItem"))[0].PerformClick();
                return false;
            }
        }

        [Fact]
        public void SomaDasBalancas_MarcadaMostraAsDuasJuntas_DesmarcadaVoltaABalanca1_ZeroTaraEAcumuladoAoAlcance()
        {
            var bal2 = new Simulador(WTRw.Indicador.WT21) { Peso = 300 };
            try
            {
                string cfg = "AtivarBal2=1\r\nTipoComunicacao2=1\r\nIP2=127.0.0.1\r\nPortaTcp2=" + bal2.Escutar(0) + "\r\nIndicador2=0\r\nExibirSomaBalancas=1\r\nTipoAcumulacao=1\r\n";
                using (var p = new Partida(true, cfg) { Roteiro = typeof(Soma).AssemblyQualifiedName })
                {
                    var visto = p.Executar().Visto;

                    Assert.Equal("2 1550", visto["soma"]);
                    Assert.Equal("0", visto["volta"]);
                    // With two scales the scale-1 panel is shorter: its buttons are still where a click reaches them.
                    Assert.Equal("btnZerar btnTarar btnImprimirAcumulado btnLimparAcumulado", visto["botoes"]);
                }
            }
            finally { bal2.Parar(); }
        }

        public class Soma : IRoteiro
        {
            public bool Passo(Form f, Dictionary<string, string> visto)
            {
                var chk = Operador.Membro(f, "chkExibirSomaBal");
                if (!visto.ContainsKey("marcou"))
                {
                    visto["marcou"] = "";
                    // Clicked where the box is seen.
                    Operador.Evento(Operador.NoPonto(f, (Control)chk), "OnClick");
                    visto["botoes"] = string.Join(" ", new[] { "btnZerar", "btnTarar", "btnImprimirAcumulado", "btnLimparAcumulado" }
                        .Select(b => Operador.NoPonto(f, (Control)Operador.Membro(f, b)).Name));
                    return false;
                }
                // The sum shown is read from both indicators by the timer; a second lets both frames arrive.
                if (!Esperou(visto, 1000)) return false;
                var pRdBal = Operador.Membro(f, "pRdBal");
                var soma = pRdBal.GetType().GetProperty("Item").GetValue(pRdBal, new object[] { 2 });
                visto["soma"] = Declara("bal") + " " + soma.GetType().GetMethod("GetPeso").Invoke(soma, null);
                Operador.Evento(chk, "OnClick");
                visto["volta"] = Declara("bal").ToString();
                return true;
            }
        }

        [Fact]
        public void PesagemRemota_ZeroTaraEOutroComandoDoClienteChegamABalanca_ClienteRecebeQuadros()
        {
            int porta = Brivalio.Espera.PortaLivre();
            var cliente = new Cliente(porta, "CDL", "TAR", "PR\r\n");
            using (var p = new Partida(true, "PermitirPesagemRemota=1\r\nPortaTcpPesagemRemota=" + porta + "\r\n")
                   { Roteiro = typeof(Esperar).AssemblyQualifiedName })
            {
                p.Executar();

                var cmds = Comandos(p.Indicador);
                Assert.Contains("MZ", cmds);
                Assert.Contains("MT", cmds);
                Assert.Contains("PR", cmds);
                // Every 200 ms the frame of the scale; this client has asked no authorisation (AS 0).
                Assert.StartsWith("DPE: ", cliente.Recebido);
                Assert.Contains(" AS: 0 HN: ", cliente.Recebido);
            }
            cliente.Parar();
        }

        [Fact]
        public void PesagemRemota_DepoisDeSalvarAConfiguracao_PesagemDaEstacaoAindaTomaABalanca()
        {
            int porta = Brivalio.Espera.PortaLivre();
            var cliente = new Cliente(porta);
            using (var p = new Partida(true, "PermitirPesagemRemota=1\r\nPortaTcpPesagemRemota=" + porta + "\r\n")
                   { Roteiro = typeof(SalvarEPesar).AssemblyQualifiedName })
            {
                p.Executar();

                // The station's own weighing holds the scale: the client's frames carry AS 2 and the station's name.
                Assert.Contains(" AS: 2 HN: ", cliente.Recebido);
            }
            cliente.Parar();
        }

        /// <summary>Configuração → Salvar (the operator's answer), as every configuration change ends; then a plate typed.</summary>
        public class SalvarEPesar : IRoteiro
        {
            public bool Passo(Form f, Dictionary<string, string> visto)
            {
                if (!visto.ContainsKey("configuracao"))
                {
                    visto["configuracao"] = "";
                    Operador.Clicar(Operador.Campo<Control>(f, "btnConfiguracao"));
                    return false;
                }
                if (Application.OpenForms.Cast<Form>().Any(t => t.Name == "frmConfiguracao")) return false;
                if (!visto.ContainsKey("desde")) Operador.Campo<Control>(f, "dcmbPlaca").Text = "SRV1234";
                return Esperou(visto, 2000);
            }
        }

        [Fact]
        public void DosagemPorPerdaDePeso_LeOIndicadorTcpDaBalanca1()
        {
            using (var p = new Partida(true, "TipoSubPesagem=9\r\n") { Roteiro = typeof(Esperar).AssemblyQualifiedName })
            {
                p.Executar();

                Assert.True(p.Indicador.Conexoes > 0);
            }
        }

        public class Esperar : IRoteiro
        {
            public bool Passo(Form f, Dictionary<string, string> visto) => Esperou(visto, 4000);
        }

        [Fact]
        public void PesagemRemotaCliente_PlacaPedeAutorizacaoAoServidor_SemHardkeyNoServidorAvisa()
        {
            using (var p = new Partida(true) { Roteiro = typeof(ClienteRemoto).AssemblyQualifiedName })
            {
                // Scale 1 is the other station's weight server (model CalraVel), on the port of the stand-in.
                File.WriteAllText(Partida.Ini, File.ReadAllText(Partida.Ini).Replace("Indicador1=0", "Indicador1=16"));
                p.Indicador.Parar();
                var visto = p.Executar().Visto;

                Assert.Equal(WTServer.enAuthStatus.HardkeyNaoDetectada.ToString(), visto["servidor"]);
                Assert.StartsWith("Hardkey não detectada no servidor", visto["aviso"]);
                Assert.Equal("", visto["cortado"]);
            }
        }

        /// <summary>
        /// Plays the other station: its WTServer fed as that station feeds it (its scale's frame in the program's own
        /// encoder, no hardkey); the plate is typed until the station's notice tells the server's answer.
        /// </summary>
        public class ClienteRemoto : IRoteiro, IRespondeTelas
        {
            private WTServer oServidor;
            private string lStrAviso = "", lStrCortado = "";
            private int lIntPesagens;

            public bool Responder(Form t)
            {
                if (t.GetType().Name != "frmPesagemRealizada") return false;
                var msg = (Label)Operador.Membro(t, "lblMsg");
                lStrAviso = msg.Text;
                // The notice's window holds its whole text (as the label measures it).
                if (!(msg.PreferredWidth <= msg.Width && msg.PreferredHeight <= msg.Height && t.ClientRectangle.Contains(msg.Bounds))) lStrCortado += msg.Text;
                var fechar = (Button)Operador.Membro(t, "btnFechar");
                if (fechar.Visible) t.BeginInvoke((MethodInvoker)fechar.PerformClick);
                return true;
            }

            public bool Passo(Form f, Dictionary<string, string> visto)
            {
                if (oServidor == null)
                {
                    oServidor = new WTServer { DadoParaEnviar = (string)f.GetType().GetMethod("formatoEnigma", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { 0 }) };
                    oServidor.ComunicarTcpServer(((global::ClsIni.Ini)Declara("oClsIni")).GetInt("Config", "PortaTcp1", 0));
                }
                var placa = (Control)Operador.Membro(f, "dcmbPlaca");
                visto["servidor"] = oServidor.AuthStatus(0).ToString();
                visto["aviso"] = lStrAviso;
                visto["cortado"] = lStrCortado;
                // Each plate typed gets one answer (the plate is cleared), and the next step comes once its notice has
                // closed. The station dials the server at its own pace, so on a busy machine its link may come up only
                // after the first answer's notice: the server's answer then shows at the third Pesar.
                if (!lStrAviso.StartsWith("Hardkey") && lIntPesagens < 3)
                {
                    if (placa.Text == "")
                    {
                        lIntPesagens++;
                        placa.Text = "REM1234";
                    }
                    return false;
                }
                oServidor.Desconectar();
                return true;
            }
        }

        [Fact]
        public void PainelDoMotorista_LimpoAoConectar_MensagemEmQuadroSpider()
        {
            using (var painel = new Par(null))
            using (var p = new Partida(true, "AtivarBalPainel1=1\r\nTipoComunicacaoPainel1=1\r\nIPPainel1=127.0.0.1\r\nPortaTcpPainel1=" + painel.Porta + "\r\n")
                   { Roteiro = typeof(Painel).AssemblyQualifiedName })
            {
                p.Executar();

                string limpa = "\x01\x02\x50\x01\x01\xAA\x01\x01\x83\x01\x01\x00\x00\x03";
                string ok = "\x01\x02\x50\x01\x01\xAA\x01\x01\x82\x01\x01\x00\x02OK\x03\x33\x65";
                string recebido = painel.Recebido;
                Assert.StartsWith(limpa, recebido);
                Assert.Contains(ok, recebido);
            }
        }

        public class Painel : IRoteiro
        {
            public bool Passo(Form f, Dictionary<string, string> visto)
            {
                if (!visto.ContainsKey("ok"))
                {
                    visto["ok"] = "";
                    f.GetType().GetMethod("MostrarNoPainel", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string) }, null)
                        .Invoke(f, new object[] { "OK" });
                }
                return Esperou(visto, 1000);
            }
        }

        [Fact]
        public void Automacao_RespostaDoModuloLida_CancelaManualSaiEmOutComChecksum()
        {
            // The WT-CLP module: R_IN is answered with its inputs (input 0, gate 1 open), OUT(...) with "0k".
            using (var io = new Par(l => l.StartsWith("R_IN") ? RespostaIo("1") : l.StartsWith("OUT(") ? "0k\r\n" : null))
            using (var p = new Partida(true, "UsarAutomacao=1\r\ntipo_io=0\r\nTipoComunicacaoAutomacao=1\r\nIpAutomacao=127.0.0.1\r\nPortaTcpAutomacao=" + io.Porta + "\r\n")
                   { Roteiro = typeof(Cancelas).AssemblyQualifiedName })
            {
                var op = p.Executar();
                var visto = op.Visto;

                Assert.Equal(Programa.Texto("Cancela1Aberta"), visto["entrada"]);
                Assert.Contains("R_IN\r\xAA\n", io.Recebido);
                var saidas = io.Linhas.Where(l => l.StartsWith("OUT(")).ToList();
                Assert.True(saidas.Count > 0, string.Join(" | ", io.Linhas.Distinct()));
                Assert.All(saidas, l => Assert.Equal(ComplementoDe1(l.Substring(0, 30)) + "\n", l.Substring(30)));
                // Gate 1 was ticked open (output 6); gate 2, open at the input, is pulsed closed (output 4).
                Assert.Contains("OUT(000010100000000000000000)\r", saidas.Select(l => l.Substring(0, 30)));
            }
        }

        [Fact]
        public void AutomacaoSensorDePresenca_AbreACancela1()
        {
            // Input 12, the presence sensor at gate 1, is active low; input 13 (gate 2) is clear.
            using (var io = new Par(l => l.StartsWith("R_IN") ? RespostaIo("00000000000001") : l.StartsWith("OUT(") ? "0k\r\n" : null))
            using (var p = new Partida(true, "UsarAutomacao=1\r\nAbrirPeloSensor=1\r\nTipoComunicacaoAutomacao=1\r\nIpAutomacao=127.0.0.1\r\nPortaTcpAutomacao=" + io.Porta + "\r\n")
                   { Roteiro = typeof(Esperar).AssemblyQualifiedName })
            {
                p.Executar();

                // Gate 1 (entry) pulsed open: output 4.
                Assert.Contains("OUT(000010000000000000000000)\r", io.Linhas.Where(l => l.StartsWith("OUT(")).Select(l => l.Substring(0, 30)));
            }
        }

        [Fact]
        public void AutomacaoEx5029_CoilsLidas_CancelaManualEscritaEmFc15()
        {
            // The EX5029 (Modbus RTU, slave 1): FC1 answered with input 0 on, FC15 with its echo.
            using (var io = new Par(q => q.Length < 2 ? null : q[1] == 1 ? Rtu(1, 1, 2, 1, 0) : q[1] == 15 ? Rtu(1, 15, 0, 0x40, 0, 16) : null, porLinha: false))
            using (var p = new Partida(true, "UsarAutomacao=1\r\ntipo_io=1\r\nTipoComunicacaoAutomacao=1\r\nIpAutomacao=127.0.0.1\r\nPortaTcpAutomacao=" + io.Porta + "\r\n")
                   { Roteiro = typeof(Cancelas).AssemblyQualifiedName })
            {
                var op = p.Executar();
                var visto = op.Visto;

                // The write's echo is no read: the automation tick takes it without an error box.
                Assert.DoesNotContain(op.Registro, t => t.StartsWith("MessageBox: Setando"));
                Assert.Equal(Programa.Texto("Cancela1Aberta"), visto["entrada"]);
                Assert.Contains("\x01\x01\x00\x00\x00\x10\x3D\xC6", io.Linhas);
                // Outputs 4 and 6 (as in the WT-CLP test) in the first data byte.
                Assert.Contains(Rtu(1, 15, 0, 0x40, 0, 16, 2, 0x50, 0), io.Linhas);
            }
        }

        public class Cancelas : IRoteiro
        {
            public bool Passo(Form f, Dictionary<string, string> visto)
            {
                if (!visto.ContainsKey("entrada"))
                {
                    string texto = ((Label)Operador.Membro(f, "lblChkCancela2")).Text;
                    if (texto != Programa.Texto("Cancela1Aberta") && !Esperou(visto, 10000)) return false;
                    visto["entrada"] = texto;
                    visto.Remove("desde");
                    // A click, as the operator ticks it (Mono raises CheckStateChanged for a click, not for Checked set in code).
                    Operador.Evento(Operador.Membro(f, "chkCancela1"), "OnClick");
                }
                return Esperou(visto, 2000);
            }
        }

        [Fact]
        public void DisplayRemotoW12Manual_SinalClicadoEPesoNosFormatos_NadaEnviadoSemHardkey()
        {
            using (var display = new Par(null))
            using (var p = new Partida(true, "AtivarDisplay=1\r\nTipoComDisplay=1\r\nIpDisplay=127.0.0.1\r\nPortaTcpDisplay=" + display.Porta + "\r\nFormatoDisplay=3\r\n")
                   { Roteiro = typeof(Display).AssemblyQualifiedName })
            {
                var visto = p.Executar().Visto;

                Assert.Equal("pctSinalDisplay2", visto["sinal"]);
                // The indicator's 1250.0 kg, stable gross: W12 line with both lights red (Pare), WT21 frame, reversed digits.
                Assert.Equal("00,\x40\x40,+01250.0kg,000\r\n", visto["formatoW12"]);
                Assert.Equal("ST,GS,+01250.0kg" + Environment.NewLine, visto["formatoWT21"]);
                Assert.Equal("=0.05210", visto["formatoDisplayGigante"]);
                // The display was dialled, but demo weights (no hardkey) are not sent to it.
                Assert.True(display.Conexoes > 0);
                Assert.Equal("", display.Recebido);
            }
        }

        public class Display : IRoteiro
        {
            public bool Passo(Form f, Dictionary<string, string> visto)
            {
                // The manual signals: picture 2 is Pare, clicked where it is seen.
                var sinal = Operador.NoPonto(f, (Control)Operador.Membro(f, "pctSinalDisplay2"));
                visto["sinal"] = sinal.Name;
                Operador.Evento(sinal, "OnClick");
                foreach (string formato in new[] { "formatoW12", "formatoWT21", "formatoDisplayGigante" })
                {
                    visto[formato] = (string)f.GetType()
                        .GetMethod(formato, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(f, new object[] { 0 });
                }
                return true;
            }
        }

        // ---- peers and helpers ----

        /// <summary>The 31-character WT-CLP reply: "IN(" and the input flags, its checksum and LF.</summary>
        private static string RespostaIo(string entradas)
        {
            string dado = ("IN(" + entradas).PadRight(28, '0') + ")";
            return dado + ComplementoDe1(dado) + "\n";
        }

        /// <summary>A Modbus RTU frame: the bytes and their CRC-16 (0xA001, low byte first).</summary>
        private static string Rtu(params int[] bytes)
        {
            int crc = 0xFFFF;
            foreach (int b in bytes)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return new string(bytes.Concat(new[] { crc & 0xFF, crc >> 8 }).Select(b => (char)b).ToArray());
        }

        private static char ComplementoDe1(string s) => (char)(byte)~s.Aggregate(0, (a, c) => (byte)(a + (byte)c));

        private static string[] Comandos(Simulador s)
        {
            lock (s.Comandos) return s.Comandos.ToArray();
        }

        /// <summary>True once the roteiro has waited so long since its first wait.</summary>
        private static bool Esperou(Dictionary<string, string> visto, int ms)
        {
            if (!visto.ContainsKey("desde")) visto["desde"] = DateTime.Now.Ticks.ToString();
            return DateTime.Now - new DateTime(long.Parse(visto["desde"])) > TimeSpan.FromMilliseconds(ms);
        }

        private static object Declara(string campo) =>
            Type.GetType("CalraVel.modDeclara, CalraVel", true).GetField(campo).GetValue(null);


        /// <summary>A device on 127.0.0.1 that the program dials: keeps what it gets, answers each LF-ended line.</summary>
        private sealed class Par : IDisposable
        {
            private readonly TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Func<string, string> fResponder;
            private readonly StringBuilder lRecebido = new StringBuilder();
            private readonly List<string> lLinhas = new List<string>();
            public readonly int Porta;
            public int Conexoes;

            private readonly bool lBlnPorLinha;

            /// <param name="porLinha">False: each chunk received is one message (binary frames).</param>
            public Par(Func<string, string> responder, bool porLinha = true)
            {
                fResponder = responder;
                lBlnPorLinha = porLinha;
                oListener.Start();
                Porta = ((IPEndPoint)oListener.LocalEndpoint).Port;
                new Thread(Aceitar) { IsBackground = true }.Start();
            }

            public string Recebido { get { lock (lRecebido) return lRecebido.ToString(); } }
            public string[] Linhas { get { lock (lRecebido) return lLinhas.ToArray(); } }

            private void Aceitar()
            {
                try
                {
                    while (true)
                    {
                        var c = oListener.AcceptTcpClient();
                        Interlocked.Increment(ref Conexoes);
                        new Thread(() => Atender(c)) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }

            private void Atender(TcpClient c)
            {
                var buff = new byte[1024];
                string resto = "";
                try
                {
                    var s = c.GetStream();
                    int n;
                    while ((n = s.Read(buff, 0, buff.Length)) > 0)
                    {
                        string txt = Latin1.GetString(buff, 0, n);
                        lock (lRecebido) lRecebido.Append(txt);
                        resto += txt;
                        int fim;
                        while ((fim = lBlnPorLinha ? resto.IndexOf('\n') : resto.Length - 1) >= 0)
                        {
                            string linha = resto.Substring(0, fim + 1);
                            resto = resto.Substring(fim + 1);
                            lock (lRecebido) lLinhas.Add(linha);
                            string resposta = fResponder?.Invoke(linha);
                            if (resposta != null) s.Write(Latin1.GetBytes(resposta), 0, resposta.Length);
                        }
                    }
                }
                catch (Exception) { }
                c.Close();
            }

            public void Dispose() => oListener.Stop();
        }

        /// <summary>A remote station: dials the weighing server as soon as it listens, sends its commands, keeps what comes.</summary>
        private sealed class Cliente
        {
            private readonly StringBuilder lRecebido = new StringBuilder();
            private volatile bool lBlnParar;

            public Cliente(int porta, params string[] comandos)
            {
                new Thread(() =>
                {
                    var fim = DateTime.Now.AddSeconds(90);
                    while (!lBlnParar && DateTime.Now < fim)
                    {
                        try
                        {
                            using (var c = new TcpClient("127.0.0.1", porta))
                            {
                                var s = c.GetStream();
                                s.ReadTimeout = 500;
                                foreach (string cmd in comandos)
                                {
                                    Thread.Sleep(500);
                                    s.Write(Latin1.GetBytes(cmd), 0, cmd.Length);
                                }
                                var buff = new byte[1024];
                                while (!lBlnParar)
                                {
                                    try
                                    {
                                        int n = s.Read(buff, 0, buff.Length);
                                        if (n == 0) return;
                                        lock (lRecebido) lRecebido.Append(Latin1.GetString(buff, 0, n));
                                    }
                                    catch (System.IO.IOException) { }
                                }
                                return;
                            }
                        }
                        catch (SocketException) { Thread.Sleep(100); }
                    }
                }) { IsBackground = true }.Start();
            }

            public string Recebido { get { lock (lRecebido) return lRecebido.ToString(); } }
            public void Parar() => lBlnParar = true;
        }
    }
}
