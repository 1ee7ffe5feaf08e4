/*
 * Lists production orders still awaiting execution, lets the user create a new order and add,
 * change or delete its items, and then opens the production dialog or prints a ticket. The form
 * keeps no records of its own: orders, items, sub-items and the product, sector and company
 * lookups all live in shared recordset objects in mdlDados, and the grids bind to their data
 * sources. lLngOp holds the selected or newly created order number, which the item queries and new
 * items use. lBlnEvento starts false and becomes true only at the end of Load, so control changes
 * made in code do not re-enter the handlers. Load must run before anything that clears the
 * sub-item table, because oDataTable is created there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using clsBanco;
using WTButtonNet;
using CalraVel.My;

namespace CalraVel
{
	public class frmOrdemDeProducao : Form
	{

		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Button btnVoltar;
		internal System.Windows.Forms.Button btnExcluir;
		internal System.Windows.Forms.Button btnAdicionar;
		internal System.Windows.Forms.GroupBox frmProduto;
		internal System.Windows.Forms.ComboBox dcmbProduto;
		internal System.Windows.Forms.TextBox txtCodProduto;
		internal System.Windows.Forms.GroupBox frmSetor;
		internal System.Windows.Forms.ComboBox dcmbSetor;
		internal System.Windows.Forms.TextBox txtCodSetor;
		internal System.Windows.Forms.DataGridView grdItens;
		internal System.Windows.Forms.DataGridView grdOp;
		internal System.Windows.Forms.Button btnNovaOp;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.GroupBox grpItens;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button btnAlterar;
		internal System.Windows.Forms.Button btnProduzir;
		internal System.Windows.Forms.ToolTip ToolTip1;
		internal System.Windows.Forms.TextBox txtPecasPorFardo;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Button btnImprimir;
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.ComboBox dcmbEmpresa;
		internal System.Windows.Forms.TextBox txtCodEmpresa;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.DataGridView grdSubItens;
		internal System.Windows.Forms.Label lblPesoTotal;
		internal System.Windows.Forms.TextBox txtPesoAlvo;

		private const string L_MODULO = "frmOrdemDeProducao";
		/// <summary>
		/// Re-entrancy guard: handlers return at once while it is false, and code that changes
		/// bound grids or combos sets it false around the change so the resulting events are
		/// ignored.
		/// </summary>
		private bool lBlnEvento;
		/// <summary>
		/// Number of the current order, set when an order row is selected or when NovaOp creates
		/// one; item queries, new items and the production dialog all use it.
		/// </summary>
		private int lLngOp;
		/// <summary>
		/// User code and identification passed to the constructor; NovaOp writes both into each
		/// order it creates.
		/// </summary>
		private string lStrCodUsuario;
		private string lStrIdentificacao;
		/// <summary>
		/// Bind the editable sub-item grid to oDataTable, a local table of quantity and length rows
		/// that is filled from the sub-item recordset.
		/// </summary>
		private BindingSource oBindingSource = new BindingSource();
		private DataTable oDataTable;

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

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrdemDeProducao));
			this.btnVoltar = new System.Windows.Forms.Button();
			this.btnExcluir = new System.Windows.Forms.Button();
			this.btnAdicionar = new System.Windows.Forms.Button();
			this.frmProduto = new System.Windows.Forms.GroupBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.grdSubItens = new System.Windows.Forms.DataGridView();
			this.lblPesoTotal = new System.Windows.Forms.Label();
			this.txtPesoAlvo = new System.Windows.Forms.TextBox();
			this.txtPecasPorFardo = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.dcmbProduto = new System.Windows.Forms.ComboBox();
			this.txtCodProduto = new System.Windows.Forms.TextBox();
			this.frmSetor = new System.Windows.Forms.GroupBox();
			this.dcmbSetor = new System.Windows.Forms.ComboBox();
			this.txtCodSetor = new System.Windows.Forms.TextBox();
			this.grdItens = new System.Windows.Forms.DataGridView();
			this.grdOp = new System.Windows.Forms.DataGridView();
			this.btnNovaOp = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.dcmbEmpresa = new System.Windows.Forms.ComboBox();
			this.txtCodEmpresa = new System.Windows.Forms.TextBox();
			this.btnImprimir = new System.Windows.Forms.Button();
			this.btnProduzir = new System.Windows.Forms.Button();
			this.grpItens = new System.Windows.Forms.GroupBox();
			this.btnAlterar = new System.Windows.Forms.Button();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.frmProduto.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grdSubItens).BeginInit();
			this.frmSetor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grdItens).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grdOp).BeginInit();
			this.GroupBox1.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.grpItens.SuspendLayout();
			this.SuspendLayout();
			//
			// btnVoltar
			//
			resources.ApplyResources(this.btnVoltar, "btnVoltar");
			this.btnVoltar.Name = "btnVoltar";
			this.btnVoltar.UseVisualStyleBackColor = true;
			this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
			//
			// btnExcluir
			//
			resources.ApplyResources(this.btnExcluir, "btnExcluir");
			this.btnExcluir.Name = "btnExcluir";
			this.btnExcluir.UseVisualStyleBackColor = true;
			this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
			//
			// btnAdicionar
			//
			resources.ApplyResources(this.btnAdicionar, "btnAdicionar");
			this.btnAdicionar.Name = "btnAdicionar";
			this.btnAdicionar.UseVisualStyleBackColor = true;
			this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
			//
			// frmProduto
			//
			this.frmProduto.BackColor = System.Drawing.Color.Transparent;
			this.frmProduto.Controls.Add(this.GroupBox2);
			this.frmProduto.Controls.Add(this.lblPesoTotal);
			this.frmProduto.Controls.Add(this.txtPesoAlvo);
			this.frmProduto.Controls.Add(this.txtPecasPorFardo);
			this.frmProduto.Controls.Add(this.Label3);
			this.frmProduto.Controls.Add(this.Label2);
			this.frmProduto.Controls.Add(this.Label1);
			this.frmProduto.Controls.Add(this.dcmbProduto);
			this.frmProduto.Controls.Add(this.txtCodProduto);
			this.frmProduto.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.frmProduto, "frmProduto");
			this.frmProduto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.frmProduto.Name = "frmProduto";
			this.frmProduto.TabStop = false;
			//
			// GroupBox2
			//
			this.GroupBox2.Controls.Add(this.grdSubItens);
			resources.ApplyResources(this.GroupBox2, "GroupBox2");
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.TabStop = false;
			//
			// grdSubItens
			//
			resources.ApplyResources(this.grdSubItens, "grdSubItens");
			this.grdSubItens.Name = "grdSubItens";
			this.grdSubItens.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdSubItens_CellBeginEdit);
			this.grdSubItens.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSubItens_CellEndEdit);
			this.grdSubItens.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSubItens_CellEnter);
			this.grdSubItens.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSubItens_CellLeave);
			this.grdSubItens.CurrentCellChanged += new System.EventHandler(this.grdSubItens_CurrentCellChanged);
			this.grdSubItens.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdSubItens_DataError);
			this.grdSubItens.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSubItens_RowEnter);
			this.grdSubItens.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdSubItens_RowHeaderMouseClick);
			this.grdSubItens.Leave += new System.EventHandler(this.grdSubItens_Leave);
			//
			// lblPesoTotal
			//
			resources.ApplyResources(this.lblPesoTotal, "lblPesoTotal");
			this.lblPesoTotal.BackColor = System.Drawing.Color.Transparent;
			this.lblPesoTotal.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPesoTotal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPesoTotal.Name = "lblPesoTotal";
			//
			// txtPesoAlvo
			//
			this.txtPesoAlvo.AcceptsReturn = true;
			this.txtPesoAlvo.BackColor = System.Drawing.SystemColors.Window;
			this.txtPesoAlvo.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.txtPesoAlvo, "txtPesoAlvo");
			this.txtPesoAlvo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPesoAlvo.Name = "txtPesoAlvo";
			this.ToolTip1.SetToolTip(this.txtPesoAlvo, resources.GetString("txtPesoAlvo.ToolTip"));
			//
			// txtPecasPorFardo
			//
			this.txtPecasPorFardo.AcceptsReturn = true;
			this.txtPecasPorFardo.BackColor = System.Drawing.SystemColors.Window;
			this.txtPecasPorFardo.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.txtPecasPorFardo, "txtPecasPorFardo");
			this.txtPecasPorFardo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPecasPorFardo.Name = "txtPecasPorFardo";
			this.ToolTip1.SetToolTip(this.txtPecasPorFardo, resources.GetString("txtPecasPorFardo.ToolTip"));
			//
			// Label3
			//
			resources.ApplyResources(this.Label3, "Label3");
			this.Label3.BackColor = System.Drawing.Color.Transparent;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Name = "Label3";
			//
			// Label2
			//
			resources.ApplyResources(this.Label2, "Label2");
			this.Label2.BackColor = System.Drawing.Color.Transparent;
			this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Name = "Label2";
			//
			// Label1
			//
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Name = "Label1";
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
			// frmSetor
			//
			this.frmSetor.BackColor = System.Drawing.Color.Transparent;
			this.frmSetor.Controls.Add(this.dcmbSetor);
			this.frmSetor.Controls.Add(this.txtCodSetor);
			this.frmSetor.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.frmSetor, "frmSetor");
			this.frmSetor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.frmSetor.Name = "frmSetor";
			this.frmSetor.TabStop = false;
			//
			// dcmbSetor
			//
			this.dcmbSetor.BackColor = System.Drawing.SystemColors.Window;
			this.dcmbSetor.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.dcmbSetor, "dcmbSetor");
			this.dcmbSetor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.dcmbSetor.Name = "dcmbSetor";
			this.dcmbSetor.SelectionChangeCommitted += new System.EventHandler(this.dcmbSetor_SelectionChangeCommitted);
			this.dcmbSetor.TextChanged += new System.EventHandler(this.dcmbSetor_TextChanged);
			this.dcmbSetor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dcmbSetor_KeyPress);
			//
			// txtCodSetor
			//
			this.txtCodSetor.AcceptsReturn = true;
			this.txtCodSetor.BackColor = System.Drawing.SystemColors.Window;
			this.txtCodSetor.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.txtCodSetor, "txtCodSetor");
			this.txtCodSetor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCodSetor.Name = "txtCodSetor";
			this.txtCodSetor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodSetor_KeyPress);
			this.txtCodSetor.Leave += new System.EventHandler(this.txtCodSetor_Leave);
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
			// grdOp
			//
			this.grdOp.AllowUserToAddRows = false;
			this.grdOp.AllowUserToDeleteRows = false;
			resources.ApplyResources(this.grdOp, "grdOp");
			this.grdOp.MultiSelect = false;
			this.grdOp.Name = "grdOp";
			this.grdOp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdOp.CurrentCellChanged += new System.EventHandler(this.grdOp_CurrentCellChanged);
			//
			// btnNovaOp
			//
			resources.ApplyResources(this.btnNovaOp, "btnNovaOp");
			this.btnNovaOp.Name = "btnNovaOp";
			this.btnNovaOp.UseVisualStyleBackColor = true;
			this.btnNovaOp.Click += new System.EventHandler(this.btnNovaOp_Click);
			//
			// GroupBox1
			//
			this.GroupBox1.Controls.Add(this.GroupBox3);
			this.GroupBox1.Controls.Add(this.btnImprimir);
			this.GroupBox1.Controls.Add(this.grdOp);
			this.GroupBox1.Controls.Add(this.btnProduzir);
			this.GroupBox1.Controls.Add(this.btnNovaOp);
			resources.ApplyResources(this.GroupBox1, "GroupBox1");
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.TabStop = false;
			//
			// GroupBox3
			//
			this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
			this.GroupBox3.Controls.Add(this.dcmbEmpresa);
			this.GroupBox3.Controls.Add(this.txtCodEmpresa);
			this.GroupBox3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.GroupBox3, "GroupBox3");
			this.GroupBox3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.TabStop = false;
			//
			// dcmbEmpresa
			//
			this.dcmbEmpresa.BackColor = System.Drawing.SystemColors.Window;
			this.dcmbEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.dcmbEmpresa, "dcmbEmpresa");
			this.dcmbEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.dcmbEmpresa.Name = "dcmbEmpresa";
			this.dcmbEmpresa.SelectionChangeCommitted += new System.EventHandler(this.dcmbEmpresa_SelectionChangeCommitted);
			this.dcmbEmpresa.TextChanged += new System.EventHandler(this.dcmbEmpresa_TextChanged);
			this.dcmbEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dcmbEmpresa_KeyPress);
			//
			// txtCodEmpresa
			//
			this.txtCodEmpresa.AcceptsReturn = true;
			this.txtCodEmpresa.BackColor = System.Drawing.SystemColors.Window;
			this.txtCodEmpresa.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.txtCodEmpresa, "txtCodEmpresa");
			this.txtCodEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCodEmpresa.Name = "txtCodEmpresa";
			this.ToolTip1.SetToolTip(this.txtCodEmpresa, resources.GetString("txtCodEmpresa.ToolTip"));
			this.txtCodEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodEmpresa_KeyPress);
			this.txtCodEmpresa.Leave += new System.EventHandler(this.txtCodEmpresa_Leave);
			//
			// btnImprimir
			//
			resources.ApplyResources(this.btnImprimir, "btnImprimir");
			this.btnImprimir.Name = "btnImprimir";
			this.btnImprimir.UseVisualStyleBackColor = true;
			this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
			//
			// btnProduzir
			//
			resources.ApplyResources(this.btnProduzir, "btnProduzir");
			this.btnProduzir.Name = "btnProduzir";
			this.btnProduzir.UseVisualStyleBackColor = true;
			this.btnProduzir.Click += new System.EventHandler(this.btnProduzir_Click);
			//
			// grpItens
			//
			this.grpItens.Controls.Add(this.btnAlterar);
			this.grpItens.Controls.Add(this.frmProduto);
			this.grpItens.Controls.Add(this.grdItens);
			this.grpItens.Controls.Add(this.btnVoltar);
			this.grpItens.Controls.Add(this.frmSetor);
			this.grpItens.Controls.Add(this.btnExcluir);
			this.grpItens.Controls.Add(this.btnAdicionar);
			resources.ApplyResources(this.grpItens, "grpItens");
			this.grpItens.Name = "grpItens";
			this.grpItens.TabStop = false;
			//
			// btnAlterar
			//
			resources.ApplyResources(this.btnAlterar, "btnAlterar");
			this.btnAlterar.Name = "btnAlterar";
			this.btnAlterar.UseVisualStyleBackColor = true;
			this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
			//
			// frmOrdemDeProducao
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpItens);
			this.Controls.Add(this.GroupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = L_MODULO;
			this.Load += new System.EventHandler(this.frmOp_Load);
			this.frmProduto.ResumeLayout(false);
			this.frmProduto.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.grdSubItens).EndInit();
			this.frmSetor.ResumeLayout(false);
			this.frmSetor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.grdItens).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grdOp).EndInit();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			this.grpItens.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public frmOrdemDeProducao(string aStrCodUsuario, string aStrIdentificacao) : base()
		{
			//This call is required by the designer.
			InitializeComponent();
			lStrCodUsuario = aStrCodUsuario;
			lStrIdentificacao = aStrIdentificacao;
		}

		/// <summary>
		/// Grid columns are added by hand with AutoGenerateColumns off, so only the quantity and
		/// length columns of oDataTable appear. This grid, unlike the other two, lets the user add
		/// and delete rows and starts editing on a keystroke.
		/// </summary>
		private void FormataTabelaSubItens()
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "FormatarTabelaOp");
			DataGridViewColumn oCol = null;
			string lStrColName = null;
			try
			{
				clsErro.Acao = "Formatando tabela de ordens de produção";
				grdSubItens.AutoGenerateColumns = false;
				grdSubItens.DefaultCellStyle.NullValue = "";
				grdSubItens.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grdSubItens.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				grdSubItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				grdSubItens.AllowUserToAddRows = true;
				grdSubItens.AllowUserToDeleteRows = true;
				grdSubItens.EditMode = DataGridViewEditMode.EditOnKeystroke;
				grdSubItens.DefaultCellStyle.SelectionBackColor = Color.Yellow;
				grdSubItens.DefaultCellStyle.SelectionForeColor = Color.Blue;
				// Adiciona coluna
				lStrColName = "quantidade";
				grdSubItens.Columns.Add(lStrColName, "Qtde (peças)");
				oCol = grdSubItens.Columns[lStrColName];
				oCol.DataPropertyName = lStrColName;
				oCol.Width = 50;

				lStrColName = "metragem";
				grdSubItens.Columns.Add(lStrColName, "Metragem (mm)");
				oCol = grdSubItens.Columns[lStrColName];
				oCol.DataPropertyName = lStrColName;
				oCol.Width = 120;
			}
			catch (Exception ex)
			{
				clsErro.ExibeErro(ex);
			}
		}

		/// <summary>
		/// Sets the item grid to read-only, full-row selection with two columns, bound by name to
		/// the item number and to the product description alias ExprProduto built in SqlItens.
		/// </summary>
		private void FormataTabelaItens()
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "FormatarTabelaItens");
			DataGridViewColumn oCol = null;
			string lStrColName = null;

			try
			{
				clsErro.Acao = "Formatando tabela de itens de OP";
				grdItens.AutoGenerateColumns = false;
				grdItens.DefaultCellStyle.NullValue = "";
				grdItens.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grdItens.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				grdItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				grdItens.AllowUserToAddRows = false;
				grdItens.AllowUserToDeleteRows = false;
				grdItens.EditMode = DataGridViewEditMode.EditProgrammatically;
				// Adiciona coluna

				lStrColName = "item";
				grdItens.Columns.Add(lStrColName, "Item");
				oCol = grdItens.Columns[lStrColName];
				oCol.DataPropertyName = lStrColName;
				oCol.Width = 50;

				lStrColName = "ExprProduto";
				grdItens.Columns.Add(lStrColName, "Produto");
				oCol = grdItens.Columns[lStrColName];
				oCol.DataPropertyName = lStrColName;
				oCol.Width = 100;
			}
			catch (Exception ex)
			{
				clsErro.ExibeErro(ex);
			}
		}

		/// <summary>
		/// Sets the order grid to read-only, full-row selection with the order number and
		/// start-date columns.
		/// </summary>
		private void FormataTabelaOp()
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "FormatarTabelaOp");
			DataGridViewColumn oCol = null;
			string lStrColName = null;

			try
			{
				clsErro.Acao = "Formatando tabela de ordens de produção";
				grdOp.AutoGenerateColumns = false;
				grdOp.DefaultCellStyle.NullValue = "";
				grdOp.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grdOp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				grdOp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				grdOp.AllowUserToAddRows = false;
				grdOp.AllowUserToDeleteRows = false;
				grdOp.EditMode = DataGridViewEditMode.EditProgrammatically;
				// Adiciona coluna

				lStrColName = "op";
				grdOp.Columns.Add(lStrColName, "OP");
				oCol = grdOp.Columns[lStrColName];
				oCol.DataPropertyName = lStrColName;
				oCol.Width = 50;

				lStrColName = "data_i";
				grdOp.Columns.Add(lStrColName, "Data");
				oCol = grdOp.Columns[lStrColName];
				oCol.DataPropertyName = lStrColName;
				oCol.Width = 150;
			}
			catch (Exception ex)
			{
				clsErro.ExibeErro(ex);
			}
		}

		/// <summary>
		/// Builds the order query around a caller-supplied WHERE text, inserted as is. The left
		/// join keeps orders whose user code has no match, with ExprUsuario null, and the
		/// descending sort puts the highest order number first.
		/// </summary>
		private string SqlOrdensDeProducao(string aStrWhere)
		{
			string SqlOrdensDeProducaoRet = null;
			SqlOrdensDeProducaoRet = "SELECT op.*, u.nome AS ExprUsuario  ";
			SqlOrdensDeProducaoRet = SqlOrdensDeProducaoRet + "FROM (OrdensDeProducao op ";
			SqlOrdensDeProducaoRet = SqlOrdensDeProducaoRet + "LEFT OUTER JOIN Usuarios u ON op.codusuario = u.codigo) ";
			SqlOrdensDeProducaoRet = SqlOrdensDeProducaoRet + "WHERE " + aStrWhere + " ";
			SqlOrdensDeProducaoRet = SqlOrdensDeProducaoRet + "ORDER BY op.op DESC";
			return SqlOrdensDeProducaoRet;
		}

		private void frmOp_Load(object sender, System.EventArgs e)
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "frmOp_Load");
			try
			{
				clsErro.Acao = "Abrindo a tabela de ordens de produção";
				// Only orders with status AguardandoExecucao are listed; the enum's integer value
				// is compared as a quoted string. A failed open is reported, but the rest of Load
				// still runs.
				mdlDados.rscmdOrdensDeProducao.Open(SqlOrdensDeProducao("op.status_op = '" + System.Convert.ToInt32(modDeclara.OpStatus.AguardandoExecucao).ToString() + "'"));
			}
			catch (Exception ex)
			{
				clsErro.ExibeErro(ex);
			}

			FormataTabelaOp();
			grdOp.DataSource = mdlDados.rscmdOrdensDeProducao.DataSource();
			FormataTabelaItens();
			mdlDados.rscmdProdutos.PreencheCombo(dcmbProduto, "descricao", false);
			mdlDados.rscmdSetores.PreencheCombo(dcmbSetor, "nome", false);
			mdlDados.rscmdEmpresa.PreencheCombo(dcmbEmpresa, "nome", false);
			// The sub-item table must exist before DesabilitaCampos below, since ApagaCamposItens
			// clears it.
			oDataTable = new DataTable("SubItens");
			oDataTable.Columns.Add("quantidade", Type.GetType("System.Double"));
			oDataTable.Columns.Add("metragem", Type.GetType("System.Double"));
			FormataTabelaSubItens();
			oBindingSource.DataSource = oDataTable;
			grdSubItens.DataSource = oBindingSource;

			DesabilitaCampos();
			// Creating orders depends on the global permission flag; the item buttons stay
			// disabled until an order is chosen or created.
			btnNovaOp.Enabled = modDeclara.pblPermCriarOp;
			mdlComboBox.preparaComboBox(dcmbProduto);
			// Handlers start responding only from here, so the grid bindings and combo fills above
			// do not trigger AtualizaCamposOp or the combo handlers.
			lBlnEvento = true;
		}

		/// <summary>
		/// Returns the form to its idle state: the item area and every item action are disabled,
		/// and the item fields and sub-item rows are cleared.
		/// </summary>
		private void DesabilitaCampos()
		{
			grpItens.Enabled = false;
			btnProduzir.Enabled = false;
			btnAdicionar.Enabled = false;
			btnExcluir.Enabled = false;
			btnAlterar.Enabled = false;
			ApagaCamposItens();
		}

		private void ApagaCamposOp()
		{
			txtCodEmpresa.Text = "";
			dcmbEmpresa.Text = "";
		}

		private void ApagaCamposItens()
		{
			txtCodProduto.Text = "";
			dcmbProduto.Text = "";
			txtPecasPorFardo.Text = "";
			txtPesoAlvo.Text = "";
			txtCodSetor.Text = "";
			dcmbSetor.Text = "";
			oDataTable.Clear();
		}

		/// <summary>
		/// Same shape as SqlOrdensDeProducao: the left join adds the product description as
		/// ExprProduto, which the item grid shows, and rows are ordered by order and item number.
		/// </summary>
		private string SqlItens(string aStrWhere)
		{
			string SqlItensRet = null;
			SqlItensRet = "SELECT io.*, prod.descricao AS ExprProduto ";
			SqlItensRet = SqlItensRet + "FROM (ItensDeOp io ";
			SqlItensRet = SqlItensRet + "LEFT OUTER JOIN Produtos prod ON io.codproduto = prod.codigo) ";
			SqlItensRet = SqlItensRet + "WHERE " + aStrWhere + " ";
			SqlItensRet = SqlItensRet + "ORDER BY io.op, io.item";
			return SqlItensRet;
		}

		/// <summary>
		/// Runs when the selected order changes: clears the fields, reads the order number and
		/// company from the current order row, then loads that order's items and sub-items.
		/// Adicionar follows the create permission, and Produzir is enabled only when the order
		/// already has at least one item and the user may produce.
		/// </summary>
		private void AtualizaCamposOp()
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "AtualizaCamposOp");
			// This is checked again here because the method sets the flag false itself, so a
			// nested call from the events it causes returns early.
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			btnAdicionar.Enabled = false;
			btnProduzir.Enabled = false;
			grpItens.Enabled = true;
			ApagaCamposOp();
			ApagaCamposItens();

			try
			{
				clsErro.Acao = "Lendo número da OP";
				lLngOp = System.Convert.ToInt32(mdlDados.rscmdOrdensDeProducao.Fields("op"));
				txtCodEmpresa.Text = System.Convert.ToString(mdlDados.rscmdOrdensDeProducao.Fields("codempresa", ""));
				DadosEmpresa();
				clsErro.Acao = "Abrindo a tabela \"ItensDeOp\"";
				mdlDados.rscmdItensDeOp.Open(SqlItens("io.op = " + lLngOp));
				clsErro.Acao = "Abrindo a tabela \"SubItensDeOp\"";
				mdlDados.rscmdSubItensDeOp.Open(QuerysEmGeral.SqlSubItens("sio.op = " + lLngOp));
				btnAdicionar.Enabled = modDeclara.pblPermCriarOp;
				if (mdlDados.rscmdItensDeOp.RecordCount > 0)
				{
					btnProduzir.Enabled = modDeclara.pblPermProduzirOp;
				}
			}
			catch (Exception ex)
			{
				clsErro.ExibeErro(ex);
			}
			// Rebound even when the try block failed, so the item grid always reflects whatever
			// state the item recordset is left in.
			grdItens.DataSource = mdlDados.rscmdItensDeOp.DataSource();

			lBlnEvento = true;
		}

		/// <summary>
		/// Rebuilds oDataTable from the sub-item recordset, copying quantity and length for each
		/// record by position from 0 to RecordCount minus 1.
		/// </summary>
		private void preencheTabelaSubItens()
		{
			oDataTable.Clear();
			oBindingSource.DataSource = oDataTable;
			grdSubItens.DataSource = oBindingSource;
			for (int i = 0; i < mdlDados.rscmdSubItensDeOp.RecordCount; i++)
			{
				DataRow oRow = oDataTable.NewRow();

				oRow["quantidade"] = mdlDados.rscmdSubItensDeOp.FieldsP("quantidade", i);
				oRow["metragem"] = mdlDados.rscmdSubItensDeOp.FieldsP("metragem", i);

				oDataTable.Rows.Add(oRow);
			}

		}

		/// <summary>
		/// Fills the product, target weight, pieces-per-bale and sector fields from the current
		/// item row and resolves the sector name. Excluir and Alterar are enabled by permission
		/// even if reading the row failed.
		/// </summary>
		private void AtualizaCamposItens()
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "AtualizaCamposItens");
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			ApagaCamposItens();
			try
			{
				clsErro.Acao = "Lendo dados da tabela ItensDeOp";
				txtCodProduto.Text = System.Convert.ToString(mdlDados.rscmdItensDeOp.Fields("codproduto"));
				dcmbProduto.Text = System.Convert.ToString(mdlDados.rscmdItensDeOp.Fields("ExprProduto", ""));
				txtPesoAlvo.Text = System.Convert.ToString(mdlDados.rscmdItensDeOp.Fields("pesoalvo", ""));
				txtPecasPorFardo.Text = System.Convert.ToString(mdlDados.rscmdItensDeOp.Fields("PecasPorFardo"));
				txtCodSetor.Text = System.Convert.ToString(mdlDados.rscmdItensDeOp.Fields("codsetor"));
				DadosSetor();
				clsErro.Acao = "Abrindo a tabela \"SubItensDeOp\"";
				// Only the chosen item's sub-items, which Excluir deletes with it.
				mdlDados.rscmdSubItensDeOp.Filter = "item = " + System.Convert.ToString(mdlDados.rscmdItensDeOp.Fields("item"));
			}
			catch (Exception ex)
			{
				clsErro.ExibeErro(ex);
			}
			btnExcluir.Enabled = modDeclara.pblPermCriarOp;
			btnAlterar.Enabled = modDeclara.pblPermCriarOp;
			lBlnEvento = true;
		}

		/// <summary>
		/// Selecting an order row loads that order's items; ignored while code is moving the grid.
		/// </summary>
		private void grdOp_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if (!lBlnEvento)
				return;
			AtualizaCamposOp();
		}

		private void grdItens_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if (!lBlnEvento)
				return;
			AtualizaCamposItens();
		}

		/// <summary>
		/// Clears the form, creates and saves a new order at once, then opens the item area so
		/// items can be added to it.
		/// </summary>
		private void btnNovaOp_Click(object sender, System.EventArgs e)
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "btnNovaOp_Click");
			DesabilitaCampos();
			NovaOp();
			grpItens.Enabled = true;
			btnAdicionar.Enabled = modDeclara.pblPermCriarOp;
		}

		/// <summary>
		/// Checks every field before answering, so the message lists all problems at once, for
		/// example "'código do produto', 'codsetor'"; each failed check moves focus, so focus ends
		/// on the last failing field. The target weight is not checked here, since AlterarItem
		/// writes it only when it is numeric.
		/// </summary>
		private bool ValidaFormulario()
		{
			string lStrMsg = "";
			if (string.IsNullOrEmpty(txtCodProduto.Text))
			{
				BuildMsg(ref lStrMsg, "código do produto");
				txtCodProduto.Focus();
			}
			if (!Simulate.IsNumeric(txtPecasPorFardo.Text))
			{
				BuildMsg(ref lStrMsg, "Peças por fardo");
				txtPecasPorFardo.Focus();
				txtPecasPorFardo.SelectAll();
			}
			if (string.IsNullOrEmpty(txtCodSetor.Text))
			{
				BuildMsg(ref lStrMsg, "codsetor");
				txtCodSetor.Focus();
			}

			if (string.IsNullOrEmpty(lStrMsg))
				return true;

			MessageBox.Show("Por favor preencha corretemante os seguintes campos: \n" + lStrMsg);
			return false;
		}
		/// <summary>
		/// Returns false at the first row whose quantity or length does not pass the numeric test,
		/// and true for an empty table.
		/// </summary>
		private bool ValidaTabelaSubItens()
		{
			for (int i = 0; i < oDataTable.Rows.Count; i++)
			{
				// verifica se os valores são numéricos
				if (Simulate.IsNumeric(System.Convert.ToString(oDataTable.Rows[i]["quantidade"])) && Simulate.IsNumeric(System.Convert.ToString(oDataTable.Rows[i]["metragem"])))
				{
					continue;
				}
				else
				{
					return false;
				}
			} // i
			return true;
		}

		/// <summary>
		/// Appends a quoted field name, adding a comma separator after the first: "" and "Peças por
		/// fardo" give "'Peças por fardo'", and adding "codsetor" then gives "'Peças por fardo',
		/// 'codsetor'".
		/// </summary>
		private void BuildMsg(ref string aStrMsg, string aStrCampo)
		{
			if (!string.IsNullOrEmpty(aStrMsg))
				aStrMsg = aStrMsg + ", ";
			aStrMsg = aStrMsg + "'" + aStrCampo + "'";
		}

		/// <summary>
		/// Clears the company code, product text and pieces-per-bale fields and unbinds the
		/// sub-item grid.
		/// </summary>
		private void limparItens()
		{
			txtCodEmpresa.Text = "";
			dcmbProduto.Text = "";
			txtPecasPorFardo.Text = "";
			grdSubItens.DataSource = null;
		}

		private void btnAdicionar_Click(object sender, System.EventArgs e)
		{
			if (ValidaFormulario())
			{
				// The flag is held false so the grid movement caused by saving does not reload the
				// item fields halfway through.
				lBlnEvento = false;
				AlterarItem(true);
				lBlnEvento = true;
			}

		}

		/// <summary>
		/// Saves the form fields as a new item when aBlnNew is true, otherwise into the current
		/// item row. Items whose status is Concluida or EmProducao are refused. The item and
		/// sub-item recordsets share one transaction. On any error the transaction is rolled back
		/// if possible, the pending row is cancelled, and the recordset is reopened and rebound, so
		/// the grid drops the failed row. Returns true only after a commit.
		/// </summary>
		private bool AlterarItem(bool aBlnNew)
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "AdicionarItem");

			try
			{
				if (!aBlnNew)
				{
					if (System.Convert.ToUInt32(mdlDados.rscmdItensDeOp.Fields("status_item")) == System.Convert.ToUInt32(modDeclara.OpStatus.Concluida))
					{
						MessageBox.Show("Item não pode ser alterado pois já foi concluído");
						return false;
					}
					else if ((modDeclara.OpStatus)System.Convert.ToInt32(mdlDados.rscmdItensDeOp.Fields("status_item")) == modDeclara.OpStatus.EmProducao)
					{
						MessageBox.Show("Item não pode ser alterado pois já está em produção");
						return false;
					}
				}
				// With no order selected yet, for example just after NovaOp, the item recordset is
				// closed, so it is opened with an op -1 filter to give AddNew a bound set to work
				// on.
				if (mdlDados.rscmdItensDeOp.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
				{
					clsErro.Acao = "Abrindo a tabela ItensDeOp";
					mdlDados.rscmdItensDeOp.Open(SqlItens("io.op = " + -1));
					grdItens.DataSource = mdlDados.rscmdItensDeOp.DataSource();
				}

				clsErro.Acao = "Adicionado/alterando registro";
				mdlDados.rscmdItensDeOp.Transaction = mdlDados.cnnCalraVel.BeginTransaction();
				mdlDados.rscmdSubItensDeOp.Transaction = mdlDados.rscmdItensDeOp.Transaction;

				if (aBlnNew)
				{
					mdlDados.rscmdItensDeOp.AddNew();
					mdlDados.rscmdItensDeOp.SetFields("op", lLngOp);
					// The next item number is the order's current maximum plus one. "0" is
					// prefixed so that a result that converts to an empty string parses as 0 and
					// the first item becomes 1; a maximum of 3 gives "03", then 3, then item 4.
					mdlDados.rscmdItensDeOp.SetFields("item", System.Convert.ToInt32("0" + System.Convert.ToString(mdlDados.rscmdItensDeOp.ExecutarEscalar("SELECT MAX(ITEM) FROM ItensDeOp WHERE op=" + lLngOp))) + 1);
				}
				mdlDados.rscmdItensDeOp.SetFields("codproduto", txtCodProduto.Text.Trim());
				mdlDados.rscmdItensDeOp.SetFields("ExprProduto", dcmbProduto.Text);
				mdlDados.rscmdItensDeOp.SetFields("codsetor", txtCodSetor.Text.Trim());
				mdlDados.rscmdItensDeOp.SetFields("PecasPorFardo", txtPecasPorFardo.Text);
				if (Simulate.IsNumeric(txtPesoAlvo.Text))
					mdlDados.rscmdItensDeOp.SetFields("PesoAlvo", txtPesoAlvo.Text);
				// Every save, new or changed, resets the item status to AguardandoExecucao.
				mdlDados.rscmdItensDeOp.SetFields("status_item", System.Convert.ToInt32(modDeclara.OpStatus.AguardandoExecucao));

				clsErro.Acao = "Salvando tabela ItensDePedido";
				mdlDados.rscmdItensDeOp.Update();

				btnProduzir.Enabled = modDeclara.pblPermProduzirOp;

				mdlDados.rscmdItensDeOp.Transaction.Commit();

			}
			catch (Exception ex)
			{
				clsErro.ExibeErro(ex);
				try
				{
					mdlDados.rscmdItensDeOp.Transaction.Rollback();
				}
				catch (Exception)
				{
				}
				mdlDados.rscmdItensDeOp.CancelUpdate();
				mdlDados.rscmdItensDeOp.ReOpen();
				grdItens.DataSource = mdlDados.rscmdItensDeOp.DataSource();
				return false;
			}
			return true;
		}

		private void NovaOp()
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "NovaOp");

			lBlnEvento = false;

			try
			{
				clsErro.Acao = "Criando OP";
				// Discards any pending order edit so AddNew starts from a clean row.
				mdlDados.rscmdOrdensDeProducao.CancelUpdate();
				mdlDados.rscmdOrdensDeProducao.AddNew();
				mdlDados.rscmdOrdensDeProducao.SetFields("data_i", System.DateTime.Now.ToString());
				mdlDados.rscmdOrdensDeProducao.SetFields("status_op", System.Convert.ToInt32(modDeclara.OpStatus.AguardandoExecucao));
				mdlDados.rscmdOrdensDeProducao.SetFields("codusuario", lStrCodUsuario);
				mdlDados.rscmdOrdensDeProducao.SetFields("identificacao", lStrIdentificacao);
				if (!string.IsNullOrEmpty(txtCodEmpresa.Text))
				{
					mdlDados.rscmdOrdensDeProducao.SetFields("codempresa", txtCodEmpresa.Text.Trim());
				}
				clsErro.Acao = "Salvando OP";
				mdlDados.rscmdOrdensDeProducao.Update();

				clsErro.Acao = "Lendo o número da OP";
				lLngOp = System.Convert.ToInt32(mdlDados.rscmdOrdensDeProducao.ExecutarEscalar("SELECT @@Identity"));

				clsErro.Acao = "Reabrindo a tebela OrdensDeProcucao";
				grdOp.DataSource = null;
				mdlDados.rscmdOrdensDeProducao.ReOpen();
				grdOp.DataSource = mdlDados.rscmdOrdensDeProducao.DataSource();
				mdlDados.rscmdOrdensDeProducao.Find("op", lLngOp);

			}
			catch (Exception ex)
			{
				mdlDados.rscmdOrdensDeProducao.CancelUpdate();
				clsErro.ExibeErro(ex);
			}

			lBlnEvento = true;
		}

		/// <summary>
		/// Enter becomes character 0 and is marked handled, so it types nothing and moves focus to
		/// the sector combo; any other key is upper-cased, so "a" arrives as "A".
		/// </summary>
		private void txtCodSetor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13)
			{
				KeyAscii = Convert.ToInt16(null);
				dcmbSetor.Focus();
			}
			else
			{
				KeyAscii = Strings.Asc(char.ToUpper((char)KeyAscii));
			}
			eventArgs.KeyChar = (char)KeyAscii;
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
		}

		private void txtCodSetor_Leave(object sender, System.EventArgs eventArgs)
		{
			DadosSetor();
		}

		/// <summary>
		/// Resolves the sector name for the typed code through the shared lookup helper; the guard
		/// flag is passed by value.
		/// </summary>
		private void DadosSetor()
		{
			modFuncs.PegaDados(txtCodSetor, dcmbSetor, "nome", lBlnEvento, mdlDados.rscmdSetores);
		}

		private void txtCodProduto_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13)
			{
				KeyAscii = Convert.ToInt16(null);
				dcmbProduto.Focus();
			}
			else
			{
				KeyAscii = Strings.Asc(char.ToUpper((char)KeyAscii));
			}
			eventArgs.KeyChar = (char)KeyAscii;
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
		}

		/// <summary>
		/// Leaving the product code looks up its description; the flag is set false before
		/// dadosProduto, so the helper receives false.
		/// </summary>
		private void txtCodProduto_Leave(object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			dadosProduto();
			lBlnEvento = true;
		}

		/// <summary>
		/// The pieces-per-bale value is copied only when the lookup helper returns true.
		/// </summary>
		private void dadosProduto()
		{
			bool focado = modFuncs.PegaDados(txtCodProduto, dcmbProduto, "descricao", lBlnEvento, mdlDados.rscmdProdutos);
			if (focado)
			{
				dadosAdicionaisProduto();
			}
		}

		/// <summary>
		/// Reads the SelectedIndex of whichever control is active, so it relies on focus being on a
		/// combo box whose list matches the product recordset.
		/// </summary>
		private void dadosAdicionaisProduto()
		{
			this.txtPecasPorFardo.Text = System.Convert.ToString(mdlDados.rscmdProdutos.CampoVinculado("pecasporfardo", ((ComboBox)ActiveControl).SelectedIndex));

		}

		/// <summary>
		/// A TextChanged that comes right after a committed selection only clears
		/// lBlnSelectionChange; any other text change refills the product list through
		/// PreencheCombo with true.
		/// </summary>
		private void dcmbProduto_TextChanged(object sender, System.EventArgs eventArgs)
		{
			if (lBlnSelectionChange)
			{
				lBlnSelectionChange = false;
				return;
			}
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			mdlDados.rscmdProdutos.PreencheCombo(dcmbProduto, "descricao", true);
			lBlnEvento = true;
		}

		/// <summary>
		/// Set by each SelectionChangeCommitted handler so the next TextChanged of any of the three
		/// combos skips refilling its list; it is a single flag shared by all three.
		/// </summary>
		private bool lBlnSelectionChange = false;
		/// <summary>
		/// Choosing a product from the list writes its code into the code box and copies its pieces
		/// per bale.
		/// </summary>
		private void dcmbproduto_SelectionChangeCommitted(object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			this.txtCodProduto.Text = System.Convert.ToString(mdlDados.rscmdProdutos.CampoVinculado("codigo", ((ComboBox)ActiveControl).SelectedIndex));
			dadosAdicionaisProduto();
			lBlnSelectionChange = true;
			lBlnEvento = true;
		}

		/// <summary>
		/// Enter with text present moves to the next control; any other key makes modDeclara show
		/// the combo's dropdown. The character is written back unchanged, so it is suppressed only
		/// when it is already 0.
		/// </summary>
		private void dcmbProduto_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);

			if (!lBlnEvento)
				return;

			//Se pressioner enter, AUTO-COMPLETAR a partir do registro atual,
			//E PULAR PARA O PROXIMO
			if (KeyAscii == System.Convert.ToInt32(System.Windows.Forms.Keys.Enter) && !string.IsNullOrEmpty(ActiveControl.Text))
			{
				this.SelectNextControl(ActiveControl, true, true, true, true);
			}
			//Se for qualquer outra tecla...

			else
			{
				ComboBox oCbo = (ComboBox)sender;
				//ESCONDE E MOSTRA O DROPDOWN
				modDeclara.ShowDropDown(oCbo);
			}
			eventArgs.KeyChar = (char)KeyAscii;
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
		}

		private void dcmbSetor_TextChanged(object sender, System.EventArgs eventArgs)
		{
			if (lBlnSelectionChange)
			{
				lBlnSelectionChange = false;
				return;
			}
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			mdlDados.rscmdSetores.PreencheCombo(dcmbSetor, "nome", true);
			lBlnEvento = true;
		}

		/// <summary>
		/// Choosing a sector writes its code, then runs the lookup helper again with the flag
		/// already false.
		/// </summary>
		private void dcmbSetor_SelectionChangeCommitted(object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			this.txtCodSetor.Text = System.Convert.ToString(mdlDados.rscmdSetores.CampoVinculado("codigo", ((ComboBox)ActiveControl).SelectedIndex));
			modFuncs.PegaDados(txtCodSetor, dcmbSetor, "nome", lBlnEvento, mdlDados.rscmdSetores);
			lBlnSelectionChange = true;
			lBlnEvento = true;
		}

		private void dcmbSetor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (!lBlnEvento)
				return;
			//Se pressioner enter, AUTO-COMPLETAR a partir do registro atual,
			//E PULAR PARA O PROXIMO
			if (KeyAscii == System.Convert.ToInt32(System.Windows.Forms.Keys.Enter) && !string.IsNullOrEmpty(ActiveControl.Text))
			{
				this.SelectNextControl(ActiveControl, true, true, true, true);
			}
			//Se for qualquer outra tecla...
			else
			{
				ComboBox oCbo = (ComboBox)sender;
				//ESCONDE E MOSTRA O DROPDOWN
				modDeclara.ShowDropDown(oCbo);
			}
			eventArgs.KeyChar = (char)KeyAscii;
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
		}

		private void dcmbEmpresa_TextChanged(object sender, System.EventArgs eventArgs)
		{
			if (lBlnSelectionChange)
			{
				lBlnSelectionChange = false;
				return;
			}
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			mdlDados.rscmdEmpresa.PreencheCombo(dcmbEmpresa, "nome", true);
			lBlnEvento = true;
		}

		private void dcmbEmpresa_SelectionChangeCommitted(object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			txtCodEmpresa.Text = System.Convert.ToString(mdlDados.rscmdEmpresa.CampoVinculado("codigo", ((ComboBox)ActiveControl).SelectedIndex));
			modFuncs.PegaDados(txtCodEmpresa, dcmbEmpresa, "nome", lBlnEvento, mdlDados.rscmdEmpresa);
			lBlnSelectionChange = true;
			lBlnEvento = true;
		}

		/// <summary>
		/// Like the other combo key handlers, but it tests the company combo's own text rather than
		/// the active control's, and it never changes or suppresses the key.
		/// </summary>
		private void dcmbEmpresa_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (!lBlnEvento)
				return;
			//Se pressioner enter, AUTO-COMPLETAR a partir do registro atual,
			//E PULAR PARA O PROXIMO
			if (KeyAscii == System.Convert.ToInt32(System.Windows.Forms.Keys.Enter) && !string.IsNullOrEmpty(dcmbEmpresa.Text))
			{
				this.SelectNextControl(ActiveControl, true, true, true, true);
			}
			//Se for qualquer outra tecla...
			else
			{
				ComboBox oCbo = (ComboBox)sender;
				//ESCONDE E MOSTRA O DROPDOWN
				modDeclara.ShowDropDown(oCbo);
			}
		}

		/// <summary>
		/// Enter is suppressed and moves to the company combo; other keys are upper-cased.
		/// </summary>
		private void txtCodEmpresa_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13)
			{
				KeyAscii = Convert.ToInt16(null);
				dcmbEmpresa.Focus();
			}
			else
			{
				KeyAscii = Strings.Asc(char.ToUpper((char)KeyAscii));
			}
			eventArgs.KeyChar = (char)KeyAscii;
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
		}

		private void txtCodEmpresa_Leave(object sender, System.EventArgs eventArgs)
		{
			DadosEmpresa();
		}

		private void DadosEmpresa()
		{
			modFuncs.PegaDados(txtCodEmpresa, dcmbEmpresa, "nome", lBlnEvento, mdlDados.rscmdEmpresa);
		}

		private void btnExcluir_Click(object sender, System.EventArgs e)
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "btnExcluir_Click");
			ExcluirItem();
		}

		/// <summary>
		/// Deletes the current item and its filtered sub-items in one transaction, sub-items first,
		/// unless the item is Concluida or EmProducao. The item grid is unbound during the delete
		/// and rebound afterwards whether or not it succeeded. On failure both recordsets are
		/// cancelled and reopened before the rollback, and any error from that cleanup is ignored.
		/// Either way the sub-item rows are cleared and that grid is unbound.
		/// </summary>
		private void ExcluirItem()
		{
			clsExibeErro clsErro = new clsExibeErro(L_MODULO, "btnExcluir_Click");

			lBlnEvento = false;
			try
			{
				if (System.Convert.ToUInt32(mdlDados.rscmdItensDeOp.Fields("status_item")) == System.Convert.ToUInt32(modDeclara.OpStatus.Concluida))
				{
					MessageBox.Show("Item não pode ser excluído pois já foi concluído");
					lBlnEvento = true;
					return;
				}
				else if ((modDeclara.OpStatus)System.Convert.ToInt32(mdlDados.rscmdItensDeOp.Fields("status_item")) == modDeclara.OpStatus.EmProducao)
				{
					MessageBox.Show("Item não pode ser excluído pois já está em produção");
					lBlnEvento = true;
					return;

				}
				grdItens.DataSource = null;
				clsErro.Acao = "Excluindo registro";

				mdlDados.rscmdItensDeOp.Transaction = mdlDados.cnnCalraVel.BeginTransaction();
				mdlDados.rscmdSubItensDeOp.Transaction = mdlDados.rscmdItensDeOp.Transaction;
				mdlDados.rscmdSubItensDeOp.DeleteAll();
				mdlDados.rscmdSubItensDeOp.Update();
				mdlDados.rscmdItensDeOp.Delete();
				mdlDados.rscmdItensDeOp.Update();
				mdlDados.rscmdItensDeOp.Transaction.Commit();
				mdlDados.rscmdItensDeOp.ReOpen();
				btnExcluir.Enabled = false;
				btnAlterar.Enabled = false;

			}
			catch (Exception ex)
			{
				clsErro.ExibeErro(ex);
				try
				{
					mdlDados.rscmdSubItensDeOp.CancelUpdate();
					mdlDados.rscmdSubItensDeOp.ReOpen();
					mdlDados.rscmdItensDeOp.CancelUpdate();
					mdlDados.rscmdItensDeOp.ReOpen();
					mdlDados.rscmdItensDeOp.Transaction.Rollback();
				}
				catch (Exception)
				{
				}
			}
			grdItens.DataSource = mdlDados.rscmdItensDeOp.DataSource();
			oDataTable.Clear();
			grdSubItens.DataSource = null;
			lBlnEvento = true;
		}

		/// <summary>
		/// After confirmation, drops any pending item edit, ignoring errors if there is none, and
		/// returns the form to the idle state.
		/// </summary>
		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Tem certeza de deseja cancelar a ediçãa da OP?", My.MyApplication.Application.Info.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					mdlDados.rscmdItensDeOp.CancelUpdate();
				}
				catch (Exception)
				{
				}
				grdOp.Enabled = true;
				DesabilitaCampos();
			}
		}

		private void btnVoltar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void grdItens_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
		}

		/// <summary>
		/// Saves the form fields into the currently selected item; the form is not validated first,
		/// and AlterarItem refuses items already concluded or in production.
		/// </summary>
		private void btnAlterar_Click(object sender, System.EventArgs e)
		{
			lBlnEvento = false;
			AlterarItem(false);
			lBlnEvento = true;
		}

		private void btnProduzir_Click(object sender, System.EventArgs e)
		{
			// Opens the production dialog modally for the current order number.
			frmProduzirOp frm = new frmProduzirOp(lLngOp);

			frm.ShowDialog();

		}

		private void btnImprimir_Click(object sender, System.EventArgs e)
		{
			ImprimeOp();

		}

		private void ImprimeOp()
		{
			// Passes the ticket file from modDeclara's ticket folder to the printing module.
			mdlImpressao.LerArquivo(modDeclara.PastaTiquete + "TiqueteOPG.txt", false, true);
		}

		private void grdSubItens_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}

		/// <summary>
		/// When focus leaves the grid mid-edit, the edit is ended in both the grid and the binding
		/// source, so the typed value reaches oDataTable before anything reads it.
		/// </summary>
		private void grdSubItens_Leave(object sender, System.EventArgs e)
		{
			if (grdSubItens.IsCurrentCellInEditMode)
			{
				grdSubItens.EndEdit();
				oBindingSource.EndEdit();
			}
		}

		private void grdSubItens_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{


		}

		private void grdSubItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void grdSubItens_CellEnter(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void grdSubItens_RowEnter(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void grdSubItens_CurrentCellChanged(object sender, EventArgs e)
		{

		}

		private void grdSubItens_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{

		}

		private void grdSubItens_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{

		}

        /// <summary>
        /// Discards any pending sub-item edit and closes the sub-item recordset.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
			mdlDados.rscmdSubItensDeOp.CancelUpdate();
			mdlDados.rscmdSubItensDeOp.Close();
        }
    }
}
