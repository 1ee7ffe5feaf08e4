using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit.Sdk;

namespace CalraVel.Tests.CalraVel.Telas
{
    /// <summary>What the scripts of these tests share: waiting while the screens work, finding and clicking their controls.</summary>
    internal static class Tela
    {
        /// <summary>Lets the message queue run until the condition holds (the screens load their tables on other threads).</summary>
        public static void Esperar(Func<bool> condicao, string oQue, double segundos = 10)
        {
            DateTime fim = DateTime.Now.AddSeconds(segundos);
            while (!condicao())
            {
                if (DateTime.Now > fim) throw new XunitException("Waited in vain for " + oQue);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>The rows the report viewer of an open report window was given.</summary>
        public static object[] Relatorio(out Form janela)
        {
            Form f = Aberta("frmExibeRelatorio2");
            janela = f;
            var viewer = (Microsoft.Reporting.WinForms.ReportViewer)Operador.Membro(f, "ReportViewer1");
            return ((System.Collections.IEnumerable)viewer.LocalReport.DataSources[0].Value).Cast<object>().ToArray();
        }

        public static string Propriedade(object o, string nome) => Convert.ToString(o.GetType().GetProperty(nome).GetValue(o));

        /// <summary>The open form of that type (opened by a click of the main window).</summary>
        public static Form Aberta(string tipo)
        {
            Form f = null;
            Esperar(() => (f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == tipo && x.Visible)) != null, tipo);
            return f;
        }

        /// <summary>
        /// Starts the program (first user, main window), runs the script at the main window, then checks what it saw
        /// (values noted, screens, the database); the folder pasta names for the test's database is removed after.
        /// antes runs once the INI is written, before the program starts.
        /// </summary>
        public static void Executar(Type roteiro, Action<Partida, Dictionary<string, string>, string> verificar, Func<string, string> pasta = null,
                                    Action antes = null)
        {
            using (var p = new Partida(comBanco: true) { Roteiro = roteiro.AssemblyQualifiedName })
            {
                try
                {
                    antes?.Invoke();
                    var op = p.Executar();
                    string registro = string.Join(" | ", op.Registro);
                    if (registro.Contains("roteiro failed")) throw new XunitException(registro);
                    verificar(p, op.Visto, registro);
                }
                finally
                {
                    if (pasta != null && Directory.Exists(pasta(p.Banco))) Directory.Delete(pasta(p.Banco), true);
                }
            }
        }

        /// <summary>Assert.Equal that tells what the program's screens showed.</summary>
        public static void Igual(string esperado, string obtido, string registro)
        {
            if (esperado != obtido) throw new XunitException("Expected \"" + esperado + "\", got \"" + obtido + "\". Screens: " + registro);
        }

        public static T Campo<T>(Form f, string nome) where T : Control => Operador.Campo<T>(f, nome);

        public static void Clicar(Form f, string nome) => Operador.Clicar(Campo<Control>(f, nome));

        /// <summary>Clicks a button of the main window and returns the screen it opens.</summary>
        public static Form Abrir(Form principal, string botao, string tipo)
        {
            Clicar(principal, botao);
            return Aberta(tipo);
        }

        /// <summary>Clicks a button that closes its screen, and waits for it to close.</summary>
        public static void Fechar(Form f, string botao)
        {
            Clicar(f, botao);
            Esperar(() => f.IsDisposed || !f.Visible, f.Name + " to close");
        }
    }

    /// <summary>
    /// A script of these tests: the one step of its Roteiro, run through the screens it opens; those that come while it
    /// runs are its own, answered by AoAbrir (or left to the script).
    /// </summary>
    public abstract class RoteiroDeTela : IRoteiro, IRespondeTelas
    {
        private Dictionary<string, string> lVisto;
        private bool lBlnRodando;
        /// <summary>While the script runs: answers a screen that came on top.</summary>
        protected Action<Form> AoAbrir;

        protected abstract void Rodar(Form principal);

        public bool Passo(Form principal, Dictionary<string, string> visto)
        {
            lVisto = visto;
            lBlnRodando = true;
            try { Rodar(principal); }
            finally { lBlnRodando = false; }
            return true;
        }

        public bool Responder(Form tela)
        {
            if (!lBlnRodando) return false;
            AoAbrir?.Invoke(tela);
            return true;
        }

        /// <summary>Notes a value the test reads after the program ended.</summary>
        protected void Ver(string chave, string valor) => lVisto[chave] = valor;

        /// <summary>The test's database, as the program took it from the INI.</summary>
        protected static string Banco => (string)Programa.Assembly.GetType("CalraVel.modDeclara", true).GetField("pStrNomeBancoMySql").GetValue(null);

        protected static object Escalar(string sql) => Partida.Escalar(Banco, sql);
    }
}
