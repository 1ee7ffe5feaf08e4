using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace CalraVel
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmPreProducao : Form
	{
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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

		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreProducao));
			this.txtLargura = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.btnExcluir = new System.Windows.Forms.Button();
			this.btnSalvar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.grpPeso = new System.Windows.Forms.GroupBox();
			this.lblFalha = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.lblEstavel = new System.Windows.Forms.Label();
			this.lblOscilando = new System.Windows.Forms.Label();
			this.lblSinal = new System.Windows.Forms.Label();
			this.lblPeso = new System.Windows.Forms.Label();
			this.grpMsg = new System.Windows.Forms.GroupBox();
			this.lblMsg = new System.Windows.Forms.Label();
			this.btnAdicionarTira = new System.Windows.Forms.Button();
			this.lblDadosBobina = new System.Windows.Forms.Label();
			this.lblTotalTiras = new System.Windows.Forms.Label();
			this.tmrMostraPeso = new System.Windows.Forms.Timer(this.components);
			this.grpLargura = new System.Windows.Forms.GroupBox();
			this.grdTiras = new System.Windows.Forms.DataGridView();
			this.btnImprimeLista = new System.Windows.Forms.Button();
			this.btnImprimeTira = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.frmProduto = new System.Windows.Forms.GroupBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.dcmbProduto = new System.Windows.Forms.ComboBox();
			this.txtCodProduto = new System.Windows.Forms.TextBox();
			this.cmbRefilo = new System.Windows.Forms.ComboBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.chkLimparCampos = new System.Windows.Forms.CheckBox();
			this.btnAlterar = new System.Windows.Forms.Button();
			this.btnAdicionarRefilo = new System.Windows.Forms.Button();
			this.grpPeso.SuspendLayout();
			this.grpMsg.SuspendLayout();
			this.grpLargura.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.grdTiras).BeginInit();
			this.GroupBox1.SuspendLayout();
			this.frmProduto.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtLargura
			// 
			resources.ApplyResources(this.txtLargura, "txtLargura");
			this.txtLargura.Name = "txtLargura";
			// 
			// Label2
			// 
			resources.ApplyResources(this.Label2, "Label2");
			this.Label2.Name = "Label2";
			// 
			// btnExcluir
			// 
			resources.ApplyResources(this.btnExcluir, "btnExcluir");
			this.btnExcluir.Name = "btnExcluir";
			this.btnExcluir.UseVisualStyleBackColor = true;
			this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
			// 
			// btnSalvar
			// 
			resources.ApplyResources(this.btnSalvar, "btnSalvar");
			this.btnSalvar.Name = "btnSalvar";
			this.ToolTip1.SetToolTip(this.btnSalvar, resources.GetString("btnSalvar.ToolTip"));
			this.btnSalvar.UseVisualStyleBackColor = true;
			this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancelar, "btnCancelar");
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// grpPeso
			// 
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
			// grpMsg
			// 
			this.grpMsg.Controls.Add(this.lblMsg);
			resources.ApplyResources(this.grpMsg, "grpMsg");
			this.grpMsg.Name = "grpMsg";
			this.grpMsg.TabStop = false;
			// 
			// lblMsg
			// 
			resources.ApplyResources(this.lblMsg, "lblMsg");
			this.lblMsg.Name = "lblMsg";
			// 
			// btnAdicionarTira
			// 
			resources.ApplyResources(this.btnAdicionarTira, "btnAdicionarTira");
			this.btnAdicionarTira.Name = "btnAdicionarTira";
			this.btnAdicionarTira.UseVisualStyleBackColor = true;
			this.btnAdicionarTira.Click += new System.EventHandler(this.btnAdicionar_Click);
			// 
			// lblDadosBobina
			// 
			resources.ApplyResources(this.lblDadosBobina, "lblDadosBobina");
			this.lblDadosBobina.Name = "lblDadosBobina";
			// 
			// lblTotalTiras
			// 
			resources.ApplyResources(this.lblTotalTiras, "lblTotalTiras");
			this.lblTotalTiras.Name = "lblTotalTiras";
			// 
			// tmrMostraPeso
			// 
			this.tmrMostraPeso.Interval = 200;
			this.tmrMostraPeso.Tick += new System.EventHandler(this.tmrMostraPeso_Tick);
			// 
			// grpLargura
			// 
			this.grpLargura.Controls.Add(this.txtLargura);
			this.grpLargura.Controls.Add(this.Label2);
			resources.ApplyResources(this.grpLargura, "grpLargura");
			this.grpLargura.Name = "grpLargura";
			this.grpLargura.TabStop = false;
			// 
			// grdTiras
			// 
			this.grdTiras.AllowUserToAddRows = false;
			this.grdTiras.AllowUserToDeleteRows = false;
			resources.ApplyResources(this.grdTiras, "grdTiras");
			this.grdTiras.Name = "grdTiras";
			this.grdTiras.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTiras_CellEnter);
			this.grdTiras.CurrentCellChanged += new System.EventHandler(this.grdTiras_CurrentCellChanged);
			this.grdTiras.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdTiras_DataError);
			this.grdTiras.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTiras_RowEnter);
			// 
			// btnImprimeLista
			// 
			resources.ApplyResources(this.btnImprimeLista, "btnImprimeLista");
			this.btnImprimeLista.Name = "btnImprimeLista";
			this.btnImprimeLista.UseVisualStyleBackColor = true;
			this.btnImprimeLista.Click += new System.EventHandler(this.btnImprimeLista_Click);
			// 
			// btnImprimeTira
			// 
			resources.ApplyResources(this.btnImprimeTira, "btnImprimeTira");
			this.btnImprimeTira.Name = "btnImprimeTira";
			this.btnImprimeTira.UseVisualStyleBackColor = true;
			this.btnImprimeTira.Click += new System.EventHandler(this.btnImprimeTira_Click);
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.btnImprimeTira);
			this.GroupBox1.Controls.Add(this.btnImprimeLista);
			resources.ApplyResources(this.GroupBox1, "GroupBox1");
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.TabStop = false;
			// 
			// frmProduto
			// 
			this.frmProduto.BackColor = System.Drawing.Color.Transparent;
			this.frmProduto.Controls.Add(this.Label1);
			this.frmProduto.Controls.Add(this.Label6);
			this.frmProduto.Controls.Add(this.dcmbProduto);
			this.frmProduto.Controls.Add(this.txtCodProduto);
			this.frmProduto.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.frmProduto, "frmProduto");
			this.frmProduto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.frmProduto.Name = "frmProduto";
			this.frmProduto.TabStop = false;
			// 
			// Label1
			// 
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Name = "Label1";
			// 
			// Label6
			// 
			resources.ApplyResources(this.Label6, "Label6");
			this.Label6.BackColor = System.Drawing.Color.Transparent;
			this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label6.Name = "Label6";
			// 
			// dcmbProduto
			// 
			this.dcmbProduto.BackColor = System.Drawing.SystemColors.Window;
			this.dcmbProduto.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.dcmbProduto, "dcmbProduto");
			this.dcmbProduto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.dcmbProduto.Name = "dcmbProduto";
			this.dcmbProduto.SelectionChangeCommitted += new System.EventHandler(this.dcmbproduto_SelectionChangeCommitted);
			this.dcmbProduto.TextChanged += new System.EventHandler(this.dcmbProduto_TextChanged);
			this.dcmbProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dcmbProduto_KeyPress);
			// 
			// txtCodProduto
			// 
			this.txtCodProduto.AcceptsReturn = true;
			this.txtCodProduto.BackColor = System.Drawing.SystemColors.Window;
			this.txtCodProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.txtCodProduto, "txtCodProduto");
			this.txtCodProduto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCodProduto.Name = "txtCodProduto";
			this.txtCodProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodProduto_KeyPress);
			this.txtCodProduto.Leave += new System.EventHandler(this.txtCodProduto_Leave);
			// 
			// cmbRefilo
			// 
			this.cmbRefilo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRefilo.FormattingEnabled = true;
			resources.ApplyResources(this.cmbRefilo, "cmbRefilo");
			this.cmbRefilo.Name = "cmbRefilo";
			this.cmbRefilo.SelectionChangeCommitted += new System.EventHandler(this.cmbRefilo_SelectionChangeCommitted);
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add(this.cmbRefilo);
			resources.ApplyResources(this.GroupBox2, "GroupBox2");
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.TabStop = false;
			// 
			// chkLimparCampos
			// 
			resources.ApplyResources(this.chkLimparCampos, "chkLimparCampos");
			this.chkLimparCampos.Name = "chkLimparCampos";
			this.chkLimparCampos.UseVisualStyleBackColor = true;
			// 
			// btnAlterar
			// 
			resources.ApplyResources(this.btnAlterar, "btnAlterar");
			this.btnAlterar.Name = "btnAlterar";
			this.btnAlterar.UseVisualStyleBackColor = true;
			this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
			// 
			// btnAdicionarRefilo
			// 
			resources.ApplyResources(this.btnAdicionarRefilo, "btnAdicionarRefilo");
			this.btnAdicionarRefilo.Name = "btnAdicionarRefilo";
			this.btnAdicionarRefilo.UseVisualStyleBackColor = true;
			this.btnAdicionarRefilo.Click += new System.EventHandler(this.btnAdicionarRefilo_Click);
			// 
			// frmPreProducao
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.btnAdicionarRefilo);
			this.Controls.Add(this.btnAlterar);
			this.Controls.Add(this.chkLimparCampos);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.frmProduto);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.grdTiras);
			this.Controls.Add(this.grpLargura);
			this.Controls.Add(this.lblTotalTiras);
			this.Controls.Add(this.lblDadosBobina);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnSalvar);
			this.Controls.Add(this.btnExcluir);
			this.Controls.Add(this.btnAdicionarTira);
			this.Controls.Add(this.grpMsg);
			this.Controls.Add(this.grpPeso);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmPreProducao";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPreProducao_FormClosed);
			this.Load += new System.EventHandler(this.frmPreProducao_Load);
			this.grpPeso.ResumeLayout(false);
			this.grpPeso.PerformLayout();
			this.grpMsg.ResumeLayout(false);
			this.grpLargura.ResumeLayout(false);
			this.grpLargura.PerformLayout();
			((System.ComponentModel.ISupportInitialize) this.grdTiras).EndInit();
			this.GroupBox1.ResumeLayout(false);
			this.frmProduto.ResumeLayout(false);
			this.frmProduto.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal TextBox txtLargura;
		internal Label Label2;
		internal Button btnExcluir;
		internal Button btnSalvar;
		internal Button btnCancelar;
		internal GroupBox grpPeso;
		internal GroupBox grpMsg;
		internal Label lblMsg;
		internal Button btnAdicionarTira;
		internal Label lblTotalTiras;
		internal Label lblDadosBobina;
		internal Timer tmrMostraPeso;
		internal Label lblPeso;
		internal Label lblSinal;
		internal Label lblOscilando;
		internal Label lblEstavel;
		internal Label Label5;
		internal Label lblFalha;
		internal GroupBox grpLargura;
		internal DataGridView grdTiras;
		internal Button btnImprimeLista;
		internal Button btnImprimeTira;
		internal GroupBox GroupBox1;
		internal ToolTip ToolTip1;
		internal GroupBox frmProduto;
		internal Label Label1;
		internal Label Label6;
		internal ComboBox dcmbProduto;
		internal TextBox txtCodProduto;
		internal ComboBox cmbRefilo;
		internal GroupBox GroupBox2;
		internal CheckBox chkLimparCampos;
		internal Button btnAlterar;
		internal Button btnAdicionarRefilo;
	}
}
