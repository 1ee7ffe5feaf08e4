/*
 * Checks start-up through the splash screen from end to end. The language is written to the INI
 * before the splash is built, and the splash then switches the UI culture and shows its message.
 * It then closes by itself and leaves the scale-list form open, with one scale window showing the
 * simulated 12.34 reading in that language.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using global::PesoNet;

namespace CalraVel.Tests.PesoNet
{
    [Collection("PesoNet")]
    public class AberturaTests
    {
        [Fact]
        public void SplashSetsTheLanguageFadesAndOpensTheScales()
        {
            using (var bal = new BalancaDeTeste())
                Ui.Rodar(() =>
                {
                    Ui.ConfigurarBalanca("0", bal.Porta);
                    // The language must be in the INI before frmAbertura is constructed, because
                    // the culture is checked right after the constructor. The folder is created
                    // before WriteINI so the file has somewhere to go.
                    var ini = new global::clsBanco.clsIni { SetDiretorioIni = Ui.Pasta + "Pesonet.ini" };
                    System.IO.Directory.CreateDirectory(Ui.Pasta);
                    ini.WriteINI("", "Config", "Language", "es");

                    var splash = new frmAbertura();
                    Assert.Equal("es", Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
                    splash.Show();
                    Assert.Equal(global::PesoNet.AppStrings.Strings.String62, splash.lblMsg.Text);
                    // The splash fades out by itself, and up to 20 s are allowed for it to close
                    // or hide.
                    Assert.True(Ui.Esperar(() => splash.IsDisposed || !splash.Visible, 20000));
                    frmIndicadores ind = Application.OpenForms.OfType<frmIndicadores>().Single();
                    Assert.True(ind.Visible);
                    var telas = (frmPesoNet[])Ui.Campo(ind, "lOFrmPesoNet");
                    Assert.True(Ui.Esperar(() => telas.Single().lblPeso.Text == 12.34.ToString("0.00")));
                    Assert.Equal("es", telas.Single().sdgBal.Idioma);

                    // The list editor stays on screen where no compositing manager hides it (Opacity = 0): its Voltar keeps the scales.
                    ind.btnVoltar.PerformClick();
                    Assert.Same(telas, Ui.Campo(ind, "lOFrmPesoNet"));
                });
        }
    }
}
