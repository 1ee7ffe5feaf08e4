using System;
using System.Windows.Forms;

namespace CalraVel
{
    /// <summary>
    /// Shown modally after a weighing when the scale must return to zero before the next one.
    /// FrmPrincipal keeps reading the scale meanwhile; the form closes itself once the weight is
    /// below the minimum weight, i.e. the platform is empty.
    /// </summary>
    internal partial class frmAguardaZero : Form
    {
        public frmAguardaZero()
        {
            InitializeComponent();
        }

        private void frmAguardaZero_Load(object sender, EventArgs e)
        {
            tmrZero.Start();
        }

        private void tmrZero_Tick(object sender, EventArgs e)
        {
            lblPeso.Text = modDeclara.pDblPeso.ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso;
            if (modDeclara.pDblPeso < modDeclara.pblPesoMinimo)
            {
                tmrZero.Stop();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancela_Click(object sender, EventArgs e)
        {
            tmrZero.Stop();
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
