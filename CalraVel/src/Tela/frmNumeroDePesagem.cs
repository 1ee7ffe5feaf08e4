/*
 * Prompts for a weighing number. Keystrokes are limited to digits and control keys. OK stores the
 * parsed value in tiquete and closes the form with DialogResult.OK only when that value is
 * positive; otherwise focus goes back to the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVel.Tela
{
    /// <summary>
    /// Asks for the number of an existing weighing (ticket); OK only with a whole number.
    /// </summary>
    internal partial class frmNumeroDePesagem : Form
    {
        public int tiquete;

        public frmNumeroDePesagem(Icon icon)
        {
            InitializeComponent();
            Icon = icon;
        }

        private void txtTiquete_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters are let through so Backspace still edits the box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // TryParse fails on an empty box or on digits that overflow int, such as 99999999999.
            // A typed 0 parses but fails the > 0 test.
            if (!int.TryParse(txtTiquete.Text.Trim(), out tiquete) || tiquete <= 0)
            {
                txtTiquete.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
