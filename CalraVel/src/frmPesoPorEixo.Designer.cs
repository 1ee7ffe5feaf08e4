using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WTButtonNet;

namespace CalraVel
{
    
    internal partial class frmPesoPorEixo : System.Windows.Forms.Form
    {
        
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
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
        }

        private System.ComponentModel.IContainer components;

        // NOTA: El Diseñador de Windows Forms requiere el procedimiento siguiente
        // NOTA: Se puede modificar usando el Diseñador de Windows Forms.
        // No lo modifique con el editor de código.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesoPorEixo));
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            txtTara = new System.Windows.Forms.TextBox();
            txtTara.Enter += new System.EventHandler(txtTara_Enter);
            txtTara.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtTara_KeyPress);
            grpControles = new System.Windows.Forms.GroupBox();
            lblTotalLiquido = new System.Windows.Forms.Label();
            btnOk = new System.Windows.Forms.Button();
            btnOk.Click += new System.EventHandler(btnOk_Click);
            btnCancela = new System.Windows.Forms.Button();
            btnCancela.Click += new System.EventHandler(btnCancela_Click);
            btnFinalizar = new System.Windows.Forms.Button();
            btnFinalizar.Click += new System.EventHandler(btnFinalizar_Click);
            grdPeso = new System.Windows.Forms.DataGridView();
            lblDifPesoBruto = new System.Windows.Forms.Label();
            lblFalha = new System.Windows.Forms.Label();
            lblBtnOkTm = new System.Windows.Forms.Label();
            lblSubTotal = new System.Windows.Forms.Label();
            lblPesoRegistrado = new System.Windows.Forms.Label();
            lblMsg = new System.Windows.Forms.Label();
            grpCaminhao = new System.Windows.Forms.GroupBox();
            btnCaminhao = new WTButtonNet.WTButtonNet();
            imgCaminhao = new System.Windows.Forms.PictureBox();
            grpSubPesagem = new System.Windows.Forms.GroupBox();
            lblTara = new System.Windows.Forms.Label();
            grpProduto = new System.Windows.Forms.GroupBox();
            txtCodProduto = new System.Windows.Forms.TextBox();
            txtCodProduto.Leave += new System.EventHandler(txtCodProduto_Leave);
            txtCodProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCodProduto_KeyPress);
            dcmbProduto = new System.Windows.Forms.ComboBox();
            dcmbProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dcmbProduto_KeyPress);
            dcmbProduto.SelectionChangeCommitted += new System.EventHandler(dcmbProduto_SelectionChangeCommitted);
            fraTudo = new System.Windows.Forms.GroupBox();
            fraTudo.Enter += new System.EventHandler(fraTudo_Enter);
            grpW12 = new System.Windows.Forms.GroupBox();
            lblSinalDisplay4 = new System.Windows.Forms.Label();
            lblSinalDisplay3 = new System.Windows.Forms.Label();
            lblSinalDisplay2 = new System.Windows.Forms.Label();
            lblSinalDisplay1 = new System.Windows.Forms.Label();
            lblSinalDisplay0 = new System.Windows.Forms.Label();
            pctSinalDisplay4 = new System.Windows.Forms.PictureBox();
            pctSinalDisplay3 = new System.Windows.Forms.PictureBox();
            pctSinalDisplay2 = new System.Windows.Forms.PictureBox();
            pctSinalDisplay1 = new System.Windows.Forms.PictureBox();
            pctSinalDisplay0 = new System.Windows.Forms.PictureBox();
            btnTarar = new System.Windows.Forms.Button();
            btnTarar.Click += new System.EventHandler(btnTarar_Click);
            btnZerar = new System.Windows.Forms.Button();
            btnZerar.Click += new System.EventHandler(btnZerar_Click);
            fraPeso = new System.Windows.Forms.GroupBox();
            lblPesoBruto = new System.Windows.Forms.Label();
            lblKg = new System.Windows.Forms.Label();
            lblPeso = new System.Windows.Forms.Label();
            ImageList1 = new System.Windows.Forms.ImageList(components);
            tmrModoDemanda = new System.Windows.Forms.Timer(components);
            tmrModoDemanda.Tick += new System.EventHandler(tmrModoDemanda_Tick);
            tmrMostraPeso = new System.Windows.Forms.Timer(components);
            tmrMostraPeso.Tick += new System.EventHandler(tmrMostraPeso_Tick);
            grpControles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdPeso).BeginInit();
            grpCaminhao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imgCaminhao).BeginInit();
            grpSubPesagem.SuspendLayout();
            grpProduto.SuspendLayout();
            fraTudo.SuspendLayout();
            grpW12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctSinalDisplay4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctSinalDisplay3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctSinalDisplay2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctSinalDisplay1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctSinalDisplay0).BeginInit();
            fraPeso.SuspendLayout();
            SuspendLayout();
            // 
            // txtTara
            // 
            txtTara.AcceptsReturn = true;
            txtTara.BackColor = System.Drawing.SystemColors.Window;
            txtTara.Cursor = Cursors.IBeam;
            resources.ApplyResources(txtTara, "txtTara");
            txtTara.ForeColor = System.Drawing.SystemColors.WindowText;
            txtTara.Name = "txtTara";
            txtTara.Tag = "0";
            this.ToolTip1.SetToolTip(txtTara, resources.GetString("txtTara.ToolTip"));
            // 
            // grpControles
            // 
            grpControles.BackColor = System.Drawing.SystemColors.Control;
            grpControles.Controls.Add(lblTotalLiquido);
            grpControles.Controls.Add(btnOk);
            grpControles.Controls.Add(btnCancela);
            grpControles.Controls.Add(btnFinalizar);
            grpControles.Controls.Add(grdPeso);
            grpControles.Controls.Add(lblDifPesoBruto);
            grpControles.Controls.Add(lblFalha);
            grpControles.Controls.Add(lblBtnOkTm);
            grpControles.Controls.Add(lblSubTotal);
            grpControles.Controls.Add(lblPesoRegistrado);
            grpControles.Controls.Add(lblMsg);
            grpControles.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(grpControles, "grpControles");
            grpControles.Name = "grpControles";
            grpControles.TabStop = false;
            // 
            // lblTotalLiquido
            // 
            lblTotalLiquido.BackColor = System.Drawing.SystemColors.Window;
            lblTotalLiquido.BorderStyle = BorderStyle.FixedSingle;
            lblTotalLiquido.Cursor = Cursors.Default;
            resources.ApplyResources(lblTotalLiquido, "lblTotalLiquido");
            lblTotalLiquido.ForeColor = System.Drawing.SystemColors.WindowText;
            lblTotalLiquido.Name = "lblTotalLiquido";
            // 
            // btnOk
            // 
            btnOk.BackColor = System.Drawing.SystemColors.Control;
            btnOk.Cursor = Cursors.Default;
            resources.ApplyResources(btnOk, "btnOk");
            btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
            btnOk.Name = "btnOk";
            btnOk.UseVisualStyleBackColor = false;
            // 
            // btnCancela
            // 
            btnCancela.BackColor = System.Drawing.SystemColors.Control;
            btnCancela.Cursor = Cursors.Default;
            btnCancela.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(btnCancela, "btnCancela");
            btnCancela.ForeColor = System.Drawing.SystemColors.ControlText;
            btnCancela.Name = "btnCancela";
            btnCancela.UseVisualStyleBackColor = false;
            // 
            // btnFinalizar
            // 
            btnFinalizar.BackColor = System.Drawing.SystemColors.Control;
            btnFinalizar.Cursor = Cursors.Default;
            resources.ApplyResources(btnFinalizar, "btnFinalizar");
            btnFinalizar.ForeColor = System.Drawing.SystemColors.ControlText;
            btnFinalizar.Name = "btnFinalizar";
            btnFinalizar.UseVisualStyleBackColor = false;
            // 
            // grdPeso
            // 
            resources.ApplyResources(grdPeso, "grdPeso");
            grdPeso.Name = "grdPeso";
            // 
            // lblDifPesoBruto
            // 
            lblDifPesoBruto.BackColor = System.Drawing.SystemColors.Window;
            lblDifPesoBruto.BorderStyle = BorderStyle.FixedSingle;
            lblDifPesoBruto.Cursor = Cursors.Default;
            resources.ApplyResources(lblDifPesoBruto, "lblDifPesoBruto");
            lblDifPesoBruto.ForeColor = System.Drawing.SystemColors.WindowText;
            lblDifPesoBruto.Name = "lblDifPesoBruto";
            // 
            // lblFalha
            // 
            lblFalha.BackColor = System.Drawing.SystemColors.Control;
            lblFalha.Cursor = Cursors.Default;
            lblFalha.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(lblFalha, "lblFalha");
            lblFalha.Name = "lblFalha";
            // 
            // lblBtnOkTm
            // 
            lblBtnOkTm.BackColor = System.Drawing.SystemColors.Control;
            lblBtnOkTm.Cursor = Cursors.Default;
            resources.ApplyResources(lblBtnOkTm, "lblBtnOkTm");
            lblBtnOkTm.ForeColor = System.Drawing.Color.Black;
            lblBtnOkTm.Name = "lblBtnOkTm";
            // 
            // lblSubTotal
            // 
            lblSubTotal.BackColor = System.Drawing.SystemColors.Window;
            lblSubTotal.BorderStyle = BorderStyle.FixedSingle;
            lblSubTotal.Cursor = Cursors.Default;
            resources.ApplyResources(lblSubTotal, "lblSubTotal");
            lblSubTotal.ForeColor = System.Drawing.Color.Blue;
            lblSubTotal.Name = "lblSubTotal";
            // 
            // lblPesoRegistrado
            // 
            lblPesoRegistrado.BackColor = System.Drawing.SystemColors.Control;
            lblPesoRegistrado.Cursor = Cursors.Default;
            resources.ApplyResources(lblPesoRegistrado, "lblPesoRegistrado");
            lblPesoRegistrado.ForeColor = System.Drawing.Color.Blue;
            lblPesoRegistrado.Name = "lblPesoRegistrado";
            // 
            // lblMsg
            // 
            lblMsg.BackColor = System.Drawing.SystemColors.Control;
            lblMsg.Cursor = Cursors.Default;
            resources.ApplyResources(lblMsg, "lblMsg");
            lblMsg.ForeColor = System.Drawing.Color.Black;
            lblMsg.Name = "lblMsg";
            // 
            // grpCaminhao
            // 
            grpCaminhao.Controls.Add(btnCaminhao);
            grpCaminhao.Controls.Add(imgCaminhao);
            resources.ApplyResources(grpCaminhao, "grpCaminhao");
            grpCaminhao.Name = "grpCaminhao";
            grpCaminhao.TabStop = false;
            // 
            // btnCaminhao
            // 
            btnCaminhao.BackColor = Color.Transparent;
            resources.ApplyResources(btnCaminhao, "btnCaminhao");
            btnCaminhao.DisabledPicture = (Image)resources.GetObject("btnCaminhao.DisabledPicture");
            btnCaminhao.DownPicture = (Image)resources.GetObject("btnCaminhao.DownPicture");
            btnCaminhao.Name = "btnCaminhao";
            btnCaminhao.NormalPicture = (Image)resources.GetObject("btnCaminhao.NormalPicture");
            btnCaminhao.OverPicure = (Image)resources.GetObject("btnCaminhao.OverPicure");
            // 
            // imgCaminhao
            // 
            imgCaminhao.Cursor = Cursors.Default;
            imgCaminhao.Image = Properties.Resources._02n;
            resources.ApplyResources(imgCaminhao, "imgCaminhao");
            imgCaminhao.Name = "imgCaminhao";
            imgCaminhao.TabStop = false;
            // 
            // grpSubPesagem
            // 
            grpSubPesagem.Controls.Add(lblTara);
            grpSubPesagem.Controls.Add(txtTara);
            grpSubPesagem.Controls.Add(grpProduto);
            resources.ApplyResources(grpSubPesagem, "grpSubPesagem");
            grpSubPesagem.Name = "grpSubPesagem";
            grpSubPesagem.TabStop = false;
            // 
            // lblTara
            // 
            resources.ApplyResources(lblTara, "lblTara");
            lblTara.BackColor = Color.Transparent;
            lblTara.Cursor = Cursors.Default;
            lblTara.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTara.Name = "lblTara";
            // 
            // grpProduto
            // 
            grpProduto.Controls.Add(txtCodProduto);
            grpProduto.Controls.Add(dcmbProduto);
            resources.ApplyResources(grpProduto, "grpProduto");
            grpProduto.Name = "grpProduto";
            grpProduto.TabStop = false;
            // 
            // txtCodProduto
            // 
            txtCodProduto.AcceptsReturn = true;
            txtCodProduto.BackColor = System.Drawing.SystemColors.Window;
            txtCodProduto.Cursor = Cursors.IBeam;
            resources.ApplyResources(txtCodProduto, "txtCodProduto");
            txtCodProduto.ForeColor = System.Drawing.SystemColors.WindowText;
            txtCodProduto.Name = "txtCodProduto";
            // 
            // dcmbProduto
            // 
            resources.ApplyResources(dcmbProduto, "dcmbProduto");
            dcmbProduto.Name = "dcmbProduto";
            // 
            // fraTudo
            // 
            fraTudo.BackColor = System.Drawing.SystemColors.Control;
            fraTudo.Controls.Add(grpControles);
            fraTudo.Controls.Add(btnTarar);
            fraTudo.Controls.Add(btnZerar);
            fraTudo.Controls.Add(fraPeso);
            fraTudo.Controls.Add(grpSubPesagem);
            fraTudo.Controls.Add(grpW12);
            fraTudo.Controls.Add(grpCaminhao);
            resources.ApplyResources(fraTudo, "fraTudo");
            fraTudo.ForeColor = System.Drawing.Color.Blue;
            fraTudo.Name = "fraTudo";
            fraTudo.TabStop = false;
            // 
            // grpW12
            // 
            grpW12.Controls.Add(lblSinalDisplay4);
            grpW12.Controls.Add(lblSinalDisplay3);
            grpW12.Controls.Add(lblSinalDisplay2);
            grpW12.Controls.Add(lblSinalDisplay1);
            grpW12.Controls.Add(lblSinalDisplay0);
            grpW12.Controls.Add(pctSinalDisplay4);
            grpW12.Controls.Add(pctSinalDisplay3);
            grpW12.Controls.Add(pctSinalDisplay2);
            grpW12.Controls.Add(pctSinalDisplay1);
            grpW12.Controls.Add(pctSinalDisplay0);
            resources.ApplyResources(grpW12, "grpW12");
            grpW12.ForeColor = System.Drawing.Color.Black;
            grpW12.Name = "grpW12";
            grpW12.TabStop = false;
            // 
            // lblSinalDisplay4
            // 
            resources.ApplyResources(lblSinalDisplay4, "lblSinalDisplay4");
            lblSinalDisplay4.Name = "lblSinalDisplay4";
            // 
            // lblSinalDisplay3
            // 
            resources.ApplyResources(lblSinalDisplay3, "lblSinalDisplay3");
            lblSinalDisplay3.Name = "lblSinalDisplay3";
            // 
            // lblSinalDisplay2
            // 
            resources.ApplyResources(lblSinalDisplay2, "lblSinalDisplay2");
            lblSinalDisplay2.Name = "lblSinalDisplay2";
            // 
            // lblSinalDisplay1
            // 
            resources.ApplyResources(lblSinalDisplay1, "lblSinalDisplay1");
            lblSinalDisplay1.Name = "lblSinalDisplay1";
            // 
            // lblSinalDisplay0
            // 
            resources.ApplyResources(lblSinalDisplay0, "lblSinalDisplay0");
            lblSinalDisplay0.Name = "lblSinalDisplay0";
            // 
            // pctSinalDisplay4
            // 
            pctSinalDisplay4.BackgroundImage = Strings.Abortada_0;
            resources.ApplyResources(pctSinalDisplay4, "pctSinalDisplay4");
            pctSinalDisplay4.InitialImage = Strings.Abortada_1;
            pctSinalDisplay4.Name = "pctSinalDisplay4";
            pctSinalDisplay4.TabStop = false;
            pctSinalDisplay4.Tag = "4";
            // 
            // pctSinalDisplay3
            // 
            pctSinalDisplay3.BackgroundImage = Strings.Recuar_0;
            resources.ApplyResources(pctSinalDisplay3, "pctSinalDisplay3");
            pctSinalDisplay3.InitialImage = Strings.Recuar_1;
            pctSinalDisplay3.Name = "pctSinalDisplay3";
            pctSinalDisplay3.TabStop = false;
            pctSinalDisplay3.Tag = "3";
            // 
            // pctSinalDisplay2
            // 
            pctSinalDisplay2.BackgroundImage = Strings.Pare_0;
            resources.ApplyResources(pctSinalDisplay2, "pctSinalDisplay2");
            pctSinalDisplay2.InitialImage = Strings.Pare_1;
            pctSinalDisplay2.Name = "pctSinalDisplay2";
            pctSinalDisplay2.TabStop = false;
            pctSinalDisplay2.Tag = "2";
            // 
            // pctSinalDisplay1
            // 
            pctSinalDisplay1.BackgroundImage = Strings.Siga_0;
            resources.ApplyResources(pctSinalDisplay1, "pctSinalDisplay1");
            pctSinalDisplay1.InitialImage = Strings.Siga_1;
            pctSinalDisplay1.Name = "pctSinalDisplay1";
            pctSinalDisplay1.TabStop = false;
            pctSinalDisplay1.Tag = "1";
            // 
            // pctSinalDisplay0
            // 
            pctSinalDisplay0.BackgroundImage = Strings.PesagemOK_0;
            resources.ApplyResources(pctSinalDisplay0, "pctSinalDisplay0");
            pctSinalDisplay0.InitialImage = Strings.PesagemOK_1;
            pctSinalDisplay0.Name = "pctSinalDisplay0";
            pctSinalDisplay0.TabStop = false;
            pctSinalDisplay0.Tag = "0";
            // 
            // btnTarar
            // 
            resources.ApplyResources(btnTarar, "btnTarar");
            btnTarar.ForeColor = Color.Black;
            btnTarar.Name = "btnTarar";
            btnTarar.UseVisualStyleBackColor = true;
            // 
            // btnZerar
            // 
            resources.ApplyResources(btnZerar, "btnZerar");
            btnZerar.ForeColor = Color.Black;
            btnZerar.Name = "btnZerar";
            btnZerar.UseVisualStyleBackColor = true;
            // 
            // fraPeso
            // 
            fraPeso.BackColor = System.Drawing.SystemColors.Control;
            fraPeso.Controls.Add(lblPesoBruto);
            fraPeso.Controls.Add(lblKg);
            fraPeso.Controls.Add(lblPeso);
            resources.ApplyResources(fraPeso, "fraPeso");
            fraPeso.ForeColor = System.Drawing.Color.FromArgb(Conversions.ToInteger(128), Conversions.ToInteger(64), Conversions.ToInteger(0));
            fraPeso.Name = "fraPeso";
            fraPeso.TabStop = false;
            // 
            // lblPesoBruto
            // 
            resources.ApplyResources(lblPesoBruto, "lblPesoBruto");
            lblPesoBruto.BackColor = Color.Transparent;
            lblPesoBruto.Cursor = Cursors.Default;
            lblPesoBruto.ForeColor = Color.Black;
            lblPesoBruto.Name = "lblPesoBruto";
            // 
            // lblKg
            // 
            lblKg.BackColor = System.Drawing.SystemColors.Control;
            lblKg.Cursor = Cursors.Default;
            resources.ApplyResources(lblKg, "lblKg");
            lblKg.ForeColor = System.Drawing.SystemColors.ControlText;
            lblKg.Name = "lblKg";
            // 
            // lblPeso
            // 
            lblPeso.BackColor = System.Drawing.SystemColors.Control;
            lblPeso.Cursor = Cursors.Default;
            resources.ApplyResources(lblPeso, "lblPeso");
            lblPeso.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPeso.Name = "lblPeso";
            // 
            // ImageList1
            // 
            ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
            ImageList1.TransparentColor = System.Drawing.Color.FromArgb(Conversions.ToInteger(192), Conversions.ToInteger(192), Conversions.ToInteger(192));
            ImageList1.Images.SetKeyName(0, "");
            // 
            // tmrModoDemanda
            // 
            tmrModoDemanda.Interval = 1;
            // 
            // tmrMostraPeso
            // 
            tmrMostraPeso.Interval = 200;
            // 
            // frmPesoPorEixo
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = btnCancela;
            Controls.Add(fraTudo);
            Cursor = Cursors.Default;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPesoPorEixo";
            this.Activated += new System.EventHandler(frmPesoPorEixo_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmPesoPorEixo_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmPesoPorEixo_FormClosed);
            this.Load += new System.EventHandler(frmPesoPorEixo_Load);
            grpControles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdPeso).EndInit();
            grpCaminhao.ResumeLayout(false);
            grpCaminhao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)imgCaminhao).EndInit();
            grpSubPesagem.ResumeLayout(false);
            grpSubPesagem.PerformLayout();
            grpProduto.ResumeLayout(false);
            grpProduto.PerformLayout();
            fraTudo.ResumeLayout(false);
            grpW12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pctSinalDisplay4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctSinalDisplay3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctSinalDisplay2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctSinalDisplay1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctSinalDisplay0).EndInit();
            fraPeso.ResumeLayout(false);
            fraPeso.PerformLayout();
            ResumeLayout(false);
        }

        public ToolTip ToolTip1;
        public Button btnOk;
        public Button btnCancela;
        public Button btnFinalizar;
        public TextBox txtCodProduto;
        public ComboBox dcmbProduto;
        public DataGridView grdPeso;
        public Label lblDifPesoBruto;
        public Label lblFalha;
        public Label lblBtnOkTm;
        public Label lblSubTotal;
        public Label lblPesoRegistrado;
        public Label lblMsg;
        public GroupBox grpControles;
        public WTButtonNet.WTButtonNet btnCaminhao;
        public ImageList ImageList1;
        public Timer tmrModoDemanda;
        public Timer tmrMostraPeso;
        public Label lblKg;
        public Label lblPeso;
        public GroupBox fraPeso;
        public PictureBox imgCaminhao;
        public GroupBox fraTudo;
        private Button btnTarar;
        private Button btnZerar;
        public Label lblPesoBruto;
        private GroupBox grpProduto;
        public TextBox txtTara;
        public Label lblTara;
        private GroupBox grpSubPesagem;
        private GroupBox grpCaminhao;
        public Label lblTotalLiquido;
        private GroupBox grpW12;
        private Label lblSinalDisplay4;
        private Label lblSinalDisplay3;
        private Label lblSinalDisplay2;
        private Label lblSinalDisplay1;
        private Label lblSinalDisplay0;
        private PictureBox pctSinalDisplay4;
        private PictureBox pctSinalDisplay3;
        private PictureBox pctSinalDisplay2;
        private PictureBox pctSinalDisplay1;
        private PictureBox pctSinalDisplay0;
    }
}
