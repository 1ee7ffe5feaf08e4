namespace CalraVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class frmConfigPesagens : global::System.Windows.Forms.Form
    {
        
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.TextBox txtIdentificacao;
        public System.Windows.Forms.Label lblIdentificacao;
        public System.Windows.Forms.GroupBox Frame10;
        public System.Windows.Forms.CheckBox chkEstimarSoNaSaida;
        public System.Windows.Forms.ComboBox cmbParity1;
        public System.Windows.Forms.ComboBox cmbBaudRate1;
        public System.Windows.Forms.ComboBox cmbDataBits1;
        public System.Windows.Forms.ComboBox cmbPorta1;
        public System.Windows.Forms.ComboBox cmbStopBits1;
        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.Label Label12;
        public System.Windows.Forms.Label Label11;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.GroupBox fraSerial1;
        public System.Windows.Forms.GroupBox fraBal2;
        public System.Windows.Forms.ComboBox cmbTipoSubPesagem;
        public System.Windows.Forms.GroupBox Frame2;
        
        public System.Windows.Forms.CheckBox chkPermiteAutorizar;
        public System.Windows.Forms.CheckBox chkPermiteTolD;
        public System.Windows.Forms.CheckBox chkPermiteTolC;
        public System.Windows.Forms.CheckBox chkTolGeral;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.GroupBox Frame9;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Button btnCancelar;
        public System.Windows.Forms.CheckBox chkPesagemAutomatica;
        public System.Windows.Forms.CheckBox chkModoDemanda;
        public System.Windows.Forms.CheckBox chkPreEntrada;
        public System.Windows.Forms.CheckBox chkRetornoZeroS;
        public System.Windows.Forms.CheckBox chkPesoManual;
        public System.Windows.Forms.CheckBox chkPesagemSimples;
        public System.Windows.Forms.CheckBox chkRetornoZeroE;
        public System.Windows.Forms.CheckBox chkModoDemo;
        public System.Windows.Forms.CheckBox chkCapturaPlaca;
        public System.Windows.Forms.CheckBox chkExibeTaras;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.GroupBox Frame1;
        internal System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label lblPesoInfTolKgUnit;
        internal System.Windows.Forms.Label Label4;
        public System.Windows.Forms.CheckBox chkExiberBotaoDeZerar;
        public System.Windows.Forms.CheckBox chkPesagemPorConjunto;
        public System.Windows.Forms.CheckBox chkPesagemQuatroEtapas;
        public System.Windows.Forms.CheckBox chkPesarPeloCadastro;
        public System.Windows.Forms.CheckBox chkCriarArquivoTexto;
        public System.Windows.Forms.CheckBox chkPesagemDeSaidaImediata;
        public System.Windows.Forms.CheckBox chkEditarPreEntrada;
        public System.Windows.Forms.CheckBox chkSaidaDaEmpresa;
        public System.Windows.Forms.CheckBox chkExibeTaraPesagemUnica;
        public System.Windows.Forms.CheckBox chkPesoNegativo;
        public System.Windows.Forms.CheckBox chkExiberBotaoDeTarar;
        public System.Windows.Forms.CheckBox chkMemorizarObs;
        
        public System.Windows.Forms.CheckBox chkExibeTaraSubPesagem;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox chkAcumulacao;
        public System.Windows.Forms.Button btnTiqueteAcumulacao;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.CheckBox chkPesagemTresEtapas;
        public System.Windows.Forms.CheckBox chkPermiteAutConf;
        public System.Windows.Forms.CheckBox chkPermiteTolConf;
        private System.Windows.Forms.TextBox txtPesoInfTol;
        private System.Windows.Forms.TextBox txtPesoMinimo;
        private System.Windows.Forms.TextBox txtPesoInfTolKg;
        private System.Windows.Forms.TextBox txtEstimativaTol;
        public System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtConferenciaTolKg;
        internal System.Windows.Forms.Label label7;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigPesagens));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtIdentificacao = new System.Windows.Forms.TextBox();
            this.chkEstimarSoNaSaida = new System.Windows.Forms.CheckBox();
            this.chkPermiteAutorizar = new System.Windows.Forms.CheckBox();
            this.chkPermiteTolD = new System.Windows.Forms.CheckBox();
            this.chkPermiteTolC = new System.Windows.Forms.CheckBox();
            this.chkTolGeral = new System.Windows.Forms.CheckBox();
            this.txtPesoInfTol = new System.Windows.Forms.TextBox();
            this.txtPesoMinimo = new System.Windows.Forms.TextBox();
            this.chkPesagemAutomatica = new System.Windows.Forms.CheckBox();
            this.chkRetornoZeroS = new System.Windows.Forms.CheckBox();
            this.chkPesoManual = new System.Windows.Forms.CheckBox();
            this.chkRetornoZeroE = new System.Windows.Forms.CheckBox();
            this.chkModoDemo = new System.Windows.Forms.CheckBox();
            this.chkCapturaPlaca = new System.Windows.Forms.CheckBox();
            this.chkExibeTaras = new System.Windows.Forms.CheckBox();
            this.txtPesoInfTolKg = new System.Windows.Forms.TextBox();
            this.chkExibeTaraPesagemUnica = new System.Windows.Forms.CheckBox();
            this.chkModoDemanda = new System.Windows.Forms.CheckBox();
            this.chkPreEntrada = new System.Windows.Forms.CheckBox();
            this.chkPesagemSimples = new System.Windows.Forms.CheckBox();
            this.chkAcumulacao = new System.Windows.Forms.CheckBox();
            this.chkExiberBotaoDeZerar = new System.Windows.Forms.CheckBox();
            this.chkCriarArquivoTexto = new System.Windows.Forms.CheckBox();
            this.chkEditarPreEntrada = new System.Windows.Forms.CheckBox();
            this.cmbPorta1 = new System.Windows.Forms.ComboBox();
            this.Frame10 = new System.Windows.Forms.GroupBox();
            this.lblIdentificacao = new System.Windows.Forms.Label();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.txtEstimativaTol = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chkPesagemPorConjunto = new System.Windows.Forms.CheckBox();
            this.fraBal2 = new System.Windows.Forms.GroupBox();
            this.fraSerial1 = new System.Windows.Forms.GroupBox();
            this.cmbParity1 = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate1 = new System.Windows.Forms.ComboBox();
            this.cmbDataBits1 = new System.Windows.Forms.ComboBox();
            this.cmbStopBits1 = new System.Windows.Forms.ComboBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmbTipoSubPesagem = new System.Windows.Forms.ComboBox();
            this.Frame9 = new System.Windows.Forms.GroupBox();
            this.lblPesoInfTolKgUnit = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.chkExibeTaraSubPesagem = new System.Windows.Forms.CheckBox();
            this.chkMemorizarObs = new System.Windows.Forms.CheckBox();
            this.chkExiberBotaoDeTarar = new System.Windows.Forms.CheckBox();
            this.chkPesoNegativo = new System.Windows.Forms.CheckBox();
            this.chkSaidaDaEmpresa = new System.Windows.Forms.CheckBox();
            this.chkPesagemDeSaidaImediata = new System.Windows.Forms.CheckBox();
            this.chkPesarPeloCadastro = new System.Windows.Forms.CheckBox();
            this.chkPesagemQuatroEtapas = new System.Windows.Forms.CheckBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnTiqueteAcumulacao = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkPermiteAutConf = new System.Windows.Forms.CheckBox();
            this.chkPermiteTolConf = new System.Windows.Forms.CheckBox();
            this.txtConferenciaTolKg = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkPesagemTresEtapas = new System.Windows.Forms.CheckBox();
            this.Frame10.SuspendLayout();
            this.Frame2.SuspendLayout();
            this.fraBal2.SuspendLayout();
            this.fraSerial1.SuspendLayout();
            this.Frame9.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtIdentificacao
            // 
            this.txtIdentificacao.AcceptsReturn = true;
            this.txtIdentificacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtIdentificacao.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtIdentificacao, "txtIdentificacao");
            this.txtIdentificacao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIdentificacao.Name = "txtIdentificacao";
            this.ToolTip1.SetToolTip(this.txtIdentificacao, resources.GetString("txtIdentificacao.ToolTip"));
            // 
            // chkEstimarSoNaSaida
            // 
            this.chkEstimarSoNaSaida.BackColor = System.Drawing.SystemColors.Control;
            this.chkEstimarSoNaSaida.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkEstimarSoNaSaida.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkEstimarSoNaSaida, "chkEstimarSoNaSaida");
            this.chkEstimarSoNaSaida.Name = "chkEstimarSoNaSaida";
            this.ToolTip1.SetToolTip(this.chkEstimarSoNaSaida, resources.GetString("chkEstimarSoNaSaida.ToolTip"));
            this.chkEstimarSoNaSaida.UseVisualStyleBackColor = false;
            // 
            // chkPermiteAutorizar
            // 
            resources.ApplyResources(this.chkPermiteAutorizar, "chkPermiteAutorizar");
            this.chkPermiteAutorizar.BackColor = System.Drawing.SystemColors.Control;
            this.chkPermiteAutorizar.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPermiteAutorizar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPermiteAutorizar.Name = "chkPermiteAutorizar";
            this.ToolTip1.SetToolTip(this.chkPermiteAutorizar, resources.GetString("chkPermiteAutorizar.ToolTip"));
            this.chkPermiteAutorizar.UseVisualStyleBackColor = false;
            // 
            // chkPermiteTolD
            // 
            resources.ApplyResources(this.chkPermiteTolD, "chkPermiteTolD");
            this.chkPermiteTolD.BackColor = System.Drawing.SystemColors.Control;
            this.chkPermiteTolD.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPermiteTolD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPermiteTolD.Name = "chkPermiteTolD";
            this.ToolTip1.SetToolTip(this.chkPermiteTolD, resources.GetString("chkPermiteTolD.ToolTip"));
            this.chkPermiteTolD.UseVisualStyleBackColor = false;
            // 
            // chkPermiteTolC
            // 
            resources.ApplyResources(this.chkPermiteTolC, "chkPermiteTolC");
            this.chkPermiteTolC.BackColor = System.Drawing.SystemColors.Control;
            this.chkPermiteTolC.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPermiteTolC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPermiteTolC.Name = "chkPermiteTolC";
            this.ToolTip1.SetToolTip(this.chkPermiteTolC, resources.GetString("chkPermiteTolC.ToolTip"));
            this.chkPermiteTolC.UseVisualStyleBackColor = false;
            // 
            // chkTolGeral
            // 
            resources.ApplyResources(this.chkTolGeral, "chkTolGeral");
            this.chkTolGeral.BackColor = System.Drawing.SystemColors.Control;
            this.chkTolGeral.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkTolGeral.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTolGeral.Name = "chkTolGeral";
            this.ToolTip1.SetToolTip(this.chkTolGeral, resources.GetString("chkTolGeral.ToolTip"));
            this.chkTolGeral.UseVisualStyleBackColor = false;
            // 
            // txtPesoInfTol
            // 
            this.txtPesoInfTol.AcceptsReturn = true;
            this.txtPesoInfTol.BackColor = System.Drawing.SystemColors.Window;
            this.txtPesoInfTol.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtPesoInfTol, "txtPesoInfTol");
            this.txtPesoInfTol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPesoInfTol.Name = "txtPesoInfTol";
            this.ToolTip1.SetToolTip(this.txtPesoInfTol, resources.GetString("txtPesoInfTol.ToolTip"));
            this.txtPesoInfTol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoInfTol_KeyPress);
            this.txtPesoInfTol.Leave += new System.EventHandler(this.txtPesoInfTol_Leave);
            // 
            // txtPesoMinimo
            // 
            this.txtPesoMinimo.AcceptsReturn = true;
            this.txtPesoMinimo.BackColor = System.Drawing.SystemColors.Window;
            this.txtPesoMinimo.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtPesoMinimo, "txtPesoMinimo");
            this.txtPesoMinimo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPesoMinimo.Name = "txtPesoMinimo";
            this.ToolTip1.SetToolTip(this.txtPesoMinimo, resources.GetString("txtPesoMinimo.ToolTip"));
            this.txtPesoMinimo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoInfTol_KeyPress);
            this.txtPesoMinimo.Leave += new System.EventHandler(this.txtPesoMinimo_Leave);
            // 
            // chkPesagemAutomatica
            // 
            this.chkPesagemAutomatica.BackColor = System.Drawing.SystemColors.Control;
            this.chkPesagemAutomatica.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkPesagemAutomatica, "chkPesagemAutomatica");
            this.chkPesagemAutomatica.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesagemAutomatica.Name = "chkPesagemAutomatica";
            this.ToolTip1.SetToolTip(this.chkPesagemAutomatica, resources.GetString("chkPesagemAutomatica.ToolTip"));
            this.chkPesagemAutomatica.UseVisualStyleBackColor = false;
            // 
            // chkRetornoZeroS
            // 
            resources.ApplyResources(this.chkRetornoZeroS, "chkRetornoZeroS");
            this.chkRetornoZeroS.BackColor = System.Drawing.SystemColors.Control;
            this.chkRetornoZeroS.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkRetornoZeroS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkRetornoZeroS.Name = "chkRetornoZeroS";
            this.ToolTip1.SetToolTip(this.chkRetornoZeroS, resources.GetString("chkRetornoZeroS.ToolTip"));
            this.chkRetornoZeroS.UseVisualStyleBackColor = false;
            // 
            // chkPesoManual
            // 
            this.chkPesoManual.BackColor = System.Drawing.SystemColors.Control;
            this.chkPesoManual.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesoManual.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkPesoManual, "chkPesoManual");
            this.chkPesoManual.Name = "chkPesoManual";
            this.ToolTip1.SetToolTip(this.chkPesoManual, resources.GetString("chkPesoManual.ToolTip"));
            this.chkPesoManual.UseVisualStyleBackColor = false;
            // 
            // chkRetornoZeroE
            // 
            resources.ApplyResources(this.chkRetornoZeroE, "chkRetornoZeroE");
            this.chkRetornoZeroE.BackColor = System.Drawing.SystemColors.Control;
            this.chkRetornoZeroE.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkRetornoZeroE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkRetornoZeroE.Name = "chkRetornoZeroE";
            this.ToolTip1.SetToolTip(this.chkRetornoZeroE, resources.GetString("chkRetornoZeroE.ToolTip"));
            this.chkRetornoZeroE.UseVisualStyleBackColor = false;
            // 
            // chkModoDemo
            // 
            resources.ApplyResources(this.chkModoDemo, "chkModoDemo");
            this.chkModoDemo.BackColor = System.Drawing.SystemColors.Control;
            this.chkModoDemo.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkModoDemo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkModoDemo.Name = "chkModoDemo";
            this.ToolTip1.SetToolTip(this.chkModoDemo, resources.GetString("chkModoDemo.ToolTip"));
            this.chkModoDemo.UseVisualStyleBackColor = false;
            // 
            // chkCapturaPlaca
            // 
            this.chkCapturaPlaca.BackColor = System.Drawing.SystemColors.Control;
            this.chkCapturaPlaca.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkCapturaPlaca.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkCapturaPlaca, "chkCapturaPlaca");
            this.chkCapturaPlaca.Name = "chkCapturaPlaca";
            this.ToolTip1.SetToolTip(this.chkCapturaPlaca, resources.GetString("chkCapturaPlaca.ToolTip"));
            this.chkCapturaPlaca.UseVisualStyleBackColor = false;
            // 
            // chkExibeTaras
            // 
            this.chkExibeTaras.BackColor = System.Drawing.SystemColors.Control;
            this.chkExibeTaras.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkExibeTaras.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkExibeTaras, "chkExibeTaras");
            this.chkExibeTaras.Name = "chkExibeTaras";
            this.ToolTip1.SetToolTip(this.chkExibeTaras, resources.GetString("chkExibeTaras.ToolTip"));
            this.chkExibeTaras.UseVisualStyleBackColor = false;
            // 
            // txtPesoInfTolKg
            // 
            this.txtPesoInfTolKg.AcceptsReturn = true;
            this.txtPesoInfTolKg.BackColor = System.Drawing.SystemColors.Window;
            this.txtPesoInfTolKg.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtPesoInfTolKg, "txtPesoInfTolKg");
            this.txtPesoInfTolKg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPesoInfTolKg.Name = "txtPesoInfTolKg";
            this.ToolTip1.SetToolTip(this.txtPesoInfTolKg, resources.GetString("txtPesoInfTolKg.ToolTip"));
            this.txtPesoInfTolKg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoInfTol_KeyPress);
            this.txtPesoInfTolKg.Leave += new System.EventHandler(this.txtPesoInfTolKg_Leave);
            // 
            // chkExibeTaraPesagemUnica
            // 
            this.chkExibeTaraPesagemUnica.BackColor = System.Drawing.SystemColors.Control;
            this.chkExibeTaraPesagemUnica.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkExibeTaraPesagemUnica.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkExibeTaraPesagemUnica, "chkExibeTaraPesagemUnica");
            this.chkExibeTaraPesagemUnica.Name = "chkExibeTaraPesagemUnica";
            this.ToolTip1.SetToolTip(this.chkExibeTaraPesagemUnica, resources.GetString("chkExibeTaraPesagemUnica.ToolTip"));
            this.chkExibeTaraPesagemUnica.UseVisualStyleBackColor = false;
            // 
            // chkModoDemanda
            // 
            this.chkModoDemanda.BackColor = System.Drawing.SystemColors.Control;
            this.chkModoDemanda.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkModoDemanda, "chkModoDemanda");
            this.chkModoDemanda.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkModoDemanda.Name = "chkModoDemanda";
            this.ToolTip1.SetToolTip(this.chkModoDemanda, resources.GetString("chkModoDemanda.ToolTip"));
            this.chkModoDemanda.UseVisualStyleBackColor = false;
            // 
            // chkPreEntrada
            // 
            resources.ApplyResources(this.chkPreEntrada, "chkPreEntrada");
            this.chkPreEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.chkPreEntrada.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPreEntrada.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPreEntrada.Name = "chkPreEntrada";
            this.ToolTip1.SetToolTip(this.chkPreEntrada, resources.GetString("chkPreEntrada.ToolTip"));
            this.chkPreEntrada.UseVisualStyleBackColor = false;
            this.chkPreEntrada.CheckedChanged += new System.EventHandler(this.chkPreEntrada_CheckedChanged);
            // 
            // chkPesagemSimples
            // 
            resources.ApplyResources(this.chkPesagemSimples, "chkPesagemSimples");
            this.chkPesagemSimples.BackColor = System.Drawing.SystemColors.Control;
            this.chkPesagemSimples.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesagemSimples.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesagemSimples.Name = "chkPesagemSimples";
            this.ToolTip1.SetToolTip(this.chkPesagemSimples, resources.GetString("chkPesagemSimples.ToolTip"));
            this.chkPesagemSimples.UseVisualStyleBackColor = false;
            // 
            // chkAcumulacao
            // 
            resources.ApplyResources(this.chkAcumulacao, "chkAcumulacao");
            this.chkAcumulacao.Name = "chkAcumulacao";
            this.ToolTip1.SetToolTip(this.chkAcumulacao, resources.GetString("chkAcumulacao.ToolTip"));
            this.chkAcumulacao.UseVisualStyleBackColor = true;
            // 
            // chkExiberBotaoDeZerar
            // 
            resources.ApplyResources(this.chkExiberBotaoDeZerar, "chkExiberBotaoDeZerar");
            this.chkExiberBotaoDeZerar.BackColor = System.Drawing.SystemColors.Control;
            this.chkExiberBotaoDeZerar.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkExiberBotaoDeZerar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkExiberBotaoDeZerar.Name = "chkExiberBotaoDeZerar";
            this.chkExiberBotaoDeZerar.UseVisualStyleBackColor = false;
            // 
            // chkCriarArquivoTexto
            // 
            resources.ApplyResources(this.chkCriarArquivoTexto, "chkCriarArquivoTexto");
            this.chkCriarArquivoTexto.BackColor = System.Drawing.SystemColors.Control;
            this.chkCriarArquivoTexto.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkCriarArquivoTexto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCriarArquivoTexto.Name = "chkCriarArquivoTexto";
            this.chkCriarArquivoTexto.UseVisualStyleBackColor = false;
            // 
            // chkEditarPreEntrada
            // 
            resources.ApplyResources(this.chkEditarPreEntrada, "chkEditarPreEntrada");
            this.chkEditarPreEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.chkEditarPreEntrada.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkEditarPreEntrada.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkEditarPreEntrada.Name = "chkEditarPreEntrada";
            this.chkEditarPreEntrada.UseVisualStyleBackColor = false;
            this.chkEditarPreEntrada.CheckedChanged += new System.EventHandler(this.chkEditarPreEntrada_CheckedChanged);
            // 
            // cmbPorta1
            // 
            this.cmbPorta1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPorta1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmbPorta1, "cmbPorta1");
            this.cmbPorta1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPorta1.Name = "cmbPorta1";
            // 
            // Frame10
            // 
            this.Frame10.BackColor = System.Drawing.SystemColors.Control;
            this.Frame10.Controls.Add(this.txtIdentificacao);
            this.Frame10.Controls.Add(this.lblIdentificacao);
            this.Frame10.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame10, "Frame10");
            this.Frame10.Name = "Frame10";
            this.Frame10.TabStop = false;
            // 
            // lblIdentificacao
            // 
            this.lblIdentificacao.BackColor = System.Drawing.SystemColors.Control;
            this.lblIdentificacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblIdentificacao.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblIdentificacao, "lblIdentificacao");
            this.lblIdentificacao.Name = "lblIdentificacao";
            // 
            // Frame2
            // 
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Controls.Add(this.txtEstimativaTol);
            this.Frame2.Controls.Add(this.label9);
            this.Frame2.Controls.Add(this.label10);
            this.Frame2.Controls.Add(this.chkPesagemPorConjunto);
            this.Frame2.Controls.Add(this.chkEstimarSoNaSaida);
            this.Frame2.Controls.Add(this.fraBal2);
            this.Frame2.Controls.Add(this.cmbTipoSubPesagem);
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame2, "Frame2");
            this.Frame2.Name = "Frame2";
            this.Frame2.TabStop = false;
            // 
            // txtEstimativaTol
            // 
            this.txtEstimativaTol.AcceptsReturn = true;
            this.txtEstimativaTol.BackColor = System.Drawing.SystemColors.Window;
            this.txtEstimativaTol.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtEstimativaTol, "txtEstimativaTol");
            this.txtEstimativaTol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEstimativaTol.Name = "txtEstimativaTol";
            this.txtEstimativaTol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoInfTol_KeyPress);
            this.txtEstimativaTol.Leave += new System.EventHandler(this.txtEstimativaTol_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // chkPesagemPorConjunto
            // 
            resources.ApplyResources(this.chkPesagemPorConjunto, "chkPesagemPorConjunto");
            this.chkPesagemPorConjunto.Name = "chkPesagemPorConjunto";
            this.chkPesagemPorConjunto.UseVisualStyleBackColor = true;
            // 
            // fraBal2
            // 
            this.fraBal2.BackColor = System.Drawing.SystemColors.Control;
            this.fraBal2.Controls.Add(this.fraSerial1);
            this.fraBal2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraBal2, "fraBal2");
            this.fraBal2.Name = "fraBal2";
            this.fraBal2.TabStop = false;
            // 
            // fraSerial1
            // 
            this.fraSerial1.BackColor = System.Drawing.SystemColors.Control;
            this.fraSerial1.Controls.Add(this.cmbParity1);
            this.fraSerial1.Controls.Add(this.cmbBaudRate1);
            this.fraSerial1.Controls.Add(this.cmbDataBits1);
            this.fraSerial1.Controls.Add(this.cmbPorta1);
            this.fraSerial1.Controls.Add(this.cmbStopBits1);
            this.fraSerial1.Controls.Add(this.Label13);
            this.fraSerial1.Controls.Add(this.Label12);
            this.fraSerial1.Controls.Add(this.Label11);
            this.fraSerial1.Controls.Add(this.Label8);
            this.fraSerial1.Controls.Add(this.Label1);
            this.fraSerial1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraSerial1, "fraSerial1");
            this.fraSerial1.Name = "fraSerial1";
            this.fraSerial1.TabStop = false;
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
            // cmbBaudRate1
            // 
            this.cmbBaudRate1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBaudRate1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbBaudRate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbBaudRate1, "cmbBaudRate1");
            this.cmbBaudRate1.Name = "cmbBaudRate1";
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
            // Label13
            // 
            this.Label13.BackColor = System.Drawing.SystemColors.Control;
            this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label13, "Label13");
            this.Label13.Name = "Label13";
            // 
            // Label12
            // 
            this.Label12.BackColor = System.Drawing.SystemColors.Control;
            this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            // 
            // Label11
            // 
            this.Label11.BackColor = System.Drawing.SystemColors.Control;
            this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            // 
            // Label8
            // 
            this.Label8.BackColor = System.Drawing.SystemColors.Control;
            this.Label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // cmbTipoSubPesagem
            // 
            this.cmbTipoSubPesagem.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTipoSubPesagem.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbTipoSubPesagem.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbTipoSubPesagem, "cmbTipoSubPesagem");
            this.cmbTipoSubPesagem.Name = "cmbTipoSubPesagem";
            this.cmbTipoSubPesagem.SelectionChangeCommitted += new System.EventHandler(this.cmbTipoSubPesagem_SelectionChangeCommitted);
            // 
            // Frame9
            // 
            this.Frame9.BackColor = System.Drawing.SystemColors.Control;
            this.Frame9.Controls.Add(this.txtPesoInfTolKg);
            this.Frame9.Controls.Add(this.lblPesoInfTolKgUnit);
            this.Frame9.Controls.Add(this.Label4);
            this.Frame9.Controls.Add(this.Label2);
            this.Frame9.Controls.Add(this.chkPermiteAutorizar);
            this.Frame9.Controls.Add(this.chkPermiteTolD);
            this.Frame9.Controls.Add(this.chkPermiteTolC);
            this.Frame9.Controls.Add(this.chkTolGeral);
            this.Frame9.Controls.Add(this.txtPesoInfTol);
            this.Frame9.Controls.Add(this.Label6);
            this.Frame9.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame9, "Frame9");
            this.Frame9.Name = "Frame9";
            this.Frame9.TabStop = false;
            // 
            // lblPesoInfTolKgUnit
            // 
            resources.ApplyResources(this.lblPesoInfTolKgUnit, "lblPesoInfTolKgUnit");
            this.lblPesoInfTolKgUnit.BackColor = System.Drawing.SystemColors.Control;
            this.lblPesoInfTolKgUnit.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPesoInfTolKgUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPesoInfTolKgUnit.Name = "lblPesoInfTolKgUnit";
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.BackColor = System.Drawing.SystemColors.Control;
            this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label6.Name = "Label6";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.chkExibeTaraSubPesagem);
            this.Frame1.Controls.Add(this.chkMemorizarObs);
            this.Frame1.Controls.Add(this.chkExiberBotaoDeTarar);
            this.Frame1.Controls.Add(this.chkPesoNegativo);
            this.Frame1.Controls.Add(this.chkExibeTaraPesagemUnica);
            this.Frame1.Controls.Add(this.chkSaidaDaEmpresa);
            this.Frame1.Controls.Add(this.chkEditarPreEntrada);
            this.Frame1.Controls.Add(this.chkPesagemDeSaidaImediata);
            this.Frame1.Controls.Add(this.chkCriarArquivoTexto);
            this.Frame1.Controls.Add(this.chkPesarPeloCadastro);
            this.Frame1.Controls.Add(this.chkPesagemQuatroEtapas);
            this.Frame1.Controls.Add(this.chkExiberBotaoDeZerar);
            this.Frame1.Controls.Add(this.txtPesoMinimo);
            this.Frame1.Controls.Add(this.chkPesagemAutomatica);
            this.Frame1.Controls.Add(this.chkModoDemanda);
            this.Frame1.Controls.Add(this.chkPreEntrada);
            this.Frame1.Controls.Add(this.chkRetornoZeroS);
            this.Frame1.Controls.Add(this.chkPesoManual);
            this.Frame1.Controls.Add(this.chkPesagemSimples);
            this.Frame1.Controls.Add(this.chkRetornoZeroE);
            this.Frame1.Controls.Add(this.chkModoDemo);
            this.Frame1.Controls.Add(this.chkCapturaPlaca);
            this.Frame1.Controls.Add(this.chkExibeTaras);
            this.Frame1.Controls.Add(this.Label3);
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // chkExibeTaraSubPesagem
            // 
            resources.ApplyResources(this.chkExibeTaraSubPesagem, "chkExibeTaraSubPesagem");
            this.chkExibeTaraSubPesagem.Name = "chkExibeTaraSubPesagem";
            this.chkExibeTaraSubPesagem.UseVisualStyleBackColor = true;
            // 
            // chkMemorizarObs
            // 
            resources.ApplyResources(this.chkMemorizarObs, "chkMemorizarObs");
            this.chkMemorizarObs.Name = "chkMemorizarObs";
            this.chkMemorizarObs.UseVisualStyleBackColor = true;
            // 
            // chkExiberBotaoDeTarar
            // 
            resources.ApplyResources(this.chkExiberBotaoDeTarar, "chkExiberBotaoDeTarar");
            this.chkExiberBotaoDeTarar.BackColor = System.Drawing.SystemColors.Control;
            this.chkExiberBotaoDeTarar.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkExiberBotaoDeTarar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkExiberBotaoDeTarar.Name = "chkExiberBotaoDeTarar";
            this.chkExiberBotaoDeTarar.UseVisualStyleBackColor = false;
            // 
            // chkPesoNegativo
            // 
            resources.ApplyResources(this.chkPesoNegativo, "chkPesoNegativo");
            this.chkPesoNegativo.Name = "chkPesoNegativo";
            this.chkPesoNegativo.UseVisualStyleBackColor = true;
            // 
            // chkSaidaDaEmpresa
            // 
            this.chkSaidaDaEmpresa.BackColor = System.Drawing.SystemColors.Control;
            this.chkSaidaDaEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkSaidaDaEmpresa, "chkSaidaDaEmpresa");
            this.chkSaidaDaEmpresa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSaidaDaEmpresa.Name = "chkSaidaDaEmpresa";
            this.chkSaidaDaEmpresa.UseVisualStyleBackColor = false;
            // 
            // chkPesagemDeSaidaImediata
            // 
            this.chkPesagemDeSaidaImediata.BackColor = System.Drawing.SystemColors.Control;
            this.chkPesagemDeSaidaImediata.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkPesagemDeSaidaImediata, "chkPesagemDeSaidaImediata");
            this.chkPesagemDeSaidaImediata.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesagemDeSaidaImediata.Name = "chkPesagemDeSaidaImediata";
            this.chkPesagemDeSaidaImediata.UseVisualStyleBackColor = false;
            // 
            // chkPesarPeloCadastro
            // 
            this.chkPesarPeloCadastro.BackColor = System.Drawing.SystemColors.Control;
            this.chkPesarPeloCadastro.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPesarPeloCadastro.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkPesarPeloCadastro, "chkPesarPeloCadastro");
            this.chkPesarPeloCadastro.Name = "chkPesarPeloCadastro";
            this.chkPesarPeloCadastro.UseVisualStyleBackColor = false;
            // 
            // chkPesagemQuatroEtapas
            // 
            this.chkPesagemQuatroEtapas.BackColor = System.Drawing.SystemColors.Control;
            this.chkPesagemQuatroEtapas.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkPesagemQuatroEtapas, "chkPesagemQuatroEtapas");
            this.chkPesagemQuatroEtapas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPesagemQuatroEtapas.Name = "chkPesagemQuatroEtapas";
            this.chkPesagemQuatroEtapas.UseVisualStyleBackColor = false;
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Name = "Label3";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnTiqueteAcumulacao);
            this.groupBox1.Controls.Add(this.chkAcumulacao);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            
            // 
            // btnTiqueteAcumulacao
            // 
            this.btnTiqueteAcumulacao.BackColor = System.Drawing.SystemColors.Control;
            this.btnTiqueteAcumulacao.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnTiqueteAcumulacao, "btnTiqueteAcumulacao");
            this.btnTiqueteAcumulacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTiqueteAcumulacao.Name = "btnTiqueteAcumulacao";
            this.btnTiqueteAcumulacao.UseVisualStyleBackColor = false;
            this.btnTiqueteAcumulacao.Click += new System.EventHandler(this.btnTiqueAcumulacao_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkPermiteAutConf);
            this.groupBox3.Controls.Add(this.chkPermiteTolConf);
            this.groupBox3.Controls.Add(this.txtConferenciaTolKg);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.chkPesagemTresEtapas);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // chkPermiteAutConf
            // 
            this.chkPermiteAutConf.BackColor = System.Drawing.SystemColors.Control;
            this.chkPermiteAutConf.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPermiteAutConf.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkPermiteAutConf, "chkPermiteAutConf");
            this.chkPermiteAutConf.Name = "chkPermiteAutConf";
            this.chkPermiteAutConf.UseVisualStyleBackColor = false;
            // 
            // chkPermiteTolConf
            // 
            this.chkPermiteTolConf.BackColor = System.Drawing.SystemColors.Control;
            this.chkPermiteTolConf.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPermiteTolConf.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkPermiteTolConf, "chkPermiteTolConf");
            this.chkPermiteTolConf.Name = "chkPermiteTolConf";
            this.chkPermiteTolConf.UseVisualStyleBackColor = false;
            // 
            // txtConferenciaTolKg
            // 
            this.txtConferenciaTolKg.AcceptsReturn = true;
            this.txtConferenciaTolKg.BackColor = System.Drawing.SystemColors.Window;
            this.txtConferenciaTolKg.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtConferenciaTolKg, "txtConferenciaTolKg");
            this.txtConferenciaTolKg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtConferenciaTolKg.Name = "txtConferenciaTolKg";
            this.txtConferenciaTolKg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoInfTol_KeyPress);
            this.txtConferenciaTolKg.Leave += new System.EventHandler(this.conferenciaTolKg_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Name = "label5";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // chkPesagemTresEtapas
            // 
            resources.ApplyResources(this.chkPesagemTresEtapas, "chkPesagemTresEtapas");
            this.chkPesagemTresEtapas.Name = "chkPesagemTresEtapas";
            this.chkPesagemTresEtapas.UseVisualStyleBackColor = true;
            // 
            // frmConfigPesagens
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancelar;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Frame10);
            this.Controls.Add(this.Frame2);
            this.Controls.Add(this.Frame9);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.Frame1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigPesagens";
            this.Activated += new System.EventHandler(this.frmConfigPesagens_Activated);
            this.Load += new System.EventHandler(this.frmConfigPesagens_Load);
            this.Frame10.ResumeLayout(false);
            this.Frame10.PerformLayout();
            this.Frame2.ResumeLayout(false);
            this.Frame2.PerformLayout();
            this.fraBal2.ResumeLayout(false);
            this.fraSerial1.ResumeLayout(false);
            this.Frame9.ResumeLayout(false);
            this.Frame9.PerformLayout();
            this.Frame1.ResumeLayout(false);
            this.Frame1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        
    }
    
}
