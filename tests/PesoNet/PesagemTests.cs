/*
 * Drives the scale window against the simulated scale through Ui.ComUmaBalanca. Each test changes
 * the scale's weight, stability or connection, then waits for the window's labels, lamps and
 * buttons to follow. The first class covers the live reading, its lights, and the overload and
 * underload displays. The second covers tare by button and by typed value, zero, and holding the
 * last weight when the scale stops answering. Every change is followed by a wait through
 * Ui.Esperar rather than an immediate check, because the window follows the scale's readings
 * rather than the moment a property is set.
 */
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
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    // Start state with a stable 12.34: the stable and gross lamps are on and the
                    // net and zero lamps are off. Tare is offered, zero is not.
                    Assert.True(t.pctEstavelOn.Visible && t.pctBrutoOn.Visible && !t.pctLiqOn.Visible && !t.pctZeroOn.Visible);
                    Assert.True(t.btnTarar.Enabled && !t.btnZerar.Enabled);

                    bal.Estavel = false;
                    // Losing stability turns the stable lamp off and disables tare as well.
                    Assert.True(Ui.Esperar(() => !t.pctEstavelOn.Visible && !t.btnTarar.Enabled));

                    bal.Peso = 0;
                    bal.Estavel = true;
                    // A stable zero lights the zero lamp and enables Zerar.
                    Assert.True(Ui.Esperar(() => t.pctZeroOn.Visible && t.btnZerar.Enabled));

                    bal.Peso = 250;
                    // 250 is shown as ++++++ with the overload label. -5 is shown as ------ with
                    // the underload label, and the overload label goes away.
                    Assert.True(Ui.Esperar(() => t.lblPeso.Text == "++++++" && t.lblSobreCarga.Visible));
                    bal.Peso = -5;
                    Assert.True(Ui.Esperar(() => t.lblPeso.Text == "------" && t.lblSubCarga.Visible && !t.lblSobreCarga.Visible));
                });
        }
    }
}

namespace CalraVel.Tests.PesoNet
{
    [Collection("PesoNet")]
    public class TaraZeroTests
    {
        /// <summary>
        /// Types a tare and sends Enter straight to the txtTara_KeyPress handler through Ui.Chamar,
        /// as pressing Enter in the box would.
        /// </summary>
        private static void Digitar(frmPesoNet t, string aStrTara)
        {
            t.txtTara.Text = aStrTara;
            Ui.Chamar(t, "txtTara_KeyPress", t.txtTara, new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void TareByButtonTypedAndManualFollowsItsRules()
        {
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    t.btnTarar.PerformClick();
                    // Tare by button takes the whole 12.34 as tare, so the net reads 0.00 and the
                    // net lamp lights. Zero stays disabled while a tare is held.
                    Assert.True(Ui.Esperar(() => t.lblTara.Text == 12.34.ToString("0.00") && t.lblPeso.Text == 0.ToString("0.00") && t.pctLiqOn.Visible));
                    Assert.False(t.btnZerar.Enabled);

                    Assert.True(Ui.Esperar(() => t.btnTarar.Enabled));
                    Digitar(t, "5");
                    // A typed tare of 5 against 12.34 gives a net of 12.34 - 5 = 7.34.
                    Assert.True(Ui.Esperar(() => t.lblTara.Text == 5.ToString("0.00") && t.lblPeso.Text == 7.34.ToString("0.00")));

                    Assert.True(Ui.Esperar(() => t.btnTarar.Enabled));
                    // 150 and -3 are each refused with a message, two in all, and the tare stays
                    // 5. The 1 s wait only confirms that it has not changed.
                    Digitar(t, "150");
                    Digitar(t, "-3");
                    Assert.Equal(2, Ui.Mensagens.Count);
                    Assert.True(Ui.Esperar(() => t.lblTara.Text == 5.ToString("0.00"), 1000));
                    // A tare that is no number is refused, and the buttons come back.
                    t.txtTara.Text = ".";
                    t.btnTarar.PerformClick();
                    Assert.Equal(3, Ui.Mensagens.Count);

                    bal.Peso = -0.1;
                    // With gross -0.1 and tare 5, the net is -0.1 - 5 = -5.1. It is shown as 5.10,
                    // with the minus sign in lblSinal.
                    Assert.True(Ui.Esperar(() => t.lblPeso.Text == 5.1.ToString("0.00") && t.lblSinal.Text == "-" && t.btnTarar.Enabled), t.lblPeso.Text);
                    // Tarar on this negative net clears the tare, giving tare 0.00 and the gross
                    // lamp.
                    t.btnTarar.PerformClick();
                    Assert.True(Ui.Esperar(() => t.lblTara.Text == 0.ToString("0.00") && t.pctBrutoOn.Visible));
                });
        }

        [Fact]
        public void ZeroOnlyWithoutTareAndNearZero()
        {
            // The scale here is set up with the extra argument 10. With it, Zerar is off at the
            // starting weight and on at 3.
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    Assert.False(t.btnZerar.Enabled);

                    bal.Peso = 3;
                    Assert.True(Ui.Esperar(() => t.btnZerar.Enabled), "zero near 0");
                    t.btnZerar.PerformClick();
                    // Zeroing at 3 makes 3 the new zero point, so the later 5 reads 5 - 3 = 2.
                    Assert.True(Ui.Esperar(() => t.lblPeso.Text == 0.ToString("0.00") && t.pctZeroOn.Visible));

                    bal.Peso = 5;
                    Assert.True(Ui.Esperar(() => t.lblPeso.Text == 2.ToString("0.00") && t.btnTarar.Enabled), "gross after zero " + t.lblPeso.Text);
                    t.btnTarar.PerformClick();
                    bal.Peso = 4;
                    // Taring at 2 and then dropping to 4, which is 1 above zero, gives a net of 1
                    // - 2 = -1. It is shown as 1.00 with a minus, and zero stays disabled under
                    // the tare.
                    Assert.True(Ui.Esperar(() => t.lblPeso.Text == 1.ToString("0.00") && t.lblSinal.Text == "-" && t.btnTarar.Enabled), "net " + t.lblPeso.Text);
                    Assert.False(t.btnZerar.Enabled);
                }, 10);
        }

        [Fact]
        public void LostScaleHoldsTheWeightUntilReleased()
        {
            Ui.ComUmaBalanca((bal, ind, t) =>
                {
                    // Parada stops the scale answering. The window keeps the last 12.34 and shows
                    // btnHold.
                    bal.Parada = true;
                    Assert.True(Ui.Esperar(() => t.btnHold.Visible));
                    Assert.Equal(12.34.ToString("0.00"), t.lblPeso.Text);

                    t.btnHold.PerformClick();
                    // Releasing the hold drops the kept weight: the display shows ++++++ and tare
                    // is disabled.
                    Assert.True(Ui.Esperar(() => t.lblPeso.Text == "++++++" && !t.btnTarar.Enabled));
                });
        }
    }
}
