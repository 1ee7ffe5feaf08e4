using System;
using System.Windows.Forms;

namespace CalraVel.Tela.Configuracao
{
    
    public partial class SelecionarImpressora : System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CalraVel.Tela.Configuracao.SelecionarImpressora));
            this.grpImpressora = new System.Windows.Forms.GroupBox();
            this.grpImpressoraFormato = new System.Windows.Forms.GroupBox();
            this.cmbFormatoImpressora = new System.Windows.Forms.ComboBox();
            this.cmbTipoDeAcesso = new System.Windows.Forms.ComboBox();
            this.grpImpressoraSerial = new System.Windows.Forms.GroupBox();
            this.cmbParityImp = new System.Windows.Forms.ComboBox();
            this.cmbBaudrateImp = new System.Windows.Forms.ComboBox();
            this.txtPortaComImp = new System.Windows.Forms.TextBox();
            this.lblPortaComImp = new System.Windows.Forms.Label();
            this.Label42 = new System.Windows.Forms.Label();
            this.cmbStopbitsImp = new System.Windows.Forms.ComboBox();
            this.Label40 = new System.Windows.Forms.Label();
            this.cmbDataBitsImp = new System.Windows.Forms.ComboBox();
            this.Label37 = new System.Windows.Forms.Label();
            this.Label41 = new System.Windows.Forms.Label();
            this.grpImpressoraWindows = new System.Windows.Forms.GroupBox();
            this.chkImprimirDadosPuros = new System.Windows.Forms.CheckBox();
            this.cmbImpressoras = new System.Windows.Forms.ComboBox();
            this.grpImpressoraTcp = new System.Windows.Forms.GroupBox();
            this.txtIpImp = new System.Windows.Forms.TextBox();
            this.txtPortaTcpImp = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.grpCopias = new System.Windows.Forms.GroupBox();
            this.txtCopias = new System.Windows.Forms.TextBox();
            this.txtSaltarLinhas = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpImpressora.SuspendLayout();
            this.grpImpressoraFormato.SuspendLayout();
            this.grpImpressoraSerial.SuspendLayout();
            this.grpImpressoraWindows.SuspendLayout();
            this.grpImpressoraTcp.SuspendLayout();
            this.grpCopias.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpImpressora
            // 
            resources.ApplyResources(this.grpImpressora, "grpImpressora");
            this.grpImpressora.Controls.Add(this.grpImpressoraFormato);
            this.grpImpressora.Controls.Add(this.cmbTipoDeAcesso);
            this.grpImpressora.Controls.Add(this.grpImpressoraSerial);
            this.grpImpressora.Controls.Add(this.grpImpressoraWindows);
            this.grpImpressora.Controls.Add(this.grpImpressoraTcp);
            this.grpImpressora.Name = "grpImpressora";
            this.grpImpressora.TabStop = false;
            this.toolTip1.SetToolTip(this.grpImpressora, resources.GetString("grpImpressora.ToolTip"));
            // 
            // grpImpressoraFormato
            // 
            resources.ApplyResources(this.grpImpressoraFormato, "grpImpressoraFormato");
            this.grpImpressoraFormato.Controls.Add(this.cmbFormatoImpressora);
            this.grpImpressoraFormato.Name = "grpImpressoraFormato";
            this.grpImpressoraFormato.TabStop = false;
            this.toolTip1.SetToolTip(this.grpImpressoraFormato, resources.GetString("grpImpressoraFormato.ToolTip"));
            // 
            // cmbFormatoImpressora
            // 
            resources.ApplyResources(this.cmbFormatoImpressora, "cmbFormatoImpressora");
            this.cmbFormatoImpressora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormatoImpressora.FormattingEnabled = true;
            this.cmbFormatoImpressora.Name = "cmbFormatoImpressora";
            this.toolTip1.SetToolTip(this.cmbFormatoImpressora, resources.GetString("cmbFormatoImpressora.ToolTip"));
            // 
            // cmbTipoDeAcesso
            // 
            resources.ApplyResources(this.cmbTipoDeAcesso, "cmbTipoDeAcesso");
            this.cmbTipoDeAcesso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoDeAcesso.FormattingEnabled = true;
            this.cmbTipoDeAcesso.Name = "cmbTipoDeAcesso";
            this.toolTip1.SetToolTip(this.cmbTipoDeAcesso, resources.GetString("cmbTipoDeAcesso.ToolTip"));
            this.cmbTipoDeAcesso.SelectionChangeCommitted += new System.EventHandler(this.cmbTipoDeAcesso_SelectionChangeCommitted);
            // 
            // grpImpressoraSerial
            // 
            resources.ApplyResources(this.grpImpressoraSerial, "grpImpressoraSerial");
            this.grpImpressoraSerial.BackColor = System.Drawing.SystemColors.Control;
            this.grpImpressoraSerial.Controls.Add(this.cmbParityImp);
            this.grpImpressoraSerial.Controls.Add(this.cmbBaudrateImp);
            this.grpImpressoraSerial.Controls.Add(this.txtPortaComImp);
            this.grpImpressoraSerial.Controls.Add(this.lblPortaComImp);
            this.grpImpressoraSerial.Controls.Add(this.Label42);
            this.grpImpressoraSerial.Controls.Add(this.cmbStopbitsImp);
            this.grpImpressoraSerial.Controls.Add(this.Label40);
            this.grpImpressoraSerial.Controls.Add(this.cmbDataBitsImp);
            this.grpImpressoraSerial.Controls.Add(this.Label37);
            this.grpImpressoraSerial.Controls.Add(this.Label41);
            this.grpImpressoraSerial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpImpressoraSerial.Name = "grpImpressoraSerial";
            this.grpImpressoraSerial.TabStop = false;
            this.toolTip1.SetToolTip(this.grpImpressoraSerial, resources.GetString("grpImpressoraSerial.ToolTip"));
            // 
            // cmbParityImp
            // 
            resources.ApplyResources(this.cmbParityImp, "cmbParityImp");
            this.cmbParityImp.BackColor = System.Drawing.SystemColors.Window;
            this.cmbParityImp.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbParityImp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityImp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbParityImp.Items.AddRange(new object[] {
            resources.GetString("cmbParityImp.Items"),
            resources.GetString("cmbParityImp.Items1"),
            resources.GetString("cmbParityImp.Items2")});
            this.cmbParityImp.Name = "cmbParityImp";
            this.toolTip1.SetToolTip(this.cmbParityImp, resources.GetString("cmbParityImp.ToolTip"));
            // 
            // cmbBaudrateImp
            // 
            resources.ApplyResources(this.cmbBaudrateImp, "cmbBaudrateImp");
            this.cmbBaudrateImp.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBaudrateImp.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbBaudrateImp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrateImp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbBaudrateImp.Name = "cmbBaudrateImp";
            this.toolTip1.SetToolTip(this.cmbBaudrateImp, resources.GetString("cmbBaudrateImp.ToolTip"));
            // 
            // txtPortaComImp
            // 
            this.txtPortaComImp.AcceptsReturn = true;
            resources.ApplyResources(this.txtPortaComImp, "txtPortaComImp");
            this.txtPortaComImp.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortaComImp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPortaComImp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPortaComImp.Name = "txtPortaComImp";
            this.toolTip1.SetToolTip(this.txtPortaComImp, resources.GetString("txtPortaComImp.ToolTip"));
            this.txtPortaComImp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPortaComImp_KeyPress);
            // 
            // lblPortaComImp
            // 
            resources.ApplyResources(this.lblPortaComImp, "lblPortaComImp");
            this.lblPortaComImp.BackColor = System.Drawing.SystemColors.Control;
            this.lblPortaComImp.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPortaComImp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPortaComImp.Name = "lblPortaComImp";
            this.toolTip1.SetToolTip(this.lblPortaComImp, resources.GetString("lblPortaComImp.ToolTip"));
            // 
            // Label42
            // 
            resources.ApplyResources(this.Label42, "Label42");
            this.Label42.BackColor = System.Drawing.SystemColors.Control;
            this.Label42.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label42.Name = "Label42";
            this.toolTip1.SetToolTip(this.Label42, resources.GetString("Label42.ToolTip"));
            // 
            // cmbStopbitsImp
            // 
            resources.ApplyResources(this.cmbStopbitsImp, "cmbStopbitsImp");
            this.cmbStopbitsImp.BackColor = System.Drawing.SystemColors.Window;
            this.cmbStopbitsImp.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbStopbitsImp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopbitsImp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStopbitsImp.Items.AddRange(new object[] {
            resources.GetString("cmbStopbitsImp.Items"),
            resources.GetString("cmbStopbitsImp.Items1")});
            this.cmbStopbitsImp.Name = "cmbStopbitsImp";
            this.toolTip1.SetToolTip(this.cmbStopbitsImp, resources.GetString("cmbStopbitsImp.ToolTip"));
            // 
            // Label40
            // 
            resources.ApplyResources(this.Label40, "Label40");
            this.Label40.BackColor = System.Drawing.SystemColors.Control;
            this.Label40.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label40.Name = "Label40";
            this.toolTip1.SetToolTip(this.Label40, resources.GetString("Label40.ToolTip"));
            // 
            // cmbDataBitsImp
            // 
            resources.ApplyResources(this.cmbDataBitsImp, "cmbDataBitsImp");
            this.cmbDataBitsImp.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDataBitsImp.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDataBitsImp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBitsImp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDataBitsImp.Items.AddRange(new object[] {
            resources.GetString("cmbDataBitsImp.Items"),
            resources.GetString("cmbDataBitsImp.Items1")});
            this.cmbDataBitsImp.Name = "cmbDataBitsImp";
            this.toolTip1.SetToolTip(this.cmbDataBitsImp, resources.GetString("cmbDataBitsImp.ToolTip"));
            // 
            // Label37
            // 
            resources.ApplyResources(this.Label37, "Label37");
            this.Label37.BackColor = System.Drawing.SystemColors.Control;
            this.Label37.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label37.Name = "Label37";
            this.toolTip1.SetToolTip(this.Label37, resources.GetString("Label37.ToolTip"));
            // 
            // Label41
            // 
            resources.ApplyResources(this.Label41, "Label41");
            this.Label41.BackColor = System.Drawing.SystemColors.Control;
            this.Label41.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label41.Name = "Label41";
            this.toolTip1.SetToolTip(this.Label41, resources.GetString("Label41.ToolTip"));
            // 
            // grpImpressoraWindows
            // 
            resources.ApplyResources(this.grpImpressoraWindows, "grpImpressoraWindows");
            this.grpImpressoraWindows.Controls.Add(this.chkImprimirDadosPuros);
            this.grpImpressoraWindows.Controls.Add(this.cmbImpressoras);
            this.grpImpressoraWindows.Name = "grpImpressoraWindows";
            this.grpImpressoraWindows.TabStop = false;
            this.toolTip1.SetToolTip(this.grpImpressoraWindows, resources.GetString("grpImpressoraWindows.ToolTip"));
            // 
            // chkImprimirDadosPuros
            // 
            resources.ApplyResources(this.chkImprimirDadosPuros, "chkImprimirDadosPuros");
            this.chkImprimirDadosPuros.Name = "chkImprimirDadosPuros";
            this.toolTip1.SetToolTip(this.chkImprimirDadosPuros, resources.GetString("chkImprimirDadosPuros.ToolTip"));
            this.chkImprimirDadosPuros.UseVisualStyleBackColor = true;
            this.chkImprimirDadosPuros.CheckStateChanged += new System.EventHandler(this.chkImprimirDadosPuros_CheckedChanged);
            // 
            // cmbImpressoras
            // 
            resources.ApplyResources(this.cmbImpressoras, "cmbImpressoras");
            this.cmbImpressoras.BackColor = System.Drawing.SystemColors.Window;
            this.cmbImpressoras.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbImpressoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpressoras.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbImpressoras.Name = "cmbImpressoras";
            this.toolTip1.SetToolTip(this.cmbImpressoras, resources.GetString("cmbImpressoras.ToolTip"));
            // 
            // grpImpressoraTcp
            // 
            resources.ApplyResources(this.grpImpressoraTcp, "grpImpressoraTcp");
            this.grpImpressoraTcp.Controls.Add(this.txtIpImp);
            this.grpImpressoraTcp.Controls.Add(this.txtPortaTcpImp);
            this.grpImpressoraTcp.Controls.Add(this.label43);
            this.grpImpressoraTcp.Controls.Add(this.label44);
            this.grpImpressoraTcp.Name = "grpImpressoraTcp";
            this.grpImpressoraTcp.TabStop = false;
            this.toolTip1.SetToolTip(this.grpImpressoraTcp, resources.GetString("grpImpressoraTcp.ToolTip"));
            // 
            // txtIpImp
            // 
            this.txtIpImp.AcceptsReturn = true;
            resources.ApplyResources(this.txtIpImp, "txtIpImp");
            this.txtIpImp.BackColor = System.Drawing.SystemColors.Window;
            this.txtIpImp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIpImp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIpImp.Name = "txtIpImp";
            this.toolTip1.SetToolTip(this.txtIpImp, resources.GetString("txtIpImp.ToolTip"));
            // 
            // txtPortaTcpImp
            // 
            this.txtPortaTcpImp.AcceptsReturn = true;
            resources.ApplyResources(this.txtPortaTcpImp, "txtPortaTcpImp");
            this.txtPortaTcpImp.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortaTcpImp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPortaTcpImp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPortaTcpImp.Name = "txtPortaTcpImp";
            this.toolTip1.SetToolTip(this.txtPortaTcpImp, resources.GetString("txtPortaTcpImp.ToolTip"));
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.BackColor = System.Drawing.SystemColors.Control;
            this.label43.Cursor = System.Windows.Forms.Cursors.Default;
            this.label43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label43.Name = "label43";
            this.toolTip1.SetToolTip(this.label43, resources.GetString("label43.ToolTip"));
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.BackColor = System.Drawing.SystemColors.Control;
            this.label44.Cursor = System.Windows.Forms.Cursors.Default;
            this.label44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label44.Name = "label44";
            this.toolTip1.SetToolTip(this.label44, resources.GetString("label44.ToolTip"));
            // 
            // grpCopias
            // 
            resources.ApplyResources(this.grpCopias, "grpCopias");
            this.grpCopias.BackColor = System.Drawing.SystemColors.Control;
            this.grpCopias.Controls.Add(this.txtCopias);
            this.grpCopias.Controls.Add(this.txtSaltarLinhas);
            this.grpCopias.Controls.Add(this.Label4);
            this.grpCopias.Controls.Add(this.Label2);
            this.grpCopias.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpCopias.Name = "grpCopias";
            this.grpCopias.TabStop = false;
            this.toolTip1.SetToolTip(this.grpCopias, resources.GetString("grpCopias.ToolTip"));
            // 
            // txtCopias
            // 
            this.txtCopias.AcceptsReturn = true;
            resources.ApplyResources(this.txtCopias, "txtCopias");
            this.txtCopias.BackColor = System.Drawing.SystemColors.Window;
            this.txtCopias.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCopias.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCopias.Name = "txtCopias";
            this.txtCopias.TabStop = false;
            this.toolTip1.SetToolTip(this.txtCopias, resources.GetString("txtCopias.ToolTip"));
            this.txtCopias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSaltarLinhas_KeyPress);
            // 
            // txtSaltarLinhas
            // 
            this.txtSaltarLinhas.AcceptsReturn = true;
            resources.ApplyResources(this.txtSaltarLinhas, "txtSaltarLinhas");
            this.txtSaltarLinhas.BackColor = System.Drawing.SystemColors.Window;
            this.txtSaltarLinhas.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSaltarLinhas.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSaltarLinhas.Name = "txtSaltarLinhas";
            this.toolTip1.SetToolTip(this.txtSaltarLinhas, resources.GetString("txtSaltarLinhas.ToolTip"));
            this.txtSaltarLinhas.TextChanged += new System.EventHandler(this.txtSaltarLinhas_TextChanged);
            this.txtSaltarLinhas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSaltarLinhas_KeyPress);
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Name = "Label4";
            this.toolTip1.SetToolTip(this.Label4, resources.GetString("Label4.ToolTip"));
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Name = "Label2";
            this.toolTip1.SetToolTip(this.Label2, resources.GetString("Label2.ToolTip"));
            // 
            // SelecionarImpressora
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.grpCopias);
            this.Controls.Add(this.grpImpressora);
            this.Name = "SelecionarImpressora";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.SelecionarImpressora_Load);
            this.SizeChanged += new System.EventHandler(this.SelecionarImpressora_SizeChanged);
            this.grpImpressora.ResumeLayout(false);
            this.grpImpressoraFormato.ResumeLayout(false);
            this.grpImpressoraSerial.ResumeLayout(false);
            this.grpImpressoraSerial.PerformLayout();
            this.grpImpressoraWindows.ResumeLayout(false);
            this.grpImpressoraWindows.PerformLayout();
            this.grpImpressoraTcp.ResumeLayout(false);
            this.grpImpressoraTcp.PerformLayout();
            this.grpCopias.ResumeLayout(false);
            this.grpCopias.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
