namespace CalraVel
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmConfigEstoque : System.Windows.Forms.Form
    {
        #region Janela de definição gerada pelo Windows Form Designer

        private static frmConfigEstoque _DefaultInstance;

        [System.Diagnostics.DebuggerNonUserCode()]
        public frmConfigEstoque()
        {
            InitializeComponent();
        }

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

        //OBSERVAÇÃO: o procedimento a seguir é exigido pelo Windows Form Designer

        //Pode ser modificado usando o Windows Form Designer.  
        //Não o modifique usando o editor de códigos.
        //Não retirar, poderá ocorrer erros.  
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Button btnCancelar;
        public System.Windows.Forms.TextBox txtEstoqueN;
        public System.Windows.Forms.TextBox txtEstoqueS;
        public System.Windows.Forms.TextBox txtEstoqueE;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.GroupBox Frame1;
        public System.Windows.Forms.CheckBox chkEstoqueObr;
        public System.Windows.Forms.CheckBox chkControlarEstoque;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigEstoque));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.txtEstoqueN = new System.Windows.Forms.TextBox();
            this.txtEstoqueS = new System.Windows.Forms.TextBox();
            this.txtEstoqueE = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.chkEstoqueObr = new System.Windows.Forms.CheckBox();
            this.chkControlarEstoque = new System.Windows.Forms.CheckBox();
            this.Frame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            btnOk.BackColor = System.Drawing.SystemColors.Control;
            btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(btnOk, "btnOk");
            btnOk.Name = "btnOk";
            btnOk.UseVisualStyleBackColor = false;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = System.Drawing.SystemColors.Control;
            btnCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(btnCancelar, "btnCancelar");
            btnCancelar.Name = "btnCancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            // 
            // Frame1
            // 
            Frame1.BackColor = System.Drawing.SystemColors.Control;
            Frame1.Controls.Add(txtEstoqueN);
            Frame1.Controls.Add(txtEstoqueS);
            Frame1.Controls.Add(txtEstoqueE);
            Frame1.Controls.Add(Label3);
            Frame1.Controls.Add(Label2);
            Frame1.Controls.Add(Label1);
            Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(Frame1, "Frame1");
            Frame1.Name = "Frame1";
            Frame1.TabStop = false;
            // 
            // txtEstoqueN
            // 
            txtEstoqueN.AcceptsReturn = true;
            txtEstoqueN.BackColor = System.Drawing.SystemColors.Window;
            txtEstoqueN.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(txtEstoqueN, "txtEstoqueN");
            txtEstoqueN.ForeColor = System.Drawing.SystemColors.WindowText;
            txtEstoqueN.Name = "txtEstoqueN";
            // 
            // txtEstoqueS
            // 
            txtEstoqueS.AcceptsReturn = true;
            txtEstoqueS.BackColor = System.Drawing.SystemColors.Window;
            txtEstoqueS.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(txtEstoqueS, "txtEstoqueS");
            txtEstoqueS.ForeColor = System.Drawing.SystemColors.WindowText;
            txtEstoqueS.Name = "txtEstoqueS";
            // 
            // txtEstoqueE
            // 
            txtEstoqueE.AcceptsReturn = true;
            txtEstoqueE.BackColor = System.Drawing.SystemColors.Window;
            txtEstoqueE.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(txtEstoqueE, "txtEstoqueE");
            txtEstoqueE.ForeColor = System.Drawing.SystemColors.WindowText;
            txtEstoqueE.Name = "txtEstoqueE";
            // 
            // Label3
            // 
            Label3.BackColor = System.Drawing.SystemColors.Control;
            Label3.Cursor = System.Windows.Forms.Cursors.Default;
            Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(Label3, "Label3");
            Label3.Name = "Label3";
            // 
            // Label2
            // 
            Label2.BackColor = System.Drawing.SystemColors.Control;
            Label2.Cursor = System.Windows.Forms.Cursors.Default;
            Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(Label2, "Label2");
            Label2.Name = "Label2";
            // 
            // Label1
            // 
            Label1.BackColor = System.Drawing.SystemColors.Control;
            Label1.Cursor = System.Windows.Forms.Cursors.Default;
            Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(Label1, "Label1");
            Label1.Name = "Label1";
            // 
            // chkEstoqueObr
            // 
            chkEstoqueObr.BackColor = System.Drawing.SystemColors.Control;
            chkEstoqueObr.Cursor = System.Windows.Forms.Cursors.Default;
            chkEstoqueObr.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(chkEstoqueObr, "chkEstoqueObr");
            chkEstoqueObr.Name = "chkEstoqueObr";
            chkEstoqueObr.UseVisualStyleBackColor = false;
            // 
            // chkControlarEstoque
            // 
            chkControlarEstoque.BackColor = System.Drawing.SystemColors.Control;
            chkControlarEstoque.Cursor = System.Windows.Forms.Cursors.Default;
            chkControlarEstoque.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(chkControlarEstoque, "chkControlarEstoque");
            chkControlarEstoque.Name = "chkControlarEstoque";
            chkControlarEstoque.UseVisualStyleBackColor = false;
            // 
            // frmConfigEstoque
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancelar);
            this.Controls.Add(Frame1);
            this.Controls.Add(chkEstoqueObr);
            this.Controls.Add(chkControlarEstoque);
            this.CancelButton = btnCancelar;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigEstoque";
            this.AcceptButton = btnOk;
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            btnOk.Click += new System.EventHandler(btnOk_Click);
            this.Activated += new System.EventHandler(frmConfigEstoque_Activated);
            this.Load += new System.EventHandler(frmConfigEstoque_Load);
            Frame1.ResumeLayout(false);
            Frame1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
