/*
 * Drives the configuration screen through a scripted run that changes settings, saves them,
 * reopens the screen to read them back, and then opens the registration screen to confirm the main
 * window applied them. Roteiro, a RoteiroDeTela, does the clicking and records what it sees with
 * Ver; the fact passes that type to Tela.Executar with a checker that reads those values, the log
 * and the database. AoAbrir is set before each click that opens a dialog and cleared afterwards,
 * so the handler answers each nested dialog as it appears.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CalraVel.Tests.CalraVel.Telas
{
    /// <summary>The configuration screen (and its automatic-export, weighing and OCR dialogs) saves to the database and the INI, reads it back, and the main window applies it.</summary>
    [Collection("CalraVel start")]
    public class ConfiguracaoTests
    {
        public sealed class Roteiro : RoteiroDeTela
        {
            protected override void Rodar(Form principal)
            {
                Form f = Tela.Abrir(principal, "btnConfiguracao", "frmConfiguracao");
                // Transit events off (database), free plates on (INI).
                Tela.Campo<CheckBox>(f, "chkTransito").Checked = false;
                // The box is flipped rather than set, so the test holds whatever value the INI
                // starts with; the value recorded next is what the reread must match after saving.
                Tela.Campo<CheckBox>(f, "chkPlacaLivre").Checked = !Tela.Campo<CheckBox>(f, "chkPlacaLivre").Checked;
                Ver("placa livre", Tela.Campo<CheckBox>(f, "chkPlacaLivre").Checked.ToString());
                // Automatic export: on, to a file, with all the fields chosen.
                AoAbrir = tela =>
                {
                    // One handler serves the whole chain of dialogs: the field-selection click in
                    // frmExpAuto opens frmConfigAutoExp, which the next case answers before
                    // frmExpAuto goes on to Salvar.
                    switch (tela.GetType().Name)
                    {
                        case "frmExpAuto":
                            Tela.Campo<CheckBox>(tela, "chkAtivar").Checked = true;
                            Tela.Campo<TextBox>(tela, "txtArq").Text = "/tmp/pesagens.txt";
                            Tela.Clicar(tela, "btnSelecionarCampos");
                            Tela.Clicar(tela, "btnSalvar");
                            return;
                        case "frmConfigAutoExp":
                            Tela.Clicar(tela, "btnAdicionarTodos");
                            Tela.Clicar(tela, "btnSalvar");
                            // Voltar is clicked only if Salvar left the dialog open, because
                            // clicking a disposed or hidden form would fail.
                            if (!tela.IsDisposed && tela.Visible) Tela.Clicar(tela, "btnVoltar");
                            return;
                        case "frmConfigPesagens":
                            Tela.Campo<CheckBox>(tela, "chkPesagemQuatroEtapas").Checked = true;
                            Tela.Clicar(tela, "btnOk");
                            return;
                        case "frmConfigOcr":
                            // Closed with its title-bar X: the close request the window manager sends.
                            typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                                .Invoke(tela, new object[] { Message.Create(tela.Handle, 0x10, IntPtr.Zero, IntPtr.Zero) });
                            return;
                    }
                };
                Tela.Clicar(f, "btnExpAuto");
                // Config pesagem: four-stage weighing ticked, OK; OCR closed with its X (the screen must take Salvar after them).
                Tela.Clicar(f, "btnConfigPesagem");
                Tela.Clicar(f, "btnOcr");
                // Cleared so that later clicks in this script are not answered by these dialog
                // handlers.
                AoAbrir = null;
                // Optional fields (first tab): the driver is no longer shown.
                Tela.Campo<TabControl>(f, "SSTab1").SelectedIndex = 0;
                // Unticking Visivel on the driver row is what should save mostraMotorista as 0 and
                // hide the main window's driver box.
                Motorista(f).Cells["Visivel"].Value = false;
                // The count is taken before this screen's Salvar, so any rows come from the export
                // dialog's own save.
                Ver("campos exportados", Convert.ToString(Escalar("SELECT COUNT(*) FROM ConfigAutoExp")));
                Tela.Fechar(f, "btnSalvar");

                // The screen is opened again so its values come from what was saved, not from the
                // form just closed.
                f = Tela.Abrir(principal, "btnConfiguracao", "frmConfiguracao");
                Ver("relido transito", Tela.Campo<CheckBox>(f, "chkTransito").Checked.ToString());
                Ver("relido placa livre", Tela.Campo<CheckBox>(f, "chkPlacaLivre").Checked.ToString());
                Tela.Campo<TabControl>(f, "SSTab1").SelectedIndex = 0;
                // The grid value is joined with the visibility of the main window's driver box, so
                // "False False" means both the saved flag and the main window follow it.
                Ver("relido motorista", Motorista(f).Cells["Visivel"].Value + " " + Tela.Campo<TextBox>(principal, "txtMotorista").Visible);
                Tela.Fechar(f, "btnVoltar");

                // The main window took the new settings: entering the registration screen is no longer logged.
                object antes = Escalar("SELECT COUNT(*) FROM Eventos");
                Form c = Tela.Abrir(principal, "btnCadastro", "frmCadastro");
                Operador.Ativar(c);
                Tela.Clicar(c, "btnVoltarTransportadora");
                // The difference is the number of events that entering and leaving the
                // registration screen logged; with transit events off it should be 0.
                Ver("eventos novos", (Convert.ToInt32(Escalar("SELECT COUNT(*) FROM Eventos")) - Convert.ToInt32(antes)).ToString());
            }

            /// <summary>
            /// The row is found by its translated title from Programa.Texto, so it works in any
            /// language; Single throws unless exactly one row matches.
            /// </summary>
            private static DataGridViewRow Motorista(Form f) => Tela.Campo<DataGridView>(f, "dgrdCamposOpcionais").Rows.Cast<DataGridViewRow>()
                .Single(r => Programa.Texto("Motorista").Equals(r.Cells["TituloPadrao"].Value));
        }

        [Fact]
        public void Salvar_RelerEAplicar()
        {
            // Executar runs the script and then this checker with the program p, the values
            // recorded by Ver, and the log.
            Tela.Executar(typeof(Roteiro), (p, visto, registro) =>
            {
                Tela.Igual("0", Convert.ToString(p.Escalar("SELECT EvTransito FROM Configuracao")), registro);
                Tela.Igual("1", Convert.ToString(p.Escalar("SELECT PesagemQuatroEtapas FROM Configuracao")), registro);
                Tela.Igual("False", visto["relido transito"], registro);
                // The reread value is compared with the value recorded before saving, whichever
                // way the flip went.
                Tela.Igual(visto["placa livre"], visto["relido placa livre"], registro);
                Tela.Igual("0", Convert.ToString(p.Escalar("SELECT mostraMotorista FROM Configuracao")), registro);
                Tela.Igual("False False", visto["relido motorista"], registro);
                Tela.Igual("0", visto["eventos novos"], registro);
                // The log holds every message box shown, so this fails if saving reported an error
                // while altering the registration.
                Assert.DoesNotContain("MessageBox: " + Programa.Texto("ErroAlterandoRegistro"), registro);
                Assert.NotEqual("0", visto["campos exportados"]);
                string ini = File.ReadAllText(Partida.Ini);
                Assert.Contains("Arquivo=/tmp/pesagens.txt", ini);
            });
        }
    }
}
