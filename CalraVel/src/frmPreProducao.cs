/*
 * Manages a dialog where one bobina's weight is divided among tiras, each a row in the shared
 * mdlDados.rscmdSubPesagens recordset, with each row's weight derived from its width by
 * PesoDaTira. When lIntStatus is 4, the tiras are only composed. Otherwise a timer shows the scale
 * reading, and that reading can be added as the refilo weight; RecalcularPesoDastiras then
 * reweighs every tira and AdicionaRefilo appends a refilo row. SalvarTiras writes rscmdPesagens
 * and rscmdSubPesagens in one transaction, then prints and closes. The lBlnEvento flag is cleared
 * around each programmatic edit so the grid and combo handlers ignore changes the form makes
 * itself.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Data.Common;
using CalraVel.My;
using System.Data;

namespace CalraVel
{
	public partial class frmPreProducao : System.Windows.Forms.Form
	{
		private const string L_MODULO = "";
		private int lLngTiquete;
		private int lIntStatus;
		private string lStrCodProduto;
		private string lStrPlaca;
		private double lDblPesoTotal;
		private double lDblLarguraTotal;
		private bool lBlnFinalizou;
		/// <summary>
		/// Re-entrancy guard checked by the grid and combo handlers. It starts false, so nothing
		/// reacts until the end of frmPreProducao_Load sets it true.
		/// </summary>
		private bool lBlnEvento = false;
		/// <summary>
		/// Timestamp written to the "data" field. AdicionarAlterarTira renews it only for the first
		/// tira or for an edit, so tiras added later in a session keep the first one's time.
		/// </summary>
		private DateTime lData;
		/// <summary>
		/// True when the form opens in refilo-weighing mode (lIntStatus other than 4). It controls
		/// which cmbRefilo choices enable saving and what SalvarTiras prints.
		/// </summary>
		private bool lBlnPesandoRefilo;
		/// <summary>
		/// Set after a combo selection is committed so that the next dcmbProduto_TextChanged skips
		/// refilling the list.
		/// </summary>
		private bool lBlnSelectionChange;
		/// <summary>
		/// Offset added to row positions to build num_pesagem. frmPreProducao_Load derives it from
		/// the highest number already stored for this tiquete.
		/// </summary>
		private int lIntUltimoNumPesagem;

		/// <summary>
		/// Holds the bobina's weight and width and the refilo weight, and turns a tira width into a
		/// weight. Within this form only PesoRefilo and LarguraTotalDasTiras are ever assigned;
		/// PesoBobina and LarguraBobina are only read through Tira.
		/// </summary>
		internal class PesoDaTira
		{
			private double lDblPesoBobina;
			private double lDblLarguraBobina;
			private double lDblPesoRefilo;
			private double lDblLarguraTotalTiras;

			public double LarguraTotalDasTiras {
				get {
					return lDblLarguraTotalTiras;
				}
				set {
					lDblLarguraTotalTiras = value;
				}
			}

			public double PesoBobina {
				get {
					return lDblPesoBobina;
				}
				set {
					lDblPesoBobina = value;
				}
			}

			public double LarguraBobina {
				get {
					return lDblLarguraBobina;
				}
				set {
					lDblLarguraBobina = value;
				}
			}

			public double PesoRefilo {
				get {
					return lDblPesoRefilo;
				}
				set {
					lDblPesoRefilo = value;
				}
			}

			/// <summary>
			/// Divides weight in proportion to width. Example with no refilo: a 1000 kg bobina 1200
			/// mm wide gives a 300 mm tira 1000*300/1200 = 250 kg. With a 40 kg refilo and tiras
			/// totalling 1150 mm, the net 960 kg is spread over the tiras instead: 960*300/1150 ≈
			/// 250.43 kg.
			/// </summary>
			public double getPesoDaTira(double aDblLarguraDaTira)
			{
				// A refilo weight of 0, such as AdicionaRefilo(0) from btnSalvar_Click, selects
				// the plain bobina-width formula.
				if (lDblPesoRefilo > 0) {
					return ((lDblPesoBobina - lDblPesoRefilo) * aDblLarguraDaTira) / lDblLarguraTotalTiras;
				} else {
					return (lDblPesoBobina * aDblLarguraDaTira) / lDblLarguraBobina;
				}
			}
		}

		internal PesoDaTira Tira {
			get {
				return oTira;
			}
			set {
				oTira = value;
			}
		}

		private PesoDaTira oTira = new PesoDaTira();

		public frmPreProducao(int aLngTiquete, int aIntStatus, string aStrCodProduto, string aStrPlaca)
		{
			InitializeComponent();
			lLngTiquete = aLngTiquete;
			lIntStatus = aIntStatus;
			lStrCodProduto = aStrCodProduto;
			lStrPlaca = aStrPlaca;
		}

		/// <summary>
		/// Builds the grid's columns by hand (AutoGenerateColumns is off) and binds each one
		/// through DataPropertyName to a field of the subpesagens recordset. It must run before the
		/// DataSource is assigned in frmPreProducao_Load. Any exception is shown and the remaining
		/// columns are left unbuilt.
		/// </summary>
		private void FormataTabela()
		{
			var oexibeerro = new clsExibeErro("", "FormatarTabelas");
			DataGridViewColumn oColuna = null;
			string strCampo = null;

			try {
				oexibeerro.Acao = "Formatando tabela de notas fiscais";
				grdTiras.AutoGenerateColumns = false;
				grdTiras.DefaultCellStyle.NullValue = "";
				grdTiras.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grdTiras.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				grdTiras.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				grdTiras.AllowUserToAddRows = false;
				grdTiras.AllowUserToDeleteRows = false;
				grdTiras.EditMode = DataGridViewEditMode.EditProgrammatically;

				strCampo = "num_pesagem";
				grdTiras.Columns.Add(strCampo, "Número");
				oColuna = grdTiras.Columns[strCampo];
				oColuna.DataPropertyName = strCampo;
				oColuna.Width = 50;

				strCampo = "largura";
				grdTiras.Columns.Add(strCampo, "Largura(mm)");
				oColuna = grdTiras.Columns[strCampo];
				oColuna.DataPropertyName = strCampo;
				oColuna.DefaultCellStyle.Format = "0.0";
				oColuna.Width = 70;

				strCampo = "peso";
				// The weight header and number format come from the global unit and mask, so they
				// match lblTotalTiras and lblDadosBobina.
				grdTiras.Columns.Add(strCampo, "Peso(" + modDeclara.pStrUnidadePeso + ")");
				oColuna = grdTiras.Columns[strCampo];
				oColuna.DataPropertyName = strCampo;
				oColuna.DefaultCellStyle.Format = modDeclara.pStrMasc;
				oColuna.Width = 70;

				strCampo = "codproduto";
				grdTiras.Columns.Add(strCampo, "Código");
				oColuna = grdTiras.Columns[strCampo];
				oColuna.DataPropertyName = strCampo;
				oColuna.Width = 50;

				strCampo = "ExprProduto";
				grdTiras.Columns.Add(strCampo, "Produto");
				oColuna = grdTiras.Columns[strCampo];
				oColuna.DataPropertyName = strCampo;
				oColuna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				oColuna.Width = 400;
			} catch (Exception ex) {
				oexibeerro.ExibeErro(ex);
			}
		}

		/// <summary>
		/// Saves the "limpar campos" checkbox to the INI file, where frmPreProducao_Load reads it
		/// back, and closes the products recordset that the load opened.
		/// </summary>
		private void frmPreProducao_FormClosed(object sender, FormClosedEventArgs e)
		{
			modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "PreProducao", "LimparCampos", Convert.ToInt32(chkLimparCampos.CheckState).ToString());
			mdlDados.rscmdProdutos.Close();
		}

		private void frmPreProducao_Load(object sender, EventArgs e)
		{
			var oexibeerro = new clsExibeErro("", "frmPreProducao_Load");
			string strStatus = null;

			try {
				oexibeerro.Acao = "Abrindo a tabela de subpesagens do tiquete " + lLngTiquete;
				// Loads this tiquete's sub-weighings filtered on the Excluida procstatus.
				// AdicionarAlterarTira gives new tiras the same status, so the grid shows tiras
				// still being composed.
				mdlDados.rscmdSubPesagens.Open(QuerysEmGeral.SqlSubPesagens("sp.tiquete = " + lLngTiquete + " AND sp.procstatus = '" + (int)clsProc.EnmProcStatus.Excluida) + "'");

				oexibeerro.Acao = "Lendo numeração das tiras ";
				// Prefixing "0" turns an empty MAX result into "0", and a value such as "7" into
				// "07", which converts to 7.
				lIntUltimoNumPesagem = Convert.ToInt32("0" + Convert.ToString(mdlDados.rscmdPesagens.ExecutarEscalar("SELECT MAX(num_pesagem) FROM SubPesagens WHERE tiquete = " + lLngTiquete)));
				// Removes the rows already loaded from the offset. Example: MAX 7 with 3 loaded
				// rows gives 4, so the loaded rows' positions 0 to 2 plus 4 + 1 give numbers 5 to
				// 7 again.
				if (lIntUltimoNumPesagem >= mdlDados.rscmdSubPesagens.RecordCount) {
					lIntUltimoNumPesagem = lIntUltimoNumPesagem - Convert.ToInt32(mdlDados.rscmdSubPesagens.RecordCount);
				}
			} catch (Exception ex) {
				oexibeerro.ExibeErro(ex);
				// If the recordset could not be opened, the form is left without columns, data or
				// mode setup.
				return;
			}
			FormataTabela();

			grdTiras.DataSource = mdlDados.rscmdSubPesagens.DataSource();

            // Compose-only mode: the scale panel is hidden and the refilo button is not offered,
            // so saving relies on cmbRefilo and AdicionaRefilo(0).
            if (lIntStatus == 4)
            {
                var _with1 = this;
                lBlnPesandoRefilo = false;
                _with1.grpPeso.Visible = false;
                _with1.grpMsg.Visible = true;
                _with1.lblMsg.Text = "Informe os dados para composição de tiras para a bobina de " + lStrPlaca;
                _with1.grpLargura.Visible = true;
                _with1.btnImprimeTira.Visible = false;
                strStatus = "Pesagem do refilo pendente";
                btnAdicionarRefilo.Visible = false;
            }
            else
            {
                var _with2 = this;
                // Refilo mode: btnSalvar stays disabled until AdicionaRefilo succeeds or the user
                // picks the "no refilo" choice in cmbRefilo.
                btnAdicionarRefilo.Visible = true;
                lBlnPesandoRefilo = true;
                _with2.btnSalvar.Enabled = false;


                _with2.grpPeso.Visible = true;
                _with2.grpMsg.Visible = false;
                _with2.grpLargura.Visible = true;
                _with2.btnImprimeTira.Visible = true;
                _with2.tmrMostraPeso.Enabled = true;

                // The current width total is copied into Tira so that weights calculated before
                // the refilo is known use the existing tiras.
                CalcularTotalDasTiras();
                oTira.LarguraTotalDasTiras = (lDblLarguraTotal);

                ExibirTotalDasTiras();
                strStatus = "Pesar refilo";
            }
            lblDadosBobina.Text = "Bobina: " + oTira.LarguraBobina + "mm, " + oTira.PesoBobina.ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso;
            btnExcluir.Enabled = false;
            btnAlterar.Enabled = false;
            btnImprimeTira.Enabled = false;
            // Item 0 depends on the mode and item 1 always means no refilo; btnSalvar_Click and
            // cmbRefilo_SelectionChangeCommitted test these indexes.
            cmbRefilo.Items.Add(strStatus);
            cmbRefilo.Items.Add("Não tem/ não será pesado refilo");
            cmbRefilo.SelectedIndex = 0;

            LimpaCampos();
            // Offers only products whose espessura equals the bobina's. The comma is replaced so
            // that a value formatted as "0,5" under a comma-decimal culture reaches SQL as 0.5.
            mdlDados.rscmdProdutos.Open("SELECT * from Produtos WHERE espessura = " + Convert.ToDouble(mdlDados.rscmdPesagens.Fields("espessura", "0")).ToString().Replace(",", "."));
            if (mdlDados.rscmdProdutos.RecordCount == 0)
            {
                frmProduto.Text = "Produto (Não foram encontrados produtos compatíveis com a espessura dessa bobina (" + Convert.ToString(mdlDados.rscmdPesagens.Fields("espessura", "0")) + "mm))";
            }

            mdlDados.rscmdProdutos.PreencheCombo(dcmbProduto, "descricao", false);
            // The INI default "1" makes the checkbox start Checked the first time the form is
            // used.
            chkLimparCampos.CheckState = (CheckState)Convert.ToInt32(modDeclara.oClsIni.ReadINI("PreProducao", "LimparCampos", "1")); //LIMPAR CAMPOS

            // Turned on last so that filling the grid and combos during load does not fire
            // atualizaCampos or the combo handlers.
            lBlnEvento = true;
        }

		private void LimpaCampos()
		{
			txtCodProduto.Text = "";
			dcmbProduto.Text = "";
			txtLargura.Text = "";
		}

		private void ExibirTotalDasTiras()
		{
			lblTotalTiras.Text = "Total das tiras: " + lDblLarguraTotal + "mm, " + lDblPesoTotal.ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso;
		}

		/// <summary>
		/// Returns false after showing a message and focusing the offending field. The product must
		/// be set, the bobina's own product may appear only once, and the width must be numeric,
		/// positive and fit in the bobina. For an edit (aBlnNew false), the current row's width is
		/// first taken out of the total. Example: bobina 1200 mm, total 1000 mm, current row 300 mm
		/// changed to 450 mm gives 700 + 450 = 1150, which is accepted.
		/// </summary>
		private bool verificaCampos(bool aBlnNew)
		{
			double dblTotalTiras = lDblLarguraTotal;
			double dblLargura = 0;
			if (!aBlnNew)
				dblTotalTiras -= Convert.ToDouble(mdlDados.rscmdSubPesagens.Fields("largura"));

			dblLargura = dblTotalTiras;

			if (string.IsNullOrEmpty(dcmbProduto.Text.Trim())) {
				MessageBox.Show("Faltou preencher o campo 'Produto'");
				dcmbProduto.Focus();
				return false;
			} else if (txtCodProduto.Text == lStrCodProduto && jaAdicionouMateriaPrima(aBlnNew)) {
				MessageBox.Show("A matéria prima já foi adicionada e não pode ser adicionada novamente");
				return false;
			} else {
				if (!Simulate.IsNumeric(txtLargura.Text)) {
					MessageBox.Show("O campo 'largura' deve ter um valor numérico");
					txtLargura.Select();
					txtLargura.Focus();
					return false;
				} else if (Convert.ToDouble(txtLargura.Text) <= 0) {
					MessageBox.Show("O campo 'largura' deve ter um valor valor maior que 0");
					txtLargura.Select();
					txtLargura.Focus();
					return false;
				} else if (Convert.ToDouble(txtLargura.Text) + dblLargura > oTira.LarguraBobina) {

					MessageBox.Show("Largura total das tiras (" + (Convert.ToDouble(txtLargura.Text) + dblLargura).ToString(modDeclara.pStrMasc) + ") maior que a largura da bobina (" + oTira.LarguraBobina.ToString(modDeclara.pStrMasc) + ").");
					txtLargura.Select();
					txtLargura.Focus();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Validates, writes a new row, optionally clears the editors, then recomputes and shows
		/// totals. lBlnEvento is off during the write so the grid's cell change does not reload the
		/// editors.
		/// </summary>
		private void btnAdicionar_Click(System.Object sender, System.EventArgs e)
		{
			if (!verificaCampos(true))
				return;
			lBlnEvento = false;
			AdicionarAlterarTira(true);

			if (chkLimparCampos.Checked) {
				LimpaCampos();
			}

			CalcularTotalDasTiras();
			btnImprimeTira.Enabled = true;
			lBlnEvento = true;
			ExibirTotalDasTiras();
		}

		/// <summary>
		/// Same sequence as adding but for the current row. The editors are kept, and the grid is
		/// refreshed to show the recalculated weight.
		/// </summary>
		private void btnAlterar_Click(System.Object sender, System.EventArgs e)
		{
			if (!verificaCampos(false))
				return;
			lBlnEvento = false;
			AdicionarAlterarTira(false);



			CalcularTotalDasTiras();
			lBlnEvento = true;
			ExibirTotalDasTiras();
			grdTiras.Refresh();
		}

		/// <summary>
		/// Scans rows by index for one whose codproduto equals the main weighing's. For a new tira,
		/// any match means the product is a duplicate. For an edit, a match counts only if it is a
		/// row other than the current one. On error it shows the message and returns false.
		/// </summary>
		private bool jaAdicionouMateriaPrima(bool aBlnNew)
		{
			var oexibeerro = new clsExibeErro("", "jaAdicionouMateriaPrima");
			int lngcont = default(int);

			try {
				oexibeerro.Acao = "Conferindo registros";
				for (lngcont = 0; lngcont <= mdlDados.rscmdSubPesagens.RecordCount - 1; lngcont++) {
					if (Convert.ToString(mdlDados.rscmdSubPesagens.FieldsP("codproduto", lngcont)) == Convert.ToString(mdlDados.rscmdPesagens.Fields("codproduto")) && Convert.ToString(mdlDados.rscmdSubPesagens.FieldsP("codproduto", lngcont)) == Convert.ToString(mdlDados.rscmdPesagens.Fields("codproduto"))) {
						if (aBlnNew) {
							return true;
						} else {
							return lngcont != mdlDados.rscmdSubPesagens.Position;
						}
					}
				}
				return false;
			} catch (Exception ex) {
				oexibeerro.ExibeErro(ex);
			}
			return false;
		}

		/// <summary>
		/// Both printing methods call the same routine for the whole tiquete and differ only in
		/// layout file and one flag.
		/// </summary>
		private void ImprimeTira()
		{
			mdlImpressao.PreparaTiquete(lLngTiquete, false, false, false, "TiquetePPI.txt", -1, false, false);
		}
		private void ImprimeLista()
		{
			mdlImpressao.PreparaTiquete(lLngTiquete, false, false, false, "TiquetePPG.txt", -1, true, false);
		}

		/// <summary>
		/// Stores the refilo weight, reweighs every tira, then appends the refilo row. If the
		/// recalculation throws, no row is added and lBlnFinalizou stays false, so btnSalvar_Click
		/// stops before saving.
		/// </summary>
		private void AdicionaRefilo(double aDblPeso)
		{
			var oexibeerro = new clsExibeErro("", "AdicionarSubPesagem");
			DateTime dtData = DateTime.Now;
			oTira.LarguraTotalDasTiras = (lDblLarguraTotal);
			oTira.PesoRefilo = (aDblPeso);
			lBlnEvento = false;
			try {
				RecalcularPesoDastiras(dtData);
			} catch (Exception) {
				lBlnEvento = true;
				return;
			}
			try {
				oexibeerro.Acao = "Adicionado registro";
				mdlDados.rscmdSubPesagens.AddNew();
				mdlDados.rscmdSubPesagens.SetFields("tiquete", lLngTiquete);

				mdlDados.rscmdSubPesagens.SetFields("num_pesagem", mdlDados.rscmdSubPesagens.DataSource().Position + lIntUltimoNumPesagem + 1);
				mdlDados.rscmdSubPesagens.SetFields("status", (int)clsPesagem.enmstatus.Pesada);
				mdlDados.rscmdSubPesagens.SetFields("data", dtData.ToString());
				mdlDados.rscmdSubPesagens.SetFields("data1", dtData.ToString());
				// ConcluidaComSucesso marks this row as the refilo, so ImprimeTodasAsTiras skips
				// it.
				mdlDados.rscmdSubPesagens.SetFields("procstatus", (int)clsProc.EnmProcStatus.ConcluidaComSucesso);
				mdlDados.rscmdSubPesagens.SetFields("peso", oTira.PesoRefilo);
				// The refilo width is whatever the bobina width leaves after the tiras. Example:
				// 1200 mm minus 1150 mm of tiras gives 50 mm.
				mdlDados.rscmdSubPesagens.SetFields("largura", oTira.LarguraBobina - lDblLarguraTotal);
				mdlDados.rscmdSubPesagens.SetFields("codusuario2", modDeclara.pStrCodUsuario);
				mdlDados.rscmdSubPesagens.SetFields("ExprUsuario2", modDeclara.pStrUsuario);
				mdlDados.rscmdSubPesagens.SetFields("identificacao2", modDeclara.pStrIdentificacao);
				mdlDados.rscmdSubPesagens.SetFields("codigo", modDeclara.CodigoVirtualTira(lLngTiquete, mdlDados.rscmdSubPesagens.DataSource().Position + lIntUltimoNumPesagem + 1));

				mdlDados.rscmdSubPesagens.SetFields("ExprProduto", "Refilo");
				lBlnFinalizou = true;
				btnSalvar.Enabled = true;
			} catch (Exception ex) {
				oexibeerro.ExibeErro(ex);
			}
			lBlnEvento = true;
		}

		/// <summary>
		/// Walks every sub-weighing from the first, applying the weight from getPesoDaTira and the
		/// second user's stamp. A row with the main weighing's product is copied into rscmdPesagens
		/// and deleted. Every other row is set to AguardandoOutroProcesso. Totals are summed before
		/// any delete, so lDblLarguraTotal still includes a deleted row's width. Errors are shown
		/// and rethrown so AdicionaRefilo can abort.
		/// </summary>
		private void RecalcularPesoDastiras(System.DateTime aData)
		{
			var oexibeerro = new clsExibeErro("", "RecalcularPesoDastiras");
			int lngCont = 0;
			double dblTotalPesoCalculado = 0;
			double dblTotalLarguraCalculada = 0;
			bool blnPesou = false;
			try {
				oexibeerro.Acao = "Iniciando o recalculo do total";
				mdlDados.rscmdSubPesagens.MoveFirst();
				do {
					oexibeerro.Acao = "Atualizando o largura da tira " + lngCont;
					mdlDados.rscmdSubPesagens.SetFields("data1", aData.ToString());
					mdlDados.rscmdSubPesagens.SetFields("peso", oTira.getPesoDaTira(Convert.ToDouble(mdlDados.rscmdSubPesagens.Fields("largura"))));
					mdlDados.rscmdSubPesagens.SetFields("codusuario2", modDeclara.pStrCodUsuario);
					mdlDados.rscmdSubPesagens.SetFields("ExprUsuario2", modDeclara.pStrUsuario);
					mdlDados.rscmdSubPesagens.SetFields("identificacao2", modDeclara.pStrIdentificacao);
					dblTotalPesoCalculado += Convert.ToDouble(mdlDados.rscmdSubPesagens.Fields("peso"));
					dblTotalLarguraCalculada += Convert.ToDouble(mdlDados.rscmdSubPesagens.Fields("largura"));
					if (Convert.ToString(mdlDados.rscmdSubPesagens.Fields("codproduto")) == Convert.ToString(mdlDados.rscmdPesagens.Fields("codproduto"))) {
						mdlDados.rscmdPesagens.SetFields("status", clsPesagem.enmstatus.Alterada);
						mdlDados.rscmdPesagens.SetFields("pesocorrigido", mdlDados.rscmdSubPesagens.Fields("peso"));
						mdlDados.rscmdPesagens.SetFields("largura", mdlDados.rscmdSubPesagens.Fields("largura"));
						mdlDados.rscmdSubPesagens.Delete();
						blnPesou = true;
					} else {
						mdlDados.rscmdSubPesagens.SetFields("procstatus", clsProc.EnmProcStatus.AguardandoOutroProcesso);
					}
					mdlDados.rscmdSubPesagens.MoveNext();
				} while (!(mdlDados.rscmdSubPesagens.EOF));
				// When no row carried the main product, the weighing itself is marked Finalizada
				// instead of Alterada.
				if (!blnPesou) {
					mdlDados.rscmdPesagens.SetFields("status", clsPesagem.enmstatus.Finalizada);
				}
			} catch (Exception ex) {
				oexibeerro.ExibeErro(ex);
				throw;
			}
			lDblPesoTotal = dblTotalPesoCalculado;
			lDblLarguraTotal = dblTotalLarguraCalculada;
		}

		/// <summary>
		/// Sums width and weight over all rows by index without moving the cursor, so the current
		/// grid row is kept. If a row fails to convert, the error is shown and the partial sums are
		/// still stored.
		/// </summary>
		private void CalcularTotalDasTiras()
		{

			var oexibeerro = new clsExibeErro("", "CalcularTotalDasTiras");
			int lngCont = 0;
			double dblTotalPeso = 0;
			double dblTotalLargura = 0;
			lDblPesoTotal = 0;
			lDblLarguraTotal = 0;
			try {
				oexibeerro.Acao = "Iniciando o calculo do total";
				for (lngCont = 0; lngCont <= Convert.ToInt32(mdlDados.rscmdSubPesagens.RecordCount) - 1; lngCont++) {
					oexibeerro.Acao = "Lendo o registro " + lngCont;
					dblTotalLargura += Convert.ToDouble(mdlDados.rscmdSubPesagens.FieldsP("largura", lngCont));
					dblTotalPeso += Convert.ToDouble(mdlDados.rscmdSubPesagens.FieldsP("peso", lngCont));
				}
			} catch (Exception ex) {
				oexibeerro.ExibeErro(ex);
			}

			lDblPesoTotal = dblTotalPeso;
			lDblLarguraTotal = dblTotalLargura;
		}

		/// <summary>
		/// Writes the editors into a new row (aBlnNew true) or into the current row. Only a new row
		/// gets its tiquete, num_pesagem, status and code, and it also marks the main weighing
		/// Pendente.
		/// </summary>
		private void AdicionarAlterarTira(bool aBlnNew)
		{
			var oexibeerro = new clsExibeErro("", "AdicionarSubPesagem");
			string strCodProduto = null;

			// The non-short-circuit | evaluates both sides, which has no effect here since both
			// are plain reads.
			if (mdlDados.rscmdSubPesagens.RecordCount == 0 | !aBlnNew) {
				lData = DateTime.Now;
			}

			if (!string.IsNullOrEmpty(txtCodProduto.Text)) {
				strCodProduto = txtCodProduto.Text;
			} else {
				strCodProduto = lStrCodProduto;
			}

			try {
				oexibeerro.Acao = "Adicionado registro";
				if (aBlnNew) {
					mdlDados.rscmdSubPesagens.AddNew();
					mdlDados.rscmdSubPesagens.SetFields("tiquete", lLngTiquete);

					// Example: with an offset of 4 and the new row at position 2, num_pesagem and
					// the virtual code use 7.
					mdlDados.rscmdSubPesagens.SetFields("num_pesagem", mdlDados.rscmdSubPesagens.DataSource().Position + lIntUltimoNumPesagem + 1);
					mdlDados.rscmdSubPesagens.SetFields("status", (int)clsPesagem.enmstatus.Pesada);
					mdlDados.rscmdSubPesagens.SetFields("procstatus", clsProc.EnmProcStatus.Excluida);
					mdlDados.rscmdSubPesagens.SetFields("codigo", modDeclara.CodigoVirtualTira(lLngTiquete, mdlDados.rscmdSubPesagens.DataSource().Position + lIntUltimoNumPesagem + 1));

					mdlDados.rscmdPesagens.SetFields("status", clsPesagem.enmstatus.Pendente);
				}
				mdlDados.rscmdSubPesagens.SetFields("ExprProduto", dcmbProduto.Text);
				// An empty code box leaves the row's codproduto untouched, so an edit keeps the
				// earlier code.
				if (!string.IsNullOrEmpty(txtCodProduto.Text)) {
					mdlDados.rscmdSubPesagens.SetFields("codproduto", txtCodProduto.Text);
				}
				mdlDados.rscmdSubPesagens.SetFields("peso", oTira.getPesoDaTira(Convert.ToDouble(txtLargura.Text)));
				mdlDados.rscmdSubPesagens.SetFields("largura", txtLargura.Text);
				mdlDados.rscmdSubPesagens.SetFields("data", lData.ToString());
				mdlDados.rscmdSubPesagens.SetFields("codusuario1", modDeclara.pStrCodUsuario);
				mdlDados.rscmdSubPesagens.SetFields("ExprUsuario1", modDeclara.pStrUsuario);
				mdlDados.rscmdSubPesagens.SetFields("identificacao1", modDeclara.pStrIdentificacao);
			} catch (Exception ex) {
				oexibeerro.ExibeErro(ex);
			}

		}

		/// <summary>
		/// Copies the current row's code, product and width into the editors and enables the
		/// per-row buttons. The guard stops the TextChanged events this raises from refilling the
		/// combo.
		/// </summary>
		private void atualizaCampos()
		{

			var oexibeerro = new clsExibeErro("", "AtualizaCampos");
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			LimpaCampos();

			try {
				oexibeerro.Acao = "Lendo dados da tabela SubPesagens";

				txtCodProduto.Text = Convert.ToString(mdlDados.rscmdSubPesagens.Fields("codproduto", ""));
				dcmbProduto.Text = Convert.ToString(mdlDados.rscmdSubPesagens.Fields("ExprProduto", ""));

				txtLargura.Text = Convert.ToString(mdlDados.rscmdSubPesagens.Fields("largura", ""));
			} catch (Exception ex) {
				oexibeerro.ExibeErro(ex);
			}

			btnImprimeTira.Enabled = true;
			btnExcluir.Enabled = true;
			btnAlterar.Enabled = true;
			lBlnEvento = true;

		}

		/// <summary>
		/// Choosing "no refilo" saves through AdicionaRefilo(0), so every tira is reweighed by
		/// width alone before saving. If that fails, nothing is saved.
		/// </summary>
		private void btnSalvar_Click(System.Object sender, System.EventArgs e)
		{
			if (cmbRefilo.SelectedIndex == 1) {
				AdicionaRefilo(0);
				if (!lBlnFinalizou)
					return;
			}

			SalvarTiras();
		}

		private void SalvarTiras()
		{
			clsExibeErro oexibeerro = new clsExibeErro();
			// Every tira is printed in refilo mode, or when the user chose no refilo; the PPG list
			// is printed only in compose mode.
			bool blnImprimirTodas = cmbRefilo.SelectedIndex == 1 | lBlnPesandoRefilo;
			bool blnRefilo = !lBlnPesandoRefilo; //imprime a lista PPG
			lBlnEvento = false;
			try {
				oexibeerro.Acao = "Salvando alterações no banco de dados";
				// Both recordsets share one transaction so the weighing and its sub-weighings are
				// committed or rolled back together; rscmdPesagens is written first.
				mdlDados.rscmdPesagens.Transaction = mdlDados.cnnCalraVel.BeginTransaction();
				mdlDados.rscmdSubPesagens.Transaction = mdlDados.rscmdPesagens.Transaction;
				mdlDados.rscmdPesagens.Update();
				mdlDados.rscmdSubPesagens.Update();

				mdlDados.rscmdPesagens.Transaction.Commit();
				// The grid is detached before printing, which moves through the recordset, so the
				// grid does not follow the cursor.
				grdTiras.DataSource = null;

				if (blnImprimirTodas)
					ImprimeTodasAsTiras();
				if (blnRefilo)
					ImprimeLista();


				mdlDados.rscmdSubPesagens.Close();
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();

			} catch (Exception ex) {
				// On failure, pending edits are cancelled, the error is shown and the transaction
				// is rolled back, ignoring any rollback error. The form stays open.
				mdlDados.rscmdSubPesagens.CancelUpdate();
				oexibeerro.ExibeErro(ex);
				try {
					mdlDados.rscmdPesagens.Transaction.Rollback();
				} catch (Exception ) {
				}
			}
		}

		/// <summary>
		/// Uses a do-while loop from the first row, so it assumes at least one row exists.
		/// </summary>
		private void ImprimeTodasAsTiras()
		{
			mdlDados.rscmdSubPesagens.MoveFirst();
			do {
				if (Convert.ToInt32(mdlDados.rscmdSubPesagens.Fields("procstatus")) != (int)clsProc.EnmProcStatus.ConcluidaComSucesso)
					//imprime todas as tiras, menos o refilo
					ImprimeTira();
				mdlDados.rscmdSubPesagens.MoveNext();
			} while (!(mdlDados.rscmdSubPesagens.EOF));
		}

		/// <summary>
		/// Runs every 200 ms and mirrors the global scale state. A communication fault or overload
		/// shows "++++++" in place of the weight.
		/// </summary>
		private void tmrMostraPeso_Tick(object sender, System.EventArgs e)
		{
			if (!modDeclara.pBlnFalhaComm[modDeclara.bal] && !modDeclara.pBlnSobreCarga) {
				lblPeso.Text = modDeclara.pDblPeso.ToString(modDeclara.pStrMasc);
				if ((modDeclara.pStrSinal == "-")) {
					lblSinal.Text = "-";
				} else {
					lblSinal.Text = "";
				}
			} else {
				lblPeso.Text = "++++++";
			}
			lblFalha.Visible = modDeclara.pBlnFalhaComm[modDeclara.bal];
			lblEstavel.Visible = !modDeclara.pBlnOscilando;
			lblOscilando.Visible = modDeclara.pBlnOscilando;

			if (lIntStatus == (int)clsPesagem.enmstatus.Pendente) {
				// The refilo button is enabled only for a Pendente weighing with a stable,
				// non-negative reading, no fault or overload, and no refilo added yet.
				btnAdicionarRefilo.Enabled = !modDeclara.pBlnFalhaComm[modDeclara.bal] && !modDeclara.pBlnOscilando && !modDeclara.pBlnSobreCarga && (modDeclara.pStrSinal != "-") && !lBlnFinalizou;
			}

		}

		/// <summary>
		/// Discards uncommitted recordset changes, ignoring any error, and closes with Cancel.
		/// </summary>
		private void btnCancelar_Click(System.Object sender, System.EventArgs e)
		{
			try {
				mdlDados.rscmdSubPesagens.CancelUpdate();
			} catch (Exception ) {
			}
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Deletes the current row, disables the per-row buttons until another row is entered, and
		/// recomputes the totals.
		/// </summary>
		private void btnExcluir_Click(System.Object sender, System.EventArgs e)
		{

			var oexibeerro = new clsExibeErro("", "btnExcluir_Click");
			int lngCont = 0;

			try {
				lBlnEvento = false;
				oexibeerro.Acao = "Excluindo registro";
				mdlDados.rscmdSubPesagens.Delete();
				btnExcluir.Enabled = false;
				btnAlterar.Enabled = false;
				btnImprimeTira.Enabled = false;
				// Renumbers the remaining rows in record order, following the existing numbering.
				for (lngCont = 0; lngCont <= mdlDados.rscmdSubPesagens.RecordCount - 1; lngCont++) {
					mdlDados.rscmdSubPesagens.SetFieldsP("num_pesagem", lngCont, lngCont + lIntUltimoNumPesagem + 1);
				}
				CalcularTotalDasTiras();
				ExibirTotalDasTiras();
			} catch (Exception ex) {
				oexibeerro.ExibeErro(ex);
			}
			lBlnEvento = true;

		}

		private void grdTiras_CellEnter(System.Object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// This is the only grid event that reacts. CellEnter, RowEnter and DataError are wired to
		/// empty handlers, and an empty DataError handler suppresses the grid's default error
		/// dialog.
		/// </summary>
		private void grdTiras_CurrentCellChanged(System.Object sender, System.EventArgs e)
		{
			if (!lBlnEvento)
				return;
			atualizaCampos();
		}

		private void grdTiras_DataError(System.Object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		private void btnImprimeTira_Click(System.Object sender, System.EventArgs e)
		{
			this.ImprimeTira();
		}

		private void btnImprimeLista_Click(System.Object sender, System.EventArgs e)
		{
			this.ImprimeLista();
		}


		/// <summary>
		/// Typing refilters the product list through PreencheCombo. A text change caused by a
		/// just-committed selection is skipped once through lBlnSelectionChange.
		/// </summary>
		private void dcmbProduto_TextChanged(System.Object sender, System.EventArgs eventArgs)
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
		/// Fills the code and width from the chosen product, read from the active combo's selected
		/// index. Setting lBlnSelectionChange stops the TextChanged that follows from refiltering
		/// the list.
		/// </summary>
		private void dcmbproduto_SelectionChangeCommitted(object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			txtCodProduto.Text = Convert.ToString(mdlDados.rscmdProdutos.CampoVinculado("codigo", ((ComboBox)this.ActiveControl).SelectedIndex, ""));
			txtLargura.Text = Convert.ToString(mdlDados.rscmdProdutos.CampoVinculado("largura", ((ComboBox)this.ActiveControl).SelectedIndex, ""));
			lBlnSelectionChange = true;
			lBlnEvento = true;
		}

		/// <summary>
		/// Enter with text moves to the next control; any other key opens the drop-down. The key
		/// itself is passed through unchanged.
		/// </summary>
		private void dcmbProduto_KeyPress(object sender, KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (!lBlnEvento)
				return;
			if (KeyAscii == 13 & !string.IsNullOrEmpty(this.ActiveControl.Text)) {
				SelectNextControl(this.ActiveControl, true, true, true, true);
			} else {
				ComboBox oCmb = (ComboBox)sender;
				modDeclara.ShowDropDown(oCmb);
			}

			eventArgs.KeyChar = Convert.ToChar(KeyAscii);
			if (KeyAscii == 0) {
				eventArgs.Handled = true;
			}
		}
		/// <summary>
		/// Enter is swallowed, because converting a null string gives 0, which sets Handled, and
		/// focus moves to the product combo. Other keys are uppercased as they are typed.
		/// </summary>
		private void txtCodProduto_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13) {
				KeyAscii = Convert.ToInt16((string)null);
				dcmbProduto.Focus();
			} else {
				KeyAscii = Strings.Asc(char.ToUpper(Convert.ToChar(KeyAscii)));
			}
			eventArgs.KeyChar = Convert.ToChar(KeyAscii);
			if (KeyAscii == 0)
				eventArgs.Handled = true;
		}

		/// <summary>
		/// Looks up the typed code and fills the product combo. When a product is found, its stored
		/// width is loaded into txtLargura.
		/// </summary>
		private void txtCodProduto_Leave(Object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento)
				return;
			lBlnEvento = false;
			bool byPassDropDown = modFuncs.PegaDados(txtCodProduto, dcmbProduto, "descricao", lBlnEvento, mdlDados.rscmdProdutos);
			//byPassDropDown informa se foi encontrado o produto digitado
			if (byPassDropDown) {
				txtLargura.Text = Convert.ToString(mdlDados.rscmdProdutos.Fields("largura", ""));
			}
			lBlnEvento = true;
		}

		/// <summary>
		/// In refilo mode, choice 0 allows saving only after a refilo was added, and choice 1
		/// always allows it. In compose mode, choice 0 blocks saving and hides single-tira
		/// printing, and choice 1 enables both.
		/// </summary>
		private void cmbRefilo_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
		{
			if (lBlnPesandoRefilo) {
				switch (cmbRefilo.SelectedIndex) {
					case 0:
						btnSalvar.Enabled = lBlnFinalizou;
						break;
					case 1:
						btnSalvar.Enabled = true;
						break;
				}
			} else {
				switch (cmbRefilo.SelectedIndex) {
					case 0:
						btnSalvar.Enabled = false;
						btnImprimeTira.Visible = false;
						break;
					case 1:
						btnImprimeTira.Visible = true;
						btnSalvar.Enabled = true;
						break;
				}
			}
		}

		/// <summary>
		/// Takes the current scale reading as the refilo weight, then shows the totals that
		/// RecalcularPesoDastiras recomputed.
		/// </summary>
		private void btnAdicionarRefilo_Click(System.Object sender, System.EventArgs e)
		{
			lBlnEvento = false;
			AdicionaRefilo(modDeclara.pDblPeso);
			lBlnEvento = true;
			ExibirTotalDasTiras();
		}

		private void grdTiras_RowEnter(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}
	}
}
