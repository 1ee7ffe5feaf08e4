/*
 * Modal dialog that asks for a weight. The constructor fills the title, the group box caption, the
 * icon of the given form and the starting value, which is "0" when c is empty. OK copies the text
 * into resposta and closes with DialogResult.OK, while Cancel closes and leaves resposta unset. On
 * load the box gets focus and the unit label shows modDeclara.pStrUnidadePeso.
 */
using System;
using System.Windows.Forms;

namespace CalraVel
{
    internal partial class PedirPesoForm
    {
        public PedirPesoForm(Form form, string c, string titulo, string msg)
        {
            InitializeComponent();
            Text = titulo;
            lblMsg.Text = msg;
            Icon = form.Icon;
            if (c != "")
            {
                txtPesoManual.Text = c;
            }
            else
            {
                txtPesoManual.Text = "0";
            }
        }

        /// <summary>
        /// Set only by OK, so it is null after Cancel.
        /// </summary>
        public string resposta { get; private set; }

        private void btnCancela_Click(object sender, EventArgs eventArgs)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs eventArgs)
        {
            resposta = txtPesoManual.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmPesoManual_Activated(object sender, EventArgs eventArgs)
        {
            txtPesoManual.Focus();
        }

        private void txtPesoManual_TextChanged(object sender, EventArgs eventArgs)
        {
            // An emptied box is refilled with "0" and selected, so the next key replaces it and OK
            // never returns an empty string.
            if (txtPesoManual.Text.Length == 0)
            {
                txtPesoManual.Text = Convert.ToString(0);
                mdlDigitar.SelecText(ActiveControl);
            }
        }

        private void txtPesoManual_Enter(object sender, EventArgs eventArgs)
        {
            mdlDigitar.SelecText(ActiveControl);
        }

        private void txtPesoManual_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
        }

        private void txtPesoManual_Leave(object sender, EventArgs eventArgs)
        {
            if (string.IsNullOrEmpty(txtPesoManual.Text))
            {
                txtPesoManual.Text = Convert.ToString(0);
            }
        }

        private void frmPesoManual_Load(object sender, EventArgs e)
        {
            txtPesoManual.Select();
            carregaTitulos();
        }

        private void carregaTitulos()
        {
            lblPesoManualUnidade.Text = modDeclara.pStrUnidadePeso;
        }
    }
}
