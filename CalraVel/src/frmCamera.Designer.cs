using System.Drawing;
using System.Windows.Forms;

namespace CalraVel
{
    internal partial class frmCamera
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pctCam0;
        private PictureBox pctCam1;
        private Button btnRegistrar;
        private Timer tmrAtualizar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pctCam0 = new PictureBox();
            pctCam1 = new PictureBox();
            btnRegistrar = new Button();
            tmrAtualizar = new Timer(components);
            SuspendLayout();
            pctCam0.BorderStyle = BorderStyle.FixedSingle;
            pctCam0.Location = new Point(12, 12);
            pctCam0.Size = new Size(320, 240);
            pctCam0.SizeMode = PictureBoxSizeMode.Zoom;
            pctCam1.BorderStyle = BorderStyle.FixedSingle;
            pctCam1.Location = new Point(338, 12);
            pctCam1.Size = new Size(320, 240);
            pctCam1.SizeMode = PictureBoxSizeMode.Zoom;
            btnRegistrar.Location = new Point(558, 260);
            btnRegistrar.Size = new Size(100, 25);
            btnRegistrar.Text = "Registrar";
            btnRegistrar.Click += btnRegistrar_Click;
            tmrAtualizar.Interval = 1000;
            tmrAtualizar.Tick += tmrAtualizar_Tick;
            ClientSize = new Size(670, 297);
            Controls.AddRange(new Control[] { pctCam0, pctCam1, btnRegistrar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Câmeras";
            FormClosing += frmCamera_FormClosing;
            Load += frmCamera_Load;
            ResumeLayout(false);
        }
    }
}
