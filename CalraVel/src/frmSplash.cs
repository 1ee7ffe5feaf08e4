/*
 * Splash window that, on load, sets its background image and a title-and-version caption, then
 * starts a timer whose first tick, three seconds later, closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalraVel.My;

namespace CalraVel
{
    public sealed class frmSplash : Form
    {
        internal Label Label1;
        internal Label Version;
        /// <summary>
        /// Built on the components container, so Dispose below disposes it too.
        /// </summary>
        private Timer tmrFechar;
        private System.ComponentModel.IContainer components = null;

        private const string L_MODULO = "frmSplash";

        internal frmSplash()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplash));
            Label1 = new Label();
            Version = new Label();
            tmrFechar = new Timer(components);
            SuspendLayout();
            // 
            // Label1
            // 
            resources.ApplyResources(Label1, "Label1");
            Label1.BackColor = Color.Transparent;
            Label1.Name = "Label1";
            // 
            // Version
            // 
            resources.ApplyResources(Version, "Version");
            Version.BackColor = Color.Transparent;
            Version.Name = "Version";
            // 
            // tmrFechar
            // 
            tmrFechar.Interval = 3000;
            tmrFechar.Tick += new EventHandler(tmrFechar_Tick);
            // 
            // frmSplash
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            ControlBox = false;
            Controls.Add(Version);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = L_MODULO;
            ShowInTaskbar = false;
            Load += new EventHandler(frmSplash_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        private void frmSplash_Load(object sender, EventArgs e)
        {
            const string MODULO = nameof(frmSplash);

            var exibeError = new clsExibeErro(MODULO, MODULO);

            exibeError.Acao = "Carregar imagem";

            BackgroundImage = modDeclara.setaImagem(BackgroundImage, "Logo.*");

            Version.Text = MyApplication.Application.Info.Title + " V." + MyApplication.Application.Info.Version.ToString();

            // Started last, so the three-second countdown begins once image and caption are set.
            tmrFechar.Start();
        }

        private void tmrFechar_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the close to the first tick only.
            tmrFechar.Stop();
            Close();
        }
    }
}
