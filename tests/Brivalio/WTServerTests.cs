/*
 * Drives a WTServer over loopback TCP with two client stations and checks the frames each one
 * reads and the events its commands raise. The server pushes "DPE: <DadoParaEnviar> AS: <status>"
 * lines to every station without being asked. A station asks for the scale with SAT and a name,
 * which is refused with AS 3 until HsStatus is true; the asker then sees AS 1 and the others AS 2,
 * both with that name, until RLS frees it.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Brivalio;
using Xunit;

namespace CalraVel.Tests.Brivalio
{
    public class WTServerTests
    {
        sealed class Estacao
        {
            readonly TcpClient oCliente;
            readonly StreamReader oLeitor;
            public Estacao(int aIntPorta)
            {
                // With the 3 s ReceiveTimeout, a frame that never comes ends ReadLine in an
                // exception instead of hanging the test.
                oCliente = new TcpClient("127.0.0.1", aIntPorta) { ReceiveTimeout = 3000 };
                // Code page 28591 is Latin-1, so each byte read becomes exactly one character.
                oLeitor = new StreamReader(oCliente.GetStream(), Encoding.GetEncoding(28591));
            }
            public void Envia(string aStrCmd)
            {
                // Commands go out as plain ASCII with no line ending.
                var b = Encoding.ASCII.GetBytes(aStrCmd);
                oCliente.GetStream().Write(b, 0, b.Length);
            }
            /// <summary>Reads frames until one contains the text.</summary>
            public bool Ve(string aStrTexto) => Espera.Ate(() => oLeitor.ReadLine().Contains(aStrTexto));
            public void Fecha() => oCliente.Close();
        }

        [Fact]
        public void Estacoes_recebem_o_peso_pedem_e_liberam_a_autorizacao_e_mandam_tara_e_zero()
        {
            int porta = Espera.PortaLivre();
            var srv = new WTServer { DadoParaEnviar = "PESO1250" };
            var eventos = new List<string>();
            srv.onTarar += (s, e) => { lock (eventos) eventos.Add("TAR"); };
            srv.onZerar += (s, e) => { lock (eventos) eventos.Add("CDL"); };
            srv.DadoParaRepassar += (s, e) => { lock (eventos) eventos.Add(e.Dado); };
            Assert.True(srv.ComunicarTcpServer(porta));
            var a = new Estacao(porta);
            Estacao b = null;
            try
            {
                Assert.True(a.Ve("DPE: PESO1250 AS: 0"));
                b = new Estacao(porta);
                Assert.True(b.Ve("DPE: PESO1250 AS: 0"));
                // Without the hardkey status the server refuses.
                a.Envia("SATBALANCA2");
                Assert.True(a.Ve("AS: 3"));
                // The next frames carry AS 0 again, so the refusal is cleared before the request
                // is repeated.
                srv.HsStatus = true;
                Assert.True(a.Ve("AS: 0"));
                a.Envia("SATBALANCA2");
                Assert.True(a.Ve("AS: 1 HN: BALANCA2"));
                Assert.True(b.Ve("AS: 2 HN: BALANCA2"));
                Assert.Equal(WTServer.enAuthStatus.Authorized, srv.AuthStatus(0));
                // While a station holds the authorisation, a local request is refused.
                Assert.False(srv.SolicitaAuth("LOCAL"));
                a.Envia("RLS");
                Assert.True(b.Ve("AS: 0 HN: "));
                b.Envia("TAR");
                Assert.True(Espera.Ate(() => { lock (eventos) return eventos.Contains("TAR"); }));
                b.Envia("CDL");
                Assert.True(Espera.Ate(() => { lock (eventos) return eventos.Contains("CDL"); }));
                // Text that is neither TAR nor CDL reaches DadoParaRepassar unchanged, leading
                // space included.
                b.Envia(" outro");
                Assert.True(Espera.Ate(() => { lock (eventos) return eventos.Contains(" outro"); }));
            }
            finally
            {
                a.Fecha();
                b?.Fecha();
                srv.Desconectar();
            }
        }
    }
}
