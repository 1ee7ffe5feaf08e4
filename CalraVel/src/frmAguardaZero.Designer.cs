using System.Drawing;
using System.Windows.Forms;

namespace CalraVel
{
    internal partial class frmAguardaZero
    {
        private System.ComponentModel.IContainer components;
        private Label lblMensagem;
        private Label lblPeso;
        private Button btnCancela;
        private Timer tmrZero;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblMensagem = new Label();
            lblPeso = new Label();
            btnCancela = new Button();
            tmrZero = new Timer(components);
            SuspendLayout();
            lblMensagem.Location = new Point(12, 9);
            lblMensagem.Size = new Size(276, 20);
            lblMensagem.Text = "Aguardando a balança voltar a zero...";
            lblPeso.Font = new Font(Font.FontFamily, 16F, FontStyle.Bold);
            lblPeso.Location = new Point(12, 35);
            lblPeso.Size = new Size(276, 30);
            lblPeso.TextAlign = ContentAlignment.MiddleCenter;
            btnCancela.Location = new Point(213, 75);
            btnCancela.Size = new Size(75, 25);
            btnCancela.Text = "Cancelar";
            btnCancela.Click += btnCancela_Click;
            tmrZero.Interval = 200;
            tmrZero.Tick += tmrZero_Tick;
            CancelButton = btnCancela;
            ClientSize = new Size(300, 112);
            ControlBox = false;
            Controls.AddRange(new Control[] { lblMensagem, lblPeso, btnCancela });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Retorno a zero";
            Load += frmAguardaZero_Load;
            ResumeLayout(false);
        }
    }
}
