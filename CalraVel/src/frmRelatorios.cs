/*
 * Keeps this report form's lookup fields in step and exports the weighing report to a spreadsheet.
 * Name combos and code boxes are synced through shared recordsets in mdlDados: the Dados* methods
 * filter a recordset by a criterion built from a typed code and copy back code and name, while the
 * combo handlers refill lists and copy the code of a picked entry. These handlers share
 * lBlnEvento.PodeEvento, switched off while code writes to controls so the controls' own handlers
 * return early, and lBlnSelectionChange, which skips one TextChanged after a committed selection.
 * The Excel button runs MontaSql, opens rscmdRelPesagens and hands it to CriarPlanilha, which
 * writes the sheets with EPPlus, saves the file and tries to open it in Excel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalraVel;
using WTButtonNet;
using clsBanco;
using System.Diagnostics;
using OfficeOpenXml;
using System.IO;

namespace CalraVel
{
	partial class frmRelatorios : Form
	{
		/// <summary>
		/// Refills the first name combo's list as the user types. The list is drawn from lRs1 on
		/// the field chosen by the label's Tag: "descricao" when it is "produto", otherwise "nome".
		/// </summary>
		private void dcmbNome1_TextChanged(object Sender, EventArgs e)
		{
			// A committed selection sets this flag, and the combo then raises TextChanged. That
			// one event is consumed here so the list is not refilled by the text the selection
			// itself produced.
			if (lBlnSelectionChange)
			{
				lBlnSelectionChange = false;
				return;
			}
			if (lBlnEvento.PodeEvento == false)
				return;
			// Events are off while the list is refilled, so changes PreencheCombo makes to the
			// combo do not re-enter this handler.
			lBlnEvento.PodeEvento = false;
			string campo = null;
			if (lblNome1.Tag.ToString() == "produto")
			{
				campo = "descricao";
			}
			else
			{
				campo = "nome";
			}
			lRs1.PreencheCombo(dcmbNome1, campo, true);
			lBlnEvento.PodeEvento = true;
		}

		/// <summary>
		/// Copies the "codigo" of the chosen list row into txtCod1. The combo's SelectedIndex is
		/// used as the row index into lRs1.
		/// </summary>
		private void dcmbNome1_SelectionChangeCommitted(object Sender, EventArgs e)
		{
			if (lBlnEvento.PodeEvento == false)
				return;
			lBlnEvento.PodeEvento = false;
			txtCod1.Text = ((string)lRs1.CampoVinculado("codigo", dcmbNome1.SelectedIndex));
			// Makes the next dcmbNome1_TextChanged return at once instead of refilling the list.
			lBlnSelectionChange = true;
			lBlnEvento.PodeEvento = true;
		}

		/// <summary>
		/// Enter with text in the combo moves focus to the next control. Any other key, or Enter on
		/// an empty combo, opens the drop-down list.
		/// </summary>
		private void dcmbNome1_KeyPress(object Sender, KeyPressEventArgs e)
		{
			int intKeyAscii = 0;

			// Asc gives the character code, so 13 below is the Enter key.
			intKeyAscii = Microsoft.VisualBasic.Strings.Asc(e.KeyChar);

			if (lBlnEvento.PodeEvento == false)
				return;

			// enter / navega
			if (intKeyAscii == 13 & !string.IsNullOrEmpty(dcmbNome1.Text))
			{
				// SelectNextControl(active, forward, tab stops only, nested, wrap) moves on from
				// the active control to the next tab stop, wrapping at the end.
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
				return;
			}

			modDeclara.ShowDropDown((ComboBox)Sender);
		}

		/// <summary>
		/// Same refill logic as dcmbNome1_TextChanged, for the second combo and lRs2. Here a null
		/// Tag reads as "nome", and a missing lRs2 or a failing refill leaves the list as it is.
		/// </summary>
		private void dcmbNome2_TextChanged(object Sender, EventArgs e)
		{
			if (lBlnSelectionChange)
			{
				lBlnSelectionChange = false;
				return;
			}
			if (lBlnEvento.PodeEvento == false)
				return;
			lBlnEvento.PodeEvento = false;
			string campo = null;
			if (Convert.ToString(lblNome2.Tag) == "produto")
			{
				campo = "descricao";
			}
			else
			{
				campo = "nome";
			}
			// lRs2 may be null here, in which case the list is not touched.
			if ((lRs2 != null))
			{
				try
				{
					lRs2.PreencheCombo(dcmbNome2, campo, true);
					lBlnEvento.PodeEvento = true;
				}
				catch (Exception)
				{

				}
			}
			// Events are turned back on on every path, including after a swallowed exception.
			lBlnEvento.PodeEvento = true;
		}

		/// <summary>
		/// Copies the "codigo" of the chosen row of lRs2 into txtCod2 and arms the one-time skip of
		/// the next TextChanged.
		/// </summary>
		private void dcmbNome2_SelectionChangeCommitted(object Sender, EventArgs e)
		{
			if (lBlnEvento.PodeEvento == false)
				return;
			lBlnEvento.PodeEvento = false;
			txtCod2.Text = ((string)lRs2.CampoVinculado("codigo", dcmbNome2.SelectedIndex));
			lBlnSelectionChange = true;
			lBlnEvento.PodeEvento = true;
		}

		/// <summary>
		/// Enter with text moves focus on; any other key opens the second combo's list.
		/// </summary>
		private void dcmbNome2_KeyPress(object Sender, KeyPressEventArgs e)
		{
			int intKeyAscii = 0;

			intKeyAscii = Microsoft.VisualBasic.Strings.Asc(e.KeyChar);

			if (lBlnEvento.PodeEvento == false)
				return;

			// enter / navega
			if (intKeyAscii == 13 & !string.IsNullOrEmpty(dcmbNome2.Text))
			{
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
				return;
			}

			modDeclara.ShowDropDown((ComboBox)Sender);
		}

        /// <summary>
        /// Looks up a carrier by code in mdlDados.rscmdTransportadoras and fills
        /// txtCodTransportadora and dcmbTransportadora. Exactly one match copies code and name; no
        /// match clears both; several matches leave both fields unchanged. An empty criterion or an
        /// exception also clears both.
        /// </summary>
        private void DadosTransportadora(string aStrCodigo)
		{
			bool lBlnEventoBkp = false;
			string lStrCriterio = modFuncs.CriterioDados(aStrCodigo);

			// The caller's event state is saved and restored at the end rather than forced to
			// true, so a call made while events are already off leaves them off.
			lBlnEventoBkp = lBlnEvento.PodeEvento;
			lBlnEvento.PodeEvento = false;

			if (!string.IsNullOrEmpty(lStrCriterio))
			{
				try
				{
					// The filter is applied to a recordset shared across the program, so
					// RemoveFilter below is needed to give later users the full set again.
					mdlDados.rscmdTransportadoras.Filter = lStrCriterio;
					if (mdlDados.rscmdTransportadoras.RecordCount == 1L)
					{
						txtCodTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("codigo");
						string lStrNome = mdlDados.rscmdTransportadoras.GetString("nome");
						// The name is written and the combo focused only when it differs. This
						// avoids rewriting text the user already sees.
						if (dcmbTransportadora.Text != lStrNome)
						{
							dcmbTransportadora.Text = lStrNome;
							dcmbTransportadora.Focus();
						}
					}
					else if (mdlDados.rscmdTransportadoras.RecordCount == 0L)
					{
						txtCodTransportadora.Text = "";
						dcmbTransportadora.Text = "";
					}
					mdlDados.rscmdTransportadoras.RemoveFilter();
				}
				catch (Exception)
				{
					txtCodTransportadora.Text = "";
					dcmbTransportadora.Text = "";
				}
			}
			else
			{
				txtCodTransportadora.Text = "";
				dcmbTransportadora.Text = "";
			}
			lBlnEvento.PodeEvento = lBlnEventoBkp;
		}
		/// <summary>
		/// Same lookup as DadosTransportadora, applied to mdlDados.rscmdEmpresa, txtCodEmpresa and
		/// dcmbEmpresa. It also shows the wait cursor for the duration.
		/// </summary>
		private void DadosEmpresa(string aStrCodigo)
		{
			bool lBlnEventoBkp = false;
			lBlnEventoBkp = lBlnEvento.PodeEvento;
			string lStrCriterio = modFuncs.CriterioDados(aStrCodigo);
			this.Cursor = Cursors.WaitCursor;
			lBlnEvento.PodeEvento = false;

			if (!string.IsNullOrEmpty(lStrCriterio))
			{
				try
				{
					mdlDados.rscmdEmpresa.Filter = lStrCriterio;
					if (mdlDados.rscmdEmpresa.RecordCount == 1L)
					{
						txtCodEmpresa.Text = mdlDados.rscmdEmpresa.GetString("codigo");
						string lStrNome = mdlDados.rscmdEmpresa.GetString("nome");
						if (dcmbEmpresa.Text != lStrNome)
						{
							dcmbEmpresa.Text = lStrNome;
							dcmbEmpresa.Focus();
						}
					}
					else if (mdlDados.rscmdEmpresa.RecordCount == 0L)
					{
						txtCodEmpresa.Text = "";
						dcmbEmpresa.Text = "";
					}
					mdlDados.rscmdEmpresa.RemoveFilter();
				}
				catch (Exception)
				{
					txtCodEmpresa.Text = "";
					dcmbEmpresa.Text = "";
				}
			}
			else
			{
				txtCodEmpresa.Text = "";
				dcmbEmpresa.Text = "";
			}
			lBlnEvento.PodeEvento = lBlnEventoBkp;
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Product lookup with aBlnDetalhes set to true.
		/// </summary>
		private void DadosProduto(string aStrCodigo)
		{
			DadosProduto(aStrCodigo, true);
		}
		/// <summary>
		/// Looks up a product by code in mdlDados.rscmdProdutos and writes "codigo" and "descricao"
		/// into txtCodProduto and dcmbProduto. It follows the same one/zero/many rule as the other
		/// lookups. Unlike them, it applies the criterion without checking for an empty one and
		/// reports exceptions through clsExibeErro.
		/// </summary>
		private void DadosProduto(string aStrCodigo, bool aBlnDetalhes)
		{
			bool lBlnEventoBkp = false;

			string lStrCriterio = modFuncs.CriterioDados(aStrCodigo);
			lBlnEventoBkp = lBlnEvento.PodeEvento;
			lBlnEvento.PodeEvento = false;
			var lErro = new clsExibeErro();

			try
			{
				// Acao names the step that was running, for the error shown by ExibeErro.
				lErro.Acao = "Abrindo a tabela de produtos";
				// The products recordset is opened on demand when it is closed. MoveFirst then
				// positions the cursor before the filter is applied.
				if (mdlDados.rscmdProdutos.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
					mdlDados.rscmdProdutos.Open();

				mdlDados.rscmdProdutos.MoveFirst();
				mdlDados.rscmdProdutos.Filter = lStrCriterio;

				if (mdlDados.rscmdProdutos.RecordCount == 1L)
				{

					txtCodProduto.Text = mdlDados.rscmdProdutos.GetString("codigo");
					string lstrNome = mdlDados.rscmdProdutos.GetString("descricao");

					if (dcmbProduto.Text != lstrNome)
					{
						dcmbProduto.Text = lstrNome;
						dcmbProduto.Focus();
					}
				}
				else if (mdlDados.rscmdProdutos.RecordCount == 0L)
				{
					txtCodProduto.Text = "";
					dcmbProduto.Text = "";
				}
				mdlDados.rscmdProdutos.RemoveFilter();
			}
			catch (Exception excep)
			{
				txtCodProduto.Text = "";
				dcmbProduto.Text = "";
				lErro.ExibeErro(excep);
			}

			// Resets the cursor to the arrow even though this method never set the wait cursor.
			this.Cursor = Cursors.Default;

			lBlnEvento.PodeEvento = lBlnEventoBkp;
		}
		/// <summary>
		/// Sector lookup on mdlDados.rscmdSetores, filling txtCodSetor and dcmbSetor under the wait
		/// cursor. It follows the same one/zero/many rule, and an exception only clears the two
		/// fields.
		/// </summary>
		private void DadosSetor(string aStrCodigo)
		{
			string lStrCriterio = modFuncs.CriterioDados(aStrCodigo);
			bool lBlnEventoBkp = lBlnEvento.PodeEvento;

			clsExibeErro lErro = new clsExibeErro();
			lBlnEvento.PodeEvento = false;
			this.Cursor = Cursors.WaitCursor;

			if (!string.IsNullOrEmpty(lStrCriterio))
			{
				try
				{
					lErro.Acao = "Filtrando dados de setor";
					mdlDados.rscmdSetores.Filter = lStrCriterio;
					if (mdlDados.rscmdSetores.RecordCount == 1L)
					{
						txtCodSetor.Text = mdlDados.rscmdSetores.GetString("codigo");
						string lStrNome = mdlDados.rscmdSetores.GetString("nome");
						if (dcmbSetor.Text != lStrNome)
						{
							dcmbSetor.Text = lStrNome;
							dcmbSetor.Focus();
						}
					}
					else if (mdlDados.rscmdSetores.RecordCount == 0L)
					{
						txtCodSetor.Text = "";
						dcmbSetor.Text = "";
					}
					mdlDados.rscmdSetores.RemoveFilter();
				}
				catch (Exception)
				{
					txtCodSetor.Text = "";
					dcmbSetor.Text = "";
				}
			}
			else
			{
				txtCodSetor.Text = "";
				dcmbSetor.Text = "";
			}
			this.Cursor = Cursors.Default;
			lBlnEvento.PodeEvento = lBlnEventoBkp;
		}

		/// <summary>
		/// User lookup on mdlDados.rscmdUsuarios. It writes into the user controls of the tab that
		/// is showing: tab 0 uses the _0 pair, and any other tab uses the _1 pair.
		/// </summary>
		private void DadosUsuario(string aStrCodigo)
		{
			var lStrCriterio = modFuncs.CriterioDados(aStrCodigo);
			var lBlnEventoBkp = lBlnEvento.PodeEvento;
			ComboBox dc = null;
			TextBox tx = null;
			var mErro = new clsExibeErro();

			// tx and dc are picked before the lookup, so every branch below writes to the same
			// pair.
			if (SSTab1.SelectedIndex == 0)
			{
				tx = _txtCodUsuario_0;
				dc = _dcmbUsuario_0;
			}
			else
			{
				tx = _txtCodUsuario_1;
				dc = _dcmbUsuario_1;
			}

			lBlnEvento.PodeEvento = false;
			this.Cursor = Cursors.WaitCursor;

			if (!string.IsNullOrEmpty(lStrCriterio))
			{
				try
				{
					mErro.Acao = "Abrindo tabela de usuários";
					mdlDados.rscmdUsuarios.Filter = lStrCriterio;
					if (mdlDados.rscmdUsuarios.RecordCount == 1L)
					{
						tx.Text = mdlDados.rscmdUsuarios.GetString("codigo");
						string lStrNome = mdlDados.rscmdUsuarios.GetString("nome");
						if (dc.Text != lStrNome)
						{
							dc.Text = lStrNome;
							dc.Focus();
						}
					}
					else if (mdlDados.rscmdUsuarios.RecordCount == 0L)
					{
						tx.Text = "";
						dc.Text = "";
					}
					mdlDados.rscmdUsuarios.RemoveFilter();
				}
				catch (Exception e)
				{
					tx.Text = "";
					dc.Text = "";
					mErro.ExibeErro(e);
				}
			}
			else
			{
				tx.Text = "";
				dc.Text = "";
			}
			this.Cursor = Cursors.Default;
			lBlnEvento.PodeEvento = lBlnEventoBkp;
		}


		/// <summary>
		/// Opens the report column settings screen on the ConfigRel rows ordered by indice. These
		/// rows are the columns CriarPlanilha later reads to build the weighings sheet.
		/// </summary>
		private void btnConfigRel_Click(object Sender, EventArgs e)
		{
			string str = "";
			str = "SELECT cr.indice, cr.campo, cr.nomecampo, cr.tamanho, cr.mascara " + "FROM ConfigRel cr " + "ORDER BY indice";
			modDeclara.MostraTela(new frmConfigRel((str), true), this);
		}
		/// <summary>
		/// Sets the period from day 1 of the current month to the current moment.
		/// </summary>
		private void btnEsteMes_Click(object Sender, EventArgs e)
		{
			dtpDataI.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			dtpDataF.Value = DateTime.Now;
		}

		/// <summary>
		/// Sets both ends of the period to the current moment.
		/// </summary>
		private void btnHoje_Click(object Sender, EventArgs e)
		{
			dtpDataI.Value = DateTime.Now;
			dtpDataF.Value = DateTime.Now;
		}
		/// <summary>
		/// Turns on the main form's event timer. pBlnObrigaEvento is read first and written back
		/// afterwards, so its value after the click is the one it had before.
		/// </summary>
		private void btnJustificar_Click(object Sender, EventArgs e)
		{
			var BlnRecupera = modDeclara.pBlnObrigaEvento;
			mdlPrincipal.pFrmPrincipal.tmrChamaEventos.Enabled = true;
			modDeclara.pBlnObrigaEvento = BlnRecupera;
		}
		/// <summary>
		/// Clears both sector fields, which leaves the sector criterion empty.
		/// </summary>
		private void btnLimpaSetor_Click(object Sender, EventArgs e)
		{
			txtCodSetor.Text = "";
			dcmbSetor.Text = "";
		}
		/// <summary>
		/// Clears one of the two user filter pairs. The last character of the button's name is the
		/// index, so a button whose name ends in "1" clears txtCodUsuario[1] and dcmbUsuario[1].
		/// </summary>
		private void btnLimpaUsuario_Click(object Sender, EventArgs e)
		{
			short indice = Convert.ToInt16(((Button)Sender).Name.Substring(((Button)Sender).Name.Length - 1));
			txtCodUsuario[indice].Text = "";
			dcmbUsuario[indice].Text = "";
		}


        /// <summary>
        /// Starts the export: maps the report type combo to a type (1, 2 or 7), builds and opens
        /// the query, and writes the spreadsheet only when rows come back. The Excel button is
        /// disabled and the settings button hidden while this runs.
        /// </summary>
        private void btnExcell_Click(object Sender, EventArgs e)
        {
            short index = 0;
            btnExcell.Enabled = false;
            btnConfigRel.Visible = false;
            // Combo index 1 gives type 1, 2 gives type 2 and 7 gives type 7. Index 0 and every
            // other index fall back to type 1.
            if (cmbTipoRelatorio.SelectedIndex == 1)
            {
                index = 1;
            }
            else if (cmbTipoRelatorio.SelectedIndex == 2)
            {
                index = 2;
            }
            else if (cmbTipoRelatorio.SelectedIndex == 7)
            {
                index = 7;
            }
            else
            {
                index = 1;
            }
            // MontaSql runs first for the chosen type, and querySql is then opened below.
            MontaSql(index);
            // A new recordset on the shared connection replaces any earlier one in
            // mdlDados.rscmdRelPesagens. CriarPlanilha reads this recordset directly.
            mdlDados.rscmdRelPesagens = new clsBanco.clsBanco(modDeclara.pIntTipoBanco) { ActiveConnection = mdlDados.cnnCalraVel };
            mdlDados.rscmdRelPesagens.Open(querySql);
            mdlDados.rscmdRelPesagens.Open(querySql);
            if (mdlDados.rscmdRelPesagens.RecordCount > 0L)
            {
                mdlDados.rscmdRelPesagens.MoveFirst();
                Debug.Print(mdlDados.rscmdRelPesagens.RecordCount.ToString());
                CriarPlanilha(index);
            }
            else
            {
                MessageBox.Show(Strings.NenhumDadoEncontradoParaOsCriteriosEscolhidos, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Closes the report recordset whether or not a spreadsheet was written.
            mdlDados.rscmdRelPesagens.Close();
            btnExcell.Enabled = true;
            btnConfigRel.Visible = true;
        }

        /// <summary>
        /// Writes the spreadsheet from the open rscmdRelPesagens. The weighings sheet has titles in
        /// rows 1 to 4, headers in row 5 and data from row 6, with one row per ticket for types 1
        /// and 2 and one row per record for type 7. Types 1 and 2 also add a second sheet with one
        /// row per record that has a tiquete_sub. The file is saved where the user chooses, and
        /// Excel is then started on it.
        /// </summary>
        private void CriarPlanilha(int intTipo)
        {
            int iteracao = 0;
            short i = 0;
            short j = 0;
            int tiqueteAnterior = 0;
            int linhaNota = 0;
            int tiqueteAtual = 0;
            int linha = 0;
            int colunas = 0;

            clsCamposRel lCampos = new clsCamposRel();
            double lPesoInformado = 0.0;
            double lPesoAnt = 0;
            string lNFAnt = "";
            string lNf = "";
            clsExibeErro lErro = new clsExibeErro();
            // Overwritten from the first record before the loop runs.
            tiqueteAnterior = -1;
            if (mdlDados.rscmdRelPesagens.RecordCount == 0)
            {
                MessageBox.Show(Strings.NenhumRegistroEncontrado, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The last used folder is read from the ini "config" section. When no folder is
                // stored, it falls back to the user's Personal folder.
                string lStrPastaPlanilha = modDeclara.oClsIni.GetString("config", "PastaPlanilhas", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = lStrPastaPlanilha;
                sfd.Filter = "Planilhas (*.xlsx)|*.xlsx";
                sfd.Title = "Salvar planilha";
                // Suggests a file name of Relatorio_yyyy_MM_dd_hhmmss.xlsx built from the current
                // time.
                sfd.FileName = Strings.Relatorio + "_" + DateTime.Now.ToString("yyyy_MM_dd_hhmmss") + ".xlsx";

                var result = sfd.ShowDialog();

                // Cancelling the dialog returns before the cursor, progress bar or file are
                // touched.
                if (result != DialogResult.OK)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    FileInfo fi = new FileInfo(sfd.FileName);
                    // The chosen folder is saved back, so the next export's dialog opens there.
                    modDeclara.oClsIni.SetString("config", "PastaPlanilhas", fi.DirectoryName);
                    lErro.Acao = "Criando planilha do Excel";

                    var lExcel = new ExcelPackage(fi);
                    var lWb = lExcel.Workbook;
                    ExcelWorksheet lWs = null;
                    ExcelWorksheet lWsNotaFiscal = null;
                    lErro.Acao = "Criando a planilha";
                    pBar.Visible = true;
                    pBar.Value = 0;

                    lCampos.Clear();
                    // The weighings columns are reloaded from ConfigRel on every call. This also
                    // drops the sub-weighing columns a previous type 7 run appended to this shared
                    // list.
                    modDeclara.oCamposEmUso = modDeclara.ListaCamposRel("SELECT cr.* FROM ConfigRel cr ORDER BY indice");
                    // No columns chosen yet (a new database): every field of the report's reference list.
                    if (modDeclara.oCamposEmUso.Count == 0) modDeclara.oCamposEmUso = modDeclara.CamposRelReferencia();
                    lWs = lWb.Worksheets.Add(Strings.Pesagens);

                    // lCampos holds the second sheet's columns. Type 1 lists the sub-weighing
                    // ticket, invoice and informed gross weight, and type 2 lists the sub-weighing
                    // fields.
                    if (intTipo == 1)
                    {
                        lWsNotaFiscal = lWb.Worksheets.Add(Strings.NotasFiscais);

                        lCampos.Add("tiquete_sub", Strings.Tiquete, 11.0, "");
                        lCampos.Add("nota_fiscal", Strings.NotaFiscal, 13.0, "");
                        lCampos.Add("peso_informado", Strings.BrutoInformado, 15.0, modDeclara.pStrMasc);
                    }
                    else if (intTipo == 2)
                    {
                        lWsNotaFiscal = lWb.Worksheets.Add(Strings.SubPesagens);
                        lCampos.Add("tiquete", Strings.Tiquete, 11.0, "");
                        lCampos.Add("num_pesagem", Strings.Num, 11.0, "");
                        lCampos.Add("data_sp", Strings.DataHora, 20.0, modDeclara.FORMATO_DATAHORA_EXCEL);
                        lCampos.Add("peso_sp", Strings.Peso + " (" + modDeclara.pStrUnidadePeso + ")", 13.0, modDeclara.pStrMasc);
                        lCampos.Add("ExprProduto_sp", Strings.Produto, 38.0, "");
                    }
                    else if (intTipo == 7)
                    {
                        // Type 7 has no second sheet. Instead its sub-weighing columns are
                        // appended to the weighings columns, with " sub" added to their headers.
                        string sub = " sub";
                        modDeclara.oCamposEmUso.Add("num_pesagem", Strings.Num + sub, 11.0, "");
                        modDeclara.oCamposEmUso.Add("data_sp", Strings.DataHora + sub, 20.0, modDeclara.FORMATO_DATAHORA_EXCEL);
                        modDeclara.oCamposEmUso.Add("peso_sp", Strings.Peso + " (" + modDeclara.pStrUnidadePeso + ")" + sub, 20.0, modDeclara.pStrMasc);
                        modDeclara.oCamposEmUso.Add("ExprProduto_sp", Strings.Produto + sub, 38.0, "");
                    }

                    lWs.Cells.Style.Font.Name = "Arial";

                    // Report title merged over A1:E2. Row 3 holds the period and row 4 the record
                    // count.
                    string title = "A1:E2";
                    lWs.Cells[title].Merge = true;
                    lWs.Cells[title].Style.Font.Bold = true;
                    lWs.Cells[title].Style.Font.Size = 16f;
                    lWs.Cells[title].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    lWs.Cells[title].Value = Strings.RelatorioDePesagens;
                    string subTitle = "A3:E3";
                    lWs.Cells[subTitle].Merge = true;
                    lWs.Cells[subTitle].Style.Font.Bold = true;
                    lWs.Cells[subTitle].Style.Font.Size = 12f;
                    lWs.Cells[subTitle].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    
                    // The period is printed only when the start date picker is checked; otherwise
                    // row 3 stays blank.
                    if (dtpDataI.Checked)
                        lWs.Cells[subTitle].Value = Strings.Periodo +" "+ this.Data1 +" "+ Strings.a +" "+ this.Data2;
                    else
                        lWs.Cells[subTitle].Value = "";
                    //Coluna Registro
                    string subTitle2 = "A4:B4";
                    lWs.Cells[subTitle2].Merge = true;
                    lWs.Cells[subTitle2].Style.Font.Bold = true;
                    lWs.Cells[subTitle2].Style.Font.Size = 8f;
                    lWs.Cells[subTitle2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                    lWs.Cells[subTitle2].Value = mdlDados.rscmdRelPesagens.RecordCount.ToString() + " " + Strings.Pesagem_s;
                    // Column headers go in row 5, one per configured field, starting at column A.
                    for (i = 0; i < modDeclara.oCamposEmUso.Count; i++)
                    {

                        lWs.Cells[5, i + 1].Value = modDeclara.oCamposEmUso.NomeCampo(i);
                    }

                    // After the loop i equals the column count, so colunas is one past the last
                    // header column. The border range below uses colunas - 1 for that reason.
                    colunas = i + 1;
                    //Cria planilha de Notas Fiscais

                    if (intTipo == 1 || intTipo == 2)
                    {
                        for (j = 0; j < lCampos.Count; j++)
                        {
                            lWsNotaFiscal.Cells[5, j + 1].Value = lCampos.NomeCampo(j);
                        }
                        lWsNotaFiscal.Cells[5, 1, 5, lCampos.Count].Style.Font.Bold = true;
                        lWsNotaFiscal.Cells[5, 1, 5, lCampos.Count].Style.Font.Size = 10f;
                        lWsNotaFiscal.Cells[5, 1, 5, lCampos.Count].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        lWsNotaFiscal.Cells[5, 1, 5, lCampos.Count].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        // Title row of the second sheet, merged across row 2 from A to its last
                        // column.
                        string title2 = "A2:" + lWsNotaFiscal.Cells[2, lCampos.Count].Address;
                        lWsNotaFiscal.Cells[title2].Merge = true;
                        lWsNotaFiscal.Cells[title2].Style.Font.Bold = true;
                        lWsNotaFiscal.Cells[title2].Style.Font.Size = 12f;
                        lWsNotaFiscal.Cells[title2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        if (intTipo == 1)
                        {
                            lWsNotaFiscal.Cells[title2].Value = Strings.NotasFiscais;
                        }
                        else if (intTipo == 2)
                        {
                            lWsNotaFiscal.Cells[title2].Value = Strings.SubPesagens;
                        }
                    }
                    lWs.Cells[5, 1, 5, colunas].Style.Font.Bold = true;
                    lWs.Cells[5, 1, 5, colunas].Style.Font.Size = 10f;
                    lWs.Cells[5, 1, 5, colunas].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    lWs.Cells[5, 1, 5, colunas].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    // One progress step per record. The value is set from iteracao - 6, which runs
                    // from 0 to RecordCount - 1.
                    pBar.Maximum = mdlDados.rscmdRelPesagens.RecordCount;

                    mdlDados.rscmdRelPesagens.MoveFirst();
                    linha = 6;

                    // Starting from the first record's ticket means the first record does not
                    // count as a ticket change, so no empty row is left at row 6.
                    tiqueteAnterior = Convert.ToInt32(mdlDados.rscmdRelPesagens.Fields("tiquete"));

                    linhaNota = 6;
                    tiqueteAtual = 0;
                    lPesoAnt = 0;
                    lNf = "";
                    lNFAnt = "";
                    bool eof = false;


                    // The loop runs RecordCount + 1 times. The extra pass comes after eof is set,
                    // with the cursor still on the last record, and writes the final ticket's row
                    // with its completed totals. Example for tickets 10, 10, 11: passes 1 and 2
                    // add up ticket 10 and write nothing. Pass 3 sees 11 and writes ticket 10 to
                    // row 6. Pass 4 (eof) writes ticket 11 to row 7.
                    for (iteracao = 6; iteracao <= (mdlDados.rscmdRelPesagens.RecordCount + 5 + 1); iteracao++)
                    {
                        // DoEvents lets the form repaint the progress bar and stay responsive
                        // during long exports.
                        System.Windows.Forms.Application.DoEvents();
                        tiqueteAtual = Convert.ToInt32(mdlDados.rscmdRelPesagens.Fields("tiquete"));

                        // A new ticket, the closing eof pass, or any record of type 7 moves the
                        // running totals into lPesoAnt and lNFAnt for writing and starts fresh
                        // ones. The row only advances for a real record after the first one, so
                        // the eof pass writes on the current row.
                        if (tiqueteAtual != tiqueteAnterior | eof | intTipo == 7)
                        {
                            if (!eof && iteracao > 6)
                            {
                                linha++;
                            }
                            lPesoAnt = lPesoInformado;
                            lPesoInformado = 0;
                            lNFAnt = lNf;
                            lNf = "";
                        }

                        // Type 1 sums Peso_Informado over a ticket's records and joins their
                        // invoice numbers with "; ". For example, two records with 500 and 700
                        // give 1200 and "A; B".
                        if (intTipo == 1)
                        {
                            lPesoInformado = lPesoInformado + mdlDados.rscmdRelPesagens.GetDouble("Peso_Informado", 0d);
                            if (!string.IsNullOrEmpty(lNf))
                                lNf = lNf + "; ";
                            lNf = lNf + Convert.ToString(mdlDados.rscmdRelPesagens.Fields("nota_fiscal"));
                        }
                        else
                        {
                            // Other types take the informed weight from the PesoInfT text of the
                            // current row, defaulting to "0". The weight unit is stripped before
                            // parsing, so "1200 kg" with unit "kg" becomes 1200.
                            string text = mdlDados.rscmdRelPesagens.GetStringP("PesoInfT", mdlDados.rscmdRelPesagens.Position, "0");
                            text = text.Replace(modDeclara.pStrUnidadePeso, "").Trim();
                            lPesoInformado = Convert.ToDouble(text);
                        }
                        // Type 7 writes each record on its own row, so the row uses this record's value.
                        if (intTipo == 7)
                        {
                            lPesoAnt = lPesoInformado;
                            lNFAnt = lNf;
                        }
                        // A ticket row is written when the ticket changes or the cursor is on the
                        // last record; type 7 writes on every pass. A record in the middle of a
                        // ticket's run only adds to the totals.
                        if ((!(tiqueteAtual == tiqueteAnterior && mdlDados.rscmdRelPesagens.Position != mdlDados.rscmdRelPesagens.RecordCount - 1) || intTipo == 7))
                        {
                            int offset = 0;
                            // When the ticket has just changed, the finished row is the previous
                            // one. Offset 1 then writes to linha - 1 using the record before the
                            // cursor, which is the last record of that ticket.
                            if (tiqueteAtual != tiqueteAnterior && intTipo != 7)
                            {
                                offset = 1; // desloc. de linha
                            }
                            for (j = 0; j < modDeclara.oCamposEmUso.Count; j++)
                            {
                                //Adiciona valores a pesagens
                                switch (modDeclara.oCamposEmUso.Campo(j))
                                {
                                    // This column gets the finished ticket's informed weight: the
                                    // sum for type 1, or the parsed PesoInfT for the other types.
                                    case PESOINF_T:
                                        {
                                            lWs.Cells[linha - offset, j + 1].Value = lPesoAnt;
                                            break;

                                        }
                                    case "ExprPesoInfStatus":
                                        {
                                            // The status and the two divergence columns are filled
                                            // only when an informed weight exists and the row's
                                            // status is "1" or "3"; otherwise the cell is left
                                            // empty.
                                            if ((lPesoAnt > 0))
                                            {
                                                {
                                                    string status = mdlDados.rscmdRelPesagens.GetStringP("status", mdlDados.rscmdRelPesagens.Position - offset);
                                                    //Status r=u (informado)
                                                    if ((status == "1" || status == "3"))
                                                    {

                                                        lWs.Cells[linha - offset, j + 1].Value = mdlDados.rscmdRelPesagens.FieldsP("pesoinfstatus", mdlDados.rscmdRelPesagens.Position - offset, "");
                                                    }
                                                }
                                            }

                                            break;

                                        }
                                    case "divergenciaPeso":
                                        {
                                            if ((lPesoAnt > 0))
                                            {
                                                {
                                                    string status = mdlDados.rscmdRelPesagens.GetStringP("status", mdlDados.rscmdRelPesagens.Position - offset);
                                                    //Status r=u (informado)

                                                    if ((status == "1" || status == "3"))
                                                    {
                                                        // Divergence is corrected weight minus informed
                                                        // weight, formatted with the weight mask. For
                                                        // example, 1050 - 1000 gives 50.
                                                        lWs.Cells[linha - offset, j + 1].Value = (Convert.ToDouble(mdlDados.rscmdRelPesagens.FieldsP("pesocorrigido", mdlDados.rscmdRelPesagens.Position - offset)) - lPesoAnt).ToString(modDeclara.pStrMasc);
                                                        // Peso aferido(correto) - informado = divergencia
                                                    }
                                                }
                                            }

                                            break;

                                        }
                                    case "divergenciaPorcento":
                                        {
                                            if ((lPesoAnt > 0))
                                            {
                                                {
                                                    string status = mdlDados.rscmdRelPesagens.GetStringP("status", mdlDados.rscmdRelPesagens.Position - offset);
                                                    //Status r=u (informado)

                                                    if ((status == "1" || status == "3"))
                                                    {
                                                        // Percent divergence is 100 × (corrected - informed)
                                                        // / informed. For example, 1050 against 1000 gives
                                                        // "5.00". The lPesoAnt > 0 check above keeps the
                                                        // divisor non-zero.
                                                        lWs.Cells[linha - offset, j + 1].Value = ((100 * (Convert.ToDouble(mdlDados.rscmdRelPesagens.FieldsP("pesocorrigido", mdlDados.rscmdRelPesagens.Position - offset)) - lPesoAnt) / lPesoAnt).ToString("0.00"));
                                                        // Peso aferido(correto) - informado = divergencia
                                                    }
                                                }
                                            }

                                            break;

                                        }
                                    case "nfiscal":
                                        {
                                            // Writes the invoice numbers collected for the
                                            // finished ticket.
                                            lWs.Cells[linha - offset, j + 1].Value = lNFAnt;
                                            break;

                                        }
                                    default:
                                        {
                                            // Any other configured field is read by name from the
                                            // same record as the row, and its stored mask is
                                            // converted by mascaraExcel into the cell's number
                                            // format.
                                            lWs.Cells[linha - offset, j + 1].Value = mdlDados.rscmdRelPesagens.FieldsP(modDeclara.oCamposEmUso.Campo(j), mdlDados.rscmdRelPesagens.Position - offset);
                                            lWs.Cells[linha - offset, j + 1].Style.Numberformat.Format = mascaraExcel(modDeclara.oCamposEmUso.Mascara(j));
                                            break;

                                        }
                                }
                            }
                            // Updated only when a row was written. This is what lets the next
                            // record of the same ticket be recognised as a continuation.
                            tiqueteAnterior = tiqueteAtual;
                        }

                        //Adiciona NF
                        if (!eof)
                        {
                            if (intTipo == 1 || intTipo == 2)
                            {
                                // Only records with a sub-weighing ticket get a row on the second
                                // sheet, one row per such record.
                                if (!Convert.IsDBNull(mdlDados.rscmdRelPesagens.Fields("tiquete_sub")))
                                {
                                    for (j = 0; j < lCampos.Count; j++)
                                    {

                                        lWsNotaFiscal.Cells[linhaNota, j + 1].Value = mdlDados.rscmdRelPesagens.Fields(lCampos.Campo(j));
                                        lWsNotaFiscal.Cells[linhaNota, j + 1].Style.Numberformat.Format = mascaraExcel(lCampos.Mascara(j));
                                    }
                                    linhaNota++;
                                }
                            }
                            pBar.Value = iteracao - 6;
                        }

                        //VERIFICA PROXIMO REGISTRO
                        if (mdlDados.rscmdRelPesagens.Position < mdlDados.rscmdRelPesagens.RecordCount - 1)
                        {
                            mdlDados.rscmdRelPesagens.MoveNext();
                        }
                        else
                        {
                            eof = true;
                        }
                    }
                    //FORMATAÇÃO
                    {
                        // Borders and auto-fit cover the header row through the last written data
                        // row, across all configured columns.
                        string Range = "A" + 5.ToString() + ":" + lWs.Cells[linha, colunas - 1].Address;
                        {
                            var celulas = lWs.Cells[Range];
                            celulas.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            celulas.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            celulas.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            celulas.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        }
                        lWs.Cells[Range].AutoFitColumns();
                        //FORMATAÇÃO
                        if (intTipo == 1 || intTipo == 2)
                        {
                            {
                                // Only the address text is taken from lWs here. The range covers
                                // the second sheet from A5 to its last written row.
                                var celulas = lWsNotaFiscal.Cells["A" + 5.ToString() + ":" + lWs.Cells[linhaNota - 1, lCampos.Count].Address];
                                celulas.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                celulas.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                celulas.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                celulas.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                                celulas.Style.Font.Name = "Arial";
                                celulas.AutoFitColumns();
                            }
                        }
                        // The package is saved and disposed before Excel is started, so the file
                        // is complete when Excel opens it.
                        lExcel.Save();
                        lExcel.Dispose();

                        // Any failure to start Excel is ignored; the saved file remains in place.
                        try
                        {
                            var xProcess = new System.Diagnostics.Process();
                            xProcess.StartInfo.FileName = "excel.exe";
                            xProcess.StartInfo.Arguments = "\"" + fi.FullName + "\"";
                            xProcess.Start();
                        }
                        catch (Exception)
                        {
                        }
                    }


                }
                catch (Exception excep)
                {
                    // Shows the error together with the step last named in Acao, such as creating
                    // the workbook.
                    lErro.ExibeErro(excep);
                }
                // Restores the cursor and hides the progress bar after both success and a shown
                // error.
                this.Cursor = Cursors.Default;
                pBar.Visible = false;
            }
        }
    }
}
