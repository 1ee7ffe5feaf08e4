/*
 * Edits, deletes and searches records on the tabs of the registration form, backed by shared
 * recordsets in mdlDados (plates, carriers, companies, products, sectors, users) and by tarasDao
 * for tare entries. Save methods validate the text boxes, write the fields into the recordset's
 * current or newly added row, call Update, then log the action through modDeclara.pblRegistraAcao.
 * Delete methods first ask PodeSerExcluido whether any weighing row still points at the code, or
 * ask PermAltOp for users, and only then confirm with the user and delete. When a save or delete
 * fails, the recordset is reopened, the grid is rebound and the fields are reloaded from the
 * current row. Each method holds lBlnEvento.PodeEvento false and a wait cursor while it works, and
 * restores both at its end.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace CalraVel
{
	internal partial class frmCadastro : System.Windows.Forms.Form
	{
		/// <summary>
		/// Saves the vehicle form into the current row of mdlDados.rscmdPlacasRegistradas, or into
		/// a new row when aBlnNew is true. Only the plate is required; a blank plate skips the
		/// whole save and shows the missing-field message instead.
		/// </summary>
		private void AlterarVeiculo(bool aBlnNew)
		{
			this.Cursor = Cursors.WaitCursor;
			lBlnEvento.PodeEvento = false;

			clsBanco.clsBanco rscmd = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
			string strMsg = "";
			string aStrPlaca = this.txtPlaca.Text.Trim();
			string aStrCodAcesso = this.txtCodAcesso.Text.Trim();


			if (System.String.IsNullOrEmpty(aStrPlaca))
			{
				strMsg = CalraVel.Strings.Placa;
			}

			if (string.IsNullOrEmpty(strMsg))
			{
				clsExibeErro objExibeErro = new clsExibeErro();
				objExibeErro.Acao = CalraVel.Strings.ErroAlterandoRegistro;

				// From here on the shared plates recordset is used, so the error path below
				// cancels, reloads and rebinds the same recordset the grid shows.
				rscmd = mdlDados.rscmdPlacasRegistradas;
				try
				{
					if (aBlnNew)
					{
						// AddNew moves the recordset to a new empty row, so every SetFields call
						// below fills the new record instead of overwriting the selected one.
						mdlDados.rscmdPlacasRegistradas.AddNew();
					}

					mdlDados.rscmdPlacasRegistradas.SetFields("placa", aStrPlaca);

					mdlDados.rscmdPlacasRegistradas.SetFields("tipo_transporte", cmbTipoTransporte.SelectedIndex);
					mdlDados.rscmdPlacasRegistradas.SetFields("uf", cmbUf.Text);
					mdlDados.rscmdPlacasRegistradas.SetFields("carreta", txtCarreta.Text.Trim());

					// A non-numeric tare is not written at all, so when editing, the row keeps its
					// previous tare, and a new row keeps whatever the table gives it by default.
					if (Information.IsNumeric(txtTara.Text))
					{
						mdlDados.rscmdPlacasRegistradas.SetFields("tara", Convert.ToDouble(txtTara.Text));
					}

					mdlDados.rscmdPlacasRegistradas.SetFields("Motorista", txtMotorista.Text);
					mdlDados.rscmdPlacasRegistradas.SetFields("rg", txtRg.Text);

					// The four code fields below are written only when filled in; leaving one
					// blank keeps the value already stored in the row rather than clearing it.
					if (modDeclara.Preenchido(txtCodTransportadora.Text))
					{
						mdlDados.rscmdPlacasRegistradas.SetFields("codtransp", txtCodTransportadora.Text);
					}

					if (modDeclara.Preenchido(txtCodEmpresa.Text))
					{
						mdlDados.rscmdPlacasRegistradas.SetFields("codempresa", txtCodEmpresa.Text);
					}

					if (modDeclara.Preenchido(txtCodProduto.Text))
					{
						mdlDados.rscmdPlacasRegistradas.SetFields("codproduto", txtCodProduto.Text);
					}

					if (modDeclara.Preenchido(txtCodSetor.Text))
					{
						mdlDados.rscmdPlacasRegistradas.SetFields("codsetor", txtCodSetor.Text);
					}

					// CheckState converts as an integer: Unchecked (0) gives false, while Checked
					// (1) and Indeterminate (2) both give true.
					mdlDados.rscmdPlacasRegistradas.SetFields("restricao", Convert.ToBoolean(chkRestricao.CheckState));
					// The reason text is stored only while the restriction box is checked;
					// unchecking it blanks the stored reason.
					mdlDados.rscmdPlacasRegistradas.SetFields("motivo", chkRestricao.Checked ? txtMotivo.Text : "");
					// A negative lIntCodTipoCaminhao means no truck type is set, so the truck type
					// and the informed gross weight are left as they are in the row.
					if(lIntCodTipoCaminhao >= 0)
					{
						mdlDados.rscmdPlacasRegistradas.SetFields("CodTipoCaminhao", lIntCodTipoCaminhao);
						mdlDados.rscmdPlacasRegistradas.SetDouble("pbt_informado", pbtInformado);
					}
					
					try
					{

						// Não existe estes campos na tabela no MDB
						mdlDados.rscmdPlacasRegistradas.SetFields("ExprTransportadora", dcmbTransportadora.Text);
						// Any failure writing these display columns is swallowed on purpose, so
						// the save still goes on when the table lacks them.
						mdlDados.rscmdPlacasRegistradas.SetFields("ExprEmpresa", dcmbEmpresa.Text);
						mdlDados.rscmdPlacasRegistradas.SetFields("ExprProduto", dcmbProduto.Text);
						mdlDados.rscmdPlacasRegistradas.SetFields("ExprSetor", dcmbSetor.Text);

					}
					catch (Exception)
					{

					}


					// A blank access code falls back to the plate: plate "ABC1234" with an empty
					// access code stores cod_acesso "ABC1234". ExcluirVeiculo later deletes by
					// this column.
					mdlDados.rscmdPlacasRegistradas.SetFields("cod_acesso", aStrCodAcesso == "" ? aStrPlaca : aStrCodAcesso);
					// Update commits the row; any exception here goes to the catch below, which
					// discards the pending edit.
					mdlDados.rscmdPlacasRegistradas.Update();

					// The record count label is refreshed only after a successful save.
					lblNumRegistrosVeiculo.Text = mdlDados.rscmdPlacasRegistradas.RecordCount.ToString() + " " + CalraVel.Strings.Registro_s;

					//'Grava registro
					string strAcao = CalraVel.Strings.EfetuouAlteracaoNoCadastroDe + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
					modDeclara.pblRegistraAcao(strAcao, 1, modDeclara.pblJustificaAlt);
				}
				catch (Exception e)
				{
					//Exibe erro que ocorreu durante a gravação da tabela
					objExibeErro.ExibeErro(e);
					//Atualiza campos originais da tabela de Placas nos TextBox , após ocorrer erro na gravação do novo valor
					try
					{

						// CancelUpdate drops the failed edit before Close and Open reload the
						// table, so the grid and fields show the stored data again.
						rscmd.CancelUpdate();
						rscmd.Close();
						rscmd.Open();

						dgrdTabelaVeiculo.DataSource = rscmd.DataSource();

						// Restaura posição na linha desta tabela, com os dados originais.
						AtualizaCamposVeiculo();
					}
					catch (Exception)
					{
					}
				}

				// The grid gets focus after both success and failure.
				dgrdTabelaVeiculo.Focus();
			}
			else
			{
				// strMsg holds only the name of the missing field; it is appended to the fixed
				// prefix.
				MessageBox.Show(CalraVel.Strings.FaltouPreencherOscCampos + strMsg, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Saves the tare tab into tarasDao, adding a row first when aBlnNew is true. Code, name
		/// and a positive weight are checked before anything is written.
		/// </summary>
		private void AlterarTara(bool aBlnNew)
		{
			this.Cursor = Cursors.WaitCursor;
			lBlnEvento.PodeEvento = false;
			string strMsg = "";
			string cod_tara = "";
			string nome = "";
			clsBanco.clsBanco rscmd = null;
			string sqlTaras = TARAS_CONSULTACOMPLETA;
			strMsg = "";

			cod_tara = this.txtCodigoTara.Text.Trim();
			if (string.IsNullOrEmpty(cod_tara))
			{
				strMsg = strMsg + CalraVel.Strings.Codigo;
			}

			nome = this.txtNomeTara.Text.Trim();
			if (string.IsNullOrEmpty(nome))
			{
				// The name is reported only when the code was present. With both blank, the
				// message lists only the code, and the name is caught on the next try.
				if (string.IsNullOrEmpty(strMsg))
				{
					strMsg = strMsg + CalraVel.Strings.Nome;
				}
			}

			double tara = 0;
			try
			{
				// An empty or unparsable weight leaves tara at 0, and that is reported by the
				// check below. For example, code "", name "X" and weight "abc" give strMsg =
				// Codigo + Tara, joined without a separator.
				tara = Convert.ToDouble(this.txtPesoTara.Text);
			}
			catch (Exception)
			{
			}
			if (tara <= 0)
			{
				strMsg = strMsg + CalraVel.Strings.Tara;
			}

			// Preenchida
			if (string.IsNullOrEmpty(strMsg))
			{

				clsExibeErro objExibeErro = new clsExibeErro();
				objExibeErro.Acao = CalraVel.Strings.ErroAlterandoRegistro;

				rscmd = tarasDao;
				try
				{

					if (aBlnNew)
					{
						rscmd.AddNew();
					}

					rscmd.SetString("codigo", cod_tara);
					rscmd.SetString("nome", nome);
					rscmd.SetDouble("tara", tara);
					// Ativo is stored as the integer CheckState: 0 when unchecked, 1 when checked,
					// 2 when indeterminate.
					rscmd.SetFields("ativo", Convert.ToInt32(chkAtivoTara.CheckState));
					rscmd.Update();

					lblNumRegistrosTara.Text = rscmd.RecordCount + " " + CalraVel.Strings.Registros;

					//'Grava registro
					string strAcao = CalraVel.Strings.EfetuouAlteracaoNoCadastroDe + " " + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
					modDeclara.pblRegistraAcao(strAcao, 1, modDeclara.pblJustificaAlt);
				}
				catch (Exception e)
				{
					//Exibe erro que ocorreu durante a gravação da tabela
					objExibeErro.ExibeErro(e);
					//Atualiza campos originais da tabela de Placas nos TextBox , após ocorrer erro na gravação do novo valor
					try
					{
						// After a failed save, the pending edit is cancelled and the full tare
						// query is reloaded into the grid.
						rscmd.CancelUpdate();
						rscmd.Close();
						rscmd.Open(sqlTaras);

						dgrdTabelaTara.DataSource = rscmd.DataSource();

						// Restaura posição na linha desta tabela, com os dados originais.
						AtualizaCamposTara();
					}
					catch (Exception)
					{

					}


				}

				try
				{
					// Whether the save succeeded or failed, the tare table is reopened and rebound
					// while the selected tab index is 3 or lower. Errors in this refresh are
					// ignored.
					if (SSTab1.SelectedIndex <= 3)
					{

						// Close is called only on an open recordset, because reopening an open one
						// would fail.
						if (rscmd.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
						{
							rscmd.Close();
						}

						rscmd.Open(sqlTaras);
						dgrdTabelaTara.DataSource = rscmd.DataSource();
					}

				}
				catch (Exception)
				{
				}

			}
			else
			{

				MessageBox.Show(CalraVel.Strings.FaltouPreencherOscCampos + " " + strMsg, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Returns true when no row of tabela refers to codigo, and false otherwise. In the false
		/// case it warns the user, unless the query itself failed, and then the error is shown
		/// instead. Callers treat false as "do not delete".
		/// </summary>
		private bool PodeSerExcluido(string campo, string codigo, bool isUsuario = false, string tabela = "Pesagens")
		{
			clsExibeErro objExibeErro = new clsExibeErro();
			
			string strSql;
			// A null code is treated as empty, and single quotes are doubled so the value stays
			// inside the quoted SQL literal: O'Brien becomes 'O''Brien'.
			string codigoSql = (codigo ?? "").Replace("'", "''");

			if(isUsuario)
			{
				// For users, a weighing counts as a reference when the code appears in any of the
				// four user columns, combined with OR.
				strSql = tabela + ".codusuariopre = '" + codigoSql + "' OR ";
				strSql += tabela + ".codusuarioi = '" + codigoSql + "' OR ";
				strSql += tabela + ".codusuariof = '" + codigoSql + "' OR ";
				strSql += tabela + ".CodAutorizador = '" + codigoSql + "'";
			}
			else
			{
				// For other records one column is compared, for example "Pesagens.codproduto =
				// '12'" when called with campo "codproduto" and the default table name.
				strSql = tabela + "." + campo + " = '" + codigoSql + "'";
			}
			// Only existence matters, so each database type gets its own syntax for fetching at
			// most one row: TOP 1 for Access and SQL Server, ROWNUM for Oracle, LIMIT for MySQL.
			switch(modDeclara.pIntTipoBanco)
			{
				case clsBanco.ConnectionManager.TiposDeBanco.Access:
					strSql = "SELECT TOP 1 " + tabela + ".tiquete FROM " + tabela + " WHERE " + strSql;
					break;
				case clsBanco.ConnectionManager.TiposDeBanco.Oracle:
					strSql = "SELECT " + tabela + ".tiquete FROM " + tabela + " WHERE " + strSql + " AND ROWNUM <= 1";
					break;
				case clsBanco.ConnectionManager.TiposDeBanco.SQLServer:
					strSql = "SELECT TOP 1 " + tabela + ".tiquete FROM " + tabela + " WHERE " + strSql;
					break;
				case clsBanco.ConnectionManager.TiposDeBanco.MySql:
					strSql = "SELECT " + tabela + ".tiquete FROM " + tabela + " WHERE " + strSql + " LIMIT 1";
					break;
			}
			bool functionReturnValue;
			clsBanco.clsBanco rsCmd = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
			
			try
			{
				
				objExibeErro.Acao = "Abrindo a tabela";
				rsCmd.Open(strSql);
				// Any returned row means the record is still in use, so deletion is refused.
				if (rsCmd.RecordCount > 0)
				{
					functionReturnValue = false;
					MessageBox.Show(CalraVel.Strings.RegistroNaoPodeSerExcluidoPoisEUtilizadoEmRegistrosDePesagem, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					functionReturnValue = true;
				}
				
				return functionReturnValue;
			}
			catch (Exception e)
			{
				objExibeErro.ExibeErro(e);
				
				try
				{
					rsCmd.Close();
				}
				catch (Exception){}
				
				// A failed lookup also returns false, so a query error never lets a delete go
				// ahead.
				return false;
			}
		}

		/// <summary>
		/// Deletes the carrier at the current position of mdlDados.rscmdTransportadoras. This
		/// happens only after PodeSerExcluido finds no weighing using the code typed in
		/// txtCodigoTransportadora and the user confirms.
		/// </summary>
		private void ExcluirTransportadora()
		{
			bool resp = false;

			string sqlTransportadoras = TRANSPORTADORA_CONSULTACOMPLETA;

			clsExibeErro objExibeErro = new clsExibeErro();
			lBlnEvento.PodeEvento = false;
			this.Cursor = Cursors.WaitCursor;

			resp = PodeSerExcluido("codtransportadora", this.txtCodigoTransportadora.Text, false, TABELA_PESAGENS);

			string btnClick;

			if (resp)
			{

				clsBanco.clsBanco rscmd = mdlDados.rscmdTransportadoras;

				// The dialog shows the name from the recordset's current row, so that row must be
				// the one on screen; Delete acts on the same row.
				btnClick = Convert.ToString(MessageBox.Show(CalraVel.Strings.TemCertezaQueDesejaExcluir + " " + rscmd.Fields("nome") + " ?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question));
				// Both sides are converted to the enum name, so the test passes only when the user
				// answered Yes.
				if (btnClick == Convert.ToString(DialogResult.Yes))
				{

					objExibeErro.Acao = CalraVel.Strings.ErroAlterandoRegistro;

					try
					{
						// Delete followed by Update removes the row from the database. The record
						// count label is refreshed only on the error path below.
						rscmd.Delete();
						rscmd.Update();

						//'Grava registro
						string strAcao = CalraVel.Strings.EfetuouExclsaoNoCadastroDe + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
						modDeclara.pblRegistraAcao(strAcao, 1, modDeclara.pblJustificaAlt);
					}
					catch (Exception e)
					{
						//Exibe erro que ocorreu durante a gravação da tabela
						objExibeErro.ExibeErro(e);
						//Atualiza campos originais da tabela de Placas nos TextBox , após ocorrer erro na gravação do novo valor
						try
						{

							// On failure the full carrier query is reopened and rebound, and the
							// fields and count are refreshed, so the screen matches what is
							// stored.
							rscmd.Close();
							rscmd.Open(sqlTransportadoras);

							dgrdTabelaTransportadora.DataSource = rscmd.DataSource();
							// Restaura posição na linha desta tabela, com os dados originais.

							AtualizaCamposTransportadora();
							lblNumRegistrosTransportadora.Text = rscmd.RecordCount + " " + CalraVel.Strings.Registro_s;
						}
						catch (Exception)
						{


						}


					}

				}
			}

			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same flow as ExcluirTransportadora, for companies in mdlDados.rscmdEmpresa, checking the
		/// codempresa column of the weighings.
		/// </summary>
		private void ExcluirEmpresa()
		{
			bool resp = false;

			clsBanco.clsBanco rscmd = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
			string sqlEmpresa = EMPRESA_CONSULTACOMPLETA;
			clsExibeErro objExibeErro = new clsExibeErro();
			lBlnEvento.PodeEvento = false;
			this.Cursor = Cursors.WaitCursor;

			resp = PodeSerExcluido("codempresa", this.txtCodigoEmpresa.Text, false, TABELA_PESAGENS);

			string btnClick;

			if (resp)
			{

				// The recordset created above is replaced here by the shared company recordset, so
				// the delete acts on the row the grid shows.
				rscmd = mdlDados.rscmdEmpresa;

				btnClick = Convert.ToString(MessageBox.Show(CalraVel.Strings.TemCertezaQueDesejaExcluir + " " + rscmd.Fields("nome") + " ?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question));
				if (btnClick == Convert.ToString(DialogResult.Yes))
				{

					objExibeErro.Acao = CalraVel.Strings.ErroAlterandoRegistro;
					try
					{
						rscmd.Delete();
						rscmd.Update();

						//'Grava registro
						string strAcao = CalraVel.Strings.EfetuouExclsaoNoCadastroDe + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
						modDeclara.pblRegistraAcao(strAcao, 1, modDeclara.pblJustificaAlt);
					}
					catch (Exception e)
					{
						//Exibe erro que ocorreu durante a gravação da tabela
						objExibeErro.ExibeErro(e);
						//Atualiza campos originais da tabela de Placas nos TextBox , após ocorrer erro na gravação do novo valor
						try
						{

							rscmd.Close();
							rscmd.Open(sqlEmpresa);

							dgrdTabelaEmpresa.DataSource = rscmd.DataSource();
							// Restaura posição na linha desta tabela, com os dados originais.
							AtualizaCamposEmpresa();
							lblNumRegistrosEmpresa.Text = rscmd.RecordCount + " " + CalraVel.Strings.Registro_s;
						}
						catch (Exception)
						{
						}


					}

				}
			}

			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same flow for products in mdlDados.rscmdProdutos. The usage check uses codproduto, and
		/// the confirmation shows the descricao column instead of a name.
		/// </summary>
		private void ExcluirProduto()
		{
			bool resp = false;

			clsBanco.clsBanco rscmd = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
			string sqlProd = PRODUTOS_CONSULTACOMPLETA;
			clsExibeErro objExibeErro = new clsExibeErro();
			lBlnEvento.PodeEvento = false;
			this.Cursor = Cursors.WaitCursor;

			resp = PodeSerExcluido("codproduto", this.txtCodigoProduto.Text, false, TABELA_PESAGENS);

			string btnClick;
			if (resp)
			{

				rscmd = mdlDados.rscmdProdutos;

				btnClick = Convert.ToString(MessageBox.Show(CalraVel.Strings.TemCertezaQueDesejaExcluir + " "+ rscmd.Fields("descricao" )+ " ?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question));
				if (btnClick == Convert.ToString(DialogResult.Yes))
				{

					objExibeErro.Acao = CalraVel.Strings.ErroAlterandoRegistro;
					try
					{
						rscmd.Delete();
						rscmd.Update();

						//'Grava registro
						string strAcao = CalraVel.Strings.EfetuouExclsaoNoCadastroDe + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
						modDeclara.pblRegistraAcao(strAcao, 1, modDeclara.pblJustificaAlt);
					}
					catch (Exception e)
					{
						//Exibe erro que ocorreu durante a gravação da tabela
						objExibeErro.ExibeErro(e);
						//Atualiza campos originais da tabela de Placas nos TextBox , após ocorrer erro na gravação do novo valor
						try
						{

							rscmd.Close();
							rscmd.Open(sqlProd);
							dgrdTabelaProduto.DataSource = rscmd.DataSource();
							// Restaura posição na linha desta tabela, com os dados originais.
							AtualizaCamposProduto();
							lblNumRegistrosProduto.Text = rscmd.RecordCount + " " + CalraVel.Strings.Registro_s;
						}
						catch (Exception)
						{


						}


					}

				}
			}

			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same flow for sectors in mdlDados.rscmdSetores, checking the codsetor column of the
		/// weighings.
		/// </summary>
		private void ExcluirSetor()
		{
			bool resp = false;

			clsBanco.clsBanco rscmd = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
			string sqlSetores = SETORES_CONSULTACOMPLETA;
			clsExibeErro objExibeErro = new clsExibeErro();
			lBlnEvento.PodeEvento = false;
			this.Cursor = Cursors.WaitCursor;

			resp = PodeSerExcluido("codsetor", this.txtCodigoSetor.Text, false, TABELA_PESAGENS);

			string btnClick;
			if (resp)
			{

				rscmd = mdlDados.rscmdSetores;

				btnClick = Convert.ToString(MessageBox.Show(CalraVel.Strings.TemCertezaQueDesejaExcluir + " "+ rscmd.Fields("nome")+ " ?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question));
				if (btnClick == Convert.ToString(DialogResult.Yes))
				{

					objExibeErro.Acao = CalraVel.Strings.ErroAlterandoRegistro;
					try
					{
						rscmd.Delete();
						rscmd.Update();

						//'Grava registro
						string strAcao = CalraVel.Strings.EfetuouExclsaoNoCadastroDe + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
						modDeclara.pblRegistraAcao(strAcao, 1, modDeclara.pblJustificaAlt);
					}
					catch (Exception e)
					{
						//Exibe erro que ocorreu durante a gravação da tabela
						objExibeErro.ExibeErro(e);
						//Atualiza campos originais da tabela de Placas nos TextBox , após ocorrer erro na gravação do novo valor
						try
						{
							rscmd.Close();
							rscmd.Open(sqlSetores);

							dgrdTabelaSetor.DataSource = rscmd.DataSource();
							// Restaura posição na linha desta tabela, com os dados originais.
							AtualizaCamposSetor();
							lblNumRegistrosSetor.Text = rscmd.RecordCount + " " + CalraVel.Strings.Registro_s;
						}
						catch (Exception)
						{
						}


					}

				}
			}

			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Deletes the current tare entry of tarasDao. Its usage is checked in the cod_tara column
		/// of the weighing-tare table, not in the weighings table.
		/// </summary>
		private void ExcluirTara()
		{
			bool resp = false;

			string sqlTaras = TARAS_CONSULTACOMPLETA;
			clsExibeErro objExibeErro = new clsExibeErro();
			lBlnEvento.PodeEvento = false;
			this.Cursor = Cursors.WaitCursor;

			resp = PodeSerExcluido("cod_tara", this.txtCodigoTara.Text, false, TABELA_TARAS_DA_PESAGEM);

			string btnClick;
			if (resp)
			{

				clsBanco.clsBanco rscmd = tarasDao;

				btnClick = Convert.ToString(MessageBox.Show(CalraVel.Strings.TemCertezaQueDesejaExcluir + " " + rscmd.Fields("nome") + " ?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question));
				if (btnClick == Convert.ToString(DialogResult.Yes))
				{

					objExibeErro.Acao = CalraVel.Strings.ErroAlterandoRegistro;
					try
					{
						rscmd.Delete();
						rscmd.Update();

						//'Grava registro
						string strAcao = CalraVel.Strings.EfetuouExclsaoNoCadastroDe + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
						modDeclara.pblRegistraAcao(strAcao, 1, modDeclara.pblJustificaAlt);
					}
					catch (Exception e)
					{
						//Exibe erro que ocorreu durante a gravação da tabela
						objExibeErro.ExibeErro(e);
						//Atualiza campos originais da tabela de Placas nos TextBox , após ocorrer erro na gravação do novo valor
						try
						{
							rscmd.Close();
							rscmd.Open(sqlTaras);

							dgrdTabelaTara.DataSource = rscmd.DataSource();
							// Restaura posição na linha desta tabela, com os dados originais.
							AtualizaCamposTara();
							lblNumRegistrosTara.Text = rscmd.RecordCount + " " + CalraVel.Strings.Registro_s;
						}
						catch (Exception)
						{
						}


					}

				}
			}

			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Deletes the user at the current position of mdlDados.rscmdUsuarios. There is no weighing
		/// check here; instead, after confirmation, PermAltOp must agree that another user will
		/// still have full access.
		/// </summary>
		private void ExcluirUsuario()
		{
			string btnClick;
			bool resp;
			clsBanco.clsBanco rscmd = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
			string sqlUsuarios = USUARIOS_CONSULTACOMPLETA;
			clsExibeErro objExibeErro = new clsExibeErro();
			lBlnEvento.PodeEvento = false;
			string mCodigo = txtCodigoUsuario.Text.Trim();

			this.Cursor = Cursors.WaitCursor;

			resp = true;

			if (resp)
			{

				rscmd = mdlDados.rscmdUsuarios;

				btnClick = Convert.ToString(MessageBox.Show(CalraVel.Strings.TemCertezaQueDesejaExcluir + " " + mdlDados.rscmdUsuarios.Fields("nome") + " ?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question));
				if (btnClick == Convert.ToString(DialogResult.Yes))
				{
					// PermAltOp is given the trimmed code from the text box, so the other-user
					// search excludes the user being deleted.
					if (this.PermAltOp(false, mCodigo))
					{

						try
						{
							objExibeErro.Acao = CalraVel.Strings.ErroAlterandoRegistro;
							mdlDados.rscmdUsuarios.Delete();
							mdlDados.rscmdUsuarios.Update();

							//'Grava registro
							string strAcao = CalraVel.Strings.EfetuouExclsaoNoCadastroDe + " " + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
							modDeclara.pblRegistraAcao(strAcao, 1, modDeclara.pblJustificaAlt);
						}
						catch (Exception e)
						{
							//Exibe erro que ocorreu durante a gravação da tabela
							objExibeErro.ExibeErro(e);
							//Atualiza campos originais da tabela de Placas nos TextBox , após ocorrer erro na gravação do novo valor
							try
							{
								mdlDados.rscmdUsuarios.Close();
								mdlDados.rscmdUsuarios.Open(sqlUsuarios);
								dgrdTabelaUsuario.DataSource = mdlDados.rscmdUsuarios.DataSource();
								// After reloading, the recordset is moved back to the user that
								// failed to be deleted, so AtualizaCamposUsuario shows that user
								// again.
								mdlDados.rscmdUsuarios.Find("codigo = " + mCodigo);
								// Restaura posição na linha desta tabela, com os dados originais.
								AtualizaCamposUsuario();
								lblNumRegistrosUsuario.Text = mdlDados.rscmdUsuarios.RecordCount + " " + CalraVel.Strings.Registro_s;
							}
							catch (Exception)
							{

							}


						}

					}
					else
					{
						MessageBox.Show(CalraVel.Strings.EsteUsuarioEOUnicoComAcessoAoCadastroPorIssoNaoPodeSerExcluido, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// When refused, both permission boxes are checked again so the screen
						// matches the user who keeps full access.
						this.chkCadastro.Checked = true;
						this.chkConfiguracao.Checked = true;
					}

				}
			}

			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Deletes the current vehicle by running a DELETE statement on its access code rather than
		/// through the recordset's Delete.
		/// </summary>
		private void ExcluirVeiculo()
		{
			string consVeic;
			clsBanco.clsBanco rscmd = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
			clsExibeErro objExibeErro = new clsExibeErro();
			lBlnEvento.PodeEvento = false;

			StringBuilder sqlVeic = new StringBuilder();
			sqlVeic.Append("SELECT trans.nome AS ExprTransportadora,  e.nome AS ExprEmpresa,  prod.descricao AS ExprProduto,  s.nome AS ExprSetor, pr.*  ");
			sqlVeic.Append("FROM  ((((");
			sqlVeic.Append("PlacasRegistradas pr LEFT OUTER JOIN ");
			sqlVeic.Append("Transportadoras trans ON pr.codtransp = trans.codigo) LEFT OUTER JOIN ");
			sqlVeic.Append("Empresa e ON pr.codempresa = e.codigo) LEFT OUTER JOIN  ");
			sqlVeic.Append("Produtos prod ON pr.codproduto = prod.codigo) LEFT OUTER JOIN ");
			sqlVeic.Append("Setores s ON pr.codsetor = s.codigo) ");
			sqlVeic.Append("ORDER BY pr.placa");

			consVeic = sqlVeic.ToString();

			this.Cursor = Cursors.WaitCursor;


			rscmd = mdlDados.rscmdPlacasRegistradas;

			// The access code is read before the dialog and before the recordset is closed,
			// because closing it loses the current row.
			string codAcesso = mdlDados.rscmdPlacasRegistradas.GetString("cod_acesso");
			string btnClick = Convert.ToString(MessageBox.Show(CalraVel.Strings.TemCertezaQueDesejaExcluir + " " + mdlDados.rscmdPlacasRegistradas.Fields("placa") + " ?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question));
			if (btnClick == Convert.ToString(DialogResult.Yes))
			{
				// Necessario para o caso de o registro estiver selecionado pelo datagrid.
				this.dgrdTabelaVeiculo.DataSource = null;

				try
				{
					objExibeErro.Acao = CalraVel.Strings.ErroAlterandoRegistro;
					mdlDados.rscmdPlacasRegistradas.Close();
					// Every plate row sharing this cod_acesso is deleted, not only the displayed
					// one. Since AlterarVeiculo defaults the access code to the plate, that is
					// usually just this plate.
					mdlDados.rscmdPlacasRegistradas.Execultar("DELETE FROM PlacasRegistradas WHERE cod_acesso = '" + (codAcesso ?? "").Replace("'", "''") + "'");
					mdlDados.rscmdPlacasRegistradas.Open();

					string strAcao = CalraVel.Strings.EfetuouExclsaoNoCadastroDe + " " + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
					modDeclara.pblRegistraAcao(strAcao, 1, modDeclara.pblJustificaAlt);
				}
				catch (Exception e)
				{
					objExibeErro.ExibeErro(e);
					// The count label is refreshed only when the delete fails.
					this.lblNumRegistrosVeiculo.Text = mdlDados.rscmdPlacasRegistradas.RecordCount.ToString() + " " + CalraVel.Strings.Registro_s;
				}

				// The grid is rebound and the fields reloaded after both success and failure.
				this.dgrdTabelaVeiculo.DataSource = mdlDados.rscmdPlacasRegistradas.DataSource();
				this.AtualizaCamposVeiculo();
			}
			

			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}


		/// <summary>
		/// Decides whether a change or deletion may remove full access from a user, given that
		/// user's code. It returns false only when the change would leave no other user with both
		/// permCadastro and permConfiguracao set, or when that lookup fails.
		/// </summary>
		private bool PermAltOp(bool isAlterar, string codUser)
		{
			bool permission = false;

			clsExibeErro objExibeErro = new clsExibeErro();
			lBlnEvento.PodeEvento = false;

			objExibeErro.Acao = "PermAltOp - Erro";
			// Both flags are read from the current row of mdlDados.rscmdUsuarios, which must
			// already be the user being changed or deleted.
			bool temPermCadastro = mdlDados.rscmdUsuarios.GetInt("permCadastro") == 1;
			bool temPermConfiguracao = mdlDados.rscmdUsuarios.GetInt("permConfiguracao") == 1;
			if(isAlterar)
			{
				//testa só se tiver o permissao
				if(!chkCadastro.Checked && !chkConfiguracao.Checked)
				{
					permission = true;
				}
			}
			else
			{
				//qdo for para excluir.. só vai excluir de verdade se o usuario logado tiver as permissões
				if(temPermCadastro && temPermConfiguracao)
				{
					permission = true;
				}
			}

			if (permission)
			{
				string strTabelaUsuario = "usuarios";
				string strCampoCodigo = "codigo";

				// Looks for any other user with both flags set to '1'. The code is null-guarded
				// and its single quotes are doubled as in PodeSerExcluido.
				string sql = strTabelaUsuario + ".permCadastro = '1' AND " + strTabelaUsuario + ".permConfiguracao = '1' AND codigo <> '" + (codUser ?? "").Replace("'", "''") + "'";
				switch (modDeclara.pIntTipoBanco)
				{
					case clsBanco.ConnectionManager.TiposDeBanco.Access:
						sql = "SELECT TOP 1 " + strTabelaUsuario + "." + strCampoCodigo + " FROM " + strTabelaUsuario + " WHERE " + sql;
						break;
					case clsBanco.ConnectionManager.TiposDeBanco.Oracle:
						sql = "SELECT " + strTabelaUsuario + "." + strCampoCodigo + " FROM " + strTabelaUsuario + " WHERE " + sql + " AND ROWNUM <= 1";
						break;
					case clsBanco.ConnectionManager.TiposDeBanco.SQLServer:
						sql = "SELECT TOP 1 " + strTabelaUsuario + "." + strCampoCodigo + " FROM " + strTabelaUsuario + " WHERE " + sql;
						break;
					case clsBanco.ConnectionManager.TiposDeBanco.MySql:
						sql = "SELECT " + strTabelaUsuario + "." + strCampoCodigo + " FROM " + strTabelaUsuario + " WHERE " + sql + " LIMIT 1";
						break;
				}
				clsBanco.clsBanco rsCmd = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
				try
				{
					objExibeErro.Acao = "Abrindo a tabela";
					rsCmd.Open(sql);
					// Permission holds only if at least one such other user exists: deleting the
					// only full-access user returns false.
					permission = (rsCmd.RecordCount > 0);
				}
				catch (Exception e)
				{
					objExibeErro.ExibeErro(e);
					try
					{
						rsCmd.Close();
					}
					catch (Exception){}
					permission = false;
				}
			}
			else
			{
				//significa que nao é usuario com acesso ao cadastro...
				permission = true;
			}

			lBlnEvento.PodeEvento = true;

			return permission;
		}

		private void btnExportar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
		}

		private void btnImportar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
		}

		private void txtLiberaForaTolMax_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Selects the box's text on entry, so typing replaces the value.
			mdlDigitar.SelecText(ActiveControl);

		}

		private void txtLiberaForaTolMax_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			// Key presses are filtered through mdlDigitar.Fu_TeclaNumerica, which receives the
			// sender text box along with the event.
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, eventSender);
		}

		private void txtLiberaForaTolMax_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			TextBox textbox = (TextBox)eventSender;

			if(Information.IsNumeric(textbox.Text))
			{
				// Numeric input is rewritten with two decimals in the current culture: "5" becomes
				// "5.00", or "5,00" where the decimal separator is a comma. Non-numeric text is
				// left untouched.
				textbox.Text = Convert.ToDouble(textbox.Text).ToString("0.00");
			}
		}

		/// <summary>
		/// Opens the search form for the current tab with the carrier search fields, and remembers
		/// which field was picked for the next search.
		/// </summary>
		private void ProcurarTransportadora()
		{
			this.Cursor = Cursors.WaitCursor;

			frmLocaliza fLocaliza = new frmLocaliza(Icon);

			// The search form is told which tab called it through the selected tab index.
			fLocaliza.IndiceTab = Convert.ToInt16(SSTab1.SelectedIndex);

			//'Carrega os dados do combo de acordo com o tipo escolhido
			fLocaliza.cmbCampo.Items.Add("Codigo");
			fLocaliza.cmbCampo.Items.Add("Nome");
			fLocaliza.cmbCampo.Items.Add("CgcCpf");
			fLocaliza.cmbCampo.Items.Add("IE");
			fLocaliza.cmbCampo.Items.Add("Fone");
			fLocaliza.cmbCampo.Items.Add("Endereco");
			fLocaliza.cmbCampo.Items.Add("Bairro");
			fLocaliza.cmbCampo.Items.Add("Municipio");
			fLocaliza.cmbCampo.Items.Add("Estado");
			fLocaliza.cmbCampo.Items.Add("Cep");



			// Prompt i in modDeclara.FormatoCampo belongs to combo item i, so the two lists must
			// keep the same order and length.
			modDeclara.FormatoCampo[0] = CalraVel.Strings.DigiteCodigo;
			modDeclara.FormatoCampo[1] = CalraVel.Strings.DigiteNome;
			modDeclara.FormatoCampo[2] = CalraVel.Strings.DigiteCGC_CPF;
			modDeclara.FormatoCampo[3] = CalraVel.Strings.DigiteIe;
			modDeclara.FormatoCampo[4] = CalraVel.Strings.DigiteTelefone;
			modDeclara.FormatoCampo[5] = CalraVel.Strings.DigiteEndereco;
			modDeclara.FormatoCampo[6] = CalraVel.Strings.DigiteBairro;
			modDeclara.FormatoCampo[7] = CalraVel.Strings.DigiteMunicipio;
			modDeclara.FormatoCampo[8] = CalraVel.Strings.DigiteEstado;
			modDeclara.FormatoCampo[9] = CalraVel.Strings.DigiteCEP;
			//Default index

			fLocaliza.cmbCampo.SelectedIndex = ProcurarTransportadora_intCampo;

			modDeclara.MostraTela(fLocaliza, this);

			// Read back after MostraTela returns, so the next carrier search opens on the same
			// field.
			ProcurarTransportadora_intCampo = fLocaliza.cmbCampo.SelectedIndex;

			this.Cursor = Cursors.Default;
		}

		private void ProcurarEmpresa()
		{
			// Companies are searched with the carrier field list and the carrier's remembered
			// index; the tab index passed to the search form is still the company tab.
			ProcurarTransportadora();
		}

		/// <summary>
		/// Product search offers only code and description, with its own remembered field index.
		/// </summary>
		private void ProcurarProduto()
		{
			this.Cursor = Cursors.WaitCursor;

			frmLocaliza fLocaliza = new frmLocaliza(Icon);

			fLocaliza.IndiceTab = Convert.ToInt16(SSTab1.SelectedIndex);

			//'Carrega os dados do combo de acordo com o tipo escolhido
			fLocaliza.cmbCampo.Items.Add("Codigo");
			fLocaliza.cmbCampo.Items.Add("Descricao");


			modDeclara.FormatoCampo[0] = CalraVel.Strings.DigiteCodigo;
			// Index 1 here carries the product prompt, matching the "Descricao" item.
			modDeclara.FormatoCampo[1] = CalraVel.Strings.DigiteProduto;

			//Default index

			fLocaliza.cmbCampo.SelectedIndex = ProcurarProduto_intCampo;

			modDeclara.MostraTela(fLocaliza, this);

			ProcurarProduto_intCampo = fLocaliza.cmbCampo.SelectedIndex;

			this.Cursor = Cursors.Default;
		}


		/// <summary>
		/// Sector search offers code and name, with its own remembered field index kept in
		/// ProcurarSetor_intCampo.
		/// </summary>
		private void ProcurarSetor()
		{

			this.Cursor = Cursors.WaitCursor;

			frmLocaliza fLocaliza = new frmLocaliza(Icon);

			fLocaliza.IndiceTab = Convert.ToInt16(SSTab1.SelectedIndex);

			fLocaliza.cmbCampo.Items.Add("Codigo");
			fLocaliza.cmbCampo.Items.Add("Nome");


			modDeclara.FormatoCampo[0] = CalraVel.Strings.DigiteCodigo;
			modDeclara.FormatoCampo[1] = CalraVel.Strings.DigiteNome;

			//Default index

			fLocaliza.cmbCampo.SelectedIndex = ProcurarSetor_intCampo;



			modDeclara.MostraTela(fLocaliza, this);

			// The chosen field is stored so the next sector search starts on it.
			ProcurarSetor_intCampo = fLocaliza.cmbCampo.SelectedIndex;

			this.Cursor = Cursors.Default;

		}
	}
}
