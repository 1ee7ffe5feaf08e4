using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CalraVel.Tests.CalraVel.Pesagem
{
    /// <summary>The weighing at the main window, as the program runs it: plate typed, Pesar clicked, demo weight.</summary>
    [Collection("CalraVel start")]
    public class PesagemTests
    {
        [Fact]
        public void PlacaDigitada_EntradaESaida_RegistramAPesagemEImprimemOTiqueteNaImpressoraTcp()
        {
            using (var p = new Partida(comBanco: true))
            using (var impressora = new Impressora())
            {
                // The station's first start (data store, first configuration, first user), then printer 1 set on TCP
                // (LX-300 format) for every weighing, printer 2 for none; the templates are in the data folder.
                p.Executar();
                Configurar("TipoImpressora=5", "FormatoImpressora=1", "IpImp=127.0.0.1", "PortaTcpImp=" + impressora.Porta,
                           "impentrada=1", "impsaida=1", "impsimples=1", "imppre=1", "impconferencia=1",
                           "impentrada2=0", "impsaida2=0", "impsimples2=0", "imppre2=0", "impconferencia2=0");
                var op = p.Executar(naPrincipal: Balanca.EntradaESaida);
                string telas = string.Join(" | ", op.Registro);

                Assert.Equal(1L, Convert.ToInt64(p.Escalar("SELECT COUNT(*) FROM Pesagens WHERE placa = 'ABC1234'")));
                double entrada = Convert.ToDouble(p.Escalar("SELECT pesobrutoe FROM Pesagens"));
                double saida = Convert.ToDouble(p.Escalar("SELECT pesobrutos FROM Pesagens"));
                Assert.True(entrada > 0 && saida > 0, telas);
                // The greeting is the only message: no refusal, no error box while the tickets are built.
                Assert.Single(op.Registro, t => t.StartsWith("MessageBox"));
                string tiquete = impressora.Texto();
                Assert.Contains("TIQUETE DE PESAGEM - ENTRADA", tiquete);
                Assert.Contains("TIQUETE DE PESAGEM - SAIDA", tiquete);
                Assert.Matches(@"Placa: ABC1234", tiquete);
                Assert.Matches(@"Peso liquido: +" + Math.Abs(saida - entrada).ToString("0") + @"\D", tiquete);
            }
        }

        /// <summary>Sets keys of the INI's [Config] section (key=value), as the configuration screen would.</summary>
        private static void Configurar(params string[] chaves)
        {
            var linhas = File.ReadAllLines(Partida.Ini).Where(l => !chaves.Any(c => l.StartsWith(c.Split('=')[0] + "=", StringComparison.OrdinalIgnoreCase))).ToList();
            linhas.InsertRange(linhas.IndexOf("[Config]") + 1, chaves);
            File.WriteAllLines(Partida.Ini, linhas);
        }
    }

    /// <summary>A printer on TCP: keeps what the program sends. The ticket templates go to the data folder while it lives.</summary>
    internal sealed class Impressora : IDisposable
    {
        private readonly TcpListener oEscuta = new TcpListener(IPAddress.Loopback, 0);
        private readonly MemoryStream lRecebido = new MemoryStream();
        private readonly string lPasta = Path.Combine(Partida.Pasta, "Tiquete");
        private readonly bool lBlnPastaExistia;
        public readonly int Porta;

        public Impressora()
        {
            lBlnPastaExistia = Directory.Exists(lPasta);
            Directory.CreateDirectory(lPasta);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tiquete")))
                File.Copy(f, Path.Combine(lPasta, Path.GetFileName(f)), true);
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
            if (!lBlnPastaExistia) Directory.Delete(lPasta, true);
        }
    }

    /// <summary>Steps at the main window, run in the program's domain by the Operador until they answer true.</summary>
    internal static class Balanca
    {
        private static int sPasso;
        private static DateTime sDesde;

        private static Control Campo(Form f, string nome) => f.Controls.Find(nome, true).First();

        /// <summary>Two weighings of one plate: entry, then exit.</summary>
        public static bool EntradaESaida(Form f)
        {
            var placa = Campo(f, "dcmbPlaca");
            var pesar = Campo(f, "btnPesar");
            // Steps: type the plate, click Pesar once it is enabled, wait for the window to clear; twice.
            bool esperar = DateTime.Now - sDesde < TimeSpan.FromSeconds(8);
            switch (sPasso % 3)
            {
                case 0:
                    if (sPasso == 6) return true;
                    // The first configuration asks every ticket field at entry and exit; this station asks none.
                    foreach (string obriga in new[] { "ObrigaEntrada", "ObrigaSaida" })
                        f.GetType().GetField(obriga, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, false);
                    placa.Text = "ABC1234";
                    break;
                case 1:
                    if (!pesar.Enabled && esperar) return false;
                    f.BeginInvoke((MethodInvoker)(() => pesar.GetType().GetMethod("PerformClick").Invoke(pesar, null)));
                    break;
                default:
                    if (placa.Text != "" && esperar) return false;
                    break;
            }
            sPasso++;
            sDesde = DateTime.Now;
            return false;
        }
    }
}
