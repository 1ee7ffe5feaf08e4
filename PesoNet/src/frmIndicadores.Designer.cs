using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PesoNet
{
	[DesignerGenerated()]
	public class frmIndicadores : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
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

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIndicadores));
			this.btnVoltar = new System.Windows.Forms.Button();
			this.btnAlterar = new System.Windows.Forms.Button();
			this.lblNome = new System.Windows.Forms.Label();
			this.btnRemover = new System.Windows.Forms.Button();
			this.txtNome = new System.Windows.Forms.TextBox();
			this.btnAdicionar = new System.Windows.Forms.Button();
			this.dtgCadastro = new System.Windows.Forms.DataGridView();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtCodigo = new System.Windows.Forms.TextBox();
			this.tmrFecha = new System.Windows.Forms.Timer(this.components);
			this.tmrFinalizar = new System.Windows.Forms.Timer(this.components);
			this.oNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.oContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MostrarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FecharToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			((System.ComponentModel.ISupportInitialize)this.dtgCadastro).BeginInit();
			this.SuspendLayout();
			//
			//btnVoltar
			//
			this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.btnVoltar.Location = new System.Drawing.Point(276, 277);
			this.btnVoltar.Name = "btnVoltar";
			this.btnVoltar.Size = new System.Drawing.Size(82, 28);
			this.btnVoltar.TabIndex = 5;
			this.btnVoltar.Text = "Voltar";
			this.btnVoltar.UseVisualStyleBackColor = true;
			//
			//btnAlterar
			//
			this.btnAlterar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.btnAlterar.Location = new System.Drawing.Point(100, 279);
			this.btnAlterar.Name = "btnAlterar";
			this.btnAlterar.Size = new System.Drawing.Size(82, 28);
			this.btnAlterar.TabIndex = 4;
			this.btnAlterar.Text = "Alterar";
			this.btnAlterar.UseVisualStyleBackColor = true;
			//
			//lblNome
			//
			this.lblNome.AutoSize = true;
			this.lblNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblNome.Location = new System.Drawing.Point(141, 14);
			this.lblNome.Name = "lblNome";
			this.lblNome.Size = new System.Drawing.Size(35, 13);
			this.lblNome.TabIndex = 33;
			this.lblNome.Text = "Nome";
			//
			//btnRemover
			//
			this.btnRemover.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.btnRemover.Location = new System.Drawing.Point(188, 277);
			this.btnRemover.Name = "btnRemover";
			this.btnRemover.Size = new System.Drawing.Size(82, 30);
			this.btnRemover.TabIndex = 3;
			this.btnRemover.Text = "Remover";
			this.btnRemover.UseVisualStyleBackColor = true;
			//
			//txtNome
			//
			this.txtNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.txtNome.Location = new System.Drawing.Point(198, 11);
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new System.Drawing.Size(160, 20);
			this.txtNome.TabIndex = 1;
			this.txtNome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//btnAdicionar
			//
			this.btnAdicionar.FlatStyle = FlatStyle.System;
			this.btnAdicionar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.btnAdicionar.Location = new System.Drawing.Point(12, 278);
			this.btnAdicionar.Name = "btnAdicionar";
			this.btnAdicionar.Size = new System.Drawing.Size(82, 29);
			this.btnAdicionar.TabIndex = 2;
			this.btnAdicionar.Text = "Adicionar";
			this.btnAdicionar.UseVisualStyleBackColor = true;
			//
			//dtgCadastro
			//
			this.dtgCadastro.AllowUserToAddRows = false;
			this.dtgCadastro.AllowUserToDeleteRows = false;
			this.dtgCadastro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtgCadastro.Location = new System.Drawing.Point(12, 43);
			this.dtgCadastro.MultiSelect = false;
			this.dtgCadastro.Name = "dtgCadastro";
			this.dtgCadastro.ReadOnly = true;
			this.dtgCadastro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dtgCadastro.Size = new System.Drawing.Size(346, 214);
			this.dtgCadastro.TabIndex = 32;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label1.Location = new System.Drawing.Point(8, 14);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(40, 13);
			this.Label1.TabIndex = 35;
			this.Label1.Text = "Código";
			//
			//txtCodigo
			//
			this.txtCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.txtCodigo.Location = new System.Drawing.Point(77, 11);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new System.Drawing.Size(58, 20);
			this.txtCodigo.TabIndex = 0;
			this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//oNotifyIcon
			//
			this.oNotifyIcon.ContextMenuStrip = this.oContextMenuStrip;
			this.oNotifyIcon.Text = "oNotifyIcon";
			this.oNotifyIcon.Visible = true;
			//
			//oContextMenuStrip
			//
			this.oContextMenuStrip.Name = "oContextMenuStrip";
			this.oContextMenuStrip.Size = new System.Drawing.Size(61, 4);
			//
			//MostrarToolStripMenuItem
			//
			this.MostrarToolStripMenuItem.Name = "MostrarToolStripMenuItem";
			this.MostrarToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
			this.MostrarToolStripMenuItem.Text = "Mostrar";
			//
			//FecharToolStripMenuItem
			//
			this.FecharToolStripMenuItem.Name = "FecharToolStripMenuItem";
			this.FecharToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.FecharToolStripMenuItem.Text = "Fechar";
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(149, 6);
			//
			//frmIndicadores
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(364, 317);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txtCodigo);
			this.Controls.Add(this.btnVoltar);
			this.Controls.Add(this.btnAlterar);
			this.Controls.Add(this.lblNome);
			this.Controls.Add(this.btnRemover);
			this.Controls.Add(this.txtNome);
			this.Controls.Add(this.btnAdicionar);
			this.Controls.Add(this.dtgCadastro);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmIndicadores";
			this.Opacity = 0;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PesoNet - Cadastro de indicadores";
			((System.ComponentModel.ISupportInitialize)this.dtgCadastro).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			this.Activated += new System.EventHandler(this.frmIndicadores_Activated);
			this.Load += new System.EventHandler(this.frmMenuIndicadores_Load);
			this.MostrarToolStripMenuItem.Click += new System.EventHandler(this.MostrarToolStripMenuItem_Click);
			this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
			this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
			this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
			this.dtgCadastro.CurrentCellChanged += new System.EventHandler(this.dtgCadastro_CurrentCellChanged);
			this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIndicadores_FormClosing);
			this.tmrFecha.Tick += new System.EventHandler(this.tmrFecha_Tick);
			this.tmrFinalizar.Tick += new System.EventHandler(this.tmrFinalizar_Tick);
			this.FecharToolStripMenuItem.Click += new System.EventHandler(this.FecharToolStripMenuItem_Click);
			this.oNotifyIcon.DoubleClick += new System.EventHandler(this.oNotifyIcon_DoubleClick);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIndicadores_KeyDown);
			this.oNotifyIcon.BalloonTipClicked += new System.EventHandler(this.oNotifyIcon_BalloonTipClicked);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIndicadores_FormClosed);
			this.dtgCadastro.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgCadastro_DataError);

		}

		internal Button btnVoltar;
		internal Button btnAlterar;
		internal Label lblNome;
		internal Button btnRemover;
		internal TextBox txtNome;
		internal Button btnAdicionar;
		internal DataGridView dtgCadastro;
		internal Label Label1;
		internal TextBox txtCodigo;
		internal Timer tmrFecha;
		internal Timer tmrFinalizar;
		internal NotifyIcon oNotifyIcon;
		internal ContextMenuStrip oContextMenuStrip;
		internal ToolStripMenuItem MostrarToolStripMenuItem;
		internal ToolStripMenuItem FecharToolStripMenuItem;
		internal ToolStripSeparator ToolStripSeparator1;
		private string lStrNomeArquivo;
		private bool lBlnEvento;
		private const int _WIN32_WINNT = 0x501;
		private const int NOTIFY_FOR_THIS_SESSION = 0;
		private const int WM_WTSSESSION_CHANGE = 0x2B1;
		private const int WTS_CONSOLE_CONNECT = 0x1;
		private const int WTS_CONSOLE_DISCONNECT = 0x2;
		private const int WTS_SESSION_LOCK = 0x7;
		private const int WTS_SESSION_UNLOCK = 0x8;

		[DllImport("Wtsapi32.dll")]
		private static extern bool WTSUnRegisterSessionNotification(IntPtr hWnd);
		[DllImport("Wtsapi32.dll")]
		private static extern bool WTSRegisterSessionNotification(IntPtr hWnd, int dwFlags);
		private const int WM_DESTROY = 0x2;
		const int WM_ACTIVATEAPP = 0x1C;

		[DllImport("user32")]
		private static extern void PostQuitMessage(int nExitCode);
		[DllImport("user32")]
		private static extern bool OpenIcon(IntPtr hwnd);
		[DllImport("user32")]
		private static extern bool SetForegroundWindow(IntPtr hwnd);
		private frmPesoNet[] lOFrmPesoNet;
		private ToolStripMenuItem[] lOTooStripMenuItem;
		private System.Threading.Mutex lMutex;
		private System.Data.IDbConnection cnnSettings;
		private string lStrProgramData;

		private IndicadoresDao rscmdIndicadores;

		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
		protected override void WndProc(ref Message m)
		{
			int intWParam;
			switch (m.Msg)
			{
				case WM_WTSSESSION_CHANGE:
					{
						IntPtr pstrWParam = m.WParam;
						intWParam = pstrWParam.ToInt32();
						switch (intWParam)
						{
							case WTS_CONSOLE_CONNECT:
								{
									// Console Connect
									foreach (frmPesoNet oFrm in lOFrmPesoNet ?? new frmPesoNet[0])
									{
										oFrm.carregaConfiguracoes();
										oFrm.sdgBal.conectar();
										oFrm.tmrInicializar.Enabled = true;
									}
									break;
								}

							case WTS_CONSOLE_DISCONNECT:
								{
									foreach (frmPesoNet oFrm in lOFrmPesoNet ?? new frmPesoNet[0])
									{
										oFrm.FecharConexoes();
									}

									break;
								}
						}

						break;
					}
			}

			base.WndProc(ref m);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			WTSRegisterSessionNotification(this.Handle, NOTIFY_FOR_THIS_SESSION);
			base.OnHandleCreated(e);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			WTSUnRegisterSessionNotification(this.Handle);
			PostQuitMessage(0);
		}

		public DigitalScaleNet.Indicador[] indicadores
		{
			get { return listaDeIndicadores; }
			set { listaDeIndicadores = value; }
		}

		private bool ActivatePrevInstance(string argStrAppToFind)
		{
			bool functionReturnValue = false;
			bool blnExisteProcesso = false;
			Process[] arrProcesses;
			IntPtr lptrHwnd = new IntPtr();
			IntPtr lptrFoundApp = lptrHwnd;
			arrProcesses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
			foreach (Process oProcess in arrProcesses)
			{
				//this part leaves the other instance behind and ends "this" instance of the app
				if (oProcess.MainWindowTitle.ToUpper() == argStrAppToFind.ToUpper())
				{
					MessageBox.Show("Another instance of " + argStrAppToFind + " is already running on this computer. You cannot run two instances at a time. You must use the other instance.");
					lptrFoundApp = oProcess.MainWindowHandle;
					break;
				}
			}

			if (lptrFoundApp.Equals(IntPtr.Zero))
			{
				functionReturnValue = false;
			}
			else
			{
				functionReturnValue = true;
				OpenIcon(lptrFoundApp);
				SetForegroundWindow(lptrFoundApp);
				Environment.Exit(1);
			}
			return functionReturnValue;
		}

		private void frmIndicadores_Activated(object sender, EventArgs e)
		{
			this.lBlnEvento = true;
		}

		private bool lBlnAbrirIndicadores = true;

		public frmIndicadores()
		{
			InitializeComponent();
		}

		public frmIndicadores(ref System.Threading.Mutex aMutex)
		{
			InitializeComponent();
			lMutex = aMutex;
		}

		public frmIndicadores(bool aBlnAbrirIndicadores, DigitalScaleNet.DigitalScaleNet aBal)
		{
			InitializeComponent();
			lBlnAbrirIndicadores = aBlnAbrirIndicadores;
		}

		public void AtivaOutraInstancia()
		{
			Process currProcess = Process.GetCurrentProcess();
			Process[] oProcessArray = Process.GetProcessesByName("PesoNet");
			System.Threading.Mutex oMutex = null;
			oMutex = new System.Threading.Mutex(false, "PesoNet");

			if (!oMutex.WaitOne(0, false))
			{
				oMutex.Close();
				oMutex = null;
				MessageBox.Show("Já existe uma instância rodando desta aplicação.");
			}
			else
			{
				return;
			}

			foreach (Process gProcess in oProcessArray)
			{
				if (gProcess.Id != currProcess.Id)
				{
					Interaction.AppActivate(gProcess.Id);
					My.MyProject.Computer.Keyboard.SendKeys("^(M)");
					return;
				}
			}

			Environment.Exit(1);
		}

		private void VerificaImagem()
		{
			CarregaImagem oCarregaImagem = new CarregaImagem();
			if (oCarregaImagem.CarregaImagen((Application.StartupPath + "\\icon.bgcustom"), CarregaImagem.TipoImagem.Icone))
			{
				this.Icon = oCarregaImagem.Icone;
			}
		}

		private void importaDadosAntigos()
		{
			Fncbase.ExibeErro oExibeErro = new Fncbase.ExibeErro(ProductName);
			System.Data.DataTable rsTemp = null;
			if (!System.IO.File.Exists(lStrNomeArquivo))
			{
				return;
			}

			try
			{
				//abre a tabela xml
				oExibeErro.Acao = AppStrings.Strings.LendoIndicadoresDaTabelaXML;
				rsTemp = new System.Data.DataTable("cadastro");
				rsTemp.Columns.Add("Codigo");
				rsTemp.Columns.Add("Nome");
				rsTemp.ReadXml(lStrNomeArquivo);

				oExibeErro.Acao = AppStrings.Strings.ErroAbrindoATabela_ + ("'Geral'");
				rscmdIndicadores.Open("SELECT * FROM indicadores");
				//apaga os dados da tabela caso jah existe informacao
				if (rscmdIndicadores.RecordCount > 0)
				{
					oExibeErro.Acao = "Clearing data from table 'Geral'";
					rscmdIndicadores.DeleteAll();
				}
				for (int i = 0; i < rsTemp.Rows.Count; i++)
				{
					rscmdIndicadores.AddNew();
					rscmdIndicadores.SetFields("Codigo", rsTemp.Rows[i]["Codigo"].ToString());
					rscmdIndicadores.SetFields("Nome", rsTemp.Rows[i]["Nome"].ToString());
				}
				oExibeErro.Acao = "Updating data in table 'Geral'";
				rscmdIndicadores.Update();
				oExibeErro.Acao = "Finalizing";
				rscmdIndicadores.Close();
				(new System.IO.FileInfo(lStrNomeArquivo)).Delete();
			}
			catch (Exception ex)
			{
				oExibeErro.ExibeErro(ex);
			}
		}

		private void conectarAoBanco()
		{
			Fncbase.ExibeErro oExibeErro = new Fncbase.ExibeErro(ProductName);
			string strBanco = lStrProgramData + "Settings.db";

			try
			{
				oExibeErro.Acao = AppStrings.Strings.AbrindoConexaoComABaseDeDadosEm_ + "\n" + strBanco;
				cnnSettings = new System.Data.SQLite.SQLiteConnection("Data Source=" + strBanco);
				cnnSettings.Open();
			}
			catch (Exception lObjErro)
			{
				oExibeErro.ExibeErro(lObjErro);
				MessageBox.Show(AppStrings.Strings.OProgramaSeraEncerrado, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Environment.Exit(1);
			}
		}

		private void dadosDosIndicadores()
		{
			Fncbase.ExibeErro oExibeErro = new Fncbase.ExibeErro(ProductName);
			try
			{
				oExibeErro.Acao = "Opening table indicadores";
				rscmdIndicadores.Open("SELECT * FROM indicadores");
				if (rscmdIndicadores.RecordCount == 0)
				{
					rscmdIndicadores.AddNew();
					rscmdIndicadores.SetFields("codigo", 0);
					oExibeErro.Acao = "Creating first indicator";
					rscmdIndicadores.Update();
				}
			}
			catch (Exception lObjErro)
			{
				oExibeErro.ExibeErro(lObjErro);
				MessageBox.Show(AppStrings.Strings.OProgramaSeraEncerrado, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Environment.Exit(1);
			}
		}

		private void frmMenuIndicadores_Load(object sender, EventArgs e)
		{
			Fncbase.ExibeErro oExibeErro = new Fncbase.ExibeErro(ProductName);
			lStrProgramData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\";
			lStrProgramData += Application.CompanyName + "\\";
			lStrProgramData += Application.ProductName + "\\";
			System.IO.Directory.CreateDirectory(lStrProgramData);

			lStrNomeArquivo = lStrProgramData + "Indicadores.xml";

			frmVersao formVersao = new frmVersao();

			string arquivoDeControleDeVersao = lStrProgramData + "Versao_" + formVersao.lblVersao.Text + ".txt";

			if (!System.IO.File.Exists(arquivoDeControleDeVersao))
			{
				try
				{
					System.IO.File.WriteAllText(arquivoDeControleDeVersao, System.DateTime.Now.ToString());
				}
				catch (Exception erro)
				{
				}
			}

			conectarAoBanco();
			try
			{
				oExibeErro.Acao = "Initializing rscmdIndicadores";
				rscmdIndicadores = new IndicadoresDao(cnnSettings, clsBanco.ConnectionManager.TiposDeBanco.Sqlite);
				oExibeErro.Acao = "Updating the database";
				AtualizaVersaoDoBanco oAtualizador = new AtualizaVersaoDoBanco(rscmdIndicadores, ProductName);
				if (oAtualizador.precisaAtulizar())
				{
					oAtualizador.atualizar();
				}
			}
			catch (Exception lObjErro)
			{
				oExibeErro.ExibeErro(lObjErro);
				MessageBox.Show(AppStrings.Strings.OProgramaSeraEncerrado, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Environment.Exit(1);
			}
			dadosDosIndicadores();

			VerificaImagem();

			if (lBlnAbrirIndicadores)
			{
				abrirIndicadores();
			}

			this.oNotifyIcon.Icon = this.Icon;
			this.oNotifyIcon.Text = Application.ProductName;
		}

		private void abrirIndicadores()
		{
			int lngLeft = 0;
			int lngTop = 0;

			oContextMenuStrip.Items.Clear();
			lOFrmPesoNet = new frmPesoNet[rscmdIndicadores.RecordCount];
			lOTooStripMenuItem = new ToolStripMenuItem[rscmdIndicadores.RecordCount];
			listaDeIndicadores = new DigitalScaleNet.Indicador[rscmdIndicadores.RecordCount];
			for (int i = 0; i < rscmdIndicadores.RecordCount; i++)
			{
				lngTop = (int)Conversion.Val(Interaction.GetSetting(Application.ProductName, rscmdIndicadores.GetStringP("Codigo", i), "Top", "0"));
				lngLeft = (int)Conversion.Val(Interaction.GetSetting(Application.ProductName, rscmdIndicadores.GetStringP("Codigo", i), "Left", "0"));
				lOFrmPesoNet[i] = new frmPesoNet(rscmdIndicadores.GetStringP("Codigo", i), rscmdIndicadores.GetStringP("Nome", i), lngLeft, lngTop, this);

				lOFrmPesoNet[i].Icon = this.Icon;
				lOFrmPesoNet[i].index = i;
				lOFrmPesoNet[i].prontoParaIniciar = true;
				lOFrmPesoNet[i].DataConnection = this.cnnSettings;
				lOFrmPesoNet[i].TerminouDeLerASealingBox += TerminouDeLerASealingBox;
				lOFrmPesoNet[i].Show();
				lOTooStripMenuItem[i] = new ToolStripMenuItem(rscmdIndicadores.FieldsP("Nome", i).ToString());
				lOTooStripMenuItem[i].Tag = i;
				lOTooStripMenuItem[i].Click += Menu_Click;
			}
			if (rscmdIndicadores.RecordCount > 1)
			{
				MostrarToolStripMenuItem.Text = AppStrings.Strings.MostrarTodos;
				oContextMenuStrip.Items.AddRange(lOTooStripMenuItem);
			}
			else
			{
				MostrarToolStripMenuItem.Text = AppStrings.Strings.Mostrar;
			}
			oContextMenuStrip.Items.AddRange(new ToolStripItem[] { MostrarToolStripMenuItem, ToolStripSeparator1, FecharToolStripMenuItem });

			this.Opacity = 0;
			rscmdIndicadores.Close();
		}

		private void TerminouDeLerASealingBox(int index)
		{
			listaDeIndicadores[index] = new DigitalScaleNet.Indicador();
			listaDeIndicadores[index].Codigo = lOFrmPesoNet[index].Codigo;
			listaDeIndicadores[index].Nome = lOFrmPesoNet[index].Nome;
			listaDeIndicadores[index].NumeroDeSerie = lOFrmPesoNet[index].NumeroDeSerie;
			if (index == 0)
			{
				if (!string.IsNullOrEmpty(lstrArquivoPrintScreen))
				{
					lOFrmPesoNet[index].registraCalibracao(DigitalScaleNet.clsDigitalScale.TipoEvento.Print_Da_Tela_Backup, lstrArquivoPrintScreen);
				}
			}
		}

		public void exibir(Form aForm)
		{
			this.Opacity = 1;
			this.Left = aForm.Left + Convert.ToInt32(aForm.Width / 2.0D) - Convert.ToInt32(this.Width / 2.0D);
			this.Top = aForm.Top + Convert.ToInt32(aForm.Height / 2.0D) - Convert.ToInt32(this.Height / 2.0D);

			foreach (frmPesoNet oFrm in lOFrmPesoNet)
			{
				oFrm.FecharConexoes();
				oFrm.Dispose();
			}

			Focus();
			dadosDosIndicadores();

			dtgCadastro.DataSource = rscmdIndicadores.DataSource();

			dtgCadastro.Columns[0].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f);
			dtgCadastro.Columns[0].HeaderCell.Style.Font = new Font("Microsoft Sans Serif", 8.25f);
			dtgCadastro.Columns[0].Width = 70;
			dtgCadastro.Columns[1].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f);
			dtgCadastro.Columns[1].HeaderCell.Style.Font = new Font("Microsoft Sans Serif", 8.25f);
			dtgCadastro.Columns[1].Width = 300;
		}

		private void Menu_Click(object sender, EventArgs e)
		{
			if (Conversions.ToBoolean(Information.IsNumeric(((ToolStripMenuItem)sender).Tag)))
			{
				lOFrmPesoNet[Convert.ToInt32(((ToolStripMenuItem)sender).Tag)].Mostrar();
			}
		}

		private void MostrarToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			MostrarTodos();
		}

		private void MostrarTodos()
		{
			for (int i = 0; i < lOFrmPesoNet.Length; i++)
			{
				lOFrmPesoNet[i].Mostrar();
			}
		}

		private void Alterar(bool aBlnNovo)
		{
			Fncbase.ExibeErro oExibeErro = new Fncbase.ExibeErro(ProductName);
			string strNome = null;
			int intCodigo = 0;
			string strCodigoAnterior = txtCodigo.Text;
			//Descobre a chave primaria
			System.Data.DataTable rsTemp = (System.Data.DataTable)rscmdIndicadores.DataSource().DataSource;
			if (rsTemp.Rows.Count > 0)
				strCodigoAnterior = rsTemp.Rows[dtgCadastro.CurrentRow.Index]["Codigo"].ToString();
			if ((Information.IsNumeric(txtCodigo.Text) == false))
			{
				MessageBox.Show(AppStrings.Strings.String144);
				txtCodigo.Select();
				txtCodigo.SelectAll();
				return;
			}

			intCodigo = Convert.ToInt32(txtCodigo.Text);
			strNome = txtNome.Text;
			string strNomeFiltro = strNome.Replace("'", "''");

			try
			{
				if (rsTemp.Select("Codigo = \'" + intCodigo + "\'").Length > 0 && aBlnNovo == true)
				{
					MessageBox.Show(AppStrings.Strings.String145, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else if (rsTemp.Select("Nome = \'" + strNomeFiltro + "\'").Length > 0 && aBlnNovo == true)
				{
					MessageBox.Show(AppStrings.Strings.String146, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else if (strCodigoAnterior != intCodigo.ToString() && aBlnNovo == false)
				{
					MessageBox.Show(AppStrings.Strings.String147, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtCodigo.Text = rsTemp.Rows[dtgCadastro.CurrentRow.Index]["Codigo"].ToString();
				}
				else if (rsTemp.Select("Nome = \'" + strNomeFiltro + "\'").Length > 0)
				{
					MessageBox.Show(AppStrings.Strings.String146, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					try
					{
						oExibeErro.Acao = "";
						if (aBlnNovo == true)
						{
							rscmdIndicadores.AddNew();
						}
						rscmdIndicadores.SetFields("Codigo", intCodigo.ToString());
						rscmdIndicadores.SetFields("Nome", strNome);
						rscmdIndicadores.Update();
						lBlnHouveAlteracao = true;
					}
					catch (Exception ex)
					{
						oExibeErro.ExibeErro(ex);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error actualizing scale list\n" + ex.Message);
			}

		}

		private void btnAdicionar_Click(System.Object sender, System.EventArgs e)
		{
			Alterar(true);
		}

		private void btnRemover_Click(System.Object sender, System.EventArgs e)
		{
			string lStr = AppStrings.Strings.TemCertesaDeQueDesejaApagarABalança_;
			Fncbase.ExibeErro oExibeErro = new Fncbase.ExibeErro(ProductName);

			if (MessageBox.Show(lStr + rscmdIndicadores.GetString("Nome") + "?\n" + AppStrings.Strings.String148 + "\n" + "(" + AppStrings.Strings.String149 + ")\n", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					oExibeErro.Acao = AppStrings.Strings.ErroAoApagarRegistro;
					rscmdIndicadores.Delete();
					rscmdIndicadores.Update();
					lBlnHouveAlteracao = true;
				}
				catch (Exception ex)
				{
					oExibeErro.ExibeErro(ex);
				}
			}
		}

		private void btnAlterar_Click(System.Object sender, System.EventArgs e)
		{
			Alterar(false);
		}

		private void dtgCadastro_CurrentCellChanged(System.Object sender, System.EventArgs e)
		{
			if (!this.lBlnEvento)
			{
				return;
			}
			try
			{
				if (dtgCadastro.CurrentRow.Index >= 0)
				{
					txtCodigo.Text = rscmdIndicadores.Fields("Codigo").ToString();
					txtNome.Text = rscmdIndicadores.Fields("Nome").ToString();
				}
			}
			catch (Exception ex)
			{

			}
		}

		private void btnVoltar_Click(System.Object sender, System.EventArgs e)
		{
			Ocultar();
		}

		private void frmIndicadores_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Ocultar();
			}
		}

		private void Ocultar()
		{
			// Not opened through exibir (hidden by Opacity only, which X draws without a compositing manager): its scales are open.
			if (this.Opacity == 0)
			{
				return;
			}
			if (lBlnHouveAlteracao)
			{
				DigitalScaleNet.Funcoes funcoes = new DigitalScaleNet.Funcoes();
				lstrArquivoPrintScreen = funcoes.salvaPrintDaTela(this, lStrProgramData, "", "", "Indicadores");
			}
			lBlnHouveAlteracao = false;
			this.Opacity = 0;
			// Back to the first column: Mono paints the unbound grid from the column it was scrolled to.
			if (dtgCadastro.CurrentRow != null)
			{
				dtgCadastro.CurrentCell = dtgCadastro.CurrentRow.Cells[0];
			}
			dtgCadastro.DataSource = null;
			abrirIndicadores();
		}

		private void tmrFecha_Tick(System.Object sender, System.EventArgs e)
		{
			tmrFecha.Enabled = false;
			Close();
		}

		public void Finalizar()
		{
			tmrFinalizar.Enabled = true;
		}

		private void tmrFinalizar_Tick(System.Object sender, System.EventArgs e)
		{
			int i = 0;

			for (i = 0; i < lOFrmPesoNet.Length; i++)
			{
				try
				{
					Interaction.SaveSetting(Application.ProductName, lOFrmPesoNet[i].Codigo, "Top", lOFrmPesoNet[i].TopSalvo.ToString());
					Interaction.SaveSetting(Application.ProductName, lOFrmPesoNet[i].Codigo, "Left", lOFrmPesoNet[i].LeftSalvo.ToString());
					lOFrmPesoNet[i].encerrar();
				}
				catch (Exception ex)
				{
				}
			}
			oNotifyIcon.Visible = false;
			Environment.Exit(1);
		}

		private void FecharToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Finalizar();
		}

		private void oNotifyIcon_DoubleClick(System.Object sender, System.EventArgs e)
		{
			MostrarTodos();
		}
		private void frmIndicadores_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.M & e.Control)
			{
				MostrarTodos();
			}
		}

		private void oNotifyIcon_BalloonTipClicked(System.Object sender, System.EventArgs e)
		{
			MostrarTodos();
		}

		private void frmIndicadores_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				rscmdIndicadores.Close();
			}
			catch (Exception ex)
			{

			}
		}

		private DigitalScaleNet.Indicador[] listaDeIndicadores;
		private string lstrArquivoPrintScreen;
		private bool lBlnHouveAlteracao;

		private void dtgCadastro_DataError(System.Object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
		}

		public string getNumeroDeSerie(int index)
		{
			return lOFrmPesoNet[index].NumeroDeSerie;
		}
	}

}
