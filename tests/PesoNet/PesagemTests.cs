using System.Linq;
using System.Windows.Forms;
using Xunit;
using global::PesoNet;

namespace CalraVel.Tests.PesoNet
{
    [Collection("PesoNet")]
    public class PesagemTests
    {
        [Fact]
        public void ScaleWindowShowsTheLiveWeightWithItsLights()
        {
            using (var bal = new BalancaDeTeste())
                Ui.Rodar(() =>
                {
                    Ui.ConfigurarBalanca("0", bal.Porta);
                    Ui.Abrir(out frmPesoNet[] telas);
                    frmPesoNet t = telas.Single();
                    Assert.True(Ui.Esperar(() => t.lblPeso.Text == 12.34.ToString("0.00")), t.lblPeso.Text);
                    Assert.True(t.pctEstavelOn.Visible && t.pctBrutoOn.Visible && !t.pctLiqOn.Visible && !t.pctZeroOn.Visible);
                    Assert.True(t.btnTarar.Enabled && !t.btnZerar.Enabled);

                    bal.Estavel = false;
                    Assert.True(Ui.Esperar(() => !t.pctEstavelOn.Visible && !t.btnTarar.Enabled));

                    bal.Peso = 0;
                    bal.Estavel = true;
                    Assert.True(Ui.Esperar(() => t.pctZeroOn.Visible && t.btnZerar.Enabled));

                    bal.Peso = 250;
                    Assert.True(Ui.Esperar(() => t.lblPeso.Text == "++++++" && t.lblSobreCarga.Visible));
                    bal.Peso = -5;
                    Assert.True(Ui.Esperar(() => t.lblPeso.Text == "------" && t.lblSubCarga.Visible && !t.lblSobreCarga.Visible));
                });
        }
    }
}
