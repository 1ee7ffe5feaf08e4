/*
 * Simulates the ERP side of a weighing flow by reading and writing rows of the pesagens table
 * through a PesagensDao. Load creates the shared rsPesagens field, sets up the grid and fills it,
 * so every button handler depends on Load having run first. Releasing a plate inserts a row or
 * updates the first matching one. The other buttons read a weight from rows with pesagem_liberada
 * = 2 or move those rows to 0 or 3. After each change, AtualizarTabela reloads the grid with a
 * separate DAO instance, so rsPesagens keeps its own open recordset.
 */
using System;
using System.Windows.Forms;
using CalraVel.DAO;

namespace CalraVel
{
	public class SimularErpForm : Form
	{
		#region Constantes
		/// <summary>
		/// Gives 14 digits, from year down to second; btnLiberarPesagem_Click adds "PES" in front,
		/// so two releases within the same second get the same code.
		/// </summary>
		const string FORMATO_COD_PESAGEM = "yyyyMMddHHmmss";
		#endregion

		#region Atributos
		/// <summary>
		/// Created in SimularErpForm_Load and reused by the release, read, approve and new-reading
		/// buttons.
		/// </summary>
		private PesagensDao rsPesagens;
		#endregion

		#region Controles
		public System.Windows.Forms.ComboBox dcmbPlaca;
		public System.Windows.Forms.Label lblPlaca;
		private System.Windows.Forms.Button btnLiberarPesagem;
		private System.Windows.Forms.Button btnLerPeso;
		private System.Windows.Forms.Button btnAprovar;
		private System.Windows.Forms.Button btnNovaleitura;
		private System.Windows.Forms.Label lblPeso;
		private System.Windows.Forms.DataGridView dgrdTabela;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnAtualizar;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Form / Construtor / Dispose
		public SimularErpForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void btnLiberarPesagem_Click(object sender, EventArgs e)
		{
			string placa = dcmbPlaca.Text.Trim();

			// A blank or all-space plate shows a message and never reaches the database.
			if (placa == "") {
				MessageBox.Show("Por favor preencha o campo placa");
				return;
			}

			// Single quotes are doubled so a plate such as O'X stays inside the SQL literal.
			string strSql = "SELECT p.tiquete, p.cod_pesagem, p.status, p.placa, p.data_fila, p.pesagem_liberada, p.pesobrutoe, p.pesobrutos "
				+ "FROM pesagens p "
				+ "WHERE p.placa = '" + placa.Replace("'", "''") + "'";

			try {
				rsPesagens.Open(strSql);

				string resposta = "";

				// With no row for the plate, AddNew starts an insert. With status "0", the
				// existing first row is updated. For any other status, the fields below still
				// overwrite the current row and the message box shows an empty text.
				if (rsPesagens.RecordCount == 0) {
					resposta = "Veículo liberado para pesagem";
					//adiciona uma novo reegistro na tabela
					rsPesagens.AddNew();
				} else if (rsPesagens.GetString("status") == "0") {
					resposta = "Veículo liberado para pesagem de saída";
				}

				rsPesagens.SetString("cod_pesagem", "PES" + DateTime.Now.ToString(FORMATO_COD_PESAGEM));
				rsPesagens.SetString("placa", placa);
				rsPesagens.SetDate("data_fila", DateTime.Now);
				rsPesagens.SetInt("pesagem_liberada", 1);
				rsPesagens.Update();

				// Refreshed after Update so the grid shows the row just written.
				AtualizarTabela();

				MessageBox.Show(resposta);
			} catch (Exception ex) {
				MessageBox.Show("Erro ao inserir dados na tabela de pesagens " + ex.Message);
			}
		}

		private void btnLerPeso_Click(object sender, EventArgs e)
		{
			try {

				rsPesagens.Open("SELECT * FROM pesagens WHERE pesagem_liberada = 2");
				Double peso;

				// Uses the current row after Open: status "0" reads pesobrutoe, and any other
				// status reads pesobrutos.
				if (rsPesagens.GetString("status") == "0") {
					peso = rsPesagens.GetDouble("pesobrutoe");
				} else {
					peso = rsPesagens.GetDouble("pesobrutos");
				}

				lblPeso.Text = peso.ToString();

			} catch (Exception erro) {
				MessageBox.Show("Erro ao abrir a tabela de pesagens " + erro.Message);
				return;
			}
		}

		private void btnAprovar_Click_1(object sender, EventArgs e)
		{
			try {
				// Changes every row still at 2 in one statement, not just the row whose weight was
				// shown.
				rsPesagens.Execultar("UPDATE pesagens SET pesagem_liberada = 0 WHERE pesagem_liberada = 2");
				AtualizarTabela();
			} catch (Exception erro) {
				MessageBox.Show("Erro ao atualizar a tabela de pesagens " + erro.Message);
				return;
			}
		}

		private void btnNovaleitura_Click(object sender, EventArgs e)
		{
			try {
				rsPesagens.Execultar("UPDATE pesagens SET pesagem_liberada = '3' WHERE pesagem_liberada = 2");
				AtualizarTabela();
			} catch (Exception erro) {
				MessageBox.Show("Erro ao atualizar a tabela de pesagens " + erro.Message);
				return;
			}
		}

		private void SimularErpForm_Load(object sender, EventArgs e)
		{
			modDeclara.PosicaoDaTela(this);
			// The DAO is built here, before FormatarTabela and AtualizarTabela, so the buttons
			// find rsPesagens set.
			this.rsPesagens = new PesagensDao(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
			FormatarTabela();
			AtualizarTabela();
		}

		private void AtualizarTabela()
		{
			// This local variable hides the field, so the refresh leaves the field's recordset as
			// it is.
			PesagensDao rsPesagens = new PesagensDao(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);

			// Lists only rows with a null or "0" status, oldest data_fila first.
			string strSql = "SELECT p.tiquete, p.cod_pesagem, p.status, p.placa, p.data_fila, p.pesagem_liberada, p.pesobrutoe, p.pesobrutos "
				+ "FROM pesagens p "
				+ "WHERE p.status is null OR p.status = '0' "
				+ "ORDER by data_fila";
			try {
				rsPesagens.Open(strSql);
				dgrdTabela.DataSource = rsPesagens.DataSource();
			} catch (Exception erro) {
				MessageBox.Show("Erro ao abrir a tabela de pesagens\n" + erro.Message);
				return;
			}
		}

		private void FormatarTabela()
		{
			// Generated columns are off, so only the six columns added below appear, each bound to
			// a query column by DataPropertyName.
			this.dgrdTabela.AutoGenerateColumns = false;
			this.dgrdTabela.DefaultCellStyle.NullValue = "";
			this.dgrdTabela.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgrdTabela.AllowUserToAddRows = false;
			this.dgrdTabela.AllowUserToDeleteRows = false;
			this.dgrdTabela.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;

			this.dgrdTabela.Columns.Add("placa", "Placa");
			this.dgrdTabela.Columns["placa"].DataPropertyName = "placa";

			this.dgrdTabela.Columns.Add("data", "Data");
			this.dgrdTabela.Columns["data"].DataPropertyName = "data_fila";

			this.dgrdTabela.Columns.Add("pesagem_liberada", "Pesagem Liberada");
			this.dgrdTabela.Columns["pesagem_liberada"].DataPropertyName = "pesagem_liberada";

			this.dgrdTabela.Columns.Add("status", "status");
			this.dgrdTabela.Columns["status"].DataPropertyName = "Status";

			this.dgrdTabela.Columns.Add("pesobrutoe", "pesobrutoe");
			this.dgrdTabela.Columns["pesobrutoe"].DataPropertyName = "pesobrutoe";

			this.dgrdTabela.Columns.Add("pesobrutos", "pesobrutos");
			this.dgrdTabela.Columns["pesobrutos"].DataPropertyName = "pesobrutos";
		}

		private void SimularErpForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			modDeclara.SalvarPosicaoDaTela(this);
		}
		#endregion

		private void dcmbPlaca_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Upper-cases each typed character, so typing "abc" enters "ABC"; pasted text raises
			// no KeyPress and is left unchanged.
			e.KeyChar = Char.ToUpper(e.KeyChar);
		}

		private void btnAtualizar_Click(object sender, EventArgs e)
		{
			this.AtualizarTabela();
		}

		#region Código gerado pelo Windows Form Designer
		private void InitializeComponent()
		{
			this.dcmbPlaca = new System.Windows.Forms.ComboBox();
			this.lblPlaca = new System.Windows.Forms.Label();
			this.btnLiberarPesagem = new System.Windows.Forms.Button();
			this.btnLerPeso = new System.Windows.Forms.Button();
			this.btnAprovar = new System.Windows.Forms.Button();
			this.btnNovaleitura = new System.Windows.Forms.Button();
			this.lblPeso = new System.Windows.Forms.Label();
			this.dgrdTabela = new System.Windows.Forms.DataGridView();
			this.label1 = new System.Windows.Forms.Label();
			this.btnAtualizar = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabela)).BeginInit();
			this.SuspendLayout();
			// 
			// dcmbPlaca
			// 
			this.dcmbPlaca.Location = new System.Drawing.Point(25, 63);
			this.dcmbPlaca.Name = "dcmbPlaca";
			this.dcmbPlaca.Size = new System.Drawing.Size(89, 21);
			this.dcmbPlaca.TabIndex = 1;
			this.dcmbPlaca.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dcmbPlaca_KeyPress);
			// 
			// lblPlaca
			// 
			this.lblPlaca.AutoSize = true;
			this.lblPlaca.BackColor = System.Drawing.Color.Transparent;
			this.lblPlaca.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPlaca.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.lblPlaca.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPlaca.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPlaca.Location = new System.Drawing.Point(23, 47);
			this.lblPlaca.Name = "lblPlaca";
			this.lblPlaca.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPlaca.Size = new System.Drawing.Size(43, 16);
			this.lblPlaca.TabIndex = 2;
			this.lblPlaca.Text = "Placa";
			// 
			// btnLiberarPesagem
			// 
			this.btnLiberarPesagem.Location = new System.Drawing.Point(235, 61);
			this.btnLiberarPesagem.Name = "btnLiberarPesagem";
			this.btnLiberarPesagem.Size = new System.Drawing.Size(148, 23);
			this.btnLiberarPesagem.TabIndex = 3;
			this.btnLiberarPesagem.Text = "Liberar pesagem";
			this.btnLiberarPesagem.UseVisualStyleBackColor = true;
			this.btnLiberarPesagem.Click += new System.EventHandler(this.btnLiberarPesagem_Click);
			// 
			// btnLerPeso
			// 
			this.btnLerPeso.Location = new System.Drawing.Point(402, 61);
			this.btnLerPeso.Name = "btnLerPeso";
			this.btnLerPeso.Size = new System.Drawing.Size(75, 23);
			this.btnLerPeso.TabIndex = 4;
			this.btnLerPeso.Text = "Ler peso";
			this.btnLerPeso.UseVisualStyleBackColor = true;
			this.btnLerPeso.Click += new System.EventHandler(this.btnLerPeso_Click);
			// 
			// btnAprovar
			// 
			this.btnAprovar.Location = new System.Drawing.Point(483, 61);
			this.btnAprovar.Name = "btnAprovar";
			this.btnAprovar.Size = new System.Drawing.Size(75, 23);
			this.btnAprovar.TabIndex = 5;
			this.btnAprovar.Text = "Aprovar";
			this.btnAprovar.UseVisualStyleBackColor = true;
			this.btnAprovar.Click += new System.EventHandler(this.btnAprovar_Click_1);
			// 
			// btnNovaleitura
			// 
			this.btnNovaleitura.Location = new System.Drawing.Point(564, 61);
			this.btnNovaleitura.Name = "btnNovaleitura";
			this.btnNovaleitura.Size = new System.Drawing.Size(115, 23);
			this.btnNovaleitura.TabIndex = 6;
			this.btnNovaleitura.Text = "Solicitar nova leitura";
			this.btnNovaleitura.UseVisualStyleBackColor = true;
			this.btnNovaleitura.Click += new System.EventHandler(this.btnNovaleitura_Click);
			// 
			// lblPeso
			// 
			this.lblPeso.AutoSize = true;
			this.lblPeso.Location = new System.Drawing.Point(399, 35);
			this.lblPeso.Name = "lblPeso";
			this.lblPeso.Size = new System.Drawing.Size(70, 13);
			this.lblPeso.TabIndex = 7;
			this.lblPeso.Text = "Peso: ------ kg";
			// 
			// dgrdTabela
			// 
			this.dgrdTabela.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgrdTabela.Location = new System.Drawing.Point(25, 145);
			this.dgrdTabela.Name = "dgrdTabela";
			this.dgrdTabela.Size = new System.Drawing.Size(654, 221);
			this.dgrdTabela.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 120);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Pesagens em aberto";
			// 
			// btnAtualizar
			// 
			this.btnAtualizar.Location = new System.Drawing.Point(564, 391);
			this.btnAtualizar.Name = "btnAtualizar";
			this.btnAtualizar.Size = new System.Drawing.Size(115, 23);
			this.btnAtualizar.TabIndex = 10;
			this.btnAtualizar.Text = "Atualizar tabela";
			this.btnAtualizar.UseVisualStyleBackColor = true;
			this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
			// 
			// SimularErpForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(695, 433);
			this.Controls.Add(this.btnAtualizar);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dgrdTabela);
			this.Controls.Add(this.lblPeso);
			this.Controls.Add(this.btnNovaleitura);
			this.Controls.Add(this.btnAprovar);
			this.Controls.Add(this.btnLerPeso);
			this.Controls.Add(this.btnLiberarPesagem);
			this.Controls.Add(this.dcmbPlaca);
			this.Controls.Add(this.lblPlaca);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MinimizeBox = false;
			this.Name = "SimularErpForm";
			this.Text = "Simulador ERP";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SimularErpForm_FormClosed);
			this.Load += new System.EventHandler(this.SimularErpForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgrdTabela)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
