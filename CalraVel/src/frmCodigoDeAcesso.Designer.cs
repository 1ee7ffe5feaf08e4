using System.Drawing;
using System.Windows.Forms;

namespace CalraVel
{
    internal partial class frmCodigoDeAcesso
    {
        private Label lblCodigo;
        private TextBox txtCodigo;
        private Button btnOk;

        private void InitializeComponent()
        {
            lblCodigo = new Label();
            txtCodigo = new TextBox();
            btnOk = new Button();
            SuspendLayout();
            lblCodigo.Location = new Point(12, 15);
            lblCodigo.Size = new Size(100, 20);
            lblCodigo.Text = "Código de acesso";
            txtCodigo.Location = new Point(118, 12);
            txtCodigo.ReadOnly = true;
            txtCodigo.Size = new Size(250, 20);
            btnOk.Location = new Point(293, 42);
            btnOk.Size = new Size(75, 25);
            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;
            AcceptButton = btnOk;
            ClientSize = new Size(380, 79);
            Controls.AddRange(new Control[] { lblCodigo, txtCodigo, btnOk });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tag lida";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
