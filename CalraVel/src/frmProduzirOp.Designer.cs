namespace CalraVel
{
    partial class frmProduzirOp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.GroupBox grpOp;
        internal System.Windows.Forms.DataGridView grdItens;
        internal System.Windows.Forms.Button btnProduzir;
        internal System.Windows.Forms.GroupBox grpPeso;
        internal System.Windows.Forms.Label lblFalha;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label lblEstavel;
        internal System.Windows.Forms.Label lblOscilando;
        internal System.Windows.Forms.Label lblSinal;
        internal System.Windows.Forms.Label lblPeso;
        internal System.Windows.Forms.GroupBox grpProduto;
        internal System.Windows.Forms.Button btnAdicionar;
        internal System.Windows.Forms.DataGridView grdProdutosAcabados;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lblStatus;
        internal System.Windows.Forms.TextBox txtCodTira;
        internal System.Windows.Forms.Button btnRegistrarCodTira;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label lblTiraInfo;
        internal System.Windows.Forms.Timer tmrMostraPeso;
        internal System.Windows.Forms.Button btnVoltar;
        internal System.Windows.Forms.Label lblFardo;
        internal System.Windows.Forms.Button btnImprimir;
        internal System.Windows.Forms.Button btnConcluir;
        internal System.Windows.Forms.Label lblProduto;
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProduzirOp));
            this.grpOp = new System.Windows.Forms.GroupBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.grdItens = new System.Windows.Forms.DataGridView();
            this.btnProduzir = new System.Windows.Forms.Button();
            this.grpPeso = new System.Windows.Forms.GroupBox();
            this.lblFardo = new System.Windows.Forms.Label();
            this.lblFalha = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.lblEstavel = new System.Windows.Forms.Label();
            this.lblOscilando = new System.Windows.Forms.Label();
            this.lblSinal = new System.Windows.Forms.Label();
            this.lblPeso = new System.Windows.Forms.Label();
            this.grpProduto = new System.Windows.Forms.GroupBox();
            this.lblProduto = new System.Windows.Forms.Label();
            this.btnConcluir = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTiraInfo = new System.Windows.Forms.Label();
            this.btnRegistrarCodTira = new System.Windows.Forms.Button();
            this.txtCodTira = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.grdProdutosAcabados = new System.Windows.Forms.DataGridView();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.tmrMostraPeso = new System.Windows.Forms.Timer(this.components);
            this.grpOp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.grpPeso.SuspendLayout();
            this.grpProduto.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProdutosAcabados)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOp
            // 
            this.grpOp.Controls.Add(this.Label1);
            this.grpOp.Controls.Add(this.grdItens);
            this.grpOp.Controls.Add(this.btnProduzir);
            resources.ApplyResources(this.grpOp, "grpOp");
            this.grpOp.Name = "grpOp";
            this.grpOp.TabStop = false;
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // grdItens
            // 
            this.grdItens.AllowUserToAddRows = false;
            this.grdItens.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.grdItens, "grdItens");
            this.grdItens.Name = "grdItens";
            this.grdItens.CurrentCellChanged += new System.EventHandler(this.grdItens_CurrentCellChanged);
            this.grdItens.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdItens_DataError);
            // 
            // btnProduzir
            // 
            resources.ApplyResources(this.btnProduzir, "btnProduzir");
            this.btnProduzir.Name = "btnProduzir";
            this.btnProduzir.UseVisualStyleBackColor = true;
            this.btnProduzir.Click += new System.EventHandler(this.btnProduzir_Click);
            // 
            // grpPeso
            // 
            this.grpPeso.Controls.Add(this.lblFardo);
            this.grpPeso.Controls.Add(this.lblFalha);
            this.grpPeso.Controls.Add(this.Label5);
            this.grpPeso.Controls.Add(this.lblEstavel);
            this.grpPeso.Controls.Add(this.lblOscilando);
            this.grpPeso.Controls.Add(this.lblSinal);
            this.grpPeso.Controls.Add(this.lblPeso);
            resources.ApplyResources(this.grpPeso, "grpPeso");
            this.grpPeso.Name = "grpPeso";
            this.grpPeso.TabStop = false;
            // 
            // lblFardo
            // 
            resources.ApplyResources(this.lblFardo, "lblFardo");
            this.lblFardo.Name = "lblFardo";
            // 
            // lblFalha
            // 
            resources.ApplyResources(this.lblFalha, "lblFalha");
            this.lblFalha.ForeColor = System.Drawing.Color.Red;
            this.lblFalha.Name = "lblFalha";
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Name = "Label5";
            // 
            // lblEstavel
            // 
            resources.ApplyResources(this.lblEstavel, "lblEstavel");
            this.lblEstavel.ForeColor = System.Drawing.Color.Blue;
            this.lblEstavel.Name = "lblEstavel";
            // 
            // lblOscilando
            // 
            resources.ApplyResources(this.lblOscilando, "lblOscilando");
            this.lblOscilando.ForeColor = System.Drawing.Color.Red;
            this.lblOscilando.Name = "lblOscilando";
            // 
            // lblSinal
            // 
            resources.ApplyResources(this.lblSinal, "lblSinal");
            this.lblSinal.Name = "lblSinal";
            // 
            // lblPeso
            // 
            resources.ApplyResources(this.lblPeso, "lblPeso");
            this.lblPeso.Name = "lblPeso";
            // 
            // grpProduto
            // 
            this.grpProduto.Controls.Add(this.lblProduto);
            this.grpProduto.Controls.Add(this.btnConcluir);
            this.grpProduto.Controls.Add(this.btnImprimir);
            this.grpProduto.Controls.Add(this.btnVoltar);
            this.grpProduto.Controls.Add(this.GroupBox1);
            this.grpProduto.Controls.Add(this.lblStatus);
            this.grpProduto.Controls.Add(this.grpPeso);
            this.grpProduto.Controls.Add(this.grdProdutosAcabados);
            this.grpProduto.Controls.Add(this.btnAdicionar);
            resources.ApplyResources(this.grpProduto, "grpProduto");
            this.grpProduto.Name = "grpProduto";
            this.grpProduto.TabStop = false;
            // 
            // lblProduto
            // 
            resources.ApplyResources(this.lblProduto, "lblProduto");
            this.lblProduto.Name = "lblProduto";
            // 
            // btnConcluir
            // 
            resources.ApplyResources(this.btnConcluir, "btnConcluir");
            this.btnConcluir.Name = "btnConcluir";
            this.btnConcluir.UseVisualStyleBackColor = true;
            this.btnConcluir.Click += new System.EventHandler(this.btnConcluir_Click);
            // 
            // btnImprimir
            // 
            resources.ApplyResources(this.btnImprimir, "btnImprimir");
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnVoltar
            // 
            resources.ApplyResources(this.btnVoltar, "btnVoltar");
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.UseVisualStyleBackColor = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.lblTiraInfo);
            this.GroupBox1.Controls.Add(this.btnRegistrarCodTira);
            this.GroupBox1.Controls.Add(this.txtCodTira);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // lblTiraInfo
            // 
            this.lblTiraInfo.AutoEllipsis = true;
            resources.ApplyResources(this.lblTiraInfo, "lblTiraInfo");
            this.lblTiraInfo.Name = "lblTiraInfo";
            // 
            // btnRegistrarCodTira
            // 
            resources.ApplyResources(this.btnRegistrarCodTira, "btnRegistrarCodTira");
            this.btnRegistrarCodTira.Name = "btnRegistrarCodTira";
            this.btnRegistrarCodTira.UseVisualStyleBackColor = true;
            this.btnRegistrarCodTira.Click += new System.EventHandler(this.btnRegistrarCodTira_Click);
            // 
            // txtCodTira
            // 
            resources.ApplyResources(this.txtCodTira, "txtCodTira");
            this.txtCodTira.Name = "txtCodTira";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // grdProdutosAcabados
            // 
            this.grdProdutosAcabados.AllowUserToAddRows = false;
            this.grdProdutosAcabados.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.grdProdutosAcabados, "grdProdutosAcabados");
            this.grdProdutosAcabados.Name = "grdProdutosAcabados";
            this.grdProdutosAcabados.CurrentCellChanged += new System.EventHandler(this.grdProdutosAcabados_CurrentCellChanged);
            // 
            // btnAdicionar
            // 
            resources.ApplyResources(this.btnAdicionar, "btnAdicionar");
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // tmrMostraPeso
            // 
            this.tmrMostraPeso.Interval = 200;
            this.tmrMostraPeso.Tick += new System.EventHandler(this.tmrMostraPeso_Tick);
            // 
            // frmProduzirOp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpProduto);
            this.Controls.Add(this.grpOp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmProduzirOp";
            this.Load += new System.EventHandler(this.frmProduzirOp_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmProduzirOp_KeyPress);
            this.grpOp.ResumeLayout(false);
            this.grpOp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.grpPeso.ResumeLayout(false);
            this.grpPeso.PerformLayout();
            this.grpProduto.ResumeLayout(false);
            this.grpProduto.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProdutosAcabados)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
