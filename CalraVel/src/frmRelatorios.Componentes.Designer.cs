using System;
using System.ComponentModel;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace CalraVel
{
	partial class frmRelatorios : System.Windows.Forms.Form
	{
		[DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorios));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.txtPlacaT = new System.Windows.Forms.TextBox();
			this.txtCarretaT = new System.Windows.Forms.TextBox();
			this.txtIdentificacaoT = new System.Windows.Forms.TextBox();
			this.txtPedidoT = new System.Windows.Forms.TextBox();
			this.txtNFiscalT = new System.Windows.Forms.TextBox();
			this.txtNFiscal = new System.Windows.Forms.TextBox();
			this.txtPlaca = new System.Windows.Forms.TextBox();
			this.txtCarreta = new System.Windows.Forms.TextBox();
			this.txtTiquete = new System.Windows.Forms.TextBox();
			this.txtIdentificacao = new System.Windows.Forms.TextBox();
			this.txtPedido = new System.Windows.Forms.TextBox();
			this.frmPeriodo = new System.Windows.Forms.GroupBox();
			this.dtpHoraF = new System.Windows.Forms.DateTimePicker();
			this.dtpDataF = new System.Windows.Forms.DateTimePicker();
			this.dtpHoraI = new System.Windows.Forms.DateTimePicker();
			this.dtpDataI = new System.Windows.Forms.DateTimePicker();
			this.cmbMes = new System.Windows.Forms.ComboBox();
			this.btnHoje = new System.Windows.Forms.Button();
			this.btnEsteMes = new System.Windows.Forms.Button();
			this.btnOntem = new System.Windows.Forms.Button();
			this.btnMesAnt = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this._SSTab1_TabPage2 = new System.Windows.Forms.TabPage();
			this.btnJustificar = new System.Windows.Forms.Button();
			this._btnVoltar_2 = new System.Windows.Forms.Button();
			this._btnLimpaCampos_2 = new System.Windows.Forms.Button();
			this._btnExcluir_2 = new System.Windows.Forms.Button();
			this.frmeTipoEvento = new System.Windows.Forms.GroupBox();
			this.optBalanca = new System.Windows.Forms.RadioButton();
			this.optTransito = new System.Windows.Forms.RadioButton();
			this.optAlteracoes = new System.Windows.Forms.RadioButton();
			this.optTodosE = new System.Windows.Forms.RadioButton();
			this._txtCodUsuario_1 = new System.Windows.Forms.TextBox();
			this.cmbJustificativas = new System.Windows.Forms.ComboBox();
			this._btnLimpaUsuario_1 = new System.Windows.Forms.Button();
			this._btnRelatorio_2 = new System.Windows.Forms.Button();
			this._dcmbUsuario_1 = new System.Windows.Forms.ComboBox();
			this.lblCodUsuario = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this._SSTab1_TabPage1 = new System.Windows.Forms.TabPage();
			this.chkSubPesagens = new System.Windows.Forms.CheckBox();
			this.chkTotalEmToneladaT = new System.Windows.Forms.CheckBox();
			this._btnVoltar_1 = new System.Windows.Forms.Button();
			this._btnLimpaCampos_1 = new System.Windows.Forms.Button();
			this.Frame5 = new System.Windows.Forms.GroupBox();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.cmbGrupo2 = new System.Windows.Forms.ComboBox();
			this.txtCod2 = new System.Windows.Forms.TextBox();
			this.txtCod1 = new System.Windows.Forms.TextBox();
			this.Frame7 = new System.Windows.Forms.GroupBox();
			this.OptSetor2 = new System.Windows.Forms.RadioButton();
			this.optTodosCad = new System.Windows.Forms.RadioButton();
			this.optTransportadora2 = new System.Windows.Forms.RadioButton();
			this.optEmpresa2 = new System.Windows.Forms.RadioButton();
			this.optProduto2 = new System.Windows.Forms.RadioButton();
			this.Frame6 = new System.Windows.Forms.GroupBox();
			this.OptSetor1 = new System.Windows.Forms.RadioButton();
			this.optProduto1 = new System.Windows.Forms.RadioButton();
			this.optEmpresa1 = new System.Windows.Forms.RadioButton();
			this.optTransportadora1 = new System.Windows.Forms.RadioButton();
			this.btnLimpaNome1 = new System.Windows.Forms.Button();
			this.btnLimpaNome2 = new System.Windows.Forms.Button();
			this.dcmbNome1 = new System.Windows.Forms.ComboBox();
			this.dcmbNome2 = new System.Windows.Forms.ComboBox();
			this.Label11 = new System.Windows.Forms.Label();
			this.lblNome2 = new System.Windows.Forms.Label();
			this.lblNome1 = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.Frame14 = new System.Windows.Forms.GroupBox();
			this.optTodosTRT = new System.Windows.Forms.RadioButton();
			this.optClienteT = new System.Windows.Forms.RadioButton();
			this.optFornecedorT = new System.Windows.Forms.RadioButton();
			this.Frame10 = new System.Windows.Forms.GroupBox();
			this._optPesoInfStatus_5 = new System.Windows.Forms.RadioButton();
			this._optPesoInfStatus_7 = new System.Windows.Forms.RadioButton();
			this._optPesoInfStatus_8 = new System.Windows.Forms.RadioButton();
			this._optPesoInfStatus_6 = new System.Windows.Forms.RadioButton();
			this._optPesoInfStatus_9 = new System.Windows.Forms.RadioButton();
			this.Frame4 = new System.Windows.Forms.GroupBox();
			this.optCargaDescarga = new System.Windows.Forms.RadioButton();
			this.optDescarga = new System.Windows.Forms.RadioButton();
			this.optCarga = new System.Windows.Forms.RadioButton();
			this._txtCod2_1 = new System.Windows.Forms.TextBox();
			this._btnRelatorio_1 = new System.Windows.Forms.Button();
			this._SSTab1_TabPage0 = new System.Windows.Forms.TabPage();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.cmbTipoRelatorio = new System.Windows.Forms.ComboBox();
			this.chkTotalEmToneladaM = new System.Windows.Forms.CheckBox();
			this.fraMovimento = new System.Windows.Forms.GroupBox();
			this.cmbTipoDeMovimento = new System.Windows.Forms.ComboBox();
			this._btnRelatorio_0 = new System.Windows.Forms.Button();
			this._btnExcluir_0 = new System.Windows.Forms.Button();
			this._btnLimpaCampos_0 = new System.Windows.Forms.Button();
			this._btnVoltar_0 = new System.Windows.Forms.Button();
			this.Frame8 = new System.Windows.Forms.GroupBox();
			this.optCD = new System.Windows.Forms.RadioButton();
			this.optC = new System.Windows.Forms.RadioButton();
			this.OptD = new System.Windows.Forms.RadioButton();
			this.Frame9 = new System.Windows.Forms.GroupBox();
			this._optPesoInfStatus_4 = new System.Windows.Forms.RadioButton();
			this._optPesoInfStatus_1 = new System.Windows.Forms.RadioButton();
			this._optPesoInfStatus_3 = new System.Windows.Forms.RadioButton();
			this._optPesoInfStatus_2 = new System.Windows.Forms.RadioButton();
			this._optPesoInfStatus_0 = new System.Windows.Forms.RadioButton();
			this.Frame11 = new System.Windows.Forms.GroupBox();
			this._btnLimpaUsuario_0 = new System.Windows.Forms.Button();
			this.btnLimpaProduto = new System.Windows.Forms.Button();
			this.btnLimpaEmpresa = new System.Windows.Forms.Button();
			this.btnLimpaTransportadora = new System.Windows.Forms.Button();
			this._txtCodUsuario_0 = new System.Windows.Forms.TextBox();
			this.txtCodProduto = new System.Windows.Forms.TextBox();
			this.txtCodEmpresa = new System.Windows.Forms.TextBox();
			this.txtCodTransportadora = new System.Windows.Forms.TextBox();
			this.txtCodSetor = new System.Windows.Forms.TextBox();
			this.btnLimpaSetor = new System.Windows.Forms.Button();
			this.dcmbTransportadora = new System.Windows.Forms.ComboBox();
			this.dcmbEmpresa = new System.Windows.Forms.ComboBox();
			this.dcmbProduto = new System.Windows.Forms.ComboBox();
			this._dcmbUsuario_0 = new System.Windows.Forms.ComboBox();
			this.dcmbSetor = new System.Windows.Forms.ComboBox();
			this.lblEmpresa = new System.Windows.Forms.Label();
			this.lblProduto = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.lblTransportadora = new System.Windows.Forms.Label();
			this.lblSetor = new System.Windows.Forms.Label();
			this.Frame12 = new System.Windows.Forms.GroupBox();
			this._optModo_2 = new System.Windows.Forms.RadioButton();
			this._optModo_1 = new System.Windows.Forms.RadioButton();
			this._optModo_0 = new System.Windows.Forms.RadioButton();
			this.btnExcell = new System.Windows.Forms.Button();
			this.pBar = new System.Windows.Forms.ProgressBar();
			this.Frame13 = new System.Windows.Forms.GroupBox();
			this.optTodosTR = new System.Windows.Forms.RadioButton();
			this.optCliente = new System.Windows.Forms.RadioButton();
			this.optFornecedor = new System.Windows.Forms.RadioButton();
			this.btnTiquete = new System.Windows.Forms.Button();
			this.btnConfigRel = new System.Windows.Forms.Button();
			this.Frame3 = new System.Windows.Forms.GroupBox();
			this.txtObs2 = new System.Windows.Forms.TextBox();
			this.txtObs3 = new System.Windows.Forms.TextBox();
			this.txtObs1 = new System.Windows.Forms.TextBox();
			this.lblObs2 = new System.Windows.Forms.Label();
			this.lblObs3 = new System.Windows.Forms.Label();
			this.lblObs1 = new System.Windows.Forms.Label();
			this.lblPedido = new System.Windows.Forms.Label();
			this.Label22 = new System.Windows.Forms.Label();
			this.Label21 = new System.Windows.Forms.Label();
			this.lblCarreta = new System.Windows.Forms.Label();
			this.lblPlaca = new System.Windows.Forms.Label();
			this.lblNFiscal = new System.Windows.Forms.Label();
			this.SSTab1 = new System.Windows.Forms.TabControl();
			this.frmPeriodo.SuspendLayout();
			this._SSTab1_TabPage2.SuspendLayout();
			this.frmeTipoEvento.SuspendLayout();
			this._SSTab1_TabPage1.SuspendLayout();
			this.Frame5.SuspendLayout();
			this.GroupBox5.SuspendLayout();
			this.Frame7.SuspendLayout();
			this.Frame6.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.Frame14.SuspendLayout();
			this.Frame10.SuspendLayout();
			this.Frame4.SuspendLayout();
			this._SSTab1_TabPage0.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.fraMovimento.SuspendLayout();
			this.Frame8.SuspendLayout();
			this.Frame9.SuspendLayout();
			this.Frame11.SuspendLayout();
			this.Frame12.SuspendLayout();
			this.Frame13.SuspendLayout();
			this.Frame3.SuspendLayout();
			this.SSTab1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtPlacaT
			// 
			this.txtPlacaT.AcceptsReturn = true;
			resources.ApplyResources(this.txtPlacaT, "txtPlacaT");
			this.txtPlacaT.BackColor = System.Drawing.SystemColors.Window;
			this.txtPlacaT.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPlacaT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPlacaT.Name = "txtPlacaT";
			this.ToolTip1.SetToolTip(this.txtPlacaT, resources.GetString("txtPlacaT.ToolTip"));
			// 
			// txtCarretaT
			// 
			this.txtCarretaT.AcceptsReturn = true;
			resources.ApplyResources(this.txtCarretaT, "txtCarretaT");
			this.txtCarretaT.BackColor = System.Drawing.SystemColors.Window;
			this.txtCarretaT.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCarretaT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCarretaT.Name = "txtCarretaT";
			this.ToolTip1.SetToolTip(this.txtCarretaT, resources.GetString("txtCarretaT.ToolTip"));
			// 
			// txtIdentificacaoT
			// 
			this.txtIdentificacaoT.AcceptsReturn = true;
			resources.ApplyResources(this.txtIdentificacaoT, "txtIdentificacaoT");
			this.txtIdentificacaoT.BackColor = System.Drawing.SystemColors.Window;
			this.txtIdentificacaoT.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtIdentificacaoT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtIdentificacaoT.Name = "txtIdentificacaoT";
			this.ToolTip1.SetToolTip(this.txtIdentificacaoT, resources.GetString("txtIdentificacaoT.ToolTip"));
			// 
			// txtPedidoT
			// 
			this.txtPedidoT.AcceptsReturn = true;
			resources.ApplyResources(this.txtPedidoT, "txtPedidoT");
			this.txtPedidoT.BackColor = System.Drawing.SystemColors.Window;
			this.txtPedidoT.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPedidoT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPedidoT.Name = "txtPedidoT";
			this.ToolTip1.SetToolTip(this.txtPedidoT, resources.GetString("txtPedidoT.ToolTip"));
			// 
			// txtNFiscalT
			// 
			this.txtNFiscalT.AcceptsReturn = true;
			resources.ApplyResources(this.txtNFiscalT, "txtNFiscalT");
			this.txtNFiscalT.BackColor = System.Drawing.SystemColors.Window;
			this.txtNFiscalT.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtNFiscalT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtNFiscalT.Name = "txtNFiscalT";
			this.ToolTip1.SetToolTip(this.txtNFiscalT, resources.GetString("txtNFiscalT.ToolTip"));
			// 
			// txtNFiscal
			// 
			this.txtNFiscal.AcceptsReturn = true;
			resources.ApplyResources(this.txtNFiscal, "txtNFiscal");
			this.txtNFiscal.BackColor = System.Drawing.SystemColors.Window;
			this.txtNFiscal.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtNFiscal.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtNFiscal.Name = "txtNFiscal";
			this.ToolTip1.SetToolTip(this.txtNFiscal, resources.GetString("txtNFiscal.ToolTip"));
			// 
			// txtPlaca
			// 
			this.txtPlaca.AcceptsReturn = true;
			resources.ApplyResources(this.txtPlaca, "txtPlaca");
			this.txtPlaca.BackColor = System.Drawing.SystemColors.Window;
			this.txtPlaca.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPlaca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPlaca.Name = "txtPlaca";
			this.ToolTip1.SetToolTip(this.txtPlaca, resources.GetString("txtPlaca.ToolTip"));
			this.txtPlaca.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPlaca_KeyPress);
			// 
			// txtCarreta
			// 
			this.txtCarreta.AcceptsReturn = true;
			resources.ApplyResources(this.txtCarreta, "txtCarreta");
			this.txtCarreta.BackColor = System.Drawing.SystemColors.Window;
			this.txtCarreta.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCarreta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCarreta.Name = "txtCarreta";
			this.ToolTip1.SetToolTip(this.txtCarreta, resources.GetString("txtCarreta.ToolTip"));
			this.txtCarreta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCarreta_KeyPress);
			// 
			// txtTiquete
			// 
			this.txtTiquete.AcceptsReturn = true;
			resources.ApplyResources(this.txtTiquete, "txtTiquete");
			this.txtTiquete.BackColor = System.Drawing.SystemColors.Window;
			this.txtTiquete.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtTiquete.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTiquete.Name = "txtTiquete";
			this.ToolTip1.SetToolTip(this.txtTiquete, resources.GetString("txtTiquete.ToolTip"));
			// 
			// txtIdentificacao
			// 
			this.txtIdentificacao.AcceptsReturn = true;
			resources.ApplyResources(this.txtIdentificacao, "txtIdentificacao");
			this.txtIdentificacao.BackColor = System.Drawing.SystemColors.Window;
			this.txtIdentificacao.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtIdentificacao.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtIdentificacao.Name = "txtIdentificacao";
			this.ToolTip1.SetToolTip(this.txtIdentificacao, resources.GetString("txtIdentificacao.ToolTip"));
			// 
			// txtPedido
			// 
			this.txtPedido.AcceptsReturn = true;
			resources.ApplyResources(this.txtPedido, "txtPedido");
			this.txtPedido.BackColor = System.Drawing.SystemColors.Window;
			this.txtPedido.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPedido.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPedido.Name = "txtPedido";
			this.ToolTip1.SetToolTip(this.txtPedido, resources.GetString("txtPedido.ToolTip"));
			// 
			// frmPeriodo
			// 
			resources.ApplyResources(this.frmPeriodo, "frmPeriodo");
			this.frmPeriodo.BackColor = System.Drawing.SystemColors.Control;
			this.frmPeriodo.Controls.Add(this.dtpHoraF);
			this.frmPeriodo.Controls.Add(this.dtpDataF);
			this.frmPeriodo.Controls.Add(this.dtpHoraI);
			this.frmPeriodo.Controls.Add(this.dtpDataI);
			this.frmPeriodo.Controls.Add(this.cmbMes);
			this.frmPeriodo.Controls.Add(this.btnHoje);
			this.frmPeriodo.Controls.Add(this.btnEsteMes);
			this.frmPeriodo.Controls.Add(this.btnOntem);
			this.frmPeriodo.Controls.Add(this.btnMesAnt);
			this.frmPeriodo.Controls.Add(this.Label2);
			this.frmPeriodo.Controls.Add(this.Label6);
			this.frmPeriodo.Controls.Add(this.Label9);
			this.frmPeriodo.Controls.Add(this.Label7);
			this.frmPeriodo.Controls.Add(this.Label10);
			this.frmPeriodo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.frmPeriodo.Name = "frmPeriodo";
			this.frmPeriodo.TabStop = false;
			this.ToolTip1.SetToolTip(this.frmPeriodo, resources.GetString("frmPeriodo.ToolTip"));
			// 
			// dtpHoraF
			// 
			resources.ApplyResources(this.dtpHoraF, "dtpHoraF");
			this.dtpHoraF.Checked = false;
			this.dtpHoraF.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtpHoraF.Name = "dtpHoraF";
			this.dtpHoraF.ShowCheckBox = true;
			this.dtpHoraF.ShowUpDown = true;
			this.ToolTip1.SetToolTip(this.dtpHoraF, resources.GetString("dtpHoraF.ToolTip"));
			this.dtpHoraF.ValueChanged += new System.EventHandler(this.dtpHoraF_ValueChanged);
			// 
			// dtpDataF
			// 
			resources.ApplyResources(this.dtpDataF, "dtpDataF");
			this.dtpDataF.Checked = false;
			this.dtpDataF.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDataF.Name = "dtpDataF";
			this.dtpDataF.ShowCheckBox = true;
			this.ToolTip1.SetToolTip(this.dtpDataF, resources.GetString("dtpDataF.ToolTip"));
			this.dtpDataF.ValueChanged += new System.EventHandler(this.dtpDataF_ValueChanged);
			// 
			// dtpHoraI
			// 
			resources.ApplyResources(this.dtpHoraI, "dtpHoraI");
			this.dtpHoraI.Checked = false;
			this.dtpHoraI.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtpHoraI.Name = "dtpHoraI";
			this.dtpHoraI.ShowCheckBox = true;
			this.dtpHoraI.ShowUpDown = true;
			this.ToolTip1.SetToolTip(this.dtpHoraI, resources.GetString("dtpHoraI.ToolTip"));
			this.dtpHoraI.ValueChanged += new System.EventHandler(this.dtpHoraI_ValueChanged);
			// 
			// dtpDataI
			// 
			resources.ApplyResources(this.dtpDataI, "dtpDataI");
			this.dtpDataI.Checked = false;
			this.dtpDataI.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDataI.Name = "dtpDataI";
			this.dtpDataI.ShowCheckBox = true;
			this.ToolTip1.SetToolTip(this.dtpDataI, resources.GetString("dtpDataI.ToolTip"));
			this.dtpDataI.ValueChanged += new System.EventHandler(this.dtpDataI_ValueChanged);
			this.dtpDataI.EnabledChanged += new System.EventHandler(this.dtpDataI_EnabledChanged);
			// 
			// cmbMes
			// 
			resources.ApplyResources(this.cmbMes, "cmbMes");
			this.cmbMes.BackColor = System.Drawing.SystemColors.Window;
			this.cmbMes.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMes.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbMes.Name = "cmbMes";
			this.ToolTip1.SetToolTip(this.cmbMes, resources.GetString("cmbMes.ToolTip"));
			this.cmbMes.SelectionChangeCommitted += new System.EventHandler(this.cmbMes_SelectionChangeCommitted);
			// 
			// btnHoje
			// 
			resources.ApplyResources(this.btnHoje, "btnHoje");
			this.btnHoje.BackColor = System.Drawing.SystemColors.Control;
			this.btnHoje.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnHoje.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnHoje.Name = "btnHoje";
			this.ToolTip1.SetToolTip(this.btnHoje, resources.GetString("btnHoje.ToolTip"));
			this.btnHoje.UseVisualStyleBackColor = false;
			this.btnHoje.Click += new System.EventHandler(this.btnHoje_Click);
			// 
			// btnEsteMes
			// 
			resources.ApplyResources(this.btnEsteMes, "btnEsteMes");
			this.btnEsteMes.BackColor = System.Drawing.SystemColors.Control;
			this.btnEsteMes.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnEsteMes.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnEsteMes.Name = "btnEsteMes";
			this.ToolTip1.SetToolTip(this.btnEsteMes, resources.GetString("btnEsteMes.ToolTip"));
			this.btnEsteMes.UseVisualStyleBackColor = false;
			this.btnEsteMes.Click += new System.EventHandler(this.btnEsteMes_Click);
			// 
			// btnOntem
			// 
			resources.ApplyResources(this.btnOntem, "btnOntem");
			this.btnOntem.BackColor = System.Drawing.SystemColors.Control;
			this.btnOntem.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnOntem.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnOntem.Name = "btnOntem";
			this.ToolTip1.SetToolTip(this.btnOntem, resources.GetString("btnOntem.ToolTip"));
			this.btnOntem.UseVisualStyleBackColor = false;
			this.btnOntem.Click += new System.EventHandler(this.btnOntem_Click);
			// 
			// btnMesAnt
			// 
			resources.ApplyResources(this.btnMesAnt, "btnMesAnt");
			this.btnMesAnt.BackColor = System.Drawing.SystemColors.Control;
			this.btnMesAnt.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnMesAnt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnMesAnt.Name = "btnMesAnt";
			this.ToolTip1.SetToolTip(this.btnMesAnt, resources.GetString("btnMesAnt.ToolTip"));
			this.btnMesAnt.UseVisualStyleBackColor = false;
			this.btnMesAnt.Click += new System.EventHandler(this.btnMesAnt_Click);
			// 
			// Label2
			// 
			resources.ApplyResources(this.Label2, "Label2");
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Name = "Label2";
			this.ToolTip1.SetToolTip(this.Label2, resources.GetString("Label2.ToolTip"));
			// 
			// Label6
			// 
			resources.ApplyResources(this.Label6, "Label6");
			this.Label6.BackColor = System.Drawing.SystemColors.Control;
			this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label6.Name = "Label6";
			this.ToolTip1.SetToolTip(this.Label6, resources.GetString("Label6.ToolTip"));
			// 
			// Label9
			// 
			resources.ApplyResources(this.Label9, "Label9");
			this.Label9.BackColor = System.Drawing.SystemColors.Control;
			this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label9.Name = "Label9";
			this.ToolTip1.SetToolTip(this.Label9, resources.GetString("Label9.ToolTip"));
			// 
			// Label7
			// 
			resources.ApplyResources(this.Label7, "Label7");
			this.Label7.BackColor = System.Drawing.SystemColors.Control;
			this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label7.Name = "Label7";
			this.ToolTip1.SetToolTip(this.Label7, resources.GetString("Label7.ToolTip"));
			// 
			// Label10
			// 
			resources.ApplyResources(this.Label10, "Label10");
			this.Label10.BackColor = System.Drawing.SystemColors.Control;
			this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label10.Name = "Label10";
			this.ToolTip1.SetToolTip(this.Label10, resources.GetString("Label10.ToolTip"));
			// 
			// Label4
			// 
			resources.ApplyResources(this.Label4, "Label4");
			this.Label4.BackColor = System.Drawing.SystemColors.Control;
			this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label4.Name = "Label4";
			this.ToolTip1.SetToolTip(this.Label4, resources.GetString("Label4.ToolTip"));
			// 
			// _SSTab1_TabPage2
			// 
			resources.ApplyResources(this._SSTab1_TabPage2, "_SSTab1_TabPage2");
			this._SSTab1_TabPage2.Controls.Add(this.btnJustificar);
			this._SSTab1_TabPage2.Controls.Add(this._btnVoltar_2);
			this._SSTab1_TabPage2.Controls.Add(this._btnLimpaCampos_2);
			this._SSTab1_TabPage2.Controls.Add(this._btnExcluir_2);
			this._SSTab1_TabPage2.Controls.Add(this.frmeTipoEvento);
			this._SSTab1_TabPage2.Controls.Add(this._txtCodUsuario_1);
			this._SSTab1_TabPage2.Controls.Add(this.cmbJustificativas);
			this._SSTab1_TabPage2.Controls.Add(this._btnLimpaUsuario_1);
			this._SSTab1_TabPage2.Controls.Add(this._btnRelatorio_2);
			this._SSTab1_TabPage2.Controls.Add(this._dcmbUsuario_1);
			this._SSTab1_TabPage2.Controls.Add(this.lblCodUsuario);
			this._SSTab1_TabPage2.Controls.Add(this.Label16);
			this._SSTab1_TabPage2.Name = "_SSTab1_TabPage2";
			this.ToolTip1.SetToolTip(this._SSTab1_TabPage2, resources.GetString("_SSTab1_TabPage2.ToolTip"));
			// 
			// btnJustificar
			// 
			resources.ApplyResources(this.btnJustificar, "btnJustificar");
			this.btnJustificar.BackColor = System.Drawing.SystemColors.Control;
			this.btnJustificar.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnJustificar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnJustificar.Name = "btnJustificar";
			this.ToolTip1.SetToolTip(this.btnJustificar, resources.GetString("btnJustificar.ToolTip"));
			this.btnJustificar.UseVisualStyleBackColor = false;
			this.btnJustificar.Click += new System.EventHandler(this.btnJustificar_Click);
			// 
			// _btnVoltar_2
			// 
			resources.ApplyResources(this._btnVoltar_2, "_btnVoltar_2");
			this._btnVoltar_2.BackColor = System.Drawing.SystemColors.Control;
			this._btnVoltar_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnVoltar_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnVoltar_2.Name = "_btnVoltar_2";
			this.ToolTip1.SetToolTip(this._btnVoltar_2, resources.GetString("_btnVoltar_2.ToolTip"));
			this._btnVoltar_2.UseVisualStyleBackColor = false;
			this._btnVoltar_2.Click += new System.EventHandler(this.btnVoltar_Click);
			// 
			// _btnLimpaCampos_2
			// 
			resources.ApplyResources(this._btnLimpaCampos_2, "_btnLimpaCampos_2");
			this._btnLimpaCampos_2.BackColor = System.Drawing.SystemColors.Control;
			this._btnLimpaCampos_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnLimpaCampos_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnLimpaCampos_2.Name = "_btnLimpaCampos_2";
			this.ToolTip1.SetToolTip(this._btnLimpaCampos_2, resources.GetString("_btnLimpaCampos_2.ToolTip"));
			this._btnLimpaCampos_2.UseVisualStyleBackColor = false;
			this._btnLimpaCampos_2.Click += new System.EventHandler(this.btnLimpaCampos_Click);
			// 
			// _btnExcluir_2
			// 
			resources.ApplyResources(this._btnExcluir_2, "_btnExcluir_2");
			this._btnExcluir_2.BackColor = System.Drawing.SystemColors.Control;
			this._btnExcluir_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnExcluir_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnExcluir_2.Name = "_btnExcluir_2";
			this.ToolTip1.SetToolTip(this._btnExcluir_2, resources.GetString("_btnExcluir_2.ToolTip"));
			this._btnExcluir_2.UseVisualStyleBackColor = false;
			this._btnExcluir_2.Click += new System.EventHandler(this.btnExcluir_Click);
			// 
			// frmeTipoEvento
			// 
			resources.ApplyResources(this.frmeTipoEvento, "frmeTipoEvento");
			this.frmeTipoEvento.BackColor = System.Drawing.SystemColors.Control;
			this.frmeTipoEvento.Controls.Add(this.optBalanca);
			this.frmeTipoEvento.Controls.Add(this.optTransito);
			this.frmeTipoEvento.Controls.Add(this.optAlteracoes);
			this.frmeTipoEvento.Controls.Add(this.optTodosE);
			this.frmeTipoEvento.ForeColor = System.Drawing.SystemColors.ControlText;
			this.frmeTipoEvento.Name = "frmeTipoEvento";
			this.frmeTipoEvento.TabStop = false;
			this.ToolTip1.SetToolTip(this.frmeTipoEvento, resources.GetString("frmeTipoEvento.ToolTip"));
			// 
			// optBalanca
			// 
			resources.ApplyResources(this.optBalanca, "optBalanca");
			this.optBalanca.BackColor = System.Drawing.SystemColors.Control;
			this.optBalanca.Cursor = System.Windows.Forms.Cursors.Default;
			this.optBalanca.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optBalanca.Name = "optBalanca";
			this.optBalanca.TabStop = true;
			this.ToolTip1.SetToolTip(this.optBalanca, resources.GetString("optBalanca.ToolTip"));
			this.optBalanca.UseVisualStyleBackColor = false;
			// 
			// optTransito
			// 
			resources.ApplyResources(this.optTransito, "optTransito");
			this.optTransito.BackColor = System.Drawing.SystemColors.Control;
			this.optTransito.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTransito.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTransito.Name = "optTransito";
			this.optTransito.TabStop = true;
			this.ToolTip1.SetToolTip(this.optTransito, resources.GetString("optTransito.ToolTip"));
			this.optTransito.UseVisualStyleBackColor = false;
			// 
			// optAlteracoes
			// 
			resources.ApplyResources(this.optAlteracoes, "optAlteracoes");
			this.optAlteracoes.BackColor = System.Drawing.SystemColors.Control;
			this.optAlteracoes.Cursor = System.Windows.Forms.Cursors.Default;
			this.optAlteracoes.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optAlteracoes.Name = "optAlteracoes";
			this.optAlteracoes.TabStop = true;
			this.ToolTip1.SetToolTip(this.optAlteracoes, resources.GetString("optAlteracoes.ToolTip"));
			this.optAlteracoes.UseVisualStyleBackColor = false;
			// 
			// optTodosE
			// 
			resources.ApplyResources(this.optTodosE, "optTodosE");
			this.optTodosE.BackColor = System.Drawing.SystemColors.Control;
			this.optTodosE.Checked = true;
			this.optTodosE.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTodosE.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTodosE.Name = "optTodosE";
			this.optTodosE.TabStop = true;
			this.ToolTip1.SetToolTip(this.optTodosE, resources.GetString("optTodosE.ToolTip"));
			this.optTodosE.UseVisualStyleBackColor = false;
			// 
			// _txtCodUsuario_1
			// 
			this._txtCodUsuario_1.AcceptsReturn = true;
			resources.ApplyResources(this._txtCodUsuario_1, "_txtCodUsuario_1");
			this._txtCodUsuario_1.BackColor = System.Drawing.SystemColors.Window;
			this._txtCodUsuario_1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._txtCodUsuario_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._txtCodUsuario_1.Name = "_txtCodUsuario_1";
			this.ToolTip1.SetToolTip(this._txtCodUsuario_1, resources.GetString("_txtCodUsuario_1.ToolTip"));
			this._txtCodUsuario_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodUsuario_KeyPress);
			this._txtCodUsuario_1.Leave += new System.EventHandler(this.txtCodUsuario_Leave);
			// 
			// cmbJustificativas
			// 
			resources.ApplyResources(this.cmbJustificativas, "cmbJustificativas");
			this.cmbJustificativas.BackColor = System.Drawing.SystemColors.Window;
			this.cmbJustificativas.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbJustificativas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbJustificativas.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbJustificativas.Name = "cmbJustificativas";
			this.ToolTip1.SetToolTip(this.cmbJustificativas, resources.GetString("cmbJustificativas.ToolTip"));
			// 
			// _btnLimpaUsuario_1
			// 
			resources.ApplyResources(this._btnLimpaUsuario_1, "_btnLimpaUsuario_1");
			this._btnLimpaUsuario_1.BackColor = System.Drawing.SystemColors.Control;
			this._btnLimpaUsuario_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnLimpaUsuario_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnLimpaUsuario_1.Name = "_btnLimpaUsuario_1";
			this.ToolTip1.SetToolTip(this._btnLimpaUsuario_1, resources.GetString("_btnLimpaUsuario_1.ToolTip"));
			this._btnLimpaUsuario_1.UseVisualStyleBackColor = false;
			this._btnLimpaUsuario_1.Click += new System.EventHandler(this.btnLimpaUsuario_Click);
			// 
			// _btnRelatorio_2
			// 
			resources.ApplyResources(this._btnRelatorio_2, "_btnRelatorio_2");
			this._btnRelatorio_2.BackColor = System.Drawing.SystemColors.Control;
			this._btnRelatorio_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnRelatorio_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnRelatorio_2.Name = "_btnRelatorio_2";
			this.ToolTip1.SetToolTip(this._btnRelatorio_2, resources.GetString("_btnRelatorio_2.ToolTip"));
			this._btnRelatorio_2.UseVisualStyleBackColor = false;
			this._btnRelatorio_2.Click += new System.EventHandler(this.btnRelatorio_Click);
			// 
			// _dcmbUsuario_1
			// 
			resources.ApplyResources(this._dcmbUsuario_1, "_dcmbUsuario_1");
			this._dcmbUsuario_1.Name = "_dcmbUsuario_1";
			this.ToolTip1.SetToolTip(this._dcmbUsuario_1, resources.GetString("_dcmbUsuario_1.ToolTip"));
			// 
			// lblCodUsuario
			// 
			resources.ApplyResources(this.lblCodUsuario, "lblCodUsuario");
			this.lblCodUsuario.BackColor = System.Drawing.SystemColors.Control;
			this.lblCodUsuario.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCodUsuario.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCodUsuario.Name = "lblCodUsuario";
			this.ToolTip1.SetToolTip(this.lblCodUsuario, resources.GetString("lblCodUsuario.ToolTip"));
			// 
			// Label16
			// 
			resources.ApplyResources(this.Label16, "Label16");
			this.Label16.BackColor = System.Drawing.SystemColors.Control;
			this.Label16.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label16.Name = "Label16";
			this.ToolTip1.SetToolTip(this.Label16, resources.GetString("Label16.ToolTip"));
			// 
			// _SSTab1_TabPage1
			// 
			resources.ApplyResources(this._SSTab1_TabPage1, "_SSTab1_TabPage1");
			this._SSTab1_TabPage1.Controls.Add(this.chkSubPesagens);
			this._SSTab1_TabPage1.Controls.Add(this.chkTotalEmToneladaT);
			this._SSTab1_TabPage1.Controls.Add(this._btnVoltar_1);
			this._SSTab1_TabPage1.Controls.Add(this._btnLimpaCampos_1);
			this._SSTab1_TabPage1.Controls.Add(this.Frame5);
			this._SSTab1_TabPage1.Controls.Add(this._btnRelatorio_1);
			this._SSTab1_TabPage1.Name = "_SSTab1_TabPage1";
			this.ToolTip1.SetToolTip(this._SSTab1_TabPage1, resources.GetString("_SSTab1_TabPage1.ToolTip"));
			// 
			// chkSubPesagens
			// 
			resources.ApplyResources(this.chkSubPesagens, "chkSubPesagens");
			this.chkSubPesagens.Name = "chkSubPesagens";
			this.ToolTip1.SetToolTip(this.chkSubPesagens, resources.GetString("chkSubPesagens.ToolTip"));
			this.chkSubPesagens.UseVisualStyleBackColor = true;
			// 
			// chkTotalEmToneladaT
			// 
			resources.ApplyResources(this.chkTotalEmToneladaT, "chkTotalEmToneladaT");
			this.chkTotalEmToneladaT.Name = "chkTotalEmToneladaT";
			this.ToolTip1.SetToolTip(this.chkTotalEmToneladaT, resources.GetString("chkTotalEmToneladaT.ToolTip"));
			this.chkTotalEmToneladaT.UseVisualStyleBackColor = true;
			// 
			// _btnVoltar_1
			// 
			resources.ApplyResources(this._btnVoltar_1, "_btnVoltar_1");
			this._btnVoltar_1.BackColor = System.Drawing.SystemColors.Control;
			this._btnVoltar_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnVoltar_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnVoltar_1.Name = "_btnVoltar_1";
			this.ToolTip1.SetToolTip(this._btnVoltar_1, resources.GetString("_btnVoltar_1.ToolTip"));
			this._btnVoltar_1.UseVisualStyleBackColor = false;
			this._btnVoltar_1.Click += new System.EventHandler(this.btnVoltar_Click);
			// 
			// _btnLimpaCampos_1
			// 
			resources.ApplyResources(this._btnLimpaCampos_1, "_btnLimpaCampos_1");
			this._btnLimpaCampos_1.BackColor = System.Drawing.SystemColors.Control;
			this._btnLimpaCampos_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnLimpaCampos_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnLimpaCampos_1.Name = "_btnLimpaCampos_1";
			this.ToolTip1.SetToolTip(this._btnLimpaCampos_1, resources.GetString("_btnLimpaCampos_1.ToolTip"));
			this._btnLimpaCampos_1.UseVisualStyleBackColor = false;
			this._btnLimpaCampos_1.Click += new System.EventHandler(this.btnLimpaCampos_Click);
			// 
			// Frame5
			// 
			resources.ApplyResources(this.Frame5, "Frame5");
			this.Frame5.BackColor = System.Drawing.SystemColors.Control;
			this.Frame5.Controls.Add(this.GroupBox5);
			this.Frame5.Controls.Add(this.GroupBox4);
			this.Frame5.Controls.Add(this.Frame14);
			this.Frame5.Controls.Add(this.Frame10);
			this.Frame5.Controls.Add(this.Frame4);
			this.Frame5.Controls.Add(this._txtCod2_1);
			this.Frame5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame5.Name = "Frame5";
			this.Frame5.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame5, resources.GetString("Frame5.ToolTip"));
			// 
			// GroupBox5
			// 
			resources.ApplyResources(this.GroupBox5, "GroupBox5");
			this.GroupBox5.Controls.Add(this.cmbGrupo2);
			this.GroupBox5.Controls.Add(this.txtCod2);
			this.GroupBox5.Controls.Add(this.txtCod1);
			this.GroupBox5.Controls.Add(this.Frame7);
			this.GroupBox5.Controls.Add(this.Frame6);
			this.GroupBox5.Controls.Add(this.btnLimpaNome1);
			this.GroupBox5.Controls.Add(this.btnLimpaNome2);
			this.GroupBox5.Controls.Add(this.dcmbNome1);
			this.GroupBox5.Controls.Add(this.dcmbNome2);
			this.GroupBox5.Controls.Add(this.Label11);
			this.GroupBox5.Controls.Add(this.lblNome2);
			this.GroupBox5.Controls.Add(this.lblNome1);
			this.GroupBox5.Controls.Add(this.Label18);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.TabStop = false;
			this.ToolTip1.SetToolTip(this.GroupBox5, resources.GetString("GroupBox5.ToolTip"));
			// 
			// cmbGrupo2
			// 
			resources.ApplyResources(this.cmbGrupo2, "cmbGrupo2");
			this.cmbGrupo2.BackColor = System.Drawing.SystemColors.Window;
			this.cmbGrupo2.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbGrupo2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbGrupo2.Name = "cmbGrupo2";
			this.ToolTip1.SetToolTip(this.cmbGrupo2, resources.GetString("cmbGrupo2.ToolTip"));
			this.cmbGrupo2.TextChanged += new System.EventHandler(this.cmbGrupo2_TextChanged);
			this.cmbGrupo2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGrupo2_KeyPress);
			// 
			// txtCod2
			// 
			this.txtCod2.AcceptsReturn = true;
			resources.ApplyResources(this.txtCod2, "txtCod2");
			this.txtCod2.BackColor = System.Drawing.SystemColors.Window;
			this.txtCod2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCod2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCod2.Name = "txtCod2";
			this.ToolTip1.SetToolTip(this.txtCod2, resources.GetString("txtCod2.ToolTip"));
			this.txtCod2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCod3_KeyPress);
			this.txtCod2.Leave += new System.EventHandler(this.txtCod3_Leave);
			// 
			// txtCod1
			// 
			this.txtCod1.AcceptsReturn = true;
			resources.ApplyResources(this.txtCod1, "txtCod1");
			this.txtCod1.BackColor = System.Drawing.SystemColors.Window;
			this.txtCod1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCod1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCod1.Name = "txtCod1";
			this.ToolTip1.SetToolTip(this.txtCod1, resources.GetString("txtCod1.ToolTip"));
			this.txtCod1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCod1_KeyPress);
			this.txtCod1.Leave += new System.EventHandler(this.txtCod1_Leave);
			// 
			// Frame7
			// 
			resources.ApplyResources(this.Frame7, "Frame7");
			this.Frame7.BackColor = System.Drawing.SystemColors.Control;
			this.Frame7.Controls.Add(this.OptSetor2);
			this.Frame7.Controls.Add(this.optTodosCad);
			this.Frame7.Controls.Add(this.optTransportadora2);
			this.Frame7.Controls.Add(this.optEmpresa2);
			this.Frame7.Controls.Add(this.optProduto2);
			this.Frame7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame7.Name = "Frame7";
			this.Frame7.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame7, resources.GetString("Frame7.ToolTip"));
			// 
			// OptSetor2
			// 
			resources.ApplyResources(this.OptSetor2, "OptSetor2");
			this.OptSetor2.BackColor = System.Drawing.SystemColors.Control;
			this.OptSetor2.Cursor = System.Windows.Forms.Cursors.Default;
			this.OptSetor2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.OptSetor2.Name = "OptSetor2";
			this.OptSetor2.TabStop = true;
			this.ToolTip1.SetToolTip(this.OptSetor2, resources.GetString("OptSetor2.ToolTip"));
			this.OptSetor2.UseVisualStyleBackColor = false;
			this.OptSetor2.CheckedChanged += new System.EventHandler(this.optSetor2_CheckedChanged);
			// 
			// optTodosCad
			// 
			resources.ApplyResources(this.optTodosCad, "optTodosCad");
			this.optTodosCad.BackColor = System.Drawing.SystemColors.Control;
			this.optTodosCad.Checked = true;
			this.optTodosCad.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTodosCad.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTodosCad.Name = "optTodosCad";
			this.optTodosCad.TabStop = true;
			this.ToolTip1.SetToolTip(this.optTodosCad, resources.GetString("optTodosCad.ToolTip"));
			this.optTodosCad.UseVisualStyleBackColor = false;
			this.optTodosCad.CheckedChanged += new System.EventHandler(this.optTodosCad_CheckedChanged);
			// 
			// optTransportadora2
			// 
			resources.ApplyResources(this.optTransportadora2, "optTransportadora2");
			this.optTransportadora2.BackColor = System.Drawing.SystemColors.Control;
			this.optTransportadora2.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTransportadora2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTransportadora2.Name = "optTransportadora2";
			this.optTransportadora2.TabStop = true;
			this.ToolTip1.SetToolTip(this.optTransportadora2, resources.GetString("optTransportadora2.ToolTip"));
			this.optTransportadora2.UseVisualStyleBackColor = false;
			this.optTransportadora2.CheckedChanged += new System.EventHandler(this.optTransportadora2_CheckedChanged);
			// 
			// optEmpresa2
			// 
			resources.ApplyResources(this.optEmpresa2, "optEmpresa2");
			this.optEmpresa2.BackColor = System.Drawing.SystemColors.Control;
			this.optEmpresa2.Cursor = System.Windows.Forms.Cursors.Default;
			this.optEmpresa2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optEmpresa2.Name = "optEmpresa2";
			this.optEmpresa2.TabStop = true;
			this.ToolTip1.SetToolTip(this.optEmpresa2, resources.GetString("optEmpresa2.ToolTip"));
			this.optEmpresa2.UseVisualStyleBackColor = false;
			this.optEmpresa2.CheckedChanged += new System.EventHandler(this.optEmpresa2_CheckedChanged);
			// 
			// optProduto2
			// 
			resources.ApplyResources(this.optProduto2, "optProduto2");
			this.optProduto2.BackColor = System.Drawing.SystemColors.Control;
			this.optProduto2.Cursor = System.Windows.Forms.Cursors.Default;
			this.optProduto2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optProduto2.Name = "optProduto2";
			this.optProduto2.TabStop = true;
			this.ToolTip1.SetToolTip(this.optProduto2, resources.GetString("optProduto2.ToolTip"));
			this.optProduto2.UseVisualStyleBackColor = false;
			this.optProduto2.CheckedChanged += new System.EventHandler(this.optProduto2_CheckedChanged);
			// 
			// Frame6
			// 
			resources.ApplyResources(this.Frame6, "Frame6");
			this.Frame6.BackColor = System.Drawing.SystemColors.Control;
			this.Frame6.Controls.Add(this.OptSetor1);
			this.Frame6.Controls.Add(this.optProduto1);
			this.Frame6.Controls.Add(this.optEmpresa1);
			this.Frame6.Controls.Add(this.optTransportadora1);
			this.Frame6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame6.Name = "Frame6";
			this.Frame6.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame6, resources.GetString("Frame6.ToolTip"));
			// 
			// OptSetor1
			// 
			resources.ApplyResources(this.OptSetor1, "OptSetor1");
			this.OptSetor1.BackColor = System.Drawing.SystemColors.Control;
			this.OptSetor1.Cursor = System.Windows.Forms.Cursors.Default;
			this.OptSetor1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.OptSetor1.Name = "OptSetor1";
			this.ToolTip1.SetToolTip(this.OptSetor1, resources.GetString("OptSetor1.ToolTip"));
			this.OptSetor1.UseVisualStyleBackColor = false;
			this.OptSetor1.CheckedChanged += new System.EventHandler(this.optSetor1_CheckedChanged);
			// 
			// optProduto1
			// 
			resources.ApplyResources(this.optProduto1, "optProduto1");
			this.optProduto1.BackColor = System.Drawing.SystemColors.Control;
			this.optProduto1.Cursor = System.Windows.Forms.Cursors.Default;
			this.optProduto1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optProduto1.Name = "optProduto1";
			this.ToolTip1.SetToolTip(this.optProduto1, resources.GetString("optProduto1.ToolTip"));
			this.optProduto1.UseVisualStyleBackColor = false;
			this.optProduto1.CheckedChanged += new System.EventHandler(this.optProduto1_CheckedChanged);
			// 
			// optEmpresa1
			// 
			resources.ApplyResources(this.optEmpresa1, "optEmpresa1");
			this.optEmpresa1.BackColor = System.Drawing.SystemColors.Control;
			this.optEmpresa1.Cursor = System.Windows.Forms.Cursors.Default;
			this.optEmpresa1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optEmpresa1.Name = "optEmpresa1";
			this.ToolTip1.SetToolTip(this.optEmpresa1, resources.GetString("optEmpresa1.ToolTip"));
			this.optEmpresa1.UseVisualStyleBackColor = false;
			this.optEmpresa1.CheckedChanged += new System.EventHandler(this.optEmpresa1_CheckedChanged);
			// 
			// optTransportadora1
			// 
			resources.ApplyResources(this.optTransportadora1, "optTransportadora1");
			this.optTransportadora1.BackColor = System.Drawing.SystemColors.Control;
			this.optTransportadora1.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTransportadora1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTransportadora1.Name = "optTransportadora1";
			this.ToolTip1.SetToolTip(this.optTransportadora1, resources.GetString("optTransportadora1.ToolTip"));
			this.optTransportadora1.UseVisualStyleBackColor = false;
			this.optTransportadora1.CheckedChanged += new System.EventHandler(this.optTransportadora1_CheckedChanged);
			// 
			// btnLimpaNome1
			// 
			resources.ApplyResources(this.btnLimpaNome1, "btnLimpaNome1");
			this.btnLimpaNome1.BackColor = System.Drawing.SystemColors.Control;
			this.btnLimpaNome1.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnLimpaNome1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnLimpaNome1.Name = "btnLimpaNome1";
			this.ToolTip1.SetToolTip(this.btnLimpaNome1, resources.GetString("btnLimpaNome1.ToolTip"));
			this.btnLimpaNome1.UseVisualStyleBackColor = false;
			this.btnLimpaNome1.Click += new System.EventHandler(this.btnLimpaNome1_Click);
			// 
			// btnLimpaNome2
			// 
			resources.ApplyResources(this.btnLimpaNome2, "btnLimpaNome2");
			this.btnLimpaNome2.BackColor = System.Drawing.SystemColors.Control;
			this.btnLimpaNome2.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnLimpaNome2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnLimpaNome2.Name = "btnLimpaNome2";
			this.ToolTip1.SetToolTip(this.btnLimpaNome2, resources.GetString("btnLimpaNome2.ToolTip"));
			this.btnLimpaNome2.UseVisualStyleBackColor = false;
			this.btnLimpaNome2.Click += new System.EventHandler(this.btnLimpaNome2_Click);
			// 
			// dcmbNome1
			// 
			resources.ApplyResources(this.dcmbNome1, "dcmbNome1");
			this.dcmbNome1.Name = "dcmbNome1";
			this.ToolTip1.SetToolTip(this.dcmbNome1, resources.GetString("dcmbNome1.ToolTip"));
			this.dcmbNome1.SelectionChangeCommitted += new System.EventHandler(this.dcmbNome1_SelectionChangeCommitted);
			this.dcmbNome1.TextChanged += new System.EventHandler(this.dcmbNome1_TextChanged);
			this.dcmbNome1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dcmbNome1_KeyPress);
			// 
			// dcmbNome2
			// 
			resources.ApplyResources(this.dcmbNome2, "dcmbNome2");
			this.dcmbNome2.Name = "dcmbNome2";
			this.ToolTip1.SetToolTip(this.dcmbNome2, resources.GetString("dcmbNome2.ToolTip"));
			this.dcmbNome2.SelectionChangeCommitted += new System.EventHandler(this.dcmbNome2_SelectionChangeCommitted);
			this.dcmbNome2.TextChanged += new System.EventHandler(this.dcmbNome2_TextChanged);
			this.dcmbNome2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dcmbNome2_KeyPress);
			// 
			// Label11
			// 
			resources.ApplyResources(this.Label11, "Label11");
			this.Label11.BackColor = System.Drawing.SystemColors.Control;
			this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label11.Name = "Label11";
			this.ToolTip1.SetToolTip(this.Label11, resources.GetString("Label11.ToolTip"));
			// 
			// lblNome2
			// 
			resources.ApplyResources(this.lblNome2, "lblNome2");
			this.lblNome2.BackColor = System.Drawing.SystemColors.Control;
			this.lblNome2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblNome2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblNome2.Name = "lblNome2";
			this.ToolTip1.SetToolTip(this.lblNome2, resources.GetString("lblNome2.ToolTip"));
			// 
			// lblNome1
			// 
			resources.ApplyResources(this.lblNome1, "lblNome1");
			this.lblNome1.BackColor = System.Drawing.SystemColors.Control;
			this.lblNome1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblNome1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblNome1.Name = "lblNome1";
			this.lblNome1.Tag = "transportadora";
			this.ToolTip1.SetToolTip(this.lblNome1, resources.GetString("lblNome1.ToolTip"));
			// 
			// Label18
			// 
			resources.ApplyResources(this.Label18, "Label18");
			this.Label18.BackColor = System.Drawing.SystemColors.Control;
			this.Label18.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label18.ForeColor = System.Drawing.Color.Blue;
			this.Label18.Name = "Label18";
			this.ToolTip1.SetToolTip(this.Label18, resources.GetString("Label18.ToolTip"));
			// 
			// GroupBox4
			// 
			resources.ApplyResources(this.GroupBox4, "GroupBox4");
			this.GroupBox4.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBox4.Controls.Add(this.txtNFiscalT);
			this.GroupBox4.Controls.Add(this.label8);
			this.GroupBox4.Controls.Add(this.txtPedidoT);
			this.GroupBox4.Controls.Add(this.Label3);
			this.GroupBox4.Controls.Add(this.txtIdentificacaoT);
			this.GroupBox4.Controls.Add(this.txtCarretaT);
			this.GroupBox4.Controls.Add(this.txtPlacaT);
			this.GroupBox4.Controls.Add(this.Label5);
			this.GroupBox4.Controls.Add(this.Label12);
			this.GroupBox4.Controls.Add(this.Label13);
			this.GroupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.TabStop = false;
			this.ToolTip1.SetToolTip(this.GroupBox4, resources.GetString("GroupBox4.ToolTip"));
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.BackColor = System.Drawing.SystemColors.Control;
			this.label8.Cursor = System.Windows.Forms.Cursors.Default;
			this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label8.Name = "label8";
			this.ToolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
			// 
			// Label3
			// 
			resources.ApplyResources(this.Label3, "Label3");
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Name = "Label3";
			this.ToolTip1.SetToolTip(this.Label3, resources.GetString("Label3.ToolTip"));
			// 
			// Label5
			// 
			resources.ApplyResources(this.Label5, "Label5");
			this.Label5.BackColor = System.Drawing.SystemColors.Control;
			this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label5.Name = "Label5";
			this.ToolTip1.SetToolTip(this.Label5, resources.GetString("Label5.ToolTip"));
			// 
			// Label12
			// 
			resources.ApplyResources(this.Label12, "Label12");
			this.Label12.BackColor = System.Drawing.SystemColors.Control;
			this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label12.Name = "Label12";
			this.ToolTip1.SetToolTip(this.Label12, resources.GetString("Label12.ToolTip"));
			// 
			// Label13
			// 
			resources.ApplyResources(this.Label13, "Label13");
			this.Label13.BackColor = System.Drawing.SystemColors.Control;
			this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label13.Name = "Label13";
			this.ToolTip1.SetToolTip(this.Label13, resources.GetString("Label13.ToolTip"));
			// 
			// Frame14
			// 
			resources.ApplyResources(this.Frame14, "Frame14");
			this.Frame14.BackColor = System.Drawing.SystemColors.Control;
			this.Frame14.Controls.Add(this.optTodosTRT);
			this.Frame14.Controls.Add(this.optClienteT);
			this.Frame14.Controls.Add(this.optFornecedorT);
			this.Frame14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame14.Name = "Frame14";
			this.Frame14.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame14, resources.GetString("Frame14.ToolTip"));
			// 
			// optTodosTRT
			// 
			resources.ApplyResources(this.optTodosTRT, "optTodosTRT");
			this.optTodosTRT.BackColor = System.Drawing.SystemColors.Control;
			this.optTodosTRT.Checked = true;
			this.optTodosTRT.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTodosTRT.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTodosTRT.Name = "optTodosTRT";
			this.optTodosTRT.TabStop = true;
			this.ToolTip1.SetToolTip(this.optTodosTRT, resources.GetString("optTodosTRT.ToolTip"));
			this.optTodosTRT.UseVisualStyleBackColor = false;
			// 
			// optClienteT
			// 
			resources.ApplyResources(this.optClienteT, "optClienteT");
			this.optClienteT.BackColor = System.Drawing.SystemColors.Control;
			this.optClienteT.Cursor = System.Windows.Forms.Cursors.Default;
			this.optClienteT.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optClienteT.Name = "optClienteT";
			this.optClienteT.TabStop = true;
			this.ToolTip1.SetToolTip(this.optClienteT, resources.GetString("optClienteT.ToolTip"));
			this.optClienteT.UseVisualStyleBackColor = false;
			// 
			// optFornecedorT
			// 
			resources.ApplyResources(this.optFornecedorT, "optFornecedorT");
			this.optFornecedorT.BackColor = System.Drawing.SystemColors.Control;
			this.optFornecedorT.Cursor = System.Windows.Forms.Cursors.Default;
			this.optFornecedorT.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optFornecedorT.Name = "optFornecedorT";
			this.optFornecedorT.TabStop = true;
			this.ToolTip1.SetToolTip(this.optFornecedorT, resources.GetString("optFornecedorT.ToolTip"));
			this.optFornecedorT.UseVisualStyleBackColor = false;
			// 
			// Frame10
			// 
			resources.ApplyResources(this.Frame10, "Frame10");
			this.Frame10.BackColor = System.Drawing.SystemColors.Control;
			this.Frame10.Controls.Add(this._optPesoInfStatus_5);
			this.Frame10.Controls.Add(this._optPesoInfStatus_7);
			this.Frame10.Controls.Add(this._optPesoInfStatus_8);
			this.Frame10.Controls.Add(this._optPesoInfStatus_6);
			this.Frame10.Controls.Add(this._optPesoInfStatus_9);
			this.Frame10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame10.Name = "Frame10";
			this.Frame10.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame10, resources.GetString("Frame10.ToolTip"));
			// 
			// _optPesoInfStatus_5
			// 
			resources.ApplyResources(this._optPesoInfStatus_5, "_optPesoInfStatus_5");
			this._optPesoInfStatus_5.BackColor = System.Drawing.SystemColors.Control;
			this._optPesoInfStatus_5.Checked = true;
			this._optPesoInfStatus_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._optPesoInfStatus_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optPesoInfStatus_5.Name = "_optPesoInfStatus_5";
			this._optPesoInfStatus_5.TabStop = true;
			this.ToolTip1.SetToolTip(this._optPesoInfStatus_5, resources.GetString("_optPesoInfStatus_5.ToolTip"));
			this._optPesoInfStatus_5.UseVisualStyleBackColor = false;
			this._optPesoInfStatus_5.CheckedChanged += new System.EventHandler(this.optPesoInfStatus_CheckedChanged);
			// 
			// _optPesoInfStatus_7
			// 
			resources.ApplyResources(this._optPesoInfStatus_7, "_optPesoInfStatus_7");
			this._optPesoInfStatus_7.BackColor = System.Drawing.SystemColors.Control;
			this._optPesoInfStatus_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._optPesoInfStatus_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optPesoInfStatus_7.Name = "_optPesoInfStatus_7";
			this._optPesoInfStatus_7.TabStop = true;
			this.ToolTip1.SetToolTip(this._optPesoInfStatus_7, resources.GetString("_optPesoInfStatus_7.ToolTip"));
			this._optPesoInfStatus_7.UseVisualStyleBackColor = false;
			this._optPesoInfStatus_7.CheckedChanged += new System.EventHandler(this.optPesoInfStatus_CheckedChanged);
			// 
			// _optPesoInfStatus_8
			// 
			resources.ApplyResources(this._optPesoInfStatus_8, "_optPesoInfStatus_8");
			this._optPesoInfStatus_8.BackColor = System.Drawing.SystemColors.Control;
			this._optPesoInfStatus_8.Cursor = System.Windows.Forms.Cursors.Default;
			this._optPesoInfStatus_8.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optPesoInfStatus_8.Name = "_optPesoInfStatus_8";
			this._optPesoInfStatus_8.TabStop = true;
			this.ToolTip1.SetToolTip(this._optPesoInfStatus_8, resources.GetString("_optPesoInfStatus_8.ToolTip"));
			this._optPesoInfStatus_8.UseVisualStyleBackColor = false;
			this._optPesoInfStatus_8.CheckedChanged += new System.EventHandler(this.optPesoInfStatus_CheckedChanged);
			// 
			// _optPesoInfStatus_6
			// 
			resources.ApplyResources(this._optPesoInfStatus_6, "_optPesoInfStatus_6");
			this._optPesoInfStatus_6.BackColor = System.Drawing.SystemColors.Control;
			this._optPesoInfStatus_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._optPesoInfStatus_6.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optPesoInfStatus_6.Name = "_optPesoInfStatus_6";
			this._optPesoInfStatus_6.TabStop = true;
			this.ToolTip1.SetToolTip(this._optPesoInfStatus_6, resources.GetString("_optPesoInfStatus_6.ToolTip"));
			this._optPesoInfStatus_6.UseVisualStyleBackColor = false;
			this._optPesoInfStatus_6.CheckedChanged += new System.EventHandler(this.optPesoInfStatus_CheckedChanged);
			// 
			// _optPesoInfStatus_9
			// 
			resources.ApplyResources(this._optPesoInfStatus_9, "_optPesoInfStatus_9");
			this._optPesoInfStatus_9.BackColor = System.Drawing.SystemColors.Control;
			this._optPesoInfStatus_9.Cursor = System.Windows.Forms.Cursors.Default;
			this._optPesoInfStatus_9.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optPesoInfStatus_9.Name = "_optPesoInfStatus_9";
			this._optPesoInfStatus_9.TabStop = true;
			this.ToolTip1.SetToolTip(this._optPesoInfStatus_9, resources.GetString("_optPesoInfStatus_9.ToolTip"));
			this._optPesoInfStatus_9.UseVisualStyleBackColor = false;
			this._optPesoInfStatus_9.CheckedChanged += new System.EventHandler(this.optPesoInfStatus_CheckedChanged);
			// 
			// Frame4
			// 
			resources.ApplyResources(this.Frame4, "Frame4");
			this.Frame4.BackColor = System.Drawing.SystemColors.Control;
			this.Frame4.Controls.Add(this.optCargaDescarga);
			this.Frame4.Controls.Add(this.optDescarga);
			this.Frame4.Controls.Add(this.optCarga);
			this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame4.Name = "Frame4";
			this.Frame4.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame4, resources.GetString("Frame4.ToolTip"));
			// 
			// optCargaDescarga
			// 
			resources.ApplyResources(this.optCargaDescarga, "optCargaDescarga");
			this.optCargaDescarga.BackColor = System.Drawing.SystemColors.Control;
			this.optCargaDescarga.Checked = true;
			this.optCargaDescarga.Cursor = System.Windows.Forms.Cursors.Default;
			this.optCargaDescarga.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optCargaDescarga.Name = "optCargaDescarga";
			this.optCargaDescarga.TabStop = true;
			this.ToolTip1.SetToolTip(this.optCargaDescarga, resources.GetString("optCargaDescarga.ToolTip"));
			this.optCargaDescarga.UseVisualStyleBackColor = false;
			// 
			// optDescarga
			// 
			resources.ApplyResources(this.optDescarga, "optDescarga");
			this.optDescarga.BackColor = System.Drawing.SystemColors.Control;
			this.optDescarga.Cursor = System.Windows.Forms.Cursors.Default;
			this.optDescarga.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optDescarga.Name = "optDescarga";
			this.optDescarga.TabStop = true;
			this.ToolTip1.SetToolTip(this.optDescarga, resources.GetString("optDescarga.ToolTip"));
			this.optDescarga.UseVisualStyleBackColor = false;
			// 
			// optCarga
			// 
			resources.ApplyResources(this.optCarga, "optCarga");
			this.optCarga.BackColor = System.Drawing.SystemColors.Control;
			this.optCarga.Cursor = System.Windows.Forms.Cursors.Default;
			this.optCarga.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optCarga.Name = "optCarga";
			this.optCarga.TabStop = true;
			this.ToolTip1.SetToolTip(this.optCarga, resources.GetString("optCarga.ToolTip"));
			this.optCarga.UseVisualStyleBackColor = false;
			// 
			// _txtCod2_1
			// 
			this._txtCod2_1.AcceptsReturn = true;
			resources.ApplyResources(this._txtCod2_1, "_txtCod2_1");
			this._txtCod2_1.BackColor = System.Drawing.SystemColors.Window;
			this._txtCod2_1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._txtCod2_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._txtCod2_1.Name = "_txtCod2_1";
			this._txtCod2_1.ReadOnly = true;
			this.ToolTip1.SetToolTip(this._txtCod2_1, resources.GetString("_txtCod2_1.ToolTip"));
			// 
			// _btnRelatorio_1
			// 
			resources.ApplyResources(this._btnRelatorio_1, "_btnRelatorio_1");
			this._btnRelatorio_1.BackColor = System.Drawing.SystemColors.Control;
			this._btnRelatorio_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnRelatorio_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnRelatorio_1.Name = "_btnRelatorio_1";
			this.ToolTip1.SetToolTip(this._btnRelatorio_1, resources.GetString("_btnRelatorio_1.ToolTip"));
			this._btnRelatorio_1.UseVisualStyleBackColor = false;
			this._btnRelatorio_1.Click += new System.EventHandler(this.btnRelatorio_Click);
			// 
			// _SSTab1_TabPage0
			// 
			resources.ApplyResources(this._SSTab1_TabPage0, "_SSTab1_TabPage0");
			this._SSTab1_TabPage0.Controls.Add(this.checkBox1);
			this._SSTab1_TabPage0.Controls.Add(this.groupBox6);
			this._SSTab1_TabPage0.Controls.Add(this.chkTotalEmToneladaM);
			this._SSTab1_TabPage0.Controls.Add(this.fraMovimento);
			this._SSTab1_TabPage0.Controls.Add(this._btnRelatorio_0);
			this._SSTab1_TabPage0.Controls.Add(this._btnExcluir_0);
			this._SSTab1_TabPage0.Controls.Add(this._btnLimpaCampos_0);
			this._SSTab1_TabPage0.Controls.Add(this._btnVoltar_0);
			this._SSTab1_TabPage0.Controls.Add(this.Frame8);
			this._SSTab1_TabPage0.Controls.Add(this.Frame9);
			this._SSTab1_TabPage0.Controls.Add(this.Frame11);
			this._SSTab1_TabPage0.Controls.Add(this.Frame12);
			this._SSTab1_TabPage0.Controls.Add(this.btnExcell);
			this._SSTab1_TabPage0.Controls.Add(this.pBar);
			this._SSTab1_TabPage0.Controls.Add(this.Frame13);
			this._SSTab1_TabPage0.Controls.Add(this.btnTiquete);
			this._SSTab1_TabPage0.Controls.Add(this.btnConfigRel);
			this._SSTab1_TabPage0.Controls.Add(this.Frame3);
			this._SSTab1_TabPage0.Name = "_SSTab1_TabPage0";
			this.ToolTip1.SetToolTip(this._SSTab1_TabPage0, resources.GetString("_SSTab1_TabPage0.ToolTip"));
			this._SSTab1_TabPage0.Click += new System.EventHandler(this._SSTab1_TabPage0_Click);
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Name = "checkBox1";
			this.ToolTip1.SetToolTip(this.checkBox1, resources.GetString("checkBox1.ToolTip"));
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.Controls.Add(this.cmbTipoRelatorio);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			this.ToolTip1.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));
			// 
			// cmbTipoRelatorio
			// 
			resources.ApplyResources(this.cmbTipoRelatorio, "cmbTipoRelatorio");
			this.cmbTipoRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTipoRelatorio.FormattingEnabled = true;
			this.cmbTipoRelatorio.Name = "cmbTipoRelatorio";
			this.ToolTip1.SetToolTip(this.cmbTipoRelatorio, resources.GetString("cmbTipoRelatorio.ToolTip"));
			this.cmbTipoRelatorio.SelectionChangeCommitted += new System.EventHandler(this.cmbTipoRelatorio_SelectionChangeCommitted);
			// 
			// chkTotalEmToneladaM
			// 
			resources.ApplyResources(this.chkTotalEmToneladaM, "chkTotalEmToneladaM");
			this.chkTotalEmToneladaM.Name = "chkTotalEmToneladaM";
			this.ToolTip1.SetToolTip(this.chkTotalEmToneladaM, resources.GetString("chkTotalEmToneladaM.ToolTip"));
			this.chkTotalEmToneladaM.UseVisualStyleBackColor = true;
			// 
			// fraMovimento
			// 
			resources.ApplyResources(this.fraMovimento, "fraMovimento");
			this.fraMovimento.BackColor = System.Drawing.SystemColors.Control;
			this.fraMovimento.Controls.Add(this.cmbTipoDeMovimento);
			this.fraMovimento.ForeColor = System.Drawing.SystemColors.ControlText;
			this.fraMovimento.Name = "fraMovimento";
			this.fraMovimento.TabStop = false;
			this.ToolTip1.SetToolTip(this.fraMovimento, resources.GetString("fraMovimento.ToolTip"));
			// 
			// cmbTipoDeMovimento
			// 
			resources.ApplyResources(this.cmbTipoDeMovimento, "cmbTipoDeMovimento");
			this.cmbTipoDeMovimento.BackColor = System.Drawing.SystemColors.Window;
			this.cmbTipoDeMovimento.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbTipoDeMovimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTipoDeMovimento.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbTipoDeMovimento.Name = "cmbTipoDeMovimento";
			this.ToolTip1.SetToolTip(this.cmbTipoDeMovimento, resources.GetString("cmbTipoDeMovimento.ToolTip"));
			// 
			// _btnRelatorio_0
			// 
			resources.ApplyResources(this._btnRelatorio_0, "_btnRelatorio_0");
			this._btnRelatorio_0.BackColor = System.Drawing.SystemColors.Control;
			this._btnRelatorio_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnRelatorio_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnRelatorio_0.Name = "_btnRelatorio_0";
			this.ToolTip1.SetToolTip(this._btnRelatorio_0, resources.GetString("_btnRelatorio_0.ToolTip"));
			this._btnRelatorio_0.UseVisualStyleBackColor = false;
			this._btnRelatorio_0.Click += new System.EventHandler(this.btnRelatorio_Click);
			// 
			// _btnExcluir_0
			// 
			resources.ApplyResources(this._btnExcluir_0, "_btnExcluir_0");
			this._btnExcluir_0.BackColor = System.Drawing.SystemColors.Control;
			this._btnExcluir_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnExcluir_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnExcluir_0.Name = "_btnExcluir_0";
			this.ToolTip1.SetToolTip(this._btnExcluir_0, resources.GetString("_btnExcluir_0.ToolTip"));
			this._btnExcluir_0.UseVisualStyleBackColor = false;
			this._btnExcluir_0.Click += new System.EventHandler(this.btnExcluir_Click);
			// 
			// _btnLimpaCampos_0
			// 
			resources.ApplyResources(this._btnLimpaCampos_0, "_btnLimpaCampos_0");
			this._btnLimpaCampos_0.BackColor = System.Drawing.SystemColors.Control;
			this._btnLimpaCampos_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnLimpaCampos_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnLimpaCampos_0.Name = "_btnLimpaCampos_0";
			this.ToolTip1.SetToolTip(this._btnLimpaCampos_0, resources.GetString("_btnLimpaCampos_0.ToolTip"));
			this._btnLimpaCampos_0.UseVisualStyleBackColor = false;
			this._btnLimpaCampos_0.Click += new System.EventHandler(this.btnLimpaCampos_Click);
			// 
			// _btnVoltar_0
			// 
			resources.ApplyResources(this._btnVoltar_0, "_btnVoltar_0");
			this._btnVoltar_0.BackColor = System.Drawing.SystemColors.Control;
			this._btnVoltar_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnVoltar_0.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._btnVoltar_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnVoltar_0.Name = "_btnVoltar_0";
			this.ToolTip1.SetToolTip(this._btnVoltar_0, resources.GetString("_btnVoltar_0.ToolTip"));
			this._btnVoltar_0.UseVisualStyleBackColor = false;
			this._btnVoltar_0.Click += new System.EventHandler(this.btnVoltar_Click);
			// 
			// Frame8
			// 
			resources.ApplyResources(this.Frame8, "Frame8");
			this.Frame8.BackColor = System.Drawing.SystemColors.Control;
			this.Frame8.Controls.Add(this.optCD);
			this.Frame8.Controls.Add(this.optC);
			this.Frame8.Controls.Add(this.OptD);
			this.Frame8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame8.Name = "Frame8";
			this.Frame8.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame8, resources.GetString("Frame8.ToolTip"));
			// 
			// optCD
			// 
			resources.ApplyResources(this.optCD, "optCD");
			this.optCD.BackColor = System.Drawing.SystemColors.Control;
			this.optCD.Checked = true;
			this.optCD.Cursor = System.Windows.Forms.Cursors.Default;
			this.optCD.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optCD.Name = "optCD";
			this.optCD.TabStop = true;
			this.ToolTip1.SetToolTip(this.optCD, resources.GetString("optCD.ToolTip"));
			this.optCD.UseVisualStyleBackColor = false;
			// 
			// optC
			// 
			resources.ApplyResources(this.optC, "optC");
			this.optC.BackColor = System.Drawing.SystemColors.Control;
			this.optC.Cursor = System.Windows.Forms.Cursors.Default;
			this.optC.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optC.Name = "optC";
			this.optC.TabStop = true;
			this.ToolTip1.SetToolTip(this.optC, resources.GetString("optC.ToolTip"));
			this.optC.UseVisualStyleBackColor = false;
			// 
			// OptD
			// 
			resources.ApplyResources(this.OptD, "OptD");
			this.OptD.BackColor = System.Drawing.SystemColors.Control;
			this.OptD.Cursor = System.Windows.Forms.Cursors.Default;
			this.OptD.ForeColor = System.Drawing.SystemColors.ControlText;
			this.OptD.Name = "OptD";
			this.OptD.TabStop = true;
			this.ToolTip1.SetToolTip(this.OptD, resources.GetString("OptD.ToolTip"));
			this.OptD.UseVisualStyleBackColor = false;
			// 
			// Frame9
			// 
			resources.ApplyResources(this.Frame9, "Frame9");
			this.Frame9.BackColor = System.Drawing.SystemColors.Control;
			this.Frame9.Controls.Add(this._optPesoInfStatus_4);
			this.Frame9.Controls.Add(this._optPesoInfStatus_1);
			this.Frame9.Controls.Add(this._optPesoInfStatus_3);
			this.Frame9.Controls.Add(this._optPesoInfStatus_2);
			this.Frame9.Controls.Add(this._optPesoInfStatus_0);
			this.Frame9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame9.Name = "Frame9";
			this.Frame9.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame9, resources.GetString("Frame9.ToolTip"));
			// 
			// _optPesoInfStatus_4
			// 
			resources.ApplyResources(this._optPesoInfStatus_4, "_optPesoInfStatus_4");
			this._optPesoInfStatus_4.BackColor = System.Drawing.SystemColors.Control;
			this._optPesoInfStatus_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._optPesoInfStatus_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optPesoInfStatus_4.Name = "_optPesoInfStatus_4";
			this._optPesoInfStatus_4.TabStop = true;
			this.ToolTip1.SetToolTip(this._optPesoInfStatus_4, resources.GetString("_optPesoInfStatus_4.ToolTip"));
			this._optPesoInfStatus_4.UseVisualStyleBackColor = false;
			this._optPesoInfStatus_4.CheckedChanged += new System.EventHandler(this.optPesoInfStatus_CheckedChanged);
			// 
			// _optPesoInfStatus_1
			// 
			resources.ApplyResources(this._optPesoInfStatus_1, "_optPesoInfStatus_1");
			this._optPesoInfStatus_1.BackColor = System.Drawing.SystemColors.Control;
			this._optPesoInfStatus_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._optPesoInfStatus_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optPesoInfStatus_1.Name = "_optPesoInfStatus_1";
			this._optPesoInfStatus_1.TabStop = true;
			this.ToolTip1.SetToolTip(this._optPesoInfStatus_1, resources.GetString("_optPesoInfStatus_1.ToolTip"));
			this._optPesoInfStatus_1.UseVisualStyleBackColor = false;
			this._optPesoInfStatus_1.CheckedChanged += new System.EventHandler(this.optPesoInfStatus_CheckedChanged);
			// 
			// _optPesoInfStatus_3
			// 
			resources.ApplyResources(this._optPesoInfStatus_3, "_optPesoInfStatus_3");
			this._optPesoInfStatus_3.BackColor = System.Drawing.SystemColors.Control;
			this._optPesoInfStatus_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._optPesoInfStatus_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optPesoInfStatus_3.Name = "_optPesoInfStatus_3";
			this._optPesoInfStatus_3.TabStop = true;
			this.ToolTip1.SetToolTip(this._optPesoInfStatus_3, resources.GetString("_optPesoInfStatus_3.ToolTip"));
			this._optPesoInfStatus_3.UseVisualStyleBackColor = false;
			this._optPesoInfStatus_3.CheckedChanged += new System.EventHandler(this.optPesoInfStatus_CheckedChanged);
			// 
			// _optPesoInfStatus_2
			// 
			resources.ApplyResources(this._optPesoInfStatus_2, "_optPesoInfStatus_2");
			this._optPesoInfStatus_2.BackColor = System.Drawing.SystemColors.Control;
			this._optPesoInfStatus_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._optPesoInfStatus_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optPesoInfStatus_2.Name = "_optPesoInfStatus_2";
			this._optPesoInfStatus_2.TabStop = true;
			this.ToolTip1.SetToolTip(this._optPesoInfStatus_2, resources.GetString("_optPesoInfStatus_2.ToolTip"));
			this._optPesoInfStatus_2.UseVisualStyleBackColor = false;
			this._optPesoInfStatus_2.CheckedChanged += new System.EventHandler(this.optPesoInfStatus_CheckedChanged);
			// 
			// _optPesoInfStatus_0
			// 
			resources.ApplyResources(this._optPesoInfStatus_0, "_optPesoInfStatus_0");
			this._optPesoInfStatus_0.BackColor = System.Drawing.SystemColors.Control;
			this._optPesoInfStatus_0.Checked = true;
			this._optPesoInfStatus_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._optPesoInfStatus_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optPesoInfStatus_0.Name = "_optPesoInfStatus_0";
			this._optPesoInfStatus_0.TabStop = true;
			this.ToolTip1.SetToolTip(this._optPesoInfStatus_0, resources.GetString("_optPesoInfStatus_0.ToolTip"));
			this._optPesoInfStatus_0.UseVisualStyleBackColor = false;
			this._optPesoInfStatus_0.CheckedChanged += new System.EventHandler(this.optPesoInfStatus_CheckedChanged);
			// 
			// Frame11
			// 
			resources.ApplyResources(this.Frame11, "Frame11");
			this.Frame11.BackColor = System.Drawing.SystemColors.Control;
			this.Frame11.Controls.Add(this._btnLimpaUsuario_0);
			this.Frame11.Controls.Add(this.btnLimpaProduto);
			this.Frame11.Controls.Add(this.btnLimpaEmpresa);
			this.Frame11.Controls.Add(this.btnLimpaTransportadora);
			this.Frame11.Controls.Add(this._txtCodUsuario_0);
			this.Frame11.Controls.Add(this.txtCodProduto);
			this.Frame11.Controls.Add(this.txtCodEmpresa);
			this.Frame11.Controls.Add(this.txtCodTransportadora);
			this.Frame11.Controls.Add(this.txtCodSetor);
			this.Frame11.Controls.Add(this.btnLimpaSetor);
			this.Frame11.Controls.Add(this.dcmbTransportadora);
			this.Frame11.Controls.Add(this.dcmbEmpresa);
			this.Frame11.Controls.Add(this.dcmbProduto);
			this.Frame11.Controls.Add(this._dcmbUsuario_0);
			this.Frame11.Controls.Add(this.dcmbSetor);
			this.Frame11.Controls.Add(this.lblEmpresa);
			this.Frame11.Controls.Add(this.lblProduto);
			this.Frame11.Controls.Add(this.Label1);
			this.Frame11.Controls.Add(this.lblTransportadora);
			this.Frame11.Controls.Add(this.lblSetor);
			this.Frame11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame11.Name = "Frame11";
			this.Frame11.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame11, resources.GetString("Frame11.ToolTip"));
			// 
			// _btnLimpaUsuario_0
			// 
			resources.ApplyResources(this._btnLimpaUsuario_0, "_btnLimpaUsuario_0");
			this._btnLimpaUsuario_0.BackColor = System.Drawing.SystemColors.Control;
			this._btnLimpaUsuario_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._btnLimpaUsuario_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnLimpaUsuario_0.Name = "_btnLimpaUsuario_0";
			this.ToolTip1.SetToolTip(this._btnLimpaUsuario_0, resources.GetString("_btnLimpaUsuario_0.ToolTip"));
			this._btnLimpaUsuario_0.UseVisualStyleBackColor = false;
			this._btnLimpaUsuario_0.Click += new System.EventHandler(this.btnLimpaUsuario_Click);
			// 
			// btnLimpaProduto
			// 
			resources.ApplyResources(this.btnLimpaProduto, "btnLimpaProduto");
			this.btnLimpaProduto.BackColor = System.Drawing.SystemColors.Control;
			this.btnLimpaProduto.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnLimpaProduto.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnLimpaProduto.Name = "btnLimpaProduto";
			this.ToolTip1.SetToolTip(this.btnLimpaProduto, resources.GetString("btnLimpaProduto.ToolTip"));
			this.btnLimpaProduto.UseVisualStyleBackColor = false;
			this.btnLimpaProduto.Click += new System.EventHandler(this.btnLimpaProduto_Click);
			// 
			// btnLimpaEmpresa
			// 
			resources.ApplyResources(this.btnLimpaEmpresa, "btnLimpaEmpresa");
			this.btnLimpaEmpresa.BackColor = System.Drawing.SystemColors.Control;
			this.btnLimpaEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnLimpaEmpresa.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnLimpaEmpresa.Name = "btnLimpaEmpresa";
			this.ToolTip1.SetToolTip(this.btnLimpaEmpresa, resources.GetString("btnLimpaEmpresa.ToolTip"));
			this.btnLimpaEmpresa.UseVisualStyleBackColor = false;
			this.btnLimpaEmpresa.Click += new System.EventHandler(this.btnLimpaEmpresa_Click);
			// 
			// btnLimpaTransportadora
			// 
			resources.ApplyResources(this.btnLimpaTransportadora, "btnLimpaTransportadora");
			this.btnLimpaTransportadora.BackColor = System.Drawing.SystemColors.Control;
			this.btnLimpaTransportadora.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnLimpaTransportadora.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnLimpaTransportadora.Name = "btnLimpaTransportadora";
			this.ToolTip1.SetToolTip(this.btnLimpaTransportadora, resources.GetString("btnLimpaTransportadora.ToolTip"));
			this.btnLimpaTransportadora.UseVisualStyleBackColor = false;
			this.btnLimpaTransportadora.Click += new System.EventHandler(this.btnLimpaTransportadora_Click);
			// 
			// _txtCodUsuario_0
			// 
			this._txtCodUsuario_0.AcceptsReturn = true;
			resources.ApplyResources(this._txtCodUsuario_0, "_txtCodUsuario_0");
			this._txtCodUsuario_0.BackColor = System.Drawing.SystemColors.Window;
			this._txtCodUsuario_0.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._txtCodUsuario_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._txtCodUsuario_0.Name = "_txtCodUsuario_0";
			this.ToolTip1.SetToolTip(this._txtCodUsuario_0, resources.GetString("_txtCodUsuario_0.ToolTip"));
			// 
			// txtCodProduto
			// 
			this.txtCodProduto.AcceptsReturn = true;
			resources.ApplyResources(this.txtCodProduto, "txtCodProduto");
			this.txtCodProduto.BackColor = System.Drawing.SystemColors.Window;
			this.txtCodProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCodProduto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCodProduto.Name = "txtCodProduto";
			this.ToolTip1.SetToolTip(this.txtCodProduto, resources.GetString("txtCodProduto.ToolTip"));
			this.txtCodProduto.Leave += new System.EventHandler(this.txtCodProduto_Leave);
			// 
			// txtCodEmpresa
			// 
			this.txtCodEmpresa.AcceptsReturn = true;
			resources.ApplyResources(this.txtCodEmpresa, "txtCodEmpresa");
			this.txtCodEmpresa.BackColor = System.Drawing.SystemColors.Window;
			this.txtCodEmpresa.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCodEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCodEmpresa.Name = "txtCodEmpresa";
			this.ToolTip1.SetToolTip(this.txtCodEmpresa, resources.GetString("txtCodEmpresa.ToolTip"));
			// 
			// txtCodTransportadora
			// 
			this.txtCodTransportadora.AcceptsReturn = true;
			resources.ApplyResources(this.txtCodTransportadora, "txtCodTransportadora");
			this.txtCodTransportadora.BackColor = System.Drawing.SystemColors.Window;
			this.txtCodTransportadora.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCodTransportadora.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCodTransportadora.Name = "txtCodTransportadora";
			this.ToolTip1.SetToolTip(this.txtCodTransportadora, resources.GetString("txtCodTransportadora.ToolTip"));
			// 
			// txtCodSetor
			// 
			this.txtCodSetor.AcceptsReturn = true;
			resources.ApplyResources(this.txtCodSetor, "txtCodSetor");
			this.txtCodSetor.BackColor = System.Drawing.SystemColors.Window;
			this.txtCodSetor.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCodSetor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCodSetor.Name = "txtCodSetor";
			this.ToolTip1.SetToolTip(this.txtCodSetor, resources.GetString("txtCodSetor.ToolTip"));
			// 
			// btnLimpaSetor
			// 
			resources.ApplyResources(this.btnLimpaSetor, "btnLimpaSetor");
			this.btnLimpaSetor.BackColor = System.Drawing.SystemColors.Control;
			this.btnLimpaSetor.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnLimpaSetor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnLimpaSetor.Name = "btnLimpaSetor";
			this.ToolTip1.SetToolTip(this.btnLimpaSetor, resources.GetString("btnLimpaSetor.ToolTip"));
			this.btnLimpaSetor.UseVisualStyleBackColor = false;
			this.btnLimpaSetor.Click += new System.EventHandler(this.btnLimpaSetor_Click);
			// 
			// dcmbTransportadora
			// 
			resources.ApplyResources(this.dcmbTransportadora, "dcmbTransportadora");
			this.dcmbTransportadora.Name = "dcmbTransportadora";
			this.ToolTip1.SetToolTip(this.dcmbTransportadora, resources.GetString("dcmbTransportadora.ToolTip"));
			// 
			// dcmbEmpresa
			// 
			resources.ApplyResources(this.dcmbEmpresa, "dcmbEmpresa");
			this.dcmbEmpresa.Name = "dcmbEmpresa";
			this.ToolTip1.SetToolTip(this.dcmbEmpresa, resources.GetString("dcmbEmpresa.ToolTip"));
			// 
			// dcmbProduto
			// 
			resources.ApplyResources(this.dcmbProduto, "dcmbProduto");
			this.dcmbProduto.Name = "dcmbProduto";
			this.ToolTip1.SetToolTip(this.dcmbProduto, resources.GetString("dcmbProduto.ToolTip"));
			// 
			// _dcmbUsuario_0
			// 
			resources.ApplyResources(this._dcmbUsuario_0, "_dcmbUsuario_0");
			this._dcmbUsuario_0.Name = "_dcmbUsuario_0";
			this.ToolTip1.SetToolTip(this._dcmbUsuario_0, resources.GetString("_dcmbUsuario_0.ToolTip"));
			// 
			// dcmbSetor
			// 
			resources.ApplyResources(this.dcmbSetor, "dcmbSetor");
			this.dcmbSetor.Name = "dcmbSetor";
			this.ToolTip1.SetToolTip(this.dcmbSetor, resources.GetString("dcmbSetor.ToolTip"));
			// 
			// lblEmpresa
			// 
			resources.ApplyResources(this.lblEmpresa, "lblEmpresa");
			this.lblEmpresa.BackColor = System.Drawing.SystemColors.Control;
			this.lblEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblEmpresa.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblEmpresa.Name = "lblEmpresa";
			this.ToolTip1.SetToolTip(this.lblEmpresa, resources.GetString("lblEmpresa.ToolTip"));
			// 
			// lblProduto
			// 
			resources.ApplyResources(this.lblProduto, "lblProduto");
			this.lblProduto.BackColor = System.Drawing.SystemColors.Control;
			this.lblProduto.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblProduto.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblProduto.Name = "lblProduto";
			this.ToolTip1.SetToolTip(this.lblProduto, resources.GetString("lblProduto.ToolTip"));
			// 
			// Label1
			// 
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Name = "Label1";
			this.ToolTip1.SetToolTip(this.Label1, resources.GetString("Label1.ToolTip"));
			// 
			// lblTransportadora
			// 
			resources.ApplyResources(this.lblTransportadora, "lblTransportadora");
			this.lblTransportadora.BackColor = System.Drawing.SystemColors.Control;
			this.lblTransportadora.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTransportadora.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTransportadora.Name = "lblTransportadora";
			this.ToolTip1.SetToolTip(this.lblTransportadora, resources.GetString("lblTransportadora.ToolTip"));
			// 
			// lblSetor
			// 
			resources.ApplyResources(this.lblSetor, "lblSetor");
			this.lblSetor.BackColor = System.Drawing.SystemColors.Control;
			this.lblSetor.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblSetor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSetor.Name = "lblSetor";
			this.ToolTip1.SetToolTip(this.lblSetor, resources.GetString("lblSetor.ToolTip"));
			// 
			// Frame12
			// 
			resources.ApplyResources(this.Frame12, "Frame12");
			this.Frame12.BackColor = System.Drawing.SystemColors.Control;
			this.Frame12.Controls.Add(this._optModo_2);
			this.Frame12.Controls.Add(this._optModo_1);
			this.Frame12.Controls.Add(this._optModo_0);
			this.Frame12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame12.Name = "Frame12";
			this.Frame12.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame12, resources.GetString("Frame12.ToolTip"));
			// 
			// _optModo_2
			// 
			resources.ApplyResources(this._optModo_2, "_optModo_2");
			this._optModo_2.BackColor = System.Drawing.SystemColors.Control;
			this._optModo_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._optModo_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optModo_2.Name = "_optModo_2";
			this._optModo_2.TabStop = true;
			this.ToolTip1.SetToolTip(this._optModo_2, resources.GetString("_optModo_2.ToolTip"));
			this._optModo_2.UseVisualStyleBackColor = false;
			this._optModo_2.CheckedChanged += new System.EventHandler(this.optModo_CheckedChanged);
			// 
			// _optModo_1
			// 
			resources.ApplyResources(this._optModo_1, "_optModo_1");
			this._optModo_1.BackColor = System.Drawing.SystemColors.Control;
			this._optModo_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._optModo_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optModo_1.Name = "_optModo_1";
			this._optModo_1.TabStop = true;
			this.ToolTip1.SetToolTip(this._optModo_1, resources.GetString("_optModo_1.ToolTip"));
			this._optModo_1.UseVisualStyleBackColor = false;
			this._optModo_1.CheckedChanged += new System.EventHandler(this.optModo_CheckedChanged);
			// 
			// _optModo_0
			// 
			resources.ApplyResources(this._optModo_0, "_optModo_0");
			this._optModo_0.BackColor = System.Drawing.SystemColors.Control;
			this._optModo_0.Checked = true;
			this._optModo_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._optModo_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optModo_0.Name = "_optModo_0";
			this._optModo_0.TabStop = true;
			this.ToolTip1.SetToolTip(this._optModo_0, resources.GetString("_optModo_0.ToolTip"));
			this._optModo_0.UseVisualStyleBackColor = false;
			this._optModo_0.CheckedChanged += new System.EventHandler(this.optModo_CheckedChanged);
			// 
			// btnExcell
			// 
			resources.ApplyResources(this.btnExcell, "btnExcell");
			this.btnExcell.BackColor = System.Drawing.SystemColors.Control;
			this.btnExcell.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnExcell.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnExcell.Name = "btnExcell";
			this.ToolTip1.SetToolTip(this.btnExcell, resources.GetString("btnExcell.ToolTip"));
			this.btnExcell.UseVisualStyleBackColor = false;
			this.btnExcell.Click += new System.EventHandler(this.btnExcell_Click);
			// 
			// pBar
			// 
			resources.ApplyResources(this.pBar, "pBar");
			this.pBar.Name = "pBar";
			this.ToolTip1.SetToolTip(this.pBar, resources.GetString("pBar.ToolTip"));
			// 
			// Frame13
			// 
			resources.ApplyResources(this.Frame13, "Frame13");
			this.Frame13.BackColor = System.Drawing.SystemColors.Control;
			this.Frame13.Controls.Add(this.optTodosTR);
			this.Frame13.Controls.Add(this.optCliente);
			this.Frame13.Controls.Add(this.optFornecedor);
			this.Frame13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame13.Name = "Frame13";
			this.Frame13.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame13, resources.GetString("Frame13.ToolTip"));
			// 
			// optTodosTR
			// 
			resources.ApplyResources(this.optTodosTR, "optTodosTR");
			this.optTodosTR.BackColor = System.Drawing.SystemColors.Control;
			this.optTodosTR.Checked = true;
			this.optTodosTR.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTodosTR.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTodosTR.Name = "optTodosTR";
			this.optTodosTR.TabStop = true;
			this.ToolTip1.SetToolTip(this.optTodosTR, resources.GetString("optTodosTR.ToolTip"));
			this.optTodosTR.UseVisualStyleBackColor = false;
			// 
			// optCliente
			// 
			resources.ApplyResources(this.optCliente, "optCliente");
			this.optCliente.BackColor = System.Drawing.SystemColors.Control;
			this.optCliente.Cursor = System.Windows.Forms.Cursors.Default;
			this.optCliente.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optCliente.Name = "optCliente";
			this.optCliente.TabStop = true;
			this.ToolTip1.SetToolTip(this.optCliente, resources.GetString("optCliente.ToolTip"));
			this.optCliente.UseVisualStyleBackColor = false;
			// 
			// optFornecedor
			// 
			resources.ApplyResources(this.optFornecedor, "optFornecedor");
			this.optFornecedor.BackColor = System.Drawing.SystemColors.Control;
			this.optFornecedor.Cursor = System.Windows.Forms.Cursors.Default;
			this.optFornecedor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optFornecedor.Name = "optFornecedor";
			this.optFornecedor.TabStop = true;
			this.ToolTip1.SetToolTip(this.optFornecedor, resources.GetString("optFornecedor.ToolTip"));
			this.optFornecedor.UseVisualStyleBackColor = false;
			// 
			// btnTiquete
			// 
			resources.ApplyResources(this.btnTiquete, "btnTiquete");
			this.btnTiquete.BackColor = System.Drawing.SystemColors.Control;
			this.btnTiquete.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnTiquete.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnTiquete.Name = "btnTiquete";
			this.ToolTip1.SetToolTip(this.btnTiquete, resources.GetString("btnTiquete.ToolTip"));
			this.btnTiquete.UseVisualStyleBackColor = false;
			this.btnTiquete.Click += new System.EventHandler(this.btnTiquete_Click);
			// 
			// btnConfigRel
			// 
			resources.ApplyResources(this.btnConfigRel, "btnConfigRel");
			this.btnConfigRel.BackColor = System.Drawing.SystemColors.Control;
			this.btnConfigRel.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnConfigRel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnConfigRel.Name = "btnConfigRel";
			this.ToolTip1.SetToolTip(this.btnConfigRel, resources.GetString("btnConfigRel.ToolTip"));
			this.btnConfigRel.UseVisualStyleBackColor = false;
			this.btnConfigRel.Click += new System.EventHandler(this.btnConfigRel_Click);
			// 
			// Frame3
			// 
			resources.ApplyResources(this.Frame3, "Frame3");
			this.Frame3.BackColor = System.Drawing.SystemColors.Control;
			this.Frame3.Controls.Add(this.txtObs2);
			this.Frame3.Controls.Add(this.txtObs3);
			this.Frame3.Controls.Add(this.txtObs1);
			this.Frame3.Controls.Add(this.lblObs2);
			this.Frame3.Controls.Add(this.lblObs3);
			this.Frame3.Controls.Add(this.lblObs1);
			this.Frame3.Controls.Add(this.txtPedido);
			this.Frame3.Controls.Add(this.txtIdentificacao);
			this.Frame3.Controls.Add(this.txtTiquete);
			this.Frame3.Controls.Add(this.txtCarreta);
			this.Frame3.Controls.Add(this.txtPlaca);
			this.Frame3.Controls.Add(this.txtNFiscal);
			this.Frame3.Controls.Add(this.lblPedido);
			this.Frame3.Controls.Add(this.Label22);
			this.Frame3.Controls.Add(this.Label21);
			this.Frame3.Controls.Add(this.lblCarreta);
			this.Frame3.Controls.Add(this.lblPlaca);
			this.Frame3.Controls.Add(this.lblNFiscal);
			this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame3.Name = "Frame3";
			this.Frame3.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame3, resources.GetString("Frame3.ToolTip"));
			// 
			// txtObs2
			// 
			this.txtObs2.AcceptsReturn = true;
			resources.ApplyResources(this.txtObs2, "txtObs2");
			this.txtObs2.BackColor = System.Drawing.SystemColors.Window;
			this.txtObs2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtObs2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtObs2.Name = "txtObs2";
			this.ToolTip1.SetToolTip(this.txtObs2, resources.GetString("txtObs2.ToolTip"));
			// 
			// txtObs3
			// 
			this.txtObs3.AcceptsReturn = true;
			resources.ApplyResources(this.txtObs3, "txtObs3");
			this.txtObs3.BackColor = System.Drawing.SystemColors.Window;
			this.txtObs3.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtObs3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtObs3.Name = "txtObs3";
			this.ToolTip1.SetToolTip(this.txtObs3, resources.GetString("txtObs3.ToolTip"));
			// 
			// txtObs1
			// 
			this.txtObs1.AcceptsReturn = true;
			resources.ApplyResources(this.txtObs1, "txtObs1");
			this.txtObs1.BackColor = System.Drawing.SystemColors.Window;
			this.txtObs1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtObs1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtObs1.Name = "txtObs1";
			this.ToolTip1.SetToolTip(this.txtObs1, resources.GetString("txtObs1.ToolTip"));
			this.txtObs1.TextChanged += new System.EventHandler(this.txtObs1_TextChanged);
			// 
			// lblObs2
			// 
			resources.ApplyResources(this.lblObs2, "lblObs2");
			this.lblObs2.BackColor = System.Drawing.SystemColors.Control;
			this.lblObs2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblObs2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblObs2.Name = "lblObs2";
			this.ToolTip1.SetToolTip(this.lblObs2, resources.GetString("lblObs2.ToolTip"));
			// 
			// lblObs3
			// 
			resources.ApplyResources(this.lblObs3, "lblObs3");
			this.lblObs3.BackColor = System.Drawing.SystemColors.Control;
			this.lblObs3.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblObs3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblObs3.Name = "lblObs3";
			this.ToolTip1.SetToolTip(this.lblObs3, resources.GetString("lblObs3.ToolTip"));
			// 
			// lblObs1
			// 
			resources.ApplyResources(this.lblObs1, "lblObs1");
			this.lblObs1.BackColor = System.Drawing.SystemColors.Control;
			this.lblObs1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblObs1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblObs1.Name = "lblObs1";
			this.ToolTip1.SetToolTip(this.lblObs1, resources.GetString("lblObs1.ToolTip"));
			this.lblObs1.Click += new System.EventHandler(this.lblObs1_Click);
			// 
			// lblPedido
			// 
			resources.ApplyResources(this.lblPedido, "lblPedido");
			this.lblPedido.BackColor = System.Drawing.SystemColors.Control;
			this.lblPedido.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPedido.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPedido.Name = "lblPedido";
			this.ToolTip1.SetToolTip(this.lblPedido, resources.GetString("lblPedido.ToolTip"));
			// 
			// Label22
			// 
			resources.ApplyResources(this.Label22, "Label22");
			this.Label22.BackColor = System.Drawing.SystemColors.Control;
			this.Label22.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label22.Name = "Label22";
			this.ToolTip1.SetToolTip(this.Label22, resources.GetString("Label22.ToolTip"));
			// 
			// Label21
			// 
			resources.ApplyResources(this.Label21, "Label21");
			this.Label21.BackColor = System.Drawing.SystemColors.Control;
			this.Label21.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label21.Name = "Label21";
			this.ToolTip1.SetToolTip(this.Label21, resources.GetString("Label21.ToolTip"));
			// 
			// lblCarreta
			// 
			resources.ApplyResources(this.lblCarreta, "lblCarreta");
			this.lblCarreta.BackColor = System.Drawing.SystemColors.Control;
			this.lblCarreta.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCarreta.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCarreta.Name = "lblCarreta";
			this.ToolTip1.SetToolTip(this.lblCarreta, resources.GetString("lblCarreta.ToolTip"));
			// 
			// lblPlaca
			// 
			resources.ApplyResources(this.lblPlaca, "lblPlaca");
			this.lblPlaca.BackColor = System.Drawing.SystemColors.Control;
			this.lblPlaca.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPlaca.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPlaca.Name = "lblPlaca";
			this.ToolTip1.SetToolTip(this.lblPlaca, resources.GetString("lblPlaca.ToolTip"));
			// 
			// lblNFiscal
			// 
			resources.ApplyResources(this.lblNFiscal, "lblNFiscal");
			this.lblNFiscal.BackColor = System.Drawing.SystemColors.Control;
			this.lblNFiscal.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblNFiscal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblNFiscal.Name = "lblNFiscal";
			this.ToolTip1.SetToolTip(this.lblNFiscal, resources.GetString("lblNFiscal.ToolTip"));
			// 
			// SSTab1
			// 
			resources.ApplyResources(this.SSTab1, "SSTab1");
			this.SSTab1.Controls.Add(this._SSTab1_TabPage0);
			this.SSTab1.Controls.Add(this._SSTab1_TabPage1);
			this.SSTab1.Controls.Add(this._SSTab1_TabPage2);
			this.SSTab1.Name = "SSTab1";
			this.SSTab1.SelectedIndex = 0;
			this.ToolTip1.SetToolTip(this.SSTab1, resources.GetString("SSTab1.ToolTip"));
			this.SSTab1.SelectedIndexChanged += new System.EventHandler(this.SSTab1_SelectedIndexChanged);
			// 
			// frmRelatorios
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this._btnVoltar_0;
			this.Controls.Add(this.frmPeriodo);
			this.Controls.Add(this.SSTab1);
			this.Controls.Add(this.Label4);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = L_MODULO;
			this.ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRelatorios_FormClosed);
			this.Load += new System.EventHandler(this.frmRelatorios_Load);
			this.frmPeriodo.ResumeLayout(false);
			this.frmPeriodo.PerformLayout();
			this._SSTab1_TabPage2.ResumeLayout(false);
			this._SSTab1_TabPage2.PerformLayout();
			this.frmeTipoEvento.ResumeLayout(false);
			this._SSTab1_TabPage1.ResumeLayout(false);
			this._SSTab1_TabPage1.PerformLayout();
			this.Frame5.ResumeLayout(false);
			this.Frame5.PerformLayout();
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox5.PerformLayout();
			this.Frame7.ResumeLayout(false);
			this.Frame6.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox4.PerformLayout();
			this.Frame14.ResumeLayout(false);
			this.Frame14.PerformLayout();
			this.Frame10.ResumeLayout(false);
			this.Frame10.PerformLayout();
			this.Frame4.ResumeLayout(false);
			this.Frame4.PerformLayout();
			this._SSTab1_TabPage0.ResumeLayout(false);
			this._SSTab1_TabPage0.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.fraMovimento.ResumeLayout(false);
			this.Frame8.ResumeLayout(false);
			this.Frame8.PerformLayout();
			this.Frame9.ResumeLayout(false);
			this.Frame9.PerformLayout();
			this.Frame11.ResumeLayout(false);
			this.Frame11.PerformLayout();
			this.Frame12.ResumeLayout(false);
			this.Frame12.PerformLayout();
			this.Frame13.ResumeLayout(false);
			this.Frame13.PerformLayout();
			this.Frame3.ResumeLayout(false);
			this.Frame3.PerformLayout();
			this.SSTab1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
