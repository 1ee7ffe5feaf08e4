/*
 * Turns on scale 0's TCP output by writing its row through ConfiguracoesDao and reloading the
 * window's settings, then talks to that output as a client. One test sends text commands and
 * checks the answers and the streams. The other tests connect the WTRw reader once per output
 * format and require it to decode 12.34, a negative weight or an overload. LigarTcp takes a new
 * free port on every call, so each format in a loop gets its own listener. Every wait goes through
 * Ui.Esperar, so the forms keep processing while the client waits.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Brivalio;
using Xunit;
using global::PesoNet;
using TiposDeBanco = clsBanco.ConnectionManager.TiposDeBanco;

namespace CalraVel.Tests.PesoNet
{
    [Collection("PesoNet")]
    public class ServidorTcpTests
    {
        /// <summary>Saves the TCP output of scale 0 through the program's own DAO and reloads the window's settings.</summary>
        private static int LigarTcp(frmPesoNet t, int aIntFormato)
        {
            // A new free port on every call, so repeated calls within one test never reuse the
            // same port.
            int porta = Tests.Brivalio.Espera.PortaLivre();
            var dao = new ConfiguracoesDao(t.DataConnection, TiposDeBanco.Sqlite);
            // The row is opened, edited and written back with Update before carregaConfiguracoes
            // runs, which is what makes the window pick up the new output settings.
            dao.Open("SELECT * FROM configuracoes WHERE codigo = 0");
            dao.SetFields("TransmiteTcp", true);
            dao.SetFields("PortaTcp", porta);
            dao.SetFields("FormatoTcp", aIntFormato);
            dao.Update();
            dao.Close();
            t.carregaConfiguracoes();
            return porta;
        }

        /// <summary>What arrives on the client within the time, while the UI thread keeps running.</summary>
        private static string Receber(NetworkStream s, int aIntMs)
        {
            var sb = new StringBuilder();
            var buf = new byte[4096];
            Ui.Esperar(() =>
            {
                // Drains whatever is buffered and always returns false, so the wait runs for the
                // whole time and bytes that arrive late are still collected.
                while (s.DataAvailable)
                    sb.Append(Encoding.ASCII.GetString(buf, 0, s.Read(buf, 0, buf.Length)));
                return false;
            }, aIntMs);
            return sb.ToString();
        }

        private static string Comando(NetworkStream s, string aStrComando, int aIntMs = 600)
        {
            // Commands are sent as plain ASCII, ended by ';' with no line end.
            byte[] b = Encoding.ASCII.GetBytes(aStrComando);
            s.Write(b, 0, b.Length);
            return Receber(s, aIntMs);
        }

        [Fact]
        public void WeightServerAnswersCommandsAndStreamsOnRequest()
        {
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    int porta = LigarTcp(t, (int)FormatoTransmissao.Indicadores.WT27);
                    using (var c = new TcpClient())
                    {
                        // Connect is retried until the listener is up.
                        Assert.True(Ui.Esperar(() => { try { c.Connect(IPAddress.Loopback, porta); return true; } catch (SocketException) { return false; } }));
                        NetworkStream s = c.GetStream();
                        // Nothing arrives until the client asks.
                        Assert.Equal("", Receber(s, 800));

                        // msv? returns exactly one line starting with EB. Its weight field is the
                        // seven characters at offset 27, 0012.34.
                        string um = Comando(s, "msv?;");
                        Assert.Equal(1, um.Split('\n').Length - 1);
                        Assert.StartsWith("EB", um);
                        Assert.Equal("0012.34", um.Substring(27, 7));

                        // MSV3 sends three readings and then stops, so nothing more arrives in the
                        // following 600 ms.
                        Assert.Equal(3, Comando(s, "MSV3;", 1800).Split('\n').Length - 1);
                        Assert.Equal("", Receber(s, 600));
                        // MSV0 streams without a count, giving more than three lines in 1.2 s,
                        // until STP stops it and the line goes quiet.
                        Assert.True(Comando(s, "MSV0;", 1200).Split('\n').Length > 3);
                        Comando(s, "STP;", 400);
                        Assert.Equal("", Receber(s, 800));

                        // TAR answers 0, and the window's tare becomes 12.34.
                        Assert.Equal("0\n", Comando(s, "TAR;").Replace("\r", ""));
                        Assert.True(Ui.Esperar(() => t.lblTara.Text == 12.34.ToString("0.00")));
                        // CDL, TAV and an unknown command each answer ?. S12 gets no answer at
                        // all.
                        Assert.Equal("?\n", Comando(s, "CDL;").Replace("\r", ""));
                        // MAV gives a reading in the same layout as msv?, with the weight at
                        // offset 27.
                        string mav = Comando(s, "MAV;");
                        Assert.Equal("0012.34", mav.Substring(27, 7));
                        Assert.Equal("?\n", Comando(s, "TAV;").Replace("\r", ""));
                        Assert.Equal("?\n", Comando(s, "XYZ;").Replace("\r", ""));
                        Assert.Equal("", Comando(s, "S12;"));
                    }
                });
        }

        [Fact]
        public void OtherProgramsReadEachOutputFormatThroughWTRw()
        {
            // Each output format is paired with the WTRw model whose reader must decode it.
            var modelos = new (FormatoTransmissao.Indicadores formato, WTRw.Indicador modelo)[]
            {
                (FormatoTransmissao.Indicadores.WT21, WTRw.Indicador.WT21),
                (FormatoTransmissao.Indicadores.ID9091, WTRw.Indicador.wtbal9091),
                (FormatoTransmissao.Indicadores.Muller, WTRw.Indicador.wtbalMuller),
                (FormatoTransmissao.Indicadores.ID9091CheckSum, WTRw.Indicador.wtbal9091CheckSum),
                (FormatoTransmissao.Indicadores.OPWEB, WTRw.Indicador.OPWEB),
                (FormatoTransmissao.Indicadores.WT1000, WTRw.Indicador.WT1000N),
                (FormatoTransmissao.Indicadores.WT1000_Antigo, WTRw.Indicador.wtbalWT1000),
                (FormatoTransmissao.Indicadores.WT3000I, WTRw.Indicador.WT3000I),
                (FormatoTransmissao.Indicadores.WT3000ABS, WTRw.Indicador.WT3000ABS),
                (FormatoTransmissao.Indicadores.SB140, WTRw.Indicador.Saturno_SB140),
                (FormatoTransmissao.Indicadores.WT27, WTRw.Indicador.WT27D),
            };
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    // The formats are tried in turn on one scale. Each call to Ler switches the
                    // output to its format on a fresh port.
                    foreach (var m in modelos)
                        Ler(t, m.formato, m.modelo, rw => rw.GetStatus() == WTRw.BalStatus.Estavel && rw.GetPeso() == 12.34);
                });
        }

        [Fact]
        public void NegativeWeightsAndOverloadReadBackThroughWTRw()
        {
            var casos = new (FormatoTransmissao.Indicadores formato, WTRw.Indicador modelo, double peso)[]
            {
                (FormatoTransmissao.Indicadores.Muller, WTRw.Indicador.wtbalMuller, -0.1),
                (FormatoTransmissao.Indicadores.SB140, WTRw.Indicador.Saturno_SB140, -0.1),
                (FormatoTransmissao.Indicadores.WT1000, WTRw.Indicador.WT1000N, 250),
                (FormatoTransmissao.Indicadores.WT27, WTRw.Indicador.WT27D, 250),
            };
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    foreach (var c in casos)
                    {
                        bal.Peso = c.peso;
                        // The negative cases must read back the exact weight, and the 250 cases
                        // must report overload status.
                        Ler(t, c.formato, c.modelo, rw => c.peso < 0 ? rw.GetPeso() == c.peso : rw.GetStatus() == WTRw.BalStatus.SobreCarga);
                    }
                });
        }

        /// <summary>Another program reads scale 0's TCP output in the format with WTRw's reader of the model, until the reading holds.</summary>
        private static void Ler(frmPesoNet t, FormatoTransmissao.Indicadores aFormato, WTRw.Indicador aModelo, Func<WTRw, bool> aCondicao)
        {
            // The condition is tested after each successful LerPeso until it holds or 8 s pass.
            // Desconectar runs before the assert, so a failure still closes the connection.
            int porta = LigarTcp(t, (int)aFormato);
            var rw = new WTRw();
            // Once rw.Conectado is true, the || short-circuits and ComunicarTcp is not called
            // again.
            Assert.True(Ui.Esperar(() => rw.Conectado || rw.ComunicarTcp((int)aModelo, "127.0.0.1", porta)));
            bool lido = Ui.Esperar(() => rw.LerPeso() && aCondicao(rw), 8000);
            rw.Desconectar();
            Assert.True(lido, aFormato + " read " + rw.GetPeso() + " " + rw.GetStatus());
        }
    }
}
