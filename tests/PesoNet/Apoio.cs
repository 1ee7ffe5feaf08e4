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

namespace CalraVel.Tests.PesoNet
{
    /// <summary>A scale on 127.0.0.1 (free port) sending WT21 frames every 50 ms, as an indicator does.</summary>
    public sealed class BalancaDeTeste : IDisposable
    {
        private readonly TcpListener lListener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<TcpClient> lClientes = new List<TcpClient>();
        private volatile bool lBlnFim;
        public volatile bool Parada;
        public double Peso = 12.34;
        public bool Estavel = true;
        public int Porta { get; }

        public BalancaDeTeste()
        {
            lListener.Start();
            Porta = ((IPEndPoint)lListener.LocalEndpoint).Port;
            new Thread(Servir) { IsBackground = true }.Start();
        }

        private void Servir()
        {
            while (!lBlnFim)
            {
                if (lListener.Pending())
                    lock (lClientes) lClientes.Add(lListener.AcceptTcpClient());
                if (!Parada)
                {
                    string frame = (Estavel ? "ST" : "US") + ",GS," + (Peso < 0 ? "-" : "+") + Math.Abs(Peso).ToString("0000.00", System.Globalization.CultureInfo.InvariantCulture) + "kg\r\n";
                    byte[] b = Encoding.ASCII.GetBytes(frame);
                    lock (lClientes)
                        foreach (TcpClient c in lClientes.ToArray())
                            try { c.GetStream().Write(b, 0, b.Length); } catch (Exception) { lClientes.Remove(c); }
                }
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            lBlnFim = true;
            lListener.Stop();
            lock (lClientes) foreach (TcpClient c in lClientes) c.Close();
        }
    }

    /// <summary>Runs PesoNet's forms on a UI thread of the test's own, with the program's data folder emptied before and after.</summary>
    public static class Ui
    {
        /// <summary>The program's company and product names, as Application gives them to the program's own code.</summary>
        public static readonly string Empresa = typeof(global::PesoNet.frmPesoNet).Assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company;
        public static readonly string Produto = typeof(global::PesoNet.frmPesoNet).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

        /// <summary>The program's data folder, written as the program writes it.</summary>
        public static string Pasta => Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + Empresa + "\\" + Produto + "\\";

        static Ui()
        {
            // No sound card here: the program's sounds go to ALSA's null device (stubs/alsa/null.conf).
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "stubs/alsa/null.conf")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            if (dir != null)
                Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", "/usr/share/alsa/alsa.conf:" + Path.Combine(dir, "stubs/alsa/null.conf"));
        }

        /// <summary>Texts of the message boxes closed by <see cref="Rodar"/> while the test ran.</summary>
        public static readonly List<string> Mensagens = new List<string>();

        public static void Rodar(Action aTeste)
        {
            Exception erro = null;
            var t = new Thread(() =>
            {
                // Mono starts a timer only on a thread that has a message queue: a window made first gives it one.
                using (var janela = new Control()) { IntPtr h = janela.Handle; }
                var fecha = new System.Windows.Forms.Timer { Interval = 100 };
                fecha.Tick += (s, e) => FecharMensagens();
                fecha.Start();
                try { aTeste(); }
                catch (Exception ex) { erro = ex; }
                finally
                {
                    fecha.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => !x.InvokeRequired).ToArray())
                    {
                        if (f is global::PesoNet.frmPesoNet p) p.FecharConexoes();
                        if (f is global::PesoNet.frmIndicadores i) (Campo(i, "cnnSettings") as IDisposable)?.Dispose();
                        f.Dispose();
                    }
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            lock (Mensagens)
            {
                Mensagens.Clear();
                Limpar();
                t.Start();
                if (!t.Join(120000))
                    throw new TimeoutException("UI thread did not finish");
                Limpar();
            }
            if (erro != null)
                throw new Exception(erro.Message, erro);
        }

        private static void FecharMensagens()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => !x.InvokeRequired).ToArray())
            {
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    Mensagens.Add(Campo(f, "msgbox_text") as string ?? f.Text);
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            }
        }

        /// <summary>Runs the action once on the first shown form of the type, as a person would in a modal window.</summary>
        public static void QuandoAbrir<T>(Action<T> aAcao) where T : Form
        {
            var tmr = new System.Windows.Forms.Timer { Interval = 100 };
            tmr.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null)
                    return;
                tmr.Stop();
                aAcao(f);
            };
            tmr.Start();
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool Esperar(Func<bool> aCondicao, int aIntMs = 15000)
        {
            DateTime fim = DateTime.Now.AddMilliseconds(aIntMs);
            while (DateTime.Now < fim)
            {
                Application.DoEvents();
                if (aCondicao())
                    return true;
                Thread.Sleep(20);
            }
            return aCondicao();
        }

        public static object Campo(object o, string aStrNome)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(aStrNome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f.GetValue(o);
            }
            return null;
        }

        public static object Chamar(object o, string aStrMetodo, params object[] aArgs)
        {
            return o.GetType().GetMethod(aStrMetodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, aArgs);
        }

        /// <summary>Points the scale settings of a code at the test scale.</summary>
        public static void ConfigurarBalanca(string aStrCodigo, int aIntPorta, string aStrCapacidade = "100")
        {
            var s = new DigitalScaleNet.clsSettings(Pasta + Produto + "_settings_a_" + aStrCodigo + ".xml");
            s.setParametro("PortaTcp", aIntPorta.ToString());
            s.setParametro("Protocolo", "WT21");
            s.setParametro("Capacidade", aStrCapacidade);
            s.setParametro("Divisao", "0.01");
        }

        /// <summary>
        /// Runs a test with scale 0 on a test scale: the manager window is open and the scale window shows
        /// the scale's weight.
        /// </summary>
        public static void ComUmaBalanca(Action<BalancaDeTeste, global::PesoNet.frmIndicadores, global::PesoNet.frmPesoNet> aTeste, double aDblPeso = 12.34)
        {
            using (var bal = new BalancaDeTeste { Peso = aDblPeso })
                Rodar(() =>
                {
                    ConfigurarBalanca("0", bal.Porta);
                    var ind = Abrir(out global::PesoNet.frmPesoNet[] telas);
                    global::PesoNet.frmPesoNet t = telas.Single();
                    Assert(Esperar(() => t.lblPeso.Text == aDblPeso.ToString("0.00") && t.btnTarar.Enabled == aDblPeso >= 0), "no weight: " + t.lblPeso.Text);
                    aTeste(bal, ind, t);
                });
        }

        /// <summary>Opens the program's manager window as the splash does, and waits for every scale window to show a weight.</summary>
        public static global::PesoNet.frmIndicadores Abrir(out global::PesoNet.frmPesoNet[] aBalancas)
        {
            var ind = new global::PesoNet.frmIndicadores();
            ind.Show();
            var balancas = (global::PesoNet.frmPesoNet[])Campo(ind, "lOFrmPesoNet");
            Assert(Esperar(() => balancas.All(b => (bool)Campo(b, "tmrMostraPeso").GetType().GetProperty("Enabled").GetValue(Campo(b, "tmrMostraPeso")))), "the scales did not start: " + string.Join(" | ", Mensagens) + " | " + string.Join(" | ", balancas.Select(b => b.sdgBal.CellsError)));
            aBalancas = balancas;
            return ind;
        }

        private static void Assert(bool b, string aStrMsg)
        {
            if (!b) throw new Exception(aStrMsg);
        }

        /// <summary>Removes the data folder and, where paths keep their backslashes, the files named after it.</summary>
        private static void Limpar()
        {
            string pasta = Pasta;
            if (Directory.Exists(pasta))
                Directory.Delete(pasta, true);
            int barra = pasta.LastIndexOf('/');
            string pai = pasta.Substring(0, barra + 1), prefixo = pasta.Substring(barra + 1);
            foreach (string f in Directory.GetFileSystemEntries(pai).Where(x => Path.GetFileName(x).StartsWith(prefixo)))
            {
                if (Directory.Exists(f)) Directory.Delete(f, true); else File.Delete(f);
            }
        }
    }
}
