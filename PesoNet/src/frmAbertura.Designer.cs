using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace PesoNet
{
    [DesignerGenerated]
    public class frmAbertura : Form
    {
		private System.ComponentModel.IContainer components;
		internal Timer tmrFecha;
		internal Timer tmrFechaTela;
		internal Label lblMsg;

		public frmAbertura()
			: base()
		{
			var lClsIni = new clsBanco.clsIni();
			string lStrIniFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" +
			Application.CompanyName + "\\" +
			Application.ProductName + "\\" +
			"Pesonet.ini";
			var lOExibeErro = new Fncbase.ExibeErro(this.ProductName);
			try
			{
				lOExibeErro.Acao = "Preparing to read ini file";
				lClsIni.SetDiretorioIni = lStrIniFilePath;
				lOExibeErro.Acao = "Retriving Windows language";
				string lStrDefaultLang = My.Computer.Info.InstalledUICulture.TwoLetterISOLanguageName;
				lOExibeErro.Acao = "Reading ini file";
				string lStrLang = lClsIni.ReadINI(this.ProductName, "Config", "Language", lStrDefaultLang);
				lOExibeErro.Acao = "Setting system language";
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lStrLang);
			}
			catch (Exception ex)
			{
				lOExibeErro.ExibeErro(ex);
			}
			InitializeComponent();
		}

		[DebuggerNonUserCode()]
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

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ResourceManager resources = new ResourceManager(typeof(frmAbertura));
			this.tmrFecha = new System.Windows.Forms.Timer(this.components);
			this.tmrFechaTela = new System.Windows.Forms.Timer(this.components);
			this.lblMsg = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//tmrFecha
			//
			this.tmrFecha.Enabled = true;
			//
			//tmrFechaTela
			//
			this.tmrFechaTela.Interval = 50;
			//
			//lblMsg
			//
			this.lblMsg.BackColor = Color.Transparent;
			this.lblMsg.ForeColor = Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(64)), System.Convert.ToInt32(System.Convert.ToByte(64)), System.Convert.ToInt32(System.Convert.ToByte(64)));
			this.lblMsg.Location = new System.Drawing.Point(12, 252);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new System.Drawing.Size(475, 17);
			this.lblMsg.TabIndex = 0;
			this.lblMsg.Text = "Inicializando o sistema. Por favor, agurde...";
			this.lblMsg.TextAlign = ContentAlignment.MiddleCenter;
			//
			//frmAbertura
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = PesoNet.Properties.Resources.starting1;
			this.BackgroundImageLayout = ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(499, 299);
			this.Controls.Add(this.lblMsg);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmAbertura";
			this.Opacity = 0.0;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "PesoNet";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.tmrFecha.Tick += new System.EventHandler(this.tmrFecha_Tick);
			this.tmrFechaTela.Tick += new System.EventHandler(this.tmrFechaTela_Tick);
			this.Load += new System.EventHandler(this.frmAbertura_Load);
		}

		#region Default Instance [Initialize]

		private static frmAbertura _DefaultInstance;

		public static frmAbertura DefaultInstance
		{
			get
			{
                if (_DefaultInstance == null)
                {
                    _DefaultInstance = new frmAbertura();
                }
                return _DefaultInstance;
			}
		}

		#endregion

        private bool lBlnPodeFechar;
        private const double OPACITY_MAX = 0.95d;
        public bool PodeFechar
        {
            set
            {
                lBlnPodeFechar = value;
            }
        }
        #region "Controla fechamento do form por TIMER"
        private int tmrFecha_Tick_intTm;
        private double tmrFecha_Tick_dblOpacity;
        private void tmrFecha_Tick(System.Object sender, System.EventArgs e)
        {
            if ((tmrFecha_Tick_dblOpacity < OPACITY_MAX))
            {
                tmrFecha_Tick_dblOpacity = (tmrFecha_Tick_dblOpacity + 0.05d);
                if ((tmrFecha_Tick_dblOpacity > OPACITY_MAX))
                {
                    tmrFecha_Tick_dblOpacity = OPACITY_MAX;
                }
                this.Opacity = tmrFecha_Tick_dblOpacity;
            }
            tmrFecha_Tick_intTm = (tmrFecha_Tick_intTm + 1);
            if ((tmrFecha_Tick_intTm * tmrFecha.Interval > 4000))
            {
                tmrFecha.Enabled = false;
                this.tmrFechaTela.Enabled = true;
            }
            else if ((tmrFecha_Tick_intTm > 30000)) {
                    tmrFecha_Tick_intTm = 30000;
                }
        }

        private double tmrFechaTela_Tick_dblOpacity = OPACITY_MAX;
        private void tmrFechaTela_Tick(System.Object sender, System.EventArgs e)
        {
            if ((tmrFechaTela_Tick_dblOpacity > 0))
            {
                tmrFechaTela_Tick_dblOpacity = (tmrFechaTela_Tick_dblOpacity - 0.05d);
                if ((tmrFechaTela_Tick_dblOpacity < 0))
                {
                    tmrFechaTela_Tick_dblOpacity = 0;
                }
                this.Opacity = tmrFechaTela_Tick_dblOpacity;
            }
            else {
                tmrFechaTela.Enabled = false;
                lOfrmIndicadores.Show();
                Close();
            }
        }

        /// <summary>
        /// Ativa outra instância já rodando
        /// </summary>
        public void AtivaOutraInstancia()
        {
            System.Diagnostics.Process lOProcessAtu = System.Diagnostics.Process.GetCurrentProcess();
            var lOProcessos = System.Diagnostics.Process.GetProcessesByName("PesoNet");
            foreach (var lOProcess in lOProcessos) {
                if (lOProcess.Id != lOProcessAtu.Id) {
                    try { 
                        Microsoft.VisualBasic.Interaction.AppActivate(lOProcess.Id);
                        My.Computer.Keyboard.SendKeys("^(M)"); //Abrir menu
                        break;
                    } catch (Exception ex) {
                    }
                }
            }
        }
        #endregion

        #region "Mutex"
        System.Threading.Mutex CriaMutex()
        {
            System.Threading.Mutex lOMutex = null;
            lOMutex = new System.Threading.Mutex(false, "PesoNet_Mutex");
            if (!lOMutex.WaitOne(0, false)) { 
                lOMutex.Close();
                lOMutex = null;
                AtivaOutraInstancia();
                Environment.Exit(1);
            }
            else { 
                return lOMutex;
            }
            return null;
        }
        #endregion

		private frmIndicadores lOfrmIndicadores;
		private string lStrProgramData;
        
		private void frmAbertura_Load(object sender, EventArgs e)
		{
            var lOCarregaImagem = new CarregaImagem();

            System.Threading.Mutex lOMutex = CriaMutex();
            lblMsg.Text = PesoNet.AppStrings.Strings.String62;
            //Carrega principal
            lOfrmIndicadores = new frmIndicadores(ref lOMutex);
            //Verifica arquivo de background diferente
            if (lOCarregaImagem.CarregaImagen(Application.StartupPath + "\\abertura.bgcustom", CarregaImagem.TipoImagem.Imagem))
            {
                this.BackgroundImage = lOCarregaImagem.Imagem;
            }
		}
    }
}
