/*
 * Edits one row of a configuracoes table, keyed by a numeric code, through a WinForms dialog
 * covering TCP output, two serial outputs, printing options, enabled buttons, a text-file export
 * and the UI language. The constructor stores the code, display name, settings-file path, scale
 * object and indicators form. Load builds the ProgramData folder path, sets localized captions,
 * fills the option lists whose indices are what gets stored, creates the export dialog, and then
 * reads the row through a DAO built on DataConnection. Saving checks the port fields, writes the
 * language to an ini file, writes the row back, captures a screenshot that is logged on the scale
 * object, and closes. ImportarDadosAntigos copies values from the settings file into the controls,
 * saves them, and deletes the file after a successful save.
 */
namespace PesoNet
{
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.IO;
	using System.IO.Ports;
	using System.Media;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	[DesignerGenerated]
	public class frmConfiguracao : Form
	{
		private IContainer components;
		internal GroupBox grpTcp;
		internal CheckBox chkTransmiteTcp;
		internal TextBox txtPortaTcp;
		internal GroupBox grpTransmissaoTcp;
		internal Label lblIpRemoto;
		internal TextBox txtIpRemoto;
		internal Label lblPortaTcp;
		internal GroupBox grpSerial;
		internal GroupBox grpSaida1;
		internal Label lblPortaCom;
		internal CheckBox chkTransmiteSerial;
		internal GroupBox grpImprime;
		internal CheckBox chkImprime;
		internal Label lblDataBits;
		internal Label lblParidade;
		internal Label lblBaudRate;
		internal Label lblStopBits;
		internal ComboBox cmbFormatoSerial;
		internal Label lblFormatoSerial;
		internal ComboBox cmbStopBits;
		internal ComboBox cmbParidade;
		internal ComboBox cmbDataBits;
		internal ComboBox cmbBaudRate;
		internal ComboBox cmbPortaCom;
		internal GroupBox grpImprimeRw;
		internal RadioButton optDireto;
		internal GroupBox grpImprimeRd;
		internal ComboBox cmbImpressora;
		internal Label Label15;
		internal RadioButton optWindows;
		internal Label Label21;
		internal PrintDocument oPrintDocument;
		internal Label lblDefaultPrinter;
		internal SerialPort oSerialPort;
		internal Button btnVoltar;
		internal Button btnSalvar;
		internal ComboBox cmbFormatoTCp;
		internal Label lblFormatoTCp;
		internal ComboBox cmbCopias;
		internal Label Label6;
		internal ComboBox cmbPortaComImp;
		internal Label Label5;
		internal ComboBox cmbStopBitsImp;
		internal ComboBox cmbParidadeImp;
		internal Label Label14;
		internal Label Label16;
		internal Label Label12;
		internal ComboBox cmbBaudRateImp;
		internal ComboBox cmbDataBitsImp;
		internal Label Label13;
		internal GroupBox GroupBox2;
		internal RadioButton optImpAuto;
		internal RadioButton optImpDemanda;
		internal GroupBox grpBotoes;
		internal CheckBox chkHabilitaZero;
		internal CheckBox chkHabilitaTara;
		internal GroupBox grpSaida2;
		internal ComboBox cmbPortaCom2;
		internal ComboBox cmbFormatoSerial2;
		internal Label lblFormatoSerial2;
		internal ComboBox cmbStopBits2;
		internal Label lblBaudRate2;
		internal ComboBox cmbParidade2;
		internal ComboBox cmbBaudRate2;
		internal ComboBox cmbDataBits2;
		internal Label lblStopBits2;
		internal Label lblDataBits2;
		internal Label lblParidade2;
		internal Label lblPortaCom2;
		internal CheckBox chkTransmiteSerial2;
		internal CheckBox chkHabilitaFechar;
		internal Button btnIndicadores;
		internal GroupBox grpIdioma;
		internal ComboBox cmbIdioma;
		internal ToolTip ToolTip1;
		internal Label lblIpLocal;
		internal Button btnArquivoTexto;
		/// <summary>
		/// Path of a settings file given to the constructor. ImportarDadosAntigos reads it with
		/// clsSettings and deletes it once SalvarConfiguracao succeeds.
		/// </summary>
		private string lStrArquivoUSer;
		/// <summary>
		/// Receives this form through exibir when btnIndicadores is clicked. It stays null with the
		/// parameterless constructor.
		/// </summary>
		private frmIndicadores lOfrIndicadores;
		/// <summary>
		/// Built in carregarConfiguracao from cnnSettings and reused by SalvarConfiguracao, which
		/// reopens the same row. It is null until Load has run, or if building it threw.
		/// </summary>
		private ConfiguracoesDao rscmdConfiguracoes;
		private IDbConnection cnnSettings;
		/// <summary>
		/// Supplies PastaProgramData, NomeBal and NumeroDeSerie for the screenshot, and records the
		/// ConfigUser event after a save. It stays null with the parameterless constructor.
		/// </summary>
		private DigitalScaleNet.DigitalScaleNet lBal;
		/// <summary>
		/// Created in Load and kept for the life of this form. Its checkbox, combo and text box
		/// hold the three export settings that are loaded and saved with the row.
		/// </summary>
		private frmArquivoTexto lFrmArquivoTexto;
		/// <summary>
		/// Folder prefix ending in a backslash, filled in Load. The peso.txt default path and the
		/// Pesonet.ini path are both built on it.
		/// </summary>
		private string lStrProgramData;
		/// <summary>
		/// Key of the row that is read and saved. It is parsed with long.Parse for every query, so
		/// it must be a whole number. The parameterless constructor leaves it at "1".
		/// </summary>
		private string lStrCodigo = "1";
		/// <summary>
		/// Used only to build the window title in the constructor.
		/// </summary>
		private string lStrNome = "";
		/// <summary>
		/// One key filter shared by the three KeyPress handlers for the port fields.
		/// </summary>
		private DigitalScaleNet.WTDigitar oWtDigitar = new DigitalScaleNet.WTDigitar();

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose sits in finally so that it runs even if disposing the components
			// throws. The serial port and tooltip were created with components, so they are
			// released with it.
			try
			{
				// When disposing is false, only base.Dispose runs and the managed components are
				// left alone, as in the standard dispose pattern.
				if (disposing && (this.components != null))
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The connection must be set before the form loads, because carregarConfiguracao builds
		/// the DAO from it.
		/// </summary>
		public IDbConnection DataConnection
		{
			get
			{
				return this.cnnSettings;
			}
			set
			{
				this.cnnSettings = value;
			}
		}

		/// <summary>
		/// Used without arguments, the form keeps code "1", an empty name and the designer title.
		/// lBal and lOfrIndicadores stay null, but btnSalvar and btnIndicadores dereference them.
		/// </summary>
		public frmConfiguracao()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Only the title is computed here. The other arguments are stored for later use by Load,
		/// save and the indicators button.
		/// </summary>
		public frmConfiguracao(string aStrCodigo, string aStrNome, frmIndicadores aFrIndicadores, string aStrArquivoUser, DigitalScaleNet.DigitalScaleNet aBal)
		{
			this.InitializeComponent();
			this.lStrCodigo = aStrCodigo;
			this.lStrNome = aStrNome;
			// The title is reset first, so the suffix below is appended to a fixed "PesoNet" and
			// not to the resource text.
			this.Text = "PesoNet";
			// The suffix is added unless the code is "0" and the name is empty. With code "3" and
			// name "Sala", the title becomes "PesoNet (<String126> 3-Sala)". With an empty name,
			// the dash and name are left out.
			if ((this.lStrCodigo != "0") || !string.IsNullOrEmpty(this.lStrNome))
			{
				this.Text = this.Text + " (" + AppStrings.Strings.String126 + " " + this.lStrCodigo;
				if (!string.IsNullOrEmpty(this.lStrNome))
				{
					this.Text = this.Text + "-" + this.lStrNome;
				}
				this.Text = this.Text + ")";
			}
			// Only the file path is stored. Nothing is read from the file until
			// ImportarDadosAntigos runs.
			this.lStrArquivoUSer = aStrArquivoUser;
			this.lBal = aBal;
			this.lOfrIndicadores = aFrIndicadores;
		}

		private void btnArquivoTexto_Click(object sender, EventArgs e)
		{
			// lFrmArquivoTexto is created in Load. Clicking before Load has run would find it
			// null. Cancel puts back the values it had, so saving the settings keeps them.
			bool lBlnCriar = this.lFrmArquivoTexto.chkCriarArquivoTexto.Checked;
			int lIntForma = this.lFrmArquivoTexto.cmbFormaDeAtualizacao.SelectedIndex;
			string lStrArquivo = this.lFrmArquivoTexto.txtArquivo.Text;
			// The dialog is modal and reused on every click. Nothing goes to the database here:
			// the kept values reach the row only when btnSalvar runs SalvarConfiguracao.
			if (this.lFrmArquivoTexto.ShowDialog() != DialogResult.OK)
			{
				this.lFrmArquivoTexto.chkCriarArquivoTexto.Checked = lBlnCriar;
				this.lFrmArquivoTexto.cmbFormaDeAtualizacao.SelectedIndex = lIntForma;
				this.lFrmArquivoTexto.txtArquivo.Text = lStrArquivo;
			}
		}

		private void btnIndicadores_Click(object sender, EventArgs e)
		{
			// The form hands itself to exibir and then closes right away.
			this.lOfrIndicadores.exibir(this);
			base.Close();
		}

		private void btnSalvar_Click(object sender, EventArgs e)
		{
			// The language is written before validation runs. It is saved even when a check below
			// fails and the window stays open.
			this.SalvaIdioma();
			// Checks run in order, and only the first failing one is reported and focused. Nothing
			// is saved until all of them pass.
			if (this.chkTransmiteTcp.Checked && !Simulate.IsNumeric(this.txtPortaTcp.Text))
			{
				MessageBox.Show(AppStrings.Strings.String89, Application.ProductName, MessageBoxButtons.OK);
				this.txtPortaTcp.Select();
			}
			else if (this.chkTransmiteSerial.Checked && !Simulate.IsNumeric(this.cmbPortaCom.Text))
			{
				MessageBox.Show(AppStrings.Strings.String88, Application.ProductName, MessageBoxButtons.OK);
				this.cmbPortaCom.Select();
			}
			else if ((this.chkImprime.Checked && this.optDireto.Checked) && !Simulate.IsNumeric(this.cmbPortaComImp.Text))
			{
				MessageBox.Show(AppStrings.Strings.String88, Application.ProductName, MessageBoxButtons.OK);
				this.cmbPortaComImp.Select();
			}
			else
			{
				// The wait cursor covers both the database write and the screenshot, and it is put
				// back on the failure path as well.
				this.Cursor = Cursors.WaitCursor;
				if (!this.SalvarConfiguracao())
				{
					this.Cursor = Cursors.Default;
					return;
				}
				// The screenshot is taken after saving and before Close, while the window is still
				// shown with the values that were saved. The file path is then logged as a
				// ConfigUser event.
				string aStrArquivo = new DigitalScaleNet.Funcoes().salvaPrintDaTela(this, this.lBal.PastaProgramData, this.lBal.NomeBal, this.lBal.NumeroDeSerie, "ConfigUsuario");
				this.lBal.registraCalibracao(DigitalScaleNet.clsDigitalScale.TipoEvento.ConfigUser, aStrArquivo);
				this.Cursor = Cursors.Default;
				base.Close();
			}
		}

		/// <summary>
		/// btnVoltar is also the form's CancelButton with DialogResult.Cancel, so pressing Esc
		/// closes the form the same way, without saving anything.
		/// </summary>
		private void btnVoltar_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Overwrites the resource-based captions with AppStrings texts at run time. Both serial
		/// outputs share the same label strings and differ only by the " 1" or " 2" suffix appended
		/// to their group and checkbox captions.
		/// </summary>
		private void carregaTitulos()
		{
			this.grpTcp.Text = AppStrings.Strings.String118;
			this.chkTransmiteTcp.Text = AppStrings.Strings.String150;
			this.lblPortaTcp.Text = AppStrings.Strings.String86;
			this.lblIpRemoto.Text = AppStrings.Strings.String151;
			this.lblFormatoTCp.Text = AppStrings.Strings.String54;
			this.grpSerial.Text = AppStrings.Strings.String119;
			this.chkTransmiteSerial.Text = AppStrings.Strings.String56 + " 1";
			this.grpSaida1.Text = AppStrings.Strings.String152 + " 1";
			this.lblPortaCom.Text = AppStrings.Strings.String87;
			this.lblBaudRate.Text = AppStrings.Strings.String16;
			this.lblDataBits.Text = AppStrings.Strings.String33;
			this.lblParidade.Text = AppStrings.Strings.String77;
			this.lblStopBits.Text = AppStrings.Strings.String17;
			this.lblFormatoSerial.Text = AppStrings.Strings.String54;
			this.chkTransmiteSerial2.Text = AppStrings.Strings.String56 + " 2";
			this.grpSaida2.Text = AppStrings.Strings.String152 + " 2";
			this.lblPortaCom2.Text = AppStrings.Strings.String87;
			this.lblBaudRate2.Text = AppStrings.Strings.String16;
			this.lblDataBits2.Text = AppStrings.Strings.String33;
			this.lblParidade2.Text = AppStrings.Strings.String77;
			this.lblStopBits2.Text = AppStrings.Strings.String17;
			this.lblFormatoSerial2.Text = AppStrings.Strings.String54;
			this.grpIdioma.Text = AppStrings.Strings.String153;
			this.grpBotoes.Text = AppStrings.Strings.String55;
			this.chkHabilitaTara.Text = AppStrings.Strings.String105;
			this.chkHabilitaZero.Text = AppStrings.Strings.String125;
			this.chkHabilitaFechar.Text = AppStrings.Strings.String51;
			this.btnIndicadores.Text = AppStrings.Strings.String154;
			this.btnSalvar.Text = AppStrings.Strings.String100;
			this.btnVoltar.Text = AppStrings.Strings.String122;
		}

		private void carregarConfiguracao()
		{
			// Default export path when the row has no local_arquivo_texto, for example
			// <CommonApplicationData>\<CompanyName>\<ProductName>\peso.txt. It depends on
			// lStrProgramData, so this must run after Load has set it.
			string path = this.lStrProgramData + "peso.txt";
			// erro.Acao is set before each step, so the exception handed to ExibeErro is paired
			// with the step that was running.
			Fncbase.ExibeErro erro = new Fncbase.ExibeErro(this.ProductName);
			try
			{
				erro.Acao = "Iniciando rscmdGeral";
				this.rscmdConfiguracoes = new ConfiguracoesDao(this.cnnSettings, clsBanco.ConnectionManager.TiposDeBanco.Sqlite);
			}
			catch (Exception exception)
			{
				// SetProjectError and ClearProjectError store and then clear the exception in the
				// Visual Basic runtime's Err state, so it does not remain set after the handler.
				ProjectData.SetProjectError(exception);
				erro.ExibeErro(exception);
				ProjectData.ClearProjectError();
			}
			// If building the DAO above failed, rscmdConfiguracoes is still null and this block
			// fails at once, silently.
			try
			{
				erro.Acao = AppStrings.Strings.ErroAbrindoATabela_ + "'Configuracoes'";
				// The code is parsed to long and back, so only a number goes into the query text.
				// A non-numeric code throws here, and the catch below leaves every control at its
				// earlier value.
				this.rscmdConfiguracoes.Open("SELECT * FROM configuracoes WHERE codigo = " + long.Parse(this.lStrCodigo).ToString());
				erro.Acao = AppStrings.Strings.ErroAbrindoATabela_ + "'Indicadores'";
				// The designer starts every Transmite box as checked, and the CheckedChanged
				// handlers are wired after that. So a group is only disabled when a loaded false
				// actually changes the box. A loaded true raises no event and leaves the group
				// enabled.
				this.chkTransmiteTcp.Checked = this.rscmdConfiguracoes.GetBoolean("TransmiteTcp", false);
				// The TCP port is kept as text, default "23", and the serial ports default to "0".
				// Neither is range-checked here.
				this.txtPortaTcp.Text = this.rscmdConfiguracoes.GetString("PortaTcp", "23");
				this.txtIpRemoto.Text = this.rscmdConfiguracoes.GetString("IpRemoto", "");
				this.cmbFormatoTCp.SelectedIndex = this.rscmdConfiguracoes.GetInt("FormatoTcp", 0);
				this.chkTransmiteSerial.Checked = this.rscmdConfiguracoes.GetBoolean("TransmiteSerial", false);
				this.cmbPortaCom.Text = this.rscmdConfiguracoes.GetString("PortaCom", "0");
				// The defaults are indices: BaudRate 4 is 9600, DataBits 1 is 8, Paridade 0 is
				// "none" and StopBits 0 is 1 stop bit.
				this.cmbBaudRate.SelectedIndex = this.rscmdConfiguracoes.GetInt("BaudRate", 4);
				this.cmbParidade.SelectedIndex = this.rscmdConfiguracoes.GetInt("Paridade", 0);
				this.cmbDataBits.SelectedIndex = this.rscmdConfiguracoes.GetInt("DataBits", 1);
				this.cmbStopBits.SelectedIndex = this.rscmdConfiguracoes.GetInt("StopBits", 0);
				this.cmbFormatoSerial.SelectedIndex = this.rscmdConfiguracoes.GetInt("FormatoSerial", 0);
				this.chkTransmiteSerial2.Checked = this.rscmdConfiguracoes.GetBoolean("TransmiteSerial2", false);
				this.cmbPortaCom2.Text = this.rscmdConfiguracoes.GetString("PortaCom2", "0");
				this.cmbBaudRate2.SelectedIndex = this.rscmdConfiguracoes.GetInt("BaudRate2", 4);
				this.cmbParidade2.SelectedIndex = this.rscmdConfiguracoes.GetInt("Paridade2", 0);
				this.cmbDataBits2.SelectedIndex = this.rscmdConfiguracoes.GetInt("DataBits2", 1);
				this.cmbStopBits2.SelectedIndex = this.rscmdConfiguracoes.GetInt("StopBits2", 0);
				this.cmbFormatoSerial2.SelectedIndex = this.rscmdConfiguracoes.GetInt("FormatoSerial2", 0);
				// The three button flags default to true when the column gives no value, while
				// every Transmite flag defaults to false.
				this.chkHabilitaTara.Checked = this.rscmdConfiguracoes.GetBoolean("HabilitaTara", true);
				this.chkHabilitaZero.Checked = this.rscmdConfiguracoes.GetBoolean("HabilitaZero", true);
				this.chkHabilitaFechar.Checked = this.rscmdConfiguracoes.GetBoolean("HabilitaFechar", true);
				// These three fields fill the export dialog's controls, which is why
				// lFrmArquivoTexto must exist before this method runs.
				this.lFrmArquivoTexto.chkCriarArquivoTexto.Checked = this.rscmdConfiguracoes.GetBoolean("criar_arquivo_texto", false);
				this.lFrmArquivoTexto.cmbFormaDeAtualizacao.SelectedIndex = this.rscmdConfiguracoes.GetInt("forma_atualizacao", 0);
				this.lFrmArquivoTexto.txtArquivo.Text = this.rscmdConfiguracoes.GetString("local_arquivo_texto", path);
			}
			catch (Exception exception2)
			{
				// No message is shown. Controls assigned before the failing line keep their loaded
				// values, and the rest keep their designer or earlier values. A later save then
				// writes whatever the controls hold.
				ProjectData.SetProjectError(exception2);
				ProjectData.ClearProjectError();
			}
		}

		private void chkImprime_CheckedChanged(object sender, EventArgs e)
		{
			// Disabling the group disables every control in it. Their values are still saved.
			this.grpImprime.Enabled = this.chkImprime.Checked;
		}

		/// <summary>
		/// Same pattern as the TCP and printer checkboxes: the output's group follows its checkbox,
		/// so its fields cannot be edited while it is off.
		/// </summary>
		private void chkTransmiteSerial_CheckedChanged(object sender, EventArgs e)
		{
			this.grpSaida1.Enabled = this.chkTransmiteSerial.Checked;
		}

		private void chkTransmiteSerial2_CheckedChanged(object sender, EventArgs e)
		{
			this.grpSaida2.Enabled = this.chkTransmiteSerial2.Checked;
		}

		private void chkTransmiteTcp_CheckedChanged(object sender, EventArgs e)
		{
			this.grpTransmissaoTcp.Enabled = this.chkTransmiteTcp.Checked;
		}

		/// <summary>
		/// The same filter also serves txtPortaTcp and cmbPortaComImp. These three controls are the
		/// only ones given a KeyPress handler in InitializeComponent.
		/// </summary>
		private void cmbPortaCom_KeyPress(object sender, KeyPressEventArgs e)
		{
			// TeclaNumerica returns false for a key that it does not accept. The beep is the only
			// feedback the user gets.
			if (!this.oWtDigitar.TeclaNumerica(e, true, this.cmbPortaCom))
			{
				SystemSounds.Beep.Play();
			}
		}

		private void txtPortaTcp_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!this.oWtDigitar.TeclaNumerica(e, true, this.txtPortaTcp))
			{
				SystemSounds.Beep.Play();
			}
		}

		private void cmbPortaCom_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void cmbPortaComImp_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!this.oWtDigitar.TeclaNumerica(e, true, this.cmbPortaComImp))
			{
				SystemSounds.Beep.Play();
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Builds the control tree and applies layout, text and tooltips through
		/// ComponentResourceManager. All event handlers are attached at the very end, after every
		/// property assignment, so the designer defaults such as Checked = true raise no handler.
		/// Hooking a handler earlier would run it during construction.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager manager = new ComponentResourceManager(typeof(frmConfiguracao));
			this.grpTcp = new GroupBox();
			this.grpTransmissaoTcp = new GroupBox();
			this.lblIpLocal = new Label();
			this.cmbFormatoTCp = new ComboBox();
			this.lblFormatoTCp = new Label();
			this.lblIpRemoto = new Label();
			this.txtIpRemoto = new TextBox();
			this.lblPortaTcp = new Label();
			this.txtPortaTcp = new TextBox();
			this.chkTransmiteTcp = new CheckBox();
			this.grpSerial = new GroupBox();
			this.chkTransmiteSerial2 = new CheckBox();
			this.grpSaida2 = new GroupBox();
			this.cmbPortaCom2 = new ComboBox();
			this.cmbFormatoSerial2 = new ComboBox();
			this.lblFormatoSerial2 = new Label();
			this.cmbStopBits2 = new ComboBox();
			this.lblBaudRate2 = new Label();
			this.cmbParidade2 = new ComboBox();
			this.cmbBaudRate2 = new ComboBox();
			this.cmbDataBits2 = new ComboBox();
			this.lblStopBits2 = new Label();
			this.lblDataBits2 = new Label();
			this.lblParidade2 = new Label();
			this.lblPortaCom2 = new Label();
			this.grpSaida1 = new GroupBox();
			this.cmbPortaCom = new ComboBox();
			this.cmbFormatoSerial = new ComboBox();
			this.lblFormatoSerial = new Label();
			this.cmbStopBits = new ComboBox();
			this.lblBaudRate = new Label();
			this.cmbParidade = new ComboBox();
			this.cmbBaudRate = new ComboBox();
			this.cmbDataBits = new ComboBox();
			this.lblStopBits = new Label();
			this.lblDataBits = new Label();
			this.lblParidade = new Label();
			this.lblPortaCom = new Label();
			this.chkTransmiteSerial = new CheckBox();
			this.grpImprime = new GroupBox();
			this.GroupBox2 = new GroupBox();
			this.optImpAuto = new RadioButton();
			this.optImpDemanda = new RadioButton();
			this.optDireto = new RadioButton();
			this.cmbCopias = new ComboBox();
			this.grpImprimeRd = new GroupBox();
			this.cmbStopBitsImp = new ComboBox();
			this.cmbParidadeImp = new ComboBox();
			this.Label14 = new Label();
			this.Label16 = new Label();
			this.Label12 = new Label();
			this.cmbBaudRateImp = new ComboBox();
			this.cmbDataBitsImp = new ComboBox();
			this.Label13 = new Label();
			this.cmbPortaComImp = new ComboBox();
			this.Label5 = new Label();
			this.Label15 = new Label();
			this.cmbImpressora = new ComboBox();
			this.optWindows = new RadioButton();
			this.Label21 = new Label();
			this.grpImprimeRw = new GroupBox();
			this.Label6 = new Label();
			this.lblDefaultPrinter = new Label();
			this.chkImprime = new CheckBox();
			this.oPrintDocument = new PrintDocument();
			this.oSerialPort = new SerialPort(this.components);
			this.btnVoltar = new Button();
			this.btnSalvar = new Button();
			this.grpBotoes = new GroupBox();
			this.chkHabilitaFechar = new CheckBox();
			this.chkHabilitaZero = new CheckBox();
			this.chkHabilitaTara = new CheckBox();
			this.btnIndicadores = new Button();
			this.grpIdioma = new GroupBox();
			this.cmbIdioma = new ComboBox();
			this.ToolTip1 = new ToolTip(this.components);
			this.btnArquivoTexto = new Button();
			this.grpTcp.SuspendLayout();
			this.grpTransmissaoTcp.SuspendLayout();
			this.grpSerial.SuspendLayout();
			this.grpSaida2.SuspendLayout();
			this.grpSaida1.SuspendLayout();
			this.grpImprime.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.grpImprimeRd.SuspendLayout();
			this.grpImprimeRw.SuspendLayout();
			this.grpBotoes.SuspendLayout();
			this.grpIdioma.SuspendLayout();
			this.SuspendLayout();
			manager.ApplyResources(this.grpTcp, "grpTcp");
			this.grpTcp.BackColor = Color.Transparent;
			this.grpTcp.BackgroundImage = null;
			this.grpTcp.Controls.Add(this.grpTransmissaoTcp);
			this.grpTcp.Controls.Add(this.chkTransmiteTcp);
			this.grpTcp.Name = "grpTcp";
			this.grpTcp.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpTcp, manager.GetString("grpTcp.ToolTip"));
			manager.ApplyResources(this.grpTransmissaoTcp, "grpTransmissaoTcp");
			this.grpTransmissaoTcp.BackgroundImage = null;
			this.grpTransmissaoTcp.Controls.Add(this.lblIpLocal);
			this.grpTransmissaoTcp.Controls.Add(this.cmbFormatoTCp);
			this.grpTransmissaoTcp.Controls.Add(this.lblFormatoTCp);
			this.grpTransmissaoTcp.Controls.Add(this.lblIpRemoto);
			this.grpTransmissaoTcp.Controls.Add(this.txtIpRemoto);
			this.grpTransmissaoTcp.Controls.Add(this.lblPortaTcp);
			this.grpTransmissaoTcp.Controls.Add(this.txtPortaTcp);
			this.grpTransmissaoTcp.Name = "grpTransmissaoTcp";
			this.grpTransmissaoTcp.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpTransmissaoTcp, manager.GetString("grpTransmissaoTcp.ToolTip"));
			this.lblIpLocal.BackColor = Color.Transparent;
			manager.ApplyResources(this.lblIpLocal, "lblIpLocal");
			this.lblIpLocal.ForeColor = Color.FromArgb(Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0xc0)));
			this.lblIpLocal.Name = "lblIpLocal";
			this.ToolTip1.SetToolTip(this.lblIpLocal, manager.GetString("lblIpLocal.ToolTip"));
			this.cmbFormatoTCp.AccessibleDescription = null;
			this.cmbFormatoTCp.AccessibleName = null;
			manager.ApplyResources(this.cmbFormatoTCp, "cmbFormatoTCp");
			this.cmbFormatoTCp.BackgroundImage = null;
			this.cmbFormatoTCp.FormattingEnabled = true;
			this.cmbFormatoTCp.Name = "cmbFormatoTCp";
			this.ToolTip1.SetToolTip(this.cmbFormatoTCp, manager.GetString("cmbFormatoTCp.ToolTip"));
			manager.ApplyResources(this.lblFormatoTCp, "lblFormatoTCp");
			this.lblFormatoTCp.Name = "lblFormatoTCp";
			this.ToolTip1.SetToolTip(this.lblFormatoTCp, manager.GetString("lblFormatoTCp.ToolTip"));
			manager.ApplyResources(this.lblIpRemoto, "lblIpRemoto");
			this.lblIpRemoto.Name = "lblIpRemoto";
			this.ToolTip1.SetToolTip(this.lblIpRemoto, manager.GetString("lblIpRemoto.ToolTip"));
			this.txtIpRemoto.AccessibleDescription = null;
			this.txtIpRemoto.AccessibleName = null;
			manager.ApplyResources(this.txtIpRemoto, "txtIpRemoto");
			this.txtIpRemoto.BackgroundImage = null;
			this.txtIpRemoto.Name = "txtIpRemoto";
			this.ToolTip1.SetToolTip(this.txtIpRemoto, manager.GetString("txtIpRemoto.ToolTip"));
			manager.ApplyResources(this.lblPortaTcp, "lblPortaTcp");
			this.lblPortaTcp.Name = "lblPortaTcp";
			this.ToolTip1.SetToolTip(this.lblPortaTcp, manager.GetString("lblPortaTcp.ToolTip"));
			this.txtPortaTcp.AccessibleDescription = null;
			this.txtPortaTcp.AccessibleName = null;
			manager.ApplyResources(this.txtPortaTcp, "txtPortaTcp");
			this.txtPortaTcp.BackgroundImage = null;
			this.txtPortaTcp.Name = "txtPortaTcp";
			this.ToolTip1.SetToolTip(this.txtPortaTcp, manager.GetString("txtPortaTcp.ToolTip"));
			manager.ApplyResources(this.chkTransmiteTcp, "chkTransmiteTcp");
			this.chkTransmiteTcp.BackgroundImage = null;
			this.chkTransmiteTcp.Checked = true;
			this.chkTransmiteTcp.CheckState = CheckState.Checked;
			this.chkTransmiteTcp.Name = "chkTransmiteTcp";
			this.ToolTip1.SetToolTip(this.chkTransmiteTcp, manager.GetString("chkTransmiteTcp.ToolTip"));
			this.chkTransmiteTcp.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.grpSerial, "grpSerial");
			this.grpSerial.BackColor = Color.Transparent;
			this.grpSerial.BackgroundImage = null;
			this.grpSerial.Controls.Add(this.chkTransmiteSerial2);
			this.grpSerial.Controls.Add(this.grpSaida2);
			this.grpSerial.Controls.Add(this.grpSaida1);
			this.grpSerial.Controls.Add(this.chkTransmiteSerial);
			this.grpSerial.Name = "grpSerial";
			this.grpSerial.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpSerial, manager.GetString("grpSerial.ToolTip"));
			manager.ApplyResources(this.chkTransmiteSerial2, "chkTransmiteSerial2");
			this.chkTransmiteSerial2.BackgroundImage = null;
			this.chkTransmiteSerial2.Checked = true;
			this.chkTransmiteSerial2.CheckState = CheckState.Checked;
			this.chkTransmiteSerial2.Name = "chkTransmiteSerial2";
			this.ToolTip1.SetToolTip(this.chkTransmiteSerial2, manager.GetString("chkTransmiteSerial2.ToolTip"));
			this.chkTransmiteSerial2.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.grpSaida2, "grpSaida2");
			this.grpSaida2.BackgroundImage = null;
			this.grpSaida2.Controls.Add(this.cmbPortaCom2);
			this.grpSaida2.Controls.Add(this.cmbFormatoSerial2);
			this.grpSaida2.Controls.Add(this.lblFormatoSerial2);
			this.grpSaida2.Controls.Add(this.cmbStopBits2);
			this.grpSaida2.Controls.Add(this.lblBaudRate2);
			this.grpSaida2.Controls.Add(this.cmbParidade2);
			this.grpSaida2.Controls.Add(this.cmbBaudRate2);
			this.grpSaida2.Controls.Add(this.cmbDataBits2);
			this.grpSaida2.Controls.Add(this.lblStopBits2);
			this.grpSaida2.Controls.Add(this.lblDataBits2);
			this.grpSaida2.Controls.Add(this.lblParidade2);
			this.grpSaida2.Controls.Add(this.lblPortaCom2);
			this.grpSaida2.Name = "grpSaida2";
			this.grpSaida2.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpSaida2, manager.GetString("grpSaida2.ToolTip"));
			this.cmbPortaCom2.AccessibleDescription = null;
			this.cmbPortaCom2.AccessibleName = null;
			manager.ApplyResources(this.cmbPortaCom2, "cmbPortaCom2");
			this.cmbPortaCom2.BackgroundImage = null;
			this.cmbPortaCom2.DropDownStyle = ComboBoxStyle.Simple;
			this.cmbPortaCom2.FormattingEnabled = true;
			this.cmbPortaCom2.Name = "cmbPortaCom2";
			this.ToolTip1.SetToolTip(this.cmbPortaCom2, manager.GetString("cmbPortaCom2.ToolTip"));
			this.cmbFormatoSerial2.AccessibleDescription = null;
			this.cmbFormatoSerial2.AccessibleName = null;
			manager.ApplyResources(this.cmbFormatoSerial2, "cmbFormatoSerial2");
			this.cmbFormatoSerial2.BackgroundImage = null;
			this.cmbFormatoSerial2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFormatoSerial2.FormattingEnabled = true;
			this.cmbFormatoSerial2.Name = "cmbFormatoSerial2";
			this.ToolTip1.SetToolTip(this.cmbFormatoSerial2, manager.GetString("cmbFormatoSerial2.ToolTip"));
			manager.ApplyResources(this.lblFormatoSerial2, "lblFormatoSerial2");
			this.lblFormatoSerial2.Name = "lblFormatoSerial2";
			this.ToolTip1.SetToolTip(this.lblFormatoSerial2, manager.GetString("lblFormatoSerial2.ToolTip"));
			this.cmbStopBits2.AccessibleDescription = null;
			this.cmbStopBits2.AccessibleName = null;
			manager.ApplyResources(this.cmbStopBits2, "cmbStopBits2");
			this.cmbStopBits2.BackgroundImage = null;
			this.cmbStopBits2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbStopBits2.FormattingEnabled = true;
			this.cmbStopBits2.Name = "cmbStopBits2";
			this.ToolTip1.SetToolTip(this.cmbStopBits2, manager.GetString("cmbStopBits2.ToolTip"));
			manager.ApplyResources(this.lblBaudRate2, "lblBaudRate2");
			this.lblBaudRate2.Name = "lblBaudRate2";
			this.ToolTip1.SetToolTip(this.lblBaudRate2, manager.GetString("lblBaudRate2.ToolTip"));
			this.cmbParidade2.AccessibleDescription = null;
			this.cmbParidade2.AccessibleName = null;
			manager.ApplyResources(this.cmbParidade2, "cmbParidade2");
			this.cmbParidade2.BackgroundImage = null;
			this.cmbParidade2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbParidade2.FormattingEnabled = true;
			this.cmbParidade2.Name = "cmbParidade2";
			this.ToolTip1.SetToolTip(this.cmbParidade2, manager.GetString("cmbParidade2.ToolTip"));
			this.cmbBaudRate2.AccessibleDescription = null;
			this.cmbBaudRate2.AccessibleName = null;
			manager.ApplyResources(this.cmbBaudRate2, "cmbBaudRate2");
			this.cmbBaudRate2.BackgroundImage = null;
			this.cmbBaudRate2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBaudRate2.FormattingEnabled = true;
			this.cmbBaudRate2.Name = "cmbBaudRate2";
			this.ToolTip1.SetToolTip(this.cmbBaudRate2, manager.GetString("cmbBaudRate2.ToolTip"));
			this.cmbDataBits2.AccessibleDescription = null;
			this.cmbDataBits2.AccessibleName = null;
			manager.ApplyResources(this.cmbDataBits2, "cmbDataBits2");
			this.cmbDataBits2.BackgroundImage = null;
			this.cmbDataBits2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbDataBits2.FormattingEnabled = true;
			this.cmbDataBits2.Name = "cmbDataBits2";
			this.ToolTip1.SetToolTip(this.cmbDataBits2, manager.GetString("cmbDataBits2.ToolTip"));
			manager.ApplyResources(this.lblStopBits2, "lblStopBits2");
			this.lblStopBits2.Name = "lblStopBits2";
			this.ToolTip1.SetToolTip(this.lblStopBits2, manager.GetString("lblStopBits2.ToolTip"));
			manager.ApplyResources(this.lblDataBits2, "lblDataBits2");
			this.lblDataBits2.Name = "lblDataBits2";
			this.ToolTip1.SetToolTip(this.lblDataBits2, manager.GetString("lblDataBits2.ToolTip"));
			manager.ApplyResources(this.lblParidade2, "lblParidade2");
			this.lblParidade2.Name = "lblParidade2";
			this.ToolTip1.SetToolTip(this.lblParidade2, manager.GetString("lblParidade2.ToolTip"));
			manager.ApplyResources(this.lblPortaCom2, "lblPortaCom2");
			this.lblPortaCom2.Name = "lblPortaCom2";
			this.ToolTip1.SetToolTip(this.lblPortaCom2, manager.GetString("lblPortaCom2.ToolTip"));
			manager.ApplyResources(this.grpSaida1, "grpSaida1");
			this.grpSaida1.BackgroundImage = null;
			this.grpSaida1.Controls.Add(this.cmbPortaCom);
			this.grpSaida1.Controls.Add(this.cmbFormatoSerial);
			this.grpSaida1.Controls.Add(this.lblFormatoSerial);
			this.grpSaida1.Controls.Add(this.cmbStopBits);
			this.grpSaida1.Controls.Add(this.lblBaudRate);
			this.grpSaida1.Controls.Add(this.cmbParidade);
			this.grpSaida1.Controls.Add(this.cmbBaudRate);
			this.grpSaida1.Controls.Add(this.cmbDataBits);
			this.grpSaida1.Controls.Add(this.lblStopBits);
			this.grpSaida1.Controls.Add(this.lblDataBits);
			this.grpSaida1.Controls.Add(this.lblParidade);
			this.grpSaida1.Controls.Add(this.lblPortaCom);
			this.grpSaida1.Name = "grpSaida1";
			this.grpSaida1.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpSaida1, manager.GetString("grpSaida1.ToolTip"));
			this.cmbPortaCom.AccessibleDescription = null;
			this.cmbPortaCom.AccessibleName = null;
			manager.ApplyResources(this.cmbPortaCom, "cmbPortaCom");
			this.cmbPortaCom.BackgroundImage = null;
			this.cmbPortaCom.DropDownStyle = ComboBoxStyle.Simple;
			this.cmbPortaCom.FormattingEnabled = true;
			this.cmbPortaCom.Name = "cmbPortaCom";
			this.ToolTip1.SetToolTip(this.cmbPortaCom, manager.GetString("cmbPortaCom.ToolTip"));
			this.cmbFormatoSerial.AccessibleDescription = null;
			this.cmbFormatoSerial.AccessibleName = null;
			manager.ApplyResources(this.cmbFormatoSerial, "cmbFormatoSerial");
			this.cmbFormatoSerial.BackgroundImage = null;
			this.cmbFormatoSerial.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFormatoSerial.FormattingEnabled = true;
			this.cmbFormatoSerial.Name = "cmbFormatoSerial";
			this.ToolTip1.SetToolTip(this.cmbFormatoSerial, manager.GetString("cmbFormatoSerial.ToolTip"));
			manager.ApplyResources(this.lblFormatoSerial, "lblFormatoSerial");
			this.lblFormatoSerial.Name = "lblFormatoSerial";
			this.ToolTip1.SetToolTip(this.lblFormatoSerial, manager.GetString("lblFormatoSerial.ToolTip"));
			this.cmbStopBits.AccessibleDescription = null;
			this.cmbStopBits.AccessibleName = null;
			manager.ApplyResources(this.cmbStopBits, "cmbStopBits");
			this.cmbStopBits.BackgroundImage = null;
			this.cmbStopBits.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbStopBits.FormattingEnabled = true;
			this.cmbStopBits.Name = "cmbStopBits";
			this.ToolTip1.SetToolTip(this.cmbStopBits, manager.GetString("cmbStopBits.ToolTip"));
			manager.ApplyResources(this.lblBaudRate, "lblBaudRate");
			this.lblBaudRate.Name = "lblBaudRate";
			this.ToolTip1.SetToolTip(this.lblBaudRate, manager.GetString("lblBaudRate.ToolTip"));
			this.cmbParidade.AccessibleDescription = null;
			this.cmbParidade.AccessibleName = null;
			manager.ApplyResources(this.cmbParidade, "cmbParidade");
			this.cmbParidade.BackgroundImage = null;
			this.cmbParidade.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbParidade.FormattingEnabled = true;
			this.cmbParidade.Name = "cmbParidade";
			this.ToolTip1.SetToolTip(this.cmbParidade, manager.GetString("cmbParidade.ToolTip"));
			this.cmbBaudRate.AccessibleDescription = null;
			this.cmbBaudRate.AccessibleName = null;
			manager.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
			this.cmbBaudRate.BackgroundImage = null;
			this.cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBaudRate.FormattingEnabled = true;
			this.cmbBaudRate.Name = "cmbBaudRate";
			this.ToolTip1.SetToolTip(this.cmbBaudRate, manager.GetString("cmbBaudRate.ToolTip"));
			this.cmbDataBits.AccessibleDescription = null;
			this.cmbDataBits.AccessibleName = null;
			manager.ApplyResources(this.cmbDataBits, "cmbDataBits");
			this.cmbDataBits.BackgroundImage = null;
			this.cmbDataBits.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbDataBits.FormattingEnabled = true;
			this.cmbDataBits.Name = "cmbDataBits";
			this.ToolTip1.SetToolTip(this.cmbDataBits, manager.GetString("cmbDataBits.ToolTip"));
			manager.ApplyResources(this.lblStopBits, "lblStopBits");
			this.lblStopBits.Name = "lblStopBits";
			this.ToolTip1.SetToolTip(this.lblStopBits, manager.GetString("lblStopBits.ToolTip"));
			manager.ApplyResources(this.lblDataBits, "lblDataBits");
			this.lblDataBits.Name = "lblDataBits";
			this.ToolTip1.SetToolTip(this.lblDataBits, manager.GetString("lblDataBits.ToolTip"));
			manager.ApplyResources(this.lblParidade, "lblParidade");
			this.lblParidade.Name = "lblParidade";
			this.ToolTip1.SetToolTip(this.lblParidade, manager.GetString("lblParidade.ToolTip"));
			manager.ApplyResources(this.lblPortaCom, "lblPortaCom");
			this.lblPortaCom.Name = "lblPortaCom";
			this.ToolTip1.SetToolTip(this.lblPortaCom, manager.GetString("lblPortaCom.ToolTip"));
			manager.ApplyResources(this.chkTransmiteSerial, "chkTransmiteSerial");
			this.chkTransmiteSerial.BackgroundImage = null;
			this.chkTransmiteSerial.Checked = true;
			this.chkTransmiteSerial.CheckState = CheckState.Checked;
			this.chkTransmiteSerial.Name = "chkTransmiteSerial";
			this.ToolTip1.SetToolTip(this.chkTransmiteSerial, manager.GetString("chkTransmiteSerial.ToolTip"));
			this.chkTransmiteSerial.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.grpImprime, "grpImprime");
			this.grpImprime.BackColor = Color.Transparent;
			this.grpImprime.BackgroundImage = null;
			this.grpImprime.Controls.Add(this.GroupBox2);
			this.grpImprime.Controls.Add(this.optDireto);
			this.grpImprime.Controls.Add(this.cmbCopias);
			this.grpImprime.Controls.Add(this.grpImprimeRd);
			this.grpImprime.Controls.Add(this.optWindows);
			this.grpImprime.Controls.Add(this.Label21);
			this.grpImprime.Controls.Add(this.grpImprimeRw);
			this.grpImprime.Name = "grpImprime";
			this.grpImprime.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpImprime, manager.GetString("grpImprime.ToolTip"));
			manager.ApplyResources(this.GroupBox2, "GroupBox2");
			this.GroupBox2.BackgroundImage = null;
			this.GroupBox2.Controls.Add(this.optImpAuto);
			this.GroupBox2.Controls.Add(this.optImpDemanda);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.TabStop = false;
			this.ToolTip1.SetToolTip(this.GroupBox2, manager.GetString("GroupBox2.ToolTip"));
			manager.ApplyResources(this.optImpAuto, "optImpAuto");
			this.optImpAuto.BackgroundImage = null;
			this.optImpAuto.Name = "optImpAuto";
			this.ToolTip1.SetToolTip(this.optImpAuto, manager.GetString("optImpAuto.ToolTip"));
			this.optImpAuto.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.optImpDemanda, "optImpDemanda");
			this.optImpDemanda.BackgroundImage = null;
			this.optImpDemanda.Name = "optImpDemanda";
			this.ToolTip1.SetToolTip(this.optImpDemanda, manager.GetString("optImpDemanda.ToolTip"));
			this.optImpDemanda.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.optDireto, "optDireto");
			this.optDireto.BackgroundImage = null;
			this.optDireto.Name = "optDireto";
			this.optDireto.TabStop = true;
			this.ToolTip1.SetToolTip(this.optDireto, manager.GetString("optDireto.ToolTip"));
			this.optDireto.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.cmbCopias, "cmbCopias");
			this.cmbCopias.BackgroundImage = null;
			this.cmbCopias.FormattingEnabled = true;
			this.cmbCopias.Name = "cmbCopias";
			this.ToolTip1.SetToolTip(this.cmbCopias, manager.GetString("cmbCopias.ToolTip"));
			manager.ApplyResources(this.grpImprimeRd, "grpImprimeRd");
			this.grpImprimeRd.BackgroundImage = null;
			this.grpImprimeRd.Controls.Add(this.cmbStopBitsImp);
			this.grpImprimeRd.Controls.Add(this.cmbParidadeImp);
			this.grpImprimeRd.Controls.Add(this.Label14);
			this.grpImprimeRd.Controls.Add(this.Label16);
			this.grpImprimeRd.Controls.Add(this.Label12);
			this.grpImprimeRd.Controls.Add(this.cmbBaudRateImp);
			this.grpImprimeRd.Controls.Add(this.cmbDataBitsImp);
			this.grpImprimeRd.Controls.Add(this.Label13);
			this.grpImprimeRd.Controls.Add(this.cmbPortaComImp);
			this.grpImprimeRd.Controls.Add(this.Label5);
			this.grpImprimeRd.Controls.Add(this.Label15);
			this.grpImprimeRd.Controls.Add(this.cmbImpressora);
			this.grpImprimeRd.Name = "grpImprimeRd";
			this.grpImprimeRd.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpImprimeRd, manager.GetString("grpImprimeRd.ToolTip"));
			this.cmbStopBitsImp.AccessibleDescription = null;
			this.cmbStopBitsImp.AccessibleName = null;
			manager.ApplyResources(this.cmbStopBitsImp, "cmbStopBitsImp");
			this.cmbStopBitsImp.BackgroundImage = null;
			this.cmbStopBitsImp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbStopBitsImp.FormattingEnabled = true;
			this.cmbStopBitsImp.Name = "cmbStopBitsImp";
			this.ToolTip1.SetToolTip(this.cmbStopBitsImp, manager.GetString("cmbStopBitsImp.ToolTip"));
			this.cmbParidadeImp.AccessibleDescription = null;
			this.cmbParidadeImp.AccessibleName = null;
			manager.ApplyResources(this.cmbParidadeImp, "cmbParidadeImp");
			this.cmbParidadeImp.BackgroundImage = null;
			this.cmbParidadeImp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbParidadeImp.FormattingEnabled = true;
			this.cmbParidadeImp.Name = "cmbParidadeImp";
			this.ToolTip1.SetToolTip(this.cmbParidadeImp, manager.GetString("cmbParidadeImp.ToolTip"));
			manager.ApplyResources(this.Label14, "Label14");
			this.Label14.Name = "Label14";
			this.ToolTip1.SetToolTip(this.Label14, manager.GetString("Label14.ToolTip"));
			manager.ApplyResources(this.Label16, "Label16");
			this.Label16.Name = "Label16";
			this.ToolTip1.SetToolTip(this.Label16, manager.GetString("Label16.ToolTip"));
			manager.ApplyResources(this.Label12, "Label12");
			this.Label12.Name = "Label12";
			this.ToolTip1.SetToolTip(this.Label12, manager.GetString("Label12.ToolTip"));
			this.cmbBaudRateImp.AccessibleDescription = null;
			this.cmbBaudRateImp.AccessibleName = null;
			manager.ApplyResources(this.cmbBaudRateImp, "cmbBaudRateImp");
			this.cmbBaudRateImp.BackgroundImage = null;
			this.cmbBaudRateImp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBaudRateImp.FormattingEnabled = true;
			this.cmbBaudRateImp.Name = "cmbBaudRateImp";
			this.ToolTip1.SetToolTip(this.cmbBaudRateImp, manager.GetString("cmbBaudRateImp.ToolTip"));
			this.cmbDataBitsImp.AccessibleDescription = null;
			this.cmbDataBitsImp.AccessibleName = null;
			manager.ApplyResources(this.cmbDataBitsImp, "cmbDataBitsImp");
			this.cmbDataBitsImp.BackgroundImage = null;
			this.cmbDataBitsImp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbDataBitsImp.FormattingEnabled = true;
			this.cmbDataBitsImp.Name = "cmbDataBitsImp";
			this.ToolTip1.SetToolTip(this.cmbDataBitsImp, manager.GetString("cmbDataBitsImp.ToolTip"));
			manager.ApplyResources(this.Label13, "Label13");
			this.Label13.Name = "Label13";
			this.ToolTip1.SetToolTip(this.Label13, manager.GetString("Label13.ToolTip"));
			this.cmbPortaComImp.AccessibleDescription = null;
			this.cmbPortaComImp.AccessibleName = null;
			manager.ApplyResources(this.cmbPortaComImp, "cmbPortaComImp");
			this.cmbPortaComImp.BackgroundImage = null;
			this.cmbPortaComImp.FormattingEnabled = true;
			this.cmbPortaComImp.Name = "cmbPortaComImp";
			this.ToolTip1.SetToolTip(this.cmbPortaComImp, manager.GetString("cmbPortaComImp.ToolTip"));
			manager.ApplyResources(this.Label5, "Label5");
			this.Label5.Name = "Label5";
			this.ToolTip1.SetToolTip(this.Label5, manager.GetString("Label5.ToolTip"));
			manager.ApplyResources(this.Label15, "Label15");
			this.Label15.Name = "Label15";
			this.ToolTip1.SetToolTip(this.Label15, manager.GetString("Label15.ToolTip"));
			this.cmbImpressora.AccessibleDescription = null;
			this.cmbImpressora.AccessibleName = null;
			manager.ApplyResources(this.cmbImpressora, "cmbImpressora");
			this.cmbImpressora.BackgroundImage = null;
			this.cmbImpressora.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbImpressora.FormattingEnabled = true;
			this.cmbImpressora.Name = "cmbImpressora";
			this.ToolTip1.SetToolTip(this.cmbImpressora, manager.GetString("cmbImpressora.ToolTip"));
			manager.ApplyResources(this.optWindows, "optWindows");
			this.optWindows.BackgroundImage = null;
			this.optWindows.Name = "optWindows";
			this.optWindows.TabStop = true;
			this.ToolTip1.SetToolTip(this.optWindows, manager.GetString("optWindows.ToolTip"));
			this.optWindows.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.Label21, "Label21");
			this.Label21.Name = "Label21";
			this.ToolTip1.SetToolTip(this.Label21, manager.GetString("Label21.ToolTip"));
			manager.ApplyResources(this.grpImprimeRw, "grpImprimeRw");
			this.grpImprimeRw.BackgroundImage = null;
			this.grpImprimeRw.Controls.Add(this.Label6);
			this.grpImprimeRw.Controls.Add(this.lblDefaultPrinter);
			this.grpImprimeRw.Name = "grpImprimeRw";
			this.grpImprimeRw.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpImprimeRw, manager.GetString("grpImprimeRw.ToolTip"));
			manager.ApplyResources(this.Label6, "Label6");
			this.Label6.Name = "Label6";
			this.ToolTip1.SetToolTip(this.Label6, manager.GetString("Label6.ToolTip"));
			manager.ApplyResources(this.lblDefaultPrinter, "lblDefaultPrinter");
			this.lblDefaultPrinter.Name = "lblDefaultPrinter";
			this.ToolTip1.SetToolTip(this.lblDefaultPrinter, manager.GetString("lblDefaultPrinter.ToolTip"));
			manager.ApplyResources(this.chkImprime, "chkImprime");
			this.chkImprime.BackColor = Color.Transparent;
			this.chkImprime.BackgroundImage = null;
			this.chkImprime.Checked = true;
			this.chkImprime.CheckState = CheckState.Checked;
			this.chkImprime.Name = "chkImprime";
			this.ToolTip1.SetToolTip(this.chkImprime, manager.GetString("chkImprime.ToolTip"));
			this.chkImprime.UseVisualStyleBackColor = false;
			manager.ApplyResources(this.btnVoltar, "btnVoltar");
			this.btnVoltar.BackgroundImage = null;
			this.btnVoltar.DialogResult = DialogResult.Cancel;
			this.btnVoltar.Name = "btnVoltar";
			this.ToolTip1.SetToolTip(this.btnVoltar, manager.GetString("btnVoltar.ToolTip"));
			this.btnVoltar.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.btnSalvar, "btnSalvar");
			this.btnSalvar.BackgroundImage = null;
			this.btnSalvar.Name = "btnSalvar";
			this.ToolTip1.SetToolTip(this.btnSalvar, manager.GetString("btnSalvar.ToolTip"));
			this.btnSalvar.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.grpBotoes, "grpBotoes");
			this.grpBotoes.BackColor = Color.Transparent;
			this.grpBotoes.BackgroundImage = null;
			this.grpBotoes.Controls.Add(this.chkHabilitaFechar);
			this.grpBotoes.Controls.Add(this.chkHabilitaZero);
			this.grpBotoes.Controls.Add(this.chkHabilitaTara);
			this.grpBotoes.Name = "grpBotoes";
			this.grpBotoes.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpBotoes, manager.GetString("grpBotoes.ToolTip"));
			manager.ApplyResources(this.chkHabilitaFechar, "chkHabilitaFechar");
			this.chkHabilitaFechar.BackgroundImage = null;
			this.chkHabilitaFechar.Name = "chkHabilitaFechar";
			this.ToolTip1.SetToolTip(this.chkHabilitaFechar, manager.GetString("chkHabilitaFechar.ToolTip"));
			this.chkHabilitaFechar.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.chkHabilitaZero, "chkHabilitaZero");
			this.chkHabilitaZero.BackColor = Color.Transparent;
			this.chkHabilitaZero.BackgroundImage = null;
			this.chkHabilitaZero.Name = "chkHabilitaZero";
			this.ToolTip1.SetToolTip(this.chkHabilitaZero, manager.GetString("chkHabilitaZero.ToolTip"));
			this.chkHabilitaZero.UseVisualStyleBackColor = false;
			manager.ApplyResources(this.chkHabilitaTara, "chkHabilitaTara");
			this.chkHabilitaTara.BackgroundImage = null;
			this.chkHabilitaTara.Name = "chkHabilitaTara";
			this.ToolTip1.SetToolTip(this.chkHabilitaTara, manager.GetString("chkHabilitaTara.ToolTip"));
			this.chkHabilitaTara.UseVisualStyleBackColor = true;
			this.btnIndicadores.AccessibleDescription = null;
			this.btnIndicadores.AccessibleName = null;
			manager.ApplyResources(this.btnIndicadores, "btnIndicadores");
			this.btnIndicadores.BackgroundImage = null;
			this.btnIndicadores.Name = "btnIndicadores";
			this.ToolTip1.SetToolTip(this.btnIndicadores, manager.GetString("btnIndicadores.ToolTip"));
			this.btnIndicadores.UseVisualStyleBackColor = true;
			manager.ApplyResources(this.grpIdioma, "grpIdioma");
			this.grpIdioma.BackgroundImage = null;
			this.grpIdioma.Controls.Add(this.cmbIdioma);
			this.grpIdioma.Name = "grpIdioma";
			this.grpIdioma.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpIdioma, manager.GetString("grpIdioma.ToolTip"));
			this.cmbIdioma.AccessibleDescription = null;
			this.cmbIdioma.AccessibleName = null;
			manager.ApplyResources(this.cmbIdioma, "cmbIdioma");
			this.cmbIdioma.BackgroundImage = null;
			this.cmbIdioma.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbIdioma.FormattingEnabled = true;
			this.cmbIdioma.Name = "cmbIdioma";
			this.ToolTip1.SetToolTip(this.cmbIdioma, manager.GetString("cmbIdioma.ToolTip"));
			this.ToolTip1.ShowAlways = true;
			manager.ApplyResources(this.btnArquivoTexto, "btnArquivoTexto");
			this.btnArquivoTexto.BackgroundImage = null;
			this.btnArquivoTexto.Name = "btnArquivoTexto";
			this.ToolTip1.SetToolTip(this.btnArquivoTexto, manager.GetString("btnArquivoTexto.ToolTip"));
			this.btnArquivoTexto.UseVisualStyleBackColor = true;
			manager.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = null;
			base.CancelButton = this.btnVoltar;
			base.Controls.Add(this.btnArquivoTexto);
			base.Controls.Add(this.grpIdioma);
			base.Controls.Add(this.btnIndicadores);
			base.Controls.Add(this.grpBotoes);
			base.Controls.Add(this.btnSalvar);
			base.Controls.Add(this.grpImprime);
			base.Controls.Add(this.chkImprime);
			base.Controls.Add(this.btnVoltar);
			base.Controls.Add(this.grpSerial);
			base.Controls.Add(this.grpTcp);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmConfiguracao";
			this.ToolTip1.SetToolTip(this, manager.GetString("$this.ToolTip"));
			this.grpTcp.ResumeLayout(false);
			this.grpTcp.PerformLayout();
			this.grpTransmissaoTcp.ResumeLayout(false);
			this.grpTransmissaoTcp.PerformLayout();
			this.grpSerial.ResumeLayout(false);
			this.grpSerial.PerformLayout();
			this.grpSaida2.ResumeLayout(false);
			this.grpSaida2.PerformLayout();
			this.grpSaida1.ResumeLayout(false);
			this.grpSaida1.PerformLayout();
			this.grpImprime.ResumeLayout(false);
			this.grpImprime.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.grpImprimeRd.ResumeLayout(false);
			this.grpImprimeRd.PerformLayout();
			this.grpImprimeRw.ResumeLayout(false);
			this.grpImprimeRw.PerformLayout();
			this.grpBotoes.ResumeLayout(false);
			this.grpBotoes.PerformLayout();
			this.grpIdioma.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
			base.Load += new EventHandler(this.frmConfiguracao_Load);
			this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
			this.btnVoltar.Click += new EventHandler(this.btnVoltar_Click);
			this.chkTransmiteTcp.CheckedChanged += new EventHandler(this.chkTransmiteTcp_CheckedChanged);
			this.chkTransmiteSerial.CheckedChanged += new EventHandler(this.chkTransmiteSerial_CheckedChanged);
			this.chkTransmiteSerial2.CheckedChanged += new EventHandler(this.chkTransmiteSerial2_CheckedChanged);
			this.chkImprime.CheckedChanged += new EventHandler(this.chkImprime_CheckedChanged);
			this.cmbPortaCom.KeyPress += new KeyPressEventHandler(this.cmbPortaCom_KeyPress);
			this.txtPortaTcp.KeyPress += new KeyPressEventHandler(this.txtPortaTcp_KeyPress);
			this.cmbPortaComImp.KeyPress += new KeyPressEventHandler(this.cmbPortaComImp_KeyPress);
			this.cmbPortaCom.SelectedIndexChanged += new EventHandler(this.cmbPortaCom_SelectedIndexChanged);
			this.btnIndicadores.Click += new EventHandler(this.btnIndicadores_Click);
			this.btnArquivoTexto.Click += new EventHandler(this.btnArquivoTexto_Click);
		}

		/// <summary>
		/// Turns cmbIdioma's index into the two-letter code that SalvaIdioma writes, for example
		/// index 2 gives "es".
		/// </summary>
		private string IdiomaIndexToString(int aIntIndex)
		{
			switch (aIntIndex)
			{
				case 0:
					return "pt";

				case 1:
					return "en";

				case 2:
					return "es";
			}
			// Any other index, including -1 when nothing is selected, is saved as "pt". Indices
			// 0–2 must match the order of String140–String142 in cmbIdioma.
			return "pt";
		}

		/// <summary>
		/// Picks the list entry from the UI thread's culture through TwoLetterISOLanguageName. A
		/// "pt-BR" culture gives "pt", which is index 0; "fr-FR" falls through to index 1.
		/// </summary>
		private int IdiomaStringToIndex()
		{
			string currentLanguageCode = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
			if (currentLanguageCode == "pt")
			{
				return 0;
			}
			if (currentLanguageCode == "en")
			{
				return 1;
			}
			if (currentLanguageCode == "es")
			{
				return 2;
			}
			// Any culture other than pt, en or es shows English.
			return 1;
		}

		/// <summary>
		/// Needs Load to have filled the combo lists and created lFrmArquivoTexto first. The
		/// SelectedIndex assignments need items, and SalvarConfiguracao reads the export dialog's
		/// controls.
		/// </summary>
		private void ImportarDadosAntigos()
		{
			// With no file at that path, nothing is read or saved.
			if (File.Exists(this.lStrArquivoUSer))
			{
				// Each getParametro call is given a key, a default string and a value type. The
				// defaults mirror the ones carregarConfiguracao uses for the database row.
				DigitalScaleNet.clsSettings settings = new DigitalScaleNet.clsSettings(this.lStrArquivoUSer);
				try
				{
					this.chkTransmiteTcp.Checked = Convert.ToBoolean(settings.getParametro("TransmiteTcp", "0", DigitalScaleNet.clsSettings.TipoDado.BOOLEANO));
					this.cmbFormatoTCp.SelectedIndex = Convert.ToInt32(settings.getParametro("Formato", "0", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.txtPortaTcp.Text = settings.getParametro("PortaTcp", "23", DigitalScaleNet.clsSettings.TipoDado.INTEGER);
					this.txtIpRemoto.Text = settings.getParametro("IpRemoto", "", DigitalScaleNet.clsSettings.TipoDado.STRING);
					// This sets the same combo that Formato set above, so the FormatoTcp value
					// wins.
					this.cmbFormatoTCp.SelectedIndex = Convert.ToInt32(settings.getParametro("FormatoTcp", "0", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.chkTransmiteSerial.Checked = Convert.ToBoolean(settings.getParametro("TransmiteSerial", "0", DigitalScaleNet.clsSettings.TipoDado.BOOLEANO));
					this.cmbPortaCom.Text = settings.getParametro("PortaCom", "0", DigitalScaleNet.clsSettings.TipoDado.INTEGER);
					this.cmbBaudRate.SelectedIndex = Convert.ToInt32(settings.getParametro("BaudRate", "4", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.cmbParidade.SelectedIndex = Convert.ToInt32(settings.getParametro("Paridade", "0", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.cmbDataBits.SelectedIndex = Convert.ToInt32(settings.getParametro("DataBits", "1", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.cmbStopBits.SelectedIndex = Convert.ToInt32(settings.getParametro("StopBits", "0", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.cmbFormatoSerial.SelectedIndex = Convert.ToInt32(settings.getParametro("FormatoSerial", "0", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.chkTransmiteSerial2.Checked = Convert.ToBoolean(settings.getParametro("TransmiteSerial2", "0", DigitalScaleNet.clsSettings.TipoDado.BOOLEANO));
					this.cmbPortaCom2.Text = settings.getParametro("PortaCom2", "0", DigitalScaleNet.clsSettings.TipoDado.INTEGER);
					this.cmbBaudRate2.SelectedIndex = Convert.ToInt32(settings.getParametro("BaudRate2", "4", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.cmbParidade2.SelectedIndex = Convert.ToInt32(settings.getParametro("Paridade2", "0", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.cmbDataBits2.SelectedIndex = Convert.ToInt32(settings.getParametro("DataBits2", "1", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.cmbStopBits2.SelectedIndex = Convert.ToInt32(settings.getParametro("StopBits2", "0", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.cmbFormatoSerial2.SelectedIndex = Convert.ToInt32(settings.getParametro("FormatoSerial2", "0", DigitalScaleNet.clsSettings.TipoDado.INTEGER));
					this.chkHabilitaTara.Checked = Convert.ToBoolean(settings.getParametro("HabilitaTara", "1", DigitalScaleNet.clsSettings.TipoDado.BOOLEANO));
					this.chkHabilitaZero.Checked = Convert.ToBoolean(settings.getParametro("HabilitaZero", "1", DigitalScaleNet.clsSettings.TipoDado.BOOLEANO));
					this.chkHabilitaFechar.Checked = Convert.ToBoolean(settings.getParametro("HabilitaFechar", "1", DigitalScaleNet.clsSettings.TipoDado.BOOLEANO));
				}
				catch (Exception exception)
				{
					ProjectData.SetProjectError(exception);
					MessageBox.Show(exception.Message, Application.ProductName, MessageBoxButtons.OK);
					ProjectData.ClearProjectError();
				}
				// The old settings file is deleted only if the database save succeeds. After a
				// failed save the file remains, and the import can run again. A read error above
				// is shown, but the values read before it are still saved.
				if (this.SalvarConfiguracao())
				{
					File.Delete(this.lStrArquivoUSer);
				}
			}
		}

		private void frmConfiguracao_Load(object sender, EventArgs e)
		{
			// A trailing backslash is kept at each step, because file names such as "peso.txt" and
			// "Pesonet.ini" are appended directly. Anything that uses this path before Load runs
			// gets an empty prefix.
			this.lStrProgramData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\";
			this.lStrProgramData = this.lStrProgramData + Application.CompanyName + @"\";
			this.lStrProgramData = this.lStrProgramData + Application.ProductName + @"\";
			// Captions are set before any list is filled. carregaTitulos touches only Text
			// properties, so the order between the two does not matter for loading.
			this.carregaTitulos();
			int Index = 0;
			do
			{
				// Adds the values 1 to 11: the loop runs for Index 0 through 10.
				this.cmbCopias.Items.Add(Index + 1);
				Index++;
			}
			while (Index <= 10);
			this.cmbIdioma.Items.Add(AppStrings.Strings.String140);
			this.cmbIdioma.Items.Add(AppStrings.Strings.String141);
			this.cmbIdioma.Items.Add(AppStrings.Strings.String142);
			// Replaces the tooltip that InitializeComponent set for cmbIdioma from resources with
			// a localized string.
			this.ToolTip1.SetToolTip(this.cmbIdioma, AppStrings.Strings.String143);
			Index = 0;
			do
			{
				// Stored baud rates are list indices, so the order of items here is the stored
				// meaning. Indices 0–6 are 600·2^i, that is 600, 1200, 2400, 4800, 9600, 19200 and
				// 38400. The default index 4 gives 9600. Indices 7–9 are the three fixed values
				// added after the loop.
				this.cmbBaudRate.Items.Add(600.0 * Math.Pow(2.0, (double)Index));
				Index++;
			}
			while (Index <= 6);
			// The three fixed entries are ints, while the loop adds doubles. Only the position
			// matters for storage, because SelectedIndex is saved and not the value.
			this.cmbBaudRate.Items.Add(0xdb40);
			this.cmbBaudRate.Items.Add(0xe100);
			this.cmbBaudRate.Items.Add(0x1c200);
			// cmbBaudRate2 and cmbBaudRateImp get the same ten entries in the same order, so a
			// stored index means the same rate on every port.
			Index = 0;
			do
			{
				this.cmbBaudRate2.Items.Add(600.0 * Math.Pow(2.0, (double)Index));
				Index++;
			}
			while (Index <= 6);
			this.cmbBaudRate2.Items.Add(0xdb40);
			this.cmbBaudRate2.Items.Add(0xe100);
			this.cmbBaudRate2.Items.Add(0x1c200);
			Index = 0;
			do
			{
				this.cmbBaudRateImp.Items.Add(600.0 * Math.Pow(2.0, (double)Index));
				Index++;
			}
			while (Index <= 6);
			this.cmbBaudRateImp.Items.Add(0xdb40);
			this.cmbBaudRateImp.Items.Add(0xe100);
			this.cmbBaudRateImp.Items.Add(0x1c200);
			// Parity is stored by position, so 0 is none, 1 is odd and 2 is even, for both serial
			// outputs.
			this.cmbParidade.Items.Add("none");
			this.cmbParidade.Items.Add("odd");
			this.cmbParidade.Items.Add("even");
			this.cmbParidade2.Items.Add("none");
			this.cmbParidade2.Items.Add("odd");
			this.cmbParidade2.Items.Add("even");
			// Stored index 0 is 7 data bits and 1 is 8. Stop-bit index 0 is 1 and index 1 is 2.
			this.cmbDataBits.Items.Add(7);
			this.cmbDataBits.Items.Add(8);
			this.cmbDataBits2.Items.Add(7);
			this.cmbDataBits2.Items.Add(8);
			this.cmbDataBitsImp.Items.Add(7);
			this.cmbDataBitsImp.Items.Add(8);
			this.cmbStopBits.Items.Add(1);
			this.cmbStopBits.Items.Add(2);
			this.cmbStopBits2.Items.Add(1);
			this.cmbStopBits2.Items.Add(2);
			this.cmbStopBitsImp.Items.Add(1);
			this.cmbStopBitsImp.Items.Add(2);
			// All three format combos get the same 19 entries in the same order, so a stored
			// format index is 0 to 18. For example, FormatoSerial 6 selects "WT1000", and an index
			// of 19 or more throws when loaded.
			this.cmbFormatoSerial.Items.Add("WT21");
			this.cmbFormatoSerial.Items.Add("9091/ID-S");
			this.cmbFormatoSerial.Items.Add("Muller");
			this.cmbFormatoSerial.Items.Add("9091 CheckSum");
			this.cmbFormatoSerial.Items.Add("CalraVel");
			this.cmbFormatoSerial.Items.Add("OP-WEB");
			this.cmbFormatoSerial.Items.Add("WT1000");
			this.cmbFormatoSerial.Items.Add("WT1000_Antigo");
			this.cmbFormatoSerial.Items.Add("WT3000I");
			this.cmbFormatoSerial.Items.Add("WT3000P");
			this.cmbFormatoSerial.Items.Add("WT3000P_Antigo");
			this.cmbFormatoSerial.Items.Add("WT3000ABS");
			this.cmbFormatoSerial.Items.Add("WT27");
			this.cmbFormatoSerial.Items.Add("UDP10000_CH");
			this.cmbFormatoSerial.Items.Add("UDP10000_TMS");
			this.cmbFormatoSerial.Items.Add("UR10000_12");
			this.cmbFormatoSerial.Items.Add("UR10000_C");
			this.cmbFormatoSerial.Items.Add("SB-140");
			this.cmbFormatoSerial.Items.Add("Sartorious QC");
			this.cmbFormatoSerial2.Items.Add("WT21");
			this.cmbFormatoSerial2.Items.Add("9091/ID-S");
			this.cmbFormatoSerial2.Items.Add("Muller");
			this.cmbFormatoSerial2.Items.Add("9091 CheckSum");
			this.cmbFormatoSerial2.Items.Add("CalraVel");
			this.cmbFormatoSerial2.Items.Add("OP-WEB");
			this.cmbFormatoSerial2.Items.Add("WT1000");
			this.cmbFormatoSerial2.Items.Add("WT1000_Antigo");
			this.cmbFormatoSerial2.Items.Add("WT3000I");
			this.cmbFormatoSerial2.Items.Add("WT3000P");
			this.cmbFormatoSerial2.Items.Add("WT3000P_Antigo");
			this.cmbFormatoSerial2.Items.Add("WT3000ABS");
			this.cmbFormatoSerial2.Items.Add("WT27");
			this.cmbFormatoSerial2.Items.Add("UDP10000_CH");
			this.cmbFormatoSerial2.Items.Add("UDP10000_TMS");
			this.cmbFormatoSerial2.Items.Add("UR10000_12");
			this.cmbFormatoSerial2.Items.Add("UR10000_C");
			this.cmbFormatoSerial2.Items.Add("SB-140");
			this.cmbFormatoSerial2.Items.Add("Sartorious QC");
			this.cmbFormatoTCp.Items.Add("WT21");
			this.cmbFormatoTCp.Items.Add("9091/ID-S");
			this.cmbFormatoTCp.Items.Add("Muller");
			this.cmbFormatoTCp.Items.Add("9091 CheckSum");
			this.cmbFormatoTCp.Items.Add("CalraVel");
			this.cmbFormatoTCp.Items.Add("OP-WEB");
			this.cmbFormatoTCp.Items.Add("WT1000");
			this.cmbFormatoTCp.Items.Add("WT1000_Antigo");
			this.cmbFormatoTCp.Items.Add("WT3000I");
			this.cmbFormatoTCp.Items.Add("WT3000P");
			this.cmbFormatoTCp.Items.Add("WT3000P_Antigo");
			this.cmbFormatoTCp.Items.Add("WT3000ABS");
			this.cmbFormatoTCp.Items.Add("WT27");
			this.cmbFormatoTCp.Items.Add("UDP10000_CH");
			this.cmbFormatoTCp.Items.Add("UDP10000_TMS");
			this.cmbFormatoTCp.Items.Add("UR10000_12");
			this.cmbFormatoTCp.Items.Add("UR10000_C");
			this.cmbFormatoTCp.Items.Add("SB-140");
			this.cmbFormatoTCp.Items.Add("Sartorious QC");
			// Created once, with this form's icon, before the row is loaded. btnArquivoTexto later
			// shows this same instance.
			this.lFrmArquivoTexto = new frmArquivoTexto(this.Icon);
			// forma_atualizacao is stored as the index into these two entries, and its default 0
			// selects the first one.
			this.lFrmArquivoTexto.cmbFormaDeAtualizacao.Items.Add("Recriar o arquivo quando ele for apagado");
			this.lFrmArquivoTexto.cmbFormaDeAtualizacao.Items.Add("Atualizar o arquivo a cada novo peso estabilizado");
			// The combo lists above must be filled before this call, because it sets SelectedIndex
			// on them. An index with no matching item throws, and the catch in
			// carregarConfiguracao then skips every field after it. lFrmArquivoTexto must also
			// exist first, since the last three fields are read into it.
			this.carregarConfiguracao();
			// The selection follows the culture of the current UI thread, not the value stored in
			// the ini file.
			this.cmbIdioma.SelectedIndex = this.IdiomaStringToIndex();
			try
			{
				// Any lookup failure shows "-". If the host has no IPv4 address, the label ends
				// after "IP Local: ".
				this.lblIpLocal.Text = "IP Local: " + IPNetworking.GetIP4Address();
			}
			catch (Exception exception1)
			{
				ProjectData.SetProjectError(exception1);
				this.lblIpLocal.Text = "-";
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Depends on lStrProgramData, which is set in Load. Errors are shown, not thrown, so
		/// btnSalvar carries on after a failed write.
		/// </summary>
		public void SalvaIdioma()
		{
			Fncbase.clsIni ini = new Fncbase.clsIni();
			// For example, <CommonApplicationData>\<CompanyName>\<ProductName>\Pesonet.ini. Before
			// Load has run, the path is just "Pesonet.ini".
			string dirIniFile = this.lStrProgramData + "Pesonet.ini";
			Fncbase.ExibeErro erro = new Fncbase.ExibeErro(this.ProductName);
			try
			{
				erro.Acao = "Preparing to write ini file";
				ini.SetDiretorioIni = dirIniFile;
				erro.Acao = "Saving windows language";
				erro.Acao = "Writing to ini file";
				// Writes the code for the current selection under Config/Language. With Spanish
				// selected (index 2), "es" is written. Load does not read this value back; it uses
				// the thread culture instead.
				ini.WriteINI(this.ProductName, "Config", "Language", this.IdiomaIndexToString(this.cmbIdioma.SelectedIndex));
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				erro.ExibeErro(exception);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Copies every control into the row for lStrCodigo and commits it with Update. It returns
		/// true only if the whole sequence finishes. Combo fields store SelectedIndex, so a combo
		/// with nothing selected is written as -1, while port fields are stored as their raw text.
		/// </summary>
		private bool SalvarConfiguracao()
		{
			Fncbase.ExibeErro erro = new Fncbase.ExibeErro(this.ProductName);
			bool retunFunction;
			try
			{
				erro.Acao = AppStrings.Strings.ErroAbrindoATabela_ + "'Indicadores'";
				// Reopens the row for this code on every save. This needs rscmdConfiguracoes from
				// carregarConfiguracao, so the form must have loaded first.
				this.rscmdConfiguracoes.Open("SELECT * FROM configuracoes WHERE codigo = " + long.Parse(this.lStrCodigo).ToString());
				erro.Acao = AppStrings.Strings.ErroLendoDadosDaTabela_ + "'Configuracoes' -1";
				this.rscmdConfiguracoes.SetFields("TransmiteTcp", this.chkTransmiteTcp.Checked);
				// Formato and FormatoTcp both receive the TCP format index.
				this.rscmdConfiguracoes.SetFields("Formato", this.cmbFormatoTCp.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("PortaTcp", this.txtPortaTcp.Text);
				this.rscmdConfiguracoes.SetFields("IpRemoto", this.txtIpRemoto.Text);
				this.rscmdConfiguracoes.SetFields("FormatoTcp", this.cmbFormatoTCp.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("TransmiteSerial", this.chkTransmiteSerial.Checked);
				// The port text is stored as typed. btnSalvar has already required it to be
				// numeric, but only while output 1 is enabled.
				this.rscmdConfiguracoes.SetFields("PortaCom", this.cmbPortaCom.Text);
				this.rscmdConfiguracoes.SetFields("BaudRate", this.cmbBaudRate.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("Paridade", this.cmbParidade.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("DataBits", this.cmbDataBits.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("StopBits", this.cmbStopBits.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("FormatoSerial", this.cmbFormatoSerial.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("TransmiteSerial2", this.chkTransmiteSerial2.Checked);
				this.rscmdConfiguracoes.SetFields("PortaCom2", this.cmbPortaCom2.Text);
				this.rscmdConfiguracoes.SetFields("BaudRate2", this.cmbBaudRate2.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("Paridade2", this.cmbParidade2.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("DataBits2", this.cmbDataBits2.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("StopBits2", this.cmbStopBits2.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("FormatoSerial2", this.cmbFormatoSerial2.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("HabilitaTara", this.chkHabilitaTara.Checked);
				this.rscmdConfiguracoes.SetFields("HabilitaZero", this.chkHabilitaZero.Checked);
				this.rscmdConfiguracoes.SetFields("HabilitaFechar", this.chkHabilitaFechar.Checked);
				erro.Acao = AppStrings.Strings.ErroLendoDadosDaTabela_ + "'Configuracoes' -4";
				this.rscmdConfiguracoes.SetFields("HabilitaTara", this.chkHabilitaTara.Checked);
				this.rscmdConfiguracoes.SetFields("HabilitaZero", this.chkHabilitaZero.Checked);
				this.rscmdConfiguracoes.SetFields("HabilitaFechar", this.chkHabilitaFechar.Checked);
				// The export checkbox is stored as its CheckState and not as a bool.
				this.rscmdConfiguracoes.SetFields("criar_arquivo_texto", this.lFrmArquivoTexto.chkCriarArquivoTexto.CheckState);
				this.rscmdConfiguracoes.SetFields("forma_atualizacao", this.lFrmArquivoTexto.cmbFormaDeAtualizacao.SelectedIndex);
				this.rscmdConfiguracoes.SetFields("local_arquivo_texto", this.lFrmArquivoTexto.txtArquivo.Text);
				// Update writes the changed fields, and Close ends this use of the recordset. The
				// next load or save reopens it with Open.
				this.rscmdConfiguracoes.Update();
				this.rscmdConfiguracoes.Close();
				retunFunction = true;
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				erro.ExibeErro(exception);
				// Any exception in opening, setting fields or updating is shown to the user and
				// reported as false. Callers use that result to decide whether to continue.
				retunFunction = false;
				ProjectData.ClearProjectError();
			}
			return retunFunction;
		}

		/// <summary>
		/// Its single static helper is called only from Load, to fill lblIpLocal. Load catches any
		/// exception it throws.
		/// </summary>
		public class IPNetworking
		{
			public static string GetIP4Address()
			{
				// Returns the first IPv4 address the host name resolves to, or an empty string if
				// there is none. IPv6 entries are skipped.
				string result = string.Empty;
				// Addresses come back in the order the resolver returns them for the local host
				// name. With one IPv6 entry followed by two IPv4 entries, the first IPv4 entry is
				// returned.
				foreach (System.Net.IPAddress addr in System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()))
				{
					if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
					{
						result = addr.ToString();
						break;
					}
				}
				return result;
			}
		}
	}
}
