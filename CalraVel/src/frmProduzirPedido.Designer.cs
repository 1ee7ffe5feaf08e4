namespace CalraVel
{
    public partial class frmProduzirPedido : System.Windows.Forms.Form
    {
        //O formulário substitui o método dispose para limpar a lista de componentes.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.GroupBox grpPedido;
        internal System.Windows.Forms.DataGridView grdItens;
        internal System.Windows.Forms.Button btnProduzir;
        internal System.Windows.Forms.GroupBox grpProduto;
        internal System.Windows.Forms.DataGridView grdProdutosFornecidos;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lblStatus;
        internal System.Windows.Forms.TextBox txtCodTira;
        internal System.Windows.Forms.Button btnRegistrarFardo;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label lblTiraInfo;
        internal System.Windows.Forms.Timer tmrMostraPeso;
        internal System.Windows.Forms.Button btnVoltar;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Button btnImprimir;

        internal System.Windows.Forms.Label lblProduto;
        //OBS: O procedimento a seguir é requerido pelo Windows Form Designer
        //Ele pode ser modificado usando o Windows Form Designer.  
        //Não o modifique usando o editor de códigos.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProduzirPedido));
            grpPedido = new System.Windows.Forms.GroupBox();
            Label1 = new System.Windows.Forms.Label();
            grdItens = new System.Windows.Forms.DataGridView();
            btnProduzir = new System.Windows.Forms.Button();
            grpProduto = new System.Windows.Forms.GroupBox();
            lblProduto = new System.Windows.Forms.Label();
            btnImprimir = new System.Windows.Forms.Button();
            btnVoltar = new System.Windows.Forms.Button();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            Label2 = new System.Windows.Forms.Label();
            lblTiraInfo = new System.Windows.Forms.Label();
            btnRegistrarFardo = new System.Windows.Forms.Button();
            txtCodTira = new System.Windows.Forms.TextBox();
            lblStatus = new System.Windows.Forms.Label();
            grdProdutosFornecidos = new System.Windows.Forms.DataGridView();
            tmrMostraPeso = new System.Windows.Forms.Timer(components);
            grpPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdItens).BeginInit();
            grpProduto.SuspendLayout();
            GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdProdutosFornecidos).BeginInit();
            SuspendLayout();
            // 
            // grpPedido
            // 
            grpPedido.Controls.Add(Label1);
            grpPedido.Controls.Add(grdItens);
            grpPedido.Controls.Add(btnProduzir);
            resources.ApplyResources(grpPedido, "grpPedido");
            grpPedido.Name = "grpPedido";
            grpPedido.TabStop = false;
            // 
            // Label1
            // 
            resources.ApplyResources(Label1, "Label1");
            Label1.Name = "Label1";
            // 
            // grdItens
            // 
            grdItens.AllowUserToAddRows = false;
            grdItens.AllowUserToDeleteRows = false;
            resources.ApplyResources(grdItens, "grdItens");
            grdItens.Name = "grdItens";
            grdItens.CellClick += grdItens_CellClick;
            grdItens.CurrentCellChanged += grdItens_CurrentCellChanged;
            // 
            // btnProduzir
            // 
            resources.ApplyResources(btnProduzir, "btnProduzir");
            btnProduzir.Name = "btnProduzir";
            btnProduzir.UseVisualStyleBackColor = true;
            btnProduzir.Click += btnProduzir_Click;
            // 
            // grpProduto
            // 
            grpProduto.Controls.Add(lblProduto);
            grpProduto.Controls.Add(btnImprimir);
            grpProduto.Controls.Add(btnVoltar);
            grpProduto.Controls.Add(GroupBox1);
            grpProduto.Controls.Add(lblStatus);
            grpProduto.Controls.Add(grdProdutosFornecidos);
            resources.ApplyResources(grpProduto, "grpProduto");
            grpProduto.Name = "grpProduto";
            grpProduto.TabStop = false;
            // 
            // lblProduto
            // 
            resources.ApplyResources(lblProduto, "lblProduto");
            lblProduto.Name = "lblProduto";
            // 
            // btnImprimir
            // 
            resources.ApplyResources(btnImprimir, "btnImprimir");
            btnImprimir.Name = "btnImprimir";
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += btnImprimir_Click;
            // 
            // btnVoltar
            // 
            resources.ApplyResources(btnVoltar, "btnVoltar");
            btnVoltar.Name = "btnVoltar";
            btnVoltar.UseVisualStyleBackColor = true;
            btnVoltar.Click += btnVoltar_Click;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Controls.Add(lblTiraInfo);
            GroupBox1.Controls.Add(btnRegistrarFardo);
            GroupBox1.Controls.Add(txtCodTira);
            resources.ApplyResources(GroupBox1, "GroupBox1");
            GroupBox1.Name = "GroupBox1";
            GroupBox1.TabStop = false;
            // 
            // Label2
            // 
            resources.ApplyResources(Label2, "Label2");
            Label2.Name = "Label2";
            // 
            // lblTiraInfo
            // 
            resources.ApplyResources(lblTiraInfo, "lblTiraInfo");
            lblTiraInfo.Name = "lblTiraInfo";
            // 
            // btnRegistrarFardo
            // 
            resources.ApplyResources(btnRegistrarFardo, "btnRegistrarFardo");
            btnRegistrarFardo.Name = "btnRegistrarFardo";
            btnRegistrarFardo.UseVisualStyleBackColor = true;
            btnRegistrarFardo.Click += btnRegistrarFardo_Click;
            // 
            // txtCodTira
            // 
            resources.ApplyResources(txtCodTira, "txtCodTira");
            txtCodTira.Name = "txtCodTira";
            // 
            // lblStatus
            // 
            resources.ApplyResources(lblStatus, "lblStatus");
            lblStatus.Name = "lblStatus";
            // 
            // grdProdutosFornecidos
            // 
            grdProdutosFornecidos.AllowUserToAddRows = false;
            grdProdutosFornecidos.AllowUserToDeleteRows = false;
            resources.ApplyResources(grdProdutosFornecidos, "grdProdutosFornecidos");
            grdProdutosFornecidos.Name = "grdProdutosFornecidos";
            grdProdutosFornecidos.CurrentCellChanged += grdProdutosFornecidos_CurrentCellChanged;
            // 
            // tmrMostraPeso
            // 
            tmrMostraPeso.Interval = 200;
            // 
            // frmProduzirPedido
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grpProduto);
            Controls.Add(grpPedido);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "frmProduzirPedido";
            Load += frmProduzirPedido_Load;
            grpPedido.ResumeLayout(false);
            grpPedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdItens).EndInit();
            grpProduto.ResumeLayout(false);
            grpProduto.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdProdutosFornecidos).EndInit();
            ResumeLayout(false);
        }
    }
}
