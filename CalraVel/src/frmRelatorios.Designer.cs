using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CalraVel
{
    [DesignerGenerated]
    internal partial class frmRelatorios : Form {
        private IContainer components;
        public ToolTip ToolTip1;
        public TextBox txtObs2;
        public TextBox txtObs3;
        public TextBox txtObs1;
        public Label lblObs2;
        public Label lblObs3;
        public Label lblObs1;
        public ComboBox cmbMes;
        public Button btnHoje;
        public Button btnEsteMes;
        public Button btnOntem;
        public Button btnMesAnt;
        public Label Label2;
        public Label Label6;
        public Label Label9;
        public Label Label7;
        public Label Label10;
        public GroupBox frmPeriodo;
        public Label Label4;
        internal DateTimePicker dtpDataI;
        internal DateTimePicker dtpHoraI;
        internal DateTimePicker dtpDataF;
        internal DateTimePicker dtpHoraF;
        private CheckBox chkSubPesagens;
        private CheckBox checkBox1;
        public TabPage _SSTab1_TabPage2;
        public Button btnJustificar;
        public Button _btnVoltar_2;
        public Button _btnLimpaCampos_2;
        public GroupBox frmeTipoEvento;
        public RadioButton optBalanca;
        public RadioButton optTransito;
        public RadioButton optAlteracoes;
        public RadioButton optTodosE;
        public TextBox _txtCodUsuario_1;
        public ComboBox cmbJustificativas;
        public Button _btnLimpaUsuario_1;
        public Button _btnRelatorio_2;
        public ComboBox _dcmbUsuario_1;
        public Label lblCodUsuario;
        public Label Label16;
        public Button _btnExcluir_2;
        public TabPage _SSTab1_TabPage1;
        internal CheckBox chkTotalEmToneladaT;
        public Button _btnVoltar_1;
        public Button _btnLimpaCampos_1;
        public GroupBox Frame5;
        internal GroupBox GroupBox5;
        public ComboBox cmbGrupo2;
        public TextBox txtCod2;
        public TextBox txtCod1;
        public GroupBox Frame7;
        public RadioButton OptSetor2;
        public RadioButton optTodosCad;
        public RadioButton optTransportadora2;
        public RadioButton optEmpresa2;
        public RadioButton optProduto2;
        public GroupBox Frame6;
        public RadioButton OptSetor1;
        public RadioButton optProduto1;
        public RadioButton optEmpresa1;
        public RadioButton optTransportadora1;
        public Button btnLimpaNome1;
        public Button btnLimpaNome2;
        public ComboBox dcmbNome1;
        public ComboBox dcmbNome2;
        public Label Label11;
        public Label lblNome2;
        public Label lblNome1;
        public Label Label18;

        public GroupBox GroupBox4;
        public TextBox txtPedidoT;
        public Label Label3;
        public TextBox txtIdentificacaoT;
        public TextBox txtCarretaT;
        public TextBox txtPlacaT;
        public TextBox txtNFiscalT;
        public Label Label5;
        public Label Label12;
        public Label Label13;
        public Label label8;
        public GroupBox Frame14;
        public RadioButton optTodosTRT;
        public RadioButton optClienteT;
        public RadioButton optFornecedorT;
        public GroupBox Frame10;
        public RadioButton _optPesoInfStatus_5;
        public RadioButton _optPesoInfStatus_7;
        public RadioButton _optPesoInfStatus_8;
        public RadioButton _optPesoInfStatus_6;
        public RadioButton _optPesoInfStatus_9;
        public GroupBox Frame4;
        public RadioButton optCargaDescarga;
        public RadioButton optDescarga;
        public RadioButton optCarga;
        public TextBox _txtCod2_1;
        public Button _btnRelatorio_1;
        public TabPage _SSTab1_TabPage0;
        private GroupBox groupBox6;
        internal ComboBox cmbTipoRelatorio;
        internal CheckBox chkTotalEmToneladaM;
        public GroupBox fraMovimento;
        public ComboBox cmbTipoDeMovimento;
        public Button _btnRelatorio_0;
        public Button _btnExcluir_0;
        public Button _btnLimpaCampos_0;
        public Button _btnVoltar_0;
        public GroupBox Frame8;
        public RadioButton optCD;
        public RadioButton optC;
        public RadioButton OptD;
        public GroupBox Frame9;
        public RadioButton _optPesoInfStatus_4;
        public RadioButton _optPesoInfStatus_1;
        public RadioButton _optPesoInfStatus_3;
        public RadioButton _optPesoInfStatus_2;
        public RadioButton _optPesoInfStatus_0;
        public GroupBox Frame11;
        public Button _btnLimpaUsuario_0;
        public Button btnLimpaProduto;
        public Button btnLimpaEmpresa;
        public Button btnLimpaTransportadora;
        public TextBox _txtCodUsuario_0;
        public TextBox txtCodProduto;
        public TextBox txtCodEmpresa;
        public TextBox txtCodTransportadora;
        public TextBox txtCodSetor;
        public Button btnLimpaSetor;
        public ComboBox dcmbTransportadora;
        public ComboBox dcmbEmpresa;
        public ComboBox dcmbProduto;
        public ComboBox _dcmbUsuario_0;
        public ComboBox dcmbSetor;
        public Label lblEmpresa;
        public Label lblProduto;
        public Label Label1;
        public Label lblTransportadora;
        public Label lblSetor;
        public GroupBox Frame12;
        public RadioButton _optModo_2;
        public RadioButton _optModo_1;
        public RadioButton _optModo_0;
        public Button btnExcell;
        public ProgressBar pBar;
        public GroupBox Frame13;
        public RadioButton optTodosTR;
        public RadioButton optCliente;
        public RadioButton optFornecedor;
        public Button btnTiquete;
        public Button btnConfigRel;
        public GroupBox Frame3;
        public TextBox txtPedido;
        public TextBox txtIdentificacao;
        public TextBox txtTiquete;
        public TextBox txtCarreta;
        public TextBox txtPlaca;
        public TextBox txtNFiscal;
        public Label lblPedido;
        public Label Label22;
        public Label Label21;
        public Label lblCarreta;
        public Label lblPlaca;
        public Label lblNFiscal;
        private bool lBlnSelectionChange;
        private clsBanco.clsBanco lRs1;
        private clsBanco.clsBanco lRs2;
        private const string L_MODULO = "frmRelatorios";
        private string Hora1;
        private string Hora2;
        private string Data1;
        private string Data2;
        private string querySql;
        public TabControl SSTab1;
        private string Resposta;
        private string lStrModo;
        private string lStrRestricao;
        private bool lBlnJaIniciou;
        private AuxiliarCombo.AuxiliarEvento lBlnEvento;
        private clsBanco.clsBanco rsGrupo;
        private const string PESOINF_T = "pesoinft";
        private string[] PesoInfStatus = new string[2];
        private string[] Campo = new string[31];
        private string[] Justificativas = new string[11];
        private TextBox[] txtCodUsuario = new TextBox[3];
        private ComboBox[] dcmbUsuario = new ComboBox[3];
        private Button[] btnExcluir = new Button[3];

        [DebuggerNonUserCode()]
        public frmRelatorios(Icon icon)
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
            this.Icon = icon;

        }

        // Descartar substituições de formulário para limpar a lista de componentes.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(Disposing);
        }
    }
}
