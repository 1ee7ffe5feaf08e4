namespace CalraVel
{
	internal partial class frmCadastro
	{
		private System.Windows.Forms.Label lblEmailTransportadora;
		private System.Windows.Forms.Label lblEmailEmpresa;
		private System.Windows.Forms.Label lblComando;
		private System.Windows.Forms.Label lblPesoPorMetro;
		private System.Windows.Forms.Label lblBalanca;

		// The controls frmCadastro.Designer.cs declares, laid out tab by tab (fields in three
		// columns, the grid, then the buttons), and the handlers of the other parts wired to them.
		// The import/export buttons have no code behind them and stay hidden, as do the boxes
		// no code reads (chkExcessoEixo, checkBox1, chkConferenciaForaTol, GroupBox1).
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SSTab1 = new System.Windows.Forms.TabControl();
			this._SSTab1_TabPage0 = new System.Windows.Forms.TabPage();
			this._SSTab1_TabPage1 = new System.Windows.Forms.TabPage();
			this._SSTab1_TabPage2 = new System.Windows.Forms.TabPage();
			this._SSTab1_TabPage3 = new System.Windows.Forms.TabPage();
			this._SSTab1_TabPage4 = new System.Windows.Forms.TabPage();
			this._SSTab1_TabPage5 = new System.Windows.Forms.TabPage();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lblTransportadoraTit = new System.Windows.Forms.Label();
			this._Label1_0 = new System.Windows.Forms.Label();
			this.txtCodigoTransportadora = new System.Windows.Forms.TextBox();
			this._Label2_0 = new System.Windows.Forms.Label();
			this.txtNomeTransportadora = new System.Windows.Forms.TextBox();
			this.lblCTransportadora = new System.Windows.Forms.Label();
			this.optCnpjTransportadora = new System.Windows.Forms.RadioButton();
			this.optCpfTransportadora = new System.Windows.Forms.RadioButton();
			this.txtCgcCpfTransportadora = new System.Windows.Forms.MaskedTextBox();
			this._Label3_0 = new System.Windows.Forms.Label();
			this.txtIeTransportadora = new System.Windows.Forms.MaskedTextBox();
			this._Label4_0 = new System.Windows.Forms.Label();
			this.txtFoneTransportadora = new System.Windows.Forms.TextBox();
			this._Label6_0 = new System.Windows.Forms.Label();
			this.txtEnderecoTransportadora = new System.Windows.Forms.TextBox();
			this._Label7_0 = new System.Windows.Forms.Label();
			this.txtBairroTransportadora = new System.Windows.Forms.TextBox();
			this._Label8_0 = new System.Windows.Forms.Label();
			this.txtMunicipioTransportadora = new System.Windows.Forms.TextBox();
			this._Label9_0 = new System.Windows.Forms.Label();
			this.cmbEstadoTransportadora = new System.Windows.Forms.ComboBox();
			this._Label10_0 = new System.Windows.Forms.Label();
			this.txtCepTransportadora = new System.Windows.Forms.MaskedTextBox();
			this.lblEmailTransportadora = new System.Windows.Forms.Label();
			this.txtEmailTransportadora = new System.Windows.Forms.TextBox();
			this._lblGrupo_0 = new System.Windows.Forms.Label();
			this.cmbGrupoTransportadora = new System.Windows.Forms.ComboBox();
			this.chkEmailPesEntradaTransportadora = new System.Windows.Forms.CheckBox();
			this.chkEmailPesSaidaTransportadora = new System.Windows.Forms.CheckBox();
			this.chkImprimirTransportadora = new System.Windows.Forms.CheckBox();
			this.chkAtivoTransportadora = new System.Windows.Forms.CheckBox();
			this.dgrdTabelaTransportadora = new System.Windows.Forms.DataGridView();
			this.lblNumRegistrosTransportadora = new System.Windows.Forms.Label();
			this.btnProcurarTransportadora = new System.Windows.Forms.Button();
			this.btnInserirTransportadora = new System.Windows.Forms.Button();
			this.btnAlterarTransportadora = new System.Windows.Forms.Button();
			this.btnExcluirTransportadora = new System.Windows.Forms.Button();
			this.btnVoltarTransportadora = new System.Windows.Forms.Button();
			this.btnImportarTransportadora = new System.Windows.Forms.Button();
			this.btnExportarTransportadora = new System.Windows.Forms.Button();
			this.lblEmpresaTit = new System.Windows.Forms.Label();
			this._Label1_1 = new System.Windows.Forms.Label();
			this.txtCodigoEmpresa = new System.Windows.Forms.TextBox();
			this._Label2_1 = new System.Windows.Forms.Label();
			this.txtNomeEmpresa = new System.Windows.Forms.TextBox();
			this.lblCEmpresa = new System.Windows.Forms.Label();
			this.optCnpjEmpresa = new System.Windows.Forms.RadioButton();
			this.optCpfEmpresa = new System.Windows.Forms.RadioButton();
			this.txtCgcCpfEmpresa = new System.Windows.Forms.MaskedTextBox();
			this._Label3_1 = new System.Windows.Forms.Label();
			this.txtIeEmpresa = new System.Windows.Forms.MaskedTextBox();
			this._Label4_1 = new System.Windows.Forms.Label();
			this.txtFoneEmpresa = new System.Windows.Forms.TextBox();
			this._Label6_1 = new System.Windows.Forms.Label();
			this.txtEnderecoEmpresa = new System.Windows.Forms.TextBox();
			this._Label7_1 = new System.Windows.Forms.Label();
			this.txtBairroEmpresa = new System.Windows.Forms.TextBox();
			this._Label8_1 = new System.Windows.Forms.Label();
			this.txtMunicipioEmpresa = new System.Windows.Forms.TextBox();
			this._Label9_1 = new System.Windows.Forms.Label();
			this.cmbEstadoEmpresa = new System.Windows.Forms.ComboBox();
			this._Label10_1 = new System.Windows.Forms.Label();
			this.txtCepEmpresa = new System.Windows.Forms.MaskedTextBox();
			this.lblEmailEmpresa = new System.Windows.Forms.Label();
			this.txtEmailEmpresa = new System.Windows.Forms.TextBox();
			this._lblGrupo_1 = new System.Windows.Forms.Label();
			this.cmbGrupoEmpresa = new System.Windows.Forms.ComboBox();
			this.chkEmailPesEntradaEmpresa = new System.Windows.Forms.CheckBox();
			this.chkEmailPesSaidaEmpresa = new System.Windows.Forms.CheckBox();
			this.chkImprimirEmpresa = new System.Windows.Forms.CheckBox();
			this.chkNfNaoObrigatoria = new System.Windows.Forms.CheckBox();
			this.chkAtivoEmpresa = new System.Windows.Forms.CheckBox();
			this.dgrdTabelaEmpresa = new System.Windows.Forms.DataGridView();
			this.lblNumRegistrosEmpresa = new System.Windows.Forms.Label();
			this.btnProcurarEmpresa = new System.Windows.Forms.Button();
			this.btnInserirEmpresa = new System.Windows.Forms.Button();
			this.btnAlterarEmpresa = new System.Windows.Forms.Button();
			this.btnExcluirEmpresa = new System.Windows.Forms.Button();
			this.btnVoltarEmpresa = new System.Windows.Forms.Button();
			this.btnImportarEmpresa = new System.Windows.Forms.Button();
			this.btnExportarEmpresa = new System.Windows.Forms.Button();
			this.lblProdutoTit = new System.Windows.Forms.Label();
			this.Label26 = new System.Windows.Forms.Label();
			this.txtCodigoProduto = new System.Windows.Forms.TextBox();
			this.Label21 = new System.Windows.Forms.Label();
			this.txtNomeProduto = new System.Windows.Forms.TextBox();
			this._lblGrupo_2 = new System.Windows.Forms.Label();
			this.cmbGrupoProduto = new System.Windows.Forms.ComboBox();
			this.lblPesoInformado = new System.Windows.Forms.Label();
			this.txtPesoInf = new System.Windows.Forms.TextBox();
			this.Label20 = new System.Windows.Forms.Label();
			this.txtPesoinfTolP = new System.Windows.Forms.MaskedTextBox();
			this.lblToleranciaPeso = new System.Windows.Forms.Label();
			this.txtPesoinfTolPKg = new System.Windows.Forms.MaskedTextBox();
			this.lblFatorDePerda = new System.Windows.Forms.Label();
			this.txtFatorDePerda = new System.Windows.Forms.TextBox();
			this.lblIgnorarPerda = new System.Windows.Forms.Label();
			this.txtIgnorarPerda = new System.Windows.Forms.TextBox();
			this.Label15 = new System.Windows.Forms.Label();
			this.txtGrau = new System.Windows.Forms.TextBox();
			this.Label14 = new System.Windows.Forms.Label();
			this.txtQtde = new System.Windows.Forms.TextBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.txtValor = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.cmbUnidadePreco = new System.Windows.Forms.ComboBox();
			this.Label25 = new System.Windows.Forms.Label();
			this.txtIcms = new System.Windows.Forms.TextBox();
			this.Label24 = new System.Windows.Forms.Label();
			this.txtValidade = new System.Windows.Forms.TextBox();
			this.lblComando = new System.Windows.Forms.Label();
			this.txtComando = new System.Windows.Forms.TextBox();
			this.lblDensidade = new System.Windows.Forms.Label();
			this.txtDensidade = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cmbUnidadeVolume = new System.Windows.Forms.ComboBox();
			this.lblPesoPorMetro = new System.Windows.Forms.Label();
			this.txtPesoPorMetro = new System.Windows.Forms.TextBox();
			this.lblMetragem = new System.Windows.Forms.Label();
			this.lblEspessura = new System.Windows.Forms.Label();
			this.txtEspessura = new System.Windows.Forms.TextBox();
			this.lblLargura = new System.Windows.Forms.Label();
			this.txtLargura = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtPecasPorFardo = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.Label23 = new System.Windows.Forms.Label();
			this.txtLimiteCargaAnual = new System.Windows.Forms.TextBox();
			this.Label22 = new System.Windows.Forms.Label();
			this.txtVigenciaContrato = new System.Windows.Forms.TextBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.chkBalancaContadora = new System.Windows.Forms.CheckBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtPesoUnitario = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtTaraProduto = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chkHiLo = new System.Windows.Forms.CheckBox();
			this.chkResiduo = new System.Windows.Forms.CheckBox();
			this.chkAtivoProduto = new System.Windows.Forms.CheckBox();
			this.dgrdTabelaProduto = new System.Windows.Forms.DataGridView();
			this.lblNumRegistrosProduto = new System.Windows.Forms.Label();
			this.btnProcurarProduto = new System.Windows.Forms.Button();
			this.btnInserirProduto = new System.Windows.Forms.Button();
			this.btnAlterarProduto = new System.Windows.Forms.Button();
			this.btnExcluirProduto = new System.Windows.Forms.Button();
			this.btnVoltarProduto = new System.Windows.Forms.Button();
			this.btnImportarProduto = new System.Windows.Forms.Button();
			this.btnExportarProduto = new System.Windows.Forms.Button();
			this.lblSetorTit = new System.Windows.Forms.Label();
			this._Label6_3 = new System.Windows.Forms.Label();
			this.txtCodigoSetor = new System.Windows.Forms.TextBox();
			this._Label4_2 = new System.Windows.Forms.Label();
			this.txtNomeSetor = new System.Windows.Forms.TextBox();
			this._lblGrupo_3 = new System.Windows.Forms.Label();
			this.cmbGrupoSetor = new System.Windows.Forms.ComboBox();
			this.chkAtivoSetor = new System.Windows.Forms.CheckBox();
			this.dgrdTabelaSetor = new System.Windows.Forms.DataGridView();
			this.lblNumRegistrosSetor = new System.Windows.Forms.Label();
			this.btnProcurarSetor = new System.Windows.Forms.Button();
			this.btnInserirSetor = new System.Windows.Forms.Button();
			this.btnAlterarSetor = new System.Windows.Forms.Button();
			this.btnExcluirSetor = new System.Windows.Forms.Button();
			this.btnVoltarSetor = new System.Windows.Forms.Button();
			this.btnImportarSetor = new System.Windows.Forms.Button();
			this.btnExportarSetor = new System.Windows.Forms.Button();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label30 = new System.Windows.Forms.Label();
			this.txtCodigoUsuario = new System.Windows.Forms.TextBox();
			this.Label33 = new System.Windows.Forms.Label();
			this.txtNomeUsuario = new System.Windows.Forms.TextBox();
			this.Label34 = new System.Windows.Forms.Label();
			this.txtFuncao = new System.Windows.Forms.TextBox();
			this.Label37 = new System.Windows.Forms.Label();
			this.txtSenha = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtConfirmarSenha = new System.Windows.Forms.TextBox();
			this.lblBalanca = new System.Windows.Forms.Label();
			this.cmbBalanca = new System.Windows.Forms.ComboBox();
			this.chkAtivoUsuario = new System.Windows.Forms.CheckBox();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.chkPesagem = new System.Windows.Forms.CheckBox();
			this.chkPesManual = new System.Windows.Forms.CheckBox();
			this.chkCadastro = new System.Windows.Forms.CheckBox();
			this.chkRelatorio = new System.Windows.Forms.CheckBox();
			this.chkConfiguracao = new System.Windows.Forms.CheckBox();
			this.Frame3 = new System.Windows.Forms.GroupBox();
			this.chkCriarOp = new System.Windows.Forms.CheckBox();
			this.chkProduzirOp = new System.Windows.Forms.CheckBox();
			this.chkCriarPedido = new System.Windows.Forms.CheckBox();
			this.chkProduzirPedido = new System.Windows.Forms.CheckBox();
			this.chkPreProducao = new System.Windows.Forms.CheckBox();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.chkPesagemForaTol = new System.Windows.Forms.CheckBox();
			this.Label16 = new System.Windows.Forms.Label();
			this.txtLiberaForaTolMax = new System.Windows.Forms.TextBox();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtLiberaForaTolMaxKg = new System.Windows.Forms.TextBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.dgrdTabelaUsuario = new System.Windows.Forms.DataGridView();
			this.lblNumRegistrosUsuario = new System.Windows.Forms.Label();
			this.btnProcurarUsuario = new System.Windows.Forms.Button();
			this.btnInserirUsuario = new System.Windows.Forms.Button();
			this.btnAlterarUsuario = new System.Windows.Forms.Button();
			this.btnExcluirUsuario = new System.Windows.Forms.Button();
			this.btnVoltarUsuario = new System.Windows.Forms.Button();
			this.btnImportarUsuario = new System.Windows.Forms.Button();
			this.btnExportarUsuario = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.chkConferenciaForaTol = new System.Windows.Forms.CheckBox();
			this.lblVeiculoTit = new System.Windows.Forms.Label();
			this.lblPlaca = new System.Windows.Forms.Label();
			this.txtPlaca = new System.Windows.Forms.TextBox();
			this.lblUf = new System.Windows.Forms.Label();
			this.cmbUf = new System.Windows.Forms.ComboBox();
			this.lblCarreta = new System.Windows.Forms.Label();
			this.txtCarreta = new System.Windows.Forms.TextBox();
			this.lblMotorista = new System.Windows.Forms.Label();
			this.txtMotorista = new System.Windows.Forms.TextBox();
			this.lblRg = new System.Windows.Forms.Label();
			this.txtRg = new System.Windows.Forms.TextBox();
			this._Label6_10 = new System.Windows.Forms.Label();
			this.txtTara = new System.Windows.Forms.TextBox();
			this.lblTransportadora = new System.Windows.Forms.Label();
			this.txtCodTransportadora = new System.Windows.Forms.TextBox();
			this.dcmbTransportadora = new System.Windows.Forms.ComboBox();
			this.lblEmpresa = new System.Windows.Forms.Label();
			this.txtCodEmpresa = new System.Windows.Forms.TextBox();
			this.dcmbEmpresa = new System.Windows.Forms.ComboBox();
			this.lblProduto = new System.Windows.Forms.Label();
			this.txtCodProduto = new System.Windows.Forms.TextBox();
			this.dcmbProduto = new System.Windows.Forms.ComboBox();
			this.lblSetor = new System.Windows.Forms.Label();
			this.txtCodSetor = new System.Windows.Forms.TextBox();
			this.dcmbSetor = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtCodAcesso = new System.Windows.Forms.TextBox();
			this.chkRestricao = new System.Windows.Forms.CheckBox();
			this.lblMotivo = new System.Windows.Forms.Label();
			this.txtMotivo = new System.Windows.Forms.TextBox();
			this.grpDadosVeiculo = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cmbTipoTransporte = new System.Windows.Forms.ComboBox();
			this.btnCaminhao = new WTButtonNet.WTButtonNet();
			this.imgCaminhao = new System.Windows.Forms.PictureBox();
			this.btnPbtcCmt = new System.Windows.Forms.Button();
			this.dgrdTabelaVeiculo = new System.Windows.Forms.DataGridView();
			this.lblNumRegistrosVeiculo = new System.Windows.Forms.Label();
			this.btnProcurarVeiculo = new System.Windows.Forms.Button();
			this.btnInserirVeiculo = new System.Windows.Forms.Button();
			this.btnAlterarVeiculo = new System.Windows.Forms.Button();
			this.btnExcluirVeiculo = new System.Windows.Forms.Button();
			this.btnVoltarVeiculo = new System.Windows.Forms.Button();
			this.btnImportarVeiculo = new System.Windows.Forms.Button();
			this.btnExportarVeiculo = new System.Windows.Forms.Button();
			this.chkExcessoEixo = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtCodigoTara = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtNomeTara = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtPesoTara = new System.Windows.Forms.TextBox();
			this.chkAtivoTara = new System.Windows.Forms.CheckBox();
			this.dgrdTabelaTara = new System.Windows.Forms.DataGridView();
			this.lblNumRegistrosTara = new System.Windows.Forms.Label();
			this.btnProcurarTara = new System.Windows.Forms.Button();
			this.btnInserirTara = new System.Windows.Forms.Button();
			this.btnAlterarTara = new System.Windows.Forms.Button();
			this.btnExcluirTara = new System.Windows.Forms.Button();
			this.btnVoltarTara = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SSTab1.SuspendLayout();
			this._SSTab1_TabPage0.SuspendLayout();
			this._SSTab1_TabPage1.SuspendLayout();
			this._SSTab1_TabPage2.SuspendLayout();
			this._SSTab1_TabPage3.SuspendLayout();
			this._SSTab1_TabPage4.SuspendLayout();
			this._SSTab1_TabPage5.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.Frame2.SuspendLayout();
			this.Frame3.SuspendLayout();
			this.Frame1.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.grpDadosVeiculo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaTransportadora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaEmpresa)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaProduto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaSetor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaUsuario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCaminhao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaVeiculo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaTara)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTransportadoraTit
			// 
			this.lblTransportadoraTit.Location = new System.Drawing.Point(10, 8);
			this.lblTransportadoraTit.Name = "lblTransportadoraTit";
			this.lblTransportadoraTit.Size = new System.Drawing.Size(400, 20);
			this.lblTransportadoraTit.Text = "Transportadoras";
			this.lblTransportadoraTit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this.lblTransportadoraTit);
			this.lblTransportadoraTit.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			// 
			// _Label1_0
			// 
			this._Label1_0.Location = new System.Drawing.Point(10, 38);
			this._Label1_0.Name = "_Label1_0";
			this._Label1_0.Size = new System.Drawing.Size(120, 20);
			this._Label1_0.Text = "Código";
			this._Label1_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this._Label1_0);
			// 
			// txtCodigoTransportadora
			// 
			this.txtCodigoTransportadora.Location = new System.Drawing.Point(135, 35);
			this.txtCodigoTransportadora.Name = "txtCodigoTransportadora";
			this.txtCodigoTransportadora.Size = new System.Drawing.Size(210, 20);
			this.txtCodigoTransportadora.TabIndex = 0;
			this._SSTab1_TabPage0.Controls.Add(this.txtCodigoTransportadora);
			// 
			// _Label2_0
			// 
			this._Label2_0.Location = new System.Drawing.Point(375, 38);
			this._Label2_0.Name = "_Label2_0";
			this._Label2_0.Size = new System.Drawing.Size(120, 20);
			this._Label2_0.Text = "Nome";
			this._Label2_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this._Label2_0);
			// 
			// txtNomeTransportadora
			// 
			this.txtNomeTransportadora.Location = new System.Drawing.Point(500, 35);
			this.txtNomeTransportadora.Name = "txtNomeTransportadora";
			this.txtNomeTransportadora.Size = new System.Drawing.Size(210, 20);
			this.txtNomeTransportadora.TabIndex = 1;
			this._SSTab1_TabPage0.Controls.Add(this.txtNomeTransportadora);
			// 
			// lblCTransportadora
			// 
			this.lblCTransportadora.Location = new System.Drawing.Point(740, 38);
			this.lblCTransportadora.Name = "lblCTransportadora";
			this.lblCTransportadora.Size = new System.Drawing.Size(120, 20);
			this.lblCTransportadora.Text = "CNPJ/CPF";
			this.lblCTransportadora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this.lblCTransportadora);
			// 
			// optCnpjTransportadora
			// 
			this.optCnpjTransportadora.Location = new System.Drawing.Point(740, 35);
			this.optCnpjTransportadora.Name = "optCnpjTransportadora";
			this.optCnpjTransportadora.Size = new System.Drawing.Size(58, 22);
			this.optCnpjTransportadora.TabIndex = 2;
			this.optCnpjTransportadora.Text = "CNPJ";
			this._SSTab1_TabPage0.Controls.Add(this.optCnpjTransportadora);
			// 
			// optCpfTransportadora
			// 
			this.optCpfTransportadora.Location = new System.Drawing.Point(800, 35);
			this.optCpfTransportadora.Name = "optCpfTransportadora";
			this.optCpfTransportadora.Size = new System.Drawing.Size(58, 22);
			this.optCpfTransportadora.TabIndex = 3;
			this.optCpfTransportadora.Text = "CPF";
			this._SSTab1_TabPage0.Controls.Add(this.optCpfTransportadora);
			// 
			// txtCgcCpfTransportadora
			// 
			this.txtCgcCpfTransportadora.Location = new System.Drawing.Point(865, 35);
			this.txtCgcCpfTransportadora.Name = "txtCgcCpfTransportadora";
			this.txtCgcCpfTransportadora.Size = new System.Drawing.Size(210, 20);
			this.txtCgcCpfTransportadora.TabIndex = 4;
			this._SSTab1_TabPage0.Controls.Add(this.txtCgcCpfTransportadora);
			// 
			// _Label3_0
			// 
			this._Label3_0.Location = new System.Drawing.Point(10, 65);
			this._Label3_0.Name = "_Label3_0";
			this._Label3_0.Size = new System.Drawing.Size(120, 20);
			this._Label3_0.Text = "Inscrição estadual";
			this._Label3_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this._Label3_0);
			// 
			// txtIeTransportadora
			// 
			this.txtIeTransportadora.Location = new System.Drawing.Point(135, 62);
			this.txtIeTransportadora.Name = "txtIeTransportadora";
			this.txtIeTransportadora.Size = new System.Drawing.Size(210, 20);
			this.txtIeTransportadora.TabIndex = 5;
			this._SSTab1_TabPage0.Controls.Add(this.txtIeTransportadora);
			// 
			// _Label4_0
			// 
			this._Label4_0.Location = new System.Drawing.Point(375, 65);
			this._Label4_0.Name = "_Label4_0";
			this._Label4_0.Size = new System.Drawing.Size(120, 20);
			this._Label4_0.Text = "Telefone";
			this._Label4_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this._Label4_0);
			// 
			// txtFoneTransportadora
			// 
			this.txtFoneTransportadora.Location = new System.Drawing.Point(500, 62);
			this.txtFoneTransportadora.Name = "txtFoneTransportadora";
			this.txtFoneTransportadora.Size = new System.Drawing.Size(210, 20);
			this.txtFoneTransportadora.TabIndex = 6;
			this._SSTab1_TabPage0.Controls.Add(this.txtFoneTransportadora);
			// 
			// _Label6_0
			// 
			this._Label6_0.Location = new System.Drawing.Point(740, 65);
			this._Label6_0.Name = "_Label6_0";
			this._Label6_0.Size = new System.Drawing.Size(120, 20);
			this._Label6_0.Text = "Endereço";
			this._Label6_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this._Label6_0);
			// 
			// txtEnderecoTransportadora
			// 
			this.txtEnderecoTransportadora.Location = new System.Drawing.Point(865, 62);
			this.txtEnderecoTransportadora.Name = "txtEnderecoTransportadora";
			this.txtEnderecoTransportadora.Size = new System.Drawing.Size(210, 20);
			this.txtEnderecoTransportadora.TabIndex = 7;
			this._SSTab1_TabPage0.Controls.Add(this.txtEnderecoTransportadora);
			// 
			// _Label7_0
			// 
			this._Label7_0.Location = new System.Drawing.Point(10, 92);
			this._Label7_0.Name = "_Label7_0";
			this._Label7_0.Size = new System.Drawing.Size(120, 20);
			this._Label7_0.Text = "Bairro";
			this._Label7_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this._Label7_0);
			// 
			// txtBairroTransportadora
			// 
			this.txtBairroTransportadora.Location = new System.Drawing.Point(135, 89);
			this.txtBairroTransportadora.Name = "txtBairroTransportadora";
			this.txtBairroTransportadora.Size = new System.Drawing.Size(210, 20);
			this.txtBairroTransportadora.TabIndex = 8;
			this._SSTab1_TabPage0.Controls.Add(this.txtBairroTransportadora);
			// 
			// _Label8_0
			// 
			this._Label8_0.Location = new System.Drawing.Point(375, 92);
			this._Label8_0.Name = "_Label8_0";
			this._Label8_0.Size = new System.Drawing.Size(120, 20);
			this._Label8_0.Text = "Município";
			this._Label8_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this._Label8_0);
			// 
			// txtMunicipioTransportadora
			// 
			this.txtMunicipioTransportadora.Location = new System.Drawing.Point(500, 89);
			this.txtMunicipioTransportadora.Name = "txtMunicipioTransportadora";
			this.txtMunicipioTransportadora.Size = new System.Drawing.Size(210, 20);
			this.txtMunicipioTransportadora.TabIndex = 9;
			this._SSTab1_TabPage0.Controls.Add(this.txtMunicipioTransportadora);
			// 
			// _Label9_0
			// 
			this._Label9_0.Location = new System.Drawing.Point(740, 92);
			this._Label9_0.Name = "_Label9_0";
			this._Label9_0.Size = new System.Drawing.Size(120, 20);
			this._Label9_0.Text = "UF";
			this._Label9_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this._Label9_0);
			// 
			// cmbEstadoTransportadora
			// 
			this.cmbEstadoTransportadora.Location = new System.Drawing.Point(865, 89);
			this.cmbEstadoTransportadora.Name = "cmbEstadoTransportadora";
			this.cmbEstadoTransportadora.Size = new System.Drawing.Size(210, 20);
			this.cmbEstadoTransportadora.TabIndex = 10;
			this.cmbEstadoTransportadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage0.Controls.Add(this.cmbEstadoTransportadora);
			// 
			// _Label10_0
			// 
			this._Label10_0.Location = new System.Drawing.Point(10, 119);
			this._Label10_0.Name = "_Label10_0";
			this._Label10_0.Size = new System.Drawing.Size(120, 20);
			this._Label10_0.Text = "CEP";
			this._Label10_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this._Label10_0);
			// 
			// txtCepTransportadora
			// 
			this.txtCepTransportadora.Location = new System.Drawing.Point(135, 116);
			this.txtCepTransportadora.Name = "txtCepTransportadora";
			this.txtCepTransportadora.Size = new System.Drawing.Size(210, 20);
			this.txtCepTransportadora.TabIndex = 11;
			this._SSTab1_TabPage0.Controls.Add(this.txtCepTransportadora);
			// 
			// lblEmailTransportadora
			// 
			this.lblEmailTransportadora.Location = new System.Drawing.Point(375, 119);
			this.lblEmailTransportadora.Name = "lblEmailTransportadora";
			this.lblEmailTransportadora.Size = new System.Drawing.Size(120, 20);
			this.lblEmailTransportadora.Text = "E-mail";
			this.lblEmailTransportadora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this.lblEmailTransportadora);
			// 
			// txtEmailTransportadora
			// 
			this.txtEmailTransportadora.Location = new System.Drawing.Point(500, 116);
			this.txtEmailTransportadora.Name = "txtEmailTransportadora";
			this.txtEmailTransportadora.Size = new System.Drawing.Size(210, 20);
			this.txtEmailTransportadora.TabIndex = 12;
			this._SSTab1_TabPage0.Controls.Add(this.txtEmailTransportadora);
			// 
			// _lblGrupo_0
			// 
			this._lblGrupo_0.Location = new System.Drawing.Point(740, 119);
			this._lblGrupo_0.Name = "_lblGrupo_0";
			this._lblGrupo_0.Size = new System.Drawing.Size(120, 20);
			this._lblGrupo_0.Text = "Grupo";
			this._lblGrupo_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this._lblGrupo_0);
			// 
			// cmbGrupoTransportadora
			// 
			this.cmbGrupoTransportadora.Location = new System.Drawing.Point(865, 116);
			this.cmbGrupoTransportadora.Name = "cmbGrupoTransportadora";
			this.cmbGrupoTransportadora.Size = new System.Drawing.Size(210, 20);
			this.cmbGrupoTransportadora.TabIndex = 13;
			this.cmbGrupoTransportadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage0.Controls.Add(this.cmbGrupoTransportadora);
			// 
			// chkEmailPesEntradaTransportadora
			// 
			this.chkEmailPesEntradaTransportadora.Location = new System.Drawing.Point(10, 143);
			this.chkEmailPesEntradaTransportadora.Name = "chkEmailPesEntradaTransportadora";
			this.chkEmailPesEntradaTransportadora.Size = new System.Drawing.Size(345, 22);
			this.chkEmailPesEntradaTransportadora.TabIndex = 14;
			this.chkEmailPesEntradaTransportadora.Text = "Enviar e-mail na pesagem de entrada";
			this._SSTab1_TabPage0.Controls.Add(this.chkEmailPesEntradaTransportadora);
			// 
			// chkEmailPesSaidaTransportadora
			// 
			this.chkEmailPesSaidaTransportadora.Location = new System.Drawing.Point(375, 143);
			this.chkEmailPesSaidaTransportadora.Name = "chkEmailPesSaidaTransportadora";
			this.chkEmailPesSaidaTransportadora.Size = new System.Drawing.Size(345, 22);
			this.chkEmailPesSaidaTransportadora.TabIndex = 15;
			this.chkEmailPesSaidaTransportadora.Text = "Enviar e-mail na pesagem de saída";
			this._SSTab1_TabPage0.Controls.Add(this.chkEmailPesSaidaTransportadora);
			// 
			// chkImprimirTransportadora
			// 
			this.chkImprimirTransportadora.Location = new System.Drawing.Point(740, 143);
			this.chkImprimirTransportadora.Name = "chkImprimirTransportadora";
			this.chkImprimirTransportadora.Size = new System.Drawing.Size(345, 22);
			this.chkImprimirTransportadora.TabIndex = 16;
			this.chkImprimirTransportadora.Text = "Imprimir no tíquete";
			this._SSTab1_TabPage0.Controls.Add(this.chkImprimirTransportadora);
			// 
			// chkAtivoTransportadora
			// 
			this.chkAtivoTransportadora.Location = new System.Drawing.Point(10, 170);
			this.chkAtivoTransportadora.Name = "chkAtivoTransportadora";
			this.chkAtivoTransportadora.Size = new System.Drawing.Size(345, 22);
			this.chkAtivoTransportadora.TabIndex = 17;
			this.chkAtivoTransportadora.Text = "Ativo";
			this._SSTab1_TabPage0.Controls.Add(this.chkAtivoTransportadora);
			// 
			// dgrdTabelaTransportadora
			// 
			this.dgrdTabelaTransportadora.Location = new System.Drawing.Point(10, 205);
			this.dgrdTabelaTransportadora.Name = "dgrdTabelaTransportadora";
			this.dgrdTabelaTransportadora.Size = new System.Drawing.Size(1070, 230);
			this.dgrdTabelaTransportadora.TabIndex = 18;
			this._SSTab1_TabPage0.Controls.Add(this.dgrdTabelaTransportadora);
			this.dgrdTabelaTransportadora.AllowUserToAddRows = false;
			this.dgrdTabelaTransportadora.AllowUserToDeleteRows = false;
			// 
			// lblNumRegistrosTransportadora
			// 
			this.lblNumRegistrosTransportadora.Location = new System.Drawing.Point(10, 447);
			this.lblNumRegistrosTransportadora.Name = "lblNumRegistrosTransportadora";
			this.lblNumRegistrosTransportadora.Size = new System.Drawing.Size(250, 20);
			this.lblNumRegistrosTransportadora.Text = "";
			this.lblNumRegistrosTransportadora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage0.Controls.Add(this.lblNumRegistrosTransportadora);
			// 
			// btnProcurarTransportadora
			// 
			this.btnProcurarTransportadora.Location = new System.Drawing.Point(630, 443);
			this.btnProcurarTransportadora.Name = "btnProcurarTransportadora";
			this.btnProcurarTransportadora.Size = new System.Drawing.Size(85, 25);
			this.btnProcurarTransportadora.TabIndex = 19;
			this.btnProcurarTransportadora.Text = "Procurar";
			this._SSTab1_TabPage0.Controls.Add(this.btnProcurarTransportadora);
			// 
			// btnInserirTransportadora
			// 
			this.btnInserirTransportadora.Location = new System.Drawing.Point(720, 443);
			this.btnInserirTransportadora.Name = "btnInserirTransportadora";
			this.btnInserirTransportadora.Size = new System.Drawing.Size(85, 25);
			this.btnInserirTransportadora.TabIndex = 20;
			this.btnInserirTransportadora.Text = "Inserir";
			this._SSTab1_TabPage0.Controls.Add(this.btnInserirTransportadora);
			// 
			// btnAlterarTransportadora
			// 
			this.btnAlterarTransportadora.Location = new System.Drawing.Point(810, 443);
			this.btnAlterarTransportadora.Name = "btnAlterarTransportadora";
			this.btnAlterarTransportadora.Size = new System.Drawing.Size(85, 25);
			this.btnAlterarTransportadora.TabIndex = 21;
			this.btnAlterarTransportadora.Text = "Alterar";
			this._SSTab1_TabPage0.Controls.Add(this.btnAlterarTransportadora);
			// 
			// btnExcluirTransportadora
			// 
			this.btnExcluirTransportadora.Location = new System.Drawing.Point(900, 443);
			this.btnExcluirTransportadora.Name = "btnExcluirTransportadora";
			this.btnExcluirTransportadora.Size = new System.Drawing.Size(85, 25);
			this.btnExcluirTransportadora.TabIndex = 22;
			this.btnExcluirTransportadora.Text = "Excluir";
			this._SSTab1_TabPage0.Controls.Add(this.btnExcluirTransportadora);
			// 
			// btnVoltarTransportadora
			// 
			this.btnVoltarTransportadora.Location = new System.Drawing.Point(990, 443);
			this.btnVoltarTransportadora.Name = "btnVoltarTransportadora";
			this.btnVoltarTransportadora.Size = new System.Drawing.Size(85, 25);
			this.btnVoltarTransportadora.TabIndex = 23;
			this.btnVoltarTransportadora.Text = "Voltar";
			this._SSTab1_TabPage0.Controls.Add(this.btnVoltarTransportadora);
			// 
			// btnImportarTransportadora
			// 
			this.btnImportarTransportadora.Location = new System.Drawing.Point(10, 443);
			this.btnImportarTransportadora.Name = "btnImportarTransportadora";
			this.btnImportarTransportadora.Size = new System.Drawing.Size(85, 25);
			this.btnImportarTransportadora.Text = "Importar";
			this._SSTab1_TabPage0.Controls.Add(this.btnImportarTransportadora);
			this.btnImportarTransportadora.Visible = false;
			// 
			// btnExportarTransportadora
			// 
			this.btnExportarTransportadora.Location = new System.Drawing.Point(10, 443);
			this.btnExportarTransportadora.Name = "btnExportarTransportadora";
			this.btnExportarTransportadora.Size = new System.Drawing.Size(85, 25);
			this.btnExportarTransportadora.Text = "Exportar";
			this._SSTab1_TabPage0.Controls.Add(this.btnExportarTransportadora);
			this.btnExportarTransportadora.Visible = false;
			// 
			// lblEmpresaTit
			// 
			this.lblEmpresaTit.Location = new System.Drawing.Point(10, 8);
			this.lblEmpresaTit.Name = "lblEmpresaTit";
			this.lblEmpresaTit.Size = new System.Drawing.Size(400, 20);
			this.lblEmpresaTit.Text = "Clientes/Fornecedores";
			this.lblEmpresaTit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this.lblEmpresaTit);
			this.lblEmpresaTit.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			// 
			// _Label1_1
			// 
			this._Label1_1.Location = new System.Drawing.Point(10, 38);
			this._Label1_1.Name = "_Label1_1";
			this._Label1_1.Size = new System.Drawing.Size(120, 20);
			this._Label1_1.Text = "Código";
			this._Label1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this._Label1_1);
			// 
			// txtCodigoEmpresa
			// 
			this.txtCodigoEmpresa.Location = new System.Drawing.Point(135, 35);
			this.txtCodigoEmpresa.Name = "txtCodigoEmpresa";
			this.txtCodigoEmpresa.Size = new System.Drawing.Size(210, 20);
			this.txtCodigoEmpresa.TabIndex = 24;
			this._SSTab1_TabPage1.Controls.Add(this.txtCodigoEmpresa);
			// 
			// _Label2_1
			// 
			this._Label2_1.Location = new System.Drawing.Point(375, 38);
			this._Label2_1.Name = "_Label2_1";
			this._Label2_1.Size = new System.Drawing.Size(120, 20);
			this._Label2_1.Text = "Nome";
			this._Label2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this._Label2_1);
			// 
			// txtNomeEmpresa
			// 
			this.txtNomeEmpresa.Location = new System.Drawing.Point(500, 35);
			this.txtNomeEmpresa.Name = "txtNomeEmpresa";
			this.txtNomeEmpresa.Size = new System.Drawing.Size(210, 20);
			this.txtNomeEmpresa.TabIndex = 25;
			this._SSTab1_TabPage1.Controls.Add(this.txtNomeEmpresa);
			// 
			// lblCEmpresa
			// 
			this.lblCEmpresa.Location = new System.Drawing.Point(740, 38);
			this.lblCEmpresa.Name = "lblCEmpresa";
			this.lblCEmpresa.Size = new System.Drawing.Size(120, 20);
			this.lblCEmpresa.Text = "CNPJ/CPF";
			this.lblCEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this.lblCEmpresa);
			// 
			// optCnpjEmpresa
			// 
			this.optCnpjEmpresa.Location = new System.Drawing.Point(740, 35);
			this.optCnpjEmpresa.Name = "optCnpjEmpresa";
			this.optCnpjEmpresa.Size = new System.Drawing.Size(58, 22);
			this.optCnpjEmpresa.TabIndex = 26;
			this.optCnpjEmpresa.Text = "CNPJ";
			this._SSTab1_TabPage1.Controls.Add(this.optCnpjEmpresa);
			// 
			// optCpfEmpresa
			// 
			this.optCpfEmpresa.Location = new System.Drawing.Point(800, 35);
			this.optCpfEmpresa.Name = "optCpfEmpresa";
			this.optCpfEmpresa.Size = new System.Drawing.Size(58, 22);
			this.optCpfEmpresa.TabIndex = 27;
			this.optCpfEmpresa.Text = "CPF";
			this._SSTab1_TabPage1.Controls.Add(this.optCpfEmpresa);
			// 
			// txtCgcCpfEmpresa
			// 
			this.txtCgcCpfEmpresa.Location = new System.Drawing.Point(865, 35);
			this.txtCgcCpfEmpresa.Name = "txtCgcCpfEmpresa";
			this.txtCgcCpfEmpresa.Size = new System.Drawing.Size(210, 20);
			this.txtCgcCpfEmpresa.TabIndex = 28;
			this._SSTab1_TabPage1.Controls.Add(this.txtCgcCpfEmpresa);
			// 
			// _Label3_1
			// 
			this._Label3_1.Location = new System.Drawing.Point(10, 65);
			this._Label3_1.Name = "_Label3_1";
			this._Label3_1.Size = new System.Drawing.Size(120, 20);
			this._Label3_1.Text = "Inscrição estadual";
			this._Label3_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this._Label3_1);
			// 
			// txtIeEmpresa
			// 
			this.txtIeEmpresa.Location = new System.Drawing.Point(135, 62);
			this.txtIeEmpresa.Name = "txtIeEmpresa";
			this.txtIeEmpresa.Size = new System.Drawing.Size(210, 20);
			this.txtIeEmpresa.TabIndex = 29;
			this._SSTab1_TabPage1.Controls.Add(this.txtIeEmpresa);
			// 
			// _Label4_1
			// 
			this._Label4_1.Location = new System.Drawing.Point(375, 65);
			this._Label4_1.Name = "_Label4_1";
			this._Label4_1.Size = new System.Drawing.Size(120, 20);
			this._Label4_1.Text = "Telefone";
			this._Label4_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this._Label4_1);
			// 
			// txtFoneEmpresa
			// 
			this.txtFoneEmpresa.Location = new System.Drawing.Point(500, 62);
			this.txtFoneEmpresa.Name = "txtFoneEmpresa";
			this.txtFoneEmpresa.Size = new System.Drawing.Size(210, 20);
			this.txtFoneEmpresa.TabIndex = 30;
			this._SSTab1_TabPage1.Controls.Add(this.txtFoneEmpresa);
			// 
			// _Label6_1
			// 
			this._Label6_1.Location = new System.Drawing.Point(740, 65);
			this._Label6_1.Name = "_Label6_1";
			this._Label6_1.Size = new System.Drawing.Size(120, 20);
			this._Label6_1.Text = "Endereço";
			this._Label6_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this._Label6_1);
			// 
			// txtEnderecoEmpresa
			// 
			this.txtEnderecoEmpresa.Location = new System.Drawing.Point(865, 62);
			this.txtEnderecoEmpresa.Name = "txtEnderecoEmpresa";
			this.txtEnderecoEmpresa.Size = new System.Drawing.Size(210, 20);
			this.txtEnderecoEmpresa.TabIndex = 31;
			this._SSTab1_TabPage1.Controls.Add(this.txtEnderecoEmpresa);
			// 
			// _Label7_1
			// 
			this._Label7_1.Location = new System.Drawing.Point(10, 92);
			this._Label7_1.Name = "_Label7_1";
			this._Label7_1.Size = new System.Drawing.Size(120, 20);
			this._Label7_1.Text = "Bairro";
			this._Label7_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this._Label7_1);
			// 
			// txtBairroEmpresa
			// 
			this.txtBairroEmpresa.Location = new System.Drawing.Point(135, 89);
			this.txtBairroEmpresa.Name = "txtBairroEmpresa";
			this.txtBairroEmpresa.Size = new System.Drawing.Size(210, 20);
			this.txtBairroEmpresa.TabIndex = 32;
			this._SSTab1_TabPage1.Controls.Add(this.txtBairroEmpresa);
			// 
			// _Label8_1
			// 
			this._Label8_1.Location = new System.Drawing.Point(375, 92);
			this._Label8_1.Name = "_Label8_1";
			this._Label8_1.Size = new System.Drawing.Size(120, 20);
			this._Label8_1.Text = "Município";
			this._Label8_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this._Label8_1);
			// 
			// txtMunicipioEmpresa
			// 
			this.txtMunicipioEmpresa.Location = new System.Drawing.Point(500, 89);
			this.txtMunicipioEmpresa.Name = "txtMunicipioEmpresa";
			this.txtMunicipioEmpresa.Size = new System.Drawing.Size(210, 20);
			this.txtMunicipioEmpresa.TabIndex = 33;
			this._SSTab1_TabPage1.Controls.Add(this.txtMunicipioEmpresa);
			// 
			// _Label9_1
			// 
			this._Label9_1.Location = new System.Drawing.Point(740, 92);
			this._Label9_1.Name = "_Label9_1";
			this._Label9_1.Size = new System.Drawing.Size(120, 20);
			this._Label9_1.Text = "UF";
			this._Label9_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this._Label9_1);
			// 
			// cmbEstadoEmpresa
			// 
			this.cmbEstadoEmpresa.Location = new System.Drawing.Point(865, 89);
			this.cmbEstadoEmpresa.Name = "cmbEstadoEmpresa";
			this.cmbEstadoEmpresa.Size = new System.Drawing.Size(210, 20);
			this.cmbEstadoEmpresa.TabIndex = 34;
			this.cmbEstadoEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage1.Controls.Add(this.cmbEstadoEmpresa);
			// 
			// _Label10_1
			// 
			this._Label10_1.Location = new System.Drawing.Point(10, 119);
			this._Label10_1.Name = "_Label10_1";
			this._Label10_1.Size = new System.Drawing.Size(120, 20);
			this._Label10_1.Text = "CEP";
			this._Label10_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this._Label10_1);
			// 
			// txtCepEmpresa
			// 
			this.txtCepEmpresa.Location = new System.Drawing.Point(135, 116);
			this.txtCepEmpresa.Name = "txtCepEmpresa";
			this.txtCepEmpresa.Size = new System.Drawing.Size(210, 20);
			this.txtCepEmpresa.TabIndex = 35;
			this._SSTab1_TabPage1.Controls.Add(this.txtCepEmpresa);
			// 
			// lblEmailEmpresa
			// 
			this.lblEmailEmpresa.Location = new System.Drawing.Point(375, 119);
			this.lblEmailEmpresa.Name = "lblEmailEmpresa";
			this.lblEmailEmpresa.Size = new System.Drawing.Size(120, 20);
			this.lblEmailEmpresa.Text = "E-mail";
			this.lblEmailEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this.lblEmailEmpresa);
			// 
			// txtEmailEmpresa
			// 
			this.txtEmailEmpresa.Location = new System.Drawing.Point(500, 116);
			this.txtEmailEmpresa.Name = "txtEmailEmpresa";
			this.txtEmailEmpresa.Size = new System.Drawing.Size(210, 20);
			this.txtEmailEmpresa.TabIndex = 36;
			this._SSTab1_TabPage1.Controls.Add(this.txtEmailEmpresa);
			// 
			// _lblGrupo_1
			// 
			this._lblGrupo_1.Location = new System.Drawing.Point(740, 119);
			this._lblGrupo_1.Name = "_lblGrupo_1";
			this._lblGrupo_1.Size = new System.Drawing.Size(120, 20);
			this._lblGrupo_1.Text = "Grupo";
			this._lblGrupo_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this._lblGrupo_1);
			// 
			// cmbGrupoEmpresa
			// 
			this.cmbGrupoEmpresa.Location = new System.Drawing.Point(865, 116);
			this.cmbGrupoEmpresa.Name = "cmbGrupoEmpresa";
			this.cmbGrupoEmpresa.Size = new System.Drawing.Size(210, 20);
			this.cmbGrupoEmpresa.TabIndex = 37;
			this.cmbGrupoEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage1.Controls.Add(this.cmbGrupoEmpresa);
			// 
			// chkEmailPesEntradaEmpresa
			// 
			this.chkEmailPesEntradaEmpresa.Location = new System.Drawing.Point(10, 143);
			this.chkEmailPesEntradaEmpresa.Name = "chkEmailPesEntradaEmpresa";
			this.chkEmailPesEntradaEmpresa.Size = new System.Drawing.Size(345, 22);
			this.chkEmailPesEntradaEmpresa.TabIndex = 38;
			this.chkEmailPesEntradaEmpresa.Text = "Enviar e-mail na pesagem de entrada";
			this._SSTab1_TabPage1.Controls.Add(this.chkEmailPesEntradaEmpresa);
			// 
			// chkEmailPesSaidaEmpresa
			// 
			this.chkEmailPesSaidaEmpresa.Location = new System.Drawing.Point(375, 143);
			this.chkEmailPesSaidaEmpresa.Name = "chkEmailPesSaidaEmpresa";
			this.chkEmailPesSaidaEmpresa.Size = new System.Drawing.Size(345, 22);
			this.chkEmailPesSaidaEmpresa.TabIndex = 39;
			this.chkEmailPesSaidaEmpresa.Text = "Enviar e-mail na pesagem de saída";
			this._SSTab1_TabPage1.Controls.Add(this.chkEmailPesSaidaEmpresa);
			// 
			// chkImprimirEmpresa
			// 
			this.chkImprimirEmpresa.Location = new System.Drawing.Point(740, 143);
			this.chkImprimirEmpresa.Name = "chkImprimirEmpresa";
			this.chkImprimirEmpresa.Size = new System.Drawing.Size(345, 22);
			this.chkImprimirEmpresa.TabIndex = 40;
			this.chkImprimirEmpresa.Text = "Imprimir no tíquete";
			this._SSTab1_TabPage1.Controls.Add(this.chkImprimirEmpresa);
			// 
			// chkNfNaoObrigatoria
			// 
			this.chkNfNaoObrigatoria.Location = new System.Drawing.Point(10, 170);
			this.chkNfNaoObrigatoria.Name = "chkNfNaoObrigatoria";
			this.chkNfNaoObrigatoria.Size = new System.Drawing.Size(345, 22);
			this.chkNfNaoObrigatoria.TabIndex = 41;
			this.chkNfNaoObrigatoria.Text = "Nota fiscal não obrigatória";
			this._SSTab1_TabPage1.Controls.Add(this.chkNfNaoObrigatoria);
			// 
			// chkAtivoEmpresa
			// 
			this.chkAtivoEmpresa.Location = new System.Drawing.Point(375, 170);
			this.chkAtivoEmpresa.Name = "chkAtivoEmpresa";
			this.chkAtivoEmpresa.Size = new System.Drawing.Size(345, 22);
			this.chkAtivoEmpresa.TabIndex = 42;
			this.chkAtivoEmpresa.Text = "Ativo";
			this._SSTab1_TabPage1.Controls.Add(this.chkAtivoEmpresa);
			// 
			// dgrdTabelaEmpresa
			// 
			this.dgrdTabelaEmpresa.Location = new System.Drawing.Point(10, 205);
			this.dgrdTabelaEmpresa.Name = "dgrdTabelaEmpresa";
			this.dgrdTabelaEmpresa.Size = new System.Drawing.Size(1070, 230);
			this.dgrdTabelaEmpresa.TabIndex = 43;
			this._SSTab1_TabPage1.Controls.Add(this.dgrdTabelaEmpresa);
			this.dgrdTabelaEmpresa.AllowUserToAddRows = false;
			this.dgrdTabelaEmpresa.AllowUserToDeleteRows = false;
			// 
			// lblNumRegistrosEmpresa
			// 
			this.lblNumRegistrosEmpresa.Location = new System.Drawing.Point(10, 447);
			this.lblNumRegistrosEmpresa.Name = "lblNumRegistrosEmpresa";
			this.lblNumRegistrosEmpresa.Size = new System.Drawing.Size(250, 20);
			this.lblNumRegistrosEmpresa.Text = "";
			this.lblNumRegistrosEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage1.Controls.Add(this.lblNumRegistrosEmpresa);
			// 
			// btnProcurarEmpresa
			// 
			this.btnProcurarEmpresa.Location = new System.Drawing.Point(630, 443);
			this.btnProcurarEmpresa.Name = "btnProcurarEmpresa";
			this.btnProcurarEmpresa.Size = new System.Drawing.Size(85, 25);
			this.btnProcurarEmpresa.TabIndex = 44;
			this.btnProcurarEmpresa.Text = "Procurar";
			this._SSTab1_TabPage1.Controls.Add(this.btnProcurarEmpresa);
			// 
			// btnInserirEmpresa
			// 
			this.btnInserirEmpresa.Location = new System.Drawing.Point(720, 443);
			this.btnInserirEmpresa.Name = "btnInserirEmpresa";
			this.btnInserirEmpresa.Size = new System.Drawing.Size(85, 25);
			this.btnInserirEmpresa.TabIndex = 45;
			this.btnInserirEmpresa.Text = "Inserir";
			this._SSTab1_TabPage1.Controls.Add(this.btnInserirEmpresa);
			// 
			// btnAlterarEmpresa
			// 
			this.btnAlterarEmpresa.Location = new System.Drawing.Point(810, 443);
			this.btnAlterarEmpresa.Name = "btnAlterarEmpresa";
			this.btnAlterarEmpresa.Size = new System.Drawing.Size(85, 25);
			this.btnAlterarEmpresa.TabIndex = 46;
			this.btnAlterarEmpresa.Text = "Alterar";
			this._SSTab1_TabPage1.Controls.Add(this.btnAlterarEmpresa);
			// 
			// btnExcluirEmpresa
			// 
			this.btnExcluirEmpresa.Location = new System.Drawing.Point(900, 443);
			this.btnExcluirEmpresa.Name = "btnExcluirEmpresa";
			this.btnExcluirEmpresa.Size = new System.Drawing.Size(85, 25);
			this.btnExcluirEmpresa.TabIndex = 47;
			this.btnExcluirEmpresa.Text = "Excluir";
			this._SSTab1_TabPage1.Controls.Add(this.btnExcluirEmpresa);
			// 
			// btnVoltarEmpresa
			// 
			this.btnVoltarEmpresa.Location = new System.Drawing.Point(990, 443);
			this.btnVoltarEmpresa.Name = "btnVoltarEmpresa";
			this.btnVoltarEmpresa.Size = new System.Drawing.Size(85, 25);
			this.btnVoltarEmpresa.TabIndex = 48;
			this.btnVoltarEmpresa.Text = "Voltar";
			this._SSTab1_TabPage1.Controls.Add(this.btnVoltarEmpresa);
			// 
			// btnImportarEmpresa
			// 
			this.btnImportarEmpresa.Location = new System.Drawing.Point(10, 443);
			this.btnImportarEmpresa.Name = "btnImportarEmpresa";
			this.btnImportarEmpresa.Size = new System.Drawing.Size(85, 25);
			this.btnImportarEmpresa.Text = "Importar";
			this._SSTab1_TabPage1.Controls.Add(this.btnImportarEmpresa);
			this.btnImportarEmpresa.Visible = false;
			// 
			// btnExportarEmpresa
			// 
			this.btnExportarEmpresa.Location = new System.Drawing.Point(10, 443);
			this.btnExportarEmpresa.Name = "btnExportarEmpresa";
			this.btnExportarEmpresa.Size = new System.Drawing.Size(85, 25);
			this.btnExportarEmpresa.Text = "Exportar";
			this._SSTab1_TabPage1.Controls.Add(this.btnExportarEmpresa);
			this.btnExportarEmpresa.Visible = false;
			// 
			// lblProdutoTit
			// 
			this.lblProdutoTit.Location = new System.Drawing.Point(10, 8);
			this.lblProdutoTit.Name = "lblProdutoTit";
			this.lblProdutoTit.Size = new System.Drawing.Size(400, 20);
			this.lblProdutoTit.Text = "Produtos";
			this.lblProdutoTit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblProdutoTit);
			this.lblProdutoTit.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			// 
			// Label26
			// 
			this.Label26.Location = new System.Drawing.Point(10, 38);
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.Size(120, 20);
			this.Label26.Text = "Código";
			this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.Label26);
			// 
			// txtCodigoProduto
			// 
			this.txtCodigoProduto.Location = new System.Drawing.Point(135, 35);
			this.txtCodigoProduto.Name = "txtCodigoProduto";
			this.txtCodigoProduto.Size = new System.Drawing.Size(210, 20);
			this.txtCodigoProduto.TabIndex = 49;
			this._SSTab1_TabPage2.Controls.Add(this.txtCodigoProduto);
			// 
			// Label21
			// 
			this.Label21.Location = new System.Drawing.Point(375, 38);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(120, 20);
			this.Label21.Text = "Descrição";
			this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.Label21);
			// 
			// txtNomeProduto
			// 
			this.txtNomeProduto.Location = new System.Drawing.Point(500, 35);
			this.txtNomeProduto.Name = "txtNomeProduto";
			this.txtNomeProduto.Size = new System.Drawing.Size(210, 20);
			this.txtNomeProduto.TabIndex = 50;
			this._SSTab1_TabPage2.Controls.Add(this.txtNomeProduto);
			// 
			// _lblGrupo_2
			// 
			this._lblGrupo_2.Location = new System.Drawing.Point(740, 38);
			this._lblGrupo_2.Name = "_lblGrupo_2";
			this._lblGrupo_2.Size = new System.Drawing.Size(120, 20);
			this._lblGrupo_2.Text = "Grupo";
			this._lblGrupo_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this._lblGrupo_2);
			// 
			// cmbGrupoProduto
			// 
			this.cmbGrupoProduto.Location = new System.Drawing.Point(865, 35);
			this.cmbGrupoProduto.Name = "cmbGrupoProduto";
			this.cmbGrupoProduto.Size = new System.Drawing.Size(210, 20);
			this.cmbGrupoProduto.TabIndex = 51;
			this.cmbGrupoProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage2.Controls.Add(this.cmbGrupoProduto);
			// 
			// lblPesoInformado
			// 
			this.lblPesoInformado.Location = new System.Drawing.Point(10, 65);
			this.lblPesoInformado.Name = "lblPesoInformado";
			this.lblPesoInformado.Size = new System.Drawing.Size(120, 20);
			this.lblPesoInformado.Text = "Peso informado";
			this.lblPesoInformado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblPesoInformado);
			// 
			// txtPesoInf
			// 
			this.txtPesoInf.Location = new System.Drawing.Point(135, 62);
			this.txtPesoInf.Name = "txtPesoInf";
			this.txtPesoInf.Size = new System.Drawing.Size(210, 20);
			this.txtPesoInf.TabIndex = 52;
			this._SSTab1_TabPage2.Controls.Add(this.txtPesoInf);
			// 
			// Label20
			// 
			this.Label20.Location = new System.Drawing.Point(375, 65);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(120, 20);
			this.Label20.Text = "Tolerância (%)";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.Label20);
			// 
			// txtPesoinfTolP
			// 
			this.txtPesoinfTolP.Location = new System.Drawing.Point(500, 62);
			this.txtPesoinfTolP.Name = "txtPesoinfTolP";
			this.txtPesoinfTolP.Size = new System.Drawing.Size(210, 20);
			this.txtPesoinfTolP.TabIndex = 53;
			this._SSTab1_TabPage2.Controls.Add(this.txtPesoinfTolP);
			// 
			// lblToleranciaPeso
			// 
			this.lblToleranciaPeso.Location = new System.Drawing.Point(740, 65);
			this.lblToleranciaPeso.Name = "lblToleranciaPeso";
			this.lblToleranciaPeso.Size = new System.Drawing.Size(120, 20);
			this.lblToleranciaPeso.Text = "Tolerância";
			this.lblToleranciaPeso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblToleranciaPeso);
			// 
			// txtPesoinfTolPKg
			// 
			this.txtPesoinfTolPKg.Location = new System.Drawing.Point(865, 62);
			this.txtPesoinfTolPKg.Name = "txtPesoinfTolPKg";
			this.txtPesoinfTolPKg.Size = new System.Drawing.Size(210, 20);
			this.txtPesoinfTolPKg.TabIndex = 54;
			this._SSTab1_TabPage2.Controls.Add(this.txtPesoinfTolPKg);
			// 
			// lblFatorDePerda
			// 
			this.lblFatorDePerda.Location = new System.Drawing.Point(10, 92);
			this.lblFatorDePerda.Name = "lblFatorDePerda";
			this.lblFatorDePerda.Size = new System.Drawing.Size(120, 20);
			this.lblFatorDePerda.Text = "Fator de perda (%)";
			this.lblFatorDePerda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblFatorDePerda);
			// 
			// txtFatorDePerda
			// 
			this.txtFatorDePerda.Location = new System.Drawing.Point(135, 89);
			this.txtFatorDePerda.Name = "txtFatorDePerda";
			this.txtFatorDePerda.Size = new System.Drawing.Size(210, 20);
			this.txtFatorDePerda.TabIndex = 55;
			this._SSTab1_TabPage2.Controls.Add(this.txtFatorDePerda);
			// 
			// lblIgnorarPerda
			// 
			this.lblIgnorarPerda.Location = new System.Drawing.Point(375, 92);
			this.lblIgnorarPerda.Name = "lblIgnorarPerda";
			this.lblIgnorarPerda.Size = new System.Drawing.Size(120, 20);
			this.lblIgnorarPerda.Text = "Ignorar perda até";
			this.lblIgnorarPerda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblIgnorarPerda);
			// 
			// txtIgnorarPerda
			// 
			this.txtIgnorarPerda.Location = new System.Drawing.Point(500, 89);
			this.txtIgnorarPerda.Name = "txtIgnorarPerda";
			this.txtIgnorarPerda.Size = new System.Drawing.Size(210, 20);
			this.txtIgnorarPerda.TabIndex = 56;
			this._SSTab1_TabPage2.Controls.Add(this.txtIgnorarPerda);
			// 
			// Label15
			// 
			this.Label15.Location = new System.Drawing.Point(740, 92);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(120, 20);
			this.Label15.Text = "Grau";
			this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.Label15);
			// 
			// txtGrau
			// 
			this.txtGrau.Location = new System.Drawing.Point(865, 89);
			this.txtGrau.Name = "txtGrau";
			this.txtGrau.Size = new System.Drawing.Size(210, 20);
			this.txtGrau.TabIndex = 57;
			this._SSTab1_TabPage2.Controls.Add(this.txtGrau);
			// 
			// Label14
			// 
			this.Label14.Location = new System.Drawing.Point(10, 119);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(120, 20);
			this.Label14.Text = "Quantidade";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.Label14);
			// 
			// txtQtde
			// 
			this.txtQtde.Location = new System.Drawing.Point(135, 116);
			this.txtQtde.Name = "txtQtde";
			this.txtQtde.Size = new System.Drawing.Size(210, 20);
			this.txtQtde.TabIndex = 58;
			this._SSTab1_TabPage2.Controls.Add(this.txtQtde);
			// 
			// Label12
			// 
			this.Label12.Location = new System.Drawing.Point(375, 119);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(120, 20);
			this.Label12.Text = "Valor";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.Label12);
			// 
			// txtValor
			// 
			this.txtValor.Location = new System.Drawing.Point(500, 116);
			this.txtValor.Name = "txtValor";
			this.txtValor.Size = new System.Drawing.Size(210, 20);
			this.txtValor.TabIndex = 59;
			this._SSTab1_TabPage2.Controls.Add(this.txtValor);
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(740, 119);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(120, 20);
			this.Label7.Text = "Unidade do preço";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.Label7);
			// 
			// cmbUnidadePreco
			// 
			this.cmbUnidadePreco.Location = new System.Drawing.Point(865, 116);
			this.cmbUnidadePreco.Name = "cmbUnidadePreco";
			this.cmbUnidadePreco.Size = new System.Drawing.Size(210, 20);
			this.cmbUnidadePreco.TabIndex = 60;
			this.cmbUnidadePreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._SSTab1_TabPage2.Controls.Add(this.cmbUnidadePreco);
			// 
			// Label25
			// 
			this.Label25.Location = new System.Drawing.Point(10, 146);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(120, 20);
			this.Label25.Text = "ICMS (%)";
			this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.Label25);
			// 
			// txtIcms
			// 
			this.txtIcms.Location = new System.Drawing.Point(135, 143);
			this.txtIcms.Name = "txtIcms";
			this.txtIcms.Size = new System.Drawing.Size(210, 20);
			this.txtIcms.TabIndex = 61;
			this._SSTab1_TabPage2.Controls.Add(this.txtIcms);
			// 
			// Label24
			// 
			this.Label24.Location = new System.Drawing.Point(375, 146);
			this.Label24.Name = "Label24";
			this.Label24.Size = new System.Drawing.Size(120, 20);
			this.Label24.Text = "Validade (dias)";
			this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.Label24);
			// 
			// txtValidade
			// 
			this.txtValidade.Location = new System.Drawing.Point(500, 143);
			this.txtValidade.Name = "txtValidade";
			this.txtValidade.Size = new System.Drawing.Size(210, 20);
			this.txtValidade.TabIndex = 62;
			this._SSTab1_TabPage2.Controls.Add(this.txtValidade);
			// 
			// lblComando
			// 
			this.lblComando.Location = new System.Drawing.Point(740, 146);
			this.lblComando.Name = "lblComando";
			this.lblComando.Size = new System.Drawing.Size(120, 20);
			this.lblComando.Text = "Comandos";
			this.lblComando.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblComando);
			// 
			// txtComando
			// 
			this.txtComando.Location = new System.Drawing.Point(865, 143);
			this.txtComando.Name = "txtComando";
			this.txtComando.Size = new System.Drawing.Size(210, 20);
			this.txtComando.TabIndex = 63;
			this._SSTab1_TabPage2.Controls.Add(this.txtComando);
			// 
			// lblDensidade
			// 
			this.lblDensidade.Location = new System.Drawing.Point(10, 173);
			this.lblDensidade.Name = "lblDensidade";
			this.lblDensidade.Size = new System.Drawing.Size(120, 20);
			this.lblDensidade.Text = "Densidade";
			this.lblDensidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblDensidade);
			// 
			// txtDensidade
			// 
			this.txtDensidade.Location = new System.Drawing.Point(135, 170);
			this.txtDensidade.Name = "txtDensidade";
			this.txtDensidade.Size = new System.Drawing.Size(210, 20);
			this.txtDensidade.TabIndex = 64;
			this._SSTab1_TabPage2.Controls.Add(this.txtDensidade);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(375, 173);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(120, 20);
			this.label19.Text = "Unidade de volume";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.label19);
			// 
			// cmbUnidadeVolume
			// 
			this.cmbUnidadeVolume.Location = new System.Drawing.Point(500, 170);
			this.cmbUnidadeVolume.Name = "cmbUnidadeVolume";
			this.cmbUnidadeVolume.Size = new System.Drawing.Size(210, 20);
			this.cmbUnidadeVolume.TabIndex = 65;
			this.cmbUnidadeVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._SSTab1_TabPage2.Controls.Add(this.cmbUnidadeVolume);
			// 
			// lblPesoPorMetro
			// 
			this.lblPesoPorMetro.Location = new System.Drawing.Point(740, 173);
			this.lblPesoPorMetro.Name = "lblPesoPorMetro";
			this.lblPesoPorMetro.Size = new System.Drawing.Size(120, 20);
			this.lblPesoPorMetro.Text = "Peso por metro";
			this.lblPesoPorMetro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblPesoPorMetro);
			// 
			// txtPesoPorMetro
			// 
			this.txtPesoPorMetro.Location = new System.Drawing.Point(865, 170);
			this.txtPesoPorMetro.Name = "txtPesoPorMetro";
			this.txtPesoPorMetro.Size = new System.Drawing.Size(170, 20);
			this.txtPesoPorMetro.TabIndex = 66;
			this._SSTab1_TabPage2.Controls.Add(this.txtPesoPorMetro);
			// 
			// lblMetragem
			// 
			this.lblMetragem.Location = new System.Drawing.Point(1040, 173);
			this.lblMetragem.Name = "lblMetragem";
			this.lblMetragem.Size = new System.Drawing.Size(40, 20);
			this.lblMetragem.Text = "kg/m";
			this.lblMetragem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblMetragem);
			// 
			// lblEspessura
			// 
			this.lblEspessura.Location = new System.Drawing.Point(10, 200);
			this.lblEspessura.Name = "lblEspessura";
			this.lblEspessura.Size = new System.Drawing.Size(120, 20);
			this.lblEspessura.Text = "Espessura";
			this.lblEspessura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblEspessura);
			// 
			// txtEspessura
			// 
			this.txtEspessura.Location = new System.Drawing.Point(135, 197);
			this.txtEspessura.Name = "txtEspessura";
			this.txtEspessura.Size = new System.Drawing.Size(210, 20);
			this.txtEspessura.TabIndex = 67;
			this._SSTab1_TabPage2.Controls.Add(this.txtEspessura);
			// 
			// lblLargura
			// 
			this.lblLargura.Location = new System.Drawing.Point(375, 200);
			this.lblLargura.Name = "lblLargura";
			this.lblLargura.Size = new System.Drawing.Size(120, 20);
			this.lblLargura.Text = "Largura";
			this.lblLargura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblLargura);
			// 
			// txtLargura
			// 
			this.txtLargura.Location = new System.Drawing.Point(500, 197);
			this.txtLargura.Name = "txtLargura";
			this.txtLargura.Size = new System.Drawing.Size(210, 20);
			this.txtLargura.TabIndex = 68;
			this._SSTab1_TabPage2.Controls.Add(this.txtLargura);
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(740, 200);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(120, 20);
			this.Label3.Text = "Peças por fardo";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.Label3);
			// 
			// txtPecasPorFardo
			// 
			this.txtPecasPorFardo.Location = new System.Drawing.Point(865, 197);
			this.txtPecasPorFardo.Name = "txtPecasPorFardo";
			this.txtPecasPorFardo.Size = new System.Drawing.Size(210, 20);
			this.txtPecasPorFardo.TabIndex = 69;
			this._SSTab1_TabPage2.Controls.Add(this.txtPecasPorFardo);
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(10, 224);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(350, 82);
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Contrato";
			this._SSTab1_TabPage2.Controls.Add(this.groupBox4);
			// 
			// Label23
			// 
			this.Label23.Location = new System.Drawing.Point(8, 23);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(120, 20);
			this.Label23.Text = "Limite de carga anual";
			this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.groupBox4.Controls.Add(this.Label23);
			// 
			// txtLimiteCargaAnual
			// 
			this.txtLimiteCargaAnual.Location = new System.Drawing.Point(133, 20);
			this.txtLimiteCargaAnual.Name = "txtLimiteCargaAnual";
			this.txtLimiteCargaAnual.Size = new System.Drawing.Size(210, 20);
			this.txtLimiteCargaAnual.TabIndex = 70;
			this.groupBox4.Controls.Add(this.txtLimiteCargaAnual);
			// 
			// Label22
			// 
			this.Label22.Location = new System.Drawing.Point(8, 50);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(120, 20);
			this.Label22.Text = "Vigência do contrato";
			this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.groupBox4.Controls.Add(this.Label22);
			// 
			// txtVigenciaContrato
			// 
			this.txtVigenciaContrato.Location = new System.Drawing.Point(133, 47);
			this.txtVigenciaContrato.Name = "txtVigenciaContrato";
			this.txtVigenciaContrato.Size = new System.Drawing.Size(210, 20);
			this.txtVigenciaContrato.TabIndex = 71;
			this.groupBox4.Controls.Add(this.txtVigenciaContrato);
			// 
			// GroupBox2
			// 
			this.GroupBox2.Location = new System.Drawing.Point(375, 224);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(350, 109);
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Balança contadora";
			this._SSTab1_TabPage2.Controls.Add(this.GroupBox2);
			// 
			// chkBalancaContadora
			// 
			this.chkBalancaContadora.Location = new System.Drawing.Point(8, 20);
			this.chkBalancaContadora.Name = "chkBalancaContadora";
			this.chkBalancaContadora.Size = new System.Drawing.Size(345, 22);
			this.chkBalancaContadora.TabIndex = 72;
			this.chkBalancaContadora.Text = "Balança contadora";
			this.GroupBox2.Controls.Add(this.chkBalancaContadora);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(8, 50);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(120, 20);
			this.Label1.Text = "Peso unitário";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.GroupBox2.Controls.Add(this.Label1);
			// 
			// txtPesoUnitario
			// 
			this.txtPesoUnitario.Location = new System.Drawing.Point(133, 47);
			this.txtPesoUnitario.Name = "txtPesoUnitario";
			this.txtPesoUnitario.Size = new System.Drawing.Size(210, 20);
			this.txtPesoUnitario.TabIndex = 73;
			this.GroupBox2.Controls.Add(this.txtPesoUnitario);
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8, 77);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(120, 20);
			this.Label2.Text = "Tara";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.GroupBox2.Controls.Add(this.Label2);
			// 
			// txtTaraProduto
			// 
			this.txtTaraProduto.Location = new System.Drawing.Point(133, 74);
			this.txtTaraProduto.Name = "txtTaraProduto";
			this.txtTaraProduto.Size = new System.Drawing.Size(210, 20);
			this.txtTaraProduto.TabIndex = 74;
			this.GroupBox2.Controls.Add(this.txtTaraProduto);
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(740, 224);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(350, 109);
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Opções";
			this._SSTab1_TabPage2.Controls.Add(this.groupBox3);
			// 
			// chkHiLo
			// 
			this.chkHiLo.Location = new System.Drawing.Point(8, 20);
			this.chkHiLo.Name = "chkHiLo";
			this.chkHiLo.Size = new System.Drawing.Size(345, 22);
			this.chkHiLo.TabIndex = 75;
			this.chkHiLo.Text = "Habilitar Hi/Lo";
			this.groupBox3.Controls.Add(this.chkHiLo);
			// 
			// chkResiduo
			// 
			this.chkResiduo.Location = new System.Drawing.Point(8, 47);
			this.chkResiduo.Name = "chkResiduo";
			this.chkResiduo.Size = new System.Drawing.Size(345, 22);
			this.chkResiduo.TabIndex = 76;
			this.chkResiduo.Text = "Resíduo";
			this.groupBox3.Controls.Add(this.chkResiduo);
			// 
			// chkAtivoProduto
			// 
			this.chkAtivoProduto.Location = new System.Drawing.Point(8, 74);
			this.chkAtivoProduto.Name = "chkAtivoProduto";
			this.chkAtivoProduto.Size = new System.Drawing.Size(345, 22);
			this.chkAtivoProduto.TabIndex = 77;
			this.chkAtivoProduto.Text = "Ativo";
			this.groupBox3.Controls.Add(this.chkAtivoProduto);
			// 
			// dgrdTabelaProduto
			// 
			this.dgrdTabelaProduto.Location = new System.Drawing.Point(10, 367);
			this.dgrdTabelaProduto.Name = "dgrdTabelaProduto";
			this.dgrdTabelaProduto.Size = new System.Drawing.Size(1070, 230);
			this.dgrdTabelaProduto.TabIndex = 78;
			this._SSTab1_TabPage2.Controls.Add(this.dgrdTabelaProduto);
			this.dgrdTabelaProduto.AllowUserToAddRows = false;
			this.dgrdTabelaProduto.AllowUserToDeleteRows = false;
			// 
			// lblNumRegistrosProduto
			// 
			this.lblNumRegistrosProduto.Location = new System.Drawing.Point(10, 609);
			this.lblNumRegistrosProduto.Name = "lblNumRegistrosProduto";
			this.lblNumRegistrosProduto.Size = new System.Drawing.Size(250, 20);
			this.lblNumRegistrosProduto.Text = "";
			this.lblNumRegistrosProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage2.Controls.Add(this.lblNumRegistrosProduto);
			// 
			// btnProcurarProduto
			// 
			this.btnProcurarProduto.Location = new System.Drawing.Point(630, 605);
			this.btnProcurarProduto.Name = "btnProcurarProduto";
			this.btnProcurarProduto.Size = new System.Drawing.Size(85, 25);
			this.btnProcurarProduto.TabIndex = 79;
			this.btnProcurarProduto.Text = "Procurar";
			this._SSTab1_TabPage2.Controls.Add(this.btnProcurarProduto);
			// 
			// btnInserirProduto
			// 
			this.btnInserirProduto.Location = new System.Drawing.Point(720, 605);
			this.btnInserirProduto.Name = "btnInserirProduto";
			this.btnInserirProduto.Size = new System.Drawing.Size(85, 25);
			this.btnInserirProduto.TabIndex = 80;
			this.btnInserirProduto.Text = "Inserir";
			this._SSTab1_TabPage2.Controls.Add(this.btnInserirProduto);
			// 
			// btnAlterarProduto
			// 
			this.btnAlterarProduto.Location = new System.Drawing.Point(810, 605);
			this.btnAlterarProduto.Name = "btnAlterarProduto";
			this.btnAlterarProduto.Size = new System.Drawing.Size(85, 25);
			this.btnAlterarProduto.TabIndex = 81;
			this.btnAlterarProduto.Text = "Alterar";
			this._SSTab1_TabPage2.Controls.Add(this.btnAlterarProduto);
			// 
			// btnExcluirProduto
			// 
			this.btnExcluirProduto.Location = new System.Drawing.Point(900, 605);
			this.btnExcluirProduto.Name = "btnExcluirProduto";
			this.btnExcluirProduto.Size = new System.Drawing.Size(85, 25);
			this.btnExcluirProduto.TabIndex = 82;
			this.btnExcluirProduto.Text = "Excluir";
			this._SSTab1_TabPage2.Controls.Add(this.btnExcluirProduto);
			// 
			// btnVoltarProduto
			// 
			this.btnVoltarProduto.Location = new System.Drawing.Point(990, 605);
			this.btnVoltarProduto.Name = "btnVoltarProduto";
			this.btnVoltarProduto.Size = new System.Drawing.Size(85, 25);
			this.btnVoltarProduto.TabIndex = 83;
			this.btnVoltarProduto.Text = "Voltar";
			this._SSTab1_TabPage2.Controls.Add(this.btnVoltarProduto);
			// 
			// btnImportarProduto
			// 
			this.btnImportarProduto.Location = new System.Drawing.Point(10, 605);
			this.btnImportarProduto.Name = "btnImportarProduto";
			this.btnImportarProduto.Size = new System.Drawing.Size(85, 25);
			this.btnImportarProduto.Text = "Importar";
			this._SSTab1_TabPage2.Controls.Add(this.btnImportarProduto);
			this.btnImportarProduto.Visible = false;
			// 
			// btnExportarProduto
			// 
			this.btnExportarProduto.Location = new System.Drawing.Point(10, 605);
			this.btnExportarProduto.Name = "btnExportarProduto";
			this.btnExportarProduto.Size = new System.Drawing.Size(85, 25);
			this.btnExportarProduto.Text = "Exportar";
			this._SSTab1_TabPage2.Controls.Add(this.btnExportarProduto);
			this.btnExportarProduto.Visible = false;
			// 
			// lblSetorTit
			// 
			this.lblSetorTit.Location = new System.Drawing.Point(10, 8);
			this.lblSetorTit.Name = "lblSetorTit";
			this.lblSetorTit.Size = new System.Drawing.Size(400, 20);
			this.lblSetorTit.Text = "Setores";
			this.lblSetorTit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage3.Controls.Add(this.lblSetorTit);
			this.lblSetorTit.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			// 
			// _Label6_3
			// 
			this._Label6_3.Location = new System.Drawing.Point(10, 38);
			this._Label6_3.Name = "_Label6_3";
			this._Label6_3.Size = new System.Drawing.Size(120, 20);
			this._Label6_3.Text = "Código";
			this._Label6_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage3.Controls.Add(this._Label6_3);
			// 
			// txtCodigoSetor
			// 
			this.txtCodigoSetor.Location = new System.Drawing.Point(135, 35);
			this.txtCodigoSetor.Name = "txtCodigoSetor";
			this.txtCodigoSetor.Size = new System.Drawing.Size(210, 20);
			this.txtCodigoSetor.TabIndex = 84;
			this._SSTab1_TabPage3.Controls.Add(this.txtCodigoSetor);
			// 
			// _Label4_2
			// 
			this._Label4_2.Location = new System.Drawing.Point(375, 38);
			this._Label4_2.Name = "_Label4_2";
			this._Label4_2.Size = new System.Drawing.Size(120, 20);
			this._Label4_2.Text = "Nome";
			this._Label4_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage3.Controls.Add(this._Label4_2);
			// 
			// txtNomeSetor
			// 
			this.txtNomeSetor.Location = new System.Drawing.Point(500, 35);
			this.txtNomeSetor.Name = "txtNomeSetor";
			this.txtNomeSetor.Size = new System.Drawing.Size(210, 20);
			this.txtNomeSetor.TabIndex = 85;
			this._SSTab1_TabPage3.Controls.Add(this.txtNomeSetor);
			// 
			// _lblGrupo_3
			// 
			this._lblGrupo_3.Location = new System.Drawing.Point(740, 38);
			this._lblGrupo_3.Name = "_lblGrupo_3";
			this._lblGrupo_3.Size = new System.Drawing.Size(120, 20);
			this._lblGrupo_3.Text = "Grupo";
			this._lblGrupo_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage3.Controls.Add(this._lblGrupo_3);
			// 
			// cmbGrupoSetor
			// 
			this.cmbGrupoSetor.Location = new System.Drawing.Point(865, 35);
			this.cmbGrupoSetor.Name = "cmbGrupoSetor";
			this.cmbGrupoSetor.Size = new System.Drawing.Size(210, 20);
			this.cmbGrupoSetor.TabIndex = 86;
			this.cmbGrupoSetor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage3.Controls.Add(this.cmbGrupoSetor);
			// 
			// chkAtivoSetor
			// 
			this.chkAtivoSetor.Location = new System.Drawing.Point(10, 62);
			this.chkAtivoSetor.Name = "chkAtivoSetor";
			this.chkAtivoSetor.Size = new System.Drawing.Size(345, 22);
			this.chkAtivoSetor.TabIndex = 87;
			this.chkAtivoSetor.Text = "Ativo";
			this._SSTab1_TabPage3.Controls.Add(this.chkAtivoSetor);
			// 
			// dgrdTabelaSetor
			// 
			this.dgrdTabelaSetor.Location = new System.Drawing.Point(10, 97);
			this.dgrdTabelaSetor.Name = "dgrdTabelaSetor";
			this.dgrdTabelaSetor.Size = new System.Drawing.Size(1070, 230);
			this.dgrdTabelaSetor.TabIndex = 88;
			this._SSTab1_TabPage3.Controls.Add(this.dgrdTabelaSetor);
			this.dgrdTabelaSetor.AllowUserToAddRows = false;
			this.dgrdTabelaSetor.AllowUserToDeleteRows = false;
			// 
			// lblNumRegistrosSetor
			// 
			this.lblNumRegistrosSetor.Location = new System.Drawing.Point(10, 339);
			this.lblNumRegistrosSetor.Name = "lblNumRegistrosSetor";
			this.lblNumRegistrosSetor.Size = new System.Drawing.Size(250, 20);
			this.lblNumRegistrosSetor.Text = "";
			this.lblNumRegistrosSetor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage3.Controls.Add(this.lblNumRegistrosSetor);
			// 
			// btnProcurarSetor
			// 
			this.btnProcurarSetor.Location = new System.Drawing.Point(630, 335);
			this.btnProcurarSetor.Name = "btnProcurarSetor";
			this.btnProcurarSetor.Size = new System.Drawing.Size(85, 25);
			this.btnProcurarSetor.TabIndex = 89;
			this.btnProcurarSetor.Text = "Procurar";
			this._SSTab1_TabPage3.Controls.Add(this.btnProcurarSetor);
			// 
			// btnInserirSetor
			// 
			this.btnInserirSetor.Location = new System.Drawing.Point(720, 335);
			this.btnInserirSetor.Name = "btnInserirSetor";
			this.btnInserirSetor.Size = new System.Drawing.Size(85, 25);
			this.btnInserirSetor.TabIndex = 90;
			this.btnInserirSetor.Text = "Inserir";
			this._SSTab1_TabPage3.Controls.Add(this.btnInserirSetor);
			// 
			// btnAlterarSetor
			// 
			this.btnAlterarSetor.Location = new System.Drawing.Point(810, 335);
			this.btnAlterarSetor.Name = "btnAlterarSetor";
			this.btnAlterarSetor.Size = new System.Drawing.Size(85, 25);
			this.btnAlterarSetor.TabIndex = 91;
			this.btnAlterarSetor.Text = "Alterar";
			this._SSTab1_TabPage3.Controls.Add(this.btnAlterarSetor);
			// 
			// btnExcluirSetor
			// 
			this.btnExcluirSetor.Location = new System.Drawing.Point(900, 335);
			this.btnExcluirSetor.Name = "btnExcluirSetor";
			this.btnExcluirSetor.Size = new System.Drawing.Size(85, 25);
			this.btnExcluirSetor.TabIndex = 92;
			this.btnExcluirSetor.Text = "Excluir";
			this._SSTab1_TabPage3.Controls.Add(this.btnExcluirSetor);
			// 
			// btnVoltarSetor
			// 
			this.btnVoltarSetor.Location = new System.Drawing.Point(990, 335);
			this.btnVoltarSetor.Name = "btnVoltarSetor";
			this.btnVoltarSetor.Size = new System.Drawing.Size(85, 25);
			this.btnVoltarSetor.TabIndex = 93;
			this.btnVoltarSetor.Text = "Voltar";
			this._SSTab1_TabPage3.Controls.Add(this.btnVoltarSetor);
			// 
			// btnImportarSetor
			// 
			this.btnImportarSetor.Location = new System.Drawing.Point(10, 335);
			this.btnImportarSetor.Name = "btnImportarSetor";
			this.btnImportarSetor.Size = new System.Drawing.Size(85, 25);
			this.btnImportarSetor.Text = "Importar";
			this._SSTab1_TabPage3.Controls.Add(this.btnImportarSetor);
			this.btnImportarSetor.Visible = false;
			// 
			// btnExportarSetor
			// 
			this.btnExportarSetor.Location = new System.Drawing.Point(10, 335);
			this.btnExportarSetor.Name = "btnExportarSetor";
			this.btnExportarSetor.Size = new System.Drawing.Size(85, 25);
			this.btnExportarSetor.Text = "Exportar";
			this._SSTab1_TabPage3.Controls.Add(this.btnExportarSetor);
			this.btnExportarSetor.Visible = false;
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(10, 335);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(10, 10);
			this.Label5.Text = "";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage3.Controls.Add(this.Label5);
			this.Label5.Visible = false;
			// 
			// Label30
			// 
			this.Label30.Location = new System.Drawing.Point(10, 38);
			this.Label30.Name = "Label30";
			this.Label30.Size = new System.Drawing.Size(120, 20);
			this.Label30.Text = "Código";
			this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage4.Controls.Add(this.Label30);
			// 
			// txtCodigoUsuario
			// 
			this.txtCodigoUsuario.Location = new System.Drawing.Point(135, 35);
			this.txtCodigoUsuario.Name = "txtCodigoUsuario";
			this.txtCodigoUsuario.Size = new System.Drawing.Size(210, 20);
			this.txtCodigoUsuario.TabIndex = 94;
			this._SSTab1_TabPage4.Controls.Add(this.txtCodigoUsuario);
			// 
			// Label33
			// 
			this.Label33.Location = new System.Drawing.Point(375, 38);
			this.Label33.Name = "Label33";
			this.Label33.Size = new System.Drawing.Size(120, 20);
			this.Label33.Text = "Nome";
			this.Label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage4.Controls.Add(this.Label33);
			// 
			// txtNomeUsuario
			// 
			this.txtNomeUsuario.Location = new System.Drawing.Point(500, 35);
			this.txtNomeUsuario.Name = "txtNomeUsuario";
			this.txtNomeUsuario.Size = new System.Drawing.Size(210, 20);
			this.txtNomeUsuario.TabIndex = 95;
			this._SSTab1_TabPage4.Controls.Add(this.txtNomeUsuario);
			// 
			// Label34
			// 
			this.Label34.Location = new System.Drawing.Point(740, 38);
			this.Label34.Name = "Label34";
			this.Label34.Size = new System.Drawing.Size(120, 20);
			this.Label34.Text = "Função";
			this.Label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage4.Controls.Add(this.Label34);
			// 
			// txtFuncao
			// 
			this.txtFuncao.Location = new System.Drawing.Point(865, 35);
			this.txtFuncao.Name = "txtFuncao";
			this.txtFuncao.Size = new System.Drawing.Size(210, 20);
			this.txtFuncao.TabIndex = 96;
			this._SSTab1_TabPage4.Controls.Add(this.txtFuncao);
			// 
			// Label37
			// 
			this.Label37.Location = new System.Drawing.Point(10, 65);
			this.Label37.Name = "Label37";
			this.Label37.Size = new System.Drawing.Size(120, 20);
			this.Label37.Text = "Senha";
			this.Label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage4.Controls.Add(this.Label37);
			// 
			// txtSenha
			// 
			this.txtSenha.Location = new System.Drawing.Point(135, 62);
			this.txtSenha.Name = "txtSenha";
			this.txtSenha.Size = new System.Drawing.Size(210, 20);
			this.txtSenha.TabIndex = 97;
			this.txtSenha.PasswordChar = '*';
			this._SSTab1_TabPage4.Controls.Add(this.txtSenha);
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(375, 65);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(120, 20);
			this.Label4.Text = "Confirmar senha";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage4.Controls.Add(this.Label4);
			// 
			// txtConfirmarSenha
			// 
			this.txtConfirmarSenha.Location = new System.Drawing.Point(500, 62);
			this.txtConfirmarSenha.Name = "txtConfirmarSenha";
			this.txtConfirmarSenha.Size = new System.Drawing.Size(210, 20);
			this.txtConfirmarSenha.TabIndex = 98;
			this.txtConfirmarSenha.PasswordChar = '*';
			this._SSTab1_TabPage4.Controls.Add(this.txtConfirmarSenha);
			// 
			// lblBalanca
			// 
			this.lblBalanca.Location = new System.Drawing.Point(740, 65);
			this.lblBalanca.Name = "lblBalanca";
			this.lblBalanca.Size = new System.Drawing.Size(120, 20);
			this.lblBalanca.Text = "Balança permitida";
			this.lblBalanca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage4.Controls.Add(this.lblBalanca);
			// 
			// cmbBalanca
			// 
			this.cmbBalanca.Location = new System.Drawing.Point(865, 62);
			this.cmbBalanca.Name = "cmbBalanca";
			this.cmbBalanca.Size = new System.Drawing.Size(210, 20);
			this.cmbBalanca.TabIndex = 99;
			this.cmbBalanca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._SSTab1_TabPage4.Controls.Add(this.cmbBalanca);
			// 
			// chkAtivoUsuario
			// 
			this.chkAtivoUsuario.Location = new System.Drawing.Point(10, 89);
			this.chkAtivoUsuario.Name = "chkAtivoUsuario";
			this.chkAtivoUsuario.Size = new System.Drawing.Size(345, 22);
			this.chkAtivoUsuario.TabIndex = 100;
			this.chkAtivoUsuario.Text = "Ativo";
			this._SSTab1_TabPage4.Controls.Add(this.chkAtivoUsuario);
			// 
			// Frame2
			// 
			this.Frame2.Location = new System.Drawing.Point(375, 89);
			this.Frame2.Name = "Frame2";
			this.Frame2.Size = new System.Drawing.Size(350, 163);
			this.Frame2.TabStop = false;
			this.Frame2.Text = "Permissões";
			this._SSTab1_TabPage4.Controls.Add(this.Frame2);
			// 
			// chkPesagem
			// 
			this.chkPesagem.Location = new System.Drawing.Point(8, 20);
			this.chkPesagem.Name = "chkPesagem";
			this.chkPesagem.Size = new System.Drawing.Size(345, 22);
			this.chkPesagem.TabIndex = 101;
			this.chkPesagem.Text = "Pesagem";
			this.Frame2.Controls.Add(this.chkPesagem);
			// 
			// chkPesManual
			// 
			this.chkPesManual.Location = new System.Drawing.Point(8, 47);
			this.chkPesManual.Name = "chkPesManual";
			this.chkPesManual.Size = new System.Drawing.Size(345, 22);
			this.chkPesManual.TabIndex = 102;
			this.chkPesManual.Text = "Pesagem manual";
			this.Frame2.Controls.Add(this.chkPesManual);
			// 
			// chkCadastro
			// 
			this.chkCadastro.Location = new System.Drawing.Point(8, 74);
			this.chkCadastro.Name = "chkCadastro";
			this.chkCadastro.Size = new System.Drawing.Size(345, 22);
			this.chkCadastro.TabIndex = 103;
			this.chkCadastro.Text = "Cadastro";
			this.Frame2.Controls.Add(this.chkCadastro);
			// 
			// chkRelatorio
			// 
			this.chkRelatorio.Location = new System.Drawing.Point(8, 101);
			this.chkRelatorio.Name = "chkRelatorio";
			this.chkRelatorio.Size = new System.Drawing.Size(345, 22);
			this.chkRelatorio.TabIndex = 104;
			this.chkRelatorio.Text = "Relatórios";
			this.Frame2.Controls.Add(this.chkRelatorio);
			// 
			// chkConfiguracao
			// 
			this.chkConfiguracao.Location = new System.Drawing.Point(8, 128);
			this.chkConfiguracao.Name = "chkConfiguracao";
			this.chkConfiguracao.Size = new System.Drawing.Size(345, 22);
			this.chkConfiguracao.TabIndex = 105;
			this.chkConfiguracao.Text = "Configuração";
			this.Frame2.Controls.Add(this.chkConfiguracao);
			// 
			// Frame3
			// 
			this.Frame3.Location = new System.Drawing.Point(740, 89);
			this.Frame3.Name = "Frame3";
			this.Frame3.Size = new System.Drawing.Size(350, 163);
			this.Frame3.TabStop = false;
			this.Frame3.Text = "Produção";
			this._SSTab1_TabPage4.Controls.Add(this.Frame3);
			// 
			// chkCriarOp
			// 
			this.chkCriarOp.Location = new System.Drawing.Point(8, 20);
			this.chkCriarOp.Name = "chkCriarOp";
			this.chkCriarOp.Size = new System.Drawing.Size(345, 22);
			this.chkCriarOp.TabIndex = 106;
			this.chkCriarOp.Text = "Criar OP";
			this.Frame3.Controls.Add(this.chkCriarOp);
			// 
			// chkProduzirOp
			// 
			this.chkProduzirOp.Location = new System.Drawing.Point(8, 47);
			this.chkProduzirOp.Name = "chkProduzirOp";
			this.chkProduzirOp.Size = new System.Drawing.Size(345, 22);
			this.chkProduzirOp.TabIndex = 107;
			this.chkProduzirOp.Text = "Produzir OP";
			this.Frame3.Controls.Add(this.chkProduzirOp);
			// 
			// chkCriarPedido
			// 
			this.chkCriarPedido.Location = new System.Drawing.Point(8, 74);
			this.chkCriarPedido.Name = "chkCriarPedido";
			this.chkCriarPedido.Size = new System.Drawing.Size(345, 22);
			this.chkCriarPedido.TabIndex = 108;
			this.chkCriarPedido.Text = "Criar pedido";
			this.Frame3.Controls.Add(this.chkCriarPedido);
			// 
			// chkProduzirPedido
			// 
			this.chkProduzirPedido.Location = new System.Drawing.Point(8, 101);
			this.chkProduzirPedido.Name = "chkProduzirPedido";
			this.chkProduzirPedido.Size = new System.Drawing.Size(345, 22);
			this.chkProduzirPedido.TabIndex = 109;
			this.chkProduzirPedido.Text = "Produzir pedido";
			this.Frame3.Controls.Add(this.chkProduzirPedido);
			// 
			// chkPreProducao
			// 
			this.chkPreProducao.Location = new System.Drawing.Point(8, 128);
			this.chkPreProducao.Name = "chkPreProducao";
			this.chkPreProducao.Size = new System.Drawing.Size(345, 22);
			this.chkPreProducao.TabIndex = 110;
			this.chkPreProducao.Text = "Pré-produção";
			this.Frame3.Controls.Add(this.chkPreProducao);
			// 
			// Frame1
			// 
			this.Frame1.Location = new System.Drawing.Point(10, 116);
			this.Frame1.Name = "Frame1";
			this.Frame1.Size = new System.Drawing.Size(350, 109);
			this.Frame1.TabStop = false;
			this.Frame1.Text = "Pesagem fora da tolerância";
			this._SSTab1_TabPage4.Controls.Add(this.Frame1);
			// 
			// chkPesagemForaTol
			// 
			this.chkPesagemForaTol.Location = new System.Drawing.Point(8, 20);
			this.chkPesagemForaTol.Name = "chkPesagemForaTol";
			this.chkPesagemForaTol.Size = new System.Drawing.Size(345, 22);
			this.chkPesagemForaTol.TabIndex = 111;
			this.chkPesagemForaTol.Text = "Liberar pesagem fora da tolerância";
			this.Frame1.Controls.Add(this.chkPesagemForaTol);
			// 
			// Label16
			// 
			this.Label16.Location = new System.Drawing.Point(8, 50);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(120, 20);
			this.Label16.Text = "Liberação máxima";
			this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Frame1.Controls.Add(this.Label16);
			// 
			// txtLiberaForaTolMax
			// 
			this.txtLiberaForaTolMax.Location = new System.Drawing.Point(133, 47);
			this.txtLiberaForaTolMax.Name = "txtLiberaForaTolMax";
			this.txtLiberaForaTolMax.Size = new System.Drawing.Size(170, 20);
			this.txtLiberaForaTolMax.TabIndex = 112;
			this.txtLiberaForaTolMax.Text = "0,00";
			this.Frame1.Controls.Add(this.txtLiberaForaTolMax);
			// 
			// Label17
			// 
			this.Label17.Location = new System.Drawing.Point(308, 50);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(40, 20);
			this.Label17.Text = "%";
			this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Frame1.Controls.Add(this.Label17);
			// 
			// Label9
			// 
			this.Label9.Location = new System.Drawing.Point(8, 77);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(120, 20);
			this.Label9.Text = "Liberação máxima";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Frame1.Controls.Add(this.Label9);
			// 
			// txtLiberaForaTolMaxKg
			// 
			this.txtLiberaForaTolMaxKg.Location = new System.Drawing.Point(133, 74);
			this.txtLiberaForaTolMaxKg.Name = "txtLiberaForaTolMaxKg";
			this.txtLiberaForaTolMaxKg.Size = new System.Drawing.Size(170, 20);
			this.txtLiberaForaTolMaxKg.TabIndex = 113;
			this.txtLiberaForaTolMaxKg.Text = "0,00";
			this.Frame1.Controls.Add(this.txtLiberaForaTolMaxKg);
			// 
			// Label10
			// 
			this.Label10.Location = new System.Drawing.Point(308, 77);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(40, 20);
			this.Label10.Text = "kg";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Frame1.Controls.Add(this.Label10);
			// 
			// dgrdTabelaUsuario
			// 
			this.dgrdTabelaUsuario.Location = new System.Drawing.Point(10, 286);
			this.dgrdTabelaUsuario.Name = "dgrdTabelaUsuario";
			this.dgrdTabelaUsuario.Size = new System.Drawing.Size(1070, 230);
			this.dgrdTabelaUsuario.TabIndex = 114;
			this._SSTab1_TabPage4.Controls.Add(this.dgrdTabelaUsuario);
			this.dgrdTabelaUsuario.AllowUserToAddRows = false;
			this.dgrdTabelaUsuario.AllowUserToDeleteRows = false;
			// 
			// lblNumRegistrosUsuario
			// 
			this.lblNumRegistrosUsuario.Location = new System.Drawing.Point(10, 528);
			this.lblNumRegistrosUsuario.Name = "lblNumRegistrosUsuario";
			this.lblNumRegistrosUsuario.Size = new System.Drawing.Size(250, 20);
			this.lblNumRegistrosUsuario.Text = "";
			this.lblNumRegistrosUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage4.Controls.Add(this.lblNumRegistrosUsuario);
			// 
			// btnProcurarUsuario
			// 
			this.btnProcurarUsuario.Location = new System.Drawing.Point(630, 524);
			this.btnProcurarUsuario.Name = "btnProcurarUsuario";
			this.btnProcurarUsuario.Size = new System.Drawing.Size(85, 25);
			this.btnProcurarUsuario.TabIndex = 115;
			this.btnProcurarUsuario.Text = "Procurar";
			this._SSTab1_TabPage4.Controls.Add(this.btnProcurarUsuario);
			// 
			// btnInserirUsuario
			// 
			this.btnInserirUsuario.Location = new System.Drawing.Point(720, 524);
			this.btnInserirUsuario.Name = "btnInserirUsuario";
			this.btnInserirUsuario.Size = new System.Drawing.Size(85, 25);
			this.btnInserirUsuario.TabIndex = 116;
			this.btnInserirUsuario.Text = "Inserir";
			this._SSTab1_TabPage4.Controls.Add(this.btnInserirUsuario);
			// 
			// btnAlterarUsuario
			// 
			this.btnAlterarUsuario.Location = new System.Drawing.Point(810, 524);
			this.btnAlterarUsuario.Name = "btnAlterarUsuario";
			this.btnAlterarUsuario.Size = new System.Drawing.Size(85, 25);
			this.btnAlterarUsuario.TabIndex = 117;
			this.btnAlterarUsuario.Text = "Alterar";
			this._SSTab1_TabPage4.Controls.Add(this.btnAlterarUsuario);
			// 
			// btnExcluirUsuario
			// 
			this.btnExcluirUsuario.Location = new System.Drawing.Point(900, 524);
			this.btnExcluirUsuario.Name = "btnExcluirUsuario";
			this.btnExcluirUsuario.Size = new System.Drawing.Size(85, 25);
			this.btnExcluirUsuario.TabIndex = 118;
			this.btnExcluirUsuario.Text = "Excluir";
			this._SSTab1_TabPage4.Controls.Add(this.btnExcluirUsuario);
			// 
			// btnVoltarUsuario
			// 
			this.btnVoltarUsuario.Location = new System.Drawing.Point(990, 524);
			this.btnVoltarUsuario.Name = "btnVoltarUsuario";
			this.btnVoltarUsuario.Size = new System.Drawing.Size(85, 25);
			this.btnVoltarUsuario.TabIndex = 119;
			this.btnVoltarUsuario.Text = "Voltar";
			this._SSTab1_TabPage4.Controls.Add(this.btnVoltarUsuario);
			// 
			// btnImportarUsuario
			// 
			this.btnImportarUsuario.Location = new System.Drawing.Point(10, 524);
			this.btnImportarUsuario.Name = "btnImportarUsuario";
			this.btnImportarUsuario.Size = new System.Drawing.Size(85, 25);
			this.btnImportarUsuario.Text = "Importar";
			this._SSTab1_TabPage4.Controls.Add(this.btnImportarUsuario);
			this.btnImportarUsuario.Visible = false;
			// 
			// btnExportarUsuario
			// 
			this.btnExportarUsuario.Location = new System.Drawing.Point(10, 524);
			this.btnExportarUsuario.Name = "btnExportarUsuario";
			this.btnExportarUsuario.Size = new System.Drawing.Size(85, 25);
			this.btnExportarUsuario.Text = "Exportar";
			this._SSTab1_TabPage4.Controls.Add(this.btnExportarUsuario);
			this.btnExportarUsuario.Visible = false;
			// 
			// GroupBox1
			// 
			this.GroupBox1.Location = new System.Drawing.Point(10, 524);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(120, 22);
			this._SSTab1_TabPage4.Controls.Add(this.GroupBox1);
			this.GroupBox1.Visible = false;
			// 
			// chkConferenciaForaTol
			// 
			this.chkConferenciaForaTol.Location = new System.Drawing.Point(10, 524);
			this.chkConferenciaForaTol.Name = "chkConferenciaForaTol";
			this.chkConferenciaForaTol.Size = new System.Drawing.Size(120, 22);
			this._SSTab1_TabPage4.Controls.Add(this.chkConferenciaForaTol);
			this.chkConferenciaForaTol.Visible = false;
			// 
			// lblVeiculoTit
			// 
			this.lblVeiculoTit.Location = new System.Drawing.Point(10, 8);
			this.lblVeiculoTit.Name = "lblVeiculoTit";
			this.lblVeiculoTit.Size = new System.Drawing.Size(400, 20);
			this.lblVeiculoTit.Text = "Veículos";
			this.lblVeiculoTit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblVeiculoTit);
			this.lblVeiculoTit.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			// 
			// lblPlaca
			// 
			this.lblPlaca.Location = new System.Drawing.Point(10, 38);
			this.lblPlaca.Name = "lblPlaca";
			this.lblPlaca.Size = new System.Drawing.Size(120, 20);
			this.lblPlaca.Text = "Placa";
			this.lblPlaca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblPlaca);
			// 
			// txtPlaca
			// 
			this.txtPlaca.Location = new System.Drawing.Point(135, 35);
			this.txtPlaca.Name = "txtPlaca";
			this.txtPlaca.Size = new System.Drawing.Size(210, 20);
			this.txtPlaca.TabIndex = 120;
			this._SSTab1_TabPage5.Controls.Add(this.txtPlaca);
			// 
			// lblUf
			// 
			this.lblUf.Location = new System.Drawing.Point(375, 38);
			this.lblUf.Name = "lblUf";
			this.lblUf.Size = new System.Drawing.Size(120, 20);
			this.lblUf.Text = "UF";
			this.lblUf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblUf);
			// 
			// cmbUf
			// 
			this.cmbUf.Location = new System.Drawing.Point(500, 35);
			this.cmbUf.Name = "cmbUf";
			this.cmbUf.Size = new System.Drawing.Size(210, 20);
			this.cmbUf.TabIndex = 121;
			this.cmbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage5.Controls.Add(this.cmbUf);
			// 
			// lblCarreta
			// 
			this.lblCarreta.Location = new System.Drawing.Point(740, 38);
			this.lblCarreta.Name = "lblCarreta";
			this.lblCarreta.Size = new System.Drawing.Size(120, 20);
			this.lblCarreta.Text = "Carreta";
			this.lblCarreta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblCarreta);
			// 
			// txtCarreta
			// 
			this.txtCarreta.Location = new System.Drawing.Point(865, 35);
			this.txtCarreta.Name = "txtCarreta";
			this.txtCarreta.Size = new System.Drawing.Size(210, 20);
			this.txtCarreta.TabIndex = 122;
			this._SSTab1_TabPage5.Controls.Add(this.txtCarreta);
			// 
			// lblMotorista
			// 
			this.lblMotorista.Location = new System.Drawing.Point(10, 65);
			this.lblMotorista.Name = "lblMotorista";
			this.lblMotorista.Size = new System.Drawing.Size(120, 20);
			this.lblMotorista.Text = "Motorista";
			this.lblMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblMotorista);
			// 
			// txtMotorista
			// 
			this.txtMotorista.Location = new System.Drawing.Point(135, 62);
			this.txtMotorista.Name = "txtMotorista";
			this.txtMotorista.Size = new System.Drawing.Size(210, 20);
			this.txtMotorista.TabIndex = 123;
			this._SSTab1_TabPage5.Controls.Add(this.txtMotorista);
			// 
			// lblRg
			// 
			this.lblRg.Location = new System.Drawing.Point(375, 65);
			this.lblRg.Name = "lblRg";
			this.lblRg.Size = new System.Drawing.Size(120, 20);
			this.lblRg.Text = "RG";
			this.lblRg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblRg);
			// 
			// txtRg
			// 
			this.txtRg.Location = new System.Drawing.Point(500, 62);
			this.txtRg.Name = "txtRg";
			this.txtRg.Size = new System.Drawing.Size(210, 20);
			this.txtRg.TabIndex = 124;
			this._SSTab1_TabPage5.Controls.Add(this.txtRg);
			// 
			// _Label6_10
			// 
			this._Label6_10.Location = new System.Drawing.Point(740, 65);
			this._Label6_10.Name = "_Label6_10";
			this._Label6_10.Size = new System.Drawing.Size(120, 20);
			this._Label6_10.Text = "Tara";
			this._Label6_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this._Label6_10);
			// 
			// txtTara
			// 
			this.txtTara.Location = new System.Drawing.Point(865, 62);
			this.txtTara.Name = "txtTara";
			this.txtTara.Size = new System.Drawing.Size(210, 20);
			this.txtTara.TabIndex = 125;
			this._SSTab1_TabPage5.Controls.Add(this.txtTara);
			// 
			// lblTransportadora
			// 
			this.lblTransportadora.Location = new System.Drawing.Point(10, 92);
			this.lblTransportadora.Name = "lblTransportadora";
			this.lblTransportadora.Size = new System.Drawing.Size(120, 20);
			this.lblTransportadora.Text = "Transportadora";
			this.lblTransportadora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblTransportadora);
			// 
			// txtCodTransportadora
			// 
			this.txtCodTransportadora.Location = new System.Drawing.Point(135, 89);
			this.txtCodTransportadora.Name = "txtCodTransportadora";
			this.txtCodTransportadora.Size = new System.Drawing.Size(60, 20);
			this.txtCodTransportadora.TabIndex = 126;
			this._SSTab1_TabPage5.Controls.Add(this.txtCodTransportadora);
			// 
			// dcmbTransportadora
			// 
			this.dcmbTransportadora.Location = new System.Drawing.Point(200, 89);
			this.dcmbTransportadora.Name = "dcmbTransportadora";
			this.dcmbTransportadora.Size = new System.Drawing.Size(145, 21);
			this.dcmbTransportadora.TabIndex = 127;
			this.dcmbTransportadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage5.Controls.Add(this.dcmbTransportadora);
			// 
			// lblEmpresa
			// 
			this.lblEmpresa.Location = new System.Drawing.Point(375, 92);
			this.lblEmpresa.Name = "lblEmpresa";
			this.lblEmpresa.Size = new System.Drawing.Size(120, 20);
			this.lblEmpresa.Text = "Empresa";
			this.lblEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblEmpresa);
			// 
			// txtCodEmpresa
			// 
			this.txtCodEmpresa.Location = new System.Drawing.Point(500, 89);
			this.txtCodEmpresa.Name = "txtCodEmpresa";
			this.txtCodEmpresa.Size = new System.Drawing.Size(60, 20);
			this.txtCodEmpresa.TabIndex = 128;
			this._SSTab1_TabPage5.Controls.Add(this.txtCodEmpresa);
			// 
			// dcmbEmpresa
			// 
			this.dcmbEmpresa.Location = new System.Drawing.Point(565, 89);
			this.dcmbEmpresa.Name = "dcmbEmpresa";
			this.dcmbEmpresa.Size = new System.Drawing.Size(145, 21);
			this.dcmbEmpresa.TabIndex = 129;
			this.dcmbEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage5.Controls.Add(this.dcmbEmpresa);
			// 
			// lblProduto
			// 
			this.lblProduto.Location = new System.Drawing.Point(740, 92);
			this.lblProduto.Name = "lblProduto";
			this.lblProduto.Size = new System.Drawing.Size(120, 20);
			this.lblProduto.Text = "Produto";
			this.lblProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblProduto);
			// 
			// txtCodProduto
			// 
			this.txtCodProduto.Location = new System.Drawing.Point(865, 89);
			this.txtCodProduto.Name = "txtCodProduto";
			this.txtCodProduto.Size = new System.Drawing.Size(60, 20);
			this.txtCodProduto.TabIndex = 130;
			this._SSTab1_TabPage5.Controls.Add(this.txtCodProduto);
			// 
			// dcmbProduto
			// 
			this.dcmbProduto.Location = new System.Drawing.Point(930, 89);
			this.dcmbProduto.Name = "dcmbProduto";
			this.dcmbProduto.Size = new System.Drawing.Size(145, 21);
			this.dcmbProduto.TabIndex = 131;
			this.dcmbProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage5.Controls.Add(this.dcmbProduto);
			// 
			// lblSetor
			// 
			this.lblSetor.Location = new System.Drawing.Point(10, 119);
			this.lblSetor.Name = "lblSetor";
			this.lblSetor.Size = new System.Drawing.Size(120, 20);
			this.lblSetor.Text = "Setor";
			this.lblSetor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblSetor);
			// 
			// txtCodSetor
			// 
			this.txtCodSetor.Location = new System.Drawing.Point(135, 116);
			this.txtCodSetor.Name = "txtCodSetor";
			this.txtCodSetor.Size = new System.Drawing.Size(60, 20);
			this.txtCodSetor.TabIndex = 132;
			this._SSTab1_TabPage5.Controls.Add(this.txtCodSetor);
			// 
			// dcmbSetor
			// 
			this.dcmbSetor.Location = new System.Drawing.Point(200, 116);
			this.dcmbSetor.Name = "dcmbSetor";
			this.dcmbSetor.Size = new System.Drawing.Size(145, 21);
			this.dcmbSetor.TabIndex = 133;
			this.dcmbSetor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._SSTab1_TabPage5.Controls.Add(this.dcmbSetor);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(375, 119);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(120, 20);
			this.label8.Text = "Código de acesso";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.label8);
			// 
			// txtCodAcesso
			// 
			this.txtCodAcesso.Location = new System.Drawing.Point(500, 116);
			this.txtCodAcesso.Name = "txtCodAcesso";
			this.txtCodAcesso.Size = new System.Drawing.Size(210, 20);
			this.txtCodAcesso.TabIndex = 134;
			this._SSTab1_TabPage5.Controls.Add(this.txtCodAcesso);
			// 
			// chkRestricao
			// 
			this.chkRestricao.Location = new System.Drawing.Point(740, 116);
			this.chkRestricao.Name = "chkRestricao";
			this.chkRestricao.Size = new System.Drawing.Size(345, 22);
			this.chkRestricao.TabIndex = 135;
			this.chkRestricao.Text = "Restrição";
			this._SSTab1_TabPage5.Controls.Add(this.chkRestricao);
			// 
			// lblMotivo
			// 
			this.lblMotivo.Location = new System.Drawing.Point(10, 146);
			this.lblMotivo.Name = "lblMotivo";
			this.lblMotivo.Size = new System.Drawing.Size(120, 20);
			this.lblMotivo.Text = "Motivo";
			this.lblMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblMotivo);
			// 
			// txtMotivo
			// 
			this.txtMotivo.Location = new System.Drawing.Point(135, 143);
			this.txtMotivo.Name = "txtMotivo";
			this.txtMotivo.Size = new System.Drawing.Size(210, 20);
			this.txtMotivo.TabIndex = 136;
			this._SSTab1_TabPage5.Controls.Add(this.txtMotivo);
			// 
			// grpDadosVeiculo
			// 
			this.grpDadosVeiculo.Location = new System.Drawing.Point(375, 143);
			this.grpDadosVeiculo.Name = "grpDadosVeiculo";
			this.grpDadosVeiculo.Size = new System.Drawing.Size(350, 136);
			this.grpDadosVeiculo.TabStop = false;
			this.grpDadosVeiculo.Text = "Dados do veículo";
			this._SSTab1_TabPage5.Controls.Add(this.grpDadosVeiculo);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 23);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 20);
			this.label6.Text = "Tipo de transporte";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.grpDadosVeiculo.Controls.Add(this.label6);
			// 
			// cmbTipoTransporte
			// 
			this.cmbTipoTransporte.Location = new System.Drawing.Point(133, 20);
			this.cmbTipoTransporte.Name = "cmbTipoTransporte";
			this.cmbTipoTransporte.Size = new System.Drawing.Size(210, 20);
			this.cmbTipoTransporte.TabIndex = 137;
			this.cmbTipoTransporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.grpDadosVeiculo.Controls.Add(this.cmbTipoTransporte);
			// 
			// btnCaminhao
			// 
			this.btnCaminhao.Location = new System.Drawing.Point(8, 47);
			this.btnCaminhao.Name = "btnCaminhao";
			this.btnCaminhao.Size = new System.Drawing.Size(100, 48);
			this.btnCaminhao.TabIndex = 138;
			this.btnCaminhao.Text = "Caminhão";
			this.grpDadosVeiculo.Controls.Add(this.btnCaminhao);
			// 
			// imgCaminhao
			// 
			this.imgCaminhao.Location = new System.Drawing.Point(118, 47);
			this.imgCaminhao.Name = "imgCaminhao";
			this.imgCaminhao.Size = new System.Drawing.Size(120, 48);
			this.grpDadosVeiculo.Controls.Add(this.imgCaminhao);
			this.imgCaminhao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// btnPbtcCmt
			// 
			this.btnPbtcCmt.Location = new System.Drawing.Point(8, 101);
			this.btnPbtcCmt.Name = "btnPbtcCmt";
			this.btnPbtcCmt.Size = new System.Drawing.Size(335, 24);
			this.btnPbtcCmt.TabIndex = 139;
			this.btnPbtcCmt.Text = "Peso bruto total (PBT/CMT)";
			this.grpDadosVeiculo.Controls.Add(this.btnPbtcCmt);
			// 
			// dgrdTabelaVeiculo
			// 
			this.dgrdTabelaVeiculo.Location = new System.Drawing.Point(10, 313);
			this.dgrdTabelaVeiculo.Name = "dgrdTabelaVeiculo";
			this.dgrdTabelaVeiculo.Size = new System.Drawing.Size(1070, 230);
			this.dgrdTabelaVeiculo.TabIndex = 140;
			this._SSTab1_TabPage5.Controls.Add(this.dgrdTabelaVeiculo);
			this.dgrdTabelaVeiculo.AllowUserToAddRows = false;
			this.dgrdTabelaVeiculo.AllowUserToDeleteRows = false;
			// 
			// lblNumRegistrosVeiculo
			// 
			this.lblNumRegistrosVeiculo.Location = new System.Drawing.Point(10, 555);
			this.lblNumRegistrosVeiculo.Name = "lblNumRegistrosVeiculo";
			this.lblNumRegistrosVeiculo.Size = new System.Drawing.Size(250, 20);
			this.lblNumRegistrosVeiculo.Text = "";
			this.lblNumRegistrosVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._SSTab1_TabPage5.Controls.Add(this.lblNumRegistrosVeiculo);
			// 
			// btnProcurarVeiculo
			// 
			this.btnProcurarVeiculo.Location = new System.Drawing.Point(630, 551);
			this.btnProcurarVeiculo.Name = "btnProcurarVeiculo";
			this.btnProcurarVeiculo.Size = new System.Drawing.Size(85, 25);
			this.btnProcurarVeiculo.TabIndex = 141;
			this.btnProcurarVeiculo.Text = "Procurar";
			this._SSTab1_TabPage5.Controls.Add(this.btnProcurarVeiculo);
			// 
			// btnInserirVeiculo
			// 
			this.btnInserirVeiculo.Location = new System.Drawing.Point(720, 551);
			this.btnInserirVeiculo.Name = "btnInserirVeiculo";
			this.btnInserirVeiculo.Size = new System.Drawing.Size(85, 25);
			this.btnInserirVeiculo.TabIndex = 142;
			this.btnInserirVeiculo.Text = "Inserir";
			this._SSTab1_TabPage5.Controls.Add(this.btnInserirVeiculo);
			// 
			// btnAlterarVeiculo
			// 
			this.btnAlterarVeiculo.Location = new System.Drawing.Point(810, 551);
			this.btnAlterarVeiculo.Name = "btnAlterarVeiculo";
			this.btnAlterarVeiculo.Size = new System.Drawing.Size(85, 25);
			this.btnAlterarVeiculo.TabIndex = 143;
			this.btnAlterarVeiculo.Text = "Alterar";
			this._SSTab1_TabPage5.Controls.Add(this.btnAlterarVeiculo);
			// 
			// btnExcluirVeiculo
			// 
			this.btnExcluirVeiculo.Location = new System.Drawing.Point(900, 551);
			this.btnExcluirVeiculo.Name = "btnExcluirVeiculo";
			this.btnExcluirVeiculo.Size = new System.Drawing.Size(85, 25);
			this.btnExcluirVeiculo.TabIndex = 144;
			this.btnExcluirVeiculo.Text = "Excluir";
			this._SSTab1_TabPage5.Controls.Add(this.btnExcluirVeiculo);
			// 
			// btnVoltarVeiculo
			// 
			this.btnVoltarVeiculo.Location = new System.Drawing.Point(990, 551);
			this.btnVoltarVeiculo.Name = "btnVoltarVeiculo";
			this.btnVoltarVeiculo.Size = new System.Drawing.Size(85, 25);
			this.btnVoltarVeiculo.TabIndex = 145;
			this.btnVoltarVeiculo.Text = "Voltar";
			this._SSTab1_TabPage5.Controls.Add(this.btnVoltarVeiculo);
			// 
			// btnImportarVeiculo
			// 
			this.btnImportarVeiculo.Location = new System.Drawing.Point(10, 551);
			this.btnImportarVeiculo.Name = "btnImportarVeiculo";
			this.btnImportarVeiculo.Size = new System.Drawing.Size(85, 25);
			this.btnImportarVeiculo.Text = "Importar";
			this._SSTab1_TabPage5.Controls.Add(this.btnImportarVeiculo);
			this.btnImportarVeiculo.Visible = false;
			// 
			// btnExportarVeiculo
			// 
			this.btnExportarVeiculo.Location = new System.Drawing.Point(10, 551);
			this.btnExportarVeiculo.Name = "btnExportarVeiculo";
			this.btnExportarVeiculo.Size = new System.Drawing.Size(85, 25);
			this.btnExportarVeiculo.Text = "Exportar";
			this._SSTab1_TabPage5.Controls.Add(this.btnExportarVeiculo);
			this.btnExportarVeiculo.Visible = false;
			// 
			// chkExcessoEixo
			// 
			this.chkExcessoEixo.Location = new System.Drawing.Point(10, 551);
			this.chkExcessoEixo.Name = "chkExcessoEixo";
			this.chkExcessoEixo.Size = new System.Drawing.Size(120, 22);
			this._SSTab1_TabPage5.Controls.Add(this.chkExcessoEixo);
			this.chkExcessoEixo.Visible = false;
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(10, 551);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(120, 22);
			this._SSTab1_TabPage5.Controls.Add(this.checkBox1);
			this.checkBox1.Visible = false;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(10, 38);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(120, 20);
			this.label13.Text = "Código";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tabPage1.Controls.Add(this.label13);
			// 
			// txtCodigoTara
			// 
			this.txtCodigoTara.Location = new System.Drawing.Point(135, 35);
			this.txtCodigoTara.Name = "txtCodigoTara";
			this.txtCodigoTara.Size = new System.Drawing.Size(210, 20);
			this.txtCodigoTara.TabIndex = 146;
			this.tabPage1.Controls.Add(this.txtCodigoTara);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(375, 38);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(120, 20);
			this.label18.Text = "Nome";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tabPage1.Controls.Add(this.label18);
			// 
			// txtNomeTara
			// 
			this.txtNomeTara.Location = new System.Drawing.Point(500, 35);
			this.txtNomeTara.Name = "txtNomeTara";
			this.txtNomeTara.Size = new System.Drawing.Size(210, 20);
			this.txtNomeTara.TabIndex = 147;
			this.tabPage1.Controls.Add(this.txtNomeTara);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(740, 38);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(120, 20);
			this.label11.Text = "Peso";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tabPage1.Controls.Add(this.label11);
			// 
			// txtPesoTara
			// 
			this.txtPesoTara.Location = new System.Drawing.Point(865, 35);
			this.txtPesoTara.Name = "txtPesoTara";
			this.txtPesoTara.Size = new System.Drawing.Size(210, 20);
			this.txtPesoTara.TabIndex = 148;
			this.tabPage1.Controls.Add(this.txtPesoTara);
			// 
			// chkAtivoTara
			// 
			this.chkAtivoTara.Location = new System.Drawing.Point(10, 62);
			this.chkAtivoTara.Name = "chkAtivoTara";
			this.chkAtivoTara.Size = new System.Drawing.Size(345, 22);
			this.chkAtivoTara.TabIndex = 149;
			this.chkAtivoTara.Text = "Ativo";
			this.tabPage1.Controls.Add(this.chkAtivoTara);
			// 
			// dgrdTabelaTara
			// 
			this.dgrdTabelaTara.Location = new System.Drawing.Point(10, 97);
			this.dgrdTabelaTara.Name = "dgrdTabelaTara";
			this.dgrdTabelaTara.Size = new System.Drawing.Size(1070, 230);
			this.dgrdTabelaTara.TabIndex = 150;
			this.tabPage1.Controls.Add(this.dgrdTabelaTara);
			this.dgrdTabelaTara.AllowUserToAddRows = false;
			this.dgrdTabelaTara.AllowUserToDeleteRows = false;
			// 
			// lblNumRegistrosTara
			// 
			this.lblNumRegistrosTara.Location = new System.Drawing.Point(10, 339);
			this.lblNumRegistrosTara.Name = "lblNumRegistrosTara";
			this.lblNumRegistrosTara.Size = new System.Drawing.Size(250, 20);
			this.lblNumRegistrosTara.Text = "";
			this.lblNumRegistrosTara.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tabPage1.Controls.Add(this.lblNumRegistrosTara);
			// 
			// btnProcurarTara
			// 
			this.btnProcurarTara.Location = new System.Drawing.Point(630, 335);
			this.btnProcurarTara.Name = "btnProcurarTara";
			this.btnProcurarTara.Size = new System.Drawing.Size(85, 25);
			this.btnProcurarTara.TabIndex = 151;
			this.btnProcurarTara.Text = "Procurar";
			this.tabPage1.Controls.Add(this.btnProcurarTara);
			// 
			// btnInserirTara
			// 
			this.btnInserirTara.Location = new System.Drawing.Point(720, 335);
			this.btnInserirTara.Name = "btnInserirTara";
			this.btnInserirTara.Size = new System.Drawing.Size(85, 25);
			this.btnInserirTara.TabIndex = 152;
			this.btnInserirTara.Text = "Inserir";
			this.tabPage1.Controls.Add(this.btnInserirTara);
			// 
			// btnAlterarTara
			// 
			this.btnAlterarTara.Location = new System.Drawing.Point(810, 335);
			this.btnAlterarTara.Name = "btnAlterarTara";
			this.btnAlterarTara.Size = new System.Drawing.Size(85, 25);
			this.btnAlterarTara.TabIndex = 153;
			this.btnAlterarTara.Text = "Alterar";
			this.tabPage1.Controls.Add(this.btnAlterarTara);
			// 
			// btnExcluirTara
			// 
			this.btnExcluirTara.Location = new System.Drawing.Point(900, 335);
			this.btnExcluirTara.Name = "btnExcluirTara";
			this.btnExcluirTara.Size = new System.Drawing.Size(85, 25);
			this.btnExcluirTara.TabIndex = 154;
			this.btnExcluirTara.Text = "Excluir";
			this.tabPage1.Controls.Add(this.btnExcluirTara);
			// 
			// btnVoltarTara
			// 
			this.btnVoltarTara.Location = new System.Drawing.Point(990, 335);
			this.btnVoltarTara.Name = "btnVoltarTara";
			this.btnVoltarTara.Size = new System.Drawing.Size(85, 25);
			this.btnVoltarTara.TabIndex = 155;
			this.btnVoltarTara.Text = "Voltar";
			this.tabPage1.Controls.Add(this.btnVoltarTara);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(10, 335);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(85, 25);
			this.button1.Text = "Importar";
			this.tabPage1.Controls.Add(this.button1);
			this.button1.Visible = false;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(10, 335);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(85, 25);
			this.button2.Text = "Exportar";
			this.tabPage1.Controls.Add(this.button2);
			this.button2.Visible = false;
			// 
			// _SSTab1_TabPage0
			// 
			this._SSTab1_TabPage0.Name = "_SSTab1_TabPage0";
			this._SSTab1_TabPage0.Padding = new System.Windows.Forms.Padding(3);
			this._SSTab1_TabPage0.TabIndex = 0;
			this._SSTab1_TabPage0.Text = "Transportadoras";
			this._SSTab1_TabPage0.UseVisualStyleBackColor = true;
			// 
			// _SSTab1_TabPage1
			// 
			this._SSTab1_TabPage1.Name = "_SSTab1_TabPage1";
			this._SSTab1_TabPage1.Padding = new System.Windows.Forms.Padding(3);
			this._SSTab1_TabPage1.TabIndex = 1;
			this._SSTab1_TabPage1.Text = "Clientes/Fornecedores";
			this._SSTab1_TabPage1.UseVisualStyleBackColor = true;
			// 
			// _SSTab1_TabPage2
			// 
			this._SSTab1_TabPage2.Name = "_SSTab1_TabPage2";
			this._SSTab1_TabPage2.Padding = new System.Windows.Forms.Padding(3);
			this._SSTab1_TabPage2.TabIndex = 2;
			this._SSTab1_TabPage2.Text = "Produtos";
			this._SSTab1_TabPage2.UseVisualStyleBackColor = true;
			// 
			// _SSTab1_TabPage3
			// 
			this._SSTab1_TabPage3.Name = "_SSTab1_TabPage3";
			this._SSTab1_TabPage3.Padding = new System.Windows.Forms.Padding(3);
			this._SSTab1_TabPage3.TabIndex = 3;
			this._SSTab1_TabPage3.Text = "Setores";
			this._SSTab1_TabPage3.UseVisualStyleBackColor = true;
			// 
			// _SSTab1_TabPage4
			// 
			this._SSTab1_TabPage4.Name = "_SSTab1_TabPage4";
			this._SSTab1_TabPage4.Padding = new System.Windows.Forms.Padding(3);
			this._SSTab1_TabPage4.TabIndex = 4;
			this._SSTab1_TabPage4.Text = "Usuários";
			this._SSTab1_TabPage4.UseVisualStyleBackColor = true;
			// 
			// _SSTab1_TabPage5
			// 
			this._SSTab1_TabPage5.Name = "_SSTab1_TabPage5";
			this._SSTab1_TabPage5.Padding = new System.Windows.Forms.Padding(3);
			this._SSTab1_TabPage5.TabIndex = 5;
			this._SSTab1_TabPage5.Text = "Veículos";
			this._SSTab1_TabPage5.UseVisualStyleBackColor = true;
			// 
			// tabPage1
			// 
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.TabIndex = 6;
			this.tabPage1.Text = "Taras";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// SSTab1
			// 
			this.SSTab1.Controls.Add(this._SSTab1_TabPage0);
			this.SSTab1.Controls.Add(this._SSTab1_TabPage1);
			this.SSTab1.Controls.Add(this._SSTab1_TabPage2);
			this.SSTab1.Controls.Add(this._SSTab1_TabPage3);
			this.SSTab1.Controls.Add(this._SSTab1_TabPage4);
			this.SSTab1.Controls.Add(this._SSTab1_TabPage5);
			this.SSTab1.Controls.Add(this.tabPage1);
			this.SSTab1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SSTab1.Name = "SSTab1";
			this.SSTab1.SelectedIndex = 0;
			this.SSTab1.TabIndex = 0;
			// 
			// frmCadastro
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1105, 670);
			this.Controls.Add(this.SSTab1);
			this.Name = "frmCadastro";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cadastro";
			this.SSTab1.SelectedIndexChanged += new System.EventHandler(this.SSTab1_SelectionChangeCommitted);
			this.btnAlterarEmpresa.Click += new System.EventHandler(this.btnAlterarEmpresa_Click);
			this.btnAlterarProduto.Click += new System.EventHandler(this.btnAlterarProduto_Click);
			this.btnAlterarSetor.Click += new System.EventHandler(this.btnAlterarSetor_Click);
			this.btnAlterarTara.Click += new System.EventHandler(this.btnAlterarTara_Click);
			this.btnAlterarTransportadora.Click += new System.EventHandler(this.btnAlterarTransportadora_Click);
			this.btnAlterarUsuario.Click += new System.EventHandler(this.btnAlterarUsuario_Click);
			this.btnAlterarVeiculo.Click += new System.EventHandler(this.btnAlterarVeiculo_Click);
			this.btnExcluirEmpresa.Click += new System.EventHandler(this.btnExcluirEmpresa_Click);
			this.btnExcluirProduto.Click += new System.EventHandler(this.btnExcluirProduto_Click);
			this.btnExcluirSetor.Click += new System.EventHandler(this.btnExcluirSetor_Click);
			this.btnExcluirTara.Click += new System.EventHandler(this.btnExcluirTara_Click);
			this.btnExcluirTransportadora.Click += new System.EventHandler(this.btnExcluirTransportadora_Click);
			this.btnExcluirUsuario.Click += new System.EventHandler(this.btnExcluirUsuario_Click);
			this.btnExcluirVeiculo.Click += new System.EventHandler(this.btnExcluirVeiculo_Click);
			this.btnExportarTransportadora.Click += new System.EventHandler(this.btnExportar_Click);
			this.btnExportarEmpresa.Click += new System.EventHandler(this.btnExportar_Click);
			this.btnExportarProduto.Click += new System.EventHandler(this.btnExportar_Click);
			this.btnExportarSetor.Click += new System.EventHandler(this.btnExportar_Click);
			this.btnExportarUsuario.Click += new System.EventHandler(this.btnExportar_Click);
			this.btnExportarVeiculo.Click += new System.EventHandler(this.btnExportar_Click);
			this.btnImportarTransportadora.Click += new System.EventHandler(this.btnImportar_Click);
			this.btnImportarEmpresa.Click += new System.EventHandler(this.btnImportar_Click);
			this.btnImportarProduto.Click += new System.EventHandler(this.btnImportar_Click);
			this.btnImportarSetor.Click += new System.EventHandler(this.btnImportar_Click);
			this.btnImportarUsuario.Click += new System.EventHandler(this.btnImportar_Click);
			this.btnImportarVeiculo.Click += new System.EventHandler(this.btnImportar_Click);
			this.btnInserirEmpresa.Click += new System.EventHandler(this.btnInserirEmpresa_Click);
			this.btnInserirProduto.Click += new System.EventHandler(this.btnInserirProduto_Click);
			this.btnInserirSetor.Click += new System.EventHandler(this.btnInserirSetor_Click);
			this.btnInserirTara.Click += new System.EventHandler(this.btnInserirTara_Click);
			this.btnInserirTransportadora.Click += new System.EventHandler(this.btnInserirTransportadora_Click);
			this.btnInserirUsuario.Click += new System.EventHandler(this.btnInserirUsuario_Click);
			this.btnInserirVeiculo.Click += new System.EventHandler(this.btnInserirVeiculo_Click);
			this.btnPbtcCmt.Click += new System.EventHandler(this.btnPbtcCmt_Click);
			this.btnProcurarEmpresa.Click += new System.EventHandler(this.btnProcurarEmpresa_Click);
			this.btnProcurarProduto.Click += new System.EventHandler(this.btnProcurarProduto_Click);
			this.btnProcurarSetor.Click += new System.EventHandler(this.btnProcurarSetor_Click);
			this.btnProcurarTara.Click += new System.EventHandler(this.btnProcurarTara_Click);
			this.btnProcurarTransportadora.Click += new System.EventHandler(this.btnProcurarTransportadora_Click);
			this.btnProcurarUsuario.Click += new System.EventHandler(this.btnProcurarUsuario_Click);
			this.btnProcurarVeiculo.Click += new System.EventHandler(this.btnProcurarVeiculo_Click);
			this.btnVoltarTransportadora.Click += new System.EventHandler(this.btnVoltar_Click);
			this.btnVoltarEmpresa.Click += new System.EventHandler(this.btnVoltar_Click);
			this.btnVoltarProduto.Click += new System.EventHandler(this.btnVoltar_Click);
			this.btnVoltarSetor.Click += new System.EventHandler(this.btnVoltar_Click);
			this.btnVoltarTara.Click += new System.EventHandler(this.btnVoltar_Click);
			this.btnVoltarUsuario.Click += new System.EventHandler(this.btnVoltar_Click);
			this.btnVoltarVeiculo.Click += new System.EventHandler(this.btnVoltar_Click);
			this.chkRestricao.CheckStateChanged += new System.EventHandler(this.chkRestricao_CheckStateChanged);
			this.cmbEstadoTransportadora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbEstado_KeyPress);
			this.cmbEstadoEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbEstado_KeyPress);
			this.cmbGrupoEmpresa.TextChanged += new System.EventHandler(this.cmbGrupoEmpresa_TextChanged);
			this.cmbGrupoProduto.TextChanged += new System.EventHandler(this.cmbGrupoProduto_TextChanged);
			this.cmbGrupoSetor.TextChanged += new System.EventHandler(this.cmbGrupoSetor_TextChanged);
			this.cmbGrupoTransportadora.TextChanged += new System.EventHandler(this.cmbGrupoTransportadora_TextChanged);
			this.cmbGrupoTransportadora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGrupo_KeyPress);
			this.cmbGrupoEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGrupo_KeyPress);
			this.cmbGrupoProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGrupo_KeyPress);
			this.cmbGrupoSetor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGrupo_KeyPress);
			this.cmbUf.Enter += new System.EventHandler(this.cmbUf_Enter);
			this.cmbUf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUf_KeyPress);
			this.cmbUnidadeVolume.SelectedIndexChanged += new System.EventHandler(this.cmbUnidadeVolume_SelectedIndexChanged);
			this.dgrdTabelaEmpresa.CurrentCellChanged += new System.EventHandler(this.dgrdTabelaEmpresa_CurrentCellChanged);
			this.dgrdTabelaEmpresa.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgrdTabelaEmpresa_DataError);
			this.dgrdTabelaProduto.CurrentCellChanged += new System.EventHandler(this.dgrdTabelaProduto_CurrentCellChanged);
			this.dgrdTabelaProduto.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgrdTabelaProduto_DataError);
			this.dgrdTabelaSetor.CurrentCellChanged += new System.EventHandler(this.dgrdTabelaSetor_CurrentCellChanged);
			this.dgrdTabelaSetor.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgrdTabelaSetor_DataError);
			this.dgrdTabelaTara.CurrentCellChanged += new System.EventHandler(this.dgrdTabelaTara_CurrentCellChanged);
			this.dgrdTabelaTara.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgrdTabelaTara_DataError);
			this.dgrdTabelaTransportadora.CurrentCellChanged += new System.EventHandler(this.dgrdTabelaTransportadora_CurrentCellChanged);
			this.dgrdTabelaTransportadora.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgrdTabelaTransportadora_DataError);
			this.dgrdTabelaUsuario.CurrentCellChanged += new System.EventHandler(this.dgrdTabelaUsuario_CurrentCellChanged);
			this.dgrdTabelaUsuario.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgrdTabelaUsuario_DataError);
			this.dgrdTabelaVeiculo.CurrentCellChanged += new System.EventHandler(this.dgrdTabelaVeiculo_CurrentCellChanged);
			this.dgrdTabelaVeiculo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgrdTabelaVeiculo_DataError);
			this.Activated += new System.EventHandler(this.frmCadastro_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCadastro_FormClosed);
			this.Load += new System.EventHandler(this.frmCadastro_Load);
			this.optCnpjTransportadora.CheckedChanged += new System.EventHandler(this.optCnpj_CheckedChanged);
			this.optCnpjEmpresa.CheckedChanged += new System.EventHandler(this.optCnpj_CheckedChanged);
			this.optCpfTransportadora.CheckedChanged += new System.EventHandler(this.optCpf_CheckedChanged);
			this.optCpfEmpresa.CheckedChanged += new System.EventHandler(this.optCpf_CheckedChanged);
			this.txtBairroTransportadora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBairro_KeyPress);
			this.txtBairroEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBairro_KeyPress);
			this.txtCarreta.Enter += new System.EventHandler(this.txtCarreta_Enter);
			this.txtCarreta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCarreta_KeyPress);
			this.txtCepEmpresa.TextChanged += new System.EventHandler(this.txtCepEmpresa_TextChanged);
			this.txtCepTransportadora.Enter += new System.EventHandler(this.txtCep_Enter);
			this.txtCepEmpresa.Enter += new System.EventHandler(this.txtCep_Enter);
			this.txtCgcCpfTransportadora.Enter += new System.EventHandler(this.txtCgcCpf_Enter);
			this.txtCgcCpfEmpresa.Enter += new System.EventHandler(this.txtCgcCpf_Enter);
			this.txtCodAcesso.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodAcesso_KeyPress);
			this.txtCodEmpresa.Enter += new System.EventHandler(this.txtCodEmpresa_Enter);
			this.txtCodProduto.Enter += new System.EventHandler(this.txtCodProduto_Enter);
			this.txtCodSetor.Enter += new System.EventHandler(this.txtCodSetor_Enter);
			this.txtCodTransportadora.Enter += new System.EventHandler(this.txtCodTransportadora_Enter);
			this.txtCodigoEmpresa.Leave += new System.EventHandler(this.txtCodigoEmpresa_Leave);
			this.txtCodigoProduto.Leave += new System.EventHandler(this.txtCodigoProduto_Leave);
			this.txtCodigoSetor.Leave += new System.EventHandler(this.txtCodigoSetor_Leave);
			this.txtCodigoTara.Leave += new System.EventHandler(this.txtCodigoTara_Leave);
			this.txtCodigoTransportadora.Leave += new System.EventHandler(this.txtCodigoTransportadora_Leave);
			this.txtCodigoUsuario.Leave += new System.EventHandler(this.txtCodigoUsuario_Leave);
			this.txtCodigoTransportadora.Enter += new System.EventHandler(this.txtCodigo_Enter);
			this.txtCodigoEmpresa.Enter += new System.EventHandler(this.txtCodigo_Enter);
			this.txtCodigoProduto.Enter += new System.EventHandler(this.txtCodigo_Enter);
			this.txtCodigoSetor.Enter += new System.EventHandler(this.txtCodigo_Enter);
			this.txtCodigoTara.Enter += new System.EventHandler(this.txtCodigo_Enter);
			this.txtCodigoUsuario.Enter += new System.EventHandler(this.txtCodigo_Enter);
			this.txtCodigoTransportadora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
			this.txtCodigoEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
			this.txtCodigoProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
			this.txtCodigoSetor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
			this.txtCodigoTara.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
			this.txtCodigoUsuario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
			this.txtEnderecoTransportadora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndereco_KeyPress);
			this.txtEnderecoEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndereco_KeyPress);
			this.txtFatorDePerda.Enter += new System.EventHandler(this.txtFatorDePerda_Enter);
			this.txtFatorDePerda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFatorDePerda_KeyPress);
			this.txtFatorDePerda.Leave += new System.EventHandler(this.txtFatorDePerda_Leave);
			this.txtFoneTransportadora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFone_KeyPress);
			this.txtFoneEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFone_KeyPress);
			this.txtIcms.Enter += new System.EventHandler(this.txtIcms_Enter);
			this.txtIcms.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIcms_KeyPress);
			this.txtIcms.Leave += new System.EventHandler(this.txtIcms_Leave);
			this.txtIeEmpresa.TextChanged += new System.EventHandler(this.txtIeEmpresa_TextChanged);
			this.txtIeTransportadora.Enter += new System.EventHandler(this.txtIe_Enter);
			this.txtIeEmpresa.Enter += new System.EventHandler(this.txtIe_Enter);
			this.txtIeTransportadora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIe_KeyPress);
			this.txtIeEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIe_KeyPress);
			this.txtIgnorarPerda.Enter += new System.EventHandler(this.txtIgnorarPerda_Enter);
			this.txtIgnorarPerda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIgnorarPerda_KeyPress);
			this.txtIgnorarPerda.Leave += new System.EventHandler(this.txtIgnorarPerda_Leave);
			this.txtLiberaForaTolMax.Enter += new System.EventHandler(this.txtLiberaForaTolMax_Enter);
			this.txtLiberaForaTolMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiberaForaTolMax_KeyPress);
			this.txtLiberaForaTolMax.Leave += new System.EventHandler(this.txtLiberaForaTolMax_Leave);
			this.txtMotivo.Enter += new System.EventHandler(this.txtMotivo_Enter);
			this.txtMotorista.Enter += new System.EventHandler(this.txtMotorista_Enter);
			this.txtMotorista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMotorista_KeyPress);
			this.txtMunicipioTransportadora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMunicipio_KeyPress);
			this.txtMunicipioEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMunicipio_KeyPress);
			this.txtNomeTransportadora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNome_KeyPress);
			this.txtNomeEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNome_KeyPress);
			this.txtNomeProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNome_KeyPress);
			this.txtNomeSetor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNome_KeyPress);
			this.txtNomeTara.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNome_KeyPress);
			this.txtNomeUsuario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNome_KeyPress);
			this.txtPesoInf.Enter += new System.EventHandler(this.txtPesoInf_Enter);
			this.txtPesoInf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoInf_KeyPress);
			this.txtPesoInf.Leave += new System.EventHandler(this.txtPesoInf_Leave);
			this.txtPesoTara.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoTara_KeyPress);
			this.txtPesoUnitario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoUnitario_KeyPress);
			this.txtPesoinfTolP.Enter += new System.EventHandler(this.txtPesoinfTolP_Enter);
			this.txtPesoinfTolP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoinfTolP_KeyPress);
			this.txtPlaca.Enter += new System.EventHandler(this.txtPlaca_Enter);
			this.txtPlaca.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlaca_KeyPress);
			this.txtPlaca.Leave += new System.EventHandler(this.txtPlaca_Leave);
			this.txtQtde.Enter += new System.EventHandler(this.txtQtde_Enter);
			this.txtQtde.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQtde_KeyPress);
			this.txtRg.Enter += new System.EventHandler(this.txtRg_Enter);
			this.txtRg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRg_KeyPress);
			this.txtSenha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSenha_KeyPress);
			this.txtTaraProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTaraProduto_KeyPress);
			this.txtTara.Enter += new System.EventHandler(this.txtTara_Enter);
			this.txtTara.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTara_KeyPress);
			this.txtTara.TextChanged += new System.EventHandler(this.txtTara_TextChanged);
			this.txtValor.Enter += new System.EventHandler(this.txtValor_Enter);
			this.txtValor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValor_KeyPress);
			this.txtValor.Leave += new System.EventHandler(this.txtValor_Leave);
			this.txtGrau.Enter += new System.EventHandler(this.txtgrau_Enter);
			this.txtGrau.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgrau_KeyPress);
			this.txtGrau.Leave += new System.EventHandler(this.txtgrau_Leave);
			this.btnCaminhao.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnCaminhao_ClickEvent);
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaTransportadora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaEmpresa)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaProduto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaSetor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaUsuario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCaminhao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaVeiculo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabelaTara)).EndInit();
			this.SSTab1.ResumeLayout(false);
			this._SSTab1_TabPage0.ResumeLayout(false);
			this._SSTab1_TabPage1.ResumeLayout(false);
			this._SSTab1_TabPage2.ResumeLayout(false);
			this._SSTab1_TabPage3.ResumeLayout(false);
			this._SSTab1_TabPage4.ResumeLayout(false);
			this._SSTab1_TabPage5.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.Frame2.ResumeLayout(false);
			this.Frame3.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.grpDadosVeiculo.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
