using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVel.Tela
{
    /// <summary>
    /// Tare typed by the operator for a weighing, without a registered tare. OK writes the weight
    /// into the caller's tare box (the same box TaraForm writes its total to).
    /// </summary>
    internal class TaraSemCadastroForm : PedirPesoForm
    {
        private readonly TextBox txtTara;

        public TaraSemCadastroForm(Icon icon, TextBox txtTara)
            : base(new Form { Icon = icon }, txtTara.Text, "Tara", "Informe o valor da tara")
        {
            this.txtTara = txtTara;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                txtTara.Text = resposta;
            }
            base.OnFormClosed(e);
        }
    }
}
