using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WTButtonNet;
using CalraVel.Properties;
using CalraVel.Tela.Configuracao;

namespace CalraVel
{
    internal partial class frmConfiguracao : Form
    {
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalraVel.frmConfiguracao));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkPesagemRemota = new System.Windows.Forms.CheckBox();
            this.txtBal2 = new System.Windows.Forms.TextBox();
            this.txtBal1 = new System.Windows.Forms.TextBox();
            this.Frame6 = new System.Windows.Forms.GroupBox();
            this.chkAlteracoesObr = new System.Windows.Forms.CheckBox();
            this.chkAlteracoes = new System.Windows.Forms.CheckBox();
            this.chkBalanca = new System.Windows.Forms.CheckBox();
            this.GroupBox8 = new System.Windows.Forms.GroupBox();
            this.chkMostraEventos = new System.Windows.Forms.CheckBox();
            this.chkObrigaEventos = new System.Windows.Forms.CheckBox();
            this.chkBalancaObr = new System.Windows.Forms.CheckBox();
            this.chkTransito = new System.Windows.Forms.CheckBox();
            this.txtMailSenha = new System.Windows.Forms.TextBox();
            this.txtMailUsuario = new System.Windows.Forms.TextBox();
            this.txtMailSmtp = new System.Windows.Forms.TextBox();
            this.chkEmailForaTol = new System.Windows.Forms.CheckBox();
            this.chkNfPermitirEdicao = new System.Windows.Forms.CheckBox();
            this.chkMandaEmail = new System.Windows.Forms.CheckBox();
            this.chkNfSoViaScanner = new System.Windows.Forms.CheckBox();
            this.chkEmpComNfNaoObrigatoria = new System.Windows.Forms.CheckBox();
            this.chkPesagemRemota2 = new System.Windows.Forms.CheckBox();
            this.cmbPorta2 = new System.Windows.Forms.ComboBox();
            this.cmbPorta1 = new System.Windows.Forms.ComboBox();
            this.SSTab1 = new System.Windows.Forms.TabControl();
            this._SSTab1_TabPage0 = new System.Windows.Forms.TabPage();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.btnConfigurarTara = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.chkNfMultipla = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.chkSoLetrasNumeros = new System.Windows.Forms.CheckBox();
            this.chkPlacaLivre = new System.Windows.Forms.CheckBox();
            this.chkIncluirNf = new System.Windows.Forms.CheckBox();
            this.btnConfigFatoresDePerda = new System.Windows.Forms.Button();
            this.btnConfigEstoque = new System.Windows.Forms.Button();
            this.chkObrigaSaida = new System.Windows.Forms.CheckBox();
            this.chkObrigaEntrada = new System.Windows.Forms.CheckBox();
            this.chkTransacao = new System.Windows.Forms.CheckBox();
            this.Frame13 = new System.Windows.Forms.GroupBox();
            this.optFatorDePerdaEmQuilos = new System.Windows.Forms.RadioButton();
            this.optFatorDePerdaEmPorcentagem = new System.Windows.Forms.RadioButton();
            this.Frame8 = new System.Windows.Forms.GroupBox();
            this.dgrdCamposOpcionais = new System.Windows.Forms.DataGridView();
            this._SSTab1_TabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.imp2 = new SelecionarImpressora();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkImpPre2 = new System.Windows.Forms.CheckBox();
            this.chkImpEntrada2 = new System.Windows.Forms.CheckBox();
            this.chkImpSaida2 = new System.Windows.Forms.CheckBox();
            this.chkImpSimples2 = new System.Windows.Forms.CheckBox();
            this.chkImpConferencia2 = new System.Windows.Forms.CheckBox();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.imp1 = new SelecionarImpressora();
            this.Frame5 = new System.Windows.Forms.GroupBox();
            this.chkImpPre = new System.Windows.Forms.CheckBox();
            this.chkImpEntrada = new System.Windows.Forms.CheckBox();
            this.chkImpSaida = new System.Windows.Forms.CheckBox();
            this.chkImpSimples = new System.Windows.Forms.CheckBox();
            this.chkImpConferencia = new System.Windows.Forms.CheckBox();
            this.Frame4 = new System.Windows.Forms.GroupBox();
            this.btnTiqueConferencia = new System.Windows.Forms.Button();
            this.btnTiqueResiduo = new System.Windows.Forms.Button();
            this.btnTiquePre = new System.Windows.Forms.Button();
            this.btnTiqueUnica = new System.Windows.Forms.Button();
            this.btnTiqueSaida = new System.Windows.Forms.Button();
            this.btnTiqueEntrada = new System.Windows.Forms.Button();
            this._SSTab1_TabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnConfigScanner2 = new System.Windows.Forms.Button();
            this.chkRegistroAuto2 = new System.Windows.Forms.CheckBox();
            this.chkAtivarScanner2 = new System.Windows.Forms.CheckBox();
            this.Frame15 = new System.Windows.Forms.GroupBox();
            this.btnConfigScanner1 = new System.Windows.Forms.Button();
            this.chkRegistroAuto1 = new System.Windows.Forms.CheckBox();
            this.chkAtivarScanner1 = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cmbDisplayBal2 = new System.Windows.Forms.ComboBox();
            this.chkAtivarDisplay2 = new System.Windows.Forms.CheckBox();
            this.btnConfigDisplay2 = new System.Windows.Forms.Button();
            this.frmSerial = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPortaTcpPesagemRemota2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Frame9 = new System.Windows.Forms.GroupBox();
            this.txtPortaTcpPesagemRemota = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Frame12 = new System.Windows.Forms.GroupBox();
            this.chkExibirSomaBalancas = new System.Windows.Forms.CheckBox();
            this.btnIndicador2 = new System.Windows.Forms.Button();
            this.optSerial2 = new System.Windows.Forms.RadioButton();
            this.Frame20 = new System.Windows.Forms.GroupBox();
            this.grpVazamento = new System.Windows.Forms.GroupBox();
            this.chkVazamento = new System.Windows.Forms.CheckBox();
            this.Label35 = new System.Windows.Forms.Label();
            this.txtVariacao = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtComando = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.chkPesagemDeSilo = new System.Windows.Forms.CheckBox();
            this.fraSerial2 = new System.Windows.Forms.GroupBox();
            this.cmbStopBits2 = new System.Windows.Forms.ComboBox();
            this.cmbDataBits2 = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate2 = new System.Windows.Forms.ComboBox();
            this.cmbParity2 = new System.Windows.Forms.ComboBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.lblPorta2 = new System.Windows.Forms.Label();
            this.lblParity2 = new System.Windows.Forms.Label();
            this.lblDataBits2 = new System.Windows.Forms.Label();
            this.lblBaudRate2 = new System.Windows.Forms.Label();
            this.chkBal2 = new System.Windows.Forms.CheckBox();
            this.optTcp2 = new System.Windows.Forms.RadioButton();
            this.fraTcp2 = new System.Windows.Forms.GroupBox();
            this.txtPortaTcp2 = new System.Windows.Forms.TextBox();
            this.txtIp2 = new System.Windows.Forms.TextBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.lblIndicador2 = new System.Windows.Forms.Label();
            this.lblBal2 = new System.Windows.Forms.Label();
            this.fraBal2 = new System.Windows.Forms.GroupBox();
            this.fraSerial1 = new System.Windows.Forms.GroupBox();
            this.cmbStopBits1 = new System.Windows.Forms.ComboBox();
            this.cmbDataBits1 = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate1 = new System.Windows.Forms.ComboBox();
            this.cmbParity1 = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.btnIndicador1 = new System.Windows.Forms.Button();
            this.optTcp1 = new System.Windows.Forms.RadioButton();
            this.optSerial1 = new System.Windows.Forms.RadioButton();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.fraTcp1 = new System.Windows.Forms.GroupBox();
            this.txtIp1 = new System.Windows.Forms.TextBox();
            this.txtPortaTcp1 = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.btnOcr = new System.Windows.Forms.Button();
            this.btnCamera = new System.Windows.Forms.Button();
            this.btnAutomacao = new System.Windows.Forms.Button();
            this.Frame10 = new System.Windows.Forms.GroupBox();
            this.btnConfigPesagem = new System.Windows.Forms.Button();
            this.Frame16 = new System.Windows.Forms.GroupBox();
            this.cmbDisplayBal1 = new System.Windows.Forms.ComboBox();
            this.btnConfigDisplay1 = new System.Windows.Forms.Button();
            this.chkAtivarDisplay1 = new System.Windows.Forms.CheckBox();
            this._SSTab1_TabPage3 = new System.Windows.Forms.TabPage();
            this._SSTab1_TabPage4 = new System.Windows.Forms.TabPage();
            this.grpUnidadeDeMedida = new System.Windows.Forms.GroupBox();
            this.cmbUnidadeVolume = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAvisoUnidade = new System.Windows.Forms.Label();
            this.lblMetragem = new System.Windows.Forms.Label();
            this.lblDensidade = new System.Windows.Forms.Label();
            this.Label39 = new System.Windows.Forms.Label();
            this.txtUnidadeCompMetragem = new System.Windows.Forms.TextBox();
            this.Label38 = new System.Windows.Forms.Label();
            this.txtUnidadeVolDensidade = new System.Windows.Forms.TextBox();
            this.lblDensidadeTit = new System.Windows.Forms.Label();
            this.txtUnidadePesoDensidade = new System.Windows.Forms.TextBox();
            this.lblMetragemTit = new System.Windows.Forms.Label();
            this.txtUnidadePesoMetragem = new System.Windows.Forms.TextBox();
            this.lblEspessuraLarguraTit = new System.Windows.Forms.Label();
            this.txtUnidadeEspessuraLargura = new System.Windows.Forms.TextBox();
            this.lblUnidadePesoTit = new System.Windows.Forms.Label();
            this.txtUnidadePeso = new System.Windows.Forms.TextBox();
            this.grpIdioma = new System.Windows.Forms.GroupBox();
            this.cmbIdioma = new System.Windows.Forms.ComboBox();
            this.chkExibeLogin = new System.Windows.Forms.CheckBox();
            this.chkIniciar = new System.Windows.Forms.CheckBox();
            this.chkExibeLoginAposPesagem = new System.Windows.Forms.CheckBox();
            this._SSTab1_TabPage5 = new System.Windows.Forms.TabPage();
            this.Frame17 = new System.Windows.Forms.GroupBox();
            this.btnTestar = new System.Windows.Forms.Button();
            this.chkEnableSsl = new System.Windows.Forms.CheckBox();
            this.txtPortaSmtp = new System.Windows.Forms.TextBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label31 = new System.Windows.Forms.Label();
            this.Frame19 = new System.Windows.Forms.GroupBox();
            this.Frame14 = new System.Windows.Forms.GroupBox();
            this.cmbStatusPesoInf = new System.Windows.Forms.ComboBox();
            this.txtEmailForaTol = new System.Windows.Forms.TextBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.Label33 = new System.Windows.Forms.Label();
            this.Frame18 = new System.Windows.Forms.GroupBox();
            this.btmEresiduo = new System.Windows.Forms.Button();
            this.btnEp = new System.Windows.Forms.Button();
            this.btnEu = new System.Windows.Forms.Button();
            this.btnEs = new System.Windows.Forms.Button();
            this.btnEe = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSemLogotipo = new System.Windows.Forms.Button();
            this.btnEscolherLogo = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pctLogo = new System.Windows.Forms.PictureBox();
            this.txtCabecalho = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtCabecalho4 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtCabecalho3 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtCabecalho2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCabecalho1 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.btnArmazenamento = new WTButtonNet.WTButtonNet();
            this.btnVoltar = new WTButtonNet.WTButtonNet();
            this.btnSalvar = new WTButtonNet.WTButtonNet();
            this.btnPadrao = new WTButtonNet.WTButtonNet();
            this.btnBkp = new WTButtonNet.WTButtonNet();
            this.btnExpAuto = new WTButtonNet.WTButtonNet();
            this.btnVoltar2 = new System.Windows.Forms.Button();
            this.tmrEmailEvento = new System.Windows.Forms.Timer(this.components);
            this.imgSalvar = new System.Windows.Forms.ImageList(this.components);
            this.imgPadrao = new System.Windows.Forms.ImageList(this.components);
            this.imgBkp = new System.Windows.Forms.ImageList(this.components);
            this.imgExpAuto = new System.Windows.Forms.ImageList(this.components);
            this.imgArmazenamento = new System.Windows.Forms.ImageList(this.components);
            this.imgVoltar = new System.Windows.Forms.ImageList(this.components);
            this.Frame6.SuspendLayout();
            this.GroupBox8.SuspendLayout();
            this.SSTab1.SuspendLayout();
            this._SSTab1_TabPage0.SuspendLayout();
            this.Frame2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.Frame13.SuspendLayout();
            this.Frame8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdCamposOpcionais)).BeginInit();
            this._SSTab1_TabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Frame3.SuspendLayout();
            this.Frame5.SuspendLayout();
            this.Frame4.SuspendLayout();
            this._SSTab1_TabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.Frame15.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.frmSerial.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.Frame9.SuspendLayout();
            this.Frame12.SuspendLayout();
            this.Frame20.SuspendLayout();
            this.grpVazamento.SuspendLayout();
            this.fraSerial2.SuspendLayout();
            this.fraTcp2.SuspendLayout();
            this.fraBal2.SuspendLayout();
            this.fraSerial1.SuspendLayout();
            this.fraTcp1.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.Frame10.SuspendLayout();
            this.Frame16.SuspendLayout();
            this._SSTab1_TabPage3.SuspendLayout();
            this._SSTab1_TabPage4.SuspendLayout();
            this.grpUnidadeDeMedida.SuspendLayout();
            this.grpIdioma.SuspendLayout();
            this._SSTab1_TabPage5.SuspendLayout();
            this.Frame17.SuspendLayout();
            this.Frame19.SuspendLayout();
            this.Frame14.SuspendLayout();
            this.Frame18.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // chkPesagemRemota
            // 
            resources.ApplyResources(this.chkPesagemRemota, "chkPesagemRemota");
            this.chkPesagemRemota.BackColor = System.Drawing.SystemColors.Control;
            this.chkPesagemRemota.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesagemRemota.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesagemRemota.Name = "chkPesagemRemota";
            this.ToolTip1.SetToolTip(this.chkPesagemRemota, resources.GetString("chkPesagemRemota.ToolTip"));
            this.chkPesagemRemota.UseVisualStyleBackColor = false;
            // 
            // txtBal2
            // 
            this.txtBal2.AcceptsReturn = true;
            this.txtBal2.BackColor = System.Drawing.SystemColors.Window;
            this.txtBal2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBal2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtBal2, "txtBal2");
            this.txtBal2.Name = "txtBal2";
            this.ToolTip1.SetToolTip(this.txtBal2, resources.GetString("txtBal2.ToolTip"));
            // 
            // txtBal1
            // 
            this.txtBal1.AcceptsReturn = true;
            this.txtBal1.BackColor = System.Drawing.SystemColors.Window;
            this.txtBal1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBal1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtBal1, "txtBal1");
            this.txtBal1.Name = "txtBal1";
            this.ToolTip1.SetToolTip(this.txtBal1, resources.GetString("txtBal1.ToolTip"));
            // 
            // Frame6
            // 
            this.Frame6.BackColor = System.Drawing.SystemColors.Control;
            this.Frame6.Controls.Add(this.chkAlteracoesObr);
            this.Frame6.Controls.Add(this.chkAlteracoes);
            this.Frame6.Controls.Add(this.chkBalanca);
            this.Frame6.Controls.Add(this.GroupBox8);
            this.Frame6.Controls.Add(this.chkBalancaObr);
            this.Frame6.Controls.Add(this.chkTransito);
            this.Frame6.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame6, "Frame6");
            this.Frame6.Name = "Frame6";
            this.Frame6.TabStop = false;
            this.ToolTip1.SetToolTip(this.Frame6, resources.GetString("Frame6.ToolTip"));
            // 
            // chkAlteracoesObr
            // 
            resources.ApplyResources(this.chkAlteracoesObr, "chkAlteracoesObr");
            this.chkAlteracoesObr.BackColor = System.Drawing.SystemColors.Control;
            this.chkAlteracoesObr.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAlteracoesObr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAlteracoesObr.Name = "chkAlteracoesObr";
            this.chkAlteracoesObr.UseVisualStyleBackColor = false;
            this.chkAlteracoesObr.CheckedChanged += new System.EventHandler(this.chkAlteracoesObr_CheckedChanged);
            // 
            // chkAlteracoes
            // 
            resources.ApplyResources(this.chkAlteracoes, "chkAlteracoes");
            this.chkAlteracoes.BackColor = System.Drawing.SystemColors.Control;
            this.chkAlteracoes.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAlteracoes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAlteracoes.Name = "chkAlteracoes";
            this.ToolTip1.SetToolTip(this.chkAlteracoes, resources.GetString("chkAlteracoes.ToolTip"));
            this.chkAlteracoes.UseVisualStyleBackColor = false;
            this.chkAlteracoes.CheckedChanged += new System.EventHandler(this.chkAlteracoes_CheckedChanged);
            // 
            // chkBalanca
            // 
            resources.ApplyResources(this.chkBalanca, "chkBalanca");
            this.chkBalanca.BackColor = System.Drawing.SystemColors.Control;
            this.chkBalanca.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkBalanca.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBalanca.Name = "chkBalanca";
            this.ToolTip1.SetToolTip(this.chkBalanca, resources.GetString("chkBalanca.ToolTip"));
            this.chkBalanca.UseVisualStyleBackColor = false;
            this.chkBalanca.CheckedChanged += new System.EventHandler(this.chkBalanca_CheckedChanged);
            // 
            // GroupBox8
            // 
            this.GroupBox8.Controls.Add(this.chkMostraEventos);
            this.GroupBox8.Controls.Add(this.chkObrigaEventos);
            resources.ApplyResources(this.GroupBox8, "GroupBox8");
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.TabStop = false;
            // 
            // chkMostraEventos
            // 
            resources.ApplyResources(this.chkMostraEventos, "chkMostraEventos");
            this.chkMostraEventos.BackColor = System.Drawing.SystemColors.Control;
            this.chkMostraEventos.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkMostraEventos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMostraEventos.Name = "chkMostraEventos";
            this.chkMostraEventos.UseVisualStyleBackColor = false;
            this.chkMostraEventos.CheckedChanged += new System.EventHandler(this.chkMostraEventos_CheckedChanged);
            // 
            // chkObrigaEventos
            // 
            resources.ApplyResources(this.chkObrigaEventos, "chkObrigaEventos");
            this.chkObrigaEventos.BackColor = System.Drawing.SystemColors.Control;
            this.chkObrigaEventos.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkObrigaEventos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkObrigaEventos.Name = "chkObrigaEventos";
            this.chkObrigaEventos.UseVisualStyleBackColor = false;
            // 
            // chkBalancaObr
            // 
            resources.ApplyResources(this.chkBalancaObr, "chkBalancaObr");
            this.chkBalancaObr.BackColor = System.Drawing.SystemColors.Control;
            this.chkBalancaObr.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkBalancaObr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBalancaObr.Name = "chkBalancaObr";
            this.chkBalancaObr.UseVisualStyleBackColor = false;
            this.chkBalancaObr.CheckedChanged += new System.EventHandler(this.chkBalancaObr_CheckedChanged);
            // 
            // chkTransito
            // 
            resources.ApplyResources(this.chkTransito, "chkTransito");
            this.chkTransito.BackColor = System.Drawing.SystemColors.Control;
            this.chkTransito.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkTransito.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTransito.Name = "chkTransito";
            this.ToolTip1.SetToolTip(this.chkTransito, resources.GetString("chkTransito.ToolTip"));
            this.chkTransito.UseVisualStyleBackColor = false;
            // 
            // txtMailSenha
            // 
            this.txtMailSenha.AcceptsReturn = true;
            this.txtMailSenha.BackColor = System.Drawing.SystemColors.Window;
            this.txtMailSenha.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtMailSenha, "txtMailSenha");
            this.txtMailSenha.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMailSenha.Name = "txtMailSenha";
            this.ToolTip1.SetToolTip(this.txtMailSenha, resources.GetString("txtMailSenha.ToolTip"));
            // 
            // txtMailUsuario
            // 
            this.txtMailUsuario.AcceptsReturn = true;
            this.txtMailUsuario.BackColor = System.Drawing.SystemColors.Window;
            this.txtMailUsuario.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtMailUsuario, "txtMailUsuario");
            this.txtMailUsuario.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMailUsuario.Name = "txtMailUsuario";
            this.ToolTip1.SetToolTip(this.txtMailUsuario, resources.GetString("txtMailUsuario.ToolTip"));
            // 
            // txtMailSmtp
            // 
            this.txtMailSmtp.AcceptsReturn = true;
            this.txtMailSmtp.BackColor = System.Drawing.SystemColors.Window;
            this.txtMailSmtp.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtMailSmtp, "txtMailSmtp");
            this.txtMailSmtp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMailSmtp.Name = "txtMailSmtp";
            this.ToolTip1.SetToolTip(this.txtMailSmtp, resources.GetString("txtMailSmtp.ToolTip"));
            // 
            // chkEmailForaTol
            // 
            this.chkEmailForaTol.BackColor = System.Drawing.SystemColors.Control;
            this.chkEmailForaTol.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkEmailForaTol.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkEmailForaTol, "chkEmailForaTol");
            this.chkEmailForaTol.Name = "chkEmailForaTol";
            this.ToolTip1.SetToolTip(this.chkEmailForaTol, resources.GetString("chkEmailForaTol.ToolTip"));
            this.chkEmailForaTol.UseVisualStyleBackColor = false;
            // 
            // chkNfPermitirEdicao
            // 
            this.chkNfPermitirEdicao.BackColor = System.Drawing.SystemColors.Control;
            this.chkNfPermitirEdicao.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkNfPermitirEdicao.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkNfPermitirEdicao, "chkNfPermitirEdicao");
            this.chkNfPermitirEdicao.Name = "chkNfPermitirEdicao";
            this.ToolTip1.SetToolTip(this.chkNfPermitirEdicao, resources.GetString("chkNfPermitirEdicao.ToolTip"));
            this.chkNfPermitirEdicao.UseVisualStyleBackColor = false;
            // 
            // chkMandaEmail
            // 
            resources.ApplyResources(this.chkMandaEmail, "chkMandaEmail");
            this.chkMandaEmail.BackColor = System.Drawing.SystemColors.Control;
            this.chkMandaEmail.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkMandaEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMandaEmail.Name = "chkMandaEmail";
            this.ToolTip1.SetToolTip(this.chkMandaEmail, resources.GetString("chkMandaEmail.ToolTip"));
            this.chkMandaEmail.UseVisualStyleBackColor = false;
            // 
            // chkNfSoViaScanner
            // 
            this.chkNfSoViaScanner.BackColor = System.Drawing.SystemColors.Control;
            this.chkNfSoViaScanner.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkNfSoViaScanner.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkNfSoViaScanner, "chkNfSoViaScanner");
            this.chkNfSoViaScanner.Name = "chkNfSoViaScanner";
            this.ToolTip1.SetToolTip(this.chkNfSoViaScanner, resources.GetString("chkNfSoViaScanner.ToolTip"));
            this.chkNfSoViaScanner.UseVisualStyleBackColor = false;
            // 
            // chkEmpComNfNaoObrigatoria
            // 
            this.chkEmpComNfNaoObrigatoria.BackColor = System.Drawing.SystemColors.Control;
            this.chkEmpComNfNaoObrigatoria.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkEmpComNfNaoObrigatoria.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkEmpComNfNaoObrigatoria, "chkEmpComNfNaoObrigatoria");
            this.chkEmpComNfNaoObrigatoria.Name = "chkEmpComNfNaoObrigatoria";
            this.ToolTip1.SetToolTip(this.chkEmpComNfNaoObrigatoria, resources.GetString("chkEmpComNfNaoObrigatoria.ToolTip"));
            this.chkEmpComNfNaoObrigatoria.UseVisualStyleBackColor = false;
            // 
            // chkPesagemRemota2
            // 
            resources.ApplyResources(this.chkPesagemRemota2, "chkPesagemRemota2");
            this.chkPesagemRemota2.BackColor = System.Drawing.SystemColors.Control;
            this.chkPesagemRemota2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesagemRemota2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesagemRemota2.Name = "chkPesagemRemota2";
            this.ToolTip1.SetToolTip(this.chkPesagemRemota2, resources.GetString("chkPesagemRemota2.ToolTip"));
            this.chkPesagemRemota2.UseVisualStyleBackColor = false;
            // 
            // cmbPorta2
            // 
            this.cmbPorta2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPorta2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmbPorta2, "cmbPorta2");
            this.cmbPorta2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPorta2.Name = "cmbPorta2";
            this.cmbPorta2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPorta2_KeyPress);
            // 
            // cmbPorta1
            // 
            this.cmbPorta1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPorta1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmbPorta1, "cmbPorta1");
            this.cmbPorta1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPorta1.Name = "cmbPorta1";
            this.cmbPorta1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPorta1_KeyPress);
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
            resources.ApplyResources(this.SSTab1, "SSTab1");
            this.SSTab1.Name = "SSTab1";
            this.SSTab1.SelectedIndex = 2;
            this.SSTab1.SelectedIndexChanged += new System.EventHandler(this.SSTab1_SelectionChangeCommitted);
            // 
            // _SSTab1_TabPage0
            // 
            this._SSTab1_TabPage0.Controls.Add(this.Frame2);
            this._SSTab1_TabPage0.Controls.Add(this.Frame8);
            resources.ApplyResources(this._SSTab1_TabPage0, "_SSTab1_TabPage0");
            this._SSTab1_TabPage0.Name = "_SSTab1_TabPage0";
            // 
            // Frame2
            // 
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Controls.Add(this.btnConfigurarTara);
            this.Frame2.Controls.Add(this.chkEmpComNfNaoObrigatoria);
            this.Frame2.Controls.Add(this.groupBox11);
            this.Frame2.Controls.Add(this.groupBox10);
            this.Frame2.Controls.Add(this.chkIncluirNf);
            this.Frame2.Controls.Add(this.btnConfigFatoresDePerda);
            this.Frame2.Controls.Add(this.btnConfigEstoque);
            this.Frame2.Controls.Add(this.chkObrigaSaida);
            this.Frame2.Controls.Add(this.chkObrigaEntrada);
            this.Frame2.Controls.Add(this.chkTransacao);
            this.Frame2.Controls.Add(this.Frame13);
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame2, "Frame2");
            this.Frame2.Name = "Frame2";
            this.Frame2.TabStop = false;
            // 
            // btnConfigurarTara
            // 
            this.btnConfigurarTara.BackColor = System.Drawing.SystemColors.Control;
            this.btnConfigurarTara.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnConfigurarTara.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnConfigurarTara, "btnConfigurarTara");
            this.btnConfigurarTara.Name = "btnConfigurarTara";
            this.btnConfigurarTara.UseVisualStyleBackColor = false;
            this.btnConfigurarTara.Click += new System.EventHandler(this.btnConfigurarTara_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.chkNfSoViaScanner);
            this.groupBox11.Controls.Add(this.chkNfMultipla);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // chkNfMultipla
            // 
            resources.ApplyResources(this.chkNfMultipla, "chkNfMultipla");
            this.chkNfMultipla.BackColor = System.Drawing.SystemColors.Control;
            this.chkNfMultipla.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkNfMultipla.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNfMultipla.Name = "chkNfMultipla";
            this.chkNfMultipla.UseVisualStyleBackColor = false;
            this.chkNfMultipla.CheckedChanged += new System.EventHandler(this.chkNfMultipla_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.chkSoLetrasNumeros);
            this.groupBox10.Controls.Add(this.chkPlacaLivre);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // chkSoLetrasNumeros
            // 
            this.chkSoLetrasNumeros.BackColor = System.Drawing.SystemColors.Control;
            this.chkSoLetrasNumeros.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkSoLetrasNumeros.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkSoLetrasNumeros, "chkSoLetrasNumeros");
            this.chkSoLetrasNumeros.Name = "chkSoLetrasNumeros";
            this.chkSoLetrasNumeros.UseVisualStyleBackColor = false;
            // 
            // chkPlacaLivre
            // 
            resources.ApplyResources(this.chkPlacaLivre, "chkPlacaLivre");
            this.chkPlacaLivre.BackColor = System.Drawing.SystemColors.Control;
            this.chkPlacaLivre.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPlacaLivre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPlacaLivre.Name = "chkPlacaLivre";
            this.chkPlacaLivre.UseVisualStyleBackColor = false;
            this.chkPlacaLivre.CheckedChanged += new System.EventHandler(this.chkPlacaLivre_CheckedChanged);
            // 
            // chkIncluirNf
            // 
            this.chkIncluirNf.BackColor = System.Drawing.SystemColors.Control;
            this.chkIncluirNf.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkIncluirNf.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkIncluirNf, "chkIncluirNf");
            this.chkIncluirNf.Name = "chkIncluirNf";
            this.chkIncluirNf.UseVisualStyleBackColor = false;
            // 
            // btnConfigFatoresDePerda
            // 
            this.btnConfigFatoresDePerda.BackColor = System.Drawing.SystemColors.Control;
            this.btnConfigFatoresDePerda.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnConfigFatoresDePerda.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnConfigFatoresDePerda, "btnConfigFatoresDePerda");
            this.btnConfigFatoresDePerda.Name = "btnConfigFatoresDePerda";
            this.btnConfigFatoresDePerda.UseVisualStyleBackColor = false;
            this.btnConfigFatoresDePerda.Click += new System.EventHandler(this.btnConfigFatoresDePerda_Click);
            // 
            // btnConfigEstoque
            // 
            this.btnConfigEstoque.BackColor = System.Drawing.SystemColors.Control;
            this.btnConfigEstoque.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnConfigEstoque.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnConfigEstoque, "btnConfigEstoque");
            this.btnConfigEstoque.Name = "btnConfigEstoque";
            this.btnConfigEstoque.UseVisualStyleBackColor = false;
            this.btnConfigEstoque.Click += new System.EventHandler(this.btnConfigEstoque_Click);
            // 
            // chkObrigaSaida
            // 
            this.chkObrigaSaida.BackColor = System.Drawing.SystemColors.Control;
            this.chkObrigaSaida.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkObrigaSaida, "chkObrigaSaida");
            this.chkObrigaSaida.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkObrigaSaida.Name = "chkObrigaSaida";
            this.chkObrigaSaida.UseVisualStyleBackColor = false;
            // 
            // chkObrigaEntrada
            // 
            this.chkObrigaEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.chkObrigaEntrada.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkObrigaEntrada, "chkObrigaEntrada");
            this.chkObrigaEntrada.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkObrigaEntrada.Name = "chkObrigaEntrada";
            this.chkObrigaEntrada.UseVisualStyleBackColor = false;
            // 
            // chkTransacao
            // 
            resources.ApplyResources(this.chkTransacao, "chkTransacao");
            this.chkTransacao.BackColor = System.Drawing.SystemColors.Control;
            this.chkTransacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkTransacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTransacao.Name = "chkTransacao";
            this.chkTransacao.UseVisualStyleBackColor = false;
            // 
            // Frame13
            // 
            this.Frame13.BackColor = System.Drawing.SystemColors.Control;
            this.Frame13.Controls.Add(this.optFatorDePerdaEmQuilos);
            this.Frame13.Controls.Add(this.optFatorDePerdaEmPorcentagem);
            this.Frame13.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame13, "Frame13");
            this.Frame13.Name = "Frame13";
            this.Frame13.TabStop = false;
            // 
            // optFatorDePerdaEmQuilos
            // 
            this.optFatorDePerdaEmQuilos.BackColor = System.Drawing.SystemColors.Control;
            this.optFatorDePerdaEmQuilos.Checked = true;
            this.optFatorDePerdaEmQuilos.Cursor = System.Windows.Forms.Cursors.Default;
            this.optFatorDePerdaEmQuilos.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.optFatorDePerdaEmQuilos, "optFatorDePerdaEmQuilos");
            this.optFatorDePerdaEmQuilos.Name = "optFatorDePerdaEmQuilos";
            this.optFatorDePerdaEmQuilos.TabStop = true;
            this.optFatorDePerdaEmQuilos.UseVisualStyleBackColor = false;
            // 
            // optFatorDePerdaEmPorcentagem
            // 
            this.optFatorDePerdaEmPorcentagem.BackColor = System.Drawing.SystemColors.Control;
            this.optFatorDePerdaEmPorcentagem.Cursor = System.Windows.Forms.Cursors.Default;
            this.optFatorDePerdaEmPorcentagem.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.optFatorDePerdaEmPorcentagem, "optFatorDePerdaEmPorcentagem");
            this.optFatorDePerdaEmPorcentagem.Name = "optFatorDePerdaEmPorcentagem";
            this.optFatorDePerdaEmPorcentagem.TabStop = true;
            this.optFatorDePerdaEmPorcentagem.UseVisualStyleBackColor = false;
            // 
            // Frame8
            // 
            this.Frame8.BackColor = System.Drawing.SystemColors.Control;
            this.Frame8.Controls.Add(this.dgrdCamposOpcionais);
            resources.ApplyResources(this.Frame8, "Frame8");
            this.Frame8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame8.Name = "Frame8";
            this.Frame8.TabStop = false;
            // 
            // dgrdCamposOpcionais
            // 
            resources.ApplyResources(this.dgrdCamposOpcionais, "dgrdCamposOpcionais");
            this.dgrdCamposOpcionais.Name = "dgrdCamposOpcionais";
            // 
            // _SSTab1_TabPage1
            // 
            this._SSTab1_TabPage1.Controls.Add(this.groupBox1);
            this._SSTab1_TabPage1.Controls.Add(this.Frame3);
            resources.ApplyResources(this._SSTab1_TabPage1, "_SSTab1_TabPage1");
            this._SSTab1_TabPage1.Name = "_SSTab1_TabPage1";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.imp2);
            this.groupBox1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // imp2
            // 
            this.imp2.BackColor = System.Drawing.SystemColors.Control;
            this.imp2.BaudRate = 0;
            this.imp2.FormatoImpressora = 0;
            resources.ApplyResources(this.imp2, "imp2");
            this.imp2.Name = "imp2";
            this.imp2.TipoAcesso = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.chkImpPre2);
            this.groupBox2.Controls.Add(this.chkImpEntrada2);
            this.groupBox2.Controls.Add(this.chkImpSaida2);
            this.groupBox2.Controls.Add(this.chkImpSimples2);
            this.groupBox2.Controls.Add(this.chkImpConferencia2);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkImpPre2
            // 
            resources.ApplyResources(this.chkImpPre2, "chkImpPre2");
            this.chkImpPre2.BackColor = System.Drawing.SystemColors.Control;
            this.chkImpPre2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImpPre2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImpPre2.Name = "chkImpPre2";
            this.chkImpPre2.UseVisualStyleBackColor = false;
            // 
            // chkImpEntrada2
            // 
            resources.ApplyResources(this.chkImpEntrada2, "chkImpEntrada2");
            this.chkImpEntrada2.BackColor = System.Drawing.SystemColors.Control;
            this.chkImpEntrada2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImpEntrada2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImpEntrada2.Name = "chkImpEntrada2";
            this.chkImpEntrada2.UseVisualStyleBackColor = false;
            // 
            // chkImpSaida2
            // 
            resources.ApplyResources(this.chkImpSaida2, "chkImpSaida2");
            this.chkImpSaida2.BackColor = System.Drawing.SystemColors.Control;
            this.chkImpSaida2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImpSaida2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImpSaida2.Name = "chkImpSaida2";
            this.chkImpSaida2.UseVisualStyleBackColor = false;
            // 
            // chkImpSimples2
            // 
            resources.ApplyResources(this.chkImpSimples2, "chkImpSimples2");
            this.chkImpSimples2.BackColor = System.Drawing.SystemColors.Control;
            this.chkImpSimples2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImpSimples2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImpSimples2.Name = "chkImpSimples2";
            this.chkImpSimples2.UseVisualStyleBackColor = false;
            // 
            // chkImpConferencia2
            // 
            resources.ApplyResources(this.chkImpConferencia2, "chkImpConferencia2");
            this.chkImpConferencia2.BackColor = System.Drawing.SystemColors.Control;
            this.chkImpConferencia2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImpConferencia2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImpConferencia2.Name = "chkImpConferencia2";
            this.chkImpConferencia2.UseVisualStyleBackColor = false;
            // 
            // Frame3
            // 
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Controls.Add(this.imp1);
            this.Frame3.Controls.Add(this.Frame5);
            this.Frame3.Controls.Add(this.Frame4);
            resources.ApplyResources(this.Frame3, "Frame3");
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame3.Name = "Frame3";
            this.Frame3.TabStop = false;
            // 
            // imp1
            // 
            this.imp1.BackColor = System.Drawing.SystemColors.Control;
            this.imp1.BaudRate = 0;
            this.imp1.FormatoImpressora = 0;
            resources.ApplyResources(this.imp1, "imp1");
            this.imp1.Name = "imp1";
            this.imp1.TipoAcesso = 0;
            // 
            // Frame5
            // 
            this.Frame5.BackColor = System.Drawing.SystemColors.Control;
            this.Frame5.Controls.Add(this.chkImpPre);
            this.Frame5.Controls.Add(this.chkImpEntrada);
            this.Frame5.Controls.Add(this.chkImpSaida);
            this.Frame5.Controls.Add(this.chkImpSimples);
            this.Frame5.Controls.Add(this.chkImpConferencia);
            this.Frame5.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame5, "Frame5");
            this.Frame5.Name = "Frame5";
            this.Frame5.TabStop = false;
            // 
            // chkImpPre
            // 
            resources.ApplyResources(this.chkImpPre, "chkImpPre");
            this.chkImpPre.BackColor = System.Drawing.SystemColors.Control;
            this.chkImpPre.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImpPre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImpPre.Name = "chkImpPre";
            this.chkImpPre.UseVisualStyleBackColor = false;
            // 
            // chkImpEntrada
            // 
            resources.ApplyResources(this.chkImpEntrada, "chkImpEntrada");
            this.chkImpEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.chkImpEntrada.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImpEntrada.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImpEntrada.Name = "chkImpEntrada";
            this.chkImpEntrada.UseVisualStyleBackColor = false;
            // 
            // chkImpSaida
            // 
            resources.ApplyResources(this.chkImpSaida, "chkImpSaida");
            this.chkImpSaida.BackColor = System.Drawing.SystemColors.Control;
            this.chkImpSaida.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImpSaida.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImpSaida.Name = "chkImpSaida";
            this.chkImpSaida.UseVisualStyleBackColor = false;
            // 
            // chkImpSimples
            // 
            resources.ApplyResources(this.chkImpSimples, "chkImpSimples");
            this.chkImpSimples.BackColor = System.Drawing.SystemColors.Control;
            this.chkImpSimples.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImpSimples.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImpSimples.Name = "chkImpSimples";
            this.chkImpSimples.UseVisualStyleBackColor = false;
            // 
            // chkImpConferencia
            // 
            resources.ApplyResources(this.chkImpConferencia, "chkImpConferencia");
            this.chkImpConferencia.BackColor = System.Drawing.SystemColors.Control;
            this.chkImpConferencia.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkImpConferencia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkImpConferencia.Name = "chkImpConferencia";
            this.chkImpConferencia.UseVisualStyleBackColor = false;
            // 
            // Frame4
            // 
            this.Frame4.BackColor = System.Drawing.SystemColors.Control;
            this.Frame4.Controls.Add(this.btnTiqueConferencia);
            this.Frame4.Controls.Add(this.btnTiqueResiduo);
            this.Frame4.Controls.Add(this.btnTiquePre);
            this.Frame4.Controls.Add(this.btnTiqueUnica);
            this.Frame4.Controls.Add(this.btnTiqueSaida);
            this.Frame4.Controls.Add(this.btnTiqueEntrada);
            this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame4, "Frame4");
            this.Frame4.Name = "Frame4";
            this.Frame4.TabStop = false;
            // 
            // btnTiqueConferencia
            // 
            this.btnTiqueConferencia.BackColor = System.Drawing.SystemColors.Control;
            this.btnTiqueConferencia.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnTiqueConferencia, "btnTiqueConferencia");
            this.btnTiqueConferencia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTiqueConferencia.Name = "btnTiqueConferencia";
            this.btnTiqueConferencia.UseVisualStyleBackColor = false;
            this.btnTiqueConferencia.Click += new System.EventHandler(this.btnTiqueConferencia_Click);
            // 
            // btnTiqueResiduo
            // 
            this.btnTiqueResiduo.BackColor = System.Drawing.SystemColors.Control;
            this.btnTiqueResiduo.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnTiqueResiduo, "btnTiqueResiduo");
            this.btnTiqueResiduo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTiqueResiduo.Name = "btnTiqueResiduo";
            this.btnTiqueResiduo.UseVisualStyleBackColor = false;
            this.btnTiqueResiduo.Click += new System.EventHandler(this.btnTiqueResiduo_Click);
            // 
            // btnTiquePre
            // 
            this.btnTiquePre.BackColor = System.Drawing.SystemColors.Control;
            this.btnTiquePre.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnTiquePre, "btnTiquePre");
            this.btnTiquePre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTiquePre.Name = "btnTiquePre";
            this.btnTiquePre.UseVisualStyleBackColor = false;
            this.btnTiquePre.Click += new System.EventHandler(this.btnTiquetePre_Click);
            // 
            // btnTiqueUnica
            // 
            this.btnTiqueUnica.BackColor = System.Drawing.SystemColors.Control;
            this.btnTiqueUnica.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnTiqueUnica, "btnTiqueUnica");
            this.btnTiqueUnica.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTiqueUnica.Name = "btnTiqueUnica";
            this.btnTiqueUnica.UseVisualStyleBackColor = false;
            this.btnTiqueUnica.Click += new System.EventHandler(this.btnTiqueUnica_Click);
            // 
            // btnTiqueSaida
            // 
            this.btnTiqueSaida.BackColor = System.Drawing.SystemColors.Control;
            this.btnTiqueSaida.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnTiqueSaida, "btnTiqueSaida");
            this.btnTiqueSaida.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTiqueSaida.Name = "btnTiqueSaida";
            this.btnTiqueSaida.UseVisualStyleBackColor = false;
            this.btnTiqueSaida.Click += new System.EventHandler(this.btnTiqueteSaida_Click);
            // 
            // btnTiqueEntrada
            // 
            this.btnTiqueEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.btnTiqueEntrada.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnTiqueEntrada, "btnTiqueEntrada");
            this.btnTiqueEntrada.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTiqueEntrada.Name = "btnTiqueEntrada";
            this.btnTiqueEntrada.UseVisualStyleBackColor = false;
            this.btnTiqueEntrada.Click += new System.EventHandler(this.btnTiqueteEntrada_Click);
            // 
            // _SSTab1_TabPage2
            // 
            this._SSTab1_TabPage2.Controls.Add(this.groupBox5);
            this._SSTab1_TabPage2.Controls.Add(this.Frame15);
            this._SSTab1_TabPage2.Controls.Add(this.groupBox9);
            this._SSTab1_TabPage2.Controls.Add(this.frmSerial);
            this._SSTab1_TabPage2.Controls.Add(this.Frame1);
            this._SSTab1_TabPage2.Controls.Add(this.Frame10);
            this._SSTab1_TabPage2.Controls.Add(this.Frame16);
            resources.ApplyResources(this._SSTab1_TabPage2, "_SSTab1_TabPage2");
            this._SSTab1_TabPage2.Name = "_SSTab1_TabPage2";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.btnConfigScanner2);
            this.groupBox5.Controls.Add(this.chkRegistroAuto2);
            this.groupBox5.Controls.Add(this.chkAtivarScanner2);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // btnConfigScanner2
            // 
            resources.ApplyResources(this.btnConfigScanner2, "btnConfigScanner2");
            this.btnConfigScanner2.Name = "btnConfigScanner2";
            this.btnConfigScanner2.UseVisualStyleBackColor = true;
            this.btnConfigScanner2.Click += new System.EventHandler(this.btnConfigScanner_Click);
            // 
            // chkRegistroAuto2
            // 
            resources.ApplyResources(this.chkRegistroAuto2, "chkRegistroAuto2");
            this.chkRegistroAuto2.BackColor = System.Drawing.SystemColors.Control;
            this.chkRegistroAuto2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkRegistroAuto2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkRegistroAuto2.Name = "chkRegistroAuto2";
            this.chkRegistroAuto2.UseVisualStyleBackColor = false;
            // 
            // chkAtivarScanner2
            // 
            resources.ApplyResources(this.chkAtivarScanner2, "chkAtivarScanner2");
            this.chkAtivarScanner2.BackColor = System.Drawing.SystemColors.Control;
            this.chkAtivarScanner2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAtivarScanner2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAtivarScanner2.Name = "chkAtivarScanner2";
            this.chkAtivarScanner2.UseVisualStyleBackColor = false;
            // 
            // Frame15
            // 
            this.Frame15.BackColor = System.Drawing.SystemColors.Control;
            this.Frame15.Controls.Add(this.btnConfigScanner1);
            this.Frame15.Controls.Add(this.chkRegistroAuto1);
            this.Frame15.Controls.Add(this.chkAtivarScanner1);
            this.Frame15.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame15, "Frame15");
            this.Frame15.Name = "Frame15";
            this.Frame15.TabStop = false;
            // 
            // btnConfigScanner1
            // 
            resources.ApplyResources(this.btnConfigScanner1, "btnConfigScanner1");
            this.btnConfigScanner1.Name = "btnConfigScanner1";
            this.btnConfigScanner1.UseVisualStyleBackColor = true;
            this.btnConfigScanner1.Click += new System.EventHandler(this.btnConfigScanner_Click);
            // 
            // chkRegistroAuto1
            // 
            resources.ApplyResources(this.chkRegistroAuto1, "chkRegistroAuto1");
            this.chkRegistroAuto1.BackColor = System.Drawing.SystemColors.Control;
            this.chkRegistroAuto1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkRegistroAuto1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkRegistroAuto1.Name = "chkRegistroAuto1";
            this.chkRegistroAuto1.UseVisualStyleBackColor = false;
            // 
            // chkAtivarScanner1
            // 
            resources.ApplyResources(this.chkAtivarScanner1, "chkAtivarScanner1");
            this.chkAtivarScanner1.BackColor = System.Drawing.SystemColors.Control;
            this.chkAtivarScanner1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAtivarScanner1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAtivarScanner1.Name = "chkAtivarScanner1";
            this.chkAtivarScanner1.UseVisualStyleBackColor = false;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox9.Controls.Add(this.cmbDisplayBal2);
            this.groupBox9.Controls.Add(this.chkAtivarDisplay2);
            this.groupBox9.Controls.Add(this.btnConfigDisplay2);
            this.groupBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // cmbDisplayBal2
            // 
            this.cmbDisplayBal2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDisplayBal2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDisplayBal2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayBal2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbDisplayBal2, "cmbDisplayBal2");
            this.cmbDisplayBal2.Name = "cmbDisplayBal2";
            // 
            // chkAtivarDisplay2
            // 
            resources.ApplyResources(this.chkAtivarDisplay2, "chkAtivarDisplay2");
            this.chkAtivarDisplay2.BackColor = System.Drawing.SystemColors.Control;
            this.chkAtivarDisplay2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAtivarDisplay2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAtivarDisplay2.Name = "chkAtivarDisplay2";
            this.chkAtivarDisplay2.UseVisualStyleBackColor = false;
            // 
            // btnConfigDisplay2
            // 
            resources.ApplyResources(this.btnConfigDisplay2, "btnConfigDisplay2");
            this.btnConfigDisplay2.Name = "btnConfigDisplay2";
            this.btnConfigDisplay2.UseVisualStyleBackColor = true;
            this.btnConfigDisplay2.Click += new System.EventHandler(this.btnConfigDisplay_Click);
            // 
            // frmSerial
            // 
            this.frmSerial.BackColor = System.Drawing.SystemColors.Control;
            this.frmSerial.Controls.Add(this.groupBox6);
            this.frmSerial.Controls.Add(this.Frame9);
            this.frmSerial.Controls.Add(this.Frame12);
            this.frmSerial.Controls.Add(this.fraBal2);
            this.frmSerial.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.frmSerial, "frmSerial");
            this.frmSerial.Name = "frmSerial";
            this.frmSerial.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox6.Controls.Add(this.txtPortaTcpPesagemRemota2);
            this.groupBox6.Controls.Add(this.chkPesagemRemota2);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // txtPortaTcpPesagemRemota2
            // 
            this.txtPortaTcpPesagemRemota2.AcceptsReturn = true;
            this.txtPortaTcpPesagemRemota2.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortaTcpPesagemRemota2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPortaTcpPesagemRemota2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtPortaTcpPesagemRemota2, "txtPortaTcpPesagemRemota2");
            this.txtPortaTcpPesagemRemota2.Name = "txtPortaTcpPesagemRemota2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Name = "label4";
            // 
            // Frame9
            // 
            this.Frame9.BackColor = System.Drawing.SystemColors.Control;
            this.Frame9.Controls.Add(this.txtPortaTcpPesagemRemota);
            this.Frame9.Controls.Add(this.chkPesagemRemota);
            this.Frame9.Controls.Add(this.Label6);
            this.Frame9.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame9, "Frame9");
            this.Frame9.Name = "Frame9";
            this.Frame9.TabStop = false;
            // 
            // txtPortaTcpPesagemRemota
            // 
            this.txtPortaTcpPesagemRemota.AcceptsReturn = true;
            this.txtPortaTcpPesagemRemota.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortaTcpPesagemRemota.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPortaTcpPesagemRemota.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtPortaTcpPesagemRemota, "txtPortaTcpPesagemRemota");
            this.txtPortaTcpPesagemRemota.Name = "txtPortaTcpPesagemRemota";
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.BackColor = System.Drawing.SystemColors.Control;
            this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label6.Name = "Label6";
            // 
            // Frame12
            // 
            this.Frame12.BackColor = System.Drawing.SystemColors.Control;
            this.Frame12.Controls.Add(this.chkExibirSomaBalancas);
            this.Frame12.Controls.Add(this.btnIndicador2);
            this.Frame12.Controls.Add(this.optSerial2);
            this.Frame12.Controls.Add(this.Frame20);
            this.Frame12.Controls.Add(this.fraSerial2);
            this.Frame12.Controls.Add(this.chkBal2);
            this.Frame12.Controls.Add(this.txtBal2);
            this.Frame12.Controls.Add(this.optTcp2);
            this.Frame12.Controls.Add(this.fraTcp2);
            this.Frame12.Controls.Add(this.lblIndicador2);
            this.Frame12.Controls.Add(this.lblBal2);
            this.Frame12.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame12, "Frame12");
            this.Frame12.Name = "Frame12";
            this.Frame12.TabStop = false;
            // 
            // chkExibirSomaBalancas
            // 
            resources.ApplyResources(this.chkExibirSomaBalancas, "chkExibirSomaBalancas");
            this.chkExibirSomaBalancas.BackColor = System.Drawing.SystemColors.Control;
            this.chkExibirSomaBalancas.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkExibirSomaBalancas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkExibirSomaBalancas.Name = "chkExibirSomaBalancas";
            this.chkExibirSomaBalancas.UseVisualStyleBackColor = false;
            // 
            // btnIndicador2
            // 
            resources.ApplyResources(this.btnIndicador2, "btnIndicador2");
            this.btnIndicador2.Name = "btnIndicador2";
            this.btnIndicador2.Tag = "1";
            this.btnIndicador2.UseVisualStyleBackColor = true;
            this.btnIndicador2.Click += new System.EventHandler(this.btnIndicador_Click);
            // 
            // optSerial2
            // 
            this.optSerial2.BackColor = System.Drawing.SystemColors.Control;
            this.optSerial2.Cursor = System.Windows.Forms.Cursors.Default;
            this.optSerial2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.optSerial2, "optSerial2");
            this.optSerial2.Name = "optSerial2";
            this.optSerial2.TabStop = true;
            this.optSerial2.UseVisualStyleBackColor = false;
            this.optSerial2.CheckedChanged += new System.EventHandler(this.optSerial2_CheckedChanged);
            // 
            // Frame20
            // 
            this.Frame20.BackColor = System.Drawing.SystemColors.Control;
            this.Frame20.Controls.Add(this.grpVazamento);
            this.Frame20.Controls.Add(this.chkPesagemDeSilo);
            this.Frame20.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame20, "Frame20");
            this.Frame20.Name = "Frame20";
            this.Frame20.TabStop = false;
            // 
            // grpVazamento
            // 
            this.grpVazamento.Controls.Add(this.chkVazamento);
            this.grpVazamento.Controls.Add(this.Label35);
            this.grpVazamento.Controls.Add(this.txtVariacao);
            this.grpVazamento.Controls.Add(this.Label9);
            this.grpVazamento.Controls.Add(this.txtComando);
            this.grpVazamento.Controls.Add(this.Label5);
            resources.ApplyResources(this.grpVazamento, "grpVazamento");
            this.grpVazamento.Name = "grpVazamento";
            this.grpVazamento.TabStop = false;
            // 
            // chkVazamento
            // 
            resources.ApplyResources(this.chkVazamento, "chkVazamento");
            this.chkVazamento.Name = "chkVazamento";
            this.chkVazamento.UseVisualStyleBackColor = true;
            // 
            // Label35
            // 
            resources.ApplyResources(this.Label35, "Label35");
            this.Label35.BackColor = System.Drawing.SystemColors.Control;
            this.Label35.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label35.Name = "Label35";
            // 
            // txtVariacao
            // 
            resources.ApplyResources(this.txtVariacao, "txtVariacao");
            this.txtVariacao.Name = "txtVariacao";
            // 
            // Label9
            // 
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.BackColor = System.Drawing.SystemColors.Control;
            this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label9.Name = "Label9";
            // 
            // txtComando
            // 
            resources.ApplyResources(this.txtComando, "txtComando");
            this.txtComando.Name = "txtComando";
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Name = "Label5";
            // 
            // chkPesagemDeSilo
            // 
            resources.ApplyResources(this.chkPesagemDeSilo, "chkPesagemDeSilo");
            this.chkPesagemDeSilo.BackColor = System.Drawing.SystemColors.Control;
            this.chkPesagemDeSilo.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesagemDeSilo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesagemDeSilo.Name = "chkPesagemDeSilo";
            this.chkPesagemDeSilo.UseVisualStyleBackColor = false;
            // 
            // fraSerial2
            // 
            this.fraSerial2.BackColor = System.Drawing.SystemColors.Control;
            this.fraSerial2.Controls.Add(this.cmbStopBits2);
            this.fraSerial2.Controls.Add(this.cmbPorta2);
            this.fraSerial2.Controls.Add(this.cmbDataBits2);
            this.fraSerial2.Controls.Add(this.cmbBaudRate2);
            this.fraSerial2.Controls.Add(this.cmbParity2);
            this.fraSerial2.Controls.Add(this.Label32);
            this.fraSerial2.Controls.Add(this.lblPorta2);
            this.fraSerial2.Controls.Add(this.lblParity2);
            this.fraSerial2.Controls.Add(this.lblDataBits2);
            this.fraSerial2.Controls.Add(this.lblBaudRate2);
            this.fraSerial2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraSerial2, "fraSerial2");
            this.fraSerial2.Name = "fraSerial2";
            this.fraSerial2.TabStop = false;
            // 
            // cmbStopBits2
            // 
            this.cmbStopBits2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbStopBits2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbStopBits2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBits2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStopBits2.Items.AddRange(new object[] {
            resources.GetString("cmbStopBits2.Items"),
            resources.GetString("cmbStopBits2.Items1")});
            resources.ApplyResources(this.cmbStopBits2, "cmbStopBits2");
            this.cmbStopBits2.Name = "cmbStopBits2";
            // 
            // cmbDataBits2
            // 
            this.cmbDataBits2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDataBits2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDataBits2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBits2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDataBits2.Items.AddRange(new object[] {
            resources.GetString("cmbDataBits2.Items"),
            resources.GetString("cmbDataBits2.Items1")});
            resources.ApplyResources(this.cmbDataBits2, "cmbDataBits2");
            this.cmbDataBits2.Name = "cmbDataBits2";
            // 
            // cmbBaudRate2
            // 
            this.cmbBaudRate2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBaudRate2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbBaudRate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbBaudRate2, "cmbBaudRate2");
            this.cmbBaudRate2.Name = "cmbBaudRate2";
            // 
            // cmbParity2
            // 
            this.cmbParity2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbParity2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbParity2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbParity2.Items.AddRange(new object[] {
            resources.GetString("cmbParity2.Items"),
            resources.GetString("cmbParity2.Items1"),
            resources.GetString("cmbParity2.Items2")});
            resources.ApplyResources(this.cmbParity2, "cmbParity2");
            this.cmbParity2.Name = "cmbParity2";
            // 
            // Label32
            // 
            this.Label32.BackColor = System.Drawing.SystemColors.Control;
            this.Label32.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label32.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label32, "Label32");
            this.Label32.Name = "Label32";
            // 
            // lblPorta2
            // 
            resources.ApplyResources(this.lblPorta2, "lblPorta2");
            this.lblPorta2.BackColor = System.Drawing.SystemColors.Control;
            this.lblPorta2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPorta2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPorta2.Name = "lblPorta2";
            // 
            // lblParity2
            // 
            this.lblParity2.BackColor = System.Drawing.SystemColors.Control;
            this.lblParity2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblParity2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblParity2, "lblParity2");
            this.lblParity2.Name = "lblParity2";
            // 
            // lblDataBits2
            // 
            this.lblDataBits2.BackColor = System.Drawing.SystemColors.Control;
            this.lblDataBits2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDataBits2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblDataBits2, "lblDataBits2");
            this.lblDataBits2.Name = "lblDataBits2";
            // 
            // lblBaudRate2
            // 
            this.lblBaudRate2.BackColor = System.Drawing.SystemColors.Control;
            this.lblBaudRate2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBaudRate2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblBaudRate2, "lblBaudRate2");
            this.lblBaudRate2.Name = "lblBaudRate2";
            // 
            // chkBal2
            // 
            resources.ApplyResources(this.chkBal2, "chkBal2");
            this.chkBal2.BackColor = System.Drawing.SystemColors.Control;
            this.chkBal2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkBal2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBal2.Name = "chkBal2";
            this.chkBal2.UseVisualStyleBackColor = false;
            // 
            // optTcp2
            // 
            this.optTcp2.BackColor = System.Drawing.SystemColors.Control;
            this.optTcp2.Cursor = System.Windows.Forms.Cursors.Default;
            this.optTcp2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.optTcp2, "optTcp2");
            this.optTcp2.Name = "optTcp2";
            this.optTcp2.TabStop = true;
            this.optTcp2.UseVisualStyleBackColor = false;
            this.optTcp2.CheckedChanged += new System.EventHandler(this.optTcp2_CheckedChanged);
            // 
            // fraTcp2
            // 
            this.fraTcp2.BackColor = System.Drawing.SystemColors.Control;
            this.fraTcp2.Controls.Add(this.txtPortaTcp2);
            this.fraTcp2.Controls.Add(this.txtIp2);
            this.fraTcp2.Controls.Add(this.Label28);
            this.fraTcp2.Controls.Add(this.Label24);
            this.fraTcp2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraTcp2, "fraTcp2");
            this.fraTcp2.Name = "fraTcp2";
            this.fraTcp2.TabStop = false;
            // 
            // txtPortaTcp2
            // 
            this.txtPortaTcp2.AcceptsReturn = true;
            this.txtPortaTcp2.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortaTcp2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPortaTcp2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtPortaTcp2, "txtPortaTcp2");
            this.txtPortaTcp2.Name = "txtPortaTcp2";
            // 
            // txtIp2
            // 
            this.txtIp2.AcceptsReturn = true;
            this.txtIp2.BackColor = System.Drawing.SystemColors.Window;
            this.txtIp2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIp2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtIp2, "txtIp2");
            this.txtIp2.Name = "txtIp2";
            // 
            // Label28
            // 
            resources.ApplyResources(this.Label28, "Label28");
            this.Label28.BackColor = System.Drawing.SystemColors.Control;
            this.Label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label28.Name = "Label28";
            // 
            // Label24
            // 
            resources.ApplyResources(this.Label24, "Label24");
            this.Label24.BackColor = System.Drawing.SystemColors.Control;
            this.Label24.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label24.Name = "Label24";
            // 
            // lblIndicador2
            // 
            resources.ApplyResources(this.lblIndicador2, "lblIndicador2");
            this.lblIndicador2.BackColor = System.Drawing.SystemColors.Control;
            this.lblIndicador2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblIndicador2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIndicador2.Name = "lblIndicador2";
            // 
            // lblBal2
            // 
            resources.ApplyResources(this.lblBal2, "lblBal2");
            this.lblBal2.BackColor = System.Drawing.SystemColors.Control;
            this.lblBal2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBal2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBal2.Name = "lblBal2";
            // 
            // fraBal2
            // 
            this.fraBal2.BackColor = System.Drawing.SystemColors.Control;
            this.fraBal2.Controls.Add(this.fraSerial1);
            this.fraBal2.Controls.Add(this.btnIndicador1);
            this.fraBal2.Controls.Add(this.txtBal1);
            this.fraBal2.Controls.Add(this.optTcp1);
            this.fraBal2.Controls.Add(this.optSerial1);
            this.fraBal2.Controls.Add(this.Label16);
            this.fraBal2.Controls.Add(this.Label10);
            this.fraBal2.Controls.Add(this.fraTcp1);
            this.fraBal2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraBal2, "fraBal2");
            this.fraBal2.Name = "fraBal2";
            this.fraBal2.TabStop = false;
            // 
            // fraSerial1
            // 
            this.fraSerial1.BackColor = System.Drawing.SystemColors.Control;
            this.fraSerial1.Controls.Add(this.cmbPorta1);
            this.fraSerial1.Controls.Add(this.cmbStopBits1);
            this.fraSerial1.Controls.Add(this.cmbDataBits1);
            this.fraSerial1.Controls.Add(this.cmbBaudRate1);
            this.fraSerial1.Controls.Add(this.cmbParity1);
            this.fraSerial1.Controls.Add(this.Label3);
            this.fraSerial1.Controls.Add(this.Label8);
            this.fraSerial1.Controls.Add(this.Label11);
            this.fraSerial1.Controls.Add(this.Label12);
            this.fraSerial1.Controls.Add(this.Label13);
            this.fraSerial1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraSerial1, "fraSerial1");
            this.fraSerial1.Name = "fraSerial1";
            this.fraSerial1.TabStop = false;
            // 
            // cmbStopBits1
            // 
            this.cmbStopBits1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbStopBits1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbStopBits1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBits1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStopBits1.Items.AddRange(new object[] {
            resources.GetString("cmbStopBits1.Items"),
            resources.GetString("cmbStopBits1.Items1")});
            resources.ApplyResources(this.cmbStopBits1, "cmbStopBits1");
            this.cmbStopBits1.Name = "cmbStopBits1";
            // 
            // cmbDataBits1
            // 
            this.cmbDataBits1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDataBits1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDataBits1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBits1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDataBits1.Items.AddRange(new object[] {
            resources.GetString("cmbDataBits1.Items"),
            resources.GetString("cmbDataBits1.Items1")});
            resources.ApplyResources(this.cmbDataBits1, "cmbDataBits1");
            this.cmbDataBits1.Name = "cmbDataBits1";
            // 
            // cmbBaudRate1
            // 
            this.cmbBaudRate1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBaudRate1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbBaudRate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbBaudRate1, "cmbBaudRate1");
            this.cmbBaudRate1.Name = "cmbBaudRate1";
            // 
            // cmbParity1
            // 
            this.cmbParity1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbParity1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbParity1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbParity1.Items.AddRange(new object[] {
            resources.GetString("cmbParity1.Items"),
            resources.GetString("cmbParity1.Items1"),
            resources.GetString("cmbParity1.Items2")});
            resources.ApplyResources(this.cmbParity1, "cmbParity1");
            this.cmbParity1.Name = "cmbParity1";
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // Label8
            // 
            this.Label8.BackColor = System.Drawing.SystemColors.Control;
            this.Label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // Label11
            // 
            this.Label11.BackColor = System.Drawing.SystemColors.Control;
            this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            // 
            // Label12
            // 
            this.Label12.BackColor = System.Drawing.SystemColors.Control;
            this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            // 
            // Label13
            // 
            this.Label13.BackColor = System.Drawing.SystemColors.Control;
            this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label13, "Label13");
            this.Label13.Name = "Label13";
            // 
            // btnIndicador1
            // 
            resources.ApplyResources(this.btnIndicador1, "btnIndicador1");
            this.btnIndicador1.Name = "btnIndicador1";
            this.btnIndicador1.Tag = "0";
            this.btnIndicador1.UseVisualStyleBackColor = true;
            this.btnIndicador1.Click += new System.EventHandler(this.btnIndicador_Click);
            // 
            // optTcp1
            // 
            this.optTcp1.BackColor = System.Drawing.SystemColors.Control;
            this.optTcp1.Cursor = System.Windows.Forms.Cursors.Default;
            this.optTcp1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.optTcp1, "optTcp1");
            this.optTcp1.Name = "optTcp1";
            this.optTcp1.TabStop = true;
            this.optTcp1.UseVisualStyleBackColor = false;
            this.optTcp1.CheckedChanged += new System.EventHandler(this.optTcp1_CheckedChanged);
            // 
            // optSerial1
            // 
            this.optSerial1.BackColor = System.Drawing.SystemColors.Control;
            this.optSerial1.Cursor = System.Windows.Forms.Cursors.Default;
            this.optSerial1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.optSerial1, "optSerial1");
            this.optSerial1.Name = "optSerial1";
            this.optSerial1.TabStop = true;
            this.optSerial1.UseVisualStyleBackColor = false;
            this.optSerial1.CheckedChanged += new System.EventHandler(this.optSerial1_CheckedChanged);
            // 
            // Label16
            // 
            resources.ApplyResources(this.Label16, "Label16");
            this.Label16.BackColor = System.Drawing.SystemColors.Control;
            this.Label16.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label16.Name = "Label16";
            // 
            // Label10
            // 
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.BackColor = System.Drawing.SystemColors.Control;
            this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label10.Name = "Label10";
            // 
            // fraTcp1
            // 
            this.fraTcp1.BackColor = System.Drawing.SystemColors.Control;
            this.fraTcp1.Controls.Add(this.txtIp1);
            this.fraTcp1.Controls.Add(this.txtPortaTcp1);
            this.fraTcp1.Controls.Add(this.Label26);
            this.fraTcp1.Controls.Add(this.Label23);
            this.fraTcp1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraTcp1, "fraTcp1");
            this.fraTcp1.Name = "fraTcp1";
            this.fraTcp1.TabStop = false;
            // 
            // txtIp1
            // 
            this.txtIp1.AcceptsReturn = true;
            this.txtIp1.BackColor = System.Drawing.SystemColors.Window;
            this.txtIp1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIp1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtIp1, "txtIp1");
            this.txtIp1.Name = "txtIp1";
            // 
            // txtPortaTcp1
            // 
            this.txtPortaTcp1.AcceptsReturn = true;
            this.txtPortaTcp1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortaTcp1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPortaTcp1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtPortaTcp1, "txtPortaTcp1");
            this.txtPortaTcp1.Name = "txtPortaTcp1";
            // 
            // Label26
            // 
            resources.ApplyResources(this.Label26, "Label26");
            this.Label26.BackColor = System.Drawing.SystemColors.Control;
            this.Label26.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label26.Name = "Label26";
            // 
            // Label23
            // 
            resources.ApplyResources(this.Label23, "Label23");
            this.Label23.BackColor = System.Drawing.SystemColors.Control;
            this.Label23.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label23.Name = "Label23";
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.btnOcr);
            this.Frame1.Controls.Add(this.btnCamera);
            this.Frame1.Controls.Add(this.btnAutomacao);
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // btnOcr
            // 
            this.btnOcr.BackColor = System.Drawing.SystemColors.Control;
            this.btnOcr.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOcr.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnOcr, "btnOcr");
            this.btnOcr.Name = "btnOcr";
            this.btnOcr.UseVisualStyleBackColor = false;
            this.btnOcr.Click += new System.EventHandler(this.btnOcr_Click);
            // 
            // btnCamera
            // 
            this.btnCamera.BackColor = System.Drawing.SystemColors.Control;
            this.btnCamera.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCamera.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnCamera, "btnCamera");
            this.btnCamera.Name = "btnCamera";
            this.btnCamera.UseVisualStyleBackColor = false;
            this.btnCamera.Click += new System.EventHandler(this.btnCamera_Click);
            // 
            // btnAutomacao
            // 
            this.btnAutomacao.BackColor = System.Drawing.SystemColors.Control;
            this.btnAutomacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAutomacao.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnAutomacao, "btnAutomacao");
            this.btnAutomacao.Name = "btnAutomacao";
            this.btnAutomacao.UseVisualStyleBackColor = false;
            this.btnAutomacao.Click += new System.EventHandler(this.btnAutomacao_Click);
            // 
            // Frame10
            // 
            this.Frame10.BackColor = System.Drawing.SystemColors.Control;
            this.Frame10.Controls.Add(this.btnConfigPesagem);
            this.Frame10.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame10, "Frame10");
            this.Frame10.Name = "Frame10";
            this.Frame10.TabStop = false;
            // 
            // btnConfigPesagem
            // 
            this.btnConfigPesagem.BackColor = System.Drawing.SystemColors.Control;
            this.btnConfigPesagem.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnConfigPesagem.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnConfigPesagem, "btnConfigPesagem");
            this.btnConfigPesagem.Name = "btnConfigPesagem";
            this.btnConfigPesagem.UseVisualStyleBackColor = false;
            this.btnConfigPesagem.Click += new System.EventHandler(this.btnConfigPesagem_Click);
            // 
            // Frame16
            // 
            this.Frame16.BackColor = System.Drawing.SystemColors.Control;
            this.Frame16.Controls.Add(this.cmbDisplayBal1);
            this.Frame16.Controls.Add(this.btnConfigDisplay1);
            this.Frame16.Controls.Add(this.chkAtivarDisplay1);
            this.Frame16.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame16, "Frame16");
            this.Frame16.Name = "Frame16";
            this.Frame16.TabStop = false;
            // 
            // cmbDisplayBal1
            // 
            this.cmbDisplayBal1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDisplayBal1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDisplayBal1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayBal1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbDisplayBal1, "cmbDisplayBal1");
            this.cmbDisplayBal1.Name = "cmbDisplayBal1";
            // 
            // btnConfigDisplay1
            // 
            resources.ApplyResources(this.btnConfigDisplay1, "btnConfigDisplay1");
            this.btnConfigDisplay1.Name = "btnConfigDisplay1";
            this.btnConfigDisplay1.UseVisualStyleBackColor = true;
            this.btnConfigDisplay1.Click += new System.EventHandler(this.btnConfigDisplay_Click);
            // 
            // chkAtivarDisplay1
            // 
            resources.ApplyResources(this.chkAtivarDisplay1, "chkAtivarDisplay1");
            this.chkAtivarDisplay1.BackColor = System.Drawing.SystemColors.Control;
            this.chkAtivarDisplay1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAtivarDisplay1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAtivarDisplay1.Name = "chkAtivarDisplay1";
            this.chkAtivarDisplay1.UseVisualStyleBackColor = false;
            // 
            // _SSTab1_TabPage3
            // 
            this._SSTab1_TabPage3.Controls.Add(this.Frame6);
            resources.ApplyResources(this._SSTab1_TabPage3, "_SSTab1_TabPage3");
            this._SSTab1_TabPage3.Name = "_SSTab1_TabPage3";
            // 
            // _SSTab1_TabPage4
            // 
            this._SSTab1_TabPage4.Controls.Add(this.grpUnidadeDeMedida);
            this._SSTab1_TabPage4.Controls.Add(this.grpIdioma);
            this._SSTab1_TabPage4.Controls.Add(this.chkExibeLogin);
            this._SSTab1_TabPage4.Controls.Add(this.chkIniciar);
            this._SSTab1_TabPage4.Controls.Add(this.chkExibeLoginAposPesagem);
            resources.ApplyResources(this._SSTab1_TabPage4, "_SSTab1_TabPage4");
            this._SSTab1_TabPage4.Name = "_SSTab1_TabPage4";
            // 
            // grpUnidadeDeMedida
            // 
            this.grpUnidadeDeMedida.Controls.Add(this.cmbUnidadeVolume);
            this.grpUnidadeDeMedida.Controls.Add(this.label2);
            this.grpUnidadeDeMedida.Controls.Add(this.lblAvisoUnidade);
            this.grpUnidadeDeMedida.Controls.Add(this.lblMetragem);
            this.grpUnidadeDeMedida.Controls.Add(this.lblDensidade);
            this.grpUnidadeDeMedida.Controls.Add(this.Label39);
            this.grpUnidadeDeMedida.Controls.Add(this.txtUnidadeCompMetragem);
            this.grpUnidadeDeMedida.Controls.Add(this.Label38);
            this.grpUnidadeDeMedida.Controls.Add(this.txtUnidadeVolDensidade);
            this.grpUnidadeDeMedida.Controls.Add(this.lblDensidadeTit);
            this.grpUnidadeDeMedida.Controls.Add(this.txtUnidadePesoDensidade);
            this.grpUnidadeDeMedida.Controls.Add(this.lblMetragemTit);
            this.grpUnidadeDeMedida.Controls.Add(this.txtUnidadePesoMetragem);
            this.grpUnidadeDeMedida.Controls.Add(this.lblEspessuraLarguraTit);
            this.grpUnidadeDeMedida.Controls.Add(this.txtUnidadeEspessuraLargura);
            this.grpUnidadeDeMedida.Controls.Add(this.lblUnidadePesoTit);
            this.grpUnidadeDeMedida.Controls.Add(this.txtUnidadePeso);
            resources.ApplyResources(this.grpUnidadeDeMedida, "grpUnidadeDeMedida");
            this.grpUnidadeDeMedida.Name = "grpUnidadeDeMedida";
            this.grpUnidadeDeMedida.TabStop = false;
            // 
            // cmbUnidadeVolume
            // 
            this.cmbUnidadeVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbUnidadeVolume, "cmbUnidadeVolume");
            this.cmbUnidadeVolume.FormattingEnabled = true;
            this.cmbUnidadeVolume.Name = "cmbUnidadeVolume";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblAvisoUnidade
            // 
            resources.ApplyResources(this.lblAvisoUnidade, "lblAvisoUnidade");
            this.lblAvisoUnidade.Name = "lblAvisoUnidade";
            // 
            // lblMetragem
            // 
            resources.ApplyResources(this.lblMetragem, "lblMetragem");
            this.lblMetragem.Name = "lblMetragem";
            // 
            // lblDensidade
            // 
            resources.ApplyResources(this.lblDensidade, "lblDensidade");
            this.lblDensidade.Name = "lblDensidade";
            // 
            // Label39
            // 
            resources.ApplyResources(this.Label39, "Label39");
            this.Label39.Name = "Label39";
            // 
            // txtUnidadeCompMetragem
            // 
            resources.ApplyResources(this.txtUnidadeCompMetragem, "txtUnidadeCompMetragem");
            this.txtUnidadeCompMetragem.Name = "txtUnidadeCompMetragem";
            this.txtUnidadeCompMetragem.TextChanged += new System.EventHandler(this.txtMetragemComprimento_TextChanged);
            // 
            // Label38
            // 
            resources.ApplyResources(this.Label38, "Label38");
            this.Label38.Name = "Label38";
            // 
            // txtUnidadeVolDensidade
            // 
            resources.ApplyResources(this.txtUnidadeVolDensidade, "txtUnidadeVolDensidade");
            this.txtUnidadeVolDensidade.Name = "txtUnidadeVolDensidade";
            this.txtUnidadeVolDensidade.TextChanged += new System.EventHandler(this.txtDensidadeVolume_TextChanged);
            // 
            // lblDensidadeTit
            // 
            resources.ApplyResources(this.lblDensidadeTit, "lblDensidadeTit");
            this.lblDensidadeTit.Name = "lblDensidadeTit";
            // 
            // txtUnidadePesoDensidade
            // 
            resources.ApplyResources(this.txtUnidadePesoDensidade, "txtUnidadePesoDensidade");
            this.txtUnidadePesoDensidade.Name = "txtUnidadePesoDensidade";
            // 
            // lblMetragemTit
            // 
            resources.ApplyResources(this.lblMetragemTit, "lblMetragemTit");
            this.lblMetragemTit.Name = "lblMetragemTit";
            // 
            // txtUnidadePesoMetragem
            // 
            resources.ApplyResources(this.txtUnidadePesoMetragem, "txtUnidadePesoMetragem");
            this.txtUnidadePesoMetragem.Name = "txtUnidadePesoMetragem";
            // 
            // lblEspessuraLarguraTit
            // 
            resources.ApplyResources(this.lblEspessuraLarguraTit, "lblEspessuraLarguraTit");
            this.lblEspessuraLarguraTit.Name = "lblEspessuraLarguraTit";
            // 
            // txtUnidadeEspessuraLargura
            // 
            resources.ApplyResources(this.txtUnidadeEspessuraLargura, "txtUnidadeEspessuraLargura");
            this.txtUnidadeEspessuraLargura.Name = "txtUnidadeEspessuraLargura";
            // 
            // lblUnidadePesoTit
            // 
            resources.ApplyResources(this.lblUnidadePesoTit, "lblUnidadePesoTit");
            this.lblUnidadePesoTit.Name = "lblUnidadePesoTit";
            // 
            // txtUnidadePeso
            // 
            resources.ApplyResources(this.txtUnidadePeso, "txtUnidadePeso");
            this.txtUnidadePeso.Name = "txtUnidadePeso";
            this.txtUnidadePeso.TextChanged += new System.EventHandler(this.txtUnidadePeso_TextChanged);
            // 
            // grpIdioma
            // 
            this.grpIdioma.Controls.Add(this.cmbIdioma);
            resources.ApplyResources(this.grpIdioma, "grpIdioma");
            this.grpIdioma.Name = "grpIdioma";
            this.grpIdioma.TabStop = false;
            // 
            // cmbIdioma
            // 
            this.cmbIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbIdioma, "cmbIdioma");
            this.cmbIdioma.FormattingEnabled = true;
            this.cmbIdioma.Name = "cmbIdioma";
            // 
            // chkExibeLogin
            // 
            this.chkExibeLogin.BackColor = System.Drawing.SystemColors.Control;
            this.chkExibeLogin.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkExibeLogin.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkExibeLogin, "chkExibeLogin");
            this.chkExibeLogin.Name = "chkExibeLogin";
            this.chkExibeLogin.UseVisualStyleBackColor = false;
            // 
            // chkIniciar
            // 
            this.chkIniciar.BackColor = System.Drawing.SystemColors.Control;
            this.chkIniciar.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkIniciar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkIniciar, "chkIniciar");
            this.chkIniciar.Name = "chkIniciar";
            this.chkIniciar.UseVisualStyleBackColor = false;
            // 
            // chkExibeLoginAposPesagem
            // 
            this.chkExibeLoginAposPesagem.BackColor = System.Drawing.SystemColors.Control;
            this.chkExibeLoginAposPesagem.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkExibeLoginAposPesagem.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkExibeLoginAposPesagem, "chkExibeLoginAposPesagem");
            this.chkExibeLoginAposPesagem.Name = "chkExibeLoginAposPesagem";
            this.chkExibeLoginAposPesagem.UseVisualStyleBackColor = false;
            // 
            // _SSTab1_TabPage5
            // 
            this._SSTab1_TabPage5.Controls.Add(this.Frame17);
            this._SSTab1_TabPage5.Controls.Add(this.Frame19);
            resources.ApplyResources(this._SSTab1_TabPage5, "_SSTab1_TabPage5");
            this._SSTab1_TabPage5.Name = "_SSTab1_TabPage5";
            // 
            // Frame17
            // 
            this.Frame17.BackColor = System.Drawing.SystemColors.Control;
            this.Frame17.Controls.Add(this.btnTestar);
            this.Frame17.Controls.Add(this.chkEnableSsl);
            this.Frame17.Controls.Add(this.txtPortaSmtp);
            this.Frame17.Controls.Add(this.txtMailSenha);
            this.Frame17.Controls.Add(this.txtMailUsuario);
            this.Frame17.Controls.Add(this.txtMailSmtp);
            this.Frame17.Controls.Add(this.Label25);
            this.Frame17.Controls.Add(this.Label27);
            this.Frame17.Controls.Add(this.Label29);
            this.Frame17.Controls.Add(this.Label31);
            resources.ApplyResources(this.Frame17, "Frame17");
            this.Frame17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame17.Name = "Frame17";
            this.Frame17.TabStop = false;
            // 
            // btnTestar
            // 
            this.btnTestar.BackColor = System.Drawing.SystemColors.Control;
            this.btnTestar.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnTestar, "btnTestar");
            this.btnTestar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTestar.Name = "btnTestar";
            this.btnTestar.UseVisualStyleBackColor = false;
            this.btnTestar.Click += new System.EventHandler(this.btnTestar_Click);
            // 
            // chkEnableSsl
            // 
            this.chkEnableSsl.BackColor = System.Drawing.SystemColors.Control;
            this.chkEnableSsl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkEnableSsl, "chkEnableSsl");
            this.chkEnableSsl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkEnableSsl.Name = "chkEnableSsl";
            this.chkEnableSsl.UseVisualStyleBackColor = false;
            // 
            // txtPortaSmtp
            // 
            this.txtPortaSmtp.AcceptsReturn = true;
            this.txtPortaSmtp.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortaSmtp.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtPortaSmtp, "txtPortaSmtp");
            this.txtPortaSmtp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPortaSmtp.Name = "txtPortaSmtp";
            // 
            // Label25
            // 
            resources.ApplyResources(this.Label25, "Label25");
            this.Label25.BackColor = System.Drawing.SystemColors.Control;
            this.Label25.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label25.Name = "Label25";
            // 
            // Label27
            // 
            resources.ApplyResources(this.Label27, "Label27");
            this.Label27.BackColor = System.Drawing.SystemColors.Control;
            this.Label27.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label27.Name = "Label27";
            // 
            // Label29
            // 
            resources.ApplyResources(this.Label29, "Label29");
            this.Label29.BackColor = System.Drawing.SystemColors.Control;
            this.Label29.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label29.Name = "Label29";
            // 
            // Label31
            // 
            resources.ApplyResources(this.Label31, "Label31");
            this.Label31.BackColor = System.Drawing.SystemColors.Control;
            this.Label31.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label31.Name = "Label31";
            // 
            // Frame19
            // 
            this.Frame19.BackColor = System.Drawing.SystemColors.Control;
            this.Frame19.Controls.Add(this.chkMandaEmail);
            this.Frame19.Controls.Add(this.Frame14);
            this.Frame19.Controls.Add(this.Frame18);
            this.Frame19.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame19, "Frame19");
            this.Frame19.Name = "Frame19";
            this.Frame19.TabStop = false;
            // 
            // Frame14
            // 
            this.Frame14.BackColor = System.Drawing.SystemColors.Control;
            this.Frame14.Controls.Add(this.cmbStatusPesoInf);
            this.Frame14.Controls.Add(this.chkEmailForaTol);
            this.Frame14.Controls.Add(this.txtEmailForaTol);
            this.Frame14.Controls.Add(this.Label34);
            this.Frame14.Controls.Add(this.Label33);
            this.Frame14.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame14, "Frame14");
            this.Frame14.Name = "Frame14";
            this.Frame14.TabStop = false;
            // 
            // cmbStatusPesoInf
            // 
            this.cmbStatusPesoInf.BackColor = System.Drawing.SystemColors.Window;
            this.cmbStatusPesoInf.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbStatusPesoInf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusPesoInf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStatusPesoInf.Items.AddRange(new object[] {
            resources.GetString("cmbStatusPesoInf.Items"),
            resources.GetString("cmbStatusPesoInf.Items1"),
            resources.GetString("cmbStatusPesoInf.Items2"),
            resources.GetString("cmbStatusPesoInf.Items3"),
            resources.GetString("cmbStatusPesoInf.Items4")});
            resources.ApplyResources(this.cmbStatusPesoInf, "cmbStatusPesoInf");
            this.cmbStatusPesoInf.Name = "cmbStatusPesoInf";
            // 
            // txtEmailForaTol
            // 
            this.txtEmailForaTol.AcceptsReturn = true;
            this.txtEmailForaTol.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmailForaTol.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmailForaTol.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtEmailForaTol, "txtEmailForaTol");
            this.txtEmailForaTol.Name = "txtEmailForaTol";
            // 
            // Label34
            // 
            resources.ApplyResources(this.Label34, "Label34");
            this.Label34.BackColor = System.Drawing.SystemColors.Control;
            this.Label34.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label34.Name = "Label34";
            // 
            // Label33
            // 
            resources.ApplyResources(this.Label33, "Label33");
            this.Label33.BackColor = System.Drawing.SystemColors.Control;
            this.Label33.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label33.Name = "Label33";
            // 
            // Frame18
            // 
            this.Frame18.BackColor = System.Drawing.SystemColors.Control;
            this.Frame18.Controls.Add(this.btmEresiduo);
            this.Frame18.Controls.Add(this.btnEp);
            this.Frame18.Controls.Add(this.btnEu);
            this.Frame18.Controls.Add(this.btnEs);
            this.Frame18.Controls.Add(this.btnEe);
            this.Frame18.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame18, "Frame18");
            this.Frame18.Name = "Frame18";
            this.Frame18.TabStop = false;
            // 
            // btmEresiduo
            // 
            this.btmEresiduo.BackColor = System.Drawing.SystemColors.Control;
            this.btmEresiduo.Cursor = System.Windows.Forms.Cursors.Default;
            this.btmEresiduo.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btmEresiduo, "btmEresiduo");
            this.btmEresiduo.Name = "btmEresiduo";
            this.btmEresiduo.UseVisualStyleBackColor = false;
            this.btmEresiduo.Click += new System.EventHandler(this.btmEresiduo_Click);
            // 
            // btnEp
            // 
            this.btnEp.BackColor = System.Drawing.SystemColors.Control;
            this.btnEp.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEp.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnEp, "btnEp");
            this.btnEp.Name = "btnEp";
            this.btnEp.UseVisualStyleBackColor = false;
            this.btnEp.Click += new System.EventHandler(this.btnEp_Click);
            // 
            // btnEu
            // 
            this.btnEu.BackColor = System.Drawing.SystemColors.Control;
            this.btnEu.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEu.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnEu, "btnEu");
            this.btnEu.Name = "btnEu";
            this.btnEu.UseVisualStyleBackColor = false;
            this.btnEu.Click += new System.EventHandler(this.btnEu_Click);
            // 
            // btnEs
            // 
            this.btnEs.BackColor = System.Drawing.SystemColors.Control;
            this.btnEs.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEs.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnEs, "btnEs");
            this.btnEs.Name = "btnEs";
            this.btnEs.UseVisualStyleBackColor = false;
            this.btnEs.Click += new System.EventHandler(this.btnEs_Click);
            // 
            // btnEe
            // 
            this.btnEe.BackColor = System.Drawing.SystemColors.Control;
            this.btnEe.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEe.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnEe, "btnEe");
            this.btnEe.Name = "btnEe";
            this.btnEe.UseVisualStyleBackColor = false;
            this.btnEe.Click += new System.EventHandler(this.btnEe_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSemLogotipo);
            this.groupBox3.Controls.Add(this.btnEscolherLogo);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.txtCabecalho4);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.txtCabecalho3);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.txtCabecalho2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtCabecalho1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnSemLogotipo
            // 
            resources.ApplyResources(this.btnSemLogotipo, "btnSemLogotipo");
            this.btnSemLogotipo.Name = "btnSemLogotipo";
            this.btnSemLogotipo.UseVisualStyleBackColor = true;
            this.btnSemLogotipo.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnEscolherLogo
            // 
            resources.ApplyResources(this.btnEscolherLogo, "btnEscolherLogo");
            this.btnEscolherLogo.Name = "btnEscolherLogo";
            this.btnEscolherLogo.UseVisualStyleBackColor = true;
            this.btnEscolherLogo.Click += new System.EventHandler(this.btnEscolherLogo_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.pctLogo);
            this.groupBox4.Controls.Add(this.txtCabecalho);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // pctLogo
            // 
            resources.ApplyResources(this.pctLogo, "pctLogo");
            this.pctLogo.Name = "pctLogo";
            this.pctLogo.TabStop = false;
            // 
            // txtCabecalho
            // 
            this.txtCabecalho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtCabecalho, "txtCabecalho");
            this.txtCabecalho.Name = "txtCabecalho";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // txtCabecalho4
            // 
            resources.ApplyResources(this.txtCabecalho4, "txtCabecalho4");
            this.txtCabecalho4.Name = "txtCabecalho4";
            this.txtCabecalho4.TextChanged += new System.EventHandler(this.txtCabecalho1_TextChanged);
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // txtCabecalho3
            // 
            resources.ApplyResources(this.txtCabecalho3, "txtCabecalho3");
            this.txtCabecalho3.Name = "txtCabecalho3";
            this.txtCabecalho3.TextChanged += new System.EventHandler(this.txtCabecalho1_TextChanged);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // txtCabecalho2
            // 
            resources.ApplyResources(this.txtCabecalho2, "txtCabecalho2");
            this.txtCabecalho2.Name = "txtCabecalho2";
            this.txtCabecalho2.TextChanged += new System.EventHandler(this.txtCabecalho1_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtCabecalho1
            // 
            resources.ApplyResources(this.txtCabecalho1, "txtCabecalho1");
            this.txtCabecalho1.Name = "txtCabecalho1";
            this.txtCabecalho1.TextChanged += new System.EventHandler(this.txtCabecalho1_TextChanged);
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // btnArmazenamento
            // 
            this.btnArmazenamento.BackColor = System.Drawing.Color.Transparent;
            this.btnArmazenamento.BackgroundImage = global::CalraVel.Properties.Resources.bt_armazena2_normal;
            resources.ApplyResources(this.btnArmazenamento, "btnArmazenamento");
            this.btnArmazenamento.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnArmazenamento.DisabledPicture")));
            this.btnArmazenamento.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnArmazenamento.DownPicture")));
            this.btnArmazenamento.Name = "btnArmazenamento";
            this.btnArmazenamento.NormalPicture = global::CalraVel.Properties.Resources.bt_armazena2_normal;
            this.btnArmazenamento.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnArmazenamento.OverPicure")));
            this.btnArmazenamento.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnArmazenamento_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = System.Drawing.Color.Transparent;
            this.btnVoltar.BackgroundImage = global::CalraVel.Properties.Resources.bt_voltar2_normal;
            resources.ApplyResources(this.btnVoltar, "btnVoltar");
            this.btnVoltar.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnVoltar.DisabledPicture")));
            this.btnVoltar.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnVoltar.DownPicture")));
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.NormalPicture = global::CalraVel.Properties.Resources.bt_voltar2_normal;
            this.btnVoltar.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnVoltar.OverPicure")));
            this.btnVoltar.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnVoltar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.Transparent;
            this.btnSalvar.BackgroundImage = global::CalraVel.Properties.Resources.bt_salvar2_normal;
            resources.ApplyResources(this.btnSalvar, "btnSalvar");
            this.btnSalvar.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnSalvar.DisabledPicture")));
            this.btnSalvar.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnSalvar.DownPicture")));
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.NormalPicture = global::CalraVel.Properties.Resources.bt_salvar2_normal;
            this.btnSalvar.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnSalvar.OverPicure")));
            this.btnSalvar.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnSalvar_Click);
            // 
            // btnPadrao
            // 
            this.btnPadrao.BackColor = System.Drawing.Color.Transparent;
            this.btnPadrao.BackgroundImage = global::CalraVel.Properties.Resources.bt_padrao2_normal;
            resources.ApplyResources(this.btnPadrao, "btnPadrao");
            this.btnPadrao.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnPadrao.DisabledPicture")));
            this.btnPadrao.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnPadrao.DownPicture")));
            this.btnPadrao.Name = "btnPadrao";
            this.btnPadrao.NormalPicture = global::CalraVel.Properties.Resources.bt_padrao2_normal;
            this.btnPadrao.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnPadrao.OverPicure")));
            this.btnPadrao.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnPadrao_Click);
            // 
            // btnBkp
            // 
            this.btnBkp.BackColor = System.Drawing.Color.Transparent;
            this.btnBkp.BackgroundImage = global::CalraVel.Properties.Resources.bt_backup2_normal;
            resources.ApplyResources(this.btnBkp, "btnBkp");
            this.btnBkp.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnBkp.DisabledPicture")));
            this.btnBkp.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnBkp.DownPicture")));
            this.btnBkp.Name = "btnBkp";
            this.btnBkp.NormalPicture = global::CalraVel.Properties.Resources.bt_backup2_normal;
            this.btnBkp.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnBkp.OverPicure")));
            this.btnBkp.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnBkp_Click);
            // 
            // btnExpAuto
            // 
            this.btnExpAuto.BackColor = System.Drawing.Color.Transparent;
            this.btnExpAuto.BackgroundImage = global::CalraVel.Properties.Resources.bt_export2_normal;
            resources.ApplyResources(this.btnExpAuto, "btnExpAuto");
            this.btnExpAuto.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnExpAuto.DisabledPicture")));
            this.btnExpAuto.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnExpAuto.DownPicture")));
            this.btnExpAuto.Name = "btnExpAuto";
            this.btnExpAuto.NormalPicture = global::CalraVel.Properties.Resources.bt_export2_normal;
            this.btnExpAuto.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnExpAuto.OverPicure")));
            this.btnExpAuto.OnClick += new WTButtonNet.WTButtonNet.OnClickEventHandler(this.btnExpAuto_Click);
            // 
            // btnVoltar2
            // 
            this.btnVoltar2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnVoltar2, "btnVoltar2");
            this.btnVoltar2.Name = "btnVoltar2";
            this.btnVoltar2.UseVisualStyleBackColor = true;
            this.btnVoltar2.Click += new System.EventHandler(this.btnVoltar2_Click);
            // 
            // tmrEmailEvento
            // 
            this.tmrEmailEvento.Interval = 2000;
            this.tmrEmailEvento.Tick += new System.EventHandler(this.tmrEmailEvento_Tick);
            // 
            // imgSalvar
            // 
            this.imgSalvar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSalvar.ImageStream")));
            this.imgSalvar.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.imgSalvar.Images.SetKeyName(0, "");
            this.imgSalvar.Images.SetKeyName(1, "");
            this.imgSalvar.Images.SetKeyName(2, "");
            this.imgSalvar.Images.SetKeyName(3, "");
            // 
            // imgPadrao
            // 
            this.imgPadrao.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPadrao.ImageStream")));
            this.imgPadrao.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.imgPadrao.Images.SetKeyName(0, "");
            this.imgPadrao.Images.SetKeyName(1, "");
            this.imgPadrao.Images.SetKeyName(2, "");
            this.imgPadrao.Images.SetKeyName(3, "");
            // 
            // imgBkp
            // 
            this.imgBkp.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgBkp.ImageStream")));
            this.imgBkp.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.imgBkp.Images.SetKeyName(0, "");
            this.imgBkp.Images.SetKeyName(1, "");
            this.imgBkp.Images.SetKeyName(2, "");
            this.imgBkp.Images.SetKeyName(3, "");
            // 
            // imgExpAuto
            // 
            this.imgExpAuto.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgExpAuto.ImageStream")));
            this.imgExpAuto.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.imgExpAuto.Images.SetKeyName(0, "");
            this.imgExpAuto.Images.SetKeyName(1, "");
            this.imgExpAuto.Images.SetKeyName(2, "");
            this.imgExpAuto.Images.SetKeyName(3, "");
            // 
            // imgArmazenamento
            // 
            this.imgArmazenamento.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgArmazenamento.ImageStream")));
            this.imgArmazenamento.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.imgArmazenamento.Images.SetKeyName(0, "");
            this.imgArmazenamento.Images.SetKeyName(1, "");
            this.imgArmazenamento.Images.SetKeyName(2, "");
            this.imgArmazenamento.Images.SetKeyName(3, "");
            // 
            // imgVoltar
            // 
            this.imgVoltar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgVoltar.ImageStream")));
            this.imgVoltar.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.imgVoltar.Images.SetKeyName(0, "");
            this.imgVoltar.Images.SetKeyName(1, "");
            this.imgVoltar.Images.SetKeyName(2, "");
            this.imgVoltar.Images.SetKeyName(3, "");
            // 
            // frmConfiguracao
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnVoltar2;
            this.Controls.Add(this.label47);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.btnVoltar2);
            this.Controls.Add(this.btnArmazenamento);
            this.Controls.Add(this.SSTab1);
            this.Controls.Add(this.chkNfPermitirEdicao);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnPadrao);
            this.Controls.Add(this.btnBkp);
            this.Controls.Add(this.btnExpAuto);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguracao";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfiguracao_FormClosed);
            this.Load += new System.EventHandler(this.frmConfiguracao_Load);
            this.Frame6.ResumeLayout(false);
            this.Frame6.PerformLayout();
            this.GroupBox8.ResumeLayout(false);
            this.GroupBox8.PerformLayout();
            this.SSTab1.ResumeLayout(false);
            this._SSTab1_TabPage0.ResumeLayout(false);
            this.Frame2.ResumeLayout(false);
            this.Frame2.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.Frame13.ResumeLayout(false);
            this.Frame8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrdCamposOpcionais)).EndInit();
            this._SSTab1_TabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Frame3.ResumeLayout(false);
            this.Frame5.ResumeLayout(false);
            this.Frame5.PerformLayout();
            this.Frame4.ResumeLayout(false);
            this._SSTab1_TabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.Frame15.ResumeLayout(false);
            this.Frame15.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.frmSerial.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.Frame9.ResumeLayout(false);
            this.Frame9.PerformLayout();
            this.Frame12.ResumeLayout(false);
            this.Frame12.PerformLayout();
            this.Frame20.ResumeLayout(false);
            this.Frame20.PerformLayout();
            this.grpVazamento.ResumeLayout(false);
            this.grpVazamento.PerformLayout();
            this.fraSerial2.ResumeLayout(false);
            this.fraSerial2.PerformLayout();
            this.fraTcp2.ResumeLayout(false);
            this.fraTcp2.PerformLayout();
            this.fraBal2.ResumeLayout(false);
            this.fraBal2.PerformLayout();
            this.fraSerial1.ResumeLayout(false);
            this.fraTcp1.ResumeLayout(false);
            this.fraTcp1.PerformLayout();
            this.Frame1.ResumeLayout(false);
            this.Frame10.ResumeLayout(false);
            this.Frame16.ResumeLayout(false);
            this.Frame16.PerformLayout();
            this._SSTab1_TabPage3.ResumeLayout(false);
            this._SSTab1_TabPage4.ResumeLayout(false);
            this.grpUnidadeDeMedida.ResumeLayout(false);
            this.grpUnidadeDeMedida.PerformLayout();
            this.grpIdioma.ResumeLayout(false);
            this._SSTab1_TabPage5.ResumeLayout(false);
            this.Frame17.ResumeLayout(false);
            this.Frame17.PerformLayout();
            this.Frame19.ResumeLayout(false);
            this.Frame19.PerformLayout();
            this.Frame14.ResumeLayout(false);
            this.Frame14.PerformLayout();
            this.Frame18.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
