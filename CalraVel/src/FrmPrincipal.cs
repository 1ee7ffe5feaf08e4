/*
 * Holds the state of the main window: its controls and timers, many private flags, counters,
 * buffers and device or connection objects, the constants they rely on, and the Win32 imports for
 * session-change notification and window activation. Dispose is the only logic here; it releases
 * the components container and then hands over to Form.Dispose. Many fields are named after a
 * method and keep values between calls. They are ordinary instance fields, so any member of the
 * class can read or change them, and their values depend on the order in which handlers and timer
 * ticks run. System.Windows.Forms.Timer raises Tick on the thread that owns the form, so these
 * ticks run one at a time along with the UI events, not in parallel.
 */
using ClsIni;
using ControleDeDosagem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ThreadingTimer = System.Threading.Timer;
using Brivalio;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using CalraVel.auxiliar;
using System.Runtime.InteropServices;
using CalraVel.Modbus;
using static CalraVel.modDeclara;

namespace CalraVel
{
	partial class FrmPrincipal : Form
	{
		#region Controles do formulário

		/// <summary>
		/// Dispose releases this container only when it is not null, so a form that never created
		/// it still closes without a NullReferenceException.
		/// </summary>
		private IContainer components;
		public ToolTip ToolTip1;
		public PictureBox pctTemp;
		/// <summary>
		/// The full name System.Windows.Forms.Timer is written out because System.Threading is also
		/// imported and has its own Timer, which would make a bare Timer ambiguous; the
		/// ThreadingTimer alias names the threading one.
		/// </summary>
		public System.Windows.Forms.Timer tmrLogin;
		public System.Windows.Forms.Timer tmrFecha;
		public WTButtonNet.WTButtonNet btnPesar;
		public System.Windows.Forms.Timer tmrServer;
		public System.Windows.Forms.Timer tmrChamaPlaca;
		public Label lblPesoInfStatusTit;
		public Label lblValorFinal;
		public Label lblTotalLiq;
		public Label lblTrE;
		public Label lblBrS;
		public Label lblTrS;
		public Label lblLqS;
		public Label lblDataE;
		public Label lblUsuarioS;
		public Label lblUsuarioE;
		public Label lblBrE;
		public Label _lblTit1_8;
		public Label _lblTit1_0;
		public Label _lblTit1_1;
		public Label _lblTit1_4;
		public Label _lblTit1_2;
		public Label _lblTit1_7;
		public Label _lblTit1_6;
		public Label lblLqE;
		public Label lblDataS;
		public Label lblPesoInfStatus;
		public Label lblValorTotal;
		public GroupBox fraResult;
		public TextBox txtTaraSaida;
		public TextBox txtTaraS;
		public TextBox txtRg;
		public TextBox txtTara;
		public TextBox txtMotorista;
		public TextBox txtCarreta;
		public TextBox txtTaraE;
		public Label lblTaraSaida;
		public Label lblTaraKgSaida;
		public Label lblTaraKg;
		public Label lblRg;
		public Label lblTransportadora;
		public Label lblUf;
		public Label lblMotorista;
		public Label lblCarreta;
		public Label lblPlaca;
		public Label lblTara;
		public Label lblTaraE;
		public Label lblTaraS;
		public GroupBox frmVeiculo;
		public PictureBox _pctPesagem_1;
		public Label lblPesagem;
		public Panel Picture1;
		public System.Windows.Forms.Timer tmrFecharSistema;
		public System.Windows.Forms.Timer tmrChamaEventos;
		public CheckBox chkPesagemUnica;
		public CheckBox chkPreCadastro;
		public CheckBox chkImprimir;
		public CheckBox chkPesoManual;
		public CheckBox chkPesoPorEixo;
		public System.Windows.Forms.Timer tmrDesabilitaPlaca;
		public CheckBox chkFixarPlaca;
		public RadioButton optFornecedor;
		public RadioButton optCliente;
		public GroupBox frmTransacao;
		public TextBox txtCodSetor;
		public GroupBox frmSetor;
		public System.Windows.Forms.Timer tmrModoDemanda;
		public System.Windows.Forms.Timer tmrAbre;
		public System.Windows.Forms.Timer tmrPesagemAutomatica;
		public System.Windows.Forms.Timer tmrCheca;
		public System.Windows.Forms.Timer tmrError;
		public System.Windows.Forms.Timer tmrInicializa;
		public System.Windows.Forms.Timer tmrMostraPeso;
		public System.Windows.Forms.Timer tmrDemonstracao;
		public Button btnNf;
		public TextBox txtQuantidade;
		public TextBox txtValidade;
		public TextBox txtCodProduto;
		public TextBox txtPesoInf;
		public TextBox txtNFiscal;
		public ComboBox cmbEstoque;
		public Label lblValidoAte;
		public Label lblQuantidade;
		public Label lblValidade;
		public Label lblKgPesoInf;
		public Label lblIcms;
		public Label lblValor;
		public Label lblPesoInf;
		public Label lblNFiscal;
		public Label lblEstoque;
		public Label lblTol;
		public GroupBox frmProduto;
		public TextBox txtCodEmpresa;
		public GroupBox frmEmpresa;
		/// <summary>
		/// Display fields with suffix 0 pair with the suffix-1 set declared further down (pctBal1,
		/// lblPeso1, lblZero1 and the rest), one field of each kind per display.
		/// </summary>
		public Label lblZero0;
		public Label lblEstavel0;
		public Label lblPesoSinal0;
		public Label lblKg0;
		public Label lblSubCarga0;
		public Label lblOscilandoOff0;
		public Label lblZeroOff0;
		public Label lblSobreCarga0;
		public Label lblEstavelOff0;
		public Label lblOscilando0;
		public Panel pctBal0;
		public System.Windows.Forms.Timer tmrEmailEvento;
		public System.Windows.Forms.Timer tmrteste;
		public System.Windows.Forms.Timer tmrPesar;
		public System.Windows.Forms.Timer tmrEnvio;
		public System.Windows.Forms.Timer tmrAutomacao;
		public System.Windows.Forms.Timer tmrMsg;
		public System.Windows.Forms.Timer tmrPiscaAutomacao;
		public CheckBox chkCancela1;
		public CheckBox chkCancela2;
		public System.Windows.Forms.Timer tmrRepetir;
		public WTButtonNet.WTButtonNet btnRelatorio;
		public WTButtonNet.WTButtonNet btnCancelar;
		public WTButtonNet.WTButtonNet btnCorrige;
		public WTButtonNet.WTButtonNet btnCadastro;
		public WTButtonNet.WTButtonNet btnTiquete;
		public WTButtonNet.WTButtonNet btnLogin;
		public Label lblCodAcesso;
		public Label lblVersao;
		public PictureBox imgRodape;
		public Label lblUsuario;
		public Label lblTiquete;
		public PictureBox imgS2;
		public PictureBox imgS1;
		public Label lblChkCancela1;
		public Label lblChkCancela2;
		public PictureBox imgCaminha0;
		public PictureBox imgCaminha1;
		public PictureBox imgS1EVM;
		public PictureBox imgS1EVD;
		public PictureBox imgC1F;
		public PictureBox imgC1A;
		public PictureBox imgCf1;
		public PictureBox imgS1SVM;
		public PictureBox imgS1SVD;
		public PictureBox imgS2EVM;
		public PictureBox imgC2F;
		public PictureBox imgCf2;
		public PictureBox imgS2EVD;
		public PictureBox imgPlataforma;
		public PictureBox imgS2SVM;
		public PictureBox imgC2A;
		public PictureBox imgS2SVD;
		public Panel pctPanel;
		public TextBox txtCodTransportadora;
		public ComboBox dcmbTransportadora;
		public ComboBox cmbUf;
		public ComboBox dcmbPlaca;
		public ComboBox dcmbProduto;
		public ComboBox dcmbEmpresa;
		public ComboBox dcmbSetor;
		public WTButtonNet.WTButtonNet btnConfiguracao;
		public WTButtonNet.WTButtonNet btnSai;
		public WTButtonNet.WTButtonNet btnFechar;
		public WTButtonNet.WTButtonNet btnMinimizar;
		public Panel pctTopo;
		public Label lblPeso0;
		/// <summary>
		/// Controls declared internal are reachable only from this assembly, while the public ones
		/// can be reached from any assembly that references it.
		/// </summary>
		internal Button btnMostraFatoresDePerda;
		public TextBox txtLargura;
		public Label lblLargura;
		public TextBox txtEspessura;
		public Label lblEspessura;
		public Label lblTolKg;
		internal GroupBox frmComplemento;
		internal Label lblObs1;
		internal TextBox txtObs1;
		internal Label lblObs2;
		internal TextBox txtObs2;
		internal Label lblObs3;
		internal TextBox txtObs3;
		public Label _lblTit1_3;
		internal GroupBox grpTotalLiq;
		public System.Windows.Forms.Timer tmrTopMost;
		public Label lblDataDeFabricacao;
		internal DateTimePicker dtpDataDeFabricacao;
		public Label lblValidoAteTit;
		internal Button btnIniciarBatelada;
		internal System.Windows.Forms.Timer tmrProcessaAntena;
		/// <summary>
		/// This field is static, so one value is shared by the whole FrmPrincipal type and not held
		/// per instance; every form object sees the same reference.
		/// </summary>
		private static FrmPrincipal _DefaultInstance;
		internal Button btnIncluirNf;
		public PictureBox imgPC2;
		public PictureBox imgPC1;
		public CheckBox chkEditarPreCadastro;
		public System.Windows.Forms.Timer tmrDigitandoPlaca;
		public System.Windows.Forms.Timer tmrProgramarContadora;
		public Label lblEixos;
		private GroupBox grpContadora;
		internal Label lblPesoUnitario;
		internal Label lblNumeroDePecas;
		private GroupBox groupBox1;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		internal Label lblTaraContadora;
		public PictureBox _pctPesagem_2;
		private GroupBox grpBal1;
		public Panel pctBal1;
		public Label lblSobreCarga1;
		public Label lblSubCarga1;
		public Label lblZero1;
		public Label lblEstavel1;
		public Label lblKg1;
		public Label lblPeso1;
		public Label lblOscilandoOff1;
		public Label lblZeroOff1;
		public Label lblEstavelOff1;
		public Label lblOscilando1;
		public Label lblPesoSinal1;
		private GroupBox grpBal0;
		public Label lblDemo1;
		public Label lblDemo0;
		private ContextMenuStrip menuBalDisplay0;
		private ToolStripMenuItem zerarToolStripMenuItem0;
		private ContextMenuStrip menuBalDisplay1;
		private ToolStripMenuItem zerarToolStripMenuItem1;
		private ToolStripMenuItem tararToolStripMenuItem1;
		private CheckBox chkExibirSomaBal;
		private ToolStripMenuItem tararToolStripMenuItem0;
		public Label lblPesoBruto1;
		public Label lblPesoBruto0;
		private Button btnTarar;
		private Button btnZerar;
		private Button btnSimularErp;
		internal GroupBox grpTotalM3;
		public Label lblTotalM3;
		public Label lblPesoAcumulado;
		private Button btnImprimirAcumulado;
		private Button btnLimparAcumulado;
		public TextBox txtDensidade;
		public Label lblDensidade;
		private GroupBox grpW12;
		private Label lblSinalDisplay4;
		private Label lblSinalDisplay3;
		private Label lblSinalDisplay2;
		private Label lblSinalDisplay1;
		private Label lblSinalDisplay0;
		private PictureBox pctSinalDisplay4;
		private PictureBox pctSinalDisplay3;
		private PictureBox pctSinalDisplay2;
		private PictureBox pctSinalDisplay1;
		private PictureBox pctSinalDisplay0;
		private Label lblEmProcesso;
		private Panel pctAutomacao;

		#endregion Controles do formulário

		#region Variaveis

		#region Variáveis privadas

		bool lBlnWTHS;
		System.Windows.Forms.Timer tmrAbrirPesagem;
		frmBatelada lFrmBatelada;
		bool lBlnBatelada;
		bool lBlnBalancaContadora;
		bool lBlnControleVazamento;
		double lDblVariacao;
		string lStrComando;
		System.Windows.Forms.Timer tmrErp;

		#region Variáveis para leitura do Scanner

		bool lBlnUsaFatorDePerda;
		/// <summary>
		/// The oWTServer array is declared without being created, so it is null until an array is
		/// assigned, and indexing it before then throws.
		/// </summary>
		public Brivalio.WTRw rdEpe;
		public Brivalio.WTServer[] oWTServer;
		public frmFatoresDePerda lFrmFatoresDePerda;
		bool lBlnProducaoDePerfis;
		/// <summary>
		/// A method matching this delegate takes one Modelo.TagUhf and returns nothing; subTagRead
		/// holds such an instance and stays null until one is assigned, so calling it before then
		/// throws NullReferenceException.
		/// </summary>
		private delegate void TagReadDelegate(Modelo.TagUhf tag);
		private TagReadDelegate subTagRead;
		/// <summary>
		/// A method matching this delegate takes no arguments and returns nothing;
		/// subProcessaScanner is null until it is assigned.
		/// </summary>
		private delegate void ProcessaScannerDelegate();
		private ProcessaScannerDelegate subProcessaScanner;
		#endregion Variáveis para leitura do Scanner
        
		bool lBlnPesagemDeSilo;
		Wths oWtHs;
		private const string COMUNICACAO_SERIAL_INATIVA = "Comunicação serial inativa";
		bool lBlnEstimarSoNasaida;
		private int lIntCodTipoCaminhao;
		private bool lBlnSouServidor;
		private double lDblGrau;
		private double lDblIgnorarPerda;
		frmCodigoDeAcesso lFrmCodigodeAcesso;
		private TagReader oWtAntena;
		Antena ltAntena;
		clsDisplaySpider oClsPainel;
		bool lBlnUsandoCancelas;
		modDeclara.SelecionaStatusPesoInf lEmailForaTolSPI;
		private int lIntTipoCancela;
		private bool lBlnAutorizaForaTol;
		private bool lBlnAbrirPeloSensor;
		private bool isFecharAutomaticamente;
		private bool isUsarSensorPosicionamento;
		private bool isCancelasRentes;
		private bool lBlnUsarSentidoAntena;
		private string lStrMsg;
		private bool lBlnPreCadastro;
		private bool podePesagemSimples;
		private bool isPermitirQuatroEtapas;
		private bool lblnPodeFecharSemaforo;
		private bool lblnUsandoCodigoDeAcesso;
		private int lIntEtapa;
		private bool lBlnCancelaE;
		private bool aguardandoSubir;
		bool lBlnCancelaS;
		private int cancelaParaFechar;
		private bool lBlnMovendoCancelas;
		private string lStrComandoClp;
		bool isClpOk;
		private string lStrDadoClp = ""; // the EX5029's replies never set it (they are read from ex5029)
		private bool lBlnMandaClp;
		private string[] lStrEnvio;
		private int lIntEnvioIndex;
		private int lIntTipoEstoque;
		private bool lBlnAtivarScanner;

		//Informar o valor em metros para reconhecer a passagem do veículo por baixo da antena
		//Obs: Limitar em 400 para cima e para baixo: Ex: de 300 até 700 e nunca com 3 dígitos até 399

		int valorUnidade;


		public Brivalio.WTComm lCmmAutomacao;
		public Brivalio.WTRw pRdBal1;
		public Brivalio.WTRw pRdBal2;
		public BalMngr pRdBal;
        private SendMail oEmail;
        private bool lBlnTaraNornalE;
        private bool lBlnTaraNornalS;
        private double lDblPesoCorrigido;

		private bool lBlnPermiteAutorizar;

        private bool lBlnTrial;

        private int lLngTiqueteAnt;

		private const int LenNf = 15;
		bool TavaAberto;
		bool TaraVisivel;
		int AbSimples;
		int AbPrepesagem;
		int AbEditarPrepesagem;
		bool ModoDemo;
		bool PlacaOk;
		bool AchouPreCadastro;
		bool AchouBatelada;
		bool ChamouEventos;
		
		//Variaveis pesagem
		public bool lBlnRegistrouPesagem;
		bool ObrigaEntrada;
		bool ObrigaSaida;
		bool PlacaLivre;
		string Carga;
		string Rg;
		public string Teste1;
		// Armazena o resultado dos testes para a execução de algumas opções
		int ContaInicio;
		// Armazena as tentativas iniciais de comunicação com a balança, evita mensagem de erro no inicio
		int PortaCom; // Armazena a porta COM da balança 1
		int PortaCom2; // Armazena a porta COM da balança 2
		int lngBaudrate1;
		int lngBaudrate2;
		int intDataBits1;
		int intDataBits2;
		int intStopBits1;
		int intStopBits2;
		string strParity1;
		string strParity2;
		int RetornoAZero;
		string Uf;
		string Carreta;
		string Motorista;
		double TaraFinal;
		/// <summary>
		/// The entry value is a double and the exit value is an int, so a double stored into
		/// pesoCavaloS needs a cast that truncates toward zero: (int)1234.9 gives 1234.
		/// </summary>
		double pesoCavaloE;
		int pesoCavaloS;
		/// <summary>
		/// These codes are typed object, so values are boxed; == between two object fields compares
		/// references, meaning two separately boxed 5s are not ==, while Equals compares the
		/// values.
		/// </summary>
		object CodTransportadora;
		object CodEmpresa;
		object CodProduto;
		object CodSetor;
		string lStrObs1;
		string lStrObs2;
		string lStrObs3;
		double PesoLiqE;
		double PesoLiqS;
		double PesoBrutoE;
		double PesoBrutoS;
		double TotalLiq;
		bool isPesagemConjuntoE;
		bool isPesagemConjuntoS;

		//varaiveis verificar campos obrigatorios
		string CampoMensagem;
		bool UfObr;
		bool CarretaObr;
		
		bool EspessuraObr;
		bool LarguraObr;

		bool MotoristaObr;
		bool RgObr;
		bool TaraObr;
		bool TranspObr;
		bool EmpresaObr;
		bool ProdutoObr;

		bool SetorObr;
		bool lBlnControlarEstoque;

		/// <summary>
		/// FatorDePerdaObr and FatorDePerda are not created here and stay null until arrays are
		/// assigned; their lengths come from whatever array is assigned.
		/// </summary>
		bool[] FatorDePerdaObr;
		
		//variaveis para o controle de batidas dos displays (bal1 e bal2)
		System.Windows.Forms.GroupBox[] grpBal = new System.Windows.Forms.GroupBox[2];
		/// <summary>
		/// Both arrays are created with two slots, indexes 0 and 1, whose elements start as null
		/// until a GroupBox or Panel is stored in each.
		/// </summary>
		System.Windows.Forms.Panel[] pctBal = new System.Windows.Forms.Panel[2];
		
		bool NFiscalObr;
		bool Obs1Obr;
		bool Obs2Obr;
		bool Obs3Obr;
		bool PesoInfObr;
		string CodUsuarioI;

		string CodUsuarioPre;
		string CodUsuarioF;
		double TaraInicial;
		int lIntTipoCom1;
		int lIntTipoCom2;
		int Indicador1;
        private bool exibirSomaBalancas;

        int Indicador2;
		int lLngPortaTcp1;
		string lStrIp1;
		int lLngPortaTcp2;
		string lStrIp2;

		const int CorVinho = 192;
		/// <summary>
		/// The literal 0x80000012 is above int.MaxValue and so has type uint; unchecked
		/// reinterprets its bits, giving 2147483666 - 4294967296 = -2147483630 as the stored int.
		/// </summary>
		const int CorPreto = unchecked((int)0x80000012); // &H80000012
		/// <summary>
		/// TM and TM_MAX are doubles, 2000.0 and 5000.0, so any arithmetic with int counters is
		/// done in double.
		/// </summary>
		const double TM = 2000.0d;
        const double TM_MAX = 5000.0d;
		const int TAMANHO_RESPOSTA = 31;
		const int TEMPO_PASSAGEM = 1000;

		//aguarda a 1ª leitura da presença para poder processar outro tag 
		const int TEMP_APOS_PASSAGEM = 3000;
		/// <summary>
		/// TM_OUT at 10000 is twice TM_MAX and ten times TEMPO_PASSAGEM; each is a separate
		/// constant, so changing one leaves the others unchanged.
		/// </summary>
		const int TM_OUT = 10000;
		/// <summary>
		/// MesmaTagTimeOut and tagIniciadaTimeOut further down are both 30000 but are separate
		/// constants and can be changed on their own.
		/// </summary>
		const int MesmaTagTimeOut = 30000;
		const int WIDTH_PADRAO = 944;
		const int HEIGHT_PADRAO = 745;

		//variaveis para o calculo do peso
		private double PesoInfTol;
		private double PesoInfTolKg;
		private int PermiteTol;
		private string PesoInfStatus;
		private double PesoInfTolP;
		private double PesoInfTolPKg;
		private bool TolGeral;
		private double Icms;
		private double FatorDePerdaTotal;
		private double[] FatorDePerda;
		private double PerdaConsiderada;
		private double valor;
		private double PesoCorrigido;
		string Bal1;
		string Bal2;
		string BalP;
		string BalE;
		string BalS;
		private string IdentificacaoP;
		private string IdentificacaoE;
		private string IdentificacaoS;

		bool lBlnPesoManual;
        public bool isHsStatus;
        bool lBlnAtivarBal2;
        private bool isExibirTaras;
        private bool isExibirTaraPesagemUnica;

		//carrega conf. do arquivo de inicializacao
		bool lBlnRestricao;
		string lStrMotivo;
		string lStrMsgMotivo;
		bool lBlnPesoDireto;

		private AuxiliarCombo.AuxiliarEvento lBlnEvento;
		//===========
		private const string L_MODULO = "frmPrincipal";
		bool lBlnNFMultipla;
        private bool nfSoViaScanner;
        private bool naoExigirNfDeAlgumasEmp;
        int lLngTiquete;
		int lIntTipoPesagem;
		int lIntTipoPesagemAnt;
		bool pesarSaidaImediatamente;
		string ultimaPlaca;
		private string lStrModo;
        int lIntTransacao;
		bool lBlnPesoDemoOk;

		bool lBlnMostraQuantidade = false;
		bool lBlnMostraValidade = false;
		bool lBlnMostraDataDeFabricacao = false;
		bool lBlnObrigaQuantidade = false;
		bool lBlnObrigaDensidade = false;
		bool lBlnObrigaValidade = false;
		bool lBlnObrigaDataDeFabricacao = false;
		bool isAguardandoCarreta;
		bool lBlnPesandoScanner = false;
		bool lBlnRegistroAuto = false;
		private bool isAutomacao;


		/// <summary>
		/// NUM_PORTAS is a byte, so any value given to it must fit 0 to 255.
		/// </summary>
		private const byte NUM_PORTAS = 16;

		private modDeclara.DadosEmail lEmailEmpresa;
		private modDeclara.DadosEmail lEmailTransp;

		const int TOPO = 840; // - 320
		int lIntSentidoEntrada;
		int lIntSentidoSaida;
		int lIntSentido;

		/// <summary>
		/// Set to null explicitly, which is also the default for a reference field; any use needs a
		/// watcher to have been created first.
		/// </summary>
		FileSystemWatcher fileSystemWatcher = null;

		#endregion Variáveis privadas

		#endregion Variaveis

		#region Variables

		#region Constantes WtsSession

		/// <summary>
		/// WTSRegisterSessionNotification asks Windows to post WM_WTSSESSION_CHANGE to the window
		/// hWnd; with dwFlags NOTIFY_FOR_THIS_SESSION (0) only changes in the current session are
		/// reported.
		/// </summary>
		[DllImport("Wtsapi32.dll")]
		static extern bool WTSRegisterSessionNotification(IntPtr hWnd,
			[MarshalAs(UnmanagedType.I4)] int dwFlags);

		/// <summary>
		/// Unregisters hWnd from session notifications; registration is tied to the window handle,
		/// so this belongs before that handle is destroyed.
		/// </summary>
		[DllImport("Wtsapi32.dll")]
		static extern bool WTSUnRegisterSessionNotification(IntPtr hWnd);

		const int _WIN32_WINNT = 0x0501;
		const int NOTIFY_FOR_THIS_SESSION = 0;
		/// <summary>
		/// WM_WTSSESSION_CHANGE carries one of the WTS_ codes below in wParam and the session id in
		/// lParam.
		/// </summary>
		const int WM_WTSSESSION_CHANGE = 0x02B1;

		/// <summary>
		/// These are the wParam values of WM_WTSSESSION_CHANGE for console connect or disconnect
		/// and for session lock or unlock.
		/// </summary>
		const int WTS_CONSOLE_CONNECT = 0x1;
		const int WTS_CONSOLE_DISCONNECT = 0x2;
		const int WTS_SESSION_LOCK = 0x7;
		const int WTS_SESSION_UNLOCK = 0x8;

		/// <summary>
		/// PostQuitMessage puts WM_QUIT with the given exit code in the calling thread's message
		/// queue, which ends that thread's message loop once it is read.
		/// </summary>
		[DllImport("user32.dll")]
		static extern void PostQuitMessage(int nExitCode);
		/// <summary>
		/// WM_DESTROY is sent when a window is being destroyed, and WM_ACTIVATEAPP when activation
		/// moves between this application and another, with wParam nonzero when it is being
		/// activated.
		/// </summary>
		const int WM_DESTROY = 0x0002;
		const int WM_ACTIVATEAPP = 0x001C;

		#endregion

		#region Constantes da classe Start

		/// <summary>
		/// TIME_OUT (5000) is distinct from TM_OUT and TIMEOUT_TX (both 10000) and from TM_MAX
		/// (5000.0), so each has to be changed on its own.
		/// </summary>
		const int TIME_OUT = 5000;

		#endregion

		#region Variáveis da classe Start

		/// <summary>
		/// Set to false explicitly, which is also the default a bool field gets.
		/// </summary>
		bool FrmPrincipal_Activated_blnStart = false;

		#endregion

		#region Variáveis da classe tmrAutomacao_Tick

		/// <summary>
		/// Fields in this and the following named regions are instance fields, not locals, so their
		/// values survive from one call to the next until something resets them.
		/// </summary>
		bool forcarEnvioAuto;
		private int timeAuto;
		private int tmrAutomacao_Tick_dblTimeMax;

		private bool isMostrarBalanca;
		private int tmrAutomacao_Tick_intTime;

		#endregion

		#region Variáveis da classe passagem

		private int passagemTime;

		#endregion

		#region Constantes do módulo PisaPulso

		private const int TEMPO_PULSO = 1000;

		#endregion

		#region Variáveis do módulo PisaPulso

		private int pulsoTime;
		private int posPassagem;
		private bool sensorVisivel;

		#endregion

		#region Variáveis da classe tmrCheca_Tick

		private string buffScannerTemp;
		private int tmrCheca_Tick_lngT;

		#endregion

		#region Variáveis da classe IniciaIndicador

		private double IniciaIndicador_dblTimer;

		#endregion

		#region Variáveis da classe tmrModoDemanda_Tick

		private bool tmrModoDemanda_Tick_blnChamou;

		#endregion

		#region Variáveis da classe MostraNoPainel

		private string MostraNoPainel_strMensagemOld;

		#endregion

		#region Variáveis da classe StatusResposta

		private int StatusResposta_intStatusAceitacao;
		private int StatusResposta_intTm;

		#endregion

		#region Variáveis da classe MudaBase

		/// <summary>
		/// These int and bool fields start at 0 and false and keep their values for the life of the
		/// form.
		/// </summary>
		private int mudabaseEnigma;

		#endregion

		#region Variáveis da classe ConfirmaBase

		private int baseEnigma;
		private int baseTimeOut;

		#endregion

		#region Variáveis da classe StartEnigma

		private bool startEnigma;

		#endregion

		#region Variáveis da classe rand

		private bool rand_blnStart;

		#endregion

		#region Variáveis da classe TmrAuth_Tick

		private int TmrAuth_Tick_intRlsTm;

		#endregion

		#region Variáveis da classe LeEntradas

		private bool LeEntradas_blnForcaEnvio;
		private int LeEntradas_dblTime;
		private int LeEntradas_dblTimeMax;

		#endregion

		#region Variáveis da classe CarregaConfiguracao

		private bool CarregaConfiguracao_blnStart;

		#endregion

		#region Variáveis da classe dcmbPlaca_KeyPress

		private bool dcmbPlaca_KeyPress_blnApagaPlaca;

		#endregion

		#region Variáveis da classe lCmmAutomacao_DadoRecebido

		private string lCmmAutomacao_DadoRecebido_strTemp;

		#endregion

		#region Propriedades do Enigma

		/// <summary>
		/// The first character is the digit zero, not the letter O, and the string ends with
		/// carriage return and line feed, so text compared with it must match all four characters
		/// exactly.
		/// </summary>
		private const string RESPOSTA_OK = "0k\r\n";

		#endregion

		#endregion //Variables

		#region Measurement

		/// <summary>
		/// None of these arrays is created here; each stays null until assigned, and reading an
		/// element before then throws NullReferenceException.
		/// </summary>
		private Label[] lblSobreCarga;
		private Label[] lblSubCarga;
		private Label[] lblOscilando;
		private Label[] lblEstavel;
		private Label[] lblZero;
		private Label[] lblPesoSinal;
		private Label[] lblPeso;
		private Label[] lblPesoBruto;
		private Label[] lblKg;
		private Label[] lblDemo;
		private PictureBox[] pctSinalDisplay;
		private Label[] lblOscilandoOff;
		private Label[] lblEstavelOff;
		private Label[] lblZeroOff;

		/// <summary>
		/// The menu item arrays follow the same rule as the display arrays above: null until arrays
		/// are assigned.
		/// </summary>
		private ToolStripMenuItem[] zerarToolStripMenuItem;
		private ToolStripMenuItem[] tararToolStripMenuItem;

		#endregion

		#region Controles

		#region Controle wTimer

		private int dblTime;

		#endregion

		#endregion

		const int tagIniciadaTimeOut = 30000;
		private bool isProcessandoLeitura;
		private int intXOld_MoverTela;
		private int intYOld_MoverTela;
		private bool w12Manual;
		private double estimativaTol;

		private bool isFimDeDosagem;
		frmRelatorios oFrmRelatorios;
		frmConfiguracao oFrmConfiguracao;
		frmCadastro oFrmCadastro;
		private bool naoImprimirEmpresa;
		private bool naoImprimirTransp;
		private bool solicitouCancelamento;
		private int tipoTara;
		private double taraPadronizada;
		private StatusW12Manual statusW12ManualOld;


		/// <summary>
		/// A method matching ProcessaArquivoDelegate takes no arguments; one matching
		/// processaPlacaOcrDelegate takes a single string. The fields holding them are null until
		/// assigned.
		/// </summary>
		private delegate void ProcessaArquivoDelegate();
		private ProcessaArquivoDelegate subProcessaArquivo;
		private bool isAtivarIluminacaoOcr;
		private bool isConfirmarOcr;

		private delegate void processaPlacaOcrDelegate(string arquivo);

		private processaPlacaOcrDelegate subProcessaPlacaOcr;

		private bool lBlnIncluirNf;
		private bool processoEmAndamento;
		/// <summary>
		/// TimeSpan fields default to TimeSpan.Zero, so until set both times read as 00:00:00 and
		/// are equal.
		/// </summary>
		private TimeSpan HoraLigarIlumOcr;
		private TimeSpan HoraDesligarIlumOcr;
		private bool isPesarPeloCadastro;
		private bool isPesagemUnicaAutomacao;
		private int tiqueteCavaloS;
		private string placaCavaloE;
		private bool isCarretaComPesagemEmAberto;
		private int presencaCancela1Time;
		private int presencaCancela2Time;
		private bool processandoCancela1;
		private bool processandoCancela2;
		private bool aguardarTempoCancela1;
		private bool aguardarTempoCancela2;
		private System.IO.FileSystemWatcher arquivoTextoWatcher;
		private bool isPesagemDeSaidaImediata;
		private int lIntAntena;
		private bool isCancelarTmrMsg;
		private bool isProcessandoEntradaSaida;
		private int digitandoPlacaTm;
		private bool isDigitandoPlaca;
		private int balancasExibidas;
		private double pesoUnitario;

		/// <summary>
		/// DIGITACAO_TIMEOUT is 5000, five times TEMPO_PROGRAMAR_TARA at 1000.
		/// </summary>
		private const int DIGITACAO_TIMEOUT = 5000;
		private const int TEMPO_PROGRAMAR_TARA = 1000;
		private bool isEixoDetectado;
		private int eixosDetectados;
		private bool isRegistrarSaidaEmpresa;
		private bool AchouAguardandoSaidaEmpresa;
		/// <summary>
		/// oBalancaContadora, dosagemPorPerdaDePeso and analiseEstabilidade start as null and need
		/// objects assigned before any member of them is used.
		/// </summary>
		private BalancaContadora oBalancaContadora;
		private bool isPodeZerar;
		private bool isPodeTarar;
		private double pesoErp;
		private int tipoIntegracao;
		private DosagemPorPerdaDePeso dosagemPorPerdaDePeso;
		private bool isMemorizarObs;

		private AnaliseEstabilidade analiseEstabilidade;
		private bool isBtnPesarEnable;
		private bool isCadastroDeTaras;
		private bool isQuantidadeDeTaras;
		private bool podeTransmitirDisplayRemoto;
		private int timeoutPesAuto;
		private bool abriuPeloSensor;
		private bool soLetrasNumeros;
		private bool isAcumulacao;
		private bool pesagemTresEtapas;
		private bool permiteTolConf;
		private bool permiteAutConf;
		private double conferenciaTolKg;
		private bool AchouConferencia;
		private double pesoConferencia;
		private bool naoExigirNfDessaEmp;
		private int unidadeVolumeTotal;
		private int unidadeVolume;
		private int aguardarCount;
		private TipoIo tipoIo;
		/// <summary>
		/// ex5029 is null until a ModbusEX5029 is assigned to it.
		/// </summary>
		private ModbusEX5029 ex5029;

		private const int TEMPO_CONFIRMAR_ERP = 3000;
		/// <summary>
		/// TEMPO_ABRIR_PESAGEM_START (200) is much shorter than TEMPO_ABRIR_PESAGEM (5000); the two
		/// are separate constants with their own values.
		/// </summary>
		private const int TEMPO_ABRIR_PESAGEM = 5000;
		private const int TEMPO_ABRIR_PESAGEM_START = 200;

		/// <summary>
		/// VALOR_NEUTRO is six dashes and VALOR_SOBRECARGA five plus signs, so the two strings
		/// differ in length as well as in content.
		/// </summary>
		private const string VALOR_NEUTRO = "------";
		private const string VALOR_SOBRECARGA = "+++++";
		/// <summary>
		/// Nullable double: null means no value is held, and reading .Value while it is null throws
		/// InvalidOperationException, so HasValue has to be checked first.
		/// </summary>
		private double? pbtInformado;
		#region Métodos

		#region Métodos da classe WTS Session

		//Adicionado 2013-02-19 para nao desconectar a aplicacao na troca de usuario do windows
		[DllImport("user32.dll")]
		static extern bool OpenIcon(IntPtr hwnd);
		/// <summary>
		/// SetForegroundWindow brings the window hwnd to the foreground and OpenIcon restores it
		/// when minimized; both return false on failure.
		/// </summary>
		[DllImport("user32.dll")]
		static extern bool SetForegroundWindow(IntPtr hwnd);

		#endregion

		#region Métodos de transmissão
		/// <summary>
		/// TIMEOUT_TX equals TM_OUT at 10000 but is a separate constant.
		/// </summary>
		const int TIMEOUT_TX = 10000;
		#endregion Métodos de transmissão

		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as non-user code, so Just My
		/// Code steps over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			// Disposing is true when Dispose is called directly and false during finalization,
			// when other managed objects must not be touched; components is disposed only in the
			// first case and only when it exists.
			if (Disposing && components != null)
			{
				components.Dispose();
			}
			// Always runs, whatever the branch above did, so Form.Dispose releases the window
			// handle and the child controls in every case.
			base.Dispose(Disposing);
		}

		#endregion //Métodos
	}
}
