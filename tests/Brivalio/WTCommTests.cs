/*
 * Runs WTComm against a real peer on the loopback interface: a TcpListener when WTComm is the
 * client, a TcpClient when WTComm is the server. Bytes are compared as Latin-1 text. Things WTComm
 * does on its own threads, such as connecting, dropping a link or raising DadoRecebido, are
 * checked through Espera.Ate rather than at once. SocketLocalPort is matched to the peer's view of
 * the link to prove the socket WTComm uses is the one the peer accepted.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Brivalio;
using Xunit;

namespace CalraVel.Tests.Brivalio
{
    public class WTCommTests
    {
        /// <summary>
        /// Code page 28591 maps each character from 0 to 255 to exactly one byte, so "PLACA\xE7" is
        /// 6 bytes and STX/ETX pass unchanged.
        /// </summary>
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        /// <summary>
        /// This reads until exactly aIntBytes bytes have arrived. r starts at 1 only to enter the
        /// loop; if the peer closes, Read returns 0, the loop stops and the rest of the buffer
        /// stays zero bytes, so the compare fails. The 3-second timeout makes a missing reply throw
        /// instead of hanging.
        /// </summary>
        static string Ler(TcpClient aPeer, int aIntBytes)
        {
            aPeer.ReceiveTimeout = 3000;
            var b = new byte[aIntBytes];
            int n = 0;
            for (int r = 1; n < aIntBytes && r > 0; n += r) r = aPeer.GetStream().Read(b, n, aIntBytes - n);
            return Latin1.GetString(b);
        }

        static void Escrever(TcpClient aPeer, string aStrTexto)
        {
            var b = Latin1.GetBytes(aStrTexto);
            aPeer.GetStream().Write(b, 0, b.Length);
        }

        /// <summary>
        /// Call this before Comunicar so no early chunk is missed. The list is locked because the
        /// event is raised on WTComm's receive thread while the test reads it.
        /// </summary>
        static List<string> Recebidos(WTComm aComm)
        {
            var l = new List<string>();
            aComm.DadoRecebido += (s, e) => { lock (l) l.Add(e.Dado); };
            return l;
        }

        [Fact]
        public void Cliente_tcp_envia_recebe_e_reconecta()
        {
            // Port 0 lets the system choose a free port, which is then read back from
            // LocalEndpoint for WTComm.
            var peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            var comm = new WTComm { TipoConexao = WTRw.TipoDeConexao.TcpClient, IP = "127.0.0.1", PortaTcp = ((IPEndPoint)peer.LocalEndpoint).Port };
            var recebidos = Recebidos(comm);
            try
            {
                Assert.True(comm.Comunicar());
                var c1 = peer.AcceptTcpClient();
                Assert.True(Espera.Ate(() => comm.Conectado && comm.SocketLocalPort == ((IPEndPoint)c1.Client.RemoteEndPoint).Port));
                comm.EnviaDados("PLACA\xE7");
                Assert.Equal("PLACA\xE7", Ler(c1, 6));
                // The byte overload sends raw bytes: 0x02, 0x41, 0x03 reads back as STX, 'A', ETX.
                comm.EnviaDados(new byte[] { 0x02, 0x41, 0x03 });
                Assert.Equal("\u0002A\u0003", Ler(c1, 3));
                Escrever(c1, "LEITURA");
                // The chunks are concatenated because "LEITURA" may arrive split over several
                // DadoRecebido events.
                Assert.True(Espera.Ate(() => { lock (recebidos) return string.Concat(recebidos) == "LEITURA"; }));
                c1.Close();
                Assert.True(Espera.Ate(() => !comm.Conectado));
                // The text is sent while the link is down, so WTComm must dial again and deliver
                // it on the new link.
                comm.EnviaDados("DE NOVO");
                // Under load the reader may drop a fresh link and dial again: the text goes out on the link that stays.
                string lido = null;
                for (int i = 0; i < 5 && lido != "DE NOVO"; i++)
                    lido = Ler(peer.AcceptTcpClient(), 7);
                Assert.Equal("DE NOVO", lido);
            }
            finally
            {
                comm.Desconectar();
                peer.Stop();
            }
        }

        // Fault mended: after Desconectar and Comunicar (Configuração → Salvar on a printer), the old socket's
        // receive callback closed the new socket, so the next ticket lost lines or was dropped for good.
        [Fact]
        public void Cliente_tcp_reconectado_como_no_salvar_entrega_todas_as_linhas()
        {
            var peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            var comm = new WTComm { TipoConexao = WTRw.TipoDeConexao.TcpClient, IP = "127.0.0.1", PortaTcp = ((IPEndPoint)peer.LocalEndpoint).Port };
            try
            {
                Assert.True(comm.Comunicar());
                peer.AcceptTcpClient();
                // Each round repeats a disconnect and connect, then checks that three 5-byte lines
                // ("V1L1\n" and so on) arrive whole, 15 bytes in order, on the new link.
                for (int volta = 1; volta <= 5; volta++)
                {
                    Assert.True(Espera.Ate(() => comm.Conectado), "conectado antes da volta " + volta);
                    comm.Desconectar();
                    Assert.True(comm.Comunicar());
                    // Waiting for a pending connection first keeps AcceptTcpClient from blocking
                    // forever if WTComm never dials.
                    Assert.True(Espera.Ate(() => peer.Pending()), "chamada da volta " + volta);
                    var c = peer.AcceptTcpClient();
                    Assert.True(Espera.Ate(() => comm.Conectado && comm.SocketLocalPort == ((IPEndPoint)c.Client.RemoteEndPoint).Port), "volta " + volta);
                    for (int linha = 1; linha <= 3; linha++)
                        comm.EnviaDados("V" + volta + "L" + linha + "\n");
                    Assert.Equal("V" + volta + "L1\nV" + volta + "L2\nV" + volta + "L3\n", Ler(c, 15));
                }
            }
            finally
            {
                comm.Desconectar();
                peer.Stop();
            }
        }

        // Faults mended: the server mode listened on a random port and closed the listener before
        // accepting; after the peer left it never accepted again; the first chunk sent right after
        // the connection was dropped.
        [Fact]
        public void Servidor_tcp_escuta_na_porta_aceita_e_volta_a_aceitar()
        {
            // A known free port is used so the test can assert that the server listens on exactly
            // the configured port.
            int porta = Espera.PortaLivre();
            var comm = new WTComm { TipoConexao = WTRw.TipoDeConexao.wtbalTcpServer, PortaTcp = porta };
            var recebidos = Recebidos(comm);
            try
            {
                Assert.True(comm.Comunicar());
                Assert.Equal(porta, comm.SocketLocalPort);
                var c1 = new TcpClient("127.0.0.1", porta);
                Escrever(c1, "IN1");
                Assert.True(Espera.Ate(() => { lock (recebidos) return recebidos.Contains("IN1"); }), "IN1");
                comm.EnviaDados("OUT1");
                Assert.Equal("OUT1", Ler(c1, 4));
                c1.Close();
                Assert.True(Espera.Ate(() => !comm.Conectado), "fechou");
                // OUT2 is sent with no client connected. The test expects it to be held and
                // delivered to the next client that connects, which also shows the server accepts
                // again after its peer left.
                comm.EnviaDados("OUT2");
                var c2 = new TcpClient("127.0.0.1", porta);
                Assert.Equal("OUT2", Ler(c2, 4));
                c2.Close();
            }
            finally
            {
                comm.Desconectar();
            }
        }
    }
}
