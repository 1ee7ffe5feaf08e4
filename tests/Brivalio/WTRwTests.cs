/*
 * Tests for WTRw, each run against a Simulador from IndicatorSim, or a bare loopback socket, that
 * stands in for the weighing indicator. Most tests follow the same path: the simulator listens or
 * dials, WTRw connects with a model number, and Espera polls LerPeso until the parsed weight,
 * status and gross/net flag match. Then the simulator's state changes and the poll runs again.
 * Every test releases both ends in a finally block. A few tests reach the private frame and
 * train-timer methods by reflection.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Brivalio;
using IndicatorSim;
using Xunit;
using M = Brivalio.WTRw.Indicador;

namespace CalraVel.Tests.Brivalio
{
    internal static class Espera
    {
        /// <summary>
        /// Polls the condition every 20 ms until it holds or the time runs out. The last call after
        /// the loop gives a condition that turned true during the final sleep one more chance.
        /// </summary>
        public static bool Ate(Func<bool> aCondicao, int aIntMs = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < aIntMs)
            {
                if (aCondicao()) return true;
                Thread.Sleep(20);
            }
            return aCondicao();
        }

        /// <summary>
        /// Asks the system for a free loopback port by binding to port 0, reads the port it was
        /// given, and releases it. Nothing holds the port afterwards, so a caller can first connect
        /// to it while it is closed and start listening on it later.
        /// </summary>
        public static int PortaLivre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        /// <summary>Calls LerPeso as CalraVel's display timer does until the reading matches.</summary>
        public static bool Le(WTRw aBal, Func<WTRw, bool> aCondicao, int aIntMs = 3000)
        {
            // LerPeso runs before each check, so a condition sees the newest parsed frame and not
            // the value left by an earlier read.
            return Ate(() => { aBal.LerPeso(); return aCondicao(aBal); }, aIntMs);
        }

        /// <summary>
        /// The 0.01 tolerance lets a parsed weight differ from the target by rounding without
        /// failing.
        /// </summary>
        public static bool Peso(this WTRw aBal, double aDblPeso) => Math.Abs(aBal.GetPeso() - aDblPeso) < 0.01;

        /// <summary>
        /// Reads the command list under a lock on that same list, so the check does not race with
        /// other code that locks it while adding a received command.
        /// </summary>
        public static bool Recebeu(this Simulador aSim, string aStrCmd) { lock (aSim.Comandos) return aSim.Comandos.Contains(aStrCmd); }
    }

    public class WTRwTests
    {
        /// <summary>
        /// Escutar(0) lets the simulator pick its own port and returns it to the caller.
        /// </summary>
        static WTRw Conectar(Simulador aSim, out int aIntPorta)
        {
            aIntPorta = aSim.Escutar(0);
            var bal = new WTRw();
            // These two models have no fixed frame layout, so the test sets one by hand: frames
            // synchronised on CR LF, 8 weight bytes from byte 6, 18 bytes in all.
            if (aSim.Modelo == M.Editavel || aSim.Modelo == M.CONFIANCA)
            {
                bal.BytesDeSincronizacao = "\r\n";
                bal.ByteInicial = 6;
                bal.BytesDePeso = 8;
                bal.BytesTotal = 18;
            }
            bal.ComunicarTcp((int)aSim.Modelo, "127.0.0.1", aIntPorta);
            return bal;
        }

        // One row a frame layout: which of stability, gross/net, overload and sign the layout carries.
        [Theory]
        [InlineData(new[] { M.WT21, M.WT3000ABS }, true, true, true, true)]
        [InlineData(new[] { M.WT3000I, M.WT3000IR, M.WT3000IR_ABS }, true, true, true, true)]
        [InlineData(new[] { M.wtbalWT1000 }, false, false, true, true)]
        [InlineData(new[] { M.wtbal9091, M.wtbal9091CheckSum }, true, true, true, true)]
        [InlineData(new[] { M.wtbal3000IP }, true, true, true, true)]
        [InlineData(new[] { M.WT1000N, M.WT27G, M.WT27R }, true, true, true, true)]
        [InlineData(new[] { M.WT3000ProB, M.WT3000I_PLUS, M.WT3000I_PRO }, true, true, true, true)]
        [InlineData(new[] { M.wtbalLider, M.Saturno_SB140 }, true, false, false, true)]
        [InlineData(new[] { M.BGE, M.OPWEB }, true, true, false, true)]
        [InlineData(new[] { M.WT27D }, true, true, true, true)]
        [InlineData(new[] { M.WT27_OP_ETH }, true, true, true, true)]
        [InlineData(new[] { M.EPM_SP2400, M.EPM_SP2500 }, false, false, true, true)]
        [InlineData(new[] { M.wtbalMuller }, true, true, true, true)]
        [InlineData(new[] { M.wtbalDigitron }, true, true, true, true)]
        [InlineData(new[] { M.W11 }, true, true, false, true)]
        [InlineData(new[] { M.CONTADORA_520 }, false, true, false, true)]
        [InlineData(new[] { M.Editavel, M.CONFIANCA }, false, false, false, true)]
        public void Le_peso_sinal_estabilidade_e_bruto_liquido_por_familia(M[] aModelos, bool aBlnEstab, bool aBlnLiq, bool aBlnOl, bool aBlnSinal)
        {
            // One row lists several models that share a layout, and each model gets a fresh
            // simulator and connection.
            foreach (var modelo in aModelos)
            {
                var sim = new Simulador(modelo) { Peso = 1250, Intervalo = 50 };
                var bal = Conectar(sim, out _);
                try
                {
                    // The baseline must be a stable reading; the gross flag is checked only for
                    // layouts that carry gross/net.
                    Assert.True(Espera.Le(bal, b => b.Peso(1250) && b.GetStatus() == WTRw.BalStatus.Estavel && (!aBlnLiq || b.GetBrLq() == WTRw.BalBrLq.Bruto)), modelo + " bruto estável");
                    if (aBlnEstab)
                    {
                        // Stability is restored right after the check, so the net and overload
                        // steps start from a stable reading.
                        sim.Estavel = false;
                        Assert.True(Espera.Le(bal, b => b.GetStatus() == WTRw.BalStatus.Oscilando), modelo + " oscilando");
                        sim.Estavel = true;
                    }
                    if (aBlnLiq)
                    {
                        // With 1250 on the plate and a tare of 250, the net reading must be 1250 −
                        // 250 = 1000.
                        sim.Tara = 250;
                        Assert.True(Espera.Le(bal, b => b.Peso(1000) && b.GetBrLq() == WTRw.BalBrLq.Liquido), modelo + " líquido");
                        sim.Tara = 0;
                    }
                    if (aBlnOl)
                    {
                        sim.Sobrecarga = true;
                        Assert.True(Espera.Le(bal, b => b.GetStatus() == WTRw.BalStatus.SobreCarga), modelo + " sobrecarga");
                        sim.Sobrecarga = false;
                    }
                    if (aBlnSinal)
                    {
                        // A negative weight checks that the sign in the frame is parsed, which
                        // every row expects.
                        sim.Peso = -40;
                        Assert.True(Espera.Le(bal, b => b.Peso(-40)), modelo + " negativo");
                    }
                }
                finally
                {
                    bal.Desconectar();
                    sim.Parar();
                }
            }
        }

        /// <summary>
        /// Each row names the tare and zero command texts the simulator must record for that model.
        /// </summary>
        [Theory]
        [InlineData(M.WT21, "MT", "MZ")]
        [InlineData(M.BGE, "CMD1", "CMD0")]
        [InlineData(M.WT27D, "TAR;", "CDL;")]
        [InlineData(M.WT27_OP_ETH, "TAR", "CDL")]
        public void Tara_e_zero_chegam_ao_indicador_e_mudam_o_peso(M aModelo, string aStrTara, string aStrZero)
        {
            var sim = new Simulador(aModelo) { Peso = 1250, Intervalo = 50 };
            var bal = Conectar(sim, out _);
            try
            {
                Assert.True(Espera.Le(bal, b => b.Peso(1250)));
                // After Tarar the reading becomes net 0. Raising the load to 1500 then gives 1500
                // − 1250 = 250 net, which shows the tare was kept rather than the reading merely
                // reset.
                bal.Tarar();
                Assert.True(Espera.Le(bal, b => b.Peso(0) && b.GetBrLq() == WTRw.BalBrLq.Liquido));
                sim.Peso = 1500;
                Assert.True(Espera.Le(bal, b => b.Peso(250)));
                // Zeroing brings the reading back to gross 0.
                bal.zerar();
                Assert.True(Espera.Le(bal, b => b.Peso(0) && b.GetBrLq() == WTRw.BalBrLq.Bruto));
                Assert.True(sim.Recebeu(aStrTara) && sim.Recebeu(aStrZero));
            }
            finally
            {
                bal.Desconectar();
                sim.Parar();
            }
        }

        [Fact]
        public void Modo_por_pedido_le_cada_resposta_ao_RW()
        {
            // In request mode the simulator answers only when asked, so each new weight can reach
            // WTRw only through a new RW request.
            var sim = new Simulador(M.WT21_MODO_COMANDO) { Peso = 830, SoPorPedido = true };
            var bal = Conectar(sim, out _);
            try
            {
                Assert.True(Espera.Le(bal, b => b.Peso(830)));
                sim.Peso = 910;
                Assert.True(Espera.Le(bal, b => b.Peso(910)));
                // At least two RW commands prove that the second weight came from a second request
                // and not from a cached reply.
                Assert.True(sim.Comandos.Count(c => c == "RW") >= 2);
            }
            finally
            {
                bal.Desconectar();
                sim.Parar();
            }
        }

        [Fact]
        public void Cliente_tcp_reconecta_apos_silencio()
        {
            var sim = new Simulador(M.WT21) { Peso = 100, Intervalo = 50 };
            var bal = Conectar(sim, out _);
            try
            {
                Assert.True(Espera.Le(bal, b => b.Peso(100)));
                // Dropping the link and changing the weight means 200 can only come over a new
                // connection. The 6000 ms limit leaves room for the client to notice the silence
                // and reconnect.
                sim.Derrubar();
                sim.Peso = 200;
                Assert.True(Espera.Le(bal, b => b.Peso(200), 6000));
                Assert.Equal(2, sim.Conexoes);
            }
            finally
            {
                bal.Desconectar();
                sim.Parar();
            }
        }

        // Fault mended: the listener's estimator was made without PlatCaminhaoInteiro, so a whole
        // truck gave only its last step, when the platform emptied.
        [Fact]
        public void Modo_escuta_tcp_aceita_o_indicador_que_disca()
        {
            // WTRw listens here and the simulator dials in, the reverse of the client tests.
            int porta = Espera.PortaLivre();
            var bal = new WTRw { EstimarPesoPorEixo = true, PlatCaminhaoInteiro = true };
            var sim = new Simulador(M.WT21) { Peso = 640, Intervalo = 50 };
            try
            {
                Assert.True(bal.ComunicarTcpServer((int)M.WT21, porta));
                sim.Discar("127.0.0.1", porta);
                Assert.True(Espera.Le(bal, b => b.Peso(640)));
                // After the link drops, 720 can only arrive once the indicator's connection is
                // accepted again.
                sim.Derrubar();
                sim.Peso = 720;
                Assert.True(Espera.Le(bal, b => b.Peso(720)));
                // In whole-truck mode the plate climbs in steps, 3000 and then 7000, before
                // emptying. The estimator must close one axle for each step.
                sim.Sequencia = new double[] { 0, 3000, 3000, 3000, 3000, 7000, 7000, 7000, 7000, 300, 0 }.AsEnumerable().GetEnumerator();
                var eixos = new System.Collections.Generic.List<double>();
                // Drains every estimated axle on each poll until two have been collected.
                Espera.Ate(() => { while (bal.TemEixoEstimado) eixos.Add(bal.RemoveEixo()); return eixos.Count >= 2; }, 3000);
                Assert.Equal(new double[] { 3000, 7000 }, eixos);
            }
            finally
            {
                sim.Parar();
                bal.Desconectar();
            }
        }

        // Fault mended: a command given while the link was down waited for a connect in progress
        // and was dropped; it goes out once the link is up.
        [Fact]
        public void Tara_dada_com_o_link_caido_segue_ao_reconectar()
        {
            // Nothing listens on this port yet, so the first connect attempts fail.
            int porta = Espera.PortaLivre();
            var bal = new WTRw();
            var sim = new Simulador(M.WT21) { Peso = 1250, Intervalo = 50 };
            try
            {
                bal.ComunicarTcp((int)M.WT21, "127.0.0.1", porta);
                // The pause lets the connection attempt fail before the tare is given, so the
                // command is queued while the link is down.
                Thread.Sleep(100);
                bal.Tarar();
                sim.Escutar(porta);
                // The long limit covers the reconnect delay. Net 0 shows the queued tare was sent
                // once the link came up.
                Assert.True(Espera.Le(bal, b => b.Peso(0) && b.GetBrLq() == WTRw.BalBrLq.Liquido, 12000));
            }
            finally
            {
                bal.Desconectar();
                sim.Parar();
            }
        }

        // Faults mended: over TCP the estimator was fed the weight of the caller's last LerPeso()
        // (no axle without polling), and TemEixoEstimado threw on a scale connected without
        // estimation.
        [Fact]
        public void Estima_eixos_pela_tcp_sem_esperar_o_LerPeso()
        {
            var sim = new Simulador(M.WT21) { Peso = 0, Intervalo = 20 };
            int porta = sim.Escutar(0);
            // Two clients connect to the same simulator: one estimates axles and one does not.
            var bal = new WTRw { EstimarPesoPorEixo = true };
            var semEstimar = new WTRw();
            try
            {
                bal.ComunicarTcp((int)M.WT21, "127.0.0.1", porta);
                semEstimar.ComunicarTcp((int)M.WT21, "127.0.0.1", porta);
                // Both connections must be up, and the short sleep lets both readers start, before
                // the weight sequence begins so that neither misses its start.
                Assert.True(Espera.Ate(() => sim.Conexoes == 2));
                Thread.Sleep(100);
                sim.Sequencia = new double[] { 0, 5000, 5030, 4980, 5010, 4990, 5020, 5000, 0 }.AsEnumerable().GetEnumerator();
                // No LerPeso is called here, so an axle can only come from readings the TCP reader
                // passes to the estimator as they arrive.
                Assert.True(Espera.Ate(() => bal.TemEixoEstimado));
                Assert.InRange(bal.RemoveEixo(), 4970, 5030);
                // A scale connected without estimation must answer false instead of failing.
                Assert.False(semEstimar.TemEixoEstimado);
            }
            finally
            {
                bal.Desconectar();
                semEstimar.Desconectar();
                sim.Parar();
            }
        }

        // Fault mended: LerPeso(text) parsed only when a frame had also come in from the port, so
        // the counter scale's reply to a request was never read.
        [Fact]
        public void LerPeso_de_um_texto_le_esse_texto()
        {
            var bal = new WTRw { SetIndicador = M.BAL_CONTADORA };
            // The frame is built by the simulator without any port. A weight of 12.5 with a tare
            // of 2 must parse as 12.5 − 2 = 10.5 net, with tare 2.
            bal.LerPeso(new Simulador(M.CONTADORA_520) { Peso = 12.5, Tara = 2 }.Quadro());
            Assert.True(bal.Peso(10.5) && bal.GetTara() == 2);
        }

        // Fault mended: the axle count of a crossing was never stored, so EixosTotal stayed 0.
        [Fact]
        public void Trem_analisado_da_os_eixos_e_quantos_sao()
        {
            var bal = new WTRw { IsTrem = true };
            var f = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // Frames go straight into the private parser. The unreadable middle one must add no
            // reading.
            foreach (string quadro in new[] { "00012340 ST\r\n", "lixo", "00005000 ST\r\n" })
                typeof(WTRw).GetMethod("iniciaProcessoDeDado", f).Invoke(bal, new object[] { quadro });
            // Each timer tick stands in for a period of the train timer and lets the stored
            // readings be taken up before the analysis.
            for (int i = 0; i < 4; i++)
                typeof(WTRw).GetMethod("tmrTrem_Tick", f).Invoke(bal, new object[] { null, null });
            bal.AnalisarLeituras();
            // Only the two valid frames become axles, in the order they arrived.
            Assert.Equal(2, bal.EixosTotal);
            Assert.Equal(new[] { 12340d, 5000d }, bal.Eixo.Take(2));
        }

        // Fault mended: a piece of the next frame, come in before the reading was taken, stood in place of the complete
        // frame, so that reading failed.
        [Fact]
        public void Quadro_seguido_de_um_pedaco_le_o_quadro()
        {
            // A plain listener plays the indicator so the test controls exactly which bytes
            // arrive.
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            var bal = new WTRw();
            try
            {
                bal.ComunicarTcp((int)M.WT21, "127.0.0.1", ((IPEndPoint)escuta.LocalEndpoint).Port);
                using (var c = escuta.AcceptTcpClient())
                {
                    string quadro = new Simulador(M.WT21) { Peso = 1250 }.Quadro();
                    // A complete frame goes first, then the first 6 characters of the next one.
                    // The sleeps make each write arrive separately, so the partial frame is the
                    // last thing received when LerPeso runs.
                    foreach (string parte in new[] { quadro, quadro.Substring(0, 6) })
                    {
                        c.GetStream().Write(System.Text.Encoding.ASCII.GetBytes(parte), 0, parte.Length);
                        Thread.Sleep(300);
                    }
                    Assert.True(bal.LerPeso() && bal.Peso(1250));
                }
            }
            finally
            {
                bal.Desconectar();
                escuta.Stop();
            }
        }

        // Fault mended: over TCP the request/reply (the counting scale's) gave "" without sending.
        [Fact]
        public void Pedido_e_resposta_pela_tcp()
        {
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            // A fake counting scale that answers every RQ line with the reply the assertion below
            // expects.
            new Thread(() =>
            {
                using (var c = escuta.AcceptTcpClient())
                {
                    var r = new System.IO.StreamReader(c.GetStream());
                    for (string l; (l = r.ReadLine()) != null;)
                        if (l == "RQ") c.GetStream().Write(new byte[] { 48, 49, 50, 13, 10 }, 0, 5);
                }
            }) { IsBackground = true }.Start();
            var bal = new WTRw();
            try
            {
                bal.ComunicarTcp((int)M.BAL_CONTADORA, "127.0.0.1", ((IPEndPoint)escuta.LocalEndpoint).Port);
                // The request is retried inside the poll because the connection may still be
                // opening when the first try is made.
                Assert.True(Espera.Ate(() => bal.pegaResposta("RQ\r\n", "\r\n", 300) == "012", 3000));
            }
            finally
            {
                bal.Desconectar();
                escuta.Stop();
            }
        }

        // Faults mended: Comunicar() returned false; TransmiteBge never sent and closed the link after
        // 2 s; a model with no frame layout crashed the process on the first byte.
        [Fact]
        public void Comunicar_TransmiteBge_e_modelos_sem_layout()
        {
            var sim = new Simulador(M.BGE) { Peso = 300, Intervalo = 50 };
            int porta = sim.Escutar(0);
            // The connection is described through properties and opened by Comunicar, not by
            // ComunicarTcp.
            var bal = new WTRw { TipoConexao = WTRw.TipoDeConexao.TcpClient, IP = "127.0.0.1", PortaTcp = porta, SetIndicador = M.BGE };
            // CONFIANCA is connected here without the layout Conectar would set, so both of these
            // scales receive frames they cannot parse.
            var semLayout = new[] { M.wtbalNenhum, M.CONFIANCA }.Select(m => { var b = new WTRw(); b.ComunicarTcp((int)m, "127.0.0.1", porta); return b; }).ToArray();
            try
            {
                Assert.True(bal.Comunicar());
                Assert.True(Espera.Le(bal, b => b.Peso(300)));
                bal.TransmiteBge("CMDK05");
                Assert.True(Espera.Ate(() => sim.Recebeu("CMDK05")));
                // Waiting past 2 s and then reading a new weight within 500 ms shows the link
                // stayed open after TransmiteBge.
                Thread.Sleep(2300);
                sim.Peso = 350;
                Assert.True(Espera.Le(bal, b => b.Peso(350), 500));
                // Three connections are the configured scale plus the two scales without a layout.
                Assert.Equal(3, sim.Conexoes);
                // The bytes for a model without a layout are passed over and the link lives on
                // (the unmended reader threw on its socket thread, which ends a program).
                Assert.All(semLayout, b => Assert.False(b.LerPeso()));
                // Once given a model with a layout, the same links must parse frames, which shows
                // they survived the bytes that were skipped.
                foreach (var b in semLayout) b.SetIndicador = M.BGE;
                Assert.All(semLayout, b => Assert.True(Espera.Le(b, x => x.Peso(350), 500)));
            }
            finally
            {
                bal.Desconectar();
                foreach (var b in semLayout) b.Desconectar();
                sim.Parar();
            }
        }
    }
}
