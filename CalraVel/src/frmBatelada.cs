/*
 * Shows an array of ControladorDeDosagem controls stacked vertically in one fixed-size window. The
 * load handler places, adds and activates each control and sizes the window around them. The
 * closing handler refuses to close while any controller reports a status other than paIdle;
 * otherwise it calls fecharConexoes on each one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ControleDeDosagem;
using Microsoft.VisualBasic.CompilerServices;


namespace CalraVel
{
    public partial class frmBatelada : Form
    {
        private ControladorDeDosagem[] lControle;

        private Form lFrmOwner;

        public frmBatelada(Icon aIcon, ControladorDeDosagem[] aControle, Form aFrmOwner)
		{
			this.InitializeComponent();
			this.lControle = aControle;
			this.Icon = aIcon;
			this.lFrmOwner = aFrmOwner;
		}
        /// <summary>
        /// A single non-idle controller is enough to cancel the close, and the window is minimized
        /// instead. Connections are closed only when every status is paIdle.
        /// </summary>
        private void frmBatelada_FormClosing(object sender, FormClosingEventArgs e)
        {
            int num = checked(this.lControle.Length - 1) + 0;
            int checked2 = default;
            checked2 = num;
            for (int i = 0; i <= checked2; i = checked(i + 1))
            {
                if (this.lControle[i].Status != ControladorDeDosagem.StatusDosador.paIdle)
                {
                    this.WindowState = FormWindowState.Minimized;
                    e.Cancel = true;
                    break;
                }
            }
            checked
            {
                if (!e.Cancel)
                { 
                    int checked4 = default;
                    int num3 = this.lControle.Length - 1 + 0;
                    checked4 = num3;
                    {
                        for (int i = 0; i <= checked4; i++)
                        {
                            this.lControle[i].fecharConexoes();
                        }
                    }
                }
            }
        }
        private void frmBatelada_Load(object sender, EventArgs e)
        {
            int num = 0;
            int num2 = 0;
            int num3 = this.lControle.Length - 1;
            // Controls are stacked at x = 0 with a 10-pixel gap. For two controls 100 high, the
            // second sits at y = 110, the total ends at 220 and the form height becomes 240.
            for (int i = 0; i <= num3; i++)
            {
                this.lControle[i].Location = new Point(num, num2);
                num2 = checked(num2 + this.lControle[i].Height + 10);
                this.Controls.Add(this.lControle[i]);
                this.lControle[i].Ativar();
            }
            // Width comes from the first control alone, so the array must hold at least one
            // element, and wider later controls are not accounted for.
            num = checked(this.lControle[0].Width + 10);
            this.Height = checked(num2 + 20);
            this.Width = num;
            modDeclara.PosicionaTela(this, this.lFrmOwner);
        }
    }
}
