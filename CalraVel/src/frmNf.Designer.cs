namespace CalraVel
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmNf : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
		{
			if (Disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		public System.Windows.Forms.Button Command1;
		public System.Windows.Forms.TextBox txtScanner;
		public System.Windows.Forms.TextBox txtPedido;
		public System.Windows.Forms.TextBox txtLiqInf;
		public System.Windows.Forms.TextBox txtPesoInf;
		public System.Windows.Forms.DataGrid DataGrid1;
		public System.Windows.Forms.Button btnVoltar;
		public System.Windows.Forms.Button btnExcluir;
		public System.Windows.Forms.Button btnInserir;
		public System.Windows.Forms.DataGridView grdNf;
		public System.Windows.Forms.TextBox txtNFiscal;
		public System.Windows.Forms.Label lblMsgScanner;
		public System.Windows.Forms.Label Label5;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.Label lblKgLiqInf;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label lblKgPesoInf;
		public System.Windows.Forms.Label lblPesoInf;
		public System.Windows.Forms.Label lblPesoTotal;
		public System.Windows.Forms.Label lblNFiscal;
		private const string L_MODULO = "frmNotasFiscais";
        public System.Windows.Forms.MaskedTextBox txtCnpj;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNf));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtScanner = new System.Windows.Forms.TextBox();
            this.txtPedido = new System.Windows.Forms.TextBox();
            this.txtLiqInf = new System.Windows.Forms.TextBox();
            this.txtPesoInf = new System.Windows.Forms.TextBox();
            this.txtNFiscal = new System.Windows.Forms.TextBox();
            this.Command1 = new System.Windows.Forms.Button();
            this.DataGrid1 = new System.Windows.Forms.DataGrid();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnInserir = new System.Windows.Forms.Button();
            this.grdNf = new System.Windows.Forms.DataGridView();
            this.lblMsgScanner = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblKgLiqInf = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.lblKgPesoInf = new System.Windows.Forms.Label();
            this.lblPesoInf = new System.Windows.Forms.Label();
            this.lblPesoTotal = new System.Windows.Forms.Label();
            this.lblNFiscal = new System.Windows.Forms.Label();
            this.txtCnpj = new System.Windows.Forms.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNf)).BeginInit();
            this.SuspendLayout();
            // 
            // txtScanner
            // 
            this.txtScanner.AcceptsReturn = true;
            this.txtScanner.BackColor = System.Drawing.SystemColors.Window;
            this.txtScanner.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtScanner, "txtScanner");
            this.txtScanner.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtScanner.Name = "txtScanner";
            this.txtScanner.TextChanged += new System.EventHandler(this.txtScanner_TextChanged);
            // 
            // txtPedido
            // 
            this.txtPedido.AcceptsReturn = true;
            this.txtPedido.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedido.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtPedido, "txtPedido");
            this.txtPedido.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Enter += new System.EventHandler(this.txtPedido_Enter);
            this.txtPedido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPedido_KeyPress);
            // 
            // txtLiqInf
            // 
            this.txtLiqInf.AcceptsReturn = true;
            this.txtLiqInf.BackColor = System.Drawing.SystemColors.Window;
            this.txtLiqInf.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtLiqInf, "txtLiqInf");
            this.txtLiqInf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLiqInf.Name = "txtLiqInf";
            this.txtLiqInf.Enter += new System.EventHandler(this.txtLiqInf_Enter);
            this.txtLiqInf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiqInf_KeyPress);
            // 
            // txtPesoInf
            // 
            this.txtPesoInf.AcceptsReturn = true;
            this.txtPesoInf.BackColor = System.Drawing.SystemColors.Window;
            this.txtPesoInf.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtPesoInf, "txtPesoInf");
            this.txtPesoInf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPesoInf.Name = "txtPesoInf";
            this.txtPesoInf.Enter += new System.EventHandler(this.txtPesoInf_Enter);
            this.txtPesoInf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoInf_KeyPress);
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
            // Command1
            // 
            this.Command1.BackColor = System.Drawing.SystemColors.Control;
            this.Command1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Command1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Command1, "Command1");
            this.Command1.Name = "Command1";
            this.Command1.UseVisualStyleBackColor = false;
            this.Command1.Click += new System.EventHandler(this.Command1_Click);
            // 
            // DataGrid1
            // 
            this.DataGrid1.DataMember = "";
            this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.DataGrid1, "DataGrid1");
            this.DataGrid1.Name = "DataGrid1";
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
            // btnExcluir
            // 
            this.btnExcluir.BackColor = System.Drawing.SystemColors.Control;
            this.btnExcluir.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExcluir.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnExcluir, "btnExcluir");
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.UseVisualStyleBackColor = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnInserir
            // 
            this.btnInserir.BackColor = System.Drawing.SystemColors.Control;
            this.btnInserir.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInserir.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnInserir, "btnInserir");
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.UseVisualStyleBackColor = false;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // grdNf
            // 
            resources.ApplyResources(this.grdNf, "grdNf");
            this.grdNf.Name = "grdNf";
            // 
            // lblMsgScanner
            // 
            this.lblMsgScanner.BackColor = System.Drawing.SystemColors.Control;
            this.lblMsgScanner.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblMsgScanner, "lblMsgScanner");
            this.lblMsgScanner.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMsgScanner.Name = "lblMsgScanner";
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Name = "Label5";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Name = "Label2";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Name = "Label1";
            // 
            // lblKgLiqInf
            // 
            this.lblKgLiqInf.BackColor = System.Drawing.SystemColors.Control;
            this.lblKgLiqInf.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblKgLiqInf.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblKgLiqInf, "lblKgLiqInf");
            this.lblKgLiqInf.Name = "lblKgLiqInf";
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Name = "Label3";
            // 
            // lblKgPesoInf
            // 
            this.lblKgPesoInf.BackColor = System.Drawing.SystemColors.Control;
            this.lblKgPesoInf.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblKgPesoInf.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblKgPesoInf, "lblKgPesoInf");
            this.lblKgPesoInf.Name = "lblKgPesoInf";
            // 
            // lblPesoInf
            // 
            this.lblPesoInf.BackColor = System.Drawing.SystemColors.Control;
            this.lblPesoInf.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblPesoInf, "lblPesoInf");
            this.lblPesoInf.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPesoInf.Name = "lblPesoInf";
            // 
            // lblPesoTotal
            // 
            this.lblPesoTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblPesoTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPesoTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblPesoTotal, "lblPesoTotal");
            this.lblPesoTotal.Name = "lblPesoTotal";
            // 
            // lblNFiscal
            // 
            this.lblNFiscal.BackColor = System.Drawing.SystemColors.Control;
            this.lblNFiscal.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblNFiscal, "lblNFiscal");
            this.lblNFiscal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNFiscal.Name = "lblNFiscal";
            // 
            // txtCnpj
            // 
            this.txtCnpj.BackColor = System.Drawing.SystemColors.Window;
            this.txtCnpj.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtCnpj, "txtCnpj");
            this.txtCnpj.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtCnpj.TextChanged += new System.EventHandler(this.txtCnpj_TextChanged);
            this.txtCnpj.Enter += new System.EventHandler(this.txtCnpj_Enter);
            this.txtCnpj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCnpj_KeyPress);
            // 
            // frmNf
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnVoltar;
            this.Controls.Add(this.Command1);
            this.Controls.Add(this.txtScanner);
            this.Controls.Add(this.txtCnpj);
            this.Controls.Add(this.txtPedido);
            this.Controls.Add(this.txtLiqInf);
            this.Controls.Add(this.txtPesoInf);
            this.Controls.Add(this.DataGrid1);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnInserir);
            this.Controls.Add(this.grdNf);
            this.Controls.Add(this.txtNFiscal);
            this.Controls.Add(this.lblMsgScanner);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lblKgLiqInf);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.lblKgPesoInf);
            this.Controls.Add(this.lblPesoInf);
            this.Controls.Add(this.lblPesoTotal);
            this.Controls.Add(this.lblNFiscal);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNf";
            this.Activated += new System.EventHandler(this.frmNf_Activated);
            this.Load += new System.EventHandler(this.frmNf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNf)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void SubscribeToEvents() {
            if (EventsSubscribed) return;
            EventsSubscribed = true;
        }

        private bool EventsSubscribed = false;
    }
}
