/*
 * Declares the state of a Windows Forms settings window: one field per control, many of them in
 * pairs suffixed 1 and 2, plus private fields for helper forms, a mail sender, lists and two-slot
 * arrays. The control fields have no initializer, so they hold null until assigned, and the
 * constructor's only step is InitializeComponent, which must run before any of them is used.
 * Fields that do have initializers, such as the frmConfigOp and SendMail instances, run before the
 * constructor body, so those objects exist from the moment the form is created. Dispose releases
 * the components container only on the managed cleanup path and then always hands off to the base
 * Form.
 */
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using CalraVel.Modelo;
using CalraVel.Tela.Configuracao;

namespace CalraVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmConfiguracao : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container released by the Dispose override below; it has no initializer and can stay
        /// null, which is why Dispose tests it before calling it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        /// <summary>
        /// Because frmConfiguracao itself is internal, public fields like this one are reachable
        /// only from code in the same assembly, the same reach as the internal fields further down.
        /// </summary>
        public WTButtonNet.WTButtonNet btnArmazenamento;
        public System.Windows.Forms.Button btnConfigFatoresDePerda;
        public System.Windows.Forms.Button btnConfigEstoque;
        public System.Windows.Forms.CheckBox chkPlacaLivre;
        public System.Windows.Forms.CheckBox chkObrigaSaida;
        public System.Windows.Forms.CheckBox chkObrigaEntrada;
        public System.Windows.Forms.CheckBox chkNfMultipla;
        public System.Windows.Forms.CheckBox chkTransacao;
        public System.Windows.Forms.RadioButton optFatorDePerdaEmQuilos;
        public System.Windows.Forms.RadioButton optFatorDePerdaEmPorcentagem;
        public System.Windows.Forms.GroupBox Frame13;
        public System.Windows.Forms.GroupBox Frame2;
        public System.Windows.Forms.GroupBox Frame8;
        /// <summary>
        /// SSTab1, declared near the end of this list, is the form's TabControl, and the
        /// _SSTab1_TabPage fields are TabPage objects whose names carry that control's name.
        /// </summary>
        public System.Windows.Forms.TabPage _SSTab1_TabPage0;
        public System.Windows.Forms.CheckBox chkImpPre;
        public System.Windows.Forms.CheckBox chkImpEntrada;
        public System.Windows.Forms.CheckBox chkImpSaida;
        public System.Windows.Forms.CheckBox chkImpSimples;
        public System.Windows.Forms.CheckBox chkImpConferencia;
        public System.Windows.Forms.GroupBox Frame5;
        public System.Windows.Forms.Button btnTiqueResiduo;
        public System.Windows.Forms.Button btnTiquePre;
        public System.Windows.Forms.Button btnTiqueUnica;
        public System.Windows.Forms.Button btnTiqueSaida;
        public System.Windows.Forms.Button btnTiqueEntrada;
        public System.Windows.Forms.GroupBox Frame4;
        public System.Windows.Forms.GroupBox Frame3;
        public System.Windows.Forms.TabPage _SSTab1_TabPage1;
        public System.Windows.Forms.TextBox txtPortaTcpPesagemRemota;
        public System.Windows.Forms.CheckBox chkPesagemRemota;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.GroupBox Frame9;
        public System.Windows.Forms.CheckBox chkPesagemDeSilo;
        public System.Windows.Forms.GroupBox Frame20;
        /// <summary>
        /// Five combo boxes named after serial line settings (stop bits, port, data bits, baud
        /// rate, parity) for the set suffixed 2; the same five with suffix 1 follow further down,
        /// and System.IO.Ports is imported alongside them.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbStopBits2;
        public System.Windows.Forms.ComboBox cmbPorta2;
        public System.Windows.Forms.ComboBox cmbDataBits2;
        public System.Windows.Forms.ComboBox cmbBaudRate2;
        public System.Windows.Forms.ComboBox cmbParity2;
        public System.Windows.Forms.Label Label32;
        public System.Windows.Forms.Label lblPorta2;
        public System.Windows.Forms.Label lblParity2;
        public System.Windows.Forms.Label lblDataBits2;
        public System.Windows.Forms.Label lblBaudRate2;
        public System.Windows.Forms.GroupBox fraSerial2;
        public System.Windows.Forms.CheckBox chkBal2;
        public System.Windows.Forms.TextBox txtBal2;
        public System.Windows.Forms.RadioButton optTcp2;
        public System.Windows.Forms.TextBox txtPortaTcp2;
        public System.Windows.Forms.TextBox txtIp2;
        public System.Windows.Forms.Label Label28;
        public System.Windows.Forms.Label Label24;
        public System.Windows.Forms.GroupBox fraTcp2;
        public System.Windows.Forms.RadioButton optSerial2;
        public System.Windows.Forms.Label lblIndicador2;
        public System.Windows.Forms.Label lblBal2;
        public System.Windows.Forms.GroupBox Frame12;
        public System.Windows.Forms.ComboBox cmbStopBits1;
        public System.Windows.Forms.ComboBox cmbPorta1;
        public System.Windows.Forms.ComboBox cmbDataBits1;
        public System.Windows.Forms.ComboBox cmbBaudRate1;
        public System.Windows.Forms.ComboBox cmbParity1;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label Label11;
        public System.Windows.Forms.Label Label12;
        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.GroupBox fraSerial1;
        public System.Windows.Forms.TextBox txtBal1;
        public System.Windows.Forms.RadioButton optTcp1;
        public System.Windows.Forms.TextBox txtIp1;
        public System.Windows.Forms.TextBox txtPortaTcp1;
        public System.Windows.Forms.Label Label26;
        public System.Windows.Forms.Label Label23;
        public System.Windows.Forms.GroupBox fraTcp1;
        public System.Windows.Forms.RadioButton optSerial1;
        public System.Windows.Forms.Label Label16;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.GroupBox fraBal2;
        public System.Windows.Forms.GroupBox frmSerial;
        public System.Windows.Forms.CheckBox chkAtivarDisplay1;
        public System.Windows.Forms.GroupBox Frame16;
        public System.Windows.Forms.CheckBox chkRegistroAuto1;
        public System.Windows.Forms.CheckBox chkAtivarScanner1;
        public System.Windows.Forms.GroupBox Frame15;
        public System.Windows.Forms.Button btnCamera;
        public System.Windows.Forms.Button btnAutomacao;
        public System.Windows.Forms.GroupBox Frame1;
        public System.Windows.Forms.Button btnConfigPesagem;
        public System.Windows.Forms.GroupBox Frame10;
        public System.Windows.Forms.TabPage _SSTab1_TabPage2;
        public System.Windows.Forms.CheckBox chkTransito;
        public System.Windows.Forms.CheckBox chkBalancaObr;
        public System.Windows.Forms.CheckBox chkBalanca;
        public System.Windows.Forms.CheckBox chkAlteracoesObr;
        public System.Windows.Forms.CheckBox chkAlteracoes;
        public System.Windows.Forms.CheckBox chkMostraEventos;
        public System.Windows.Forms.CheckBox chkObrigaEventos;
        public System.Windows.Forms.GroupBox Frame6;
        public System.Windows.Forms.TabPage _SSTab1_TabPage3;
        public System.Windows.Forms.CheckBox chkExibeLogin;
        public System.Windows.Forms.CheckBox chkIniciar;
        public System.Windows.Forms.CheckBox chkExibeLoginAposPesagem;
        public System.Windows.Forms.TabPage _SSTab1_TabPage4;
        public System.Windows.Forms.Button btnTestar;
        public System.Windows.Forms.CheckBox chkEnableSsl;
        public System.Windows.Forms.TextBox txtPortaSmtp;
        public System.Windows.Forms.TextBox txtMailSenha;
        public System.Windows.Forms.TextBox txtMailUsuario;
        public System.Windows.Forms.TextBox txtMailSmtp;
        public System.Windows.Forms.Button btmEresiduo;
        public System.Windows.Forms.Button btnEp;
        public System.Windows.Forms.Button btnEu;
        public System.Windows.Forms.Button btnEs;
        public System.Windows.Forms.Button btnEe;
        public System.Windows.Forms.GroupBox Frame18;
        public System.Windows.Forms.Label Label25;
        public System.Windows.Forms.Label Label27;
        public System.Windows.Forms.Label Label29;
        public System.Windows.Forms.Label Label31;
        public System.Windows.Forms.GroupBox Frame17;
        public System.Windows.Forms.Timer tmrEmailEvento;
        public System.Windows.Forms.CheckBox chkMandaEmail;
        public System.Windows.Forms.ComboBox cmbStatusPesoInf;
        public System.Windows.Forms.CheckBox chkEmailForaTol;
        public System.Windows.Forms.TextBox txtEmailForaTol;
        public System.Windows.Forms.Label Label34;
        public System.Windows.Forms.Label Label33;
        public System.Windows.Forms.GroupBox Frame14;
        public System.Windows.Forms.GroupBox Frame19;
        public System.Windows.Forms.TabPage _SSTab1_TabPage5;
        public System.Windows.Forms.TabControl SSTab1;
        public System.Windows.Forms.ImageList imgSalvar;
        public System.Windows.Forms.ImageList imgPadrao;
        public System.Windows.Forms.ImageList imgBkp;
        public System.Windows.Forms.ImageList imgExpAuto;
        public System.Windows.Forms.ImageList imgArmazenamento;
        public System.Windows.Forms.ImageList imgVoltar;
        public WTButtonNet.WTButtonNet btnVoltar;
        public WTButtonNet.WTButtonNet btnSalvar;
        public WTButtonNet.WTButtonNet btnPadrao;
        public WTButtonNet.WTButtonNet btnBkp;
        public WTButtonNet.WTButtonNet btnExpAuto;
        public System.Windows.Forms.DataGridView dgrdCamposOpcionais;
        public System.Windows.Forms.CheckBox chkNfPermitirEdicao;
        /// <summary>
        /// From here the access levels are mixed: internal and public behave the same in this
        /// internal class, while private controls such as btnIndicador1 can only be reached from
        /// inside frmConfiguracao.
        /// </summary>
        internal System.Windows.Forms.GroupBox grpIdioma;
        internal System.Windows.Forms.ComboBox cmbIdioma;
        internal System.Windows.Forms.GroupBox GroupBox8;
        internal System.Windows.Forms.GroupBox grpUnidadeDeMedida;
        internal System.Windows.Forms.TextBox txtUnidadePeso;
        internal System.Windows.Forms.Label lblUnidadePesoTit;
        internal System.Windows.Forms.Label lblMetragemTit;
        internal System.Windows.Forms.TextBox txtUnidadePesoMetragem;
        internal System.Windows.Forms.Label lblEspessuraLarguraTit;
        internal System.Windows.Forms.TextBox txtUnidadeEspessuraLargura;
        internal System.Windows.Forms.Label lblDensidadeTit;
        internal System.Windows.Forms.TextBox txtUnidadePesoDensidade;
        internal System.Windows.Forms.Label lblDensidade;
        internal System.Windows.Forms.Label Label39;
        internal System.Windows.Forms.TextBox txtUnidadeCompMetragem;
        internal System.Windows.Forms.Label Label38;
        internal System.Windows.Forms.TextBox txtUnidadeVolDensidade;
        internal System.Windows.Forms.Label lblMetragem;
        internal System.Windows.Forms.Label lblAvisoUnidade;
        internal System.Windows.Forms.GroupBox grpVazamento;
        public System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.TextBox txtVariacao;
        public System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox txtComando;
        public System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.CheckBox chkVazamento;
        internal System.Windows.Forms.Button btnVoltar2;
        public System.Windows.Forms.CheckBox chkIncluirNf;
        public System.Windows.Forms.Button btnOcr;
        /// <summary>
        /// This pair has two members, the same count as the two slots in the btnIndicador array
        /// declared below.
        /// </summary>
        private System.Windows.Forms.Button btnIndicador1;
        private System.Windows.Forms.Button btnIndicador2;
        public System.Windows.Forms.CheckBox chkExibirSomaBalancas;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtCabecalho1;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtCabecalho4;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtCabecalho3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtCabecalho2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox pctLogo;
        private System.Windows.Forms.TextBox txtCabecalho;
        private System.Windows.Forms.Button btnEscolherLogo;
        private System.Windows.Forms.Button btnSemLogotipo;
        private System.Windows.Forms.Label label47;
        public System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnConfigDisplay2;
        public System.Windows.Forms.CheckBox chkAtivarDisplay2;
        private System.Windows.Forms.Button btnConfigDisplay1;
        public System.Windows.Forms.ComboBox cmbDisplayBal2;
        public System.Windows.Forms.ComboBox cmbDisplayBal1;
        private System.Windows.Forms.GroupBox groupBox10;
        public System.Windows.Forms.CheckBox chkSoLetrasNumeros;
        private System.Windows.Forms.GroupBox groupBox11;
        public System.Windows.Forms.CheckBox chkNfSoViaScanner;
        public System.Windows.Forms.CheckBox chkEmpComNfNaoObrigatoria;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.CheckBox chkImpPre2;
        public System.Windows.Forms.CheckBox chkImpEntrada2;
        public System.Windows.Forms.CheckBox chkImpSaida2;
        public System.Windows.Forms.CheckBox chkImpSimples2;
        public System.Windows.Forms.CheckBox chkImpConferencia2;
        /// <summary>
        /// imp2 and imp1 share the SelecionarImpressora type; the using directive for
        /// CalraVel.Tela.Configuracao already imports it, so the partial qualification here is not
        /// required.
        /// </summary>
        private Tela.Configuracao.SelecionarImpressora imp2;
        private Tela.Configuracao.SelecionarImpressora imp1;
        internal System.Windows.Forms.ComboBox cmbUnidadeVolume;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnConfigScanner1;
        public System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnConfigScanner2;
        public System.Windows.Forms.CheckBox chkRegistroAuto2;
        public System.Windows.Forms.CheckBox chkAtivarScanner2;
        public System.Windows.Forms.Button btnTiqueConferencia;
        public System.Windows.Forms.Button btnConfigurarTara;
        public System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.TextBox txtPortaTcpPesagemRemota2;
        public System.Windows.Forms.CheckBox chkPesagemRemota2;
        public System.Windows.Forms.Label label4;

        /// <summary>
        /// Explicitly set to null, which is also the default for a reference field, so code must
        /// assign it before calling anything on it.
        /// </summary>
        private ConfigTabHelper oTabHelper = null;
        private bool IniciouAgora;
        /// <summary>
        /// No initializer, so this stays null until something assigns it, unlike oFrmConfigOp on
        /// the next line.
        /// </summary>
        private frmConfigPesagens oFrmConfigPesagens;
        /// <summary>
        /// Field initializers run before the base Form constructor and before InitializeComponent,
        /// so this frmConfigOp instance is created with every frmConfiguracao and lives as long as
        /// the form, whether or not it is ever shown.
        /// </summary>
        private frmConfigOp oFrmConfigOp = new frmConfigOp();
        /// <summary>
        /// Created at the same point as oFrmConfigOp, so every instance of this form carries its
        /// own SendMail object from construction onward.
        /// </summary>
        private SendMail oEmail = new SendMail();
        private ListaDeCamposOpcionais oCamposOpcionais;
        private ListaOrganizadorDeIndices listaTipoDePesagem;

        /// <summary>
        /// Two slots whose starting values are the default for DadosFormato (null if it is a
        /// class); the length of two matches the pairs of controls suffixed 1 and 2.
        /// </summary>
        private CalraVel.Modelo.DadosFormato[] indicadorSelecionado = new CalraVel.Modelo.DadosFormato[2];
        private ListaOrganizadorDeIndices listaFormatoDeTransmissao;


        /// <summary>
        /// Starts false like every bool field here; nothing in this declaration sets it otherwise.
        /// </summary>
        private bool lBlnEvento;
        private Button[] btnIndicador = new Button[2];

        /// <summary>
        /// False until assigned, so a freshly constructed form starts outside any simulation mode
        /// that this flag controls.
        /// </summary>
        private bool isSimulacao;

        /// <summary>
        /// Compile-time constant, the same for every instance, and not changeable at run time.
        /// </summary>
        private const string L_MODULO = "frmconfiguração";
        /// <summary>
        /// displayRemoto and scanner each hold two entries, matching the pairs
        /// chkAtivarDisplay1/chkAtivarDisplay2 and chkAtivarScanner1/chkAtivarScanner2.
        /// </summary>
        private CalraVel.Modelo.DadosComunicacao[] displayRemoto = new CalraVel.Modelo.DadosComunicacao[2];
        private CalraVel.Modelo.DadosComunicacao[] scanner = new CalraVel.Modelo.DadosComunicacao[2];

        /// <summary>
        /// Instance field rather than a local, so whatever it holds survives between calls for the
        /// life of the form; it starts null.
        /// </summary>
        string btnTestar_Click_strEmailPara;
        /// <summary>
        /// Two bytes, both 0 at creation, each limited to the range 0 to 255 by its type.
        /// </summary>
        byte[] PortaCom = new byte[2];
        /// <summary>
        /// Built once per form by plain concatenation with no separator added: a PastaLogo of
        /// "Logos\\" gives "Logos\\report_header.rel", while "Logos" would give
        /// "Logosreport_header.rel", so PastaLogo must end with a separator; later changes to
        /// PastaLogo do not update this value.
        /// </summary>
        private string imagemRelatorioPath = modDeclara.PastaLogo + "report_header.rel";

        /// <summary>
        /// A short that starts at 0 when the form is created.
        /// </summary>
        private short SSTab1_SelectionChangeCommitted_PreviousTab;
        /// <summary>
        /// baudRates and portas start null, so enumerating either one before it has been assigned
        /// throws NullReferenceException.
        /// </summary>
        private string[] baudRates;
        private string[] portas;
        /// <summary>
        /// tipoTara starts at 0 and taraPadronizada at 0.0 until assigned.
        /// </summary>
        private int tipoTara;
        private double taraPadronizada;

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this constructor and the Dispose
        /// override when only user code is being debugged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public frmConfiguracao() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            // Disposing is true when Dispose() is called directly and false when called from the
            // finalizer; on the finalizer path other managed objects may already be finalized, so
            // components is touched only on the true path.
            if (Disposing)
            {
                // Guards against a form whose container was never created, where calling Dispose
                // on null would throw.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both paths so the base Form still releases its own window handle and
            // resources; leaving it out would keep them alive after this override returns.
            base.Dispose(Disposing);
        }
    }
}
