using System;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO.Ports;
using WTButtonNet;
using System.Security.Policy;

namespace CalraVel
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class FrmPrincipal
        : System.Windows.Forms.Form
    {
		[DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtTaraSaida = new System.Windows.Forms.TextBox();
            this.txtTaraS = new System.Windows.Forms.TextBox();
            this.txtTara = new System.Windows.Forms.TextBox();
            this.txtMotorista = new System.Windows.Forms.TextBox();
            this.txtCarreta = new System.Windows.Forms.TextBox();
            this.txtTaraE = new System.Windows.Forms.TextBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.txtCodTransportadora = new System.Windows.Forms.TextBox();
            this.btnIniciarBatelada = new System.Windows.Forms.Button();
            this.btnIncluirNf = new System.Windows.Forms.Button();
            this.txtQuantidade = new System.Windows.Forms.TextBox();
            this.txtValidade = new System.Windows.Forms.TextBox();
            this.txtPesoInf = new System.Windows.Forms.TextBox();
            this.txtNFiscal = new System.Windows.Forms.TextBox();
            this.pctTemp = new System.Windows.Forms.PictureBox();
            this.pctPanel = new System.Windows.Forms.Panel();
            this.pctAutomacao = new System.Windows.Forms.Panel();
            this.lblEmProcesso = new System.Windows.Forms.Label();
            this.imgS1EVD = new System.Windows.Forms.PictureBox();
            this.imgPC2 = new System.Windows.Forms.PictureBox();
            this.imgS2SVM = new System.Windows.Forms.PictureBox();
            this.imgPC1 = new System.Windows.Forms.PictureBox();
            this.imgS1SVM = new System.Windows.Forms.PictureBox();
            this.imgS1SVD = new System.Windows.Forms.PictureBox();
            this.imgS2SVD = new System.Windows.Forms.PictureBox();
            this.lblChkCancela1 = new System.Windows.Forms.Label();
            this.imgS1EVM = new System.Windows.Forms.PictureBox();
            this.lblChkCancela2 = new System.Windows.Forms.Label();
            this.imgS2EVM = new System.Windows.Forms.PictureBox();
            this.chkCancela2 = new System.Windows.Forms.CheckBox();
            this.imgS2EVD = new System.Windows.Forms.PictureBox();
            this.chkCancela1 = new System.Windows.Forms.CheckBox();
            this.imgC1F = new System.Windows.Forms.PictureBox();
            this.imgCf2 = new System.Windows.Forms.PictureBox();
            this.imgC2F = new System.Windows.Forms.PictureBox();
            this.imgCf1 = new System.Windows.Forms.PictureBox();
            this.imgC1A = new System.Windows.Forms.PictureBox();
            this.imgS1 = new System.Windows.Forms.PictureBox();
            this.imgC2A = new System.Windows.Forms.PictureBox();
            this.imgS2 = new System.Windows.Forms.PictureBox();
            this.imgCaminha1 = new System.Windows.Forms.PictureBox();
            this.imgPlataforma = new System.Windows.Forms.PictureBox();
            this.imgCaminha0 = new System.Windows.Forms.PictureBox();
            this.txtDensidade = new System.Windows.Forms.TextBox();
            this.lblDensidade = new System.Windows.Forms.Label();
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
            this.btnPesar = new WTButtonNet.WTButtonNet();
            this.fraResult = new System.Windows.Forms.GroupBox();
            this.grpTotalM3 = new System.Windows.Forms.GroupBox();
            this.lblTotalM3 = new System.Windows.Forms.Label();
            this.lblValorFinal = new System.Windows.Forms.Label();
            this.grpTotalLiq = new System.Windows.Forms.GroupBox();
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
            this.chkPesagemUnica = new System.Windows.Forms.CheckBox();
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
            this.txtCodProduto = new System.Windows.Forms.TextBox();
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
            this.btnCancelar = new WTButtonNet.WTButtonNet();
            this.btnCorrige = new WTButtonNet.WTButtonNet();
            this.btnCadastro = new WTButtonNet.WTButtonNet();
            this.btnTiquete = new WTButtonNet.WTButtonNet();
            this.lblCodAcesso = new System.Windows.Forms.Label();
            this.lblVersao = new System.Windows.Forms.Label();
            this.imgRodape = new System.Windows.Forms.PictureBox();
            this.lblTiquete = new System.Windows.Forms.Label();
            this.grpBal0 = new System.Windows.Forms.GroupBox();
            this.btnImprimirAcumulado = new System.Windows.Forms.Button();
            this.btnLimparAcumulado = new System.Windows.Forms.Button();
            this.btnSimularErp = new System.Windows.Forms.Button();
            this.btnTarar = new System.Windows.Forms.Button();
            this.chkExibirSomaBal = new System.Windows.Forms.CheckBox();
            this.btnZerar = new System.Windows.Forms.Button();
            this.pctBal0 = new System.Windows.Forms.Panel();
            this.menuBalDisplay0 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tararToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
            this.zerarToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPesoAcumulado = new System.Windows.Forms.Label();
            this.lblPesoBruto0 = new System.Windows.Forms.Label();
            this.lblEixos = new System.Windows.Forms.Label();
            this.lblSobreCarga0 = new System.Windows.Forms.Label();
            this.lblSubCarga0 = new System.Windows.Forms.Label();
            this.lblDemo0 = new System.Windows.Forms.Label();
            this.lblZero0 = new System.Windows.Forms.Label();
            this.lblEstavel0 = new System.Windows.Forms.Label();
            this.lblKg0 = new System.Windows.Forms.Label();
            this.lblPeso0 = new System.Windows.Forms.Label();
            this.lblZeroOff0 = new System.Windows.Forms.Label();
            this.lblEstavelOff0 = new System.Windows.Forms.Label();
            this.lblOscilando0 = new System.Windows.Forms.Label();
            this.lblPesoSinal0 = new System.Windows.Forms.Label();
            this.lblOscilandoOff0 = new System.Windows.Forms.Label();
            this.grpContadora = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblTaraContadora = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblPesoUnitario = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblNumeroDePecas = new System.Windows.Forms.Label();
            this.grpBal1 = new System.Windows.Forms.GroupBox();
            this.pctBal1 = new System.Windows.Forms.Panel();
            this.menuBalDisplay1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tararToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zerarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPesoBruto1 = new System.Windows.Forms.Label();
            this.lblDemo1 = new System.Windows.Forms.Label();
            this.lblSobreCarga1 = new System.Windows.Forms.Label();
            this.lblSubCarga1 = new System.Windows.Forms.Label();
            this.lblZero1 = new System.Windows.Forms.Label();
            this.lblEstavel1 = new System.Windows.Forms.Label();
            this.lblKg1 = new System.Windows.Forms.Label();
            this.lblPeso1 = new System.Windows.Forms.Label();
            this.lblZeroOff1 = new System.Windows.Forms.Label();
            this.lblEstavelOff1 = new System.Windows.Forms.Label();
            this.lblOscilando1 = new System.Windows.Forms.Label();
            this.lblPesoSinal1 = new System.Windows.Forms.Label();
            this.lblOscilandoOff1 = new System.Windows.Forms.Label();
            this.pctTopo = new System.Windows.Forms.Panel();
            this.btnMinimizar = new WTButtonNet.WTButtonNet();
            this.btnFechar = new WTButtonNet.WTButtonNet();
            this.tmrLogin = new System.Windows.Forms.Timer(this.components);
            this.tmrFecha = new System.Windows.Forms.Timer(this.components);
            this.tmrServer = new System.Windows.Forms.Timer(this.components);
            this.tmrChamaPlaca = new System.Windows.Forms.Timer(this.components);
            this.tmrFecharSistema = new System.Windows.Forms.Timer(this.components);
            this.tmrChamaEventos = new System.Windows.Forms.Timer(this.components);
            this.tmrDesabilitaPlaca = new System.Windows.Forms.Timer(this.components);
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
            this.grpW12 = new System.Windows.Forms.GroupBox();
            this.lblSinalDisplay4 = new System.Windows.Forms.Label();
            this.lblSinalDisplay3 = new System.Windows.Forms.Label();
            this.lblSinalDisplay2 = new System.Windows.Forms.Label();
            this.lblSinalDisplay1 = new System.Windows.Forms.Label();
            this.lblSinalDisplay0 = new System.Windows.Forms.Label();
            this.pctSinalDisplay4 = new System.Windows.Forms.PictureBox();
            this.pctSinalDisplay3 = new System.Windows.Forms.PictureBox();
            this.pctSinalDisplay2 = new System.Windows.Forms.PictureBox();
            this.pctSinalDisplay1 = new System.Windows.Forms.PictureBox();
            this.pctSinalDisplay0 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pctTemp)).BeginInit();
            this.pctPanel.SuspendLayout();
            this.pctAutomacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgS1EVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS2SVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS1SVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS1SVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS2SVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS1EVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS2EVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS2EVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgC1F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCf2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgC2F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCf1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgC1A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgC2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCaminha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPlataforma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCaminha0)).BeginInit();
            this.frmComplemento.SuspendLayout();
            this.fraResult.SuspendLayout();
            this.grpTotalM3.SuspendLayout();
            this.grpTotalLiq.SuspendLayout();
            this.frmVeiculo.SuspendLayout();
            this.Picture1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pctPesagem_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pctPesagem_1)).BeginInit();
            this.frmTransacao.SuspendLayout();
            this.frmSetor.SuspendLayout();
            this.frmProduto.SuspendLayout();
            this.frmEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRodape)).BeginInit();
            this.grpBal0.SuspendLayout();
            this.pctBal0.SuspendLayout();
            this.menuBalDisplay0.SuspendLayout();
            this.grpContadora.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpBal1.SuspendLayout();
            this.pctBal1.SuspendLayout();
            this.menuBalDisplay1.SuspendLayout();
            this.pctTopo.SuspendLayout();
            this.grpW12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay0)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTaraSaida
            // 
            this.txtTaraSaida.AcceptsReturn = true;
            this.txtTaraSaida.BackColor = System.Drawing.SystemColors.Window;
            this.txtTaraSaida.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTaraSaida, "txtTaraSaida");
            this.txtTaraSaida.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTaraSaida.Name = "txtTaraSaida";
            this.txtTaraSaida.Tag = "1";
            this.ToolTip1.SetToolTip(this.txtTaraSaida, resources.GetString("txtTaraSaida.ToolTip"));
            this.txtTaraSaida.Click += new System.EventHandler(this.txtTaraSaida_Click);
            this.txtTaraSaida.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTaraSaida_KeyPress);
            // 
            // txtTaraS
            // 
            this.txtTaraS.AcceptsReturn = true;
            this.txtTaraS.BackColor = System.Drawing.SystemColors.Window;
            this.txtTaraS.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTaraS, "txtTaraS");
            this.txtTaraS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTaraS.Name = "txtTaraS";
            this.txtTaraS.Tag = "1";
            this.ToolTip1.SetToolTip(this.txtTaraS, resources.GetString("txtTaraS.ToolTip"));
            this.txtTaraS.Click += new System.EventHandler(this.txtTaraE_S_Click);
            this.txtTaraS.TextChanged += new System.EventHandler(this.TxtTaraS_TextChanged);
            this.txtTaraS.DoubleClick += new System.EventHandler(this.txtTaraS_DoubleClick);
            this.txtTaraS.Enter += new System.EventHandler(this.TxtTaraS_Enter);
            this.txtTaraS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTaraE_S_KeyPress);
            // 
            // txtTara
            // 
            this.txtTara.AcceptsReturn = true;
            this.txtTara.BackColor = System.Drawing.SystemColors.Window;
            this.txtTara.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTara, "txtTara");
            this.txtTara.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTara.Name = "txtTara";
            this.txtTara.Tag = "0";
            this.ToolTip1.SetToolTip(this.txtTara, resources.GetString("txtTara.ToolTip"));
            this.txtTara.Click += new System.EventHandler(this.txtTara_Click);
            this.txtTara.TextChanged += new System.EventHandler(this.TxtTara_TextChanged);
            this.txtTara.Enter += new System.EventHandler(this.TxtTara_Enter);
            this.txtTara.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTara_KeyPress);
            this.txtTara.Leave += new System.EventHandler(this.txtTara_Leave);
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
            this.txtMotorista.Enter += new System.EventHandler(this.TxtMotorista_Enter);
            this.txtMotorista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMotorista_KeyPress);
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
            this.txtCarreta.TextChanged += new System.EventHandler(this.TxtCarreta_TextChanged);
            this.txtCarreta.Enter += new System.EventHandler(this.txtCarreta_Enter);
            this.txtCarreta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCarreta_KeyPress);
            // 
            // txtTaraE
            // 
            this.txtTaraE.AcceptsReturn = true;
            this.txtTaraE.BackColor = System.Drawing.SystemColors.Window;
            this.txtTaraE.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTaraE, "txtTaraE");
            this.txtTaraE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTaraE.Name = "txtTaraE";
            this.txtTaraE.Tag = "0";
            this.ToolTip1.SetToolTip(this.txtTaraE, resources.GetString("txtTaraE.ToolTip"));
            this.txtTaraE.Click += new System.EventHandler(this.txtTaraE_S_Click);
            this.txtTaraE.TextChanged += new System.EventHandler(this.TxtTaraE_TextChanged);
            this.txtTaraE.Enter += new System.EventHandler(this.TxtTaraE_Enter);
            this.txtTaraE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTaraE_S_KeyPress);
            // 
            // lblUsuario
            // 
            this.lblUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsuario.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblUsuario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.lblUsuario, "lblUsuario");
            this.lblUsuario.Name = "lblUsuario";
            this.ToolTip1.SetToolTip(this.lblUsuario, resources.GetString("lblUsuario.ToolTip"));
            // 
            // txtCodTransportadora
            // 
            this.txtCodTransportadora.AcceptsReturn = true;
            this.txtCodTransportadora.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodTransportadora.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtCodTransportadora, "txtCodTransportadora");
            this.txtCodTransportadora.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodTransportadora.Name = "txtCodTransportadora";
            this.ToolTip1.SetToolTip(this.txtCodTransportadora, resources.GetString("txtCodTransportadora.ToolTip"));
            // 
            // btnIniciarBatelada
            // 
            resources.ApplyResources(this.btnIniciarBatelada, "btnIniciarBatelada");
            this.btnIniciarBatelada.Name = "btnIniciarBatelada";
            this.ToolTip1.SetToolTip(this.btnIniciarBatelada, resources.GetString("btnIniciarBatelada.ToolTip"));
            this.btnIniciarBatelada.UseVisualStyleBackColor = true;
            this.btnIniciarBatelada.Click += new System.EventHandler(this.btnIniciarBatelada_Click);
            // 
            // btnIncluirNf
            // 
            resources.ApplyResources(this.btnIncluirNf, "btnIncluirNf");
            this.btnIncluirNf.Name = "btnIncluirNf";
            this.ToolTip1.SetToolTip(this.btnIncluirNf, resources.GetString("btnIncluirNf.ToolTip"));
            this.btnIncluirNf.UseVisualStyleBackColor = true;
            this.btnIncluirNf.Click += new System.EventHandler(this.btnIncluirNf_Click);
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AcceptsReturn = true;
            this.txtQuantidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtQuantidade.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtQuantidade, "txtQuantidade");
            this.txtQuantidade.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtQuantidade_KeyPress);
            // 
            // txtValidade
            // 
            this.txtValidade.AcceptsReturn = true;
            this.txtValidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtValidade.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtValidade, "txtValidade");
            this.txtValidade.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValidade.Name = "txtValidade";
            this.txtValidade.TextChanged += new System.EventHandler(this.TxtValidade_TextChanged);
            this.txtValidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtValidade_KeyPress);
            // 
            // txtPesoInf
            // 
            this.txtPesoInf.AcceptsReturn = true;
            this.txtPesoInf.BackColor = System.Drawing.SystemColors.Window;
            this.txtPesoInf.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtPesoInf, "txtPesoInf");
            this.txtPesoInf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPesoInf.Name = "txtPesoInf";
            this.txtPesoInf.TextChanged += new System.EventHandler(this.TxtPesoInf_TextChanged);
            this.txtPesoInf.Enter += new System.EventHandler(this.TxtPesoInf_Enter);
            this.txtPesoInf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPesoInf_KeyPress);
            // 
            // txtNFiscal
            // 
            this.txtNFiscal.AcceptsReturn = true;
            this.txtNFiscal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNFiscal.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtNFiscal, "txtNFiscal");
            this.txtNFiscal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNFiscal.Name = "txtNFiscal";
            this.txtNFiscal.Enter += new System.EventHandler(this.txtNFiscal_Enter);
            this.txtNFiscal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNFiscal_KeyPress);
            // 
            // pctTemp
            // 
            this.pctTemp.BackColor = System.Drawing.SystemColors.Control;
            this.pctTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pctTemp.Cursor = System.Windows.Forms.Cursors.Default;
            this.pctTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.pctTemp, "pctTemp");
            this.pctTemp.Name = "pctTemp";
            this.pctTemp.TabStop = false;
            // 
            // pctPanel
            // 
            this.pctPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pctPanel.Controls.Add(this.lblCodAcesso);
            this.pctPanel.Controls.Add(this.pctAutomacao);
            this.pctPanel.Controls.Add(this.txtDensidade);
            this.pctPanel.Controls.Add(this.lblDensidade);
            this.pctPanel.Controls.Add(this.chkPesoPorEixo);
            this.pctPanel.Controls.Add(this.chkEditarPreCadastro);
            this.pctPanel.Controls.Add(this.btnIncluirNf);
            this.pctPanel.Controls.Add(this.btnIniciarBatelada);
            this.pctPanel.Controls.Add(this.frmComplemento);
            this.pctPanel.Controls.Add(this.pctTemp);
            this.pctPanel.Controls.Add(this.btnSai);
            this.pctPanel.Controls.Add(this.btnConfiguracao);
            this.pctPanel.Controls.Add(this.btnLogin);
            this.pctPanel.Controls.Add(this.btnPesar);
            this.pctPanel.Controls.Add(this.fraResult);
            this.pctPanel.Controls.Add(this.frmVeiculo);
            this.pctPanel.Controls.Add(this.Picture1);
            this.pctPanel.Controls.Add(this.chkPesagemUnica);
            this.pctPanel.Controls.Add(this.chkPreCadastro);
            this.pctPanel.Controls.Add(this.chkImprimir);
            this.pctPanel.Controls.Add(this.chkPesoManual);
            this.pctPanel.Controls.Add(this.chkFixarPlaca);
            this.pctPanel.Controls.Add(this.frmTransacao);
            this.pctPanel.Controls.Add(this.frmSetor);
            this.pctPanel.Controls.Add(this.frmProduto);
            this.pctPanel.Controls.Add(this.frmEmpresa);
            this.pctPanel.Controls.Add(this.btnRelatorio);
            this.pctPanel.Controls.Add(this.btnCancelar);
            this.pctPanel.Controls.Add(this.btnCorrige);
            this.pctPanel.Controls.Add(this.btnCadastro);
            this.pctPanel.Controls.Add(this.btnTiquete);
            this.pctPanel.Controls.Add(this.lblVersao);
            this.pctPanel.Controls.Add(this.imgRodape);
            this.pctPanel.Controls.Add(this.lblUsuario);
            this.pctPanel.Controls.Add(this.lblTiquete);
            this.pctPanel.Controls.Add(this.grpBal0);
            this.pctPanel.Controls.Add(this.grpContadora);
            this.pctPanel.Controls.Add(this.grpBal1);
            this.pctPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.pctPanel.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.pctPanel, "pctPanel");
            this.pctPanel.Name = "pctPanel";
            this.pctPanel.TabStop = true;
            this.pctPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.pctPanel_Paint);
            this.pctPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pctPanel_MouseMove);
            // 
            // pctAutomacao
            // 
            this.pctAutomacao.Controls.Add(this.lblEmProcesso);
            this.pctAutomacao.Controls.Add(this.imgS1EVD);
            this.pctAutomacao.Controls.Add(this.imgPC2);
            this.pctAutomacao.Controls.Add(this.imgS2SVM);
            this.pctAutomacao.Controls.Add(this.imgPC1);
            this.pctAutomacao.Controls.Add(this.imgS1SVM);
            this.pctAutomacao.Controls.Add(this.imgS1SVD);
            this.pctAutomacao.Controls.Add(this.imgS2SVD);
            this.pctAutomacao.Controls.Add(this.lblChkCancela1);
            this.pctAutomacao.Controls.Add(this.imgS1EVM);
            this.pctAutomacao.Controls.Add(this.lblChkCancela2);
            this.pctAutomacao.Controls.Add(this.imgS2EVM);
            this.pctAutomacao.Controls.Add(this.chkCancela2);
            this.pctAutomacao.Controls.Add(this.imgS2EVD);
            this.pctAutomacao.Controls.Add(this.chkCancela1);
            this.pctAutomacao.Controls.Add(this.imgC1F);
            this.pctAutomacao.Controls.Add(this.imgCf2);
            this.pctAutomacao.Controls.Add(this.imgC2F);
            this.pctAutomacao.Controls.Add(this.imgCf1);
            this.pctAutomacao.Controls.Add(this.imgC1A);
            this.pctAutomacao.Controls.Add(this.imgS1);
            this.pctAutomacao.Controls.Add(this.imgC2A);
            this.pctAutomacao.Controls.Add(this.imgS2);
            this.pctAutomacao.Controls.Add(this.imgCaminha1);
            this.pctAutomacao.Controls.Add(this.imgPlataforma);
            this.pctAutomacao.Controls.Add(this.imgCaminha0);
            resources.ApplyResources(this.pctAutomacao, "pctAutomacao");
            this.pctAutomacao.Name = "pctAutomacao";
            // 
            // lblEmProcesso
            // 
            resources.ApplyResources(this.lblEmProcesso, "lblEmProcesso");
            this.lblEmProcesso.BackColor = System.Drawing.Color.Transparent;
            this.lblEmProcesso.ForeColor = System.Drawing.Color.FromArgb(CorVinho, ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblEmProcesso.Name = "lblEmProcesso";
            // 
            // imgS1EVD
            // 
            this.imgS1EVD.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgS1EVD, "imgS1EVD");
            this.imgS1EVD.Name = "imgS1EVD";
            this.imgS1EVD.TabStop = false;
            // 
            // imgPC2
            // 
            this.imgPC2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgPC2, "imgPC2");
            this.imgPC2.Name = "imgPC2";
            this.imgPC2.TabStop = false;
            // 
            // imgS2SVM
            // 
            this.imgS2SVM.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgS2SVM, "imgS2SVM");
            this.imgS2SVM.Name = "imgS2SVM";
            this.imgS2SVM.TabStop = false;
            // 
            // imgPC1
            // 
            this.imgPC1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgPC1, "imgPC1");
            this.imgPC1.Name = "imgPC1";
            this.imgPC1.TabStop = false;
            // 
            // imgS1SVM
            // 
            this.imgS1SVM.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgS1SVM, "imgS1SVM");
            this.imgS1SVM.Name = "imgS1SVM";
            this.imgS1SVM.TabStop = false;
            // 
            // imgS1SVD
            // 
            this.imgS1SVD.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgS1SVD, "imgS1SVD");
            this.imgS1SVD.Name = "imgS1SVD";
            this.imgS1SVD.TabStop = false;
            // 
            // imgS2SVD
            // 
            this.imgS2SVD.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgS2SVD, "imgS2SVD");
            this.imgS2SVD.Name = "imgS2SVD";
            this.imgS2SVD.TabStop = false;
            // 
            // lblChkCancela1
            // 
            resources.ApplyResources(this.lblChkCancela1, "lblChkCancela1");
            this.lblChkCancela1.BackColor = System.Drawing.Color.Transparent;
            this.lblChkCancela1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblChkCancela1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChkCancela1.Name = "lblChkCancela1";
            // 
            // imgS1EVM
            // 
            this.imgS1EVM.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgS1EVM, "imgS1EVM");
            this.imgS1EVM.Name = "imgS1EVM";
            this.imgS1EVM.TabStop = false;
            // 
            // lblChkCancela2
            // 
            resources.ApplyResources(this.lblChkCancela2, "lblChkCancela2");
            this.lblChkCancela2.BackColor = System.Drawing.Color.Transparent;
            this.lblChkCancela2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblChkCancela2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChkCancela2.Name = "lblChkCancela2";
            // 
            // imgS2EVM
            // 
            this.imgS2EVM.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgS2EVM, "imgS2EVM");
            this.imgS2EVM.Name = "imgS2EVM";
            this.imgS2EVM.TabStop = false;
            // 
            // chkCancela2
            // 
            this.chkCancela2.BackColor = System.Drawing.SystemColors.Control;
            this.chkCancela2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkCancela2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkCancela2, "chkCancela2");
            this.chkCancela2.Name = "chkCancela2";
            this.chkCancela2.UseVisualStyleBackColor = false;
            this.chkCancela2.CheckStateChanged += new System.EventHandler(this.chkCancela2_CheckStateChanged);
            // 
            // imgS2EVD
            // 
            this.imgS2EVD.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgS2EVD, "imgS2EVD");
            this.imgS2EVD.Name = "imgS2EVD";
            this.imgS2EVD.TabStop = false;
            // 
            // chkCancela1
            // 
            this.chkCancela1.BackColor = System.Drawing.SystemColors.Control;
            this.chkCancela1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkCancela1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkCancela1, "chkCancela1");
            this.chkCancela1.Name = "chkCancela1";
            this.chkCancela1.UseVisualStyleBackColor = false;
            this.chkCancela1.CheckStateChanged += new System.EventHandler(this.chkCancela1_CheckStateChanged);
            // 
            // imgC1F
            // 
            this.imgC1F.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgC1F, "imgC1F");
            this.imgC1F.Name = "imgC1F";
            this.imgC1F.TabStop = false;
            // 
            // imgCf2
            // 
            this.imgCf2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgCf2, "imgCf2");
            this.imgCf2.Name = "imgCf2";
            this.imgCf2.TabStop = false;
            // 
            // imgC2F
            // 
            this.imgC2F.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgC2F, "imgC2F");
            this.imgC2F.Name = "imgC2F";
            this.imgC2F.TabStop = false;
            // 
            // imgCf1
            // 
            this.imgCf1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgCf1, "imgCf1");
            this.imgCf1.Name = "imgCf1";
            this.imgCf1.TabStop = false;
            // 
            // imgC1A
            // 
            this.imgC1A.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgC1A, "imgC1A");
            this.imgC1A.Name = "imgC1A";
            this.imgC1A.TabStop = false;
            // 
            // imgS1
            // 
            this.imgS1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgS1, "imgS1");
            this.imgS1.Name = "imgS1";
            this.imgS1.TabStop = false;
            // 
            // imgC2A
            // 
            this.imgC2A.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgC2A, "imgC2A");
            this.imgC2A.Name = "imgC2A";
            this.imgC2A.TabStop = false;
            // 
            // imgS2
            // 
            this.imgS2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgS2, "imgS2");
            this.imgS2.Name = "imgS2";
            this.imgS2.TabStop = false;
            // 
            // imgCaminha1
            // 
            this.imgCaminha1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgCaminha1, "imgCaminha1");
            this.imgCaminha1.Name = "imgCaminha1";
            this.imgCaminha1.TabStop = false;
            // 
            // imgPlataforma
            // 
            this.imgPlataforma.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgPlataforma, "imgPlataforma");
            this.imgPlataforma.Name = "imgPlataforma";
            this.imgPlataforma.TabStop = false;
            // 
            // imgCaminha0
            // 
            this.imgCaminha0.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgCaminha0, "imgCaminha0");
            this.imgCaminha0.Name = "imgCaminha0";
            this.imgCaminha0.TabStop = false;
            // 
            // txtDensidade
            // 
            this.txtDensidade.AcceptsReturn = true;
            this.txtDensidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtDensidade.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtDensidade, "txtDensidade");
            this.txtDensidade.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDensidade.Name = "txtDensidade";
            this.txtDensidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextoNumerico_KeyPress);
            // 
            // lblDensidade
            // 
            resources.ApplyResources(this.lblDensidade, "lblDensidade");
            this.lblDensidade.BackColor = System.Drawing.Color.Transparent;
            this.lblDensidade.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDensidade.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDensidade.Name = "lblDensidade";
            // 
            // chkPesoPorEixo
            // 
            resources.ApplyResources(this.chkPesoPorEixo, "chkPesoPorEixo");
            this.chkPesoPorEixo.BackColor = System.Drawing.Color.Transparent;
            this.chkPesoPorEixo.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesoPorEixo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesoPorEixo.Name = "chkPesoPorEixo";
            this.chkPesoPorEixo.UseVisualStyleBackColor = false;
            this.chkPesoPorEixo.CheckedChanged += new System.EventHandler(this.chkPesoPorEixo_CheckedChanged);
            // 
            // chkEditarPreCadastro
            // 
            resources.ApplyResources(this.chkEditarPreCadastro, "chkEditarPreCadastro");
            this.chkEditarPreCadastro.BackColor = System.Drawing.Color.Transparent;
            this.chkEditarPreCadastro.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkEditarPreCadastro.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkEditarPreCadastro.Name = "chkEditarPreCadastro";
            this.chkEditarPreCadastro.UseVisualStyleBackColor = false;
            this.chkEditarPreCadastro.CheckedChanged += new System.EventHandler(this.chkEditarPreCadastro_CheckedChanged);
            // 
            // frmComplemento
            // 
            this.frmComplemento.Controls.Add(this.lblObs3);
            this.frmComplemento.Controls.Add(this.txtObs3);
            this.frmComplemento.Controls.Add(this.lblObs2);
            this.frmComplemento.Controls.Add(this.txtObs2);
            this.frmComplemento.Controls.Add(this.lblObs1);
            this.frmComplemento.Controls.Add(this.txtObs1);
            resources.ApplyResources(this.frmComplemento, "frmComplemento");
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
            this.txtObs3.Enter += new System.EventHandler(this.TxtObs3_Enter);
            this.txtObs3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtObs3_KeyPress);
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
            this.txtObs2.Enter += new System.EventHandler(this.TxtObs2_Enter);
            this.txtObs2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtObs2_KeyPress);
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
            this.txtObs1.TextChanged += new System.EventHandler(this.txtObs1_TextChanged);
            this.txtObs1.Enter += new System.EventHandler(this.txtObs1_Enter);
            this.txtObs1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtObs1_KeyPress);
            // 
            // btnSai
            // 
            this.btnSai.BackColor = System.Drawing.Color.Transparent;
            this.btnSai.BackgroundImage = global::CalraVel.Properties.Resources.sair2_normal;
            resources.ApplyResources(this.btnSai, "btnSai");
            this.btnSai.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnSai.DisabledPicture")));
            this.btnSai.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnSai.DownPicture")));
            this.btnSai.Name = "btnSai";
            this.btnSai.NormalPicture = global::CalraVel.Properties.Resources.sair2_normal;
            this.btnSai.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnSai.OverPicure")));
            this.btnSai.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnSai_Click);
            this.btnSai.ButtonClick += new WTButtonNet.WTButtonNet.ButtonClickEventHandler(this.btnSai_ButtonClick);
            // 
            // btnConfiguracao
            // 
            this.btnConfiguracao.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnConfiguracao, "btnConfiguracao");
            this.btnConfiguracao.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnConfiguracao.DisabledPicture")));
            this.btnConfiguracao.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnConfiguracao.DownPicture")));
            this.btnConfiguracao.Name = "btnConfiguracao";
            this.btnConfiguracao.NormalPicture = ((System.Drawing.Image)(resources.GetObject("btnConfiguracao.NormalPicture")));
            this.btnConfiguracao.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnConfiguracao.OverPicure")));
            this.btnConfiguracao.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnConfiguracao_ClickEvent);
            this.btnConfiguracao.ButtonClick += new WTButtonNet.WTButtonNet.ButtonClickEventHandler(this.btnConfiguracao_ButtonClick);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.BackgroundImage = global::CalraVel.Properties.Resources.login2_normal;
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnLogin.DisabledPicture")));
            this.btnLogin.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnLogin.DownPicture")));
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalPicture = global::CalraVel.Properties.Resources.login2_normal;
            this.btnLogin.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnLogin.OverPicure")));
            this.btnLogin.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnLogin_ClickEvent);
            // 
            // btnPesar
            // 
            this.btnPesar.BackColor = System.Drawing.Color.Transparent;
            this.btnPesar.BackgroundImage = Strings.btnPesar2_normal;
            resources.ApplyResources(this.btnPesar, "btnPesar");
            this.btnPesar.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnPesar.DisabledPicture")));
            this.btnPesar.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnPesar.DownPicture")));
            this.btnPesar.Name = "btnPesar";
            this.btnPesar.NormalPicture = Strings.btnPesar2_normal;
            this.btnPesar.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnPesar.OverPicure")));
            this.btnPesar.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnPesar_ClickEvent);
            // 
            // fraResult
            // 
            this.fraResult.BackColor = System.Drawing.Color.Transparent;
            this.fraResult.Controls.Add(this.grpTotalM3);
            this.fraResult.Controls.Add(this.lblValorFinal);
            this.fraResult.Controls.Add(this.grpTotalLiq);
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
            resources.ApplyResources(this.fraResult, "fraResult");
            this.fraResult.Name = "fraResult";
            this.fraResult.TabStop = false;
            // 
            // grpTotalM3
            // 
            this.grpTotalM3.Controls.Add(this.lblTotalM3);
            this.grpTotalM3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.grpTotalM3, "grpTotalM3");
            this.grpTotalM3.Name = "grpTotalM3";
            this.grpTotalM3.TabStop = false;
            // 
            // lblTotalM3
            // 
            this.lblTotalM3.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalM3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTotalM3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTotalM3, "lblTotalM3");
            this.lblTotalM3.Name = "lblTotalM3";
            // 
            // lblValorFinal
            // 
            this.lblValorFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorFinal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblValorFinal.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblValorFinal, "lblValorFinal");
            this.lblValorFinal.Name = "lblValorFinal";
            // 
            // grpTotalLiq
            // 
            this.grpTotalLiq.Controls.Add(this.lblTotalLiq);
            this.grpTotalLiq.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.grpTotalLiq, "grpTotalLiq");
            this.grpTotalLiq.Name = "grpTotalLiq";
            this.grpTotalLiq.TabStop = false;
            // 
            // lblTotalLiq
            // 
            this.lblTotalLiq.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalLiq.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTotalLiq, "lblTotalLiq");
            this.lblTotalLiq.ForeColor = System.Drawing.SystemColors.ControlText;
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
            this.lblTrE.BackColor = System.Drawing.Color.Transparent;
            this.lblTrE.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTrE.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTrE, "lblTrE");
            this.lblTrE.Name = "lblTrE";
            // 
            // lblBrS
            // 
            this.lblBrS.BackColor = System.Drawing.Color.Transparent;
            this.lblBrS.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBrS.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblBrS, "lblBrS");
            this.lblBrS.Name = "lblBrS";
            // 
            // lblTrS
            // 
            this.lblTrS.BackColor = System.Drawing.Color.Transparent;
            this.lblTrS.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTrS.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTrS, "lblTrS");
            this.lblTrS.Name = "lblTrS";
            // 
            // lblLqS
            // 
            this.lblLqS.BackColor = System.Drawing.Color.Transparent;
            this.lblLqS.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLqS.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLqS, "lblLqS");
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
            this.lblBrE.BackColor = System.Drawing.Color.Transparent;
            this.lblBrE.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBrE.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblBrE, "lblBrE");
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
            this.lblLqE.BackColor = System.Drawing.Color.Transparent;
            this.lblLqE.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLqE.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLqE, "lblLqE");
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
            this.lblPesoInfStatus.ForeColor = System.Drawing.Color.FromArgb(CorVinho, ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            resources.ApplyResources(this.frmVeiculo, "frmVeiculo");
            this.frmVeiculo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.frmVeiculo.Name = "frmVeiculo";
            this.frmVeiculo.TabStop = false;
            // 
            // dcmbPlaca
            // 
            resources.ApplyResources(this.dcmbPlaca, "dcmbPlaca");
            this.dcmbPlaca.Name = "dcmbPlaca";
            this.dcmbPlaca.DropDown += new System.EventHandler(this.dcmbPlaca_DropDown);
            this.dcmbPlaca.SelectionChangeCommitted += new System.EventHandler(this.dcmbPlaca_SelectionChangeCommitted);
            this.dcmbPlaca.TextChanged += new System.EventHandler(this.dcmbPlaca_TextChanged);
            this.dcmbPlaca.Enter += new System.EventHandler(this.dcmbPlaca_Enter);
            this.dcmbPlaca.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dcmbPlaca_KeyPress);
            this.dcmbPlaca.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dcmbPlaca_MouseDown);
            // 
            // cmbUf
            // 
            this.cmbUf.BackColor = System.Drawing.SystemColors.Window;
            this.cmbUf.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmbUf, "cmbUf");
            this.cmbUf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbUf.Name = "cmbUf";
            this.cmbUf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUf_KeyPress);
            // 
            // dcmbTransportadora
            // 
            this.dcmbTransportadora.BackColor = System.Drawing.SystemColors.Window;
            this.dcmbTransportadora.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.dcmbTransportadora, "dcmbTransportadora");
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
            this.txtRg.Enter += new System.EventHandler(this.TxtRg_Enter);
            this.txtRg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRg_KeyPress);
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
            resources.ApplyResources(this.lblTaraE, "lblTaraE");
            this.lblTaraE.BackColor = System.Drawing.Color.Transparent;
            this.lblTaraE.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTaraE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTaraE.Name = "lblTaraE";
            // 
            // lblTaraS
            // 
            resources.ApplyResources(this.lblTaraS, "lblTaraS");
            this.lblTaraS.BackColor = System.Drawing.Color.Transparent;
            this.lblTaraS.Cursor = System.Windows.Forms.Cursors.Default;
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
            this.lblPesagem.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lblPesagem.Name = "lblPesagem";
            // 
            // chkPesagemUnica
            // 
            this.chkPesagemUnica.BackColor = System.Drawing.Color.Transparent;
            this.chkPesagemUnica.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesagemUnica.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkPesagemUnica, "chkPesagemUnica");
            this.chkPesagemUnica.Name = "chkPesagemUnica";
            this.chkPesagemUnica.UseVisualStyleBackColor = false;
            this.chkPesagemUnica.CheckedChanged += new System.EventHandler(this.chkPesagemUnica_CheckedChanged);
            // 
            // chkPreCadastro
            // 
            resources.ApplyResources(this.chkPreCadastro, "chkPreCadastro");
            this.chkPreCadastro.BackColor = System.Drawing.Color.Transparent;
            this.chkPreCadastro.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPreCadastro.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPreCadastro.Name = "chkPreCadastro";
            this.chkPreCadastro.UseVisualStyleBackColor = false;
            this.chkPreCadastro.CheckedChanged += new System.EventHandler(this.chkPreCadastro_CheckedChanged);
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
            this.chkPesoManual.CheckedChanged += new System.EventHandler(this.chkPesoManual_CheckedChanged);
            // 
            // chkFixarPlaca
            // 
            resources.ApplyResources(this.chkFixarPlaca, "chkFixarPlaca");
            this.chkFixarPlaca.BackColor = System.Drawing.Color.Transparent;
            this.chkFixarPlaca.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkFixarPlaca.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkFixarPlaca.Name = "chkFixarPlaca";
            this.chkFixarPlaca.UseVisualStyleBackColor = false;
            this.chkFixarPlaca.CheckedChanged += new System.EventHandler(this.chkFixarPlaca_CheckedChanged);
            // 
            // frmTransacao
            // 
            this.frmTransacao.BackColor = System.Drawing.Color.Transparent;
            this.frmTransacao.Controls.Add(this.optFornecedor);
            this.frmTransacao.Controls.Add(this.optCliente);
            this.frmTransacao.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.frmTransacao, "frmTransacao");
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
            this.optFornecedor.UseVisualStyleBackColor = false;
            // 
            // optCliente
            // 
            resources.ApplyResources(this.optCliente, "optCliente");
            this.optCliente.BackColor = System.Drawing.Color.Transparent;
            this.optCliente.Cursor = System.Windows.Forms.Cursors.Default;
            this.optCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optCliente.Name = "optCliente";
            this.optCliente.UseVisualStyleBackColor = false;
            // 
            // frmSetor
            // 
            this.frmSetor.BackColor = System.Drawing.Color.Transparent;
            this.frmSetor.Controls.Add(this.dcmbSetor);
            this.frmSetor.Controls.Add(this.txtCodSetor);
            this.frmSetor.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.frmSetor, "frmSetor");
            this.frmSetor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.frmSetor.Name = "frmSetor";
            this.frmSetor.TabStop = false;
            // 
            // dcmbSetor
            // 
            this.dcmbSetor.BackColor = System.Drawing.SystemColors.Window;
            this.dcmbSetor.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.dcmbSetor, "dcmbSetor");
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
            resources.ApplyResources(this.frmProduto, "frmProduto");
            this.frmProduto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.frmProduto.Name = "frmProduto";
            this.frmProduto.TabStop = false;
            // 
            // lblValidoAteTit
            // 
            resources.ApplyResources(this.lblValidoAteTit, "lblValidoAteTit");
            this.lblValidoAteTit.BackColor = System.Drawing.Color.Transparent;
            this.lblValidoAteTit.Cursor = System.Windows.Forms.Cursors.Default;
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
            this.dtpDataDeFabricacao.ValueChanged += new System.EventHandler(this.dtpDataDeFabricacao_ValueChanged);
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
            this.txtEspessura.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEspessura_KeyPress);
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
            this.txtLargura.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLargura_KeyPress);
            // 
            // btnMostraFatoresDePerda
            // 
            resources.ApplyResources(this.btnMostraFatoresDePerda, "btnMostraFatoresDePerda");
            this.btnMostraFatoresDePerda.Name = "btnMostraFatoresDePerda";
            this.btnMostraFatoresDePerda.UseVisualStyleBackColor = true;
            this.btnMostraFatoresDePerda.Click += new System.EventHandler(this.btnMostraFatoresDePerda_Click);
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
            this.dcmbProduto.BackColor = System.Drawing.SystemColors.Window;
            this.dcmbProduto.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.dcmbProduto, "dcmbProduto");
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
            this.btnNf.Click += new System.EventHandler(this.btnNf_Click);
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.AcceptsReturn = true;
            this.txtCodProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtCodProduto, "txtCodProduto");
            this.txtCodProduto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodProduto.Name = "txtCodProduto";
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
            this.frmEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.frmEmpresa.Controls.Add(this.dcmbEmpresa);
            this.frmEmpresa.Controls.Add(this.txtCodEmpresa);
            this.frmEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.frmEmpresa, "frmEmpresa");
            this.frmEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.frmEmpresa.Name = "frmEmpresa";
            this.frmEmpresa.TabStop = false;
            // 
            // dcmbEmpresa
            // 
            this.dcmbEmpresa.BackColor = System.Drawing.SystemColors.Window;
            this.dcmbEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.dcmbEmpresa, "dcmbEmpresa");
            this.dcmbEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dcmbEmpresa.Name = "dcmbEmpresa";
            this.dcmbEmpresa.Tag = "0";
            // 
            // txtCodEmpresa
            // 
            this.txtCodEmpresa.AcceptsReturn = true;
            this.txtCodEmpresa.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodEmpresa.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtCodEmpresa, "txtCodEmpresa");
            this.txtCodEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodEmpresa.Name = "txtCodEmpresa";
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnRelatorio, "btnRelatorio");
            this.btnRelatorio.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.DisabledPicture")));
            this.btnRelatorio.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.DownPicture")));
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.NormalPicture = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.NormalPicture")));
            this.btnRelatorio.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.OverPicure")));
            this.btnRelatorio.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnRelatorio_ClickEvent);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.BackgroundImage = global::CalraVel.Properties.Resources.cancelar2_normal;
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnCancelar.DisabledPicture")));
            this.btnCancelar.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnCancelar.DownPicture")));
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.NormalPicture = global::CalraVel.Properties.Resources.cancelar2_normal;
            this.btnCancelar.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnCancelar.OverPicure")));
            this.btnCancelar.ButtonClick += new WTButtonNet.WTButtonNet.ButtonClickEventHandler(this.btnCancelar_ButtonClick);
            ((Control)this.btnCancelar).Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnCorrige
            // 
            this.btnCorrige.BackColor = System.Drawing.Color.Transparent;
            this.btnCorrige.BackgroundImage = global::CalraVel.Properties.Resources.corrigir2_normal;
            resources.ApplyResources(this.btnCorrige, "btnCorrige");
            this.btnCorrige.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnCorrige.DisabledPicture")));
            this.btnCorrige.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnCorrige.DownPicture")));
            this.btnCorrige.Name = "btnCorrige";
            this.btnCorrige.NormalPicture = global::CalraVel.Properties.Resources.corrigir2_normal;
            this.btnCorrige.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnCorrige.OverPicure")));
            this.btnCorrige.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnCorrige_ClickEvent);
            // 
            // btnCadastro
            // 
            this.btnCadastro.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnCadastro, "btnCadastro");
            this.btnCadastro.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnCadastro.DisabledPicture")));
            this.btnCadastro.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnCadastro.DownPicture")));
            this.btnCadastro.Name = "btnCadastro";
            this.btnCadastro.NormalPicture = ((System.Drawing.Image)(resources.GetObject("btnCadastro.NormalPicture")));
            this.btnCadastro.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnCadastro.OverPicure")));
            this.btnCadastro.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.BtnCadastro_ClickEvent);
            // 
            // btnTiquete
            // 
            this.btnTiquete.BackColor = System.Drawing.Color.Transparent;
            this.btnTiquete.BackgroundImage = global::CalraVel.Properties.Resources.ultimotiquete2_normal;
            resources.ApplyResources(this.btnTiquete, "btnTiquete");
            this.btnTiquete.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnTiquete.DisabledPicture")));
            this.btnTiquete.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnTiquete.DownPicture")));
            this.btnTiquete.Name = "btnTiquete";
            this.btnTiquete.NormalPicture = global::CalraVel.Properties.Resources.ultimotiquete2_normal;
            this.btnTiquete.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnTiquete.OverPicure")));
            ((Control)this.btnTiquete).Click += new System.EventHandler(this.btnTiquete_Click);
            // 
            // lblCodAcesso
            // 
            resources.ApplyResources(this.lblCodAcesso, "lblCodAcesso");
            this.lblCodAcesso.BackColor = System.Drawing.Color.Transparent;
            this.lblCodAcesso.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCodAcesso.ForeColor = System.Drawing.Color.FromArgb(CorVinho, ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblCodAcesso.Name = "lblCodAcesso";
            // 
            // lblVersao
            // 
            resources.ApplyResources(this.lblVersao, "lblVersao");
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblVersao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblVersao.Name = "lblVersao";
            // 
            // imgRodape
            // 
            this.imgRodape.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgRodape, "imgRodape");
            this.imgRodape.Name = "imgRodape";
            this.imgRodape.TabStop = false;
            // 
            // lblTiquete
            // 
            this.lblTiquete.BackColor = System.Drawing.Color.Transparent;
            this.lblTiquete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTiquete.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTiquete.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTiquete, "lblTiquete");
            this.lblTiquete.Name = "lblTiquete";
            // 
            // grpBal0
            // 
            this.grpBal0.Controls.Add(this.btnImprimirAcumulado);
            this.grpBal0.Controls.Add(this.btnLimparAcumulado);
            this.grpBal0.Controls.Add(this.btnSimularErp);
            this.grpBal0.Controls.Add(this.btnTarar);
            this.grpBal0.Controls.Add(this.chkExibirSomaBal);
            this.grpBal0.Controls.Add(this.btnZerar);
            this.grpBal0.Controls.Add(this.pctBal0);
            resources.ApplyResources(this.grpBal0, "grpBal0");
            this.grpBal0.ForeColor = System.Drawing.Color.Gainsboro;
            this.grpBal0.Name = "grpBal0";
            this.grpBal0.TabStop = false;
            // 
            // btnImprimirAcumulado
            // 
            resources.ApplyResources(this.btnImprimirAcumulado, "btnImprimirAcumulado");
            this.btnImprimirAcumulado.ForeColor = System.Drawing.Color.Black;
            this.btnImprimirAcumulado.Name = "btnImprimirAcumulado";
            this.btnImprimirAcumulado.UseVisualStyleBackColor = true;
            this.btnImprimirAcumulado.Click += new System.EventHandler(this.btnImprimirAcumulado_Click);
            // 
            // btnLimparAcumulado
            // 
            resources.ApplyResources(this.btnLimparAcumulado, "btnLimparAcumulado");
            this.btnLimparAcumulado.ForeColor = System.Drawing.Color.Black;
            this.btnLimparAcumulado.Name = "btnLimparAcumulado";
            this.btnLimparAcumulado.UseVisualStyleBackColor = true;
            this.btnLimparAcumulado.Click += new System.EventHandler(this.btnLimparAcumulado_Click);
            // 
            // btnSimularErp
            // 
            resources.ApplyResources(this.btnSimularErp, "btnSimularErp");
            this.btnSimularErp.Name = "btnSimularErp";
            this.btnSimularErp.UseVisualStyleBackColor = true;
            this.btnSimularErp.Click += new System.EventHandler(this.btnSimularErp_Click);
            // 
            // btnTarar
            // 
            resources.ApplyResources(this.btnTarar, "btnTarar");
            this.btnTarar.ForeColor = System.Drawing.Color.Black;
            this.btnTarar.Name = "btnTarar";
            this.btnTarar.UseVisualStyleBackColor = true;
            this.btnTarar.Click += new System.EventHandler(this.btnTarar_Click);
            // 
            // chkExibirSomaBal
            // 
            resources.ApplyResources(this.chkExibirSomaBal, "chkExibirSomaBal");
            this.chkExibirSomaBal.ForeColor = System.Drawing.Color.Black;
            this.chkExibirSomaBal.Name = "chkExibirSomaBal";
            this.chkExibirSomaBal.UseVisualStyleBackColor = true;
            this.chkExibirSomaBal.CheckedChanged += new System.EventHandler(this.chkExibirSomaBal_CheckedChanged);
            // 
            // btnZerar
            // 
            resources.ApplyResources(this.btnZerar, "btnZerar");
            this.btnZerar.ForeColor = System.Drawing.Color.Black;
            this.btnZerar.Name = "btnZerar";
            this.btnZerar.UseVisualStyleBackColor = true;
            this.btnZerar.Click += new System.EventHandler(this.btnZerar_Click);
            // 
            // pctBal0
            // 
            this.pctBal0.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pctBal0, "pctBal0");
            this.pctBal0.ContextMenuStrip = this.menuBalDisplay0;
            this.pctBal0.Controls.Add(this.lblPesoAcumulado);
            this.pctBal0.Controls.Add(this.lblPesoBruto0);
            this.pctBal0.Controls.Add(this.lblEixos);
            this.pctBal0.Controls.Add(this.lblSobreCarga0);
            this.pctBal0.Controls.Add(this.lblSubCarga0);
            this.pctBal0.Controls.Add(this.lblDemo0);
            this.pctBal0.Controls.Add(this.lblZero0);
            this.pctBal0.Controls.Add(this.lblEstavel0);
            this.pctBal0.Controls.Add(this.lblKg0);
            this.pctBal0.Controls.Add(this.lblPeso0);
            this.pctBal0.Controls.Add(this.lblZeroOff0);
            this.pctBal0.Controls.Add(this.lblEstavelOff0);
            this.pctBal0.Controls.Add(this.lblOscilando0);
            this.pctBal0.Controls.Add(this.lblPesoSinal0);
            this.pctBal0.Controls.Add(this.lblOscilandoOff0);
            this.pctBal0.Cursor = System.Windows.Forms.Cursors.Default;
            this.pctBal0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pctBal0.Name = "pctBal0";
            this.pctBal0.TabStop = true;
            // 
            // menuBalDisplay0
            // 
            this.menuBalDisplay0.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuBalDisplay0.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tararToolStripMenuItem0,
            this.zerarToolStripMenuItem0});
            this.menuBalDisplay0.Name = "menuBalDisplay0";
            resources.ApplyResources(this.menuBalDisplay0, "menuBalDisplay0");
            // 
            // tararToolStripMenuItem0
            // 
            this.tararToolStripMenuItem0.Name = "tararToolStripMenuItem0";
            resources.ApplyResources(this.tararToolStripMenuItem0, "tararToolStripMenuItem0");
            // 
            // zerarToolStripMenuItem0
            // 
            this.zerarToolStripMenuItem0.Name = "zerarToolStripMenuItem0";
            resources.ApplyResources(this.zerarToolStripMenuItem0, "zerarToolStripMenuItem0");
            // 
            // lblPesoAcumulado
            // 
            resources.ApplyResources(this.lblPesoAcumulado, "lblPesoAcumulado");
            this.lblPesoAcumulado.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoAcumulado.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPesoAcumulado.ForeColor = System.Drawing.Color.Black;
            this.lblPesoAcumulado.Name = "lblPesoAcumulado";
            // 
            // lblPesoBruto0
            // 
            resources.ApplyResources(this.lblPesoBruto0, "lblPesoBruto0");
            this.lblPesoBruto0.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBruto0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPesoBruto0.ForeColor = System.Drawing.Color.Black;
            this.lblPesoBruto0.Name = "lblPesoBruto0";
            // 
            // lblEixos
            // 
            resources.ApplyResources(this.lblEixos, "lblEixos");
            this.lblEixos.BackColor = System.Drawing.Color.Transparent;
            this.lblEixos.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEixos.ForeColor = System.Drawing.Color.Black;
            this.lblEixos.Name = "lblEixos";
            // 
            // lblSobreCarga0
            // 
            resources.ApplyResources(this.lblSobreCarga0, "lblSobreCarga0");
            this.lblSobreCarga0.BackColor = System.Drawing.Color.Transparent;
            this.lblSobreCarga0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSobreCarga0.ForeColor = System.Drawing.Color.Firebrick;
            this.lblSobreCarga0.Name = "lblSobreCarga0";
            // 
            // lblSubCarga0
            // 
            resources.ApplyResources(this.lblSubCarga0, "lblSubCarga0");
            this.lblSubCarga0.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCarga0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSubCarga0.ForeColor = System.Drawing.Color.FromArgb(CorVinho, ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSubCarga0.Name = "lblSubCarga0";
            // 
            // lblDemo0
            // 
            resources.ApplyResources(this.lblDemo0, "lblDemo0");
            this.lblDemo0.BackColor = System.Drawing.Color.Transparent;
            this.lblDemo0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDemo0.ForeColor = System.Drawing.Color.FromArgb(CorVinho, ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDemo0.Name = "lblDemo0";
            // 
            // lblZero0
            // 
            this.lblZero0.BackColor = System.Drawing.Color.Transparent;
            this.lblZero0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblZero0.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.lblZero0, "lblZero0");
            this.lblZero0.Name = "lblZero0";
            // 
            // lblEstavel0
            // 
            this.lblEstavel0.BackColor = System.Drawing.Color.Transparent;
            this.lblEstavel0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEstavel0.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.lblEstavel0, "lblEstavel0");
            this.lblEstavel0.Name = "lblEstavel0";
            // 
            // lblKg0
            // 
            resources.ApplyResources(this.lblKg0, "lblKg0");
            this.lblKg0.BackColor = System.Drawing.Color.Transparent;
            this.lblKg0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblKg0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblKg0.Name = "lblKg0";
            // 
            // lblPeso0
            // 
            this.lblPeso0.BackColor = System.Drawing.Color.Transparent;
            this.lblPeso0.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblPeso0, "lblPeso0");
            this.lblPeso0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPeso0.Name = "lblPeso0";
            // 
            // lblZeroOff0
            // 
            this.lblZeroOff0.BackColor = System.Drawing.Color.Transparent;
            this.lblZeroOff0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblZeroOff0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(154)))), ((int)(((byte)(171)))));
            resources.ApplyResources(this.lblZeroOff0, "lblZeroOff0");
            this.lblZeroOff0.Name = "lblZeroOff0";
            // 
            // lblEstavelOff0
            // 
            this.lblEstavelOff0.BackColor = System.Drawing.Color.Transparent;
            this.lblEstavelOff0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEstavelOff0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(154)))), ((int)(((byte)(171)))));
            resources.ApplyResources(this.lblEstavelOff0, "lblEstavelOff0");
            this.lblEstavelOff0.Name = "lblEstavelOff0";
            // 
            // lblOscilando0
            // 
            resources.ApplyResources(this.lblOscilando0, "lblOscilando0");
            this.lblOscilando0.BackColor = System.Drawing.Color.Transparent;
            this.lblOscilando0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblOscilando0.ForeColor = System.Drawing.Color.FromArgb(CorVinho, ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblOscilando0.Name = "lblOscilando0";
            // 
            // lblPesoSinal0
            // 
            this.lblPesoSinal0.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoSinal0.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblPesoSinal0, "lblPesoSinal0");
            this.lblPesoSinal0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPesoSinal0.Name = "lblPesoSinal0";
            // 
            // lblOscilandoOff0
            // 
            resources.ApplyResources(this.lblOscilandoOff0, "lblOscilandoOff0");
            this.lblOscilandoOff0.BackColor = System.Drawing.Color.Transparent;
            this.lblOscilandoOff0.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblOscilandoOff0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(154)))), ((int)(((byte)(171)))));
            this.lblOscilandoOff0.Name = "lblOscilandoOff0";
            // 
            // grpContadora
            // 
            this.grpContadora.Controls.Add(this.groupBox4);
            this.grpContadora.Controls.Add(this.groupBox1);
            this.grpContadora.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.grpContadora, "grpContadora");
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
            // grpBal1
            // 
            this.grpBal1.Controls.Add(this.pctBal1);
            resources.ApplyResources(this.grpBal1, "grpBal1");
            this.grpBal1.Name = "grpBal1";
            this.grpBal1.TabStop = false;
            // 
            // pctBal1
            // 
            this.pctBal1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pctBal1, "pctBal1");
            this.pctBal1.ContextMenuStrip = this.menuBalDisplay1;
            this.pctBal1.Controls.Add(this.lblPesoBruto1);
            this.pctBal1.Controls.Add(this.lblDemo1);
            this.pctBal1.Controls.Add(this.lblSobreCarga1);
            this.pctBal1.Controls.Add(this.lblSubCarga1);
            this.pctBal1.Controls.Add(this.lblZero1);
            this.pctBal1.Controls.Add(this.lblEstavel1);
            this.pctBal1.Controls.Add(this.lblKg1);
            this.pctBal1.Controls.Add(this.lblPeso1);
            this.pctBal1.Controls.Add(this.lblZeroOff1);
            this.pctBal1.Controls.Add(this.lblEstavelOff1);
            this.pctBal1.Controls.Add(this.lblOscilando1);
            this.pctBal1.Controls.Add(this.lblPesoSinal1);
            this.pctBal1.Controls.Add(this.lblOscilandoOff1);
            this.pctBal1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pctBal1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pctBal1.Name = "pctBal1";
            this.pctBal1.TabStop = true;
            // 
            // menuBalDisplay1
            // 
            this.menuBalDisplay1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuBalDisplay1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tararToolStripMenuItem1,
            this.zerarToolStripMenuItem1});
            this.menuBalDisplay1.Name = "menuBalDisplay1";
            resources.ApplyResources(this.menuBalDisplay1, "menuBalDisplay1");
            // 
            // tararToolStripMenuItem1
            // 
            this.tararToolStripMenuItem1.Name = "tararToolStripMenuItem1";
            resources.ApplyResources(this.tararToolStripMenuItem1, "tararToolStripMenuItem1");
            // 
            // zerarToolStripMenuItem1
            // 
            this.zerarToolStripMenuItem1.Name = "zerarToolStripMenuItem1";
            resources.ApplyResources(this.zerarToolStripMenuItem1, "zerarToolStripMenuItem1");
            // 
            // lblPesoBruto1
            // 
            resources.ApplyResources(this.lblPesoBruto1, "lblPesoBruto1");
            this.lblPesoBruto1.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBruto1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPesoBruto1.ForeColor = System.Drawing.Color.Black;
            this.lblPesoBruto1.Name = "lblPesoBruto1";
            // 
            // lblDemo1
            // 
            resources.ApplyResources(this.lblDemo1, "lblDemo1");
            this.lblDemo1.BackColor = System.Drawing.Color.Transparent;
            this.lblDemo1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDemo1.ForeColor = System.Drawing.Color.FromArgb(CorVinho, ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDemo1.Name = "lblDemo1";
            // 
            // lblSobreCarga1
            // 
            resources.ApplyResources(this.lblSobreCarga1, "lblSobreCarga1");
            this.lblSobreCarga1.BackColor = System.Drawing.Color.Transparent;
            this.lblSobreCarga1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSobreCarga1.ForeColor = System.Drawing.Color.FromArgb(CorVinho, ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSobreCarga1.Name = "lblSobreCarga1";
            // 
            // lblSubCarga1
            // 
            resources.ApplyResources(this.lblSubCarga1, "lblSubCarga1");
            this.lblSubCarga1.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCarga1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSubCarga1.ForeColor = System.Drawing.Color.FromArgb(CorVinho, ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSubCarga1.Name = "lblSubCarga1";
            // 
            // lblZero1
            // 
            this.lblZero1.BackColor = System.Drawing.Color.Transparent;
            this.lblZero1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblZero1.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.lblZero1, "lblZero1");
            this.lblZero1.Name = "lblZero1";
            // 
            // lblEstavel1
            // 
            this.lblEstavel1.BackColor = System.Drawing.Color.Transparent;
            this.lblEstavel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEstavel1.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.lblEstavel1, "lblEstavel1");
            this.lblEstavel1.Name = "lblEstavel1";
            // 
            // lblKg1
            // 
            resources.ApplyResources(this.lblKg1, "lblKg1");
            this.lblKg1.BackColor = System.Drawing.Color.Transparent;
            this.lblKg1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblKg1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblKg1.Name = "lblKg1";
            // 
            // lblPeso1
            // 
            this.lblPeso1.BackColor = System.Drawing.Color.Transparent;
            this.lblPeso1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblPeso1, "lblPeso1");
            this.lblPeso1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPeso1.Name = "lblPeso1";
            // 
            // lblZeroOff1
            // 
            this.lblZeroOff1.BackColor = System.Drawing.Color.Transparent;
            this.lblZeroOff1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblZeroOff1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(154)))), ((int)(((byte)(171)))));
            resources.ApplyResources(this.lblZeroOff1, "lblZeroOff1");
            this.lblZeroOff1.Name = "lblZeroOff1";
            // 
            // lblEstavelOff1
            // 
            this.lblEstavelOff1.BackColor = System.Drawing.Color.Transparent;
            this.lblEstavelOff1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEstavelOff1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(154)))), ((int)(((byte)(171)))));
            resources.ApplyResources(this.lblEstavelOff1, "lblEstavelOff1");
            this.lblEstavelOff1.Name = "lblEstavelOff1";
            // 
            // lblOscilando1
            // 
            resources.ApplyResources(this.lblOscilando1, "lblOscilando1");
            this.lblOscilando1.BackColor = System.Drawing.Color.Transparent;
            this.lblOscilando1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblOscilando1.ForeColor = System.Drawing.Color.FromArgb(CorVinho, ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblOscilando1.Name = "lblOscilando1";
            // 
            // lblPesoSinal1
            // 
            this.lblPesoSinal1.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoSinal1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblPesoSinal1, "lblPesoSinal1");
            this.lblPesoSinal1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPesoSinal1.Name = "lblPesoSinal1";
            // 
            // lblOscilandoOff1
            // 
            resources.ApplyResources(this.lblOscilandoOff1, "lblOscilandoOff1");
            this.lblOscilandoOff1.BackColor = System.Drawing.Color.Transparent;
            this.lblOscilandoOff1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblOscilandoOff1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(154)))), ((int)(((byte)(171)))));
            this.lblOscilandoOff1.Name = "lblOscilandoOff1";
            // 
            // pctTopo
            // 
            this.pctTopo.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pctTopo, "pctTopo");
            this.pctTopo.Controls.Add(this.btnMinimizar);
            this.pctTopo.Controls.Add(this.btnFechar);
            this.pctTopo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pctTopo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pctTopo.Name = "pctTopo";
            this.pctTopo.TabStop = true;
            this.pctTopo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pctTopo_MouseMove);
            // 
            // btnMinimizar
            // 
            this.btnMinimizar.BackColor = System.Drawing.Color.Transparent;
            this.btnMinimizar.BackgroundImage = global::CalraVel.Properties.Resources.bt_minimizar1;
            resources.ApplyResources(this.btnMinimizar, "btnMinimizar");
            this.btnMinimizar.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnMinimizar.DisabledPicture")));
            this.btnMinimizar.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnMinimizar.DownPicture")));
            this.btnMinimizar.Name = "btnMinimizar";
            this.btnMinimizar.NormalPicture = global::CalraVel.Properties.Resources.bt_minimizar1;
            this.btnMinimizar.OverPicure = global::CalraVel.Properties.Resources.bt_minimizar2___Cópia;
            this.btnMinimizar.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnMinimizar_ClickEvent);
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.BackgroundImage = global::CalraVel.Properties.Resources.bt_fechar1___Cópia;
            resources.ApplyResources(this.btnFechar, "btnFechar");
            this.btnFechar.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnFechar.DisabledPicture")));
            this.btnFechar.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnFechar.DownPicture")));
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.NormalPicture = global::CalraVel.Properties.Resources.bt_fechar1___Cópia;
            this.btnFechar.OverPicure = global::CalraVel.Properties.Resources.bt_fechar2___Cópia;
            this.btnFechar.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnFechar_ClickEvent);
            // 
            // tmrLogin
            // 
            this.tmrLogin.Interval = 1;
            this.tmrLogin.Tick += new System.EventHandler(this.tmrLogin_Tick);
            // 
            // tmrFecha
            // 
            this.tmrFecha.Interval = 1;
            this.tmrFecha.Tick += new System.EventHandler(this.tmrFecha_Tick);
            // 
            // tmrServer
            // 
            this.tmrServer.Interval = TEMPO_ABRIR_PESAGEM_START;
            this.tmrServer.Tick += new System.EventHandler(this.tmrServer_Tick);
            // 
            // tmrChamaPlaca
            // 
            this.tmrChamaPlaca.Interval = 5;
            this.tmrChamaPlaca.Tick += new System.EventHandler(this.tmrChamaPlaca_Tick);
            // 
            // tmrFecharSistema
            // 
            this.tmrFecharSistema.Interval = TEMPO_ABRIR_PESAGEM_START;
            this.tmrFecharSistema.Tick += new System.EventHandler(this.tmrFecharSistema_Tick);
            // 
            // tmrChamaEventos
            // 
            this.tmrChamaEventos.Interval = TEMPO_ABRIR_PESAGEM_START;
            this.tmrChamaEventos.Tick += new System.EventHandler(this.tmrChamaEventos_Tick);
            // 
            // tmrDesabilitaPlaca
            // 
            this.tmrDesabilitaPlaca.Interval = 10;
            this.tmrDesabilitaPlaca.Tick += new System.EventHandler(this.tmrDesabilitaPlaca_Tick);
            // 
            // tmrModoDemanda
            // 
            this.tmrModoDemanda.Interval = 1;
            this.tmrModoDemanda.Tick += new System.EventHandler(this.tmrModoDemanda_Tick);
            // 
            // tmrAbre
            // 
            this.tmrAbre.Interval = TEMPO_ABRIR_PESAGEM_START;
            this.tmrAbre.Tick += new System.EventHandler(this.tmrAbre_Tick);
            // 
            // tmrPesagemAutomatica
            // 
            this.tmrPesagemAutomatica.Interval = TEMPO_ABRIR_PESAGEM_START;
            this.tmrPesagemAutomatica.Tick += new System.EventHandler(this.tmrPesagemAutomatica_Tick);
            // 
            // tmrCheca
            // 
            this.tmrCheca.Interval = 1000;
            this.tmrCheca.Tick += new System.EventHandler(this.tmrCheca_Tick);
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
            this.tmrMostraPeso.Interval = TEMPO_ABRIR_PESAGEM_START;
            this.tmrMostraPeso.Tick += new System.EventHandler(this.tmrMostraPeso_Tick);
            // 
            // tmrDemonstracao
            // 
            this.tmrDemonstracao.Interval = 1000;
            this.tmrDemonstracao.Tick += new System.EventHandler(this.tmrDemonstracao_Tick);
            // 
            // tmrEmailEvento
            // 
            this.tmrEmailEvento.Interval = 2000;
            this.tmrEmailEvento.Tick += new System.EventHandler(this.tmrEmailEvento_Tick);
            // 
            // tmrteste
            // 
            this.tmrteste.Interval = 500;
            // 
            // tmrPesar
            // 
            this.tmrPesar.Interval = 2000;
            this.tmrPesar.Tick += new System.EventHandler(this.tmrPesar_Tick);
            // 
            // tmrEnvio
            // 
            this.tmrEnvio.Interval = 500;
            this.tmrEnvio.Tick += new System.EventHandler(this.tmrEnvio_Tick);
            // 
            // tmrAutomacao
            // 
            this.tmrAutomacao.Interval = TEMPO_ABRIR_PESAGEM_START;
            this.tmrAutomacao.Tick += new System.EventHandler(this.tmrAutomacao_Tick);
            // 
            // tmrMsg
            // 
            this.tmrMsg.Interval = 1000;
            this.tmrMsg.Tick += new System.EventHandler(this.tmrMsg_Tick);
            // 
            // tmrPiscaAutomacao
            // 
            this.tmrPiscaAutomacao.Interval = 1000;
            this.tmrPiscaAutomacao.Tick += new System.EventHandler(this.tmrPiscaAutomacao_Tick);
            // 
            // tmrRepetir
            // 
            this.tmrRepetir.Interval = TEMPO_ABRIR_PESAGEM_START;
            // 
            // tmrTopMost
            // 
            this.tmrTopMost.Interval = 5000;
            this.tmrTopMost.Tick += new System.EventHandler(this.tmrTopMost_Tick);
            // 
            // tmrProcessaAntena
            // 
            this.tmrProcessaAntena.Interval = 1;
            this.tmrProcessaAntena.Tick += new System.EventHandler(this.tmrProcessaAntena_Tick);
            // 
            // tmrDigitandoPlaca
            // 
            this.tmrDigitandoPlaca.Interval = TEMPO_ABRIR_PESAGEM_START;
            this.tmrDigitandoPlaca.Tick += new System.EventHandler(this.tmrDigitandoPlaca_Tick);
            // 
            // tmrProgramarContadora
            // 
            this.tmrProgramarContadora.Interval = TEMPO_ABRIR_PESAGEM_START;
            this.tmrProgramarContadora.Tick += new System.EventHandler(this.tmrProgramarContadora_Tick);
            // 
            // grpW12
            // 
            this.grpW12.Controls.Add(this.lblSinalDisplay4);
            this.grpW12.Controls.Add(this.lblSinalDisplay3);
            this.grpW12.Controls.Add(this.lblSinalDisplay2);
            this.grpW12.Controls.Add(this.lblSinalDisplay1);
            this.grpW12.Controls.Add(this.lblSinalDisplay0);
            this.grpW12.Controls.Add(this.pctSinalDisplay4);
            this.grpW12.Controls.Add(this.pctSinalDisplay3);
            this.grpW12.Controls.Add(this.pctSinalDisplay2);
            this.grpW12.Controls.Add(this.pctSinalDisplay1);
            this.grpW12.Controls.Add(this.pctSinalDisplay0);
            resources.ApplyResources(this.grpW12, "grpW12");
            this.grpW12.Name = "grpW12";
            this.grpW12.TabStop = false;
            // 
            // lblSinalDisplay4
            // 
            resources.ApplyResources(this.lblSinalDisplay4, "lblSinalDisplay4");
            this.lblSinalDisplay4.Name = "lblSinalDisplay4";
            // 
            // lblSinalDisplay3
            // 
            resources.ApplyResources(this.lblSinalDisplay3, "lblSinalDisplay3");
            this.lblSinalDisplay3.Name = "lblSinalDisplay3";
            // 
            // lblSinalDisplay2
            // 
            resources.ApplyResources(this.lblSinalDisplay2, "lblSinalDisplay2");
            this.lblSinalDisplay2.Name = "lblSinalDisplay2";
            // 
            // lblSinalDisplay1
            // 
            resources.ApplyResources(this.lblSinalDisplay1, "lblSinalDisplay1");
            this.lblSinalDisplay1.Name = "lblSinalDisplay1";
            // 
            // lblSinalDisplay0
            // 
            resources.ApplyResources(this.lblSinalDisplay0, "lblSinalDisplay0");
            this.lblSinalDisplay0.Name = "lblSinalDisplay0";
            // 
            // pctSinalDisplay4
            // 
            this.pctSinalDisplay4.BackgroundImage = Strings.Abortada_0;
            resources.ApplyResources(this.pctSinalDisplay4, "pctSinalDisplay4");
            this.pctSinalDisplay4.InitialImage = Strings.Abortada_1;
            this.pctSinalDisplay4.Name = "pctSinalDisplay4";
            this.pctSinalDisplay4.TabStop = false;
            this.pctSinalDisplay4.Tag = "4";
            // 
            // pctSinalDisplay3
            // 
            this.pctSinalDisplay3.BackgroundImage = Strings.Recuar_0;
            resources.ApplyResources(this.pctSinalDisplay3, "pctSinalDisplay3");
            this.pctSinalDisplay3.InitialImage = Strings.Recuar_1;
            this.pctSinalDisplay3.Name = "pctSinalDisplay3";
            this.pctSinalDisplay3.TabStop = false;
            this.pctSinalDisplay3.Tag = "3";
            // 
            // pctSinalDisplay2
            // 
            this.pctSinalDisplay2.BackgroundImage = Strings.Pare_0;
            resources.ApplyResources(this.pctSinalDisplay2, "pctSinalDisplay2");
            this.pctSinalDisplay2.InitialImage = Strings.Pare_1;
            this.pctSinalDisplay2.Name = "pctSinalDisplay2";
            this.pctSinalDisplay2.TabStop = false;
            this.pctSinalDisplay2.Tag = "2";
            // 
            // pctSinalDisplay1
            // 
            this.pctSinalDisplay1.BackgroundImage = Strings.Siga_0;
            resources.ApplyResources(this.pctSinalDisplay1, "pctSinalDisplay1");
            this.pctSinalDisplay1.InitialImage = Strings.Siga_1;
            this.pctSinalDisplay1.Name = "pctSinalDisplay1";
            this.pctSinalDisplay1.TabStop = false;
            this.pctSinalDisplay1.Tag = "1";
            // 
            // pctSinalDisplay0
            // 
            this.pctSinalDisplay0.BackgroundImage = Strings.PesagemOK_0;
            resources.ApplyResources(this.pctSinalDisplay0, "pctSinalDisplay0");
            this.pctSinalDisplay0.InitialImage = Strings.PesagemOK_1;
            this.pctSinalDisplay0.Name = "pctSinalDisplay0";
            this.pctSinalDisplay0.TabStop = false;
            this.pctSinalDisplay0.Tag = "0";
            // 
            // FrmPrincipal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Controls.Add(this.pctTopo);
            this.Controls.Add(this.pctPanel);
            this.Controls.Add(this.grpW12);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmPrincipal";
            this.Opacity = 0D;
            this.Activated += new System.EventHandler(this.FrmPrincipal_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrincipal_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPrincipal_FormClosed);
            this.Load += new System.EventHandler(this.FrmPrincipal_Load);
            this.LocationChanged += new System.EventHandler(this.FrmPrincipal_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPrincipal_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmPrincipal_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pctTemp)).EndInit();
            this.pctPanel.ResumeLayout(false);
            this.pctPanel.PerformLayout();
            this.pctAutomacao.ResumeLayout(false);
            this.pctAutomacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgS1EVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS2SVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS1SVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS1SVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS2SVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS1EVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS2EVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS2EVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgC1F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCf2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgC2F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCf1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgC1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgC2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCaminha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPlataforma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCaminha0)).EndInit();
            this.frmComplemento.ResumeLayout(false);
            this.frmComplemento.PerformLayout();
            this.fraResult.ResumeLayout(false);
            this.fraResult.PerformLayout();
            this.grpTotalM3.ResumeLayout(false);
            this.grpTotalLiq.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.imgRodape)).EndInit();
            this.grpBal0.ResumeLayout(false);
            this.grpBal0.PerformLayout();
            this.pctBal0.ResumeLayout(false);
            this.pctBal0.PerformLayout();
            this.menuBalDisplay0.ResumeLayout(false);
            this.grpContadora.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.grpBal1.ResumeLayout(false);
            this.pctBal1.ResumeLayout(false);
            this.pctBal1.PerformLayout();
            this.menuBalDisplay1.ResumeLayout(false);
            this.pctTopo.ResumeLayout(false);
            this.grpW12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay0)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
