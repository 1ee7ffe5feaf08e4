using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using CalraVel;
using CalraVel.My;
using CalraVel.Properties;

namespace CalraVel
{
    [DesignerGenerated()]
    internal partial class frmAutomacao : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.CheckBox chkSomentePrePesagem;
        public System.Windows.Forms.ComboBox cmbLeiturasAntena;
        public System.Windows.Forms.ComboBox cmbPortaAntena;
        public System.Windows.Forms.CheckBox chkAntena;
        public System.Windows.Forms.Label Label7;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.GroupBox Frame3;
        public System.Windows.Forms.Timer _tmrStatus_1;
        public System.Windows.Forms.Button _btnConectar_1;
        public System.Windows.Forms.Button _btnEnviar_1;
        public System.Windows.Forms.GroupBox _fraTeste_1;
        public System.Windows.Forms.ComboBox cmbTipoConexaoPainel2;
        public System.Windows.Forms.ComboBox cmbParity2;
        public System.Windows.Forms.ComboBox cmbBaudRate2;
        public System.Windows.Forms.ComboBox cmbDataBits2;
        public System.Windows.Forms.ComboBox cmbPorta2;
        public System.Windows.Forms.ComboBox cmbStopBits2;
        public System.Windows.Forms.Label lblBaudRate2;
        public System.Windows.Forms.Label lblDataBits2;
        public System.Windows.Forms.Label lblParity2;
        public System.Windows.Forms.Label lblPorta2;
        public System.Windows.Forms.Label Label32;
        public System.Windows.Forms.GroupBox fraSerial2;
        public System.Windows.Forms.TextBox txtIp2;
        public System.Windows.Forms.TextBox txtPortaTcp2;
        public System.Windows.Forms.Label Label24;
        public System.Windows.Forms.Label Label28;
        public System.Windows.Forms.GroupBox fraTcp2;
        public System.Windows.Forms.CheckBox chkPainel2;
        public System.Windows.Forms.ComboBox cmbModeloPainel2;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.GroupBox fraPainel2;
        public System.Windows.Forms.Timer _tmrStatus_0;
        public System.Windows.Forms.Button _btnEnviar_0;
        public System.Windows.Forms.Button _btnConectar_0;
        public System.Windows.Forms.GroupBox _fraTeste_0;
        public System.Windows.Forms.ComboBox cmbTipoConexaoPainel1;
        public System.Windows.Forms.CheckBox chkPainel1;
        public System.Windows.Forms.ComboBox cmbModeloPainel1;
        public System.Windows.Forms.ComboBox cmbParity1;
        public System.Windows.Forms.ComboBox cmbBaudRate1;
        public System.Windows.Forms.ComboBox cmbDataBits1;
        public System.Windows.Forms.ComboBox cmbPorta1;
        public System.Windows.Forms.ComboBox cmbStopBits1;
        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.Label Label12;
        public System.Windows.Forms.Label Label11;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.GroupBox fraSerial1;
        public System.Windows.Forms.TextBox txtPortaTcp1;
        public System.Windows.Forms.TextBox txtIp1;
        public System.Windows.Forms.Label Label23;
        public System.Windows.Forms.Label Label26;
        public System.Windows.Forms.GroupBox fraTcp1;
        public System.Windows.Forms.Label Label16;
        public System.Windows.Forms.GroupBox fraPainel1;
        public System.Windows.Forms.GroupBox fraPaineis;
        public System.Windows.Forms.ComboBox cmbTipoCancela;
        public System.Windows.Forms.CheckBox chkAutorizaForaTol;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.GroupBox fraGeral;
        public System.Windows.Forms.ComboBox cmbSentidoSaida;
        public System.Windows.Forms.ComboBox cmbSentidoEntrada;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.GroupBox Frame1;
        public System.Windows.Forms.CheckBox chkUsarAutomacao;
        public System.Windows.Forms.GroupBox Frame15;
        public System.Windows.Forms.Button btnSalvar;
        public System.Windows.Forms.Button btnVoltar;
        public System.Windows.Forms.ComboBox cmbTipoConexaoAutomacao;
        internal System.Windows.Forms.GroupBox grpSerialAutomacao;
        public System.Windows.Forms.ComboBox cmbParidadeAutomacao;
        public System.Windows.Forms.Label Label18;
        public System.Windows.Forms.Label Label17;
        public System.Windows.Forms.Label Label15;
        public System.Windows.Forms.ComboBox cmbBaudRateAutomacao;
        public System.Windows.Forms.Label Label14;
        public System.Windows.Forms.ComboBox cmbPortaAutomacao;
        public System.Windows.Forms.ComboBox cmbDataBitsAutomacao;
        public System.Windows.Forms.GroupBox grpEthernetAutomacao;
        public System.Windows.Forms.TextBox txtPortaTcpAutomacao;
        public System.Windows.Forms.TextBox txtIpAutomacao;
        public System.Windows.Forms.Label Label9;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.CheckBox chkAbrirPeloSensor;
        private System.Windows.Forms.CheckBox chkSentidoAntena;
        private System.Windows.Forms.GroupBox grpSentidoDaPesagem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkIntegrarDados;
        public System.Windows.Forms.CheckBox chkFecharAutomaticamente;
        private System.Windows.Forms.CheckBox chkPesagemUnica;
        public System.Windows.Forms.CheckBox chkSensorPosicionamento;
        public System.Windows.Forms.ComboBox cmbTipoIo;
        public System.Windows.Forms.CheckBox chkCancelasRentes;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutomacao));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkSomentePrePesagem = new System.Windows.Forms.CheckBox();
            this.cmbPortaAntena = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.cmbPorta2 = new System.Windows.Forms.ComboBox();
            this.cmbPorta1 = new System.Windows.Forms.ComboBox();
            this.chkAutorizaForaTol = new System.Windows.Forms.CheckBox();
            this.cmbPortaAutomacao = new System.Windows.Forms.ComboBox();
            this.chkFecharAutomaticamente = new System.Windows.Forms.CheckBox();
            this.chkSensorPosicionamento = new System.Windows.Forms.CheckBox();
            this.chkCancelasRentes = new System.Windows.Forms.CheckBox();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.cmbLeiturasAntena = new System.Windows.Forms.ComboBox();
            this.chkAntena = new System.Windows.Forms.CheckBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.fraPaineis = new System.Windows.Forms.GroupBox();
            this.fraPainel2 = new System.Windows.Forms.GroupBox();
            this._fraTeste_1 = new System.Windows.Forms.GroupBox();
            this._btnConectar_1 = new System.Windows.Forms.Button();
            this._btnEnviar_1 = new System.Windows.Forms.Button();
            this.cmbTipoConexaoPainel2 = new System.Windows.Forms.ComboBox();
            this.fraSerial2 = new System.Windows.Forms.GroupBox();
            this.cmbParity2 = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate2 = new System.Windows.Forms.ComboBox();
            this.cmbDataBits2 = new System.Windows.Forms.ComboBox();
            this.cmbStopBits2 = new System.Windows.Forms.ComboBox();
            this.lblBaudRate2 = new System.Windows.Forms.Label();
            this.lblDataBits2 = new System.Windows.Forms.Label();
            this.lblParity2 = new System.Windows.Forms.Label();
            this.lblPorta2 = new System.Windows.Forms.Label();
            this.Label32 = new System.Windows.Forms.Label();
            this.fraTcp2 = new System.Windows.Forms.GroupBox();
            this.txtIp2 = new System.Windows.Forms.TextBox();
            this.txtPortaTcp2 = new System.Windows.Forms.TextBox();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label28 = new System.Windows.Forms.Label();
            this.chkPainel2 = new System.Windows.Forms.CheckBox();
            this.cmbModeloPainel2 = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.fraPainel1 = new System.Windows.Forms.GroupBox();
            this._fraTeste_0 = new System.Windows.Forms.GroupBox();
            this._btnEnviar_0 = new System.Windows.Forms.Button();
            this._btnConectar_0 = new System.Windows.Forms.Button();
            this.cmbTipoConexaoPainel1 = new System.Windows.Forms.ComboBox();
            this.chkPainel1 = new System.Windows.Forms.CheckBox();
            this.cmbModeloPainel1 = new System.Windows.Forms.ComboBox();
            this.fraSerial1 = new System.Windows.Forms.GroupBox();
            this.cmbParity1 = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate1 = new System.Windows.Forms.ComboBox();
            this.cmbDataBits1 = new System.Windows.Forms.ComboBox();
            this.cmbStopBits1 = new System.Windows.Forms.ComboBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.fraTcp1 = new System.Windows.Forms.GroupBox();
            this.txtPortaTcp1 = new System.Windows.Forms.TextBox();
            this.txtIp1 = new System.Windows.Forms.TextBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.fraGeral = new System.Windows.Forms.GroupBox();
            this.chkAbrirPeloSensor = new System.Windows.Forms.CheckBox();
            this.cmbTipoCancela = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.chkSentidoAntena = new System.Windows.Forms.CheckBox();
            this.grpSentidoDaPesagem = new System.Windows.Forms.GroupBox();
            this.cmbSentidoSaida = new System.Windows.Forms.ComboBox();
            this.cmbSentidoEntrada = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.chkUsarAutomacao = new System.Windows.Forms.CheckBox();
            this.Frame15 = new System.Windows.Forms.GroupBox();
            this.cmbTipoIo = new System.Windows.Forms.ComboBox();
            this.grpSerialAutomacao = new System.Windows.Forms.GroupBox();
            this.cmbParidadeAutomacao = new System.Windows.Forms.ComboBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.cmbBaudRateAutomacao = new System.Windows.Forms.ComboBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.cmbDataBitsAutomacao = new System.Windows.Forms.ComboBox();
            this.cmbTipoConexaoAutomacao = new System.Windows.Forms.ComboBox();
            this.grpEthernetAutomacao = new System.Windows.Forms.GroupBox();
            this.txtPortaTcpAutomacao = new System.Windows.Forms.TextBox();
            this.txtIpAutomacao = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this._tmrStatus_1 = new System.Windows.Forms.Timer(this.components);
            this._tmrStatus_0 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkPesagemUnica = new System.Windows.Forms.CheckBox();
            this.chkIntegrarDados = new System.Windows.Forms.CheckBox();
            this.Frame3.SuspendLayout();
            this.fraPaineis.SuspendLayout();
            this.fraPainel2.SuspendLayout();
            this._fraTeste_1.SuspendLayout();
            this.fraSerial2.SuspendLayout();
            this.fraTcp2.SuspendLayout();
            this.fraPainel1.SuspendLayout();
            this._fraTeste_0.SuspendLayout();
            this.fraSerial1.SuspendLayout();
            this.fraTcp1.SuspendLayout();
            this.fraGeral.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.grpSentidoDaPesagem.SuspendLayout();
            this.Frame15.SuspendLayout();
            this.grpSerialAutomacao.SuspendLayout();
            this.grpEthernetAutomacao.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSomentePrePesagem
            // 
            this.chkSomentePrePesagem.BackColor = System.Drawing.SystemColors.Control;
            this.chkSomentePrePesagem.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkSomentePrePesagem.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkSomentePrePesagem, "chkSomentePrePesagem");
            this.chkSomentePrePesagem.Name = "chkSomentePrePesagem";
            this.ToolTip1.SetToolTip(this.chkSomentePrePesagem, resources.GetString("chkSomentePrePesagem.ToolTip"));
            this.chkSomentePrePesagem.UseVisualStyleBackColor = false;
            // 
            // cmbPortaAntena
            // 
            this.cmbPortaAntena.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPortaAntena.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmbPortaAntena, "cmbPortaAntena");
            this.cmbPortaAntena.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPortaAntena.Name = "cmbPortaAntena";
            this.ToolTip1.SetToolTip(this.cmbPortaAntena, resources.GetString("cmbPortaAntena.ToolTip"));
            // 
            // Label7
            // 
            this.Label7.BackColor = System.Drawing.SystemColors.Control;
            this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.Name = "Label7";
            this.ToolTip1.SetToolTip(this.Label7, resources.GetString("Label7.ToolTip"));
            // 
            // cmbPorta2
            // 
            this.cmbPorta2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPorta2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmbPorta2, "cmbPorta2");
            this.cmbPorta2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPorta2.Name = "cmbPorta2";
            this.ToolTip1.SetToolTip(this.cmbPorta2, resources.GetString("cmbPorta2.ToolTip"));
            // 
            // cmbPorta1
            // 
            this.cmbPorta1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPorta1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmbPorta1, "cmbPorta1");
            this.cmbPorta1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPorta1.Name = "cmbPorta1";
            this.ToolTip1.SetToolTip(this.cmbPorta1, resources.GetString("cmbPorta1.ToolTip"));
            // 
            // chkAutorizaForaTol
            // 
            this.chkAutorizaForaTol.BackColor = System.Drawing.SystemColors.Control;
            this.chkAutorizaForaTol.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAutorizaForaTol.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkAutorizaForaTol, "chkAutorizaForaTol");
            this.chkAutorizaForaTol.Name = "chkAutorizaForaTol";
            this.ToolTip1.SetToolTip(this.chkAutorizaForaTol, resources.GetString("chkAutorizaForaTol.ToolTip"));
            this.chkAutorizaForaTol.UseVisualStyleBackColor = false;
            // 
            // cmbPortaAutomacao
            // 
            this.cmbPortaAutomacao.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPortaAutomacao.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmbPortaAutomacao, "cmbPortaAutomacao");
            this.cmbPortaAutomacao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPortaAutomacao.Name = "cmbPortaAutomacao";
            this.ToolTip1.SetToolTip(this.cmbPortaAutomacao, resources.GetString("cmbPortaAutomacao.ToolTip"));
            // 
            // chkFecharAutomaticamente
            // 
            this.chkFecharAutomaticamente.BackColor = System.Drawing.SystemColors.Control;
            this.chkFecharAutomaticamente.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkFecharAutomaticamente.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkFecharAutomaticamente, "chkFecharAutomaticamente");
            this.chkFecharAutomaticamente.Name = "chkFecharAutomaticamente";
            this.ToolTip1.SetToolTip(this.chkFecharAutomaticamente, resources.GetString("chkFecharAutomaticamente.ToolTip"));
            this.chkFecharAutomaticamente.UseVisualStyleBackColor = false;
            // 
            // chkSensorPosicionamento
            // 
            this.chkSensorPosicionamento.BackColor = System.Drawing.SystemColors.Control;
            this.chkSensorPosicionamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkSensorPosicionamento.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkSensorPosicionamento, "chkSensorPosicionamento");
            this.chkSensorPosicionamento.Name = "chkSensorPosicionamento";
            this.ToolTip1.SetToolTip(this.chkSensorPosicionamento, resources.GetString("chkSensorPosicionamento.ToolTip"));
            this.chkSensorPosicionamento.UseVisualStyleBackColor = false;
            // 
            // chkCancelasRentes
            // 
            this.chkCancelasRentes.BackColor = System.Drawing.SystemColors.Control;
            this.chkCancelasRentes.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkCancelasRentes.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkCancelasRentes, "chkCancelasRentes");
            this.chkCancelasRentes.Name = "chkCancelasRentes";
            this.ToolTip1.SetToolTip(this.chkCancelasRentes, resources.GetString("chkCancelasRentes.ToolTip"));
            this.chkCancelasRentes.UseVisualStyleBackColor = false;
            // 
            // Frame3
            // 
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Controls.Add(this.chkSomentePrePesagem);
            this.Frame3.Controls.Add(this.chkAutorizaForaTol);
            this.Frame3.Controls.Add(this.cmbLeiturasAntena);
            this.Frame3.Controls.Add(this.cmbPortaAntena);
            this.Frame3.Controls.Add(this.chkAntena);
            this.Frame3.Controls.Add(this.Label7);
            this.Frame3.Controls.Add(this.Label6);
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame3, "Frame3");
            this.Frame3.Name = "Frame3";
            this.Frame3.TabStop = false;
            // 
            // cmbLeiturasAntena
            // 
            this.cmbLeiturasAntena.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLeiturasAntena.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbLeiturasAntena.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLeiturasAntena.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbLeiturasAntena, "cmbLeiturasAntena");
            this.cmbLeiturasAntena.Name = "cmbLeiturasAntena";
            // 
            // chkAntena
            // 
            this.chkAntena.BackColor = System.Drawing.SystemColors.Control;
            this.chkAntena.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAntena.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkAntena, "chkAntena");
            this.chkAntena.Name = "chkAntena";
            this.chkAntena.UseVisualStyleBackColor = false;
            // 
            // Label6
            // 
            this.Label6.BackColor = System.Drawing.SystemColors.Control;
            this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.Name = "Label6";
            // 
            // fraPaineis
            // 
            this.fraPaineis.BackColor = System.Drawing.SystemColors.Control;
            this.fraPaineis.Controls.Add(this.fraPainel2);
            this.fraPaineis.Controls.Add(this.fraPainel1);
            this.fraPaineis.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraPaineis, "fraPaineis");
            this.fraPaineis.Name = "fraPaineis";
            this.fraPaineis.TabStop = false;
            // 
            // fraPainel2
            // 
            this.fraPainel2.BackColor = System.Drawing.SystemColors.Control;
            this.fraPainel2.Controls.Add(this._fraTeste_1);
            this.fraPainel2.Controls.Add(this.cmbTipoConexaoPainel2);
            this.fraPainel2.Controls.Add(this.fraSerial2);
            this.fraPainel2.Controls.Add(this.fraTcp2);
            this.fraPainel2.Controls.Add(this.chkPainel2);
            this.fraPainel2.Controls.Add(this.cmbModeloPainel2);
            this.fraPainel2.Controls.Add(this.Label5);
            this.fraPainel2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraPainel2, "fraPainel2");
            this.fraPainel2.Name = "fraPainel2";
            this.fraPainel2.TabStop = false;
            // 
            // _fraTeste_1
            // 
            this._fraTeste_1.BackColor = System.Drawing.SystemColors.Control;
            this._fraTeste_1.Controls.Add(this._btnConectar_1);
            this._fraTeste_1.Controls.Add(this._btnEnviar_1);
            this._fraTeste_1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._fraTeste_1, "_fraTeste_1");
            this._fraTeste_1.Name = "_fraTeste_1";
            this._fraTeste_1.TabStop = false;
            // 
            // _btnConectar_1
            // 
            this._btnConectar_1.BackColor = System.Drawing.SystemColors.Control;
            this._btnConectar_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._btnConectar_1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._btnConectar_1, "_btnConectar_1");
            this._btnConectar_1.Name = "_btnConectar_1";
            this._btnConectar_1.UseVisualStyleBackColor = false;
            this._btnConectar_1.Click += new System.EventHandler(this.btnConectar_Click);
            // 
            // _btnEnviar_1
            // 
            this._btnEnviar_1.BackColor = System.Drawing.SystemColors.Control;
            this._btnEnviar_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._btnEnviar_1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._btnEnviar_1, "_btnEnviar_1");
            this._btnEnviar_1.Name = "_btnEnviar_1";
            this._btnEnviar_1.UseVisualStyleBackColor = false;
            this._btnEnviar_1.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // cmbTipoConexaoPainel2
            // 
            this.cmbTipoConexaoPainel2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTipoConexaoPainel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbTipoConexaoPainel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoConexaoPainel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTipoConexaoPainel2.Items.AddRange(new object[] {
            resources.GetString("cmbTipoConexaoPainel2.Items"),
            resources.GetString("cmbTipoConexaoPainel2.Items1"),
            resources.GetString("cmbTipoConexaoPainel2.Items2")});
            resources.ApplyResources(this.cmbTipoConexaoPainel2, "cmbTipoConexaoPainel2");
            this.cmbTipoConexaoPainel2.Name = "cmbTipoConexaoPainel2";
            this.cmbTipoConexaoPainel2.SelectedIndexChanged += new System.EventHandler(this.cmbTipoConexaoPainel2_SelectedIndexChanged);
            // 
            // fraSerial2
            // 
            this.fraSerial2.BackColor = System.Drawing.SystemColors.Control;
            this.fraSerial2.Controls.Add(this.cmbParity2);
            this.fraSerial2.Controls.Add(this.cmbBaudRate2);
            this.fraSerial2.Controls.Add(this.cmbDataBits2);
            this.fraSerial2.Controls.Add(this.cmbPorta2);
            this.fraSerial2.Controls.Add(this.cmbStopBits2);
            this.fraSerial2.Controls.Add(this.lblBaudRate2);
            this.fraSerial2.Controls.Add(this.lblDataBits2);
            this.fraSerial2.Controls.Add(this.lblParity2);
            this.fraSerial2.Controls.Add(this.lblPorta2);
            this.fraSerial2.Controls.Add(this.Label32);
            this.fraSerial2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraSerial2, "fraSerial2");
            this.fraSerial2.Name = "fraSerial2";
            this.fraSerial2.TabStop = false;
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
            // cmbBaudRate2
            // 
            this.cmbBaudRate2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBaudRate2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbBaudRate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbBaudRate2, "cmbBaudRate2");
            this.cmbBaudRate2.Name = "cmbBaudRate2";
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
            // lblBaudRate2
            // 
            this.lblBaudRate2.BackColor = System.Drawing.SystemColors.Control;
            this.lblBaudRate2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBaudRate2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblBaudRate2, "lblBaudRate2");
            this.lblBaudRate2.Name = "lblBaudRate2";
            // 
            // lblDataBits2
            // 
            this.lblDataBits2.BackColor = System.Drawing.SystemColors.Control;
            this.lblDataBits2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDataBits2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblDataBits2, "lblDataBits2");
            this.lblDataBits2.Name = "lblDataBits2";
            // 
            // lblParity2
            // 
            this.lblParity2.BackColor = System.Drawing.SystemColors.Control;
            this.lblParity2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblParity2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblParity2, "lblParity2");
            this.lblParity2.Name = "lblParity2";
            // 
            // lblPorta2
            // 
            this.lblPorta2.BackColor = System.Drawing.SystemColors.Control;
            this.lblPorta2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPorta2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblPorta2, "lblPorta2");
            this.lblPorta2.Name = "lblPorta2";
            // 
            // Label32
            // 
            this.Label32.BackColor = System.Drawing.SystemColors.Control;
            this.Label32.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label32.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label32, "Label32");
            this.Label32.Name = "Label32";
            // 
            // fraTcp2
            // 
            this.fraTcp2.BackColor = System.Drawing.SystemColors.Control;
            this.fraTcp2.Controls.Add(this.txtIp2);
            this.fraTcp2.Controls.Add(this.txtPortaTcp2);
            this.fraTcp2.Controls.Add(this.Label24);
            this.fraTcp2.Controls.Add(this.Label28);
            this.fraTcp2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraTcp2, "fraTcp2");
            this.fraTcp2.Name = "fraTcp2";
            this.fraTcp2.TabStop = false;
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
            // txtPortaTcp2
            // 
            this.txtPortaTcp2.AcceptsReturn = true;
            this.txtPortaTcp2.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortaTcp2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPortaTcp2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtPortaTcp2, "txtPortaTcp2");
            this.txtPortaTcp2.Name = "txtPortaTcp2";
            // 
            // Label24
            // 
            resources.ApplyResources(this.Label24, "Label24");
            this.Label24.BackColor = System.Drawing.SystemColors.Control;
            this.Label24.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label24.Name = "Label24";
            // 
            // Label28
            // 
            resources.ApplyResources(this.Label28, "Label28");
            this.Label28.BackColor = System.Drawing.SystemColors.Control;
            this.Label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label28.Name = "Label28";
            // 
            // chkPainel2
            // 
            this.chkPainel2.BackColor = System.Drawing.SystemColors.Control;
            this.chkPainel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPainel2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkPainel2, "chkPainel2");
            this.chkPainel2.Name = "chkPainel2";
            this.chkPainel2.UseVisualStyleBackColor = false;
            // 
            // cmbModeloPainel2
            // 
            this.cmbModeloPainel2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbModeloPainel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbModeloPainel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeloPainel2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbModeloPainel2, "cmbModeloPainel2");
            this.cmbModeloPainel2.Name = "cmbModeloPainel2";
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Name = "Label5";
            // 
            // fraPainel1
            // 
            this.fraPainel1.BackColor = System.Drawing.SystemColors.Control;
            this.fraPainel1.Controls.Add(this._fraTeste_0);
            this.fraPainel1.Controls.Add(this.cmbTipoConexaoPainel1);
            this.fraPainel1.Controls.Add(this.chkPainel1);
            this.fraPainel1.Controls.Add(this.cmbModeloPainel1);
            this.fraPainel1.Controls.Add(this.fraSerial1);
            this.fraPainel1.Controls.Add(this.fraTcp1);
            this.fraPainel1.Controls.Add(this.Label16);
            this.fraPainel1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraPainel1, "fraPainel1");
            this.fraPainel1.Name = "fraPainel1";
            this.fraPainel1.TabStop = false;
            // 
            // _fraTeste_0
            // 
            this._fraTeste_0.BackColor = System.Drawing.SystemColors.Control;
            this._fraTeste_0.Controls.Add(this._btnEnviar_0);
            this._fraTeste_0.Controls.Add(this._btnConectar_0);
            this._fraTeste_0.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._fraTeste_0, "_fraTeste_0");
            this._fraTeste_0.Name = "_fraTeste_0";
            this._fraTeste_0.TabStop = false;
            // 
            // _btnEnviar_0
            // 
            this._btnEnviar_0.BackColor = System.Drawing.SystemColors.Control;
            this._btnEnviar_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._btnEnviar_0.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._btnEnviar_0, "_btnEnviar_0");
            this._btnEnviar_0.Name = "_btnEnviar_0";
            this._btnEnviar_0.UseVisualStyleBackColor = false;
            this._btnEnviar_0.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // _btnConectar_0
            // 
            this._btnConectar_0.BackColor = System.Drawing.SystemColors.Control;
            this._btnConectar_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._btnConectar_0.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._btnConectar_0, "_btnConectar_0");
            this._btnConectar_0.Name = "_btnConectar_0";
            this._btnConectar_0.UseVisualStyleBackColor = false;
            this._btnConectar_0.Click += new System.EventHandler(this.btnConectar_Click);
            // 
            // cmbTipoConexaoPainel1
            // 
            this.cmbTipoConexaoPainel1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTipoConexaoPainel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbTipoConexaoPainel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoConexaoPainel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTipoConexaoPainel1.Items.AddRange(new object[] {
            resources.GetString("cmbTipoConexaoPainel1.Items"),
            resources.GetString("cmbTipoConexaoPainel1.Items1"),
            resources.GetString("cmbTipoConexaoPainel1.Items2")});
            resources.ApplyResources(this.cmbTipoConexaoPainel1, "cmbTipoConexaoPainel1");
            this.cmbTipoConexaoPainel1.Name = "cmbTipoConexaoPainel1";
            this.cmbTipoConexaoPainel1.SelectedIndexChanged += new System.EventHandler(this.cmbTipoConexaoPainel1_SelectedIndexChanged);
            // 
            // chkPainel1
            // 
            this.chkPainel1.BackColor = System.Drawing.SystemColors.Control;
            this.chkPainel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPainel1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkPainel1, "chkPainel1");
            this.chkPainel1.Name = "chkPainel1";
            this.chkPainel1.UseVisualStyleBackColor = false;
            // 
            // cmbModeloPainel1
            // 
            this.cmbModeloPainel1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbModeloPainel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbModeloPainel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeloPainel1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbModeloPainel1, "cmbModeloPainel1");
            this.cmbModeloPainel1.Name = "cmbModeloPainel1";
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
            this.fraSerial1.Controls.Add(this.Label4);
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
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // fraTcp1
            // 
            this.fraTcp1.BackColor = System.Drawing.SystemColors.Control;
            this.fraTcp1.Controls.Add(this.txtPortaTcp1);
            this.fraTcp1.Controls.Add(this.txtIp1);
            this.fraTcp1.Controls.Add(this.Label23);
            this.fraTcp1.Controls.Add(this.Label26);
            this.fraTcp1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraTcp1, "fraTcp1");
            this.fraTcp1.Name = "fraTcp1";
            this.fraTcp1.TabStop = false;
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
            // txtIp1
            // 
            this.txtIp1.AcceptsReturn = true;
            this.txtIp1.BackColor = System.Drawing.SystemColors.Window;
            this.txtIp1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIp1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtIp1, "txtIp1");
            this.txtIp1.Name = "txtIp1";
            // 
            // Label23
            // 
            resources.ApplyResources(this.Label23, "Label23");
            this.Label23.BackColor = System.Drawing.SystemColors.Control;
            this.Label23.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label23.Name = "Label23";
            // 
            // Label26
            // 
            resources.ApplyResources(this.Label26, "Label26");
            this.Label26.BackColor = System.Drawing.SystemColors.Control;
            this.Label26.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label26.Name = "Label26";
            // 
            // Label16
            // 
            resources.ApplyResources(this.Label16, "Label16");
            this.Label16.BackColor = System.Drawing.SystemColors.Control;
            this.Label16.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label16.Name = "Label16";
            // 
            // fraGeral
            // 
            this.fraGeral.BackColor = System.Drawing.SystemColors.Control;
            this.fraGeral.Controls.Add(this.chkCancelasRentes);
            this.fraGeral.Controls.Add(this.chkSensorPosicionamento);
            this.fraGeral.Controls.Add(this.chkFecharAutomaticamente);
            this.fraGeral.Controls.Add(this.chkAbrirPeloSensor);
            this.fraGeral.Controls.Add(this.cmbTipoCancela);
            this.fraGeral.Controls.Add(this.Label3);
            this.fraGeral.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraGeral, "fraGeral");
            this.fraGeral.Name = "fraGeral";
            this.fraGeral.TabStop = false;
            // 
            // chkAbrirPeloSensor
            // 
            this.chkAbrirPeloSensor.BackColor = System.Drawing.SystemColors.Control;
            this.chkAbrirPeloSensor.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAbrirPeloSensor.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkAbrirPeloSensor, "chkAbrirPeloSensor");
            this.chkAbrirPeloSensor.Name = "chkAbrirPeloSensor";
            this.chkAbrirPeloSensor.UseVisualStyleBackColor = false;
            // 
            // cmbTipoCancela
            // 
            this.cmbTipoCancela.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTipoCancela.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbTipoCancela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoCancela.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTipoCancela.Items.AddRange(new object[] {
            resources.GetString("cmbTipoCancela.Items"),
            resources.GetString("cmbTipoCancela.Items1"),
            resources.GetString("cmbTipoCancela.Items2")});
            resources.ApplyResources(this.cmbTipoCancela, "cmbTipoCancela");
            this.cmbTipoCancela.Name = "cmbTipoCancela";
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Name = "Label3";
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.chkSentidoAntena);
            this.Frame1.Controls.Add(this.grpSentidoDaPesagem);
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // chkSentidoAntena
            // 
            resources.ApplyResources(this.chkSentidoAntena, "chkSentidoAntena");
            this.chkSentidoAntena.Name = "chkSentidoAntena";
            this.chkSentidoAntena.UseVisualStyleBackColor = true;
            this.chkSentidoAntena.CheckedChanged += new System.EventHandler(this.chkSentidoAntena_CheckedChanged);
            // 
            // grpSentidoDaPesagem
            // 
            this.grpSentidoDaPesagem.Controls.Add(this.cmbSentidoSaida);
            this.grpSentidoDaPesagem.Controls.Add(this.cmbSentidoEntrada);
            this.grpSentidoDaPesagem.Controls.Add(this.Label2);
            this.grpSentidoDaPesagem.Controls.Add(this.Label1);
            resources.ApplyResources(this.grpSentidoDaPesagem, "grpSentidoDaPesagem");
            this.grpSentidoDaPesagem.Name = "grpSentidoDaPesagem";
            this.grpSentidoDaPesagem.TabStop = false;
            // 
            // cmbSentidoSaida
            // 
            this.cmbSentidoSaida.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSentidoSaida.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbSentidoSaida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSentidoSaida.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSentidoSaida.Items.AddRange(new object[] {
            resources.GetString("cmbSentidoSaida.Items"),
            resources.GetString("cmbSentidoSaida.Items1")});
            resources.ApplyResources(this.cmbSentidoSaida, "cmbSentidoSaida");
            this.cmbSentidoSaida.Name = "cmbSentidoSaida";
            // 
            // cmbSentidoEntrada
            // 
            this.cmbSentidoEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSentidoEntrada.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbSentidoEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSentidoEntrada.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSentidoEntrada.Items.AddRange(new object[] {
            resources.GetString("cmbSentidoEntrada.Items"),
            resources.GetString("cmbSentidoEntrada.Items1")});
            resources.ApplyResources(this.cmbSentidoEntrada, "cmbSentidoEntrada");
            this.cmbSentidoEntrada.Name = "cmbSentidoEntrada";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // chkUsarAutomacao
            // 
            resources.ApplyResources(this.chkUsarAutomacao, "chkUsarAutomacao");
            this.chkUsarAutomacao.BackColor = System.Drawing.SystemColors.Control;
            this.chkUsarAutomacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkUsarAutomacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkUsarAutomacao.Name = "chkUsarAutomacao";
            this.chkUsarAutomacao.UseVisualStyleBackColor = false;
            // 
            // Frame15
            // 
            this.Frame15.BackColor = System.Drawing.SystemColors.Control;
            this.Frame15.Controls.Add(this.cmbTipoIo);
            this.Frame15.Controls.Add(this.grpSerialAutomacao);
            this.Frame15.Controls.Add(this.cmbTipoConexaoAutomacao);
            this.Frame15.Controls.Add(this.grpEthernetAutomacao);
            this.Frame15.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame15, "Frame15");
            this.Frame15.Name = "Frame15";
            this.Frame15.TabStop = false;
            // 
            // cmbTipoIo
            // 
            this.cmbTipoIo.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTipoIo.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbTipoIo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoIo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTipoIo.Items.AddRange(new object[] {
            resources.GetString("cmbTipoIo.Items"),
            resources.GetString("cmbTipoIo.Items1"),
            resources.GetString("cmbTipoIo.Items2")});
            resources.ApplyResources(this.cmbTipoIo, "cmbTipoIo");
            this.cmbTipoIo.Name = "cmbTipoIo";
            // 
            // grpSerialAutomacao
            // 
            this.grpSerialAutomacao.Controls.Add(this.cmbParidadeAutomacao);
            this.grpSerialAutomacao.Controls.Add(this.Label18);
            this.grpSerialAutomacao.Controls.Add(this.Label17);
            this.grpSerialAutomacao.Controls.Add(this.Label15);
            this.grpSerialAutomacao.Controls.Add(this.cmbBaudRateAutomacao);
            this.grpSerialAutomacao.Controls.Add(this.Label14);
            this.grpSerialAutomacao.Controls.Add(this.cmbPortaAutomacao);
            this.grpSerialAutomacao.Controls.Add(this.cmbDataBitsAutomacao);
            resources.ApplyResources(this.grpSerialAutomacao, "grpSerialAutomacao");
            this.grpSerialAutomacao.Name = "grpSerialAutomacao";
            this.grpSerialAutomacao.TabStop = false;
            // 
            // cmbParidadeAutomacao
            // 
            this.cmbParidadeAutomacao.BackColor = System.Drawing.SystemColors.Window;
            this.cmbParidadeAutomacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbParidadeAutomacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParidadeAutomacao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbParidadeAutomacao.Items.AddRange(new object[] {
            resources.GetString("cmbParidadeAutomacao.Items"),
            resources.GetString("cmbParidadeAutomacao.Items1"),
            resources.GetString("cmbParidadeAutomacao.Items2")});
            resources.ApplyResources(this.cmbParidadeAutomacao, "cmbParidadeAutomacao");
            this.cmbParidadeAutomacao.Name = "cmbParidadeAutomacao";
            // 
            // Label18
            // 
            this.Label18.BackColor = System.Drawing.SystemColors.Control;
            this.Label18.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label18.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label18, "Label18");
            this.Label18.Name = "Label18";
            // 
            // Label17
            // 
            this.Label17.BackColor = System.Drawing.SystemColors.Control;
            this.Label17.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label17.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label17, "Label17");
            this.Label17.Name = "Label17";
            // 
            // Label15
            // 
            resources.ApplyResources(this.Label15, "Label15");
            this.Label15.BackColor = System.Drawing.SystemColors.Control;
            this.Label15.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label15.Name = "Label15";
            // 
            // cmbBaudRateAutomacao
            // 
            this.cmbBaudRateAutomacao.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBaudRateAutomacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbBaudRateAutomacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRateAutomacao.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbBaudRateAutomacao, "cmbBaudRateAutomacao");
            this.cmbBaudRateAutomacao.Name = "cmbBaudRateAutomacao";
            // 
            // Label14
            // 
            resources.ApplyResources(this.Label14, "Label14");
            this.Label14.BackColor = System.Drawing.SystemColors.Control;
            this.Label14.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label14.Name = "Label14";
            // 
            // cmbDataBitsAutomacao
            // 
            this.cmbDataBitsAutomacao.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDataBitsAutomacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDataBitsAutomacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBitsAutomacao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDataBitsAutomacao.Items.AddRange(new object[] {
            resources.GetString("cmbDataBitsAutomacao.Items"),
            resources.GetString("cmbDataBitsAutomacao.Items1")});
            resources.ApplyResources(this.cmbDataBitsAutomacao, "cmbDataBitsAutomacao");
            this.cmbDataBitsAutomacao.Name = "cmbDataBitsAutomacao";
            // 
            // cmbTipoConexaoAutomacao
            // 
            this.cmbTipoConexaoAutomacao.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTipoConexaoAutomacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbTipoConexaoAutomacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoConexaoAutomacao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTipoConexaoAutomacao.Items.AddRange(new object[] {
            resources.GetString("cmbTipoConexaoAutomacao.Items"),
            resources.GetString("cmbTipoConexaoAutomacao.Items1"),
            resources.GetString("cmbTipoConexaoAutomacao.Items2")});
            resources.ApplyResources(this.cmbTipoConexaoAutomacao, "cmbTipoConexaoAutomacao");
            this.cmbTipoConexaoAutomacao.Name = "cmbTipoConexaoAutomacao";
            this.cmbTipoConexaoAutomacao.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // grpEthernetAutomacao
            // 
            this.grpEthernetAutomacao.BackColor = System.Drawing.SystemColors.Control;
            this.grpEthernetAutomacao.Controls.Add(this.txtPortaTcpAutomacao);
            this.grpEthernetAutomacao.Controls.Add(this.txtIpAutomacao);
            this.grpEthernetAutomacao.Controls.Add(this.Label9);
            this.grpEthernetAutomacao.Controls.Add(this.Label10);
            this.grpEthernetAutomacao.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.grpEthernetAutomacao, "grpEthernetAutomacao");
            this.grpEthernetAutomacao.Name = "grpEthernetAutomacao";
            this.grpEthernetAutomacao.TabStop = false;
            // 
            // txtPortaTcpAutomacao
            // 
            this.txtPortaTcpAutomacao.AcceptsReturn = true;
            this.txtPortaTcpAutomacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortaTcpAutomacao.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPortaTcpAutomacao.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtPortaTcpAutomacao, "txtPortaTcpAutomacao");
            this.txtPortaTcpAutomacao.Name = "txtPortaTcpAutomacao";
            // 
            // txtIpAutomacao
            // 
            this.txtIpAutomacao.AcceptsReturn = true;
            this.txtIpAutomacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtIpAutomacao.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIpAutomacao.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtIpAutomacao, "txtIpAutomacao");
            this.txtIpAutomacao.Name = "txtIpAutomacao";
            // 
            // Label9
            // 
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.BackColor = System.Drawing.SystemColors.Control;
            this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label9.Name = "Label9";
            // 
            // Label10
            // 
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.BackColor = System.Drawing.SystemColors.Control;
            this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label10.Name = "Label10";
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.SystemColors.Control;
            this.btnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSalvar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnSalvar, "btnSalvar");
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = System.Drawing.SystemColors.Control;
            this.btnVoltar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnVoltar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVoltar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnVoltar, "btnVoltar");
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // _tmrStatus_1
            // 
            this._tmrStatus_1.Interval = 500;
            this._tmrStatus_1.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // _tmrStatus_0
            // 
            this._tmrStatus_0.Interval = 500;
            this._tmrStatus_0.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkPesagemUnica);
            this.groupBox1.Controls.Add(this.chkIntegrarDados);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chkPesagemUnica
            // 
            resources.ApplyResources(this.chkPesagemUnica, "chkPesagemUnica");
            this.chkPesagemUnica.Name = "chkPesagemUnica";
            this.chkPesagemUnica.UseVisualStyleBackColor = true;
            // 
            // chkIntegrarDados
            // 
            resources.ApplyResources(this.chkIntegrarDados, "chkIntegrarDados");
            this.chkIntegrarDados.Name = "chkIntegrarDados";
            this.chkIntegrarDados.UseVisualStyleBackColor = true;
            // 
            // frmAutomacao
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnVoltar;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Frame3);
            this.Controls.Add(this.fraPaineis);
            this.Controls.Add(this.fraGeral);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.chkUsarAutomacao);
            this.Controls.Add(this.Frame15);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnVoltar);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutomacao";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAutomacao_FormClosed);
            this.Load += new System.EventHandler(this.frmAutomacao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAutomacao_KeyDown);
            this.Frame3.ResumeLayout(false);
            this.fraPaineis.ResumeLayout(false);
            this.fraPainel2.ResumeLayout(false);
            this.fraPainel2.PerformLayout();
            this._fraTeste_1.ResumeLayout(false);
            this.fraSerial2.ResumeLayout(false);
            this.fraTcp2.ResumeLayout(false);
            this.fraTcp2.PerformLayout();
            this.fraPainel1.ResumeLayout(false);
            this.fraPainel1.PerformLayout();
            this._fraTeste_0.ResumeLayout(false);
            this.fraSerial1.ResumeLayout(false);
            this.fraTcp1.ResumeLayout(false);
            this.fraTcp1.PerformLayout();
            this.fraGeral.ResumeLayout(false);
            this.fraGeral.PerformLayout();
            this.Frame1.ResumeLayout(false);
            this.Frame1.PerformLayout();
            this.grpSentidoDaPesagem.ResumeLayout(false);
            this.Frame15.ResumeLayout(false);
            this.grpSerialAutomacao.ResumeLayout(false);
            this.grpSerialAutomacao.PerformLayout();
            this.grpEthernetAutomacao.ResumeLayout(false);
            this.grpEthernetAutomacao.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
