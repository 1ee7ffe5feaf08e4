namespace CalraVel
{
    partial class frmConfigRel : global::System.Windows.Forms.Form
    {

        // Descartar substituições de formulário para limpar a Lista de componentes.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        // Obrigatória pelo Windows Form Designer
        private System.ComponentModel.IContainer components;

        public global::System.Windows.Forms.ToolTip ToolTip1;
        public global::System.Windows.Forms.Button btnVoltar;
        public global::System.Windows.Forms.Button btnSalvar;
        public global::System.Windows.Forms.GroupBox Frame2;
        public global::System.Windows.Forms.ListBox lstCamposOrig;
        public global::System.Windows.Forms.Button btnAdicionar;
        public global::System.Windows.Forms.Button btnAdicionarTodos;
        public global::System.Windows.Forms.TextBox txtTamanho;
        public global::System.Windows.Forms.TextBox txtNomeCampo;
        public global::System.Windows.Forms.GroupBox Frame1;
        public global::System.Windows.Forms.Button btnAlterar;
        public global::System.Windows.Forms.Button btnExcluirTodos;
        public global::System.Windows.Forms.Button btnExcluir;
        public global::System.Windows.Forms.DataGridView grdCampos;
        public global::System.Windows.Forms.Label lblTamanho;
        public global::System.Windows.Forms.Label lblNomeCampo;
        public global::System.Windows.Forms.Label Label3;
        // OBSERAÇÃO: o procedimento a seguir é exigido pelo Windows Form Designer
        // Pode ser modificado usando o Windows Form Designer.  
        // Não o modifique usando o editor de códigos.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigRel));
            this.ToolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.txtTamanho = new global::System.Windows.Forms.TextBox();
            this.txtNomeCampo = new global::System.Windows.Forms.TextBox();
            this.btnVoltar = new global::System.Windows.Forms.Button();
            this.btnSalvar = new global::System.Windows.Forms.Button();
            this.Frame2 = new global::System.Windows.Forms.GroupBox();
            this.lstCamposOrig = new global::System.Windows.Forms.ListBox();
            this.btnAdicionar = new global::System.Windows.Forms.Button();
            this.btnAdicionarTodos = new global::System.Windows.Forms.Button();
            this.Frame1 = new global::System.Windows.Forms.GroupBox();
            this.btnAlterar = new global::System.Windows.Forms.Button();
            this.btnExcluirTodos = new global::System.Windows.Forms.Button();
            this.btnExcluir = new global::System.Windows.Forms.Button();
            this.grdCampos = new global::System.Windows.Forms.DataGridView();
            this.lblTamanho = new global::System.Windows.Forms.Label();
            this.lblNomeCampo = new global::System.Windows.Forms.Label();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.Frame2.SuspendLayout();
            this.Frame1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdCampos).BeginInit();
            this.SuspendLayout();
            // 
            // txtTamanho
            // 
            this.txtTamanho.AcceptsReturn = true;
            this.txtTamanho.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtTamanho.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.txtTamanho.ForeColor = global::System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtTamanho, "txtTamanho");
            this.txtTamanho.Name = "txtTamanho";
            this.ToolTip1.SetToolTip(this.txtTamanho, resources.GetString("txtTamanho.ToolTip"));
            // 
            // txtNomeCampo
            // 
            this.txtNomeCampo.AcceptsReturn = true;
            this.txtNomeCampo.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtNomeCampo.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.txtNomeCampo.ForeColor = global::System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtNomeCampo, "txtNomeCampo");
            this.txtNomeCampo.Name = "txtNomeCampo";
            this.ToolTip1.SetToolTip(this.txtNomeCampo, resources.GetString("txtNomeCampo.ToolTip"));
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = global::System.Drawing.SystemColors.Control;
            this.btnVoltar.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.btnVoltar.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnVoltar.ForeColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnVoltar, "btnVoltar");
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.UseVisualStyleBackColor = false;
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = global::System.Drawing.SystemColors.Control;
            this.btnSalvar.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.btnSalvar.ForeColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnSalvar, "btnSalvar");
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.UseVisualStyleBackColor = false;
            // 
            // Frame2
            // 
            this.Frame2.BackColor = global::System.Drawing.SystemColors.Control;
            this.Frame2.Controls.Add(this.lstCamposOrig);
            this.Frame2.Controls.Add(this.btnAdicionar);
            this.Frame2.Controls.Add(this.btnAdicionarTodos);
            this.Frame2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame2, "Frame2");
            this.Frame2.Name = "Frame2";
            this.Frame2.TabStop = false;
            // 
            // lstCamposOrig
            // 
            this.lstCamposOrig.BackColor = global::System.Drawing.SystemColors.Window;
            this.lstCamposOrig.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lstCamposOrig.ForeColor = global::System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.lstCamposOrig, "lstCamposOrig");
            this.lstCamposOrig.Name = "lstCamposOrig";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.BackColor = global::System.Drawing.SystemColors.Control;
            this.btnAdicionar.Cursor = global::System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnAdicionar, "btnAdicionar");
            this.btnAdicionar.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.UseVisualStyleBackColor = false;
            // 
            // btnAdicionarTodos
            // 
            this.btnAdicionarTodos.BackColor = global::System.Drawing.SystemColors.Control;
            this.btnAdicionarTodos.Cursor = global::System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnAdicionarTodos, "btnAdicionarTodos");
            this.btnAdicionarTodos.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.btnAdicionarTodos.Name = "btnAdicionarTodos";
            this.btnAdicionarTodos.UseVisualStyleBackColor = false;
            // 
            // Frame1
            // 
            this.Frame1.BackColor = global::System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.txtTamanho);
            this.Frame1.Controls.Add(this.txtNomeCampo);
            this.Frame1.Controls.Add(this.btnAlterar);
            this.Frame1.Controls.Add(this.btnExcluirTodos);
            this.Frame1.Controls.Add(this.btnExcluir);
            this.Frame1.Controls.Add(this.grdCampos);
            this.Frame1.Controls.Add(this.lblTamanho);
            this.Frame1.Controls.Add(this.lblNomeCampo);
            this.Frame1.ForeColor = global::System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // btnAlterar
            // 
            this.btnAlterar.BackColor = global::System.Drawing.SystemColors.Control;
            this.btnAlterar.Cursor = global::System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnAlterar, "btnAlterar");
            this.btnAlterar.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.UseVisualStyleBackColor = false;
            // 
            // btnExcluirTodos
            // 
            this.btnExcluirTodos.BackColor = global::System.Drawing.SystemColors.Control;
            this.btnExcluirTodos.Cursor = global::System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnExcluirTodos, "btnExcluirTodos");
            this.btnExcluirTodos.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.btnExcluirTodos.Name = "btnExcluirTodos";
            this.btnExcluirTodos.UseVisualStyleBackColor = false;
            // 
            // btnExcluir
            // 
            this.btnExcluir.BackColor = global::System.Drawing.SystemColors.Control;
            this.btnExcluir.Cursor = global::System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnExcluir, "btnExcluir");
            this.btnExcluir.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.UseVisualStyleBackColor = false;
            // 
            // grdCampos
            // 
            resources.ApplyResources(this.grdCampos, "grdCampos");
            this.grdCampos.Name = "grdCampos";
            // 
            // lblTamanho
            // 
            resources.ApplyResources(this.lblTamanho, "lblTamanho");
            this.lblTamanho.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblTamanho.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblTamanho.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblTamanho.Name = "lblTamanho";
            // 
            // lblNomeCampo
            // 
            resources.ApplyResources(this.lblNomeCampo, "lblNomeCampo");
            this.lblNomeCampo.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblNomeCampo.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblNomeCampo.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblNomeCampo.Name = "lblNomeCampo";
            // 
            // Label3
            // 
            this.Label3.BackColor = global::System.Drawing.SystemColors.Control;
            this.Label3.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = global::System.Drawing.Color.Blue;
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnVoltar;
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.Frame2);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.Label3);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigRel";
            this.Frame2.ResumeLayout(false);
            this.Frame1.ResumeLayout(false);
            this.Frame1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdCampos).EndInit();
            this.ResumeLayout(false);

            this.btnAdicionar.Click += new global::System.EventHandler(this.btnAdicionar_Click);
            this.btnAdicionarTodos.Click += new global::System.EventHandler(this.btnAdicionarTodos_Click);
            this.btnAlterar.Click += new global::System.EventHandler(this.btnAlterar_Click);
            this.btnExcluir.Click += new global::System.EventHandler(this.btnExcluir_Click);
            this.btnExcluirTodos.Click += new global::System.EventHandler(this.btnExcluirTodos_Click);
            this.btnSalvar.Click += new global::System.EventHandler(this.btnSalvar_Click);
            this.btnVoltar.Click += new global::System.EventHandler(this.btnVoltar_Click);
            this.Load += new global::System.EventHandler(this.frmConfigRel_Load);
            this.lstCamposOrig.SelectedIndexChanged += new global::System.EventHandler(this.lstCamposOrig_SelectedIndexChanged);
            this.grdCampos.CurrentCellChanged += new global::System.EventHandler(this.grdCampos_CurrentCellChanged);
        }
    }
}
