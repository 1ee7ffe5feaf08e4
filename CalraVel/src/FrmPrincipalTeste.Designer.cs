namespace CalraVel
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal class FrmPrincipalTeste : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && components != null)
			    components.Dispose();
			base.Dispose(Disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

        public FrmPrincipalTeste()
        {
            InitializeComponent();
        }

        private void toolStripStatusLabel2_Click(object sender, System.EventArgs e)
        {

        }

        private void toolStripStatusLabel3_Click(object sender, System.EventArgs e)
        {

        }

        public System.Windows.Forms.ToolTip ToolTip1;
		public System.Windows.Forms.Timer tmrLogin;
		public System.Windows.Forms.Timer tmrFecha;
		public System.Windows.Forms.Timer tmrAuth;
		public System.Windows.Forms.Timer tmrServer;
		public System.Windows.Forms.Timer tmrChamaPlaca;
		public System.Windows.Forms.Timer tmrFecharSistema;
		public System.Windows.Forms.Timer tmrChamaEventos;
		public System.Windows.Forms.Timer tmrDesabilitaPlaca;
		public System.Windows.Forms.Timer tmrDisplay;
		public System.Windows.Forms.Timer tmrModoDemanda;
		public System.Windows.Forms.Timer tmrAbre;
		public System.Windows.Forms.Timer tmrPesagemAutomatica;
		public System.Windows.Forms.Timer tmrCheca;
		public System.Windows.Forms.Timer tmrError;
		public System.Windows.Forms.Timer tmrInicializa;
		public System.Windows.Forms.Timer tmrMostraPeso;
		public System.Windows.Forms.Timer tmrDemonstracao;
		public System.Windows.Forms.Timer tmrEmailEvento;
		public System.Windows.Forms.Timer tmrteste;
		public System.Windows.Forms.Timer tmrPesar;
		public System.Windows.Forms.Timer tmrEnvio;
		public System.Windows.Forms.Timer tmrAutomacao;
		public System.Windows.Forms.Timer tmrMsg;
		public System.Windows.Forms.Timer tmrPiscaAutomacao;
		public System.Windows.Forms.Timer tmrRepetir;
		public System.Windows.Forms.Timer tmrTopMost;
		internal System.Windows.Forms.Timer tmrProcessaAntena;
		private static FrmPrincipal _DefaultInstance;
		
		public static FrmPrincipal DefaultInstance
		{
			get
			{
				if (_DefaultInstance == null)
					_DefaultInstance = new FrmPrincipal();
				return _DefaultInstance;
			}
		}
		
		private bool EventsSubscribed = false;
		private void SubscribeToEvents() {
			if (EventsSubscribed) return;
			EventsSubscribed = true;
		}
		public System.Windows.Forms.Timer tmrDigitandoPlaca;
		public System.Windows.Forms.Timer tmrProgramarContadora;
		public System.Windows.Forms.Timer tmrPreencheCombo;
		private System.Windows.Forms.GroupBox grpContadora;
		private System.Windows.Forms.GroupBox groupBox4;
		internal System.Windows.Forms.Label lblTaraContadora;
		private System.Windows.Forms.GroupBox groupBox1;
		internal System.Windows.Forms.Label lblPesoUnitario;
		private System.Windows.Forms.GroupBox groupBox3;
		internal System.Windows.Forms.Label lblNumeroDePecas;
		public System.Windows.Forms.CheckBox chkPesoPorEixo;
        public System.Windows.Forms.CheckBox chkEditarPreCadastro;
		internal System.Windows.Forms.Button btnIncluirNf;
		internal System.Windows.Forms.Button btnIniciarBatelada;
		internal System.Windows.Forms.GroupBox frmComplemento;
		internal System.Windows.Forms.Label lblObs3;
		internal System.Windows.Forms.TextBox txtObs3;
		internal System.Windows.Forms.Label lblObs2;
		internal System.Windows.Forms.TextBox txtObs2;
		internal System.Windows.Forms.Label lblObs1;
		internal System.Windows.Forms.TextBox txtObs1;
        public WTButtonNet.WTButtonNet btnSai;
        public WTButtonNet.WTButtonNet btnConfiguracao;
        public WTButtonNet.WTButtonNet btnLogin;
        public System.Windows.Forms.Panel Picture3;
        public System.Windows.Forms.Label lblEixos;
        public System.Windows.Forms.Label lblSobreCarga;
        public System.Windows.Forms.Label lblSubCarga;
        public System.Windows.Forms.Label lblDemo;
        public System.Windows.Forms.Label lblZero;
        public System.Windows.Forms.Label lblEstavel;
        public System.Windows.Forms.Label lblKg;
        public System.Windows.Forms.Label lblPeso;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label lblOscilando;
        public System.Windows.Forms.Label lblPesoSinal;
        public WTButtonNet.WTButtonNet btnPesar;
        public System.Windows.Forms.GroupBox fraResult;
        public System.Windows.Forms.Label lblValorFinal;
		internal System.Windows.Forms.GroupBox shpTotalLiqC;
        public System.Windows.Forms.Label lblTotalLiqC;
		internal System.Windows.Forms.GroupBox shpTotalLiq;
        public System.Windows.Forms.Label lblTotalLiq;
        public System.Windows.Forms.Label _lblTit1_3;
        public System.Windows.Forms.Label lblPesoInfStatusTit;
        public System.Windows.Forms.Label lblTrE;
        public System.Windows.Forms.Label lblBrS;
        public System.Windows.Forms.Label lblTrS;
        public System.Windows.Forms.Label lblLqS;
        public System.Windows.Forms.Label lblDataE;
        public System.Windows.Forms.Label lblUsuarioS;
        public System.Windows.Forms.Label lblUsuarioE;
        public System.Windows.Forms.Label lblBrE;
        public System.Windows.Forms.Label _lblTit1_8;
        public System.Windows.Forms.Label _lblTit1_0;
        public System.Windows.Forms.Label _lblTit1_1;
        public System.Windows.Forms.Label _lblTit1_4;
        public System.Windows.Forms.Label _lblTit1_2;
        public System.Windows.Forms.Label _lblTit1_7;
        public System.Windows.Forms.Label _lblTit1_6;
        public System.Windows.Forms.Label lblLqE;
        public System.Windows.Forms.Label lblDataS;
		public System.Windows.Forms.Label lblPesoInfStatus;
		public System.Windows.Forms.Label lblValorTotal;
        public System.Windows.Forms.GroupBox frmVeiculo;
        public System.Windows.Forms.ComboBox dcmbPlaca;
        public System.Windows.Forms.ComboBox cmbUf;
        public System.Windows.Forms.ComboBox dcmbTransportadora;
        public System.Windows.Forms.TextBox txtCodTransportadora;
		public System.Windows.Forms.TextBox txtTaraSaida;
		public System.Windows.Forms.TextBox txtTaraS;
		public System.Windows.Forms.TextBox txtRg;
		public System.Windows.Forms.TextBox txtTara;
		public System.Windows.Forms.TextBox txtMotorista;
		public System.Windows.Forms.TextBox txtCarreta;
		public System.Windows.Forms.TextBox txtTaraE;
        public System.Windows.Forms.Label lblTaraSaida;
        public System.Windows.Forms.Label lblTaraKgSaida;
        public System.Windows.Forms.Label lblTaraKg;
        public System.Windows.Forms.Label lblRg;
        public System.Windows.Forms.Label lblTransportadora;
        public System.Windows.Forms.Label lblUf;
        public System.Windows.Forms.Label lblMotorista;
        public System.Windows.Forms.Label lblCarreta;
        public System.Windows.Forms.Label lblPlaca;
        public System.Windows.Forms.Label lblTara;
        public System.Windows.Forms.Label lblTaraE;
		public System.Windows.Forms.Label lblTaraS;
		public System.Windows.Forms.Panel Picture1;
        public System.Windows.Forms.PictureBox _pctPesagem_2;
		public System.Windows.Forms.PictureBox _pctPesagem_1;
		public System.Windows.Forms.Label lblPesagem;
		public System.Windows.Forms.CheckBox chkPesagemSimples;
		public System.Windows.Forms.CheckBox chkPreCadastro;
		public System.Windows.Forms.CheckBox chkImprimir;
        public System.Windows.Forms.CheckBox chkPesoManual;
        public System.Windows.Forms.CheckBox chkFixarPlaca;
        public System.Windows.Forms.GroupBox frmTransacao;
        public System.Windows.Forms.RadioButton optFornecedor;
        public System.Windows.Forms.RadioButton optCliente;
        public System.Windows.Forms.GroupBox frmSetor;
        public System.Windows.Forms.ComboBox dcmbSetor;
        public System.Windows.Forms.TextBox txtCodSetor;
        public System.Windows.Forms.GroupBox frmProduto;
        public System.Windows.Forms.Label lblValidoAteTit;
		internal System.Windows.Forms.DateTimePicker dtpDataDeFabricacao;
        public System.Windows.Forms.Label lblDataDeFabricacao;
        public System.Windows.Forms.Label lblTolKg;
        public System.Windows.Forms.TextBox txtEspessura;
        public System.Windows.Forms.Label lblEspessura;
        public System.Windows.Forms.TextBox txtLargura;
        internal System.Windows.Forms.Button btnMostraFatoresDePerda;
        public System.Windows.Forms.ComboBox cmbEstoque;
        public System.Windows.Forms.Label lblLargura;
        public System.Windows.Forms.Label lblEstoque;
        public System.Windows.Forms.ComboBox dcmbProduto;
        public System.Windows.Forms.Button btnNf;
        public System.Windows.Forms.TextBox txtQuantidade;
        public System.Windows.Forms.TextBox txtValidade;
        public System.Windows.Forms.TextBox txtCodProduto;
        public System.Windows.Forms.TextBox txtPesoInf;
        public System.Windows.Forms.TextBox txtNFiscal;
        public System.Windows.Forms.Label lblValidoAte;
        public System.Windows.Forms.Label lblQuantidade;
        public System.Windows.Forms.Label lblValidade;
        public System.Windows.Forms.Label lblKgPesoInf;
        public System.Windows.Forms.Label lblIcms;
        public System.Windows.Forms.Label lblValor;
        public System.Windows.Forms.Label lblPesoInf;
        public System.Windows.Forms.Label lblNFiscal;
        public System.Windows.Forms.Label lblTol;
		public System.Windows.Forms.GroupBox frmEmpresa;
        public System.Windows.Forms.ComboBox dcmbEmpresa;
        public System.Windows.Forms.TextBox txtCodEmpresa;
        public WTButtonNet.WTButtonNet btnRelatorio;
        public WTButtonNet.WTButtonNet btnCancela;
        public WTButtonNet.WTButtonNet btnCorrige;
        public WTButtonNet.WTButtonNet btnCadastro;
        public WTButtonNet.WTButtonNet btnTiquete;
        public System.Windows.Forms.Label lblCodAcesso;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblVersao;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.TableLayoutPanel pesagem2TableLayout;
        private System.Windows.Forms.GroupBox grpBotoes;
        private System.Windows.Forms.TableLayoutPanel pesagem1TableLayout;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel principalTableLayout;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipalTeste));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnIncluirNf = new System.Windows.Forms.Button();
            this.btnIniciarBatelada = new System.Windows.Forms.Button();
            this.txtCodTransportadora = new System.Windows.Forms.TextBox();
            this.txtTaraSaida = new System.Windows.Forms.TextBox();
            this.txtTaraS = new System.Windows.Forms.TextBox();
            this.txtTara = new System.Windows.Forms.TextBox();
            this.txtMotorista = new System.Windows.Forms.TextBox();
            this.txtCarreta = new System.Windows.Forms.TextBox();
            this.txtTaraE = new System.Windows.Forms.TextBox();
            this.tmrLogin = new System.Windows.Forms.Timer(this.components);
            this.tmrFecha = new System.Windows.Forms.Timer(this.components);
            this.tmrAuth = new System.Windows.Forms.Timer(this.components);
            this.tmrServer = new System.Windows.Forms.Timer(this.components);
            this.tmrChamaPlaca = new System.Windows.Forms.Timer(this.components);
            this.tmrFecharSistema = new System.Windows.Forms.Timer(this.components);
            this.tmrChamaEventos = new System.Windows.Forms.Timer(this.components);
            this.tmrDesabilitaPlaca = new System.Windows.Forms.Timer(this.components);
            this.tmrDisplay = new System.Windows.Forms.Timer(this.components);
            this.tmrModoDemanda = new System.Windows.Forms.Timer(this.components);
            this.tmrAbre = new System.Windows.Forms.Timer(this.components);
            this.tmrPesagemAutomatica = new System.Windows.Forms.Timer(this.components);
            this.tmrCheca = new System.Windows.Forms.Timer(this.components);
            this.tmrError = new System.Windows.Forms.Timer(this.components);
            this.tmrInicializa = new System.Windows.Forms.Timer(this.components);
            this.tmrMostraPeso = new System.Windows.Forms.Timer(this.components);
            this.tmrDemonstracao = new System.Windows.Forms.Timer(this.components);
            this.tmrEmailEvento = new System.Windows.Forms.Timer(this.components);
            this.tmrteste = new System.Windows.Forms.Timer(this.components);
            this.tmrPesar = new System.Windows.Forms.Timer(this.components);
            this.tmrEnvio = new System.Windows.Forms.Timer(this.components);
            this.tmrAutomacao = new System.Windows.Forms.Timer(this.components);
            this.tmrMsg = new System.Windows.Forms.Timer(this.components);
            this.tmrPiscaAutomacao = new System.Windows.Forms.Timer(this.components);
            this.tmrRepetir = new System.Windows.Forms.Timer(this.components);
            this.tmrTopMost = new System.Windows.Forms.Timer(this.components);
            this.tmrProcessaAntena = new System.Windows.Forms.Timer(this.components);
            this.tmrDigitandoPlaca = new System.Windows.Forms.Timer(this.components);
            this.tmrProgramarContadora = new System.Windows.Forms.Timer(this.components);
            this.tmrPreencheCombo = new System.Windows.Forms.Timer(this.components);
            this.grpContadora = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblTaraContadora = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblPesoUnitario = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblNumeroDePecas = new System.Windows.Forms.Label();
            this.chkPesoPorEixo = new System.Windows.Forms.CheckBox();
            this.chkEditarPreCadastro = new System.Windows.Forms.CheckBox();
            this.frmComplemento = new System.Windows.Forms.GroupBox();
            this.lblObs3 = new System.Windows.Forms.Label();
            this.txtObs3 = new System.Windows.Forms.TextBox();
            this.lblObs2 = new System.Windows.Forms.Label();
            this.txtObs2 = new System.Windows.Forms.TextBox();
            this.lblObs1 = new System.Windows.Forms.Label();
            this.txtObs1 = new System.Windows.Forms.TextBox();
            this.btnSai = new WTButtonNet.WTButtonNet();
            this.btnConfiguracao = new WTButtonNet.WTButtonNet();
            this.btnLogin = new WTButtonNet.WTButtonNet();
            this.Picture3 = new System.Windows.Forms.Panel();
            this.lblEixos = new System.Windows.Forms.Label();
            this.lblSobreCarga = new System.Windows.Forms.Label();
            this.lblSubCarga = new System.Windows.Forms.Label();
            this.lblDemo = new System.Windows.Forms.Label();
            this.lblZero = new System.Windows.Forms.Label();
            this.lblEstavel = new System.Windows.Forms.Label();
            this.lblKg = new System.Windows.Forms.Label();
            this.lblPeso = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.lblOscilando = new System.Windows.Forms.Label();
            this.lblPesoSinal = new System.Windows.Forms.Label();
            this.btnPesar = new WTButtonNet.WTButtonNet();
            this.fraResult = new System.Windows.Forms.GroupBox();
            this.lblValorFinal = new System.Windows.Forms.Label();
            this.shpTotalLiqC = new System.Windows.Forms.GroupBox();
            this.lblTotalLiqC = new System.Windows.Forms.Label();
            this.shpTotalLiq = new System.Windows.Forms.GroupBox();
            this.lblTotalLiq = new System.Windows.Forms.Label();
            this._lblTit1_3 = new System.Windows.Forms.Label();
            this.lblPesoInfStatusTit = new System.Windows.Forms.Label();
            this.lblTrE = new System.Windows.Forms.Label();
            this.lblBrS = new System.Windows.Forms.Label();
            this.lblTrS = new System.Windows.Forms.Label();
            this.lblLqS = new System.Windows.Forms.Label();
            this.lblDataE = new System.Windows.Forms.Label();
            this.lblUsuarioS = new System.Windows.Forms.Label();
            this.lblUsuarioE = new System.Windows.Forms.Label();
            this.lblBrE = new System.Windows.Forms.Label();
            this._lblTit1_8 = new System.Windows.Forms.Label();
            this._lblTit1_0 = new System.Windows.Forms.Label();
            this._lblTit1_1 = new System.Windows.Forms.Label();
            this._lblTit1_4 = new System.Windows.Forms.Label();
            this._lblTit1_2 = new System.Windows.Forms.Label();
            this._lblTit1_7 = new System.Windows.Forms.Label();
            this._lblTit1_6 = new System.Windows.Forms.Label();
            this.lblLqE = new System.Windows.Forms.Label();
            this.lblDataS = new System.Windows.Forms.Label();
            this.lblPesoInfStatus = new System.Windows.Forms.Label();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.frmVeiculo = new System.Windows.Forms.GroupBox();
            this.dcmbPlaca = new System.Windows.Forms.ComboBox();
            this.cmbUf = new System.Windows.Forms.ComboBox();
            this.dcmbTransportadora = new System.Windows.Forms.ComboBox();
            this.txtRg = new System.Windows.Forms.TextBox();
            this.lblTaraSaida = new System.Windows.Forms.Label();
            this.lblTaraKgSaida = new System.Windows.Forms.Label();
            this.lblTaraKg = new System.Windows.Forms.Label();
            this.lblRg = new System.Windows.Forms.Label();
            this.lblTransportadora = new System.Windows.Forms.Label();
            this.lblUf = new System.Windows.Forms.Label();
            this.lblMotorista = new System.Windows.Forms.Label();
            this.lblCarreta = new System.Windows.Forms.Label();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.lblTara = new System.Windows.Forms.Label();
            this.lblTaraE = new System.Windows.Forms.Label();
            this.lblTaraS = new System.Windows.Forms.Label();
            this.Picture1 = new System.Windows.Forms.Panel();
            this._pctPesagem_2 = new System.Windows.Forms.PictureBox();
            this._pctPesagem_1 = new System.Windows.Forms.PictureBox();
            this.lblPesagem = new System.Windows.Forms.Label();
            this.chkPesagemSimples = new System.Windows.Forms.CheckBox();
            this.chkPreCadastro = new System.Windows.Forms.CheckBox();
            this.chkImprimir = new System.Windows.Forms.CheckBox();
            this.chkPesoManual = new System.Windows.Forms.CheckBox();
            this.chkFixarPlaca = new System.Windows.Forms.CheckBox();
            this.frmTransacao = new System.Windows.Forms.GroupBox();
            this.optFornecedor = new System.Windows.Forms.RadioButton();
            this.optCliente = new System.Windows.Forms.RadioButton();
            this.frmSetor = new System.Windows.Forms.GroupBox();
            this.dcmbSetor = new System.Windows.Forms.ComboBox();
            this.txtCodSetor = new System.Windows.Forms.TextBox();
            this.frmProduto = new System.Windows.Forms.GroupBox();
            this.lblValidoAteTit = new System.Windows.Forms.Label();
            this.dtpDataDeFabricacao = new System.Windows.Forms.DateTimePicker();
            this.lblDataDeFabricacao = new System.Windows.Forms.Label();
            this.lblTolKg = new System.Windows.Forms.Label();
            this.txtEspessura = new System.Windows.Forms.TextBox();
            this.lblEspessura = new System.Windows.Forms.Label();
            this.txtLargura = new System.Windows.Forms.TextBox();
            this.btnMostraFatoresDePerda = new System.Windows.Forms.Button();
            this.cmbEstoque = new System.Windows.Forms.ComboBox();
            this.lblLargura = new System.Windows.Forms.Label();
            this.lblEstoque = new System.Windows.Forms.Label();
            this.dcmbProduto = new System.Windows.Forms.ComboBox();
            this.btnNf = new System.Windows.Forms.Button();
            this.txtQuantidade = new System.Windows.Forms.TextBox();
            this.txtValidade = new System.Windows.Forms.TextBox();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.txtPesoInf = new System.Windows.Forms.TextBox();
            this.txtNFiscal = new System.Windows.Forms.TextBox();
            this.lblValidoAte = new System.Windows.Forms.Label();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.lblValidade = new System.Windows.Forms.Label();
            this.lblKgPesoInf = new System.Windows.Forms.Label();
            this.lblIcms = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblPesoInf = new System.Windows.Forms.Label();
            this.lblNFiscal = new System.Windows.Forms.Label();
            this.lblTol = new System.Windows.Forms.Label();
            this.frmEmpresa = new System.Windows.Forms.GroupBox();
            this.dcmbEmpresa = new System.Windows.Forms.ComboBox();
            this.txtCodEmpresa = new System.Windows.Forms.TextBox();
            this.btnRelatorio = new WTButtonNet.WTButtonNet();
            this.btnCancela = new WTButtonNet.WTButtonNet();
            this.btnCorrige = new WTButtonNet.WTButtonNet();
            this.btnCadastro = new WTButtonNet.WTButtonNet();
            this.btnTiquete = new WTButtonNet.WTButtonNet();
            this.lblCodAcesso = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblVersao = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pesagem2TableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.grpBotoes = new System.Windows.Forms.GroupBox();
            this.pesagem1TableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.principalTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.grpContadora.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.frmComplemento.SuspendLayout();
            this.Picture3.SuspendLayout();
            this.fraResult.SuspendLayout();
            this.shpTotalLiqC.SuspendLayout();
            this.shpTotalLiq.SuspendLayout();
            this.frmVeiculo.SuspendLayout();
            this.Picture1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pctPesagem_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pctPesagem_1)).BeginInit();
            this.frmTransacao.SuspendLayout();
            this.frmSetor.SuspendLayout();
            this.frmProduto.SuspendLayout();
            this.frmEmpresa.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pesagem2TableLayout.SuspendLayout();
            this.grpBotoes.SuspendLayout();
            this.pesagem1TableLayout.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.principalTableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnIncluirNf
            // 
            resources.ApplyResources(this.btnIncluirNf, "btnIncluirNf");
            this.btnIncluirNf.Name = "btnIncluirNf";
            this.ToolTip1.SetToolTip(this.btnIncluirNf, resources.GetString("btnIncluirNf.ToolTip"));
            this.btnIncluirNf.UseVisualStyleBackColor = true;
            // 
            // btnIniciarBatelada
            // 
            resources.ApplyResources(this.btnIniciarBatelada, "btnIniciarBatelada");
            this.btnIniciarBatelada.Name = "btnIniciarBatelada";
            this.ToolTip1.SetToolTip(this.btnIniciarBatelada, resources.GetString("btnIniciarBatelada.ToolTip"));
            this.btnIniciarBatelada.UseVisualStyleBackColor = true;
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
            // txtTaraSaida
            // 
            this.txtTaraSaida.AcceptsReturn = true;
            this.txtTaraSaida.BackColor = System.Drawing.SystemColors.Window;
            this.txtTaraSaida.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTaraSaida, "txtTaraSaida");
            this.txtTaraSaida.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTaraSaida.Name = "txtTaraSaida";
            this.ToolTip1.SetToolTip(this.txtTaraSaida, resources.GetString("txtTaraSaida.ToolTip"));
            // 
            // txtTaraS
            // 
            this.txtTaraS.AcceptsReturn = true;
            this.txtTaraS.BackColor = System.Drawing.SystemColors.Window;
            this.txtTaraS.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTaraS, "txtTaraS");
            this.txtTaraS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTaraS.Name = "txtTaraS";
            this.ToolTip1.SetToolTip(this.txtTaraS, resources.GetString("txtTaraS.ToolTip"));
            // 
            // txtTara
            // 
            this.txtTara.AcceptsReturn = true;
            this.txtTara.BackColor = System.Drawing.SystemColors.Window;
            this.txtTara.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTara, "txtTara");
            this.txtTara.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTara.Name = "txtTara";
            this.ToolTip1.SetToolTip(this.txtTara, resources.GetString("txtTara.ToolTip"));
            // 
            // txtMotorista
            // 
            this.txtMotorista.AcceptsReturn = true;
            this.txtMotorista.BackColor = System.Drawing.SystemColors.Window;
            this.txtMotorista.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtMotorista, "txtMotorista");
            this.txtMotorista.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMotorista.Name = "txtMotorista";
            this.ToolTip1.SetToolTip(this.txtMotorista, resources.GetString("txtMotorista.ToolTip"));
            // 
            // txtCarreta
            // 
            this.txtCarreta.AcceptsReturn = true;
            this.txtCarreta.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarreta.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtCarreta, "txtCarreta");
            this.txtCarreta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCarreta.Name = "txtCarreta";
            this.ToolTip1.SetToolTip(this.txtCarreta, resources.GetString("txtCarreta.ToolTip"));
            // 
            // txtTaraE
            // 
            this.txtTaraE.AcceptsReturn = true;
            this.txtTaraE.BackColor = System.Drawing.SystemColors.Window;
            this.txtTaraE.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTaraE, "txtTaraE");
            this.txtTaraE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTaraE.Name = "txtTaraE";
            this.ToolTip1.SetToolTip(this.txtTaraE, resources.GetString("txtTaraE.ToolTip"));
            // 
            // tmrLogin
            // 
            this.tmrLogin.Interval = 1;
            // 
            // tmrFecha
            // 
            this.tmrFecha.Interval = 1;
            // 
            // tmrAuth
            // 
            this.tmrAuth.Interval = 200;
            // 
            // tmrServer
            // 
            this.tmrServer.Interval = 200;
            // 
            // tmrChamaPlaca
            // 
            this.tmrChamaPlaca.Interval = 5;
            // 
            // tmrFecharSistema
            // 
            this.tmrFecharSistema.Interval = 200;
            // 
            // tmrChamaEventos
            // 
            this.tmrChamaEventos.Interval = 200;
            // 
            // tmrDesabilitaPlaca
            // 
            this.tmrDesabilitaPlaca.Interval = 10;
            // 
            // tmrDisplay
            // 
            this.tmrDisplay.Interval = 200;
            // 
            // tmrModoDemanda
            // 
            this.tmrModoDemanda.Interval = 1;
            // 
            // tmrAbre
            // 
            this.tmrAbre.Interval = 200;
            // 
            // tmrPesagemAutomatica
            // 
            this.tmrPesagemAutomatica.Interval = 200;
            // 
            // tmrCheca
            // 
            this.tmrCheca.Interval = 5000;
            // 
            // tmrError
            // 
            this.tmrError.Interval = 1000;
            // 
            // tmrInicializa
            // 
            this.tmrInicializa.Interval = 1000;
            // 
            // tmrMostraPeso
            // 
            this.tmrMostraPeso.Interval = 200;
            // 
            // tmrDemonstracao
            // 
            this.tmrDemonstracao.Interval = 1000;
            // 
            // tmrEmailEvento
            // 
            this.tmrEmailEvento.Interval = 2000;
            // 
            // tmrteste
            // 
            this.tmrteste.Interval = 500;
            // 
            // tmrPesar
            // 
            this.tmrPesar.Interval = 2000;
            // 
            // tmrEnvio
            // 
            this.tmrEnvio.Interval = 500;
            // 
            // tmrAutomacao
            // 
            this.tmrAutomacao.Interval = 200;
            // 
            // tmrMsg
            // 
            this.tmrMsg.Interval = 1000;
            // 
            // tmrPiscaAutomacao
            // 
            this.tmrPiscaAutomacao.Interval = 1000;
            // 
            // tmrRepetir
            // 
            this.tmrRepetir.Interval = 200;
            // 
            // tmrTopMost
            // 
            this.tmrTopMost.Interval = 5000;
            // 
            // tmrProcessaAntena
            // 
            this.tmrProcessaAntena.Interval = 1;
            // 
            // tmrDigitandoPlaca
            // 
            this.tmrDigitandoPlaca.Interval = 200;
            // 
            // tmrProgramarContadora
            // 
            this.tmrProgramarContadora.Interval = 200;
            // 
            // tmrPreencheCombo
            // 
            this.tmrPreencheCombo.Interval = 200;
            // 
            // grpContadora
            // 
            resources.ApplyResources(this.grpContadora, "grpContadora");
            this.grpContadora.Controls.Add(this.groupBox4);
            this.grpContadora.Controls.Add(this.groupBox1);
            this.grpContadora.Controls.Add(this.groupBox3);
            this.grpContadora.Name = "grpContadora";
            this.grpContadora.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblTaraContadora);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // lblTaraContadora
            // 
            this.lblTaraContadora.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTaraContadora, "lblTaraContadora");
            this.lblTaraContadora.Name = "lblTaraContadora";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblPesoUnitario);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblPesoUnitario
            // 
            this.lblPesoUnitario.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblPesoUnitario, "lblPesoUnitario");
            this.lblPesoUnitario.Name = "lblPesoUnitario";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblNumeroDePecas);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // lblNumeroDePecas
            // 
            this.lblNumeroDePecas.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblNumeroDePecas, "lblNumeroDePecas");
            this.lblNumeroDePecas.Name = "lblNumeroDePecas";
            // 
            // chkPesoPorEixo
            // 
            resources.ApplyResources(this.chkPesoPorEixo, "chkPesoPorEixo");
            this.chkPesoPorEixo.BackColor = System.Drawing.Color.Transparent;
            this.chkPesoPorEixo.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesoPorEixo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesoPorEixo.Name = "chkPesoPorEixo";
            this.chkPesoPorEixo.UseVisualStyleBackColor = false;
            // 
            // chkEditarPreCadastro
            // 
            resources.ApplyResources(this.chkEditarPreCadastro, "chkEditarPreCadastro");
            this.chkEditarPreCadastro.BackColor = System.Drawing.Color.Transparent;
            this.chkEditarPreCadastro.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkEditarPreCadastro.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkEditarPreCadastro.Name = "chkEditarPreCadastro";
            this.chkEditarPreCadastro.UseVisualStyleBackColor = false;
            // 
            // frmComplemento
            // 
            resources.ApplyResources(this.frmComplemento, "frmComplemento");
            this.frmComplemento.Controls.Add(this.lblObs3);
            this.frmComplemento.Controls.Add(this.txtObs3);
            this.frmComplemento.Controls.Add(this.lblObs2);
            this.frmComplemento.Controls.Add(this.txtObs2);
            this.frmComplemento.Controls.Add(this.lblObs1);
            this.frmComplemento.Controls.Add(this.txtObs1);
            this.frmComplemento.Name = "frmComplemento";
            this.frmComplemento.TabStop = false;
            // 
            // lblObs3
            // 
            resources.ApplyResources(this.lblObs3, "lblObs3");
            this.lblObs3.Name = "lblObs3";
            // 
            // txtObs3
            // 
            resources.ApplyResources(this.txtObs3, "txtObs3");
            this.txtObs3.Name = "txtObs3";
            // 
            // lblObs2
            // 
            resources.ApplyResources(this.lblObs2, "lblObs2");
            this.lblObs2.Name = "lblObs2";
            // 
            // txtObs2
            // 
            resources.ApplyResources(this.txtObs2, "txtObs2");
            this.txtObs2.Name = "txtObs2";
            // 
            // lblObs1
            // 
            resources.ApplyResources(this.lblObs1, "lblObs1");
            this.lblObs1.Name = "lblObs1";
            // 
            // txtObs1
            // 
            resources.ApplyResources(this.txtObs1, "txtObs1");
            this.txtObs1.Name = "txtObs1";
            // 
            // btnSai
            // 
            resources.ApplyResources(this.btnSai, "btnSai");
            this.btnSai.BackColor = System.Drawing.Color.Transparent;
            this.btnSai.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnSai.DisabledPicture")));
            this.btnSai.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnSai.DownPicture")));
            this.btnSai.Name = "btnSai";
            this.btnSai.NormalPicture = global::CalraVel.Properties.Resources.sair2_normal;
            this.btnSai.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnSai.OverPicure")));
            // 
            // btnConfiguracao
            // 
            resources.ApplyResources(this.btnConfiguracao, "btnConfiguracao");
            this.btnConfiguracao.BackColor = System.Drawing.Color.Transparent;
            this.btnConfiguracao.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnConfiguracao.DisabledPicture")));
            this.btnConfiguracao.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnConfiguracao.DownPicture")));
            this.btnConfiguracao.Name = "btnConfiguracao";
            this.btnConfiguracao.NormalPicture = ((System.Drawing.Image)(resources.GetObject("btnConfiguracao.NormalPicture")));
            this.btnConfiguracao.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnConfiguracao.OverPicure")));
            // 
            // btnLogin
            // 
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnLogin.DisabledPicture")));
            this.btnLogin.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnLogin.DownPicture")));
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalPicture = global::CalraVel.Properties.Resources.login2_normal;
            this.btnLogin.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnLogin.OverPicure")));
            // 
            // Picture3
            // 
            resources.ApplyResources(this.Picture3, "Picture3");
            this.Picture3.BackColor = System.Drawing.SystemColors.Control;
            this.Picture3.Controls.Add(this.lblEixos);
            this.Picture3.Controls.Add(this.lblSobreCarga);
            this.Picture3.Controls.Add(this.lblSubCarga);
            this.Picture3.Controls.Add(this.lblDemo);
            this.Picture3.Controls.Add(this.lblZero);
            this.Picture3.Controls.Add(this.lblEstavel);
            this.Picture3.Controls.Add(this.lblKg);
            this.Picture3.Controls.Add(this.lblPeso);
            this.Picture3.Controls.Add(this.Label3);
            this.Picture3.Controls.Add(this.Label1);
            this.Picture3.Controls.Add(this.Label2);
            this.Picture3.Controls.Add(this.lblOscilando);
            this.Picture3.Controls.Add(this.lblPesoSinal);
            this.Picture3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Picture3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Picture3.Name = "Picture3";
            this.Picture3.TabStop = true;
            // 
            // lblEixos
            // 
            resources.ApplyResources(this.lblEixos, "lblEixos");
            this.lblEixos.BackColor = System.Drawing.Color.Transparent;
            this.lblEixos.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEixos.ForeColor = System.Drawing.Color.Black;
            this.lblEixos.Name = "lblEixos";
            // 
            // lblSobreCarga
            // 
            resources.ApplyResources(this.lblSobreCarga, "lblSobreCarga");
            this.lblSobreCarga.BackColor = System.Drawing.Color.Transparent;
            this.lblSobreCarga.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSobreCarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSobreCarga.Name = "lblSobreCarga";
            // 
            // lblSubCarga
            // 
            resources.ApplyResources(this.lblSubCarga, "lblSubCarga");
            this.lblSubCarga.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCarga.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSubCarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSubCarga.Name = "lblSubCarga";
            // 
            // lblDemo
            // 
            resources.ApplyResources(this.lblDemo, "lblDemo");
            this.lblDemo.BackColor = System.Drawing.Color.Transparent;
            this.lblDemo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDemo.Name = "lblDemo";
            // 
            // lblZero
            // 
            this.lblZero.BackColor = System.Drawing.Color.Transparent;
            this.lblZero.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblZero.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.lblZero, "lblZero");
            this.lblZero.Name = "lblZero";
            // 
            // lblEstavel
            // 
            this.lblEstavel.BackColor = System.Drawing.Color.Transparent;
            this.lblEstavel.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEstavel.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.lblEstavel, "lblEstavel");
            this.lblEstavel.Name = "lblEstavel";
            // 
            // lblKg
            // 
            resources.ApplyResources(this.lblKg, "lblKg");
            this.lblKg.BackColor = System.Drawing.Color.Transparent;
            this.lblKg.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblKg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblKg.Name = "lblKg";
            // 
            // lblPeso
            // 
            this.lblPeso.BackColor = System.Drawing.Color.Transparent;
            this.lblPeso.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblPeso, "lblPeso");
            this.lblPeso.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPeso.Name = "lblPeso";
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(154)))), ((int)(((byte)(171)))));
            this.Label3.Name = "Label3";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(154)))), ((int)(((byte)(171)))));
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(154)))), ((int)(((byte)(171)))));
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // lblOscilando
            // 
            resources.ApplyResources(this.lblOscilando, "lblOscilando");
            this.lblOscilando.BackColor = System.Drawing.Color.Transparent;
            this.lblOscilando.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblOscilando.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblOscilando.Name = "lblOscilando";
            // 
            // lblPesoSinal
            // 
            this.lblPesoSinal.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoSinal.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblPesoSinal, "lblPesoSinal");
            this.lblPesoSinal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPesoSinal.Name = "lblPesoSinal";
            // 
            // btnPesar
            // 
            resources.ApplyResources(this.btnPesar, "btnPesar");
            this.btnPesar.BackColor = System.Drawing.Color.Transparent;
            this.btnPesar.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnPesar.DisabledPicture")));
            this.btnPesar.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnPesar.DownPicture")));
            this.btnPesar.Name = "btnPesar";
            this.btnPesar.NormalPicture = ((System.Drawing.Image)(resources.GetObject("btnPesar.NormalPicture")));
            this.btnPesar.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnPesar.OverPicure")));
            // 
            // fraResult
            // 
            resources.ApplyResources(this.fraResult, "fraResult");
            this.fraResult.BackColor = System.Drawing.Color.Transparent;
            this.fraResult.Controls.Add(this.lblValorFinal);
            this.fraResult.Controls.Add(this.shpTotalLiqC);
            this.fraResult.Controls.Add(this.shpTotalLiq);
            this.fraResult.Controls.Add(this._lblTit1_3);
            this.fraResult.Controls.Add(this.lblPesoInfStatusTit);
            this.fraResult.Controls.Add(this.lblTrE);
            this.fraResult.Controls.Add(this.lblBrS);
            this.fraResult.Controls.Add(this.lblTrS);
            this.fraResult.Controls.Add(this.lblLqS);
            this.fraResult.Controls.Add(this.lblDataE);
            this.fraResult.Controls.Add(this.lblUsuarioS);
            this.fraResult.Controls.Add(this.lblUsuarioE);
            this.fraResult.Controls.Add(this.lblBrE);
            this.fraResult.Controls.Add(this._lblTit1_8);
            this.fraResult.Controls.Add(this._lblTit1_0);
            this.fraResult.Controls.Add(this._lblTit1_1);
            this.fraResult.Controls.Add(this._lblTit1_4);
            this.fraResult.Controls.Add(this._lblTit1_2);
            this.fraResult.Controls.Add(this._lblTit1_7);
            this.fraResult.Controls.Add(this._lblTit1_6);
            this.fraResult.Controls.Add(this.lblLqE);
            this.fraResult.Controls.Add(this.lblDataS);
            this.fraResult.Controls.Add(this.lblPesoInfStatus);
            this.fraResult.Controls.Add(this.lblValorTotal);
            this.fraResult.Cursor = System.Windows.Forms.Cursors.Default;
            this.fraResult.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fraResult.Name = "fraResult";
            this.fraResult.TabStop = false;
            // 
            // lblValorFinal
            // 
            this.lblValorFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorFinal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblValorFinal.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblValorFinal, "lblValorFinal");
            this.lblValorFinal.Name = "lblValorFinal";
            // 
            // shpTotalLiqC
            // 
            this.shpTotalLiqC.Controls.Add(this.lblTotalLiqC);
            this.shpTotalLiqC.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.shpTotalLiqC, "shpTotalLiqC");
            this.shpTotalLiqC.Name = "shpTotalLiqC";
            this.shpTotalLiqC.TabStop = false;
            // 
            // lblTotalLiqC
            // 
            this.lblTotalLiqC.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalLiqC.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTotalLiqC, "lblTotalLiqC");
            this.lblTotalLiqC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalLiqC.Name = "lblTotalLiqC";
            // 
            // shpTotalLiq
            // 
            this.shpTotalLiq.Controls.Add(this.lblTotalLiq);
            this.shpTotalLiq.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.shpTotalLiq, "shpTotalLiq");
            this.shpTotalLiq.Name = "shpTotalLiq";
            this.shpTotalLiq.TabStop = false;
            // 
            // lblTotalLiq
            // 
            this.lblTotalLiq.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalLiq.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTotalLiq.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTotalLiq, "lblTotalLiq");
            this.lblTotalLiq.Name = "lblTotalLiq";
            // 
            // _lblTit1_3
            // 
            resources.ApplyResources(this._lblTit1_3, "_lblTit1_3");
            this._lblTit1_3.BackColor = System.Drawing.Color.Transparent;
            this._lblTit1_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblTit1_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblTit1_3.Name = "_lblTit1_3";
            // 
            // lblPesoInfStatusTit
            // 
            this.lblPesoInfStatusTit.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoInfStatusTit.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblPesoInfStatusTit, "lblPesoInfStatusTit");
            this.lblPesoInfStatusTit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPesoInfStatusTit.Name = "lblPesoInfStatusTit";
            // 
            // lblTrE
            // 
            resources.ApplyResources(this.lblTrE, "lblTrE");
            this.lblTrE.BackColor = System.Drawing.Color.Transparent;
            this.lblTrE.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTrE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTrE.Name = "lblTrE";
            // 
            // lblBrS
            // 
            resources.ApplyResources(this.lblBrS, "lblBrS");
            this.lblBrS.BackColor = System.Drawing.Color.Transparent;
            this.lblBrS.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBrS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBrS.Name = "lblBrS";
            // 
            // lblTrS
            // 
            resources.ApplyResources(this.lblTrS, "lblTrS");
            this.lblTrS.BackColor = System.Drawing.Color.Transparent;
            this.lblTrS.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTrS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTrS.Name = "lblTrS";
            // 
            // lblLqS
            // 
            resources.ApplyResources(this.lblLqS, "lblLqS");
            this.lblLqS.BackColor = System.Drawing.Color.Transparent;
            this.lblLqS.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLqS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLqS.Name = "lblLqS";
            // 
            // lblDataE
            // 
            resources.ApplyResources(this.lblDataE, "lblDataE");
            this.lblDataE.BackColor = System.Drawing.Color.Transparent;
            this.lblDataE.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDataE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataE.Name = "lblDataE";
            // 
            // lblUsuarioS
            // 
            this.lblUsuarioS.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuarioS.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblUsuarioS.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblUsuarioS, "lblUsuarioS");
            this.lblUsuarioS.Name = "lblUsuarioS";
            // 
            // lblUsuarioE
            // 
            this.lblUsuarioE.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuarioE.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblUsuarioE.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblUsuarioE, "lblUsuarioE");
            this.lblUsuarioE.Name = "lblUsuarioE";
            // 
            // lblBrE
            // 
            resources.ApplyResources(this.lblBrE, "lblBrE");
            this.lblBrE.BackColor = System.Drawing.Color.Transparent;
            this.lblBrE.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBrE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBrE.Name = "lblBrE";
            // 
            // _lblTit1_8
            // 
            resources.ApplyResources(this._lblTit1_8, "_lblTit1_8");
            this._lblTit1_8.BackColor = System.Drawing.Color.Transparent;
            this._lblTit1_8.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblTit1_8.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblTit1_8.Name = "_lblTit1_8";
            // 
            // _lblTit1_0
            // 
            resources.ApplyResources(this._lblTit1_0, "_lblTit1_0");
            this._lblTit1_0.BackColor = System.Drawing.Color.Transparent;
            this._lblTit1_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblTit1_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblTit1_0.Name = "_lblTit1_0";
            // 
            // _lblTit1_1
            // 
            resources.ApplyResources(this._lblTit1_1, "_lblTit1_1");
            this._lblTit1_1.BackColor = System.Drawing.Color.Transparent;
            this._lblTit1_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblTit1_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblTit1_1.Name = "_lblTit1_1";
            // 
            // _lblTit1_4
            // 
            resources.ApplyResources(this._lblTit1_4, "_lblTit1_4");
            this._lblTit1_4.BackColor = System.Drawing.Color.Transparent;
            this._lblTit1_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblTit1_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblTit1_4.Name = "_lblTit1_4";
            // 
            // _lblTit1_2
            // 
            resources.ApplyResources(this._lblTit1_2, "_lblTit1_2");
            this._lblTit1_2.BackColor = System.Drawing.Color.Transparent;
            this._lblTit1_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblTit1_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblTit1_2.Name = "_lblTit1_2";
            // 
            // _lblTit1_7
            // 
            resources.ApplyResources(this._lblTit1_7, "_lblTit1_7");
            this._lblTit1_7.BackColor = System.Drawing.Color.Transparent;
            this._lblTit1_7.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblTit1_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblTit1_7.Name = "_lblTit1_7";
            // 
            // _lblTit1_6
            // 
            resources.ApplyResources(this._lblTit1_6, "_lblTit1_6");
            this._lblTit1_6.BackColor = System.Drawing.Color.Transparent;
            this._lblTit1_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblTit1_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblTit1_6.Name = "_lblTit1_6";
            // 
            // lblLqE
            // 
            resources.ApplyResources(this.lblLqE, "lblLqE");
            this.lblLqE.BackColor = System.Drawing.Color.Transparent;
            this.lblLqE.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLqE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLqE.Name = "lblLqE";
            // 
            // lblDataS
            // 
            resources.ApplyResources(this.lblDataS, "lblDataS");
            this.lblDataS.BackColor = System.Drawing.Color.Transparent;
            this.lblDataS.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDataS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataS.Name = "lblDataS";
            // 
            // lblPesoInfStatus
            // 
            this.lblPesoInfStatus.BackColor = System.Drawing.Color.White;
            this.lblPesoInfStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoInfStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPesoInfStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.lblPesoInfStatus, "lblPesoInfStatus");
            this.lblPesoInfStatus.Name = "lblPesoInfStatus";
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.BackColor = System.Drawing.Color.White;
            this.lblValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblValorTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblValorTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblValorTotal, "lblValorTotal");
            this.lblValorTotal.Name = "lblValorTotal";
            // 
            // frmVeiculo
            // 
            resources.ApplyResources(this.frmVeiculo, "frmVeiculo");
            this.frmVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.frmVeiculo.Controls.Add(this.dcmbPlaca);
            this.frmVeiculo.Controls.Add(this.cmbUf);
            this.frmVeiculo.Controls.Add(this.dcmbTransportadora);
            this.frmVeiculo.Controls.Add(this.txtCodTransportadora);
            this.frmVeiculo.Controls.Add(this.txtTaraSaida);
            this.frmVeiculo.Controls.Add(this.txtTaraS);
            this.frmVeiculo.Controls.Add(this.txtRg);
            this.frmVeiculo.Controls.Add(this.txtTara);
            this.frmVeiculo.Controls.Add(this.txtMotorista);
            this.frmVeiculo.Controls.Add(this.txtCarreta);
            this.frmVeiculo.Controls.Add(this.txtTaraE);
            this.frmVeiculo.Controls.Add(this.lblTaraSaida);
            this.frmVeiculo.Controls.Add(this.lblTaraKgSaida);
            this.frmVeiculo.Controls.Add(this.lblTaraKg);
            this.frmVeiculo.Controls.Add(this.lblRg);
            this.frmVeiculo.Controls.Add(this.lblTransportadora);
            this.frmVeiculo.Controls.Add(this.lblUf);
            this.frmVeiculo.Controls.Add(this.lblMotorista);
            this.frmVeiculo.Controls.Add(this.lblCarreta);
            this.frmVeiculo.Controls.Add(this.lblPlaca);
            this.frmVeiculo.Controls.Add(this.lblTara);
            this.frmVeiculo.Controls.Add(this.lblTaraE);
            this.frmVeiculo.Controls.Add(this.lblTaraS);
            this.frmVeiculo.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmVeiculo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.frmVeiculo.Name = "frmVeiculo";
            this.frmVeiculo.TabStop = false;
            // 
            // dcmbPlaca
            // 
            resources.ApplyResources(this.dcmbPlaca, "dcmbPlaca");
            this.dcmbPlaca.Name = "dcmbPlaca";
            // 
            // cmbUf
            // 
            this.cmbUf.BackColor = System.Drawing.SystemColors.Window;
            this.cmbUf.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmbUf, "cmbUf");
            this.cmbUf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbUf.Name = "cmbUf";
            // 
            // dcmbTransportadora
            // 
            resources.ApplyResources(this.dcmbTransportadora, "dcmbTransportadora");
            this.dcmbTransportadora.BackColor = System.Drawing.SystemColors.Window;
            this.dcmbTransportadora.Cursor = System.Windows.Forms.Cursors.Default;
            this.dcmbTransportadora.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dcmbTransportadora.Name = "dcmbTransportadora";
            this.dcmbTransportadora.Tag = "0";
            // 
            // txtRg
            // 
            this.txtRg.AcceptsReturn = true;
            this.txtRg.BackColor = System.Drawing.SystemColors.Window;
            this.txtRg.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtRg, "txtRg");
            this.txtRg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRg.Name = "txtRg";
            // 
            // lblTaraSaida
            // 
            this.lblTaraSaida.BackColor = System.Drawing.Color.Transparent;
            this.lblTaraSaida.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTaraSaida, "lblTaraSaida");
            this.lblTaraSaida.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTaraSaida.Name = "lblTaraSaida";
            // 
            // lblTaraKgSaida
            // 
            this.lblTaraKgSaida.BackColor = System.Drawing.Color.Transparent;
            this.lblTaraKgSaida.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTaraKgSaida, "lblTaraKgSaida");
            this.lblTaraKgSaida.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTaraKgSaida.Name = "lblTaraKgSaida";
            // 
            // lblTaraKg
            // 
            this.lblTaraKg.BackColor = System.Drawing.Color.Transparent;
            this.lblTaraKg.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTaraKg, "lblTaraKg");
            this.lblTaraKg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTaraKg.Name = "lblTaraKg";
            // 
            // lblRg
            // 
            resources.ApplyResources(this.lblRg, "lblRg");
            this.lblRg.BackColor = System.Drawing.Color.Transparent;
            this.lblRg.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblRg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRg.Name = "lblRg";
            // 
            // lblTransportadora
            // 
            resources.ApplyResources(this.lblTransportadora, "lblTransportadora");
            this.lblTransportadora.BackColor = System.Drawing.Color.Transparent;
            this.lblTransportadora.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTransportadora.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTransportadora.Name = "lblTransportadora";
            // 
            // lblUf
            // 
            resources.ApplyResources(this.lblUf, "lblUf");
            this.lblUf.BackColor = System.Drawing.Color.Transparent;
            this.lblUf.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblUf.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUf.Name = "lblUf";
            // 
            // lblMotorista
            // 
            resources.ApplyResources(this.lblMotorista, "lblMotorista");
            this.lblMotorista.BackColor = System.Drawing.Color.Transparent;
            this.lblMotorista.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblMotorista.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMotorista.Name = "lblMotorista";
            // 
            // lblCarreta
            // 
            resources.ApplyResources(this.lblCarreta, "lblCarreta");
            this.lblCarreta.BackColor = System.Drawing.Color.Transparent;
            this.lblCarreta.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCarreta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCarreta.Name = "lblCarreta";
            // 
            // lblPlaca
            // 
            resources.ApplyResources(this.lblPlaca, "lblPlaca");
            this.lblPlaca.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaca.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPlaca.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPlaca.Name = "lblPlaca";
            // 
            // lblTara
            // 
            resources.ApplyResources(this.lblTara, "lblTara");
            this.lblTara.BackColor = System.Drawing.Color.Transparent;
            this.lblTara.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTara.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTara.Name = "lblTara";
            // 
            // lblTaraE
            // 
            this.lblTaraE.BackColor = System.Drawing.Color.Transparent;
            this.lblTaraE.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTaraE, "lblTaraE");
            this.lblTaraE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTaraE.Name = "lblTaraE";
            // 
            // lblTaraS
            // 
            this.lblTaraS.BackColor = System.Drawing.Color.Transparent;
            this.lblTaraS.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTaraS, "lblTaraS");
            this.lblTaraS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTaraS.Name = "lblTaraS";
            // 
            // Picture1
            // 
            this.Picture1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.Picture1.Controls.Add(this._pctPesagem_2);
            this.Picture1.Controls.Add(this._pctPesagem_1);
            this.Picture1.Controls.Add(this.lblPesagem);
            this.Picture1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Picture1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Picture1, "Picture1");
            this.Picture1.Name = "Picture1";
            this.Picture1.TabStop = true;
            // 
            // _pctPesagem_2
            // 
            this._pctPesagem_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this._pctPesagem_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._pctPesagem_2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this._pctPesagem_2, "_pctPesagem_2");
            this._pctPesagem_2.Name = "_pctPesagem_2";
            this._pctPesagem_2.TabStop = false;
            // 
            // _pctPesagem_1
            // 
            this._pctPesagem_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this._pctPesagem_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._pctPesagem_1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this._pctPesagem_1, "_pctPesagem_1");
            this._pctPesagem_1.Name = "_pctPesagem_1";
            this._pctPesagem_1.TabStop = false;
            // 
            // lblPesagem
            // 
            this.lblPesagem.BackColor = System.Drawing.Color.Transparent;
            this.lblPesagem.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblPesagem, "lblPesagem");
            this.lblPesagem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblPesagem.Name = "lblPesagem";
            // 
            // chkPesagemSimples
            // 
            resources.ApplyResources(this.chkPesagemSimples, "chkPesagemSimples");
            this.chkPesagemSimples.BackColor = System.Drawing.Color.Transparent;
            this.chkPesagemSimples.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesagemSimples.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesagemSimples.Name = "chkPesagemSimples";
            this.chkPesagemSimples.UseVisualStyleBackColor = false;
            // 
            // chkPreCadastro
            // 
            resources.ApplyResources(this.chkPreCadastro, "chkPreCadastro");
            this.chkPreCadastro.BackColor = System.Drawing.Color.Transparent;
            this.chkPreCadastro.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPreCadastro.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPreCadastro.Name = "chkPreCadastro";
            this.chkPreCadastro.UseVisualStyleBackColor = false;
            // 
            // chkImprimir
            // 
            resources.ApplyResources(this.chkImprimir, "chkImprimir");
            this.chkImprimir.BackColor = System.Drawing.Color.Transparent;
            this.chkImprimir.Checked = true;
            this.chkImprimir.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimir.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImprimir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImprimir.Name = "chkImprimir";
            this.chkImprimir.UseVisualStyleBackColor = false;
            // 
            // chkPesoManual
            // 
            resources.ApplyResources(this.chkPesoManual, "chkPesoManual");
            this.chkPesoManual.BackColor = System.Drawing.Color.Transparent;
            this.chkPesoManual.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesoManual.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesoManual.Name = "chkPesoManual";
            this.chkPesoManual.UseVisualStyleBackColor = false;
            // 
            // chkFixarPlaca
            // 
            resources.ApplyResources(this.chkFixarPlaca, "chkFixarPlaca");
            this.chkFixarPlaca.BackColor = System.Drawing.Color.Transparent;
            this.chkFixarPlaca.Checked = true;
            this.chkFixarPlaca.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFixarPlaca.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkFixarPlaca.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkFixarPlaca.Name = "chkFixarPlaca";
            this.chkFixarPlaca.UseVisualStyleBackColor = false;
            // 
            // frmTransacao
            // 
            resources.ApplyResources(this.frmTransacao, "frmTransacao");
            this.frmTransacao.BackColor = System.Drawing.Color.Transparent;
            this.frmTransacao.Controls.Add(this.optFornecedor);
            this.frmTransacao.Controls.Add(this.optCliente);
            this.frmTransacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmTransacao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.frmTransacao.Name = "frmTransacao";
            this.frmTransacao.TabStop = false;
            // 
            // optFornecedor
            // 
            resources.ApplyResources(this.optFornecedor, "optFornecedor");
            this.optFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.optFornecedor.Cursor = System.Windows.Forms.Cursors.Default;
            this.optFornecedor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optFornecedor.Name = "optFornecedor";
            this.optFornecedor.TabStop = true;
            this.optFornecedor.UseVisualStyleBackColor = false;
            // 
            // optCliente
            // 
            resources.ApplyResources(this.optCliente, "optCliente");
            this.optCliente.BackColor = System.Drawing.Color.Transparent;
            this.optCliente.Checked = true;
            this.optCliente.Cursor = System.Windows.Forms.Cursors.Default;
            this.optCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optCliente.Name = "optCliente";
            this.optCliente.TabStop = true;
            this.optCliente.UseVisualStyleBackColor = false;
            // 
            // frmSetor
            // 
            resources.ApplyResources(this.frmSetor, "frmSetor");
            this.frmSetor.BackColor = System.Drawing.Color.Transparent;
            this.frmSetor.Controls.Add(this.dcmbSetor);
            this.frmSetor.Controls.Add(this.txtCodSetor);
            this.frmSetor.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmSetor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.frmSetor.Name = "frmSetor";
            this.frmSetor.TabStop = false;
            // 
            // dcmbSetor
            // 
            resources.ApplyResources(this.dcmbSetor, "dcmbSetor");
            this.dcmbSetor.BackColor = System.Drawing.SystemColors.Window;
            this.dcmbSetor.Cursor = System.Windows.Forms.Cursors.Default;
            this.dcmbSetor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dcmbSetor.Name = "dcmbSetor";
            // 
            // txtCodSetor
            // 
            this.txtCodSetor.AcceptsReturn = true;
            this.txtCodSetor.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodSetor.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtCodSetor, "txtCodSetor");
            this.txtCodSetor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodSetor.Name = "txtCodSetor";
            // 
            // frmProduto
            // 
            resources.ApplyResources(this.frmProduto, "frmProduto");
            this.frmProduto.BackColor = System.Drawing.Color.Transparent;
            this.frmProduto.Controls.Add(this.lblValidoAteTit);
            this.frmProduto.Controls.Add(this.dtpDataDeFabricacao);
            this.frmProduto.Controls.Add(this.lblDataDeFabricacao);
            this.frmProduto.Controls.Add(this.lblTolKg);
            this.frmProduto.Controls.Add(this.txtEspessura);
            this.frmProduto.Controls.Add(this.lblEspessura);
            this.frmProduto.Controls.Add(this.txtLargura);
            this.frmProduto.Controls.Add(this.btnMostraFatoresDePerda);
            this.frmProduto.Controls.Add(this.cmbEstoque);
            this.frmProduto.Controls.Add(this.lblLargura);
            this.frmProduto.Controls.Add(this.lblEstoque);
            this.frmProduto.Controls.Add(this.dcmbProduto);
            this.frmProduto.Controls.Add(this.btnNf);
            this.frmProduto.Controls.Add(this.txtQuantidade);
            this.frmProduto.Controls.Add(this.txtValidade);
            this.frmProduto.Controls.Add(this.txtCodProduto);
            this.frmProduto.Controls.Add(this.txtPesoInf);
            this.frmProduto.Controls.Add(this.txtNFiscal);
            this.frmProduto.Controls.Add(this.lblValidoAte);
            this.frmProduto.Controls.Add(this.lblQuantidade);
            this.frmProduto.Controls.Add(this.lblValidade);
            this.frmProduto.Controls.Add(this.lblKgPesoInf);
            this.frmProduto.Controls.Add(this.lblIcms);
            this.frmProduto.Controls.Add(this.lblValor);
            this.frmProduto.Controls.Add(this.lblPesoInf);
            this.frmProduto.Controls.Add(this.lblNFiscal);
            this.frmProduto.Controls.Add(this.lblTol);
            this.frmProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmProduto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.frmProduto.Name = "frmProduto";
            this.frmProduto.TabStop = false;
            // 
            // lblValidoAteTit
            // 
            this.lblValidoAteTit.BackColor = System.Drawing.Color.Transparent;
            this.lblValidoAteTit.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblValidoAteTit, "lblValidoAteTit");
            this.lblValidoAteTit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValidoAteTit.Name = "lblValidoAteTit";
            // 
            // dtpDataDeFabricacao
            // 
            this.dtpDataDeFabricacao.Checked = false;
            resources.ApplyResources(this.dtpDataDeFabricacao, "dtpDataDeFabricacao");
            this.dtpDataDeFabricacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDeFabricacao.Name = "dtpDataDeFabricacao";
            this.dtpDataDeFabricacao.ShowCheckBox = true;
            // 
            // lblDataDeFabricacao
            // 
            resources.ApplyResources(this.lblDataDeFabricacao, "lblDataDeFabricacao");
            this.lblDataDeFabricacao.BackColor = System.Drawing.Color.Transparent;
            this.lblDataDeFabricacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDataDeFabricacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataDeFabricacao.Name = "lblDataDeFabricacao";
            // 
            // lblTolKg
            // 
            this.lblTolKg.BackColor = System.Drawing.Color.Transparent;
            this.lblTolKg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTolKg.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTolKg, "lblTolKg");
            this.lblTolKg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTolKg.Name = "lblTolKg";
            // 
            // txtEspessura
            // 
            this.txtEspessura.AcceptsReturn = true;
            this.txtEspessura.BackColor = System.Drawing.SystemColors.Window;
            this.txtEspessura.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtEspessura, "txtEspessura");
            this.txtEspessura.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEspessura.Name = "txtEspessura";
            // 
            // lblEspessura
            // 
            resources.ApplyResources(this.lblEspessura, "lblEspessura");
            this.lblEspessura.BackColor = System.Drawing.Color.Transparent;
            this.lblEspessura.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEspessura.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEspessura.Name = "lblEspessura";
            // 
            // txtLargura
            // 
            this.txtLargura.AcceptsReturn = true;
            this.txtLargura.BackColor = System.Drawing.SystemColors.Window;
            this.txtLargura.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtLargura, "txtLargura");
            this.txtLargura.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLargura.Name = "txtLargura";
            // 
            // btnMostraFatoresDePerda
            // 
            resources.ApplyResources(this.btnMostraFatoresDePerda, "btnMostraFatoresDePerda");
            this.btnMostraFatoresDePerda.Name = "btnMostraFatoresDePerda";
            this.btnMostraFatoresDePerda.UseVisualStyleBackColor = true;
            // 
            // cmbEstoque
            // 
            this.cmbEstoque.BackColor = System.Drawing.SystemColors.Window;
            this.cmbEstoque.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbEstoque, "cmbEstoque");
            this.cmbEstoque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbEstoque.Name = "cmbEstoque";
            // 
            // lblLargura
            // 
            resources.ApplyResources(this.lblLargura, "lblLargura");
            this.lblLargura.BackColor = System.Drawing.Color.Transparent;
            this.lblLargura.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLargura.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLargura.Name = "lblLargura";
            // 
            // lblEstoque
            // 
            resources.ApplyResources(this.lblEstoque, "lblEstoque");
            this.lblEstoque.BackColor = System.Drawing.Color.Transparent;
            this.lblEstoque.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEstoque.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEstoque.Name = "lblEstoque";
            // 
            // dcmbProduto
            // 
            resources.ApplyResources(this.dcmbProduto, "dcmbProduto");
            this.dcmbProduto.BackColor = System.Drawing.SystemColors.Window;
            this.dcmbProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.dcmbProduto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dcmbProduto.Name = "dcmbProduto";
            // 
            // btnNf
            // 
            this.btnNf.BackColor = System.Drawing.SystemColors.Control;
            this.btnNf.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNf.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNf, "btnNf");
            this.btnNf.Name = "btnNf";
            this.btnNf.UseVisualStyleBackColor = false;
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AcceptsReturn = true;
            this.txtQuantidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtQuantidade.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtQuantidade, "txtQuantidade");
            this.txtQuantidade.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtQuantidade.Name = "txtQuantidade";
            // 
            // txtValidade
            // 
            this.txtValidade.AcceptsReturn = true;
            this.txtValidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtValidade.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtValidade, "txtValidade");
            this.txtValidade.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValidade.Name = "txtValidade";
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.AcceptsReturn = true;
            resources.ApplyResources(this.txtCodProduto, "txtCodProduto");
            this.txtCodProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCodProduto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodProduto.Name = "txtCodProduto";
            // 
            // txtPesoInf
            // 
            this.txtPesoInf.AcceptsReturn = true;
            this.txtPesoInf.BackColor = System.Drawing.SystemColors.Window;
            this.txtPesoInf.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtPesoInf, "txtPesoInf");
            this.txtPesoInf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPesoInf.Name = "txtPesoInf";
            // 
            // txtNFiscal
            // 
            this.txtNFiscal.AcceptsReturn = true;
            this.txtNFiscal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNFiscal.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtNFiscal, "txtNFiscal");
            this.txtNFiscal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNFiscal.Name = "txtNFiscal";
            // 
            // lblValidoAte
            // 
            this.lblValidoAte.BackColor = System.Drawing.SystemColors.Control;
            this.lblValidoAte.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblValidoAte.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblValidoAte, "lblValidoAte");
            this.lblValidoAte.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValidoAte.Name = "lblValidoAte";
            // 
            // lblQuantidade
            // 
            resources.ApplyResources(this.lblQuantidade, "lblQuantidade");
            this.lblQuantidade.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantidade.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblQuantidade.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQuantidade.Name = "lblQuantidade";
            // 
            // lblValidade
            // 
            resources.ApplyResources(this.lblValidade, "lblValidade");
            this.lblValidade.BackColor = System.Drawing.Color.Transparent;
            this.lblValidade.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblValidade.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValidade.Name = "lblValidade";
            // 
            // lblKgPesoInf
            // 
            this.lblKgPesoInf.BackColor = System.Drawing.Color.Transparent;
            this.lblKgPesoInf.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblKgPesoInf.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblKgPesoInf, "lblKgPesoInf");
            this.lblKgPesoInf.Name = "lblKgPesoInf";
            // 
            // lblIcms
            // 
            this.lblIcms.BackColor = System.Drawing.Color.Transparent;
            this.lblIcms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIcms.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblIcms, "lblIcms");
            this.lblIcms.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIcms.Name = "lblIcms";
            // 
            // lblValor
            // 
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblValor.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblValor, "lblValor");
            this.lblValor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValor.Name = "lblValor";
            // 
            // lblPesoInf
            // 
            resources.ApplyResources(this.lblPesoInf, "lblPesoInf");
            this.lblPesoInf.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoInf.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPesoInf.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPesoInf.Name = "lblPesoInf";
            // 
            // lblNFiscal
            // 
            resources.ApplyResources(this.lblNFiscal, "lblNFiscal");
            this.lblNFiscal.BackColor = System.Drawing.Color.Transparent;
            this.lblNFiscal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblNFiscal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNFiscal.Name = "lblNFiscal";
            // 
            // lblTol
            // 
            this.lblTol.BackColor = System.Drawing.Color.Transparent;
            this.lblTol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTol.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTol, "lblTol");
            this.lblTol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTol.Name = "lblTol";
            // 
            // frmEmpresa
            // 
            resources.ApplyResources(this.frmEmpresa, "frmEmpresa");
            this.frmEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.frmEmpresa.Controls.Add(this.dcmbEmpresa);
            this.frmEmpresa.Controls.Add(this.txtCodEmpresa);
            this.frmEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.frmEmpresa.Name = "frmEmpresa";
            this.frmEmpresa.TabStop = false;
            // 
            // dcmbEmpresa
            // 
            resources.ApplyResources(this.dcmbEmpresa, "dcmbEmpresa");
            this.dcmbEmpresa.BackColor = System.Drawing.SystemColors.Window;
            this.dcmbEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            this.dcmbEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dcmbEmpresa.Name = "dcmbEmpresa";
            this.dcmbEmpresa.Tag = "0";
            // 
            // txtCodEmpresa
            // 
            this.txtCodEmpresa.AcceptsReturn = true;
            resources.ApplyResources(this.txtCodEmpresa, "txtCodEmpresa");
            this.txtCodEmpresa.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodEmpresa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCodEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodEmpresa.Name = "txtCodEmpresa";
            // 
            // btnRelatorio
            // 
            resources.ApplyResources(this.btnRelatorio, "btnRelatorio");
            this.btnRelatorio.BackColor = System.Drawing.Color.Transparent;
            this.btnRelatorio.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.DisabledPicture")));
            this.btnRelatorio.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.DownPicture")));
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.NormalPicture = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.NormalPicture")));
            this.btnRelatorio.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.OverPicure")));
            // 
            // btnCancela
            // 
            resources.ApplyResources(this.btnCancela, "btnCancela");
            this.btnCancela.BackColor = System.Drawing.Color.Transparent;
            this.btnCancela.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnCancela.DisabledPicture")));
            this.btnCancela.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnCancela.DownPicture")));
            this.btnCancela.Name = "btnCancela";
            this.btnCancela.NormalPicture = global::CalraVel.Properties.Resources.cancelar2_normal;
            this.btnCancela.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnCancela.OverPicure")));
            // 
            // btnCorrige
            // 
            resources.ApplyResources(this.btnCorrige, "btnCorrige");
            this.btnCorrige.BackColor = System.Drawing.Color.Transparent;
            this.btnCorrige.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnCorrige.DisabledPicture")));
            this.btnCorrige.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnCorrige.DownPicture")));
            this.btnCorrige.Name = "btnCorrige";
            this.btnCorrige.NormalPicture = global::CalraVel.Properties.Resources.corrigir2_normal;
            this.btnCorrige.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnCorrige.OverPicure")));
            // 
            // btnCadastro
            // 
            resources.ApplyResources(this.btnCadastro, "btnCadastro");
            this.btnCadastro.BackColor = System.Drawing.Color.Transparent;
            this.btnCadastro.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnCadastro.DisabledPicture")));
            this.btnCadastro.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnCadastro.DownPicture")));
            this.btnCadastro.Name = "btnCadastro";
            this.btnCadastro.NormalPicture = ((System.Drawing.Image)(resources.GetObject("btnCadastro.NormalPicture")));
            this.btnCadastro.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnCadastro.OverPicure")));
            // 
            // btnTiquete
            // 
            resources.ApplyResources(this.btnTiquete, "btnTiquete");
            this.btnTiquete.BackColor = System.Drawing.Color.Transparent;
            this.btnTiquete.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnTiquete.DisabledPicture")));
            this.btnTiquete.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnTiquete.DownPicture")));
            this.btnTiquete.Name = "btnTiquete";
            this.btnTiquete.NormalPicture = global::CalraVel.Properties.Resources.ultimotiquete2_normal;
            this.btnTiquete.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnTiquete.OverPicure")));
            // 
            // lblCodAcesso
            // 
            resources.ApplyResources(this.lblCodAcesso, "lblCodAcesso");
            this.lblCodAcesso.BackColor = System.Drawing.Color.Transparent;
            this.lblCodAcesso.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCodAcesso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblCodAcesso.Name = "lblCodAcesso";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblVersao,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // lblVersao
            // 
            this.lblVersao.Margin = new System.Windows.Forms.Padding(0, 3, 6, 2);
            this.lblVersao.Name = "lblVersao";
            resources.ApplyResources(this.lblVersao, "lblVersao");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Margin = new System.Windows.Forms.Padding(6, 3, 6, 2);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Margin = new System.Windows.Forms.Padding(6, 3, 6, 2);
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            this.toolStripStatusLabel3.Click += new System.EventHandler(this.toolStripStatusLabel3_Click);
            // 
            // pesagem2TableLayout
            // 
            resources.ApplyResources(this.pesagem2TableLayout, "pesagem2TableLayout");
            this.pesagem2TableLayout.Controls.Add(this.Picture3, 0, 0);
            this.pesagem2TableLayout.Controls.Add(this.grpContadora, 0, 1);
            this.pesagem2TableLayout.Controls.Add(this.frmSetor, 0, 2);
            this.pesagem2TableLayout.Controls.Add(this.frmTransacao, 0, 3);
            this.pesagem2TableLayout.Controls.Add(this.frmComplemento, 0, 4);
            this.pesagem2TableLayout.Controls.Add(this.grpBotoes, 0, 5);
            this.pesagem2TableLayout.Name = "pesagem2TableLayout";
            // 
            // grpBotoes
            // 
            resources.ApplyResources(this.grpBotoes, "grpBotoes");
            this.grpBotoes.Controls.Add(this.btnRelatorio);
            this.grpBotoes.Controls.Add(this.btnTiquete);
            this.grpBotoes.Controls.Add(this.btnCadastro);
            this.grpBotoes.Controls.Add(this.btnCorrige);
            this.grpBotoes.Controls.Add(this.btnCancela);
            this.grpBotoes.Controls.Add(this.chkFixarPlaca);
            this.grpBotoes.Controls.Add(this.chkPesoManual);
            this.grpBotoes.Controls.Add(this.btnSai);
            this.grpBotoes.Controls.Add(this.chkImprimir);
            this.grpBotoes.Controls.Add(this.btnConfiguracao);
            this.grpBotoes.Controls.Add(this.btnPesar);
            this.grpBotoes.Controls.Add(this.btnLogin);
            this.grpBotoes.Name = "grpBotoes";
            this.grpBotoes.TabStop = false;
            // 
            // pesagem1TableLayout
            // 
            resources.ApplyResources(this.pesagem1TableLayout, "pesagem1TableLayout");
            this.pesagem1TableLayout.Controls.Add(this.groupBox2, 0, 0);
            this.pesagem1TableLayout.Controls.Add(this.fraResult, 0, 4);
            this.pesagem1TableLayout.Controls.Add(this.frmProduto, 0, 3);
            this.pesagem1TableLayout.Controls.Add(this.frmEmpresa, 0, 2);
            this.pesagem1TableLayout.Controls.Add(this.frmVeiculo, 0, 1);
            this.pesagem1TableLayout.Name = "pesagem1TableLayout";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.Picture1);
            this.groupBox2.Controls.Add(this.lblCodAcesso);
            this.groupBox2.Controls.Add(this.chkPreCadastro);
            this.groupBox2.Controls.Add(this.chkPesagemSimples);
            this.groupBox2.Controls.Add(this.chkPesoPorEixo);
            this.groupBox2.Controls.Add(this.btnIniciarBatelada);
            this.groupBox2.Controls.Add(this.chkEditarPreCadastro);
            this.groupBox2.Controls.Add(this.btnIncluirNf);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // principalTableLayout
            // 
            resources.ApplyResources(this.principalTableLayout, "principalTableLayout");
            this.principalTableLayout.Controls.Add(this.pesagem1TableLayout, 0, 0);
            this.principalTableLayout.Controls.Add(this.pesagem2TableLayout, 1, 0);
            this.principalTableLayout.Name = "principalTableLayout";
            // 
            // FrmPrincipalTeste
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Controls.Add(this.principalTableLayout);
            this.Controls.Add(this.statusStrip1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.Name = "FrmPrincipalTeste";
            this.grpContadora.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.frmComplemento.ResumeLayout(false);
            this.frmComplemento.PerformLayout();
            this.Picture3.ResumeLayout(false);
            this.Picture3.PerformLayout();
            this.fraResult.ResumeLayout(false);
            this.fraResult.PerformLayout();
            this.shpTotalLiqC.ResumeLayout(false);
            this.shpTotalLiq.ResumeLayout(false);
            this.frmVeiculo.ResumeLayout(false);
            this.frmVeiculo.PerformLayout();
            this.Picture1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pctPesagem_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pctPesagem_1)).EndInit();
            this.frmTransacao.ResumeLayout(false);
            this.frmTransacao.PerformLayout();
            this.frmSetor.ResumeLayout(false);
            this.frmSetor.PerformLayout();
            this.frmProduto.ResumeLayout(false);
            this.frmProduto.PerformLayout();
            this.frmEmpresa.ResumeLayout(false);
            this.frmEmpresa.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pesagem2TableLayout.ResumeLayout(false);
            this.grpBotoes.ResumeLayout(false);
            this.grpBotoes.PerformLayout();
            this.pesagem1TableLayout.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.principalTableLayout.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
