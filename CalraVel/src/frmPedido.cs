/*
 * Maintains production orders and their items in a Windows Forms screen. On load it opens the
 * orders awaiting execution into the upper grid. Picking an order fills the company fields and
 * loads that order's items into the lower grid. Picking an item fills the product, quantity and
 * sector fields for editing. Add and change write the current item back through the shared item
 * recordset in mdlDados. The lBlnEvento flag is shared by nearly every handler, so that field
 * changes made by code do not set off further handlers.
 */
#pragma warning disable 1591

using System;
using Microsoft.VisualBasic;

namespace CalraVel
{
	public class frmPedido : System.Windows.Forms.Form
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
		internal System.Windows.Forms.TextBox txtQuantidade;
		internal System.Windows.Forms.DataGridView grdItens;
		internal System.Windows.Forms.DataGridView grdPedido;
		internal System.Windows.Forms.Button btnNovoPedido;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button btnAlterar;
		internal System.Windows.Forms.Button btnProduzir;
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.RadioButton optKg;
		internal System.Windows.Forms.RadioButton optPecas;
		internal System.Windows.Forms.GroupBox GroupBox4;
		internal System.Windows.Forms.Label lblFardo;
		internal System.Windows.Forms.Label lblPesoAlvo;
		internal System.Windows.Forms.Button btnImprimir;
		internal System.Windows.Forms.GroupBox GroupBox5;
		internal System.Windows.Forms.ComboBox dcmbEmpresa;
		internal System.Windows.Forms.TextBox txtCodEmpresa;

		/// <summary>
		/// Module name passed to every clsExibeErro so error messages identify where they came
		/// from.
		/// </summary>
		const string L_MODULO = "frmOrdemDeProducao";

		/// <summary>
		/// Re-entrancy guard: false while code is changing controls, so TextChanged, Leave and
		/// selection handlers return at once. It starts false and is only set true at the end of
		/// Load, so events raised while the form is being built and filled are ignored.
		/// </summary>
		bool lBlnEvento;

		/// <summary>
		/// Number of the order currently shown; set by AtualizaCamposPedido or NovoPedido and
		/// handed to the production dialog.
		/// </summary>
		int lLngPedido;
		/// <summary>
		/// User code and identification from the constructor, written onto each order created by
		/// NovoPedido.
		/// </summary>
		string lStrCodUsuario;
		string lStrIdentificacao;
		/// <summary>
		/// Pieces per bale and weight per piece of the current product, cached by
		/// dadosAdicionaisProduto for MostraEstimativa.
		/// </summary>
		int lIntPecasPorFardo;
		double lDblPesoPorPeca;
		/// <summary>
		/// Set after a combo selection is committed so the very next TextChanged of any of the
		/// three combos returns once, instead of refilling the list just chosen from.
		/// </summary>
		bool lBlnSelectionChange;

		#region "Construtor e destrutor"

		public frmPedido(string aStrCodUsuario, string aStrIdentificacao)
		{
			InitializeComponent();
			lStrCodUsuario = aStrCodUsuario;
			lStrIdentificacao = aStrIdentificacao;
		}

		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds the controls, applies localized layout from the form's resources and attaches
		/// every event handler used below; Load is wired to frmOp_Load.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedido));
			btnVoltar = new System.Windows.Forms.Button();
			btnExcluir = new System.Windows.Forms.Button();
			btnAdicionar = new System.Windows.Forms.Button();
			frmProduto = new System.Windows.Forms.GroupBox();
			GroupBox4 = new System.Windows.Forms.GroupBox();
			lblPesoAlvo = new System.Windows.Forms.Label();
			lblFardo = new System.Windows.Forms.Label();
			GroupBox3 = new System.Windows.Forms.GroupBox();
			optPecas = new System.Windows.Forms.RadioButton();
			optKg = new System.Windows.Forms.RadioButton();
			txtQuantidade = new System.Windows.Forms.TextBox();
			Label2 = new System.Windows.Forms.Label();
			Label1 = new System.Windows.Forms.Label();
			dcmbProduto = new System.Windows.Forms.ComboBox();
			txtCodProduto = new System.Windows.Forms.TextBox();
			frmSetor = new System.Windows.Forms.GroupBox();
			dcmbSetor = new System.Windows.Forms.ComboBox();
			txtCodSetor = new System.Windows.Forms.TextBox();
			grdItens = new System.Windows.Forms.DataGridView();
			grdPedido = new System.Windows.Forms.DataGridView();
			btnNovoPedido = new System.Windows.Forms.Button();
			GroupBox1 = new System.Windows.Forms.GroupBox();
			GroupBox5 = new System.Windows.Forms.GroupBox();
			dcmbEmpresa = new System.Windows.Forms.ComboBox();
			txtCodEmpresa = new System.Windows.Forms.TextBox();
			btnImprimir = new System.Windows.Forms.Button();
			btnProduzir = new System.Windows.Forms.Button();
			GroupBox2 = new System.Windows.Forms.GroupBox();
			btnAlterar = new System.Windows.Forms.Button();
			frmProduto.SuspendLayout();
			GroupBox4.SuspendLayout();
			GroupBox3.SuspendLayout();
			frmSetor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdItens).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdPedido).BeginInit();
			GroupBox1.SuspendLayout();
			GroupBox5.SuspendLayout();
			GroupBox2.SuspendLayout();
			this.SuspendLayout();
			//
			// btnVoltar
			//
			resources.ApplyResources(btnVoltar, "btnVoltar");
			btnVoltar.Name = "btnVoltar";
			btnVoltar.UseVisualStyleBackColor = true;
			btnVoltar.Click += new System.EventHandler(btnVoltar_Click);
			//
			// btnExcluir
			//
			resources.ApplyResources(btnExcluir, "btnExcluir");
			btnExcluir.Name = "btnExcluir";
			btnExcluir.UseVisualStyleBackColor = true;
			btnExcluir.Click += new System.EventHandler(btnExcluir_Click);
			//
			// btnAdicionar
			//
			resources.ApplyResources(btnAdicionar, "btnAdicionar");
			btnAdicionar.Name = "btnAdicionar";
			btnAdicionar.UseVisualStyleBackColor = true;
			btnAdicionar.Click += new System.EventHandler(btnAdicionar_Click);
			//
			// frmProduto
			//
			frmProduto.BackColor = System.Drawing.Color.Transparent;
			frmProduto.Controls.Add(GroupBox4);
			frmProduto.Controls.Add(GroupBox3);
			frmProduto.Controls.Add(Label2);
			frmProduto.Controls.Add(Label1);
			frmProduto.Controls.Add(dcmbProduto);
			frmProduto.Controls.Add(txtCodProduto);
			frmProduto.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(frmProduto, "frmProduto");
			frmProduto.ForeColor = System.Drawing.SystemColors.WindowText;
			frmProduto.Name = "frmProduto";
			frmProduto.TabStop = false;
			//
			// GroupBox4
			//
			GroupBox4.Controls.Add(lblPesoAlvo);
			GroupBox4.Controls.Add(lblFardo);
			resources.ApplyResources(GroupBox4, "GroupBox4");
			GroupBox4.Name = "GroupBox4";
			GroupBox4.TabStop = false;
			//
			// lblPesoAlvo
			//
			resources.ApplyResources(lblPesoAlvo, "lblPesoAlvo");
			lblPesoAlvo.Name = "lblPesoAlvo";
			//
			// lblFardo
			//
			resources.ApplyResources(lblFardo, "lblFardo");
			lblFardo.Name = "lblFardo";
			//
			// GroupBox3
			//
			GroupBox3.Controls.Add(optPecas);
			GroupBox3.Controls.Add(optKg);
			GroupBox3.Controls.Add(txtQuantidade);
			resources.ApplyResources(GroupBox3, "GroupBox3");
			GroupBox3.Name = "GroupBox3";
			GroupBox3.TabStop = false;
			//
			// optPecas
			//
			resources.ApplyResources(optPecas, "optPecas");
			optPecas.Name = "optPecas";
			optPecas.UseVisualStyleBackColor = true;
			optPecas.CheckedChanged += new System.EventHandler(optPecas_CheckedChanged);
			//
			// optKg
			//
			resources.ApplyResources(optKg, "optKg");
			optKg.Checked = true;
			optKg.Name = "optKg";
			optKg.TabStop = true;
			optKg.UseVisualStyleBackColor = true;
			optKg.CheckedChanged += new System.EventHandler(optKg_CheckedChanged);
			//
			// txtQuantidade
			//
			txtQuantidade.AcceptsReturn = true;
			txtQuantidade.BackColor = System.Drawing.SystemColors.Window;
			txtQuantidade.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(txtQuantidade, "txtQuantidade");
			txtQuantidade.ForeColor = System.Drawing.SystemColors.WindowText;
			txtQuantidade.Name = "txtQuantidade";
			txtQuantidade.TextChanged += new System.EventHandler(txtQuantidade_TextChanged);
			//
			// Label2
			//
			resources.ApplyResources(Label2, "Label2");
			Label2.BackColor = System.Drawing.Color.Transparent;
			Label2.Cursor = System.Windows.Forms.Cursors.Default;
			Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			Label2.Name = "Label2";
			//
			// Label1
			//
			resources.ApplyResources(Label1, "Label1");
			Label1.BackColor = System.Drawing.Color.Transparent;
			Label1.Cursor = System.Windows.Forms.Cursors.Default;
			Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			Label1.Name = "Label1";
			//
			// dcmbProduto
			//
			dcmbProduto.BackColor = System.Drawing.SystemColors.Window;
			dcmbProduto.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(dcmbProduto, "dcmbProduto");
			dcmbProduto.ForeColor = System.Drawing.SystemColors.WindowText;
			dcmbProduto.Name = "dcmbProduto";
			dcmbProduto.SelectionChangeCommitted += new System.EventHandler(dcmbproduto_SelectionChangeCommitted);
			dcmbProduto.TextChanged += new System.EventHandler(dcmbProduto_TextChanged);
			dcmbProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dcmbProduto_KeyPress);
			//
			// txtCodProduto
			//
			txtCodProduto.AcceptsReturn = true;
			txtCodProduto.BackColor = System.Drawing.SystemColors.Window;
			txtCodProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(txtCodProduto, "txtCodProduto");
			txtCodProduto.ForeColor = System.Drawing.SystemColors.WindowText;
			txtCodProduto.Name = "txtCodProduto";
			txtCodProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCodProduto_KeyPress);
			txtCodProduto.Leave += new System.EventHandler(txtCodProduto_Leave);
			//
			// frmSetor
			//
			frmSetor.BackColor = System.Drawing.Color.Transparent;
			frmSetor.Controls.Add(dcmbSetor);
			frmSetor.Controls.Add(txtCodSetor);
			frmSetor.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(frmSetor, "frmSetor");
			frmSetor.ForeColor = System.Drawing.SystemColors.WindowText;
			frmSetor.Name = "frmSetor";
			frmSetor.TabStop = false;
			//
			// dcmbSetor
			//
			dcmbSetor.BackColor = System.Drawing.SystemColors.Window;
			dcmbSetor.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(dcmbSetor, "dcmbSetor");
			dcmbSetor.ForeColor = System.Drawing.SystemColors.WindowText;
			dcmbSetor.Name = "dcmbSetor";
			dcmbSetor.SelectionChangeCommitted += new System.EventHandler(dcmbSetor_SelectionChangeCommitted);
			dcmbSetor.TextChanged += new System.EventHandler(dcmbSetor_TextChanged);
			dcmbSetor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dcmbSetor_KeyPress);
			//
			// txtCodSetor
			//
			txtCodSetor.AcceptsReturn = true;
			txtCodSetor.BackColor = System.Drawing.SystemColors.Window;
			txtCodSetor.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(txtCodSetor, "txtCodSetor");
			txtCodSetor.ForeColor = System.Drawing.SystemColors.WindowText;
			txtCodSetor.Name = "txtCodSetor";
			txtCodSetor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCodSetor_KeyPress);
			txtCodSetor.Leave += new System.EventHandler(txtCodSetor_Leave);
			//
			// grdItens
			//
			grdItens.AllowUserToAddRows = false;
			grdItens.AllowUserToDeleteRows = false;
			resources.ApplyResources(grdItens, "grdItens");
			grdItens.Name = "grdItens";
			grdItens.CurrentCellChanged += new System.EventHandler(grdItens_CurrentCellChanged);
			grdItens.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(grdItens_DataError);
			//
			// grdPedido
			//
			grdPedido.AllowUserToAddRows = false;
			grdPedido.AllowUserToDeleteRows = false;
			resources.ApplyResources(grdPedido, "grdPedido");
			grdPedido.Name = "grdPedido";
			grdPedido.CurrentCellChanged += new System.EventHandler(grdPedido_CurrentCellChanged);
			//
			// btnNovoPedido
			//
			resources.ApplyResources(btnNovoPedido, "btnNovoPedido");
			btnNovoPedido.Name = "btnNovoPedido";
			btnNovoPedido.UseVisualStyleBackColor = true;
			btnNovoPedido.Click += new System.EventHandler(btnNovaOp_Click);
			//
			// GroupBox1
			//
			GroupBox1.Controls.Add(GroupBox5);
			GroupBox1.Controls.Add(btnImprimir);
			GroupBox1.Controls.Add(btnProduzir);
			GroupBox1.Controls.Add(grdPedido);
			GroupBox1.Controls.Add(btnNovoPedido);
			resources.ApplyResources(GroupBox1, "GroupBox1");
			GroupBox1.Name = "GroupBox1";
			GroupBox1.TabStop = false;
			//
			// GroupBox5
			//
			GroupBox5.BackColor = System.Drawing.Color.Transparent;
			GroupBox5.Controls.Add(dcmbEmpresa);
			GroupBox5.Controls.Add(txtCodEmpresa);
			GroupBox5.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(GroupBox5, "GroupBox5");
			GroupBox5.ForeColor = System.Drawing.SystemColors.WindowText;
			GroupBox5.Name = "GroupBox5";
			GroupBox5.TabStop = false;
			//
			// dcmbEmpresa
			//
			dcmbEmpresa.BackColor = System.Drawing.SystemColors.Window;
			dcmbEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(dcmbEmpresa, "dcmbEmpresa");
			dcmbEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
			dcmbEmpresa.Name = "dcmbEmpresa";
			dcmbEmpresa.SelectionChangeCommitted += new System.EventHandler(dcmbEmpresa_SelectionChangeCommitted);
			dcmbEmpresa.TextChanged += new System.EventHandler(dcmbEmpresa_TextChanged);
			//
			// txtCodEmpresa
			//
			txtCodEmpresa.AcceptsReturn = true;
			txtCodEmpresa.BackColor = System.Drawing.SystemColors.Window;
			txtCodEmpresa.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(txtCodEmpresa, "txtCodEmpresa");
			txtCodEmpresa.ForeColor = System.Drawing.SystemColors.WindowText;
			txtCodEmpresa.Name = "txtCodEmpresa";
			txtCodEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCodEmpresa_KeyPress);
			txtCodEmpresa.Leave += new System.EventHandler(txtCodEmpresa_Leave);
			//
			// btnImprimir
			//
			resources.ApplyResources(btnImprimir, "btnImprimir");
			btnImprimir.Name = "btnImprimir";
			btnImprimir.UseVisualStyleBackColor = true;
			btnImprimir.Click += new System.EventHandler(btnImprimir_Click);
			//
			// btnProduzir
			//
			resources.ApplyResources(btnProduzir, "btnProduzir");
			btnProduzir.Name = "btnProduzir";
			btnProduzir.UseVisualStyleBackColor = true;
			btnProduzir.Click += new System.EventHandler(btnProduzir_Click);
			//
			// GroupBox2
			//
			GroupBox2.Controls.Add(btnAlterar);
			GroupBox2.Controls.Add(grdItens);
			GroupBox2.Controls.Add(btnVoltar);
			GroupBox2.Controls.Add(frmSetor);
			GroupBox2.Controls.Add(frmProduto);
			GroupBox2.Controls.Add(btnExcluir);
			GroupBox2.Controls.Add(btnAdicionar);
			resources.ApplyResources(GroupBox2, "GroupBox2");
			GroupBox2.Name = "GroupBox2";
			GroupBox2.TabStop = false;
			//
			// btnAlterar
			//
			resources.ApplyResources(btnAlterar, "btnAlterar");
			btnAlterar.Name = "btnAlterar";
			btnAlterar.UseVisualStyleBackColor = true;
			btnAlterar.Click += new System.EventHandler(btnAlterar_Click);
			//
			// frmPedido
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(GroupBox2);
			this.Controls.Add(GroupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmPedido";
			this.Load += new System.EventHandler(frmOp_Load);
			frmProduto.ResumeLayout(false);
			frmProduto.PerformLayout();
			GroupBox4.ResumeLayout(false);
			GroupBox4.PerformLayout();
			GroupBox3.ResumeLayout(false);
			GroupBox3.PerformLayout();
			frmSetor.ResumeLayout(false);
			frmSetor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdItens).EndInit();
			((System.ComponentModel.ISupportInitialize)grdPedido).EndInit();
			GroupBox1.ResumeLayout(false);
			GroupBox5.ResumeLayout(false);
			GroupBox5.PerformLayout();
			GroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region "Tabela"

		/// <summary>
		/// Columns are added by hand with AutoGenerateColumns off, so only these three appear. Each
		/// DataPropertyName equals the column name and must match a field name in the SqlItens
		/// result.
		/// </summary>
		void FormataTabelaItens()
		{
			clsExibeErro lObjErro = new clsExibeErro(L_MODULO, "FormatarTabelaItens");
			System.Windows.Forms.DataGridViewColumn lObjColuna = null;
			string lPStrNomeColuna;

			try {
				lObjErro.Acao = "Formatando tabela de itens de Pedido";
				
				grdItens.AutoGenerateColumns = false;
				grdItens.DefaultCellStyle.NullValue = "";
				grdItens.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				grdItens.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				grdItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
				grdItens.AllowUserToAddRows = false;
				grdItens.AllowUserToDeleteRows = false;
				grdItens.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
				
				lPStrNomeColuna = "item";
				grdItens.Columns.Add(lPStrNomeColuna, "Item");
				lObjColuna = grdItens.Columns[lPStrNomeColuna];
				lObjColuna.DataPropertyName = lPStrNomeColuna;
				lObjColuna.Width = 50;
				
				lPStrNomeColuna = "ExprProduto";
				grdItens.Columns.Add(lPStrNomeColuna, "Produto");
				lObjColuna = grdItens.Columns[lPStrNomeColuna];
				lObjColuna.DataPropertyName = lPStrNomeColuna;
				lObjColuna.Width = 100;

				lPStrNomeColuna = "PesoAlvo";
				// Header text takes the weight unit from modDeclara.pStrUnidadePeso, read once
				// when the grid is formatted.
				grdItens.Columns.Add(lPStrNomeColuna, "Peso alvo(" + modDeclara.pStrUnidadePeso + ")");
				lObjColuna = grdItens.Columns[lPStrNomeColuna];
				lObjColuna.DataPropertyName = lPStrNomeColuna;
				lObjColuna.Width = 100;
			} catch (System.Exception ex) {
				lObjErro.ExibeErro(ex);
			}
		}

		/// <summary>
		/// Same layout rules as the items grid, showing only the order number and the date fields
		/// of the orders recordset.
		/// </summary>
		void FormataTabelaPedido()
		{
			clsExibeErro lObjErro = new clsExibeErro(L_MODULO, "FormatarTabelaPedido");
			System.Windows.Forms.DataGridViewColumn lObjColuna = null;
			string lPStrNomeColuna;

			try {
				lObjErro.Acao = "Formatando tabela de ordens de produção";
				
				grdPedido.AutoGenerateColumns = false;
				grdPedido.DefaultCellStyle.NullValue = "";
				grdPedido.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				grdPedido.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				grdPedido.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
				grdPedido.AllowUserToAddRows = false;
				grdPedido.AllowUserToDeleteRows = false;
				grdPedido.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
				
				lPStrNomeColuna = "pedido";
				grdPedido.Columns.Add(lPStrNomeColuna, "Pedido");
				lObjColuna = grdPedido.Columns[lPStrNomeColuna];
				lObjColuna.DataPropertyName = lPStrNomeColuna;
				lObjColuna.Width = 50;
				
				lPStrNomeColuna = "data_i";
				grdPedido.Columns.Add(lPStrNomeColuna, "Data");
				lObjColuna = grdPedido.Columns[lPStrNomeColuna];
				lObjColuna.DataPropertyName = lPStrNomeColuna;
				lObjColuna.Width = 150;
			} catch (System.Exception ex){
				lObjErro.ExibeErro(ex);
			}
		}

		#endregion

		#region "SQLs"

		/// <summary>
		/// aStrWhere is inserted verbatim after WHERE, so callers must pass a complete condition.
		/// Rows come highest order number first.
		/// </summary>
		string SqlPedidos(string aStrWhere)
		{
			string SqlPedidos = null;

			SqlPedidos = "SELECT ped.*, u.nome AS ExprUsuario  ";
			SqlPedidos = SqlPedidos + "FROM (Pedidos ped ";
			SqlPedidos = SqlPedidos + "LEFT OUTER JOIN Usuarios u ON ped.codusuario = u.codigo) ";
			SqlPedidos = SqlPedidos + "WHERE " + aStrWhere + " ";
			SqlPedidos = SqlPedidos + "ORDER BY ped.pedido  DESC";

			return SqlPedidos;
		}

		#endregion

		#region "Eventos do form"

		private void frmOp_Load(System.Object sender, System.EventArgs e)
		{
			clsExibeErro lObjErro = new clsExibeErro(L_MODULO, "frmOp_Load");

			// Tabela Pedidos

			try {
				lObjErro.Acao = "Abrindo a tabela 'Pedidos'";
				// The status is written as its integer value in quotes, e.g. status_pedido = '<int
				// of AguardandoExecucao>'. If opening fails the error is shown and loading carries
				// on.
				mdlDados.rscmdPedidos.Open(SqlPedidos("status_pedido = '" + Convert.ToInt32(modDeclara.OpStatus.AguardandoExecucao) + "'"));
			} catch (System.Exception ex) {
				lObjErro.ExibeErro(ex);
			}

			FormataTabelaPedido();
			grdPedido.DataSource = mdlDados.rscmdPedidos.DataSource();

			FormataTabelaItens();

			// Combos are filled with false as the last argument here; the TextChanged handlers
			// refill them with true as the user types.
			mdlDados.rscmdEmpresa.PreencheCombo(dcmbEmpresa, "nome", false);
			mdlDados.rscmdProdutos.PreencheCombo(dcmbProduto, "descricao", false);
			mdlDados.rscmdSetores.PreencheCombo(dcmbSetor, "nome", false);

			DesabilitaCampos();
			btnNovoPedido.Enabled = modDeclara.pblPermCriarPedido;
			lblFardo.Text = "";
			lblPesoAlvo.Text = "";
			mdlComboBox.preparaComboBox(dcmbProduto);
			
			// Only from here on do the change handlers react.
			lBlnEvento = true;
		}

		#endregion

		#region "Campos"

		/// <summary>
		/// Disables the item and production buttons and clears the input fields; callers re-enable
		/// what the user's permissions allow.
		/// </summary>
		void DesabilitaCampos()
		{
			btnProduzir.Enabled = false;
			btnAdicionar.Enabled = false;
			btnExcluir.Enabled = false;
			btnAlterar.Enabled = false;
			ApagaCampos();
		}

		/// <summary>
		/// Sets the unit back to kg and clears code and name pairs for product, sector and company.
		/// Runs both when switching orders and when switching items.
		/// </summary>
		void ApagaCampos()
		{
			optKg.Checked = true;
			txtCodProduto.Text = "";
			dcmbProduto.Text = "";
			txtQuantidade.Text = "";
			txtCodSetor.Text = "";
			dcmbSetor.Text = "";
			txtCodEmpresa.Text = "";
			dcmbEmpresa.Text = "";
		}

		/// <summary>
		/// Joins items to products so the grid's ExprProduto column gets the product description;
		/// rows sort by order, then item number.
		/// </summary>
		string SqlItens(string aStrWhere)
		{
			string SqlItens = null;

			SqlItens = "SELECT ip.*, prod.descricao AS ExprProduto ";
			SqlItens = SqlItens + "FROM (ItensDePedido ip ";
			SqlItens = SqlItens + "LEFT OUTER JOIN Produtos prod ON ip.codproduto = prod.codigo) ";
			SqlItens = SqlItens + "WHERE " + aStrWhere + " ";
			SqlItens = SqlItens + "ORDER BY ip.pedido, ip.item";

			return SqlItens;
		}
		
		/// <summary>
		/// Refreshes the screen for the order read from the orders recordset. Add and produce are
		/// disabled first, so a failure leaves them off. Produce is enabled only when the order
		/// already has items and the user may produce.
		/// </summary>
		void AtualizaCamposPedido()
		{
			clsExibeErro lObjErro = new clsExibeErro(L_MODULO, "AtualizaCamposPedido");

			if (!lBlnEvento) {
				return;
			}
			lBlnEvento = false;
			btnAdicionar.Enabled = false;
			btnProduzir.Enabled = false;

			try {
				lObjErro.Acao = "Lendo número do pedido";
				// Read before ApagaCampos so the number used for the item query is the order's,
				// not any field value.
				lLngPedido = Convert.ToInt32(mdlDados.rscmdPedidos.Fields("pedido"));
				
				ApagaCampos();
				
				txtCodEmpresa.Text = Convert.ToString(mdlDados.rscmdPedidos.Fields("codempresa", ""));
				// Runs while the guard is false, and that false value is what is passed into
				// PegaDados.
				dadosEmpresa();
				
				lObjErro.Acao = "Abrindo a tabela \"ItensDeOp\"";
				mdlDados.rscmdItensDePedido.Open(SqlItens("ip.pedido = " + lLngPedido));
				btnAdicionar.Enabled = modDeclara.pblPermCriarPedido;
				if (mdlDados.rscmdItensDePedido.RecordCount > 0) {
					btnProduzir.Enabled = modDeclara.pblPermProduzirPedido;
				}
			} catch (System.Exception ex) {
				lObjErro.ExibeErro(ex);
			}

			// Bound outside the try, so the grid is rebound even when reading the order failed.
			grdItens.DataSource = mdlDados.rscmdItensDePedido.DataSource();

			lBlnEvento = true;
		}
		
		/// <summary>
		/// Loads the item recordset's current row into the input fields. Only pesoalvo is copied
		/// into the quantity box, while optKg has just been reset by ApagaCampos.
		/// </summary>
		void AtualizaCamposItens()
		{
			clsExibeErro lObjErro = new clsExibeErro(L_MODULO, "AtualizaCamposItens");

			if (!lBlnEvento) {
				return;
			}
			lBlnEvento = false;

			ApagaCampos();

			try {
				lObjErro.Acao = "Lendo dados da tabela ItensDePedido";
				txtCodProduto.Text = Convert.ToString(mdlDados.rscmdItensDePedido.Fields("codproduto"));
				dcmbProduto.Text = Convert.ToString(mdlDados.rscmdItensDePedido.Fields("ExprProduto"));
				txtQuantidade.Text = Convert.ToString(mdlDados.rscmdItensDePedido.Fields("pesoalvo"));
				txtCodSetor.Text = Convert.ToString(mdlDados.rscmdItensDePedido.Fields("codsetor"));

				// Recomputes the bale text and estimate for the product now shown.
				dadosAdicionaisProduto();
				
				DadosSetor();
			} catch (System.Exception ex) {
				lObjErro.ExibeErro(ex);
			}

			btnExcluir.Enabled = modDeclara.pblPermCriarPedido;
			btnAlterar.Enabled = modDeclara.pblPermCriarPedido;
			
			lBlnEvento = true;
		}

		#endregion

		#region "Eventos da tela"

		/// <summary>
		/// Both grid handlers go through the guarded refresh methods, so rebinding a grid from code
		/// does not reload fields.
		/// </summary>
		private void grdPedido_CurrentCellChanged(System.Object sender, System.EventArgs e)
		{
			AtualizaCamposPedido();
		}

		private void grdItens_CurrentCellChanged(System.Object sender, System.EventArgs e)
		{
			AtualizaCamposItens();
		}

		/// <summary>
		/// After the new order is saved, DesabilitaCampos turns every item button off and clears
		/// the fields, then only Add is re-enabled by permission.
		/// </summary>
		private void btnNovaOp_Click(System.Object sender, System.EventArgs e)
		{
			clsExibeErro lObjErro = new clsExibeErro(L_MODULO, "btnNovaOp_Click");

			NovoPedido();

			DesabilitaCampos();
			btnAdicionar.Enabled = modDeclara.pblPermCriarPedido;
		}

		/// <summary>
		/// Checks all three fields before reporting, so one message lists every problem. Each
		/// failing check moves focus, so the last failing field in the order product, quantity,
		/// sector ends up focused.
		/// </summary>
		bool ValidaFormulario()
		{
			string lStrMensagem = "";

			if (string.IsNullOrEmpty(txtCodProduto.Text)) {
				BuildMsg(ref lStrMensagem, "código do produto");
				txtCodProduto.Focus();
			}
			
			if (! Simulate.IsNumeric(txtQuantidade.Text)) {
				BuildMsg(ref lStrMensagem, "peso alvo");
				txtQuantidade.Focus();
				txtQuantidade.SelectAll();
			}
			
			if (string.IsNullOrEmpty(txtCodSetor.Text)) {
				BuildMsg(ref lStrMensagem, "codsetor");
				txtCodSetor.Focus();
			}

			if (string.IsNullOrEmpty(lStrMensagem)) {
				return true;
			} else {
				System.Windows.Forms.MessageBox.Show("Por favor preencha corretemante os seguintes campos: \n" + lStrMensagem);
				return false;
			}
		}

		/// <summary>
		/// Appends a quoted field name, adding a comma separator after the first. Example: after
		/// two calls aStrMsg is "'código do produto', 'peso alvo'".
		/// </summary>
		void BuildMsg(ref string aStrMsg, string aStrCampo)
		{
			if (! string.IsNullOrEmpty(aStrMsg)) {
				aStrMsg = aStrMsg + ", ";
			}
			aStrMsg = aStrMsg + "'" + aStrCampo + "'";
		}

		/// <summary>
		/// The guard is dropped during the write so recordset and grid events raised by it do not
		/// reload the fields.
		/// </summary>
		private void btnAdicionar_Click(System.Object sender, System.EventArgs e)
		{
			if (ValidaFormulario()) {
				lBlnEvento = false;
				AlterarItem(true);
				lBlnEvento = true;
			}
		}
		
		/// <summary>
		/// With aBlnNew true a row is appended to the current order; with false the current item
		/// row is overwritten. Returns true after a successful Update and false after an error.
		/// </summary>
		bool AlterarItem(bool aBlnNew)
		{
			clsExibeErro lObjErro = new clsExibeErro(L_MODULO, "AdicionarItem");

			try {
				if (mdlDados.rscmdItensDePedido.State == clsBanco.clsBanco.adStateEnum.adStateClosed) {
					lObjErro.Acao = "Abrindo a tabela ItensDePedido";
					// When no item set is open yet, it is opened filtered on pedido -1 and bound,
					// so there is an item set to add to.
					mdlDados.rscmdItensDePedido.Open(SqlItens("ip.pedido = " + -1));
					grdItens.DataSource = mdlDados.rscmdItensDePedido.DataSource();
				}
				
				lObjErro.Acao = "Adicionado/alterando registro";
				if (aBlnNew) {
					mdlDados.rscmdItensDePedido.AddNew();
					mdlDados.rscmdItensDePedido.SetFields("pedido", Convert.ToInt32(mdlDados.rscmdPedidos.Fields("pedido")));
					// The item number is taken from RecordCount right after AddNew.
					mdlDados.rscmdItensDePedido.SetFields("item", mdlDados.rscmdItensDePedido.RecordCount);
				}
				
				mdlDados.rscmdItensDePedido.SetFields("codproduto", txtCodProduto.Text);
				mdlDados.rscmdItensDePedido.SetFields("ExprProduto", dcmbProduto.Text);
				mdlDados.rscmdItensDePedido.SetFields("codsetor", txtCodSetor.Text);

				// The quantity goes to pesoalvo when kg is chosen and to numpecasalvo when pieces
				// is chosen; the other field is left as it was.
				if(optKg.Checked) {
					mdlDados.rscmdItensDePedido.SetFields("pesoalvo", txtQuantidade.Text);
				} else {
					mdlDados.rscmdItensDePedido.SetFields("numpecasalvo", txtQuantidade.Text);
				}
				
				mdlDados.rscmdItensDePedido.SetFields("status_item", "1");
				
				lObjErro.Acao = "Salvando tabela ItensDePedido";
				mdlDados.rscmdItensDePedido.Update();

				btnProduzir.Enabled = modDeclara.pblPermProduzirPedido;
				return true;
			} catch (System.Exception ex) {
				// Discards the pending row and reloads before showing the error, so the recordset
				// is not left in edit mode.
				mdlDados.rscmdItensDePedido.CancelUpdate();
				mdlDados.rscmdItensDePedido.ReOpen();
				lObjErro.ExibeErro(ex);
				return false;
			}
		}
		
		/// <summary>
		/// Creates and saves an order row with the current time, the awaiting status, the user data
		/// and, when given, the company code. It then rereads the orders and moves to the new one.
		/// </summary>
		void NovoPedido()
		{
			clsExibeErro lObjErro = new clsExibeErro(L_MODULO, "NovaPedido");

			lBlnEvento = false;

			try {
				lObjErro.Acao = "Criando Pedido";
				// Drops any pending edit on the orders recordset before AddNew starts a new row.
				mdlDados.rscmdPedidos.CancelUpdate();
				mdlDados.rscmdPedidos.AddNew();
				mdlDados.rscmdPedidos.SetFields("data_i", System.DateTime.Now.ToString());
				mdlDados.rscmdPedidos.SetFields("status_pedido", Convert.ToInt32(modDeclara.OpStatus.AguardandoExecucao));
				mdlDados.rscmdPedidos.SetFields("codusuario", lStrCodUsuario);
				mdlDados.rscmdPedidos.SetFields("identificacao", lStrIdentificacao);
				if(! string.IsNullOrEmpty(txtCodEmpresa.Text)) {
					mdlDados.rscmdPedidos.SetFields("codempresa", txtCodEmpresa.Text);
				}
				
				lObjErro.Acao = "Salvando Pedido";
				mdlDados.rscmdPedidos.Update();

				lObjErro.Acao = "Lendo o número do pedido";
				// The new number is read with SELECT @@Identity on the recordset's connection
				// right after the insert.
				lLngPedido = Convert.ToInt32(mdlDados.rscmdPedidos.ExecutarEscalar("SELECT @@Identity"));

				lObjErro.Acao = "Reabrindo a tebela Pedidos";
				// The grid is detached before ReOpen and rebound afterwards, so it is not bound to
				// the recordset while it reloads.
				grdPedido.DataSource = null;
				mdlDados.rscmdPedidos.ReOpen();
				grdPedido.DataSource = mdlDados.rscmdPedidos.DataSource();
				// Positions the recordset on the new order, which AtualizaCamposPedido then reads.
				mdlDados.rscmdPedidos.Find("pedido", lLngPedido);
				
				// lBlnEvento is set back to true here, so AtualizaCamposPedido refreshes the item
				// fields for the new order.
				lBlnEvento = true;
				AtualizaCamposPedido();
			} catch (System.Exception ex) {
				mdlDados.rscmdPedidos.CancelUpdate();
				lObjErro.ExibeErro(ex);
			}

			// Also restores the guard when the try block failed.
			lBlnEvento = true;
		}


		
		#endregion

		#region "Txt/Dc Produto"
		
		/// <summary>
		/// Enter (13) moves focus to the sector combo and is swallowed by setting KeyChar to 0 and
		/// Handled; any other key is turned to upper case, e.g. 'a' becomes 'A'.
		/// </summary>
		void txtCodSetor_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);

			if (KeyAscii == 13) {
				KeyAscii = 0;
				dcmbSetor.Focus();
			} else {
				KeyAscii = Strings.Asc(Strings.UCase(Strings.Chr(KeyAscii)));
			}
			eventArgs.KeyChar = Strings.Chr(KeyAscii);
			if (KeyAscii == 0) {
				eventArgs.Handled = true;
			}
		}

		/// <summary>
		/// Unlike the product code box, this calls the lookup without touching the guard.
		/// </summary>
		void txtCodSetor_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			DadosSetor();
		}

		/// <summary>
		/// Looks up the typed sector code in rscmdSetores and shows its nome in the combo, passing
		/// in the current guard value.
		/// </summary>
		void DadosSetor()
		{
			modFuncs.PegaDados(txtCodSetor, dcmbSetor, "nome", lBlnEvento, mdlDados.rscmdSetores);
		}

		void txtCodProduto_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13) {
				KeyAscii = 0;
				dcmbProduto.Focus();
			} else {
				KeyAscii = Strings.Asc(Strings.UCase(Strings.Chr(KeyAscii)));
			}
			eventArgs.KeyChar = Strings.Chr(KeyAscii);
			if (KeyAscii == 0) {
				eventArgs.Handled = true;
			}
		}

		/// <summary>
		/// The guard is false during the lookup, so the combo text change this makes does not
		/// refill the product list.
		/// </summary>
		void txtCodProduto_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento) {
				return;
			}
			lBlnEvento = false;
			
			dadosProduto();
			
			lBlnEvento = true;
		}

		/// <summary>
		/// Bale and estimate data are refreshed only when PegaDados reports it found the product.
		/// </summary>
		void dadosProduto()
		{
			bool lBlnPegouDados = modFuncs.PegaDados(txtCodProduto, dcmbProduto, "descricao", lBlnEvento, mdlDados.rscmdProdutos);
			
			if (lBlnPegouDados) {
				dadosAdicionaisProduto();
			}
		}
		
		/// <summary>
		/// Reads pecasporfardo and pesoinf for the combo's selected index, with 0 as the third
		/// argument. Example: 12 pieces of 0.25 shows "Fardo padrão: 12 peças (3kg)"; zero or fewer
		/// pieces clears the label.
		/// </summary>
		void dadosAdicionaisProduto()
		{
			lIntPecasPorFardo = Convert.ToInt32(mdlDados.rscmdProdutos.CampoVinculado("pecasporfardo", dcmbProduto.SelectedIndex, 0));
			lDblPesoPorPeca = Convert.ToDouble (mdlDados.rscmdProdutos.CampoVinculado("pesoinf", dcmbProduto.SelectedIndex, 0));
			if (lIntPecasPorFardo > 0) {
				lblFardo.Text = "Fardo padrão: " + lIntPecasPorFardo + " peças (" + (lIntPecasPorFardo * lDblPesoPorPeca) + "kg)";
			} else {
				lblFardo.Text = "";
			}
			
			MostraEstimativa();
		}

		/// <summary>
		/// Typing in the combo refills its list with true as the last argument. The skip flag is
		/// checked before the guard, so one commit always uses up exactly one TextChanged.
		/// </summary>
		void dcmbProduto_TextChanged(System.Object sender, System.EventArgs eventArgs)
		{
			if (lBlnSelectionChange) {
				lBlnSelectionChange = false;
				return;
			}

			if (!lBlnEvento) {
				return;
			}
			lBlnEvento = false;
			
			mdlDados.rscmdProdutos.PreencheCombo(dcmbProduto, "descricao", true);
			
			lBlnEvento = true;
		}
		
		/// <summary>
		/// Takes the code for the chosen index from the product list and writes it into the code
		/// box. ActiveControl is cast to ComboBox, so this expects the combo to hold focus.
		/// </summary>
		void dcmbproduto_SelectionChangeCommitted(object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento) {
				return;
			}
			lBlnEvento = false;
			
			txtCodProduto.Text = Convert.ToString(mdlDados.rscmdProdutos.CampoVinculado("codigo", ((System.Windows.Forms.ComboBox)ActiveControl).SelectedIndex, ""));
			dadosAdicionaisProduto();

			lBlnSelectionChange = true;
			
			lBlnEvento = true;
		}

		/// <summary>
		/// Enter with text moves to the next control; any other key opens the drop-down list.
		/// </summary>
		void dcmbProduto_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (!lBlnEvento) {
				return;
			}

			if (KeyAscii == 13 && ! string.IsNullOrEmpty(ActiveControl.Text)) {
				SelectNextControl(ActiveControl, true, true, true, true);
			} else {
				System.Windows.Forms.ComboBox dropDown = (System.Windows.Forms.ComboBox) sender;
				modDeclara.ShowDropDown(dropDown);
			}
			
			eventArgs.KeyChar = Strings.Chr(KeyAscii);

			if (KeyAscii == 0) {
				eventArgs.Handled = true;
			}
		}
		
		#endregion

		#region "Txt/Dc Setor"

		/// <summary>
		/// Same filter-as-you-type handling as the product combo, against rscmdSetores.
		/// </summary>
		void dcmbSetor_TextChanged(System.Object sender, System.EventArgs eventArgs)
		{
			if (lBlnSelectionChange) {
				lBlnSelectionChange = false;
				return;
			}
			if (!lBlnEvento) {
				return;
			}
			lBlnEvento = false;
			
			mdlDados.rscmdSetores.PreencheCombo(dcmbSetor, "nome", true);
			
			lBlnEvento = true;
		}

		/// <summary>
		/// Writes the chosen sector's code, then runs the lookup again to sync the combo text with
		/// that code.
		/// </summary>
		void dcmbSetor_SelectionChangeCommitted(object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento) {
				return;
			}
			lBlnEvento = false;
			
			txtCodSetor.Text = Convert.ToString(mdlDados.rscmdSetores.CampoVinculado("codigo", ((System.Windows.Forms.ComboBox)ActiveControl).SelectedIndex, ""));
			modFuncs.PegaDados(txtCodSetor, dcmbSetor, "nome", lBlnEvento, mdlDados.rscmdSetores);

			lBlnSelectionChange = true;
			
			lBlnEvento = true;
		}

		void dcmbSetor_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (!lBlnEvento) {
				return;
			}

			if (KeyAscii == 13 && ! string.IsNullOrEmpty(ActiveControl.Text)) {
				SelectNextControl(ActiveControl, true, true, true, true);
			} else {
				System.Windows.Forms.ComboBox dropDown = (System.Windows.Forms.ComboBox) sender;
				modDeclara.ShowDropDown(dropDown);
			}
			
			eventArgs.KeyChar = Strings.Chr(KeyAscii);

			if (KeyAscii == 0) {
				eventArgs.Handled = true;
			}
		}
		
		#endregion

		#region "Txt/Dc Empresa"
		
		/// <summary>
		/// Same filter-as-you-type handling, against rscmdEmpresa.
		/// </summary>
		void dcmbEmpresa_TextChanged(System.Object sender, System.EventArgs eventArgs)
		{
			if (lBlnSelectionChange) {
				lBlnSelectionChange = false;
				return;
			}
			if (!lBlnEvento) {
				return;
			}
			lBlnEvento = false;
			
			mdlDados.rscmdEmpresa.PreencheCombo(dcmbEmpresa, "nome", true);
			
			lBlnEvento = true;
		}

		/// <summary>
		/// Writes the chosen company's code and resyncs the combo through PegaDados.
		/// </summary>
		void dcmbEmpresa_SelectionChangeCommitted(object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento) {
				return;
			}
			lBlnEvento = false;
			
			txtCodEmpresa.Text = Convert.ToString(mdlDados.rscmdEmpresa.CampoVinculado("codigo", ((System.Windows.Forms.ComboBox)ActiveControl).SelectedIndex, ""));
			modFuncs.PegaDados(txtCodEmpresa, dcmbEmpresa, "nome", lBlnEvento, mdlDados.rscmdEmpresa);

			lBlnSelectionChange = true;
			
			lBlnEvento = true;
		}

		/// <summary>
		/// Enter moves to the company combo; other keys are turned to upper case.
		/// </summary>
		void txtCodEmpresa_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13) {
				KeyAscii = 0;
				dcmbEmpresa.Focus();
			} else {
				KeyAscii = Strings.Asc(Strings.UCase(Strings.Chr(KeyAscii)));
			}
			eventArgs.KeyChar = Strings.Chr(KeyAscii);
			if (KeyAscii == 0) {
				eventArgs.Handled = true;
			}
		}

		/// <summary>
		/// The company code is written onto the order only when a new order is created, in
		/// NovoPedido.
		/// </summary>
		void txtCodEmpresa_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			dadosEmpresa();
		}
		
		void dadosEmpresa()
		{
			modFuncs.PegaDados(txtCodEmpresa, dcmbEmpresa, "nome", lBlnEvento, mdlDados.rscmdEmpresa);
		}
		
		#endregion






		void btnExcluir_Click(System.Object sender, System.EventArgs e)
		{
			clsExibeErro lObjErro = new clsExibeErro(L_MODULO, "btnExcluir_Click");
			System.Windows.Forms.MessageBox.Show("Verificar considerações sobre a questão de excluir item na tela de criação de op");
		}

		void ExcluirItem()
		{
			clsExibeErro lObjErro = new clsExibeErro(L_MODULO, "btnExcluir_Click");
			string lStrQuery = null;

			lBlnEvento = false;

			try {
				grdItens.DataSource = null;

				lStrQuery = "UPDATE ItensDePedido SET item = item - 1 ";
				lStrQuery = lStrQuery + "WHERE ";
				lStrQuery = lStrQuery + "pedido= " + Convert.ToInt32(mdlDados.rscmdPedidos.Fields("pedido")) + " ";
				lStrQuery = lStrQuery + "AND item > " + Convert.ToInt32(mdlDados.rscmdItensDePedido.Fields("item"));

				lObjErro.Acao = "Excluindo registro";
				mdlDados.rscmdItensDePedido.Transaction = mdlDados.cnnCalraVel.BeginTransaction();
				mdlDados.rscmdItensDePedido.Delete();
				mdlDados.rscmdItensDePedido.Update();
				mdlDados.rscmdItensDePedido.Execultar(lStrQuery);
				mdlDados.rscmdItensDePedido.Transaction.Commit();

				mdlDados.rscmdItensDePedido.ReOpen();

				btnExcluir.Enabled = false;
				btnAlterar.Enabled = false;
			} catch (System.Exception ex) {
				lObjErro.ExibeErro(ex);
				try {
					mdlDados.rscmdItensDePedido.CancelUpdate();
					mdlDados.rscmdItensDePedido.ReOpen();
					mdlDados.rscmdItensDePedido.Transaction.Rollback();
				} catch (System.Exception) {
				}
			}

			grdItens.DataSource = mdlDados.rscmdItensDePedido.DataSource();

			lBlnEvento = true;
		}

		void btnCancelar_Click(System.Object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Tem certeza de deseja cancelar a ediçãa da OP?", My.MyApplication.Application.Info.Title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
				try {
					mdlDados.rscmdItensDePedido.CancelUpdate();
				} catch (System.Exception) {
				}
				grdPedido.Enabled = true;
				DesabilitaCampos();
			}
		}

		/// <summary>
		/// Closes the form.
		/// </summary>
		void btnVoltar_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		void grdItens_DataError(System.Object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
		}



		/// <summary>
		/// Writes over the current item with no ValidaFormulario check, unlike Add.
		/// </summary>
		void btnAlterar_Click(System.Object sender, System.EventArgs e)
		{
			lBlnEvento = false;
			AlterarItem(false);
			lBlnEvento = true;
		}

		/// <summary>
		/// Opens the production dialog modally for the order number held in lLngPedido.
		/// </summary>
		void btnProduzir_Click(System.Object sender, System.EventArgs e)
		{
			frmProduzirPedido frmProd = new frmProduzirPedido(lLngPedido);
			frmProd.ShowDialog();
		}

		/// <summary>
		/// Keeps the estimate in step with the quantity while the user types.
		/// </summary>
		void txtQuantidade_TextChanged(object sender, System.EventArgs e)
		{
			if (!lBlnEvento) {
				return;
			}
			MostraEstimativa();
		}
		
		/// <summary>
		/// Turns the quantity into target weight and piece count, in kg or in pieces. Weight per
		/// piece is checked for zero first, since dividing by it would make Convert.ToInt32
		/// overflow. Example: 10 kg at 0.25 kg per piece gives 40 pieces; with 12 per bale, DivRem
		/// gives 3 bales and 4 pieces.
		/// </summary>
		void MostraEstimativa()
		{
			double quantidade = 0;
			int numfardos = 0;
			int numPecas = 0;
			int numTotalPecas = 0;
			double pesoAlvo = 0;
			string msgEstimativa = null;

			// Clears the label for non-numeric input or a product with no unit weight.
			if (!Simulate.IsNumeric(txtQuantidade.Text) || lDblPesoPorPeca == 0) {
				lblPesoAlvo.Text = "";
			} else {
				quantidade = Convert.ToDouble(txtQuantidade.Text);
				if (quantidade <= 0) {
					lblPesoAlvo.Text = "";
				} else {
					if(optKg.Checked) {
						// Convert.ToInt32 rounds to the nearest whole number rather than
						// truncating, so 10 / 0.3 = 33.3 gives 33 pieces.
						numTotalPecas = Convert.ToInt32(quantidade / lDblPesoPorPeca);
						pesoAlvo = quantidade;
					} else {
						numTotalPecas = Convert.ToInt32(quantidade);
						pesoAlvo = quantidade * lDblPesoPorPeca;
					}
					
					msgEstimativa = "Peso alvo: " + pesoAlvo + modDeclara.pStrUnidadePeso;
					if (lIntPecasPorFardo > 0) {
						numfardos = Convert.ToInt32(System.Math.DivRem(numTotalPecas, lIntPecasPorFardo, out numPecas));
						msgEstimativa = msgEstimativa + " (";
						msgEstimativa = msgEstimativa + numfardos + " fardos e ";
						msgEstimativa = msgEstimativa + numPecas + " peças)";
					}
					lblPesoAlvo.Text = msgEstimativa;
				}
			}
		}

		/// <summary>
		/// Both unit options recompute the estimate, since the same number means kg in one and
		/// pieces in the other.
		/// </summary>
		void optKg_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!lBlnEvento) {
				return;
			}
			MostraEstimativa();
		}

		void optPecas_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!lBlnEvento) {
				return;
			}
			MostraEstimativa();
		}

		void btnImprimir_Click(object sender, System.EventArgs e)
		{
			ImprimePedido();
		}
		
		/// <summary>
		/// Prints using the TiquetePedG.txt template in the ticket folder named by
		/// modDeclara.PastaTiquete.
		/// </summary>
		void ImprimePedido()
		{
			CalraVel.mdlImpressao.LerArquivo(CalraVel.modDeclara.PastaTiquete + "TiquetePedG.txt", false, true);
		}
	}
	#pragma warning restore 1591
}
