using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVel.Tests.CalraVel
{
    /// <summary>
    /// Steps a test takes in the running program's main window; called every 100 ms until it returns true, from the
    /// message queue (a step may open screens and wait for them).
    /// </summary>
    public interface IRoteiro
    {
        bool Passo(Form principal, Dictionary<string, string> visto);
    }

    /// <summary>A Roteiro that also answers the screens its steps open (the operator knows only the start's).</summary>
    public interface IRespondeTelas
    {
        /// <summary>True when it answered the screen.</summary>
        bool Responder(Form tela);
    }

    /// <summary>
    /// Plays the person at the screen while the program starts as Main starts it. It lives in the AppDomain that runs
    /// CalraVel.exe (there the program is the entry assembly, so its data folder and title are its own, and its statics
    /// start fresh). A UI-thread timer looks at the top form; each time another form comes on top it answers it from the
    /// fields below, the way a person would: texts typed, boxes ticked, buttons clicked.
    /// </summary>
    public sealed class Operador : MarshalByRefObject
    {
        /// <summary>The user the registration screen creates and the login takes.</summary>
        public const string Codigo = "1", Nome = "Operador", Senha = "4321";
        /// <summary>The database typed on the data-store screen.</summary>
        private string Banco = "";
        /// <summary>Typed at the first login attempt, before Senha.</summary>
        private string SenhaErrada;
        /// <summary>False: the first login is left with Sair.</summary>
        private bool Entrar = true;
        /// <summary>A type (assembly-qualified name) whose Passo drives the main window before it is closed.</summary>
        public string Roteiro;
        private IRoteiro oRoteiro;

        private readonly List<string> lRegistro = new List<string>();
        private readonly Dictionary<string, string> lVisto = new Dictionary<string, string>();
        private Timer oTimer;
        private Form lTopo;
        private int lIntLogins;
        private bool lBlnPrincipalVisto;
        private DateTime lDtPrincipal;
        private volatile bool lBlnParado;
        private bool lBlnNoPasso;
        private bool lBlnRecusada;

        public override object InitializeLifetimeService() => null;

        /// <summary>What happened, one line per form that came on top (message boxes with their text).</summary>
        public string[] Registro { get { lock (lRegistro) return lRegistro.ToArray(); } }

        /// <summary>What the main window showed: texts and enabled states, read before it was closed.</summary>
        public Dictionary<string, string> Visto { get { lock (lVisto) return new Dictionary<string, string>(lVisto); } }

        /// <summary>
        /// The operator met a screen it has no answer for, or the program's notice that it will end (it would end the
        /// test host): it answers nothing more, and the test stops waiting.
        /// </summary>
        public bool Parado => lBlnParado;

        public void Preparar(string banco, string senhaErrada, bool entrar)
        {
            Banco = banco;
            SenhaErrada = senhaErrada;
            Entrar = entrar;
        }

        /// <summary>Runs the program's Main on this thread and returns when its message loop ends.</summary>
        public void Executar(string exe)
        {
            Application.Idle += CriarTimer;
            AppDomain.CurrentDomain.ExecuteAssembly(exe);
        }

        private void CriarTimer(object sender, EventArgs e)
        {
            Application.Idle -= CriarTimer;
            oTimer = new Timer { Interval = 100 };
            oTimer.Tick += Olhar;
            oTimer.Start();
        }

        internal void Anotar(string linha) { lock (lRegistro) lRegistro.Add(linha); }

        private static Form Topo() =>
            Application.OpenForms.Cast<Form>().LastOrDefault(f => f.TopLevel && f.Visible && !f.IsDisposed);

        private void Olhar(object sender, EventArgs e)
        {
            Form topo = Topo();
            if (topo == null) return;
            string nome = topo.GetType().Name;
            if (nome == "FrmPrincipal")
            {
                // Left at the first login, the program ends by itself; otherwise it is looked at and closed.
                if (Entrar && topo.Opacity >= 1 && !lBlnPrincipalVisto) Principal(topo);
                return;
            }
            if (topo == lTopo) return;
            lTopo = topo;
            if (lBlnParado) return;
            bool caixa = nome == "MessageBoxForm";
            if (caixa)
            {
                string texto = Membro(topo, "msgbox_text") as string ?? topo.Text;
                Anotar("MessageBox: " + texto);
                lBlnParado = texto == Programa.Texto("OProgramaSeraFinalizado");
                lBlnRecusada |= texto == Programa.Texto("SenhaInvalida");
                if (lBlnParado) return;
            }
            else Anotar(nome);
            // Answered from the message queue, so a dialog the answer opens runs its own loop while this timer goes on.
            topo.BeginInvoke((MethodInvoker)(() =>
            {
                try
                {
                    // The screens the Roteiro's steps open are its own to answer; the start's are the operator's.
                    if (!caixa && oRoteiro is IRespondeTelas r && r.Responder(topo)) return;
                    if (caixa || new[] { "frmSplash", "frmArmazenamento", "frmConfiguracao", "frmLogin", "frmCadastro" }.Contains(nome)) Responder(topo, nome);
                    else lBlnParado = true;
                }
                catch (Exception ex) { Anotar("failed to answer " + nome + ": " + ex); }
            }));
        }

        private void Responder(Form f, string nome)
        {
            switch (nome)
            {
                case "MessageBoxForm":
                    Clicar(f.Controls.OfType<Button>().First());
                    break;
                case "frmArmazenamento":
                    Campo<ComboBox>(f, "cmbBanco").SelectedIndex = 3;
                    Campo<TextBox>(f, "txtNomeBancoMySql").Text = Banco;
                    Campo<TextBox>(f, "txtUsuarioMySql").Text = "calravel";
                    Campo<TextBox>(f, "txtSenhaMySql").Text = "calravel";
                    // First with the server left empty: the screen asks for it and stays open.
                    Campo<TextBox>(f, "txtServidorMySql").Text = "";
                    Clicar(Campo<Control>(f, "btnOK"));
                    Campo<TextBox>(f, "txtServidorMySql").Text = "127.0.0.1";
                    Clicar(Campo<Control>(f, "btnOK"));
                    break;
                case "frmConfiguracao":
                    Clicar(Campo<Control>(f, "btnSalvar"));
                    break;
                case "frmLogin":
                    Login(f);
                    break;
                case "frmCadastro":
                    Cadastrar(f);
                    break;
            }
        }

        private void Login(Form f)
        {
            int vez = lIntLogins++;
            if (vez > 3) { lBlnParado = true; return; }
            if (!Entrar)
            {
                Clicar(Campo<Control>(f, "btnCancela"));
                return;
            }
            Campo<TextBox>(f, "txtCodUsuario").Text = Codigo;
            Campo<TextBox>(f, "txtSenha").Text = SenhaErrada != null && !lBlnRecusada ? SenhaErrada : Senha;
            // Closing the main window asks for the login again: Sair there ends the program.
            Clicar(Campo<Control>(f, lBlnPrincipalVisto ? "btnCancela" : "btnOK"));
        }

        /// <summary>The users tab: a new user with weighing, registration and configuration rights (no reports).</summary>
        private void Cadastrar(Form f)
        {
            // The tab loads its table after the switch, once the window has been active: the person waits for the
            // users' grid before typing.
            Ativar(f);
            Campo<TabControl>(f, "SSTab1").SelectedIndex = 4;
            var grade = Campo<DataGridView>(f, "dgrdTabelaUsuario");
            var espera = new Timer { Interval = 100 };
            DateTime limite = DateTime.Now.AddSeconds(5);
            espera.Tick += (s, e) =>
            {
                if (grade.DataSource == null && DateTime.Now < limite) return;
                espera.Dispose();
                try { CadastrarUsuario(f); }
                catch (Exception ex) { Anotar("failed to answer frmCadastro: " + ex); }
            };
            espera.Start();
        }

        private void CadastrarUsuario(Form f)
        {
            var codigo = Campo<TextBox>(f, "txtCodigoUsuario");
            codigo.Text = Codigo;
            // Leaving the code box looks the code up and, when it is new, offers Inserir.
            Evento(codigo, "OnLeave");
            Campo<TextBox>(f, "txtNomeUsuario").Text = Nome;
            Campo<TextBox>(f, "txtSenha").Text = Senha;
            Campo<TextBox>(f, "txtConfirmarSenha").Text = Senha;
            Campo<CheckBox>(f, "chkAtivoUsuario").Checked = true;
            Campo<CheckBox>(f, "chkPesagem").Checked = true;
            Campo<CheckBox>(f, "chkCadastro").Checked = true;
            Campo<CheckBox>(f, "chkConfiguracao").Checked = true;
            // A user made for a Roteiro (screens beyond the start) may also open the reports.
            Campo<CheckBox>(f, "chkRelatorio").Checked = Roteiro != null;
            Campo<ComboBox>(f, "cmbBalanca").SelectedIndex = 0;
            var inserir = Campo<Button>(f, "btnInserirUsuario");
            Anotar("frmCadastro: Inserir " + (inserir.Enabled ? "enabled" : "disabled"));
            if (inserir.Enabled) Clicar(inserir);
            Clicar(Campo<Control>(f, "btnVoltarUsuario"));
        }

        /// <summary>Waits for the demo weight, runs the Roteiro's steps, notes what the window shows, then closes it with the exit button.</summary>
        private void Principal(Form f)
        {
            if (lBlnNoPasso) return;
            if (lDtPrincipal == default(DateTime)) lDtPrincipal = DateTime.Now;
            var demo = Campo<Label>(f, "lblDemo0");
            var peso = Campo<Label>(f, "lblPeso0");
            // The demo caption carries the hardkey note once the first demo weight is shown.
            if (!(demo.Visible && demo.Text.Contains(" - ")) && DateTime.Now - lDtPrincipal < TimeSpan.FromSeconds(20)) return;
            if (Roteiro != null && oRoteiro == null) oRoteiro = (IRoteiro)Activator.CreateInstance(Type.GetType(Roteiro, true));
            lBlnNoPasso = true;
            f.BeginInvoke((MethodInvoker)(() =>
            {
                bool fim = true;
                try { if (oRoteiro != null) lock (lVisto) fim = oRoteiro.Passo(f, lVisto); }
                catch (Exception ex) { Anotar("roteiro failed: " + ex); }
                if (fim) Fechar(f, demo, peso);
                else lBlnNoPasso = false;
            }));
        }

        private void Fechar(Form f, Label demo, Label peso)
        {
            lBlnPrincipalVisto = true;
            Anotar("FrmPrincipal");
            lock (lVisto)
            {
                lVisto["demo"] = demo.Visible ? demo.Text : "";
                lVisto["peso"] = peso.Text;
                lVisto["usuario"] = Campo<Label>(f, "lblUsuario").Text;
                foreach (string c in new[] { "btnCadastro", "btnConfiguracao", "btnRelatorio", "dcmbPlaca" })
                    lVisto[c] = Campo<Control>(f, c).Enabled.ToString();
            }
            Clicar(Campo<Control>(f, "btnSai"));
        }

        internal static object Membro(object alvo, string nome)
        {
            for (Type t = alvo.GetType(); t != null; t = t.BaseType)
            {
                const BindingFlags bf = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                FieldInfo fi = t.GetField(nome, bf);
                if (fi != null) return fi.GetValue(alvo);
                PropertyInfo pi = t.GetProperty(nome, bf);
                if (pi != null) return pi.GetValue(alvo);
            }
            return null;
        }

        internal static T Campo<T>(Form f, string nome) where T : Control =>
            (Membro(f, nome) as T) ?? f.Controls.Find(nome, true).OfType<T>().First();

        /// <summary>Raises a control's event as Windows would (activation and focus changes need a window manager under Xvfb).</summary>
        internal static void Evento(object c, string metodo, EventArgs e = null)
        {
            e = e ?? EventArgs.Empty;
            c.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        internal static void Ativar(Form f) => Evento(f, "OnActivated");

        /// <summary>The control a click in the middle of c reaches: the front one at that place.</summary>
        internal static Control NoPonto(Form f, Control c)
        {
            var tela = c.Parent.PointToScreen(new System.Drawing.Point(c.Left + c.Width / 2, c.Top + c.Height / 2));
            Control alvo = f;
            for (Control filho; (filho = alvo.GetChildAtPoint(alvo.PointToClient(tela), GetChildAtPointSkip.Invisible)) != null;) alvo = filho;
            return alvo;
        }

        internal static void Clicar(Control c)
        {
            if (c is Button b) b.PerformClick();
            else c.GetType().GetMethod("PerformClick").Invoke(c, null);
        }
    }
}
