/*
 * Exercises the scale window's screens and tray through its key handler and menu items. It covers
 * saving, reloading and cancelling the settings screen, the text-file and TCP outputs it starts,
 * the screenshot logged on save, the metrology label, the scale-list editor, the tray menu and the
 * version screen. Teclar feeds a key chord to frmPesoNet_KeyDown, and Ui.QuandoAbrir sets up,
 * before that chord, what to do with the form it opens. The assertions after the chord then see
 * the dialog's results. Ui.Campo and Ui.Chamar reach private fields and handlers by name, so
 * renaming those members breaks these tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using global::PesoNet;
using TiposDeBanco = clsBanco.ConnectionManager.TiposDeBanco;

namespace CalraVel.Tests.PesoNet
{
    [Collection("PesoNet")]
    public class TelasTests
    {
        /// <summary>
        /// Calls frmPesoNet_KeyDown directly with the chord, so neither focus nor a real keyboard
        /// is needed.
        /// </summary>
        private static void Teclar(frmPesoNet t, Keys aTeclas)
        {
            Ui.Chamar(t, "frmPesoNet_KeyDown", t, new KeyEventArgs(aTeclas));
        }

        [Fact]
        public void SettingsScreenSavesReloadsAndRestartsTheOutputs()
        {
            // The text file goes in a new folder of its own, which is deleted whole at the end.
            string arquivo = Path.Combine(Path.GetTempPath(), "pesonet_" + Guid.NewGuid().ToString("N"), "peso.txt");
            int porta = Tests.Brivalio.Espera.PortaLivre();
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    // A new scale's row reads as the settings screen's defaults: 8 data bits, port 23.
                    Assert.Equal(8, Ui.Campo(t, "lIntDataBits"));
                    Assert.Equal(23, Ui.Campo(t, "lIntPortaTcp"));
                    // Set up before Ctrl+Alt+C opens the screen: TCP output on the free port in
                    // the first format, tare disabled, and the second language.
                    Ui.QuandoAbrir<frmConfiguracao>(f =>
                    {
                        f.chkTransmiteTcp.Checked = true;
                        f.txtPortaTcp.Text = porta.ToString();
                        f.cmbFormatoTCp.SelectedIndex = 0;
                        f.chkHabilitaTara.Checked = false;
                        f.cmbIdioma.SelectedIndex = 1;
                        Ui.QuandoAbrir<frmArquivoTexto>(a =>
                        {
                            a.chkCriarArquivoTexto.Checked = true;
                            a.cmbFormaDeAtualizacao.SelectedIndex = 1;
                            // The first Ok with an empty path is refused and gives the one message
                            // asserted below. The second Ok, with a real path, is accepted.
                            a.txtArquivo.Text = "";
                            a.btnOk.PerformClick();
                            a.txtArquivo.Text = arquivo;
                            a.btnOk.PerformClick();
                        });
                        f.btnArquivoTexto.PerformClick();
                        f.btnSalvar.PerformClick();
                    });
                    Teclar(t, Keys.Control | Keys.Alt | Keys.C);
                    Assert.Single(Ui.Mensagens);

                    // The text file holds the reading as 12.34,kg.
                    Assert.True(Ui.Esperar(() => File.Exists(arquivo) && File.ReadAllText(arquivo) == "12.34,kg"));
                    // With tare disabled in the saved settings, btnTarar turns off after the
                    // reload.
                    Assert.True(Ui.Esperar(() => !t.btnTarar.Enabled));
                    using (var c = new TcpClient())
                    {
                        Assert.True(Ui.Esperar(() => { try { c.Connect(IPAddress.Loopback, porta); return true; } catch (SocketException) { return false; } }));
                        var buf = new byte[64];
                        // The test waits for at least 18 bytes but compares only the first 16,
                        // ST,GS,+0012.34kg. The bytes after them are not checked.
                        Assert.True(Ui.Esperar(() => c.Available >= 18));
                        Assert.Equal("ST,GS,+0012.34kg", System.Text.Encoding.ASCII.GetString(buf, 0, c.GetStream().Read(buf, 0, 16)));
                    }
                    var ini = new global::clsBanco.clsIni { SetDiretorioIni = Ui.Pasta + "Pesonet.ini" };
                    // Language index 1 was saved to the INI as en.
                    Assert.Equal("en", ini.ReadINI("", "Config", "Language", ""));

                    bool recarregou = false;
                    // recarregou is set inside the handler and checked once the chord returns. The
                    // reopened screen must show the saved TCP port, tare off and zero on.
                    Ui.QuandoAbrir<frmConfiguracao>(f =>
                    {
                        recarregou = f.chkTransmiteTcp.Checked && f.txtPortaTcp.Text == porta.ToString() && !f.chkHabilitaTara.Checked && f.chkHabilitaZero.Checked;
                        f.btnVoltar.PerformClick();
                    });
                    Teclar(t, Keys.Control | Keys.Alt | Keys.C);
                    Assert.True(recarregou);
                });
            Directory.Delete(Path.GetDirectoryName(arquivo), true);
        }

        [Fact]
        public void TextFileCancelLeavesItsSavedSettings()
        {
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    Ui.QuandoAbrir<frmConfiguracao>(f =>
                    {
                        // Cancel after changing the text-file options must leave the database row
                        // as it was: no text file, and not the cancelled path.
                        Ui.QuandoAbrir<frmArquivoTexto>(a =>
                        {
                            a.chkCriarArquivoTexto.Checked = true;
                            a.txtArquivo.Text = Path.Combine(Path.GetTempPath(), "cancelado.txt");
                            a.btnCancelar.PerformClick();
                        });
                        f.btnArquivoTexto.PerformClick();
                        f.btnSalvar.PerformClick();
                    });
                    Teclar(t, Keys.Control | Keys.Alt | Keys.C);
                    // Read back through the window's own connection after the screen has closed.
                    var dao = new ConfiguracoesDao(t.DataConnection, TiposDeBanco.Sqlite);
                    dao.Open("SELECT * FROM configuracoes WHERE codigo = 0");
                    Assert.False(dao.GetBoolean("criar_arquivo_texto", false));
                    Assert.NotEqual(Path.Combine(Path.GetTempPath(), "cancelado.txt"), dao.GetString("local_arquivo_texto", ""));
                    dao.Close();
                });
        }

        [Fact]
        public void SavedSettingsLeaveTheirScreenshotWhereTheEventLogSays()
        {
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    // Salvar once the screen is drawn, as a person sees it.
                    Ui.QuandoAbrir<frmConfiguracao>(f => { Ui.Esperar(() => false, 1000); f.btnSalvar.PerformClick(); });
                    Teclar(t, Keys.Control | Keys.Alt | Keys.C);
                    // The last line of Eventos_0.log is tab-separated, and its fourth field is the
                    // screenshot path.
                    string imagem = File.ReadAllLines(Ui.Pasta + "Eventos_0.log").Last().Split('\t')[3];
                    Assert.StartsWith(Ui.Pasta, imagem);
                    Assert.True(File.Exists(imagem), imagem);
                    // The window as it was on screen (the part the screen shows), its controls too: more than one colour.
                    using (var fs = File.OpenRead(imagem))
                    using (var bmp = new System.Drawing.Bitmap(fs))
                        Assert.True(Enumerable.Range(0, bmp.Width * bmp.Height).Select(i => bmp.GetPixel(i % bmp.Width, i / bmp.Width)).Where(c => c.A == 255).Distinct().Skip(1).Any());
                });
        }

        [Fact]
        public void MetrologyPlateIsFilledAgainAfterTheSettingsScreen()
        {
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    // lblMax ends with '= ' followed by the scale's Max. After the screen is left
                    // with Voltar, it must read exactly the same again.
                    string max = t.lblMax.Text;
                    Assert.EndsWith("= " + t.sdgBal.Max, max);
                    Ui.QuandoAbrir<frmConfiguracao>(f => f.btnVoltar.PerformClick());
                    Teclar(t, Keys.Control | Keys.Alt | Keys.C);
                    Assert.Equal(max, t.lblMax.Text);
                });
        }

        [Fact]
        public void ScaleListEditorAddsAScaleAndReopensOneWindowPerScale()
        {
            using (var bal = new BalancaDeTeste())
                Ui.Rodar(() =>
                {
                    // Scales 0 and 7 share the simulated port. Their saved places differ by 160 -
                    // 10 = 150 across and 110 - 20 = 90 down, and the reopened windows must keep
                    // that gap.
                    Ui.ConfigurarBalanca("0", bal.Porta);
                    Ui.ConfigurarBalanca("7", bal.Porta);
                    Microsoft.VisualBasic.Interaction.SaveSetting(Ui.Produto, "0", "Left", "10");
                    Microsoft.VisualBasic.Interaction.SaveSetting(Ui.Produto, "0", "Top", "20");
                    Microsoft.VisualBasic.Interaction.SaveSetting(Ui.Produto, "7", "Left", "160");
                    Microsoft.VisualBasic.Interaction.SaveSetting(Ui.Produto, "7", "Top", "110");
                    frmIndicadores ind = Ui.Abrir(out frmPesoNet[] telas);
                    Assert.True(Ui.Esperar(() => telas[0].lblPeso.Text == 12.34.ToString("0.00")));

                    // Code 7 is added once. Adding it again under another name is refused with the
                    // single message counted below.
                    ind.exibir(telas[0]);
                    ind.txtCodigo.Text = "7";
                    ind.txtNome.Text = "Balança 7";
                    ind.btnAdicionar.PerformClick();
                    ind.txtCodigo.Text = "7";
                    ind.txtNome.Text = "Outra";
                    ind.btnAdicionar.PerformClick();
                    Assert.True(Ui.Mensagens.Count == 1, string.Join("\n##\n", Ui.Mensagens));
                    // Picked by its name, as a click does: the grid, narrower than its columns, scrolls right.
                    ind.dtgCadastro.CurrentCell = ind.dtgCadastro[1, 1];
                    // Voltar replaces the window array: the old scale 0 window is disposed and one
                    // new window opens for each code.
                    ind.btnVoltar.PerformClick();

                    var novas = (frmPesoNet[])Ui.Campo(ind, "lOFrmPesoNet");
                    Assert.Equal(new[] { "0", "7" }, novas.Select(x => x.Codigo).OrderBy(x => x).ToArray());
                    Assert.True(telas[0].IsDisposed);
                    frmPesoNet sete = novas.Single(x => x.Codigo == "7");
                    Assert.True(Ui.Esperar(() => sete.lblPeso.Text == 12.34.ToString("0.00")));
                    frmPesoNet zero = novas.Single(x => x.Codigo == "0");
                    Assert.Equal(150, sete.Left - zero.Left);
                    Assert.Equal(90, sete.Top - zero.Top);
                    Assert.Contains("Balança 7", sete.Text);
                    // The tray menu holds one item per scale, two here, plus three others.
                    Assert.Equal(2 + 3, ind.oContextMenuStrip.Items.Count);
                });
        }

        [Fact]
        public void TrayShowsAllOrOneScaleWindow()
        {
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    // Closing by the user only minimises; a minimised window hides (a window manager would minimise it).
                    var fechando = new FormClosingEventArgs(CloseReason.UserClosing, false);
                    // A user close is cancelled instead of ending the window. ocultar is then
                    // called as a minimise would call it, which hides the window.
                    Ui.Chamar(t, "frmPesoNet_FormClosing", t, fechando);
                    Assert.True(fechando.Cancel);
                    Ui.Chamar(t, "ocultar");
                    Assert.False(t.Visible);

                    // Mostrar brings every scale window back in normal state, while the per-scale
                    // items in lOTooStripMenuItem show one window.
                    ind.MostrarToolStripMenuItem.PerformClick();
                    Assert.True(Ui.Esperar(() => t.Visible && t.WindowState == FormWindowState.Normal));
                    Assert.Equal(ind.MostrarToolStripMenuItem.Text, global::PesoNet.AppStrings.Strings.Mostrar);

                    Ui.Chamar(t, "ocultar");
                    ((ToolStripMenuItem[])Ui.Campo(ind, "lOTooStripMenuItem"))[0].PerformClick();
                    Assert.True(Ui.Esperar(() => t.Visible));
                });
        }

        [Fact]
        public void VersionScreenOpensAfterItsThreeKeyChords()
        {
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    string versao = null;
                    Ui.QuandoAbrir<frmVersao>(v => { versao = v.lblVersao.Text; v.Close(); });
                    // The version screen opens only after the full sequence Ctrl+Alt+R,
                    // Ctrl+Alt+V, Ctrl+Shift+E, Ctrl+Alt+R. versao stays null until the fourth
                    // chord.
                    Teclar(t, Keys.Control | Keys.Alt | Keys.R);
                    Teclar(t, Keys.Control | Keys.Alt | Keys.V);
                    Teclar(t, Keys.Control | Keys.Shift | Keys.E);
                    Assert.Null(versao);
                    Teclar(t, Keys.Control | Keys.Alt | Keys.R);
                    Assert.Equal("1.1.1.0", versao);
                });
        }
    }
}
