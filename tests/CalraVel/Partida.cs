using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Brivalio;
using IndicatorSim;
using MySql.Data.MySqlClient;
using Xunit.Sdk;

namespace CalraVel.Tests.CalraVel
{
    /// <summary>
    /// One start of the program for a test: a MariaDB database name of its own (dropped after), a first CalraVel.ini in
    /// the program's data folder (whatever was there is put back after), an indicator stand-in on a free port, and the
    /// program's Main run in an AppDomain of its own while an Operador answers its screens.
    /// </summary>
    public sealed class Partida : IDisposable
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;User Id=calravel;Password=calravel;SslMode=None;";
        public readonly string Banco = "t_calravel_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        /// <summary>The program's data folder: CommonApplicationData\company\product.</summary>
        public static readonly string Pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CalraVel", "CalraVel");
        public static readonly string Ini = Path.Combine(Pasta, "CalraVel.ini");
        private readonly byte[] lIniAntes;
        private readonly Simulador oIndicador = new Simulador(WTRw.Indicador.WT21) { Peso = 1250 };
        public Simulador Indicador => oIndicador;
        /// <summary>Passed to the Operador (its Roteiro).</summary>
        public string Roteiro;
        private AppDomain oDominio;

        /// <param name="comBanco">The INI holds the database keys as the data-store screen writes them.</param>
        /// <param name="config">More [Config] lines of the INI.</param>
        public Partida(bool comBanco, string config = "")
        {
            if (Environment.GetEnvironmentVariable("MONO_IOMAP") != "all")
                throw new XunitException("The program builds its paths with backslashes: run the tests with MONO_IOMAP=all.");
            Directory.CreateDirectory(Pasta);
            if (File.Exists(Ini)) lIniAntes = File.ReadAllBytes(Ini);
            int porta = oIndicador.Escutar(0);
            string ini = "[Config]\r\nLanguage=pt\r\nTipoComunicacao1=1\r\nIP1=127.0.0.1\r\nPortaTcp1=" + porta + "\r\nIndicador1=0\r\n" + config;
            if (comBanco)
            {
                ini += "[Banco]\r\nTipo=3\r\nServidor=" + Programa.Encriptar("127.0.0.1") +
                       "\r\nNomeBanco=" + Programa.Encriptar(Banco) +
                       "\r\nUsuario=" + Programa.Encriptar("calravel") +
                       "\r\nSenha=" + Programa.Encriptar("calravel") + "\r\n";
            }
            File.WriteAllText(Ini, ini);
        }

        /// <summary>Runs Main until its message loop ends; the operator answers the screens.</summary>
        public Operador Executar(string senhaErrada = null, bool entrar = true)
        {
            // The program ends itself when another process of its name runs (here: another test host).
            var eu = Process.GetCurrentProcess();
            for (int i = 0; Process.GetProcessesByName(eu.ProcessName).Length > 1; i++)
            {
                if (i == 300) throw new XunitException("Another " + eu.ProcessName + " runs: the program would refuse to start.");
                Thread.Sleep(1000);
            }
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string exe = Path.Combine(dir, "CalraVel.exe");
            var setup = new AppDomainSetup { ApplicationBase = dir };
            if (File.Exists(exe + ".config")) setup.ConfigurationFile = exe + ".config";
            Descarregar();
            oDominio = AppDomain.CreateDomain("CalraVel " + Banco, null, setup);
            var op = (Operador)oDominio.CreateInstanceAndUnwrap(typeof(Operador).Assembly.FullName, typeof(Operador).FullName);
            op.Preparar(Banco, senhaErrada, entrar);
            op.Roteiro = Roteiro;
            Exception erro = null;
            var t = new Thread(() =>
            {
                try { op.Executar(exe); }
                catch (Exception ex) { erro = ex; }
            }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            var fim = DateTime.Now.AddSeconds(90);
            while (!t.Join(100) && !op.Parado && DateTime.Now < fim) { }
            if (t.IsAlive)
            {
                throw new XunitException((op.Parado ? "The program stopped at a screen the test has no answer for. " : "The program did not end. ") +
                                         "Screens: " + string.Join(" | ", op.Registro));
            }
            if (erro != null) throw new XunitException("The program failed: " + erro + "\nScreens: " + string.Join(" | ", op.Registro));
            return op;
        }

        public object Escalar(string sql) => Escalar(Banco, sql);

        /// <summary>Also from the program's domain (a Roteiro), where the database is the one modDeclara names.</summary>
        public static object Escalar(string banco, string sql)
        {
            using (var c = new MySqlConnection(Servidor + "Database=" + banco))
            {
                c.Open();
                return new MySqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>The last run's domain is let go (a second run of one Partida starts a new one).</summary>
        private void Descarregar()
        {
            if (oDominio != null)
            {
                // Unloading ends a program left at a screen (before its settings are put back); its own threads
                // (hardkey poll, scale reader) may hold the domain: it is let go when it won't go.
                var d = oDominio;
                var t = new Thread(() => { try { AppDomain.Unload(d); } catch (Exception) { } }) { IsBackground = true };
                t.Start();
                t.Join(TimeSpan.FromSeconds(10));
            }
            oDominio = null;
        }

        public void Dispose()
        {
            Descarregar();
            oIndicador.Parar();
            if (lIniAntes != null) File.WriteAllBytes(Ini, lIniAntes);
            else File.Delete(Ini);
            using (var c = new MySqlConnection(Servidor))
            {
                c.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS `" + Banco + "`", c).ExecuteNonQuery();
            }
        }
    }

    /// <summary>The program's own (internal) members the tests call, reached by name.</summary>
    internal static class Programa
    {
        public static readonly Assembly Assembly = Assembly.Load("CalraVel");
        private const BindingFlags Estatico = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static MethodInfo Metodo(string tipo, string nome, params Type[] tipos) =>
            Assembly.GetType("CalraVel." + tipo, true).GetMethod(nome, Estatico, null, tipos, null);

        public static string Encriptar(string s) => (string)Metodo("modDeclara", "encriptar", typeof(string)).Invoke(null, new object[] { s });

        /// <summary>A text of the program's Strings resource.</summary>
        public static string Texto(string nome) => (string)Assembly.GetType("CalraVel.Strings", true).GetProperty(nome, Estatico).GetValue(null);
    }
}
