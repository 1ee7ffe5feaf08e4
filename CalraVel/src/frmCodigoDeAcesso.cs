using System;
using System.Windows.Forms;

namespace CalraVel
{
    /// <summary>
    /// Shows the access code of the last tag read while pre-registering, so the operator sees
    /// which code the pre-registration will carry.
    /// </summary>
    internal partial class frmCodigoDeAcesso : Form
    {
        public frmCodigoDeAcesso()
        {
            InitializeComponent();
        }

        public string CodigoDeAcesso
        {
            get { return txtCodigo.Text; }
            set { txtCodigo.Text = value; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
