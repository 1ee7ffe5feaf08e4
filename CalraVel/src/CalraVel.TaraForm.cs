/*
 * Edits the tare list modDeclara.Taras[status], where the caller's text box Tag chooses the index.
 * That same text box receives the total. On Load, the list is copied into a DataTable that is
 * bound to the grid through a BindingSource. An AuxiliarCombo is also wired to call DadosTara when
 * a code is entered. Inserir appends the looked-up Tara to both the list and the grid. Excluir
 * removes the selected grid row and rebuilds the list from the rows left. Both then recompute the
 * total.
 */
using System; 
using Microsoft.VisualBasic;
using System.Data.OleDb;
using CalraVel.Modelo;
using CalraVel.DAO;

namespace CalraVel
{
	public class TaraForm:System.Windows.Forms.Form
	{
		#region Atributos

		#region DataBinding...
		private System.Windows.Forms.BindingSource oBindingSource;
		/// <summary>
		/// Has the columns codigo, nome and tara, with one row for each entry of the shared list,
		/// kept in the same order.
		/// </summary>
		private System.Data.DataTable dataTable;
		#endregion

		#region Tabela Banco Dados
		private CalraVel.DAO.TarasDao tarasDao;
		#endregion

		#region Controles
		public System.Windows.Forms.Button btnVoltar;
		public System.Windows.Forms.Button btnExcluir;
		public System.Windows.Forms.Button btnInserir;
		public System.Windows.Forms.DataGridView grdTara;
		public System.Windows.Forms.Label lblTaraTotal;
		private System.Windows.Forms.TextBox txtTara;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.ComboBox dcmbTara;
		public System.Windows.Forms.TextBox txtCodTara;
		public System.Windows.Forms.Button btnTaraSemCadastro;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Aplicacao
		/// <summary>
		/// Set by DadosTara when a code is found, and added as the same object by btnInserir_Click.
		/// </summary>
		private CalraVel.Modelo.Tara tara;

		/// <summary>
		/// Nós utilizamos essa variavel para resolver o problema de
		/// ao ler do bando de dados a localizacao atual da memorial
		/// lançar 'novamente', dessa forma quando esties true significa
		/// que pode lançar, e quando for false não lançar e.
		/// </summary>
		private AuxiliarCombo.AuxiliarEvento evento;

		/// <summary>
		/// Index into modDeclara.Taras, taken from the caller's text box Tag.
		/// </summary>
		private int status;
		#endregion
		#endregion

		#region Form / Construtor / Dispose
		public TaraForm(System.Drawing.Icon icon, System.Windows.Forms.TextBox txtTara)
		{
			InitializeComponent();
			this.Icon = icon;
			this.txtTara = txtTara;

			// Convert.ToInt32 turns a null Tag into 0 and throws on text that is not a number.
			Int32 status = System.Convert.ToInt32(txtTara.Tag);
			this.status = status;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void TaraForm_Load(System.Object sender, System.EventArgs e)
		{
			// The DAO must exist before prepararAuxiliarDosCombos and PreencheCombo, which both
			// use it.
			this.tarasDao = new TarasDao(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);

			FormataTabela();
			dataTable = new System.Data.DataTable("taras");
			dataTable.Columns.Add("codigo");
			dataTable.Columns.Add("nome");
			dataTable.Columns.Add("tara");

			oBindingSource = new System.Windows.Forms.BindingSource();
			oBindingSource.DataSource = dataTable;

			grdTara.DataSource = oBindingSource;

			PreencherTabela();

			oBindingSource.MoveLast();

			prepararAuxiliarDosCombos();

			tarasDao.PreencheCombo(dcmbTara, "nome");
			evento.PodeEvento = true;
		}

		private void prepararAuxiliarDosCombos()
		{
			AuxiliarCombo auxCombo = null;
			evento = new AuxiliarCombo.AuxiliarEvento();

			auxCombo = new AuxiliarCombo(this.tarasDao, this, this.dcmbTara, this.txtCodTara, evento);
			// The helper calls DadosTara with the code, and it is kept in the combo's Tag,
			// replacing the designer's "0".
			auxCombo.DadosDoCodigo += new AuxiliarCombo.DadosDoCodigoEventHandler(DadosTara);
			this.dcmbTara.Tag = auxCombo;
			auxCombo.CampoNome = "nome";

		}

		private void PreencherTabela()
		{
			foreach (Tara tara in modDeclara.Taras[this.status]) {
				this.adicionarTaraNoGrid(tara);
			}
		}

		private void adicionarTaraNoGrid(Tara tara)
		{

			System.Data.DataRow row = null;

			row = dataTable.NewRow();
			row["codigo"] = tara.Codigo;
			row["nome"] = tara.Nome;
			row["tara"] = tara.PesoTara;
			dataTable.Rows.Add(row);

			// Selects the added row, so the grid scrolls to the newest entry.
			oBindingSource.MoveLast();
		}

		private void FormataTabela()
		{
			var erro = new clsExibeErro();
			System.Windows.Forms.DataGridViewColumn gridColumn = null;
			string campoData = null;

			try {

				erro.Acao = "Formatando tabela de notas fiscais";
				this.grdTara.AutoGenerateColumns = false;
				this.grdTara.DefaultCellStyle.NullValue = "";
				this.grdTara.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				this.grdTara.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				this.grdTara.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
				this.grdTara.AllowUserToAddRows = false;
				this.grdTara.AllowUserToDeleteRows = false;
				this.grdTara.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;

				campoData = "codigo";
				this.grdTara.Columns.Add(campoData, "Código");
				gridColumn = this.grdTara.Columns[campoData];
				gridColumn.DataPropertyName = campoData;
				gridColumn.Width = 100;

				campoData = "nome";
				this.grdTara.Columns.Add(campoData, "Nome");
				gridColumn = this.grdTara.Columns[campoData];
				gridColumn.DataPropertyName = campoData;
				gridColumn.Width = 130;

				campoData = "Tara";
				this.grdTara.Columns.Add(campoData, "Tara");
				gridColumn = this.grdTara.Columns[campoData];
				gridColumn.DataPropertyName = campoData;
				gridColumn.Width = 130;

				return;

			} catch (Exception ex) {
				erro.ExibeErro(ex);
			}
		}

		/// <summary>
		/// Looks up txtCodTara.Text, not the codigo argument, in the DAO's open recordset, starting
		/// from the first row. A match fills tara and enables Inserir. No match, an empty code or
		/// any exception clears both fields and disables Inserir. The cursor is reset on every
		/// path.
		/// </summary>
		private void DadosTara(string codigo)
		{
			clsExibeErro erro = new clsExibeErro();

			if (modDeclara.Preenchido(codigo)) {
				try {
					erro.Acao = "Lendo dados da tabela de tara";
					var dadosValidos = false;

					if (this.tarasDao.RecordCount > 0) {
						this.tarasDao.MoveFirst();
						this.tarasDao.Find("codigo='" + txtCodTara.Text.Replace("'", "''") + "'");
						dadosValidos = !this.tarasDao.EOF;
					}

					if (dadosValidos) {
						tara = new CalraVel.Modelo.Tara();
						tara.Codigo = this.tarasDao.GetString("codigo");
						tara.Nome = this.tarasDao.GetString("nome");
						tara.PesoTara = this.tarasDao.GetDouble("tara");
						txtCodTara.Text = tara.Codigo;
						dcmbTara.Text = tara.Nome;
						btnInserir.Enabled = true;
					} else {
						txtCodTara.Text = "";
						dcmbTara.Text = "";
						btnInserir.Enabled = false;
					}

				} catch (Exception ex) {
					erro.ExibeErro(ex);
					txtCodTara.Text = "";
					dcmbTara.Text = "";
					btnInserir.Enabled = false;
				}
			} else {
				txtCodTara.Text = "";
				dcmbTara.Text = "";
				btnInserir.Enabled = false;
			}

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Adiciona uma tara na lista de Tara
		/// </summary>
		private void btnInserir_Click(System.Object sender, System.EventArgs e)
		{

			string codigo = txtCodTara.Text.Trim();
			string nome = dcmbTara.Text.Trim();

			// Both the code and the name are required. Normally DadosTara has filled them
			// together.
			if (codigo == "" || nome == "") {
				System.Windows.Forms.MessageBox.Show("Por favor preencha o campo 'Tara'");
				return;
			}

			if (oBindingSource.Count > 0) {
				// Find returns -1 when no row has this codigo, so a code already in the grid is
				// refused.
				if (oBindingSource.Find("codigo", txtCodTara.Text) >= 0) {
					System.Windows.Forms.MessageBox.Show("Essa tara já foi adicionada", "OBRETIX-Syvevia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					return;
				}
			}

			// The list and the grid get the same entry, so their order stays aligned.
			modDeclara.Taras[this.status].Add(tara);
			this.adicionarTaraNoGrid(tara);

			this.ExibirTotal();
			this.LimpaCampos();
		}

		private void LimpaCampos()
		{
			// Events are switched off while the fields are cleared so the combo helper does not
			// run a lookup on blank text. They are on again before focus returns.
			this.evento.PodeEvento = false;

			txtCodTara.Text = "";
			dcmbTara.Text = "";

			btnExcluir.Enabled = false;
			btnInserir.Enabled = false;

			this.evento.PodeEvento = true;

			txtCodTara.Focus();

		}

		/// <summary>
		/// Remove uma tara da lista de tara
		/// </summary>
		private void btnExcluir_Click(System.Object sender, System.EventArgs e)
		{
			var erro = new clsExibeErro();
			if (oBindingSource.Count == 0)
				return;
			try {
				erro.Acao = "Removendo linha";
				// RemoveCurrent deletes the selected DataTable row. The list is then rebuilt as
				// new Tara objects in grid order: with A, B, C, removing B leaves A, C.
				oBindingSource.RemoveCurrent();
				modDeclara.Taras[this.status].Clear();
				erro.Acao = "Iniciando atualização NFs";
				// The list is rebuilt from the rows left in the grid.
				foreach (System.Data.DataRow row in dataTable.Rows)
					modDeclara.Taras[this.status].Add(new Tara { Codigo = row["codigo"].ToString(), Nome = row["nome"].ToString(), PesoTara = Convert.ToDouble(row["tara"]) });

			} catch (Exception ex) {
				erro.ExibeErro(ex);
			}

			// Runs even after an error was shown, so the total always follows the list.
			this.ExibirTotal();
		}

		private void ExibirTotal()
		{
			// The total goes both to the caller's text box and to the label: a total of 3800 reads
			// "Total 3800 kg".
			Double total = modDeclara.TaraTotal(modDeclara.Taras[this.status]);
			txtTara.Text = total.ToString();
			this.lblTaraTotal.Text = String.Format("Total {0} kg", total);
		}

		#endregion

		#region Botoes
		private void grdTara_CurrentCellChanged(System.Object sender, System.EventArgs e)
		{
			// Any change of current cell enables Excluir; LimpaCampos turns it off again.
			btnExcluir.Enabled = true;
		}

		private void btnTaraSemCadastro_Click(object sender, EventArgs e)
		{
			// Hidden while the child dialog, which gets the same text box, is open. With OK this
			// form closes; otherwise it is shown again.
			this.Hide();

			var form = new Tela.TaraSemCadastroForm(this.Icon, this.txtTara);
			form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

			if (form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
				this.Close();
			}


			this.Show();
		}
		#endregion

		#region Código gerado pelo Windows Form Designer
		private void InitializeComponent()
		{
			this.dcmbTara = new System.Windows.Forms.ComboBox();
			this.txtCodTara = new System.Windows.Forms.TextBox();
			this.btnVoltar = new System.Windows.Forms.Button();
			this.btnExcluir = new System.Windows.Forms.Button();
			this.btnInserir = new System.Windows.Forms.Button();
			this.grdTara = new System.Windows.Forms.DataGridView();
			this.lblTaraTotal = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnTaraSemCadastro = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grdTara)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dcmbTara
			// 
			this.dcmbTara.BackColor = System.Drawing.SystemColors.Window;
			this.dcmbTara.Cursor = System.Windows.Forms.Cursors.Default;
			this.dcmbTara.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.dcmbTara.ForeColor = System.Drawing.SystemColors.WindowText;
			this.dcmbTara.Location = new System.Drawing.Point(99, 31);
			this.dcmbTara.Name = "dcmbTara";
			this.dcmbTara.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dcmbTara.Size = new System.Drawing.Size(319, 24);
			this.dcmbTara.TabIndex = 22;
			this.dcmbTara.Tag = "0";
			// 
			// txtCodTara
			// 
			this.txtCodTara.AcceptsReturn = true;
			this.txtCodTara.BackColor = System.Drawing.SystemColors.Window;
			this.txtCodTara.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCodTara.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.txtCodTara.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCodTara.Location = new System.Drawing.Point(10, 31);
			this.txtCodTara.MaxLength = 0;
			this.txtCodTara.Multiline = true;
			this.txtCodTara.Name = "txtCodTara";
			this.txtCodTara.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtCodTara.Size = new System.Drawing.Size(84, 24);
			this.txtCodTara.TabIndex = 21;
			// 
			// btnVoltar
			// 
			this.btnVoltar.BackColor = System.Drawing.SystemColors.Control;
			this.btnVoltar.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnVoltar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnVoltar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnVoltar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnVoltar.Location = new System.Drawing.Point(355, 326);
			this.btnVoltar.Name = "btnVoltar";
			this.btnVoltar.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnVoltar.Size = new System.Drawing.Size(81, 25);
			this.btnVoltar.TabIndex = 28;
			this.btnVoltar.Text = "OK";
			this.btnVoltar.UseVisualStyleBackColor = false;
			// 
			// btnExcluir
			// 
			this.btnExcluir.BackColor = System.Drawing.SystemColors.Control;
			this.btnExcluir.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnExcluir.Enabled = false;
			this.btnExcluir.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnExcluir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnExcluir.Location = new System.Drawing.Point(275, 326);
			this.btnExcluir.Name = "btnExcluir";
			this.btnExcluir.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnExcluir.Size = new System.Drawing.Size(81, 25);
			this.btnExcluir.TabIndex = 27;
			this.btnExcluir.Text = "Excluir";
			this.btnExcluir.UseVisualStyleBackColor = false;
			this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
			// 
			// btnInserir
			// 
			this.btnInserir.BackColor = System.Drawing.SystemColors.Control;
			this.btnInserir.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnInserir.Enabled = false;
			this.btnInserir.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnInserir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnInserir.Location = new System.Drawing.Point(195, 326);
			this.btnInserir.Name = "btnInserir";
			this.btnInserir.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnInserir.Size = new System.Drawing.Size(81, 25);
			this.btnInserir.TabIndex = 26;
			this.btnInserir.Text = "Inserir";
			this.btnInserir.UseVisualStyleBackColor = false;
			this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
			// 
			// grdTara
			// 
			this.grdTara.Location = new System.Drawing.Point(12, 103);
			this.grdTara.Name = "grdTara";
			this.grdTara.Size = new System.Drawing.Size(424, 185);
			this.grdTara.TabIndex = 24;
			this.grdTara.CurrentCellChanged += new System.EventHandler(this.grdTara_CurrentCellChanged);
			// 
			// lblTaraTotal
			// 
			this.lblTaraTotal.BackColor = System.Drawing.SystemColors.Control;
			this.lblTaraTotal.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTaraTotal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTaraTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTaraTotal.Location = new System.Drawing.Point(12, 295);
			this.lblTaraTotal.Name = "lblTaraTotal";
			this.lblTaraTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTaraTotal.Size = new System.Drawing.Size(264, 29);
			this.lblTaraTotal.TabIndex = 29;
			this.lblTaraTotal.Text = "Peso total informado 0 kg";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dcmbTara);
			this.groupBox1.Controls.Add(this.txtCodTara);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(12, 26);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(424, 71);
			this.groupBox1.TabIndex = 30;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tara";
			// 
			// btnTaraSemCadastro
			// 
			this.btnTaraSemCadastro.BackColor = System.Drawing.SystemColors.Control;
			this.btnTaraSemCadastro.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnTaraSemCadastro.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnTaraSemCadastro.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnTaraSemCadastro.Location = new System.Drawing.Point(15, 326);
			this.btnTaraSemCadastro.Name = "btnTaraSemCadastro";
			this.btnTaraSemCadastro.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnTaraSemCadastro.Size = new System.Drawing.Size(122, 25);
			this.btnTaraSemCadastro.TabIndex = 31;
			this.btnTaraSemCadastro.Text = "Tara sem cadastro";
			this.btnTaraSemCadastro.UseVisualStyleBackColor = false;
			this.btnTaraSemCadastro.Click += new System.EventHandler(this.btnTaraSemCadastro_Click);
			// 
			// TaraForm
			// 
			this.AcceptButton = this.btnInserir;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnVoltar;
			this.ClientSize = new System.Drawing.Size(451, 363);
			this.Controls.Add(this.btnTaraSemCadastro);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnVoltar);
			this.Controls.Add(this.btnExcluir);
			this.Controls.Add(this.btnInserir);
			this.Controls.Add(this.grdTara);
			this.Controls.Add(this.lblTaraTotal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TaraForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Taras";
			this.Load += new System.EventHandler(this.TaraForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdTara)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
