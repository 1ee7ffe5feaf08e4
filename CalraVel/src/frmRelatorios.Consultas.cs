/*
 * Builds the SQL text behind the weighing reports and runs the events report. MontaSql turns the
 * form's filter controls into one AND-joined condition in the shared field querySql, copies it to
 * lStrRestricao, and then passes it to Fu_Tabs, which wraps it in a full SELECT. That SELECT
 * replaces querySql. QueryTotaisPri and QueryTotaisPriPesoInfT insert querySql after WHERE, so it
 * must hold a bare condition when they run. Eventos takes its own condition from MontaSql3, shows
 * the events report through reportShow, and can then delete the same rows through the shared
 * mdlDados.rscmdEventos recordset.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace CalraVel
{
	partial class frmRelatorios : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns one row per pblCodSec code joined to the pblCadPri table, with the weight sum
		/// divided by strDivisor (for example "1000" gives SUM(p.totalliq)/1000). isSubPesagem
		/// picks the source. When false, it sums p.totalliq and adds a PesoInfT subquery. When
		/// true, it sums sp.Peso from a join with SubPesagens and adds no PesoInfT column.
		/// </summary>
		private string QueryTotaisPri(string strDivisor, bool isSubPesagem)
		{
			string fStrPESAGENS = null;
			string fStrPeso = null;
			string fStrPesoInfT = null;
			string fStrQuery = null;
			if (!isSubPesagem)
			{
				fStrPESAGENS = "p";
				fStrPeso = "p.totalliq";
				// QueryTotaisPriPesoInfT runs before the txtCod1 condition is added to querySql,
				// so the subquery never carries that condition. It is still limited to the outer
				// group, because it correlates pp.pblCodSec with p.pblCodSec.
				fStrPesoInfT = ", (" + QueryTotaisPriPesoInfT(strDivisor) + ") AS PesoInfT ";
			}
			else
			{
				fStrPESAGENS = "sp";
				fStrPeso = "sp.Peso";
				fStrPesoInfT = "";
			}

            if (!string.IsNullOrEmpty(txtCod1.Text))
            {
                // The code condition is prefixed onto the shared querySql field itself, not onto a
                // local copy. It stays there for every later reader of querySql. Doubling each
                // single quote keeps the typed code inside one SQL string literal.
                querySql = fStrPESAGENS + "." + modDeclara.pblCodSec + " = '" + txtCod1.Text.Replace("'", "''") + "' AND " + querySql;
            }

            // The extra "(" opened only in sub-weighing mode is closed after the SubPesagens join.
            // The result is "FROM ((Pesagens p INNER JOIN SubPesagens sp ...) INNER JOIN cadpri ON
            // ...)", the nested join form Access needs. The GROUP BY lists both selected columns
            // plus pblCadPri.codigo, and p.ponto is read only through MAX.
            fStrQuery = "SELECT " + fStrPESAGENS + "." + modDeclara.pblCodSec
						+ " AS ExprCodigo, " + modDeclara.pblCadPri + "." + modDeclara.pblCampoPri
						+ " AS ExprNome, (SUM("
						+ fStrPeso + ")/" + strDivisor + ") AS EXPRSOMA, MAX(p.ponto) AS max_ponto "
						+ fStrPesoInfT + "FROM " + (isSubPesagem ? "(" : "") + "(Pesagens p "
						+ (isSubPesagem ? "INNER JOIN SubPesagens sp ON sp.tiquete = p.tiquete) " : "")
						+ "INNER JOIN " + modDeclara.pblCadPri + " ON "
						+ fStrPESAGENS + "." + modDeclara.pblCodSec + " = " + modDeclara.pblCadPri + ".codigo) "
						+ "WHERE " + querySql
						+ " GROUP BY " + fStrPESAGENS + "." + modDeclara.pblCodSec + ", "
						+ modDeclara.pblCadPri + "." + modDeclara.pblCampoPri + ", "
						+ modDeclara.pblCadPri + ".codigo ORDER BY "
						+ modDeclara.pblCadPri + "." + modDeclara.pblCampoPri + " ";

            return fStrQuery;
		}

        /// <summary>
        /// Builds a correlated subquery that sums notasfiscais.pesoinf per outer cadpri/cadsec
        /// pair. It reuses the filter text in modDeclara.pSqlPri with the Pesagens alias renamed
        /// from p to pp. Nothing adds WHERE before strQuery, so pSqlPri must already begin with its
        /// own WHERE keyword.
        /// </summary>
        private string QueryTotaisPesoInfT(string strDivisor)
        {
            // Plain text replacement touches every "p.", including ones at the end of longer
            // aliases. For example, "cadsecp.grupo" becomes "cadsecpp.grupo", and the next line
            // turns it back.
            string strQuery = modDeclara.pSqlPri.Replace("p.", "pp.");
            strQuery = strQuery.Replace("cadsecpp.grupo", "cadsecp.grupo");
            string query = "SELECT SUM(nfp.pesoinf)/" + strDivisor + " FROM (((Pesagens pp INNER JOIN "
                + modDeclara.pblCadPri + " cadprip ON cadprip.codigo = pp." + modDeclara.pblCodPri
                + ") INNER JOIN  " + modDeclara.pblCadSec + " cadsecp ON cadsecp.codigo = pp."
                + modDeclara.pblCodSec + ") INNER JOIN  notasfiscais nfp ON pp.tiquete = nfp.tiquete) "
                + strQuery + " AND cadprip.codigo = cadpri.codigo AND cadsecp.codigo = cadsec.codigo "
                + " GROUP BY cadprip.codigo, cadsecp.codigo, cadsecp.grupo ";

            return query;
        }

        /// <summary>
        /// Correlated subquery for the PesoInfT column of QueryTotaisPri. It sums the informed
        /// weights of notasfiscais rows for every Pesagens row sharing the outer p.pblCodSec,
        /// filtered by querySql with alias p renamed to pp. Both joins are LEFT OUTER, so a pesagem
        /// with no notes still counts as a row, while SUM ignores the missing pesoinf values.
        /// </summary>
        private string QueryTotaisPriPesoInfT(string strDivisor)
		{
			// Renames references such as "p.placa" to "pp.placa" so the filter applies to the
			// inner copy of Pesagens and not to the outer query's p.
			string strQuery = querySql.Replace("p.", "pp.");
			string query = "SELECT DISTINCT  (SUM(nfp.pesoinf)/" + strDivisor + ") FROM ((Pesagens pp LEFT OUTER JOIN "
					+ modDeclara.pblCadPri + " ON pp." + modDeclara.pblCodSec + " = " + modDeclara.pblCadPri
					+ ".codigo) LEFT OUTER JOIN  notasfiscais nfp ON pp.tiquete = nfp.tiquete) WHERE "
					+ strQuery + " AND pp." + modDeclara.pblCodSec + " = p." + modDeclara.pblCodSec
					+ " GROUP BY pp." + modDeclara.pblCodSec + " ";

			return query;
		}


        /// <summary>
        /// Picks the suffix appended to the events report title from the radio buttons, checked in
        /// order: Balanca, Alteracoes, Transtito. When none is checked, the title gets no suffix.
        /// </summary>
        private string tipoEvento()
        {
            if (optBalanca.Checked)
            {
                return " (" + Strings.Balanca + ")";
            }
            else if (optAlteracoes.Checked)
            {
                return " (" + Strings.Alteracoes + ")";
            }
            else if (optTransito.Checked)
            {
                return " (" + Strings.Transtito + ")";
            }
            return "";
        }

		/// <summary>
		/// Shows the events report for the current filter. When Apagar is true, it then offers to
		/// delete exactly those events. The permission check comes before any query work, so a user
		/// without pblPermConfiguracao gets a message and no report at all. The report is always
		/// shown before the delete prompt, so the user sees the rows that would go.
		/// </summary>
		private void Eventos(bool Apagar)
		{
			
			string lStrSQL = null;
			clsExibeErro cls = new clsExibeErro();
			//Verifica permissão para apagar registros
			if (Apagar && !modDeclara.pblPermConfiguracao)
			{
				MessageBox.Show(Strings.UsuarioSemPermicao);
				return;
			}
			
			// MontaSql3 fills querySql with the events filter. The report query and the delete
			// query below both read that same value, which keeps the deleted set equal to the
			// displayed set.
			MontaSql3();

			//'MONTA A STRING SQL
			lStrSQL = "SELECT ";
			lStrSQL += " u.nome as usuario, CHAVE, DATA, CODUSUARIO, ACAO, JUSTIFICATIVA, TipoEvento ";
            lStrSQL += " FROM EVENTOS ev ";
            lStrSQL += " LEFT OUTER JOIN Usuarios u on (u.codigo = ev.codusuario) ";
			// An empty condition omits WHERE, so every event is listed and, if confirmed, every
			// event is deleted.
			lStrSQL += (querySql != "") ? " WHERE " + querySql : "";
			lStrSQL += " ORDER BY DATA DESC ";



			List<Microsoft.Reporting.WinForms.ReportParameter> rptParams = new List<Microsoft.Reporting.WinForms.ReportParameter>();
			// Period and header-label parameters are collected first. The "registros" count can
			// only be added after the query has run.
			preparaExibicaoEventos(rptParams);
            
			try
			{
                EventosRelDao rscmdEventos = new EventosRelDao(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);

                cls.Acao = "Abrindo a tabela de eventos";

                rscmdEventos.Open(lStrSQL);

				// Returning here also skips the delete branch, so an empty result never leads to a
				// delete prompt.
				if (rscmdEventos.RecordCount == 0)
				{
					MessageBox.Show(Strings.NenhumDadoEncontradoParaOsCriteriosEscolhidos);
					return;
				}

                List<EventoRel> lista = rscmdEventos.getLista();

                // For example, 12 rows gives "12 " followed by Strings.Registro_s.
                rptParams.Add(new Microsoft.Reporting.WinForms.ReportParameter("registros", rscmdEventos.RecordCount.ToString() + " " + Strings.Registro_s));
                // The report definition is loaded as an embedded resource. Its name is built from
                // the form's namespace, which gives CalraVel.Relatorio.rptEventos.rdlc.
                string rdlcPath = this.GetType().Namespace + ".Relatorio.rptEventos.rdlc";
                reportShow(rdlcPath, rptParams, lista, "EventoRelDataSet");

				//Apaga os registros
				if (Apagar)
				{
					// The DialogResult is compared as text. Both sides go through
					// Convert.ToString, so a Yes click yields "Yes" on each side.
					Resposta = Convert.ToString(MessageBox.Show(Strings.TemCertezaQueDesejaApagarOsRegistrosEscolhidos, My.MyApplication.Application.Info.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question));
					if (Resposta == Convert.ToString(DialogResult.Yes))
					{

						cls.Acao = "Apagando registros";

                        // The shared recordset is closed before being reopened on a plain SELECT
                        // of EVENTOS. That query has no Usuarios join, so DeleteAll acts only on
                        // event rows.
                        mdlDados.rscmdEventos.Close();

                        lStrSQL = "SELECT ev.* FROM EVENTOS ev "  + ((querySql != "")? " WHERE " + querySql : "" );
                        mdlDados.rscmdEventos.Open(lStrSQL);


                        // DeleteAll marks the rows, and Update then writes the deletions to the
                        // database. After the confirmation message, the deletion itself is
                        // recorded through pblRegistraAcao.
                        mdlDados.rscmdEventos.DeleteAll();
                        mdlDados.rscmdEventos.Update();
                        MessageBox.Show(Strings.RegistrosExcluidos, My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
						modDeclara.pblRegistraAcao(Strings.ExcluiuRegistrosDeEventos, 1, modDeclara.pblJustificaAlt);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure while opening, showing or deleting ends here and only the stack
				// trace is shown. Rows already deleted before the failure are not restored by this
				// method.
				MessageBox.Show("Eventos: " + ex.StackTrace);
			}
		}

		/// <summary>
		/// Adds the report parameters that do not depend on the query result. The period parameters
		/// from exibicaoDoPeriodo2 come first, followed by the version, the title with the
		/// tipoEvento suffix, and the column labels. Their names must match the parameters declared
		/// in rptEventos.rdlc, or ReportViewer rejects them.
		/// </summary>
		private void preparaExibicaoEventos(List<Microsoft.Reporting.WinForms.ReportParameter> rptParams)
		{
            clsExibeErro cls = new clsExibeErro();
			exibicaoDoPeriodo2(rptParams);
			try
			{

				frmExibeRelatorio2 frm = new frmExibeRelatorio2(this.Icon);
				rptParams.Add(new Microsoft.Reporting.WinForms.ReportParameter("versao", My.MyApplication.Application.Info.Title + " " + My.MyApplication.Application.Info.Version.ToString()));
				rptParams.Add(new Microsoft.Reporting.WinForms.ReportParameter("relatorio", Strings.RelatoriodeEventos + tipoEvento()));
				rptParams.Add(new Microsoft.Reporting.WinForms.ReportParameter("data", Strings.Data));
				rptParams.Add(new Microsoft.Reporting.WinForms.ReportParameter("usuario", Strings.Operador));
				rptParams.Add(new Microsoft.Reporting.WinForms.ReportParameter("evento", Strings.Evento));
				rptParams.Add(new Microsoft.Reporting.WinForms.ReportParameter("justificativa", Strings.Justificativa));

            }
            catch (Exception ex)
			{
				cls.ExibeErro(ex);
			}

		}
		/// <summary>
		/// Same as MontaSql with report type 0, so Fu_Tabs adds none of the type-specific columns
		/// or joins.
		/// </summary>
		private void MontaSql()
		{//'FU_MONTASQL
			
			MontaSql((short)0);
			
		}
		
		/// <summary>
		/// Each filter below appends " AND " plus one condition to querySql, using only controls
		/// that hold a value. Codes come from the txtCod boxes, while the test for a value is made
		/// on the matching combo's text. VerificaDataHora is called before any filter is read. The
		/// period filter at the end reads Data1 and Data2.
		/// </summary>
		private void MontaSql(short aIntTipoRel)
		{//'FU_MONTASQL
			short lInTRans = 0;
			clsTipoDeMovimento classe = new clsTipoDeMovimento();
			VerificaDataHora();

			// lInTRans is 1 for Cliente and 0 for Fornecedor. It stays 0 when neither is checked,
			// and it is used only when optTodosTR is unchecked.
			if (optCliente.Checked)
			{
				lInTRans = 1;
			}
			else if (optFornecedor.Checked)
			{
				lInTRans = 0;
			}

			//Condição ativo
			querySql = "(p.ativo = 1 OR p.ativo is null)";
			
			//FORMATANDO A STRING DO SQL:
			//SE NFISCAL <> '' ENTAO p.nFiscal = 'NFISCAL'
			if (!string.IsNullOrEmpty(txtNFiscal.Text))
			{
				// querySql always starts with the ativo condition, so within this method this
				// check is always true and AND is always added.
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
                // The invoice is matched against any notasfiscais row of the same ticket, so a
                // ticket with several notes matches if any one of them has this number.
                querySql = querySql + "('" + txtNFiscal.Text.Replace("'", "''") + "' IN (SELECT n2.nfiscal FROM notasfiscais n2 WHERE n2.tiquete = p.tiquete AND n2.nfiscal IS NOT NULL))";
			}

			//SE pedido <> '' ENTAO p.pedido = 'pedido'
			if (!string.IsNullOrEmpty(txtPedido.Text))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + "('" + txtPedido.Text.Replace("'", "''") + "' IN (SELECT n2.pedido FROM notasfiscais n2 WHERE n2.tiquete = p.tiquete AND n2.pedido IS NOT NULL))";
			}

			//'SE PRODUTO <> '' ENTAO p.codProduto = 'produto'
			if (!string.IsNullOrEmpty(dcmbProduto.Text))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				// Only SubPesagemSimples filters on the sub-weighing product sp.codproduto.
				// Fu_Tabs joins SubPesagens as sp only for SubPesagens and SubPesagemSimples, so
				// other report types filter on the product of the main pesagem.
				if (aIntTipoRel == Constantes.TipoRelatorio.SubPesagemSimples)
				{
					querySql = querySql + "sp.codproduto = '" + txtCodProduto.Text.Replace("'", "''") + "'";
				}
				else
				{
					querySql = querySql + "p.codproduto = '" + txtCodProduto.Text.Replace("'", "''") + "'";
				}
			}

			//'SE TRANSPORTADORA <> '' ENTAO p.codTransportadora = 'transportadora'
			if (!string.IsNullOrEmpty(dcmbTransportadora.Text))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + " p.codtransportadora = '" + txtCodTransportadora.Text.Replace("'", "''") + "'";
			}
			//'SE NÃO FOR TODOS ENTAO p.transacao = transacao
			if (!optTodosTR.Checked)
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				// Written as a bare number because p.transacao is compared numerically, for
				// example " p.transacao = 1" for Cliente.
				querySql = querySql + " p.transacao = " + lInTRans;
			}

			//'SE EMPRESA <> '' ENTAO p.codEmpresa = 'empresa'
			if (!string.IsNullOrEmpty(dcmbEmpresa.Text))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + "p.codempresa = '" + txtCodEmpresa.Text.Replace("'", "''") + "'";
			}

			//'SE SETOR <> '' ENTAO p.codSetor = 'setor'
			if (!string.IsNullOrEmpty(dcmbSetor.Text))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + "p.codsetor = '" + txtCodSetor.Text.Replace("'", "''") + "'";
			}

			//'SE OPTIONS CARGA MARCADO fcons = 'clsCarga.Carga'  ' / SE OPTIONS DECARGA MARCADO fcons = 'clsCarga.Descarga'
			if (optC.Checked)
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + "p.carga = 'Carga'";
			}

			if (OptD.Checked)
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + "p.carga = 'Descarga'";
			}

			// PesoInfStatus[0] and lStrModo are ready-made condition fragments. They are appended
			// as they are, with no quoting or escaping here.
			if (!string.IsNullOrEmpty(PesoInfStatus[0]))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + PesoInfStatus[0];
			}

			if (!string.IsNullOrEmpty(lStrModo))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + lStrModo;
			}

			//'SE PLACA <> '' ENTAO p.placa = 'placa'
			if (!string.IsNullOrEmpty(txtPlaca.Text))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + "p.placa = '" + txtPlaca.Text.Replace("'", "''") + "'";
			}

			//'SE CARRETA <> '' ENTAO p.carreta = 'carreta'
			if (!string.IsNullOrEmpty(txtCarreta.Text))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + "p.carreta = '" + txtCarreta.Text.Replace("'", "''") + "'";
			}
            //'SE obs1 <> '' ENTAO p.obs1 = 'obs1'
            if (!string.IsNullOrEmpty(txtObs1.Text))
            {
                if (querySql != "")
                {
                    querySql = querySql + " AND ";
                }
                querySql = querySql + "p.obs1 = '" + txtObs1.Text.Replace("'", "''") + "'";
            }
            //'SE obs2 <> '' ENTAO p.obs2 = 'obs2'
            if (!string.IsNullOrEmpty(txtObs2.Text))
            {
                if (querySql != "")
                {
                    querySql = querySql + " AND ";
                }
                querySql = querySql + "p.obs2 = '" + txtObs2.Text.Replace("'", "''") + "'";
            }
            //'SE obs3 <> '' ENTAO p.obs3 = 'obs3'
            if (!string.IsNullOrEmpty(txtObs3.Text))
            {
                if (querySql != "")
                {
                    querySql = querySql + " AND ";
                }
                querySql = querySql + "p.obs3 = '" + txtObs3.Text.Replace("'", "''") + "'";
            }

			//'SE TIPO DE MOVIMENTO <> '' ENTAO
			if (cmbTipoDeMovimento.SelectedIndex != 0)
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				// Index 0 adds no status filter. Indexes 1 to 6 each append one parenthesised
				// condition on p.status (or p.status_trans for 6). The quoted values show that
				// status is compared as text.
				switch (cmbTipoDeMovimento.SelectedIndex)
				{
					//'SALVOS
					case 1 :
                        // The literal is split across two lines but still yields "(p.status =
                        // '2')".
                        querySql = querySql + "(p.status = '2";
                        querySql = querySql + "')";
						break;
					//'PENDENTES
					case 2 :
						querySql = querySql + "(" + "p.status = '0' ";
                        querySql = querySql + "OR p.status = '19' ";
                        querySql = querySql + "OR p.status = '20' ";
                        querySql = querySql + "OR p.status = '37' ";
                        querySql = querySql + ")";
						break;
					//'COM DESTINO
					case 3 :
						querySql = querySql + "(" + "p.status = '1' ";
                        querySql = querySql + "OR p.status = '3'";
                        querySql = querySql + "OR p.status = '21'";
                        querySql = querySql + "OR p.status = '18'";
                        querySql = querySql + ")";
						break;
					//'SEM DESTINO
					case 4 :
						querySql = querySql + "(" + "p.status = '1'";
                        querySql = querySql + "OR p.status = '21'";
                        querySql = querySql + "OR p.status = '18'";
                        querySql = querySql + ")";
						break;
					//'FINALIZADAS
					case 5 :
						querySql = querySql + "(p.status = '3";
                        querySql = querySql + "')";
						break;
					//'FINALIZADAS SEM SAIDA
					case 6 :

                        // The literal 1 is turned into text by the concatenation, which gives
                        // "(p.status_trans = 1 AND p.status <> '20')".
                        querySql = querySql + "(p.status_trans = " + 1 + " AND p.status <> '20')";
                        break;
				}
			}

            //SE TIQUETE <> '' ENTAO p.tiquete = 'tiquete'
            if (Simulate.IsNumeric(txtTiquete.Text))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}

                int ftiquete = Convert.ToInt32(txtTiquete.Text);
                querySql = querySql + "p.tiquete = " + ftiquete;
			}

			//'SE USUÁRIO <> '' ENTAO p.codUsuario = 'usuario'
			if (!string.IsNullOrEmpty(dcmbUsuario[0].Text))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				// clsTipoDeMovimento builds the user condition. It receives the movement-type
				// index together with the code, and its returned text is appended as it is.
				querySql = querySql + classe.SqlUsuario(Convert.ToInt16(cmbTipoDeMovimento.SelectedIndex), txtCodUsuario[0].Text);
			}

			//'SE IDENTIFICACAO <> '' ENTAO p.identificacao = 'identificacao'
			if (!string.IsNullOrEmpty(txtIdentificacao.Text))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				querySql = querySql + classe.SqlIdentificacao(Convert.ToInt16(cmbTipoDeMovimento.SelectedIndex), txtIdentificacao.Text);
			}

			//'Periodo
			if ((dtpDataI.Checked || dtpHoraI.Checked))
			{
				if (querySql != "")
				{
					querySql = querySql + " AND ";
				}
				// The date condition comes from clsTipoDeMovimento.SqlData. It receives the
				// database type and movement index, so the date syntax and the column chosen are
				// left to that class. It applies when either the date or the time picker is
				// checked.
				querySql = querySql + classe.SqlData((short)modDeclara.pIntTipoBanco, Convert.ToInt16(cmbTipoDeMovimento.SelectedIndex), Convert.ToDateTime(Data1), Convert.ToDateTime(Data2));
			}



			//FIM DA FORMATAÇÃO DO SQL

			lStrRestricao = querySql;

			// Fu_Tabs reads querySql as its WHERE condition, so it must run while querySql still
			// holds the condition. Only afterwards is querySql overwritten with the full SELECT.
			// lStrRestricao keeps the bare condition.
			querySql = Fu_Tabs(aIntTipoRel);

		}
		/// <summary>
		/// Same as Fu_Tabs with report type 0, which selects only the common columns and joins.
		/// </summary>
		private string Fu_Tabs()
		{//'fu_tabs
			short lIntFlag = 0;
			return Fu_Tabs(lIntFlag);
		}
		/// <summary>
		/// Builds the full weighing-report SELECT in four stages: dialect-specific calculated
		/// columns, type-specific columns, common columns with the nested join chain, and a WHERE
		/// from querySql. All rows are grouped so that SUM(nf.pesoinf) totals the invoices of each
		/// ticket. Every non-aggregated column must therefore also appear in the GROUP BY, and the
		/// two type switches must stay in step.
		/// </summary>
		private string Fu_Tabs(short aIntTipoRel)
		{//'fu_tabs
			string lStrSelect = "";

			lStrSelect += "SELECT ";
			
			// All four dialects compute the same values with different syntax: IIF and & for
			// Access, || and TO_CHAR for Oracle, + and CAST for SQL Server, CONCAT for MySQL. A
			// database type outside these cases adds no calculated columns.
			switch (modDeclara.pIntTipoBanco)
			{
				// valorunidade 0 means a price per kilo, and any other value means per ton. For
				// example, pesocorrigido 25000 and valor 120 with valorunidade 1 give a total of
				// 3000, 0.12 per kilo and 120 per ton. ExprPesoInfStatus is filled only for status
				// '1' or '3' with invoices. With pesocorrigido 10200 and invoices summing 10000,
				// it shows "2.00% (200 unit)".
				case clsBanco.ConnectionManager.TiposDeBanco.Access :
						//'Termina de declarar campos calculados
						lStrSelect = lStrSelect + " IIF(p.transacao=0,'Fornecedor','Cliente') as EXPR_TRANSACAO, " + " IIF(p.unidade_volume=0,'" + Constantes.Volume.UNIDADE_LITROS + "',IIF(p.unidade_volume=2,'" + Constantes.Volume.UNIDADE_DECAMETROS_CUBICOS + "','" + Constantes.Volume.UNIDADE_METROS_CUBICOS + "')) as expr_unidade_volume, " +

							//'Campo calculado para ser exibido no Formulario
							" IIF(SUM(nf.pesoinf)>0 AND (p.status = '1' OR p.status = '3'), " + " p.pesoinfstatus & ' ' & FORMAT(100*(p.pesocorrigido - SUM(nf.pesoinf)) " + " /SUM(nf.pesoinf),'0.00') & '% (' & FORMAT(p.pesocorrigido - SUM(nf.pesoinf),'" + modDeclara.pStrMasc + "') & ' " + modDeclara.pStrUnidadePeso + ")' , '') AS ExprPesoInfStatus, " + " SUM(nf.pesoinf) AS pesoinft, " +

							//'Campos calculados para ser exibido nos relatorios de Carga e descarga
							" IIF(p.valorunidade=0, p.pesocorrigido * p.valor, p.pesocorrigido * p.valor/1000)  as ExprValorTotal, " + " IIF(p.valorunidade=0, p.valor, p.valor/1000) AS ExprPrecoPorQuilo, " + " IIF(p.valorunidade=0, p.valor * 1000, p.valor) AS ExprPrecoPorTonelada, " + " IIF(p.densidade > 0, p.pesocorrigido / p.densidade, NULL) As metros_cubicos, ";


						break;
				case clsBanco.ConnectionManager.TiposDeBanco.Oracle :
						// Builds an Oracle number mask from the decimal places in pStrMasc. Two
						// places give "FM999999.00", and zero places give "FM999999" with no
						// decimal point.
						int lIntCasasDecimais = modDeclara.CasasDecimais(modDeclara.pStrMasc);
						string lStrMascaraOracle = "FM" + new string('9', 6);
						if (lIntCasasDecimais > 0)
						{
							lStrMascaraOracle = lStrMascaraOracle + "." + new string('0', lIntCasasDecimais);
						}
						//'Termina de declarar campos calculados
						lStrSelect = lStrSelect + " CASE WHEN p.transacao = 0 THEN 'Fornecedor' WHEN p.transacao = 1 THEN 'Cliente' END as EXPR_TRANSACAO, " + " CASE WHEN p.unidade_volume = 0 THEN '" + Constantes.Volume.UNIDADE_LITROS + "' WHEN p.unidade_volume = 2 THEN '" + Constantes.Volume.UNIDADE_DECAMETROS_CUBICOS + "' ELSE '" + Constantes.Volume.UNIDADE_METROS_CUBICOS + "' END as expr_unidade_volume, " +

							//'Campo calculado para ser exibido no Formulario
							" CASE WHEN SUM(nf.pesoinf)>0 AND (p.status = '1' OR p.status = '3') THEN " + " TO_CHAR(p.pesoinfstatus) || ' ' || " + " TO_CHAR((100 * (p.pesocorrigido - SUM(nf.pesoinf)) " + " /SUM(nf.pesoinf)), 'FM999.00') || '% (' || TO_CHAR(p.pesocorrigido - SUM(nf.pesoinf), '" + lStrMascaraOracle + "') || ' " + modDeclara.pStrUnidadePeso + ")' ELSE '' END AS ExprPesoinfStatus, " + " SUM(nf.pesoinf) AS pesoinft, " +

							//'Campos calculados para ser exibido nos relatorios de Carga e descarga
							" CASE WHEN p.valorunidade=0 THEN p.pesocorrigido * p.valor WHEN p.valorunidade=1 THEN p.pesocorrigido * p.valor/1000 END as ExprValorTotal, " + " CASE WHEN p.valorunidade=0 THEN p.valor WHEN p.valorunidade=1 THEN p.valor/1000 END As ExprPrecoPorQuilo, " + " CASE WHEN p.valorunidade=0 THEN p.valor * 1000 WHEN p.valorunidade=1 THEN p.valor END As ExprPrecoPorTonelada, " + " CASE WHEN p.densidade > 0 THEN p.pesocorrigido / p.densidade ELSE NULL END As metros_cubicos, ";

						break;
				// The percentage is cast to DECIMAL(10,2) and the difference to the decimal places
				// of pStrMasc before conversion to VARCHAR. pesoinft is also returned as text in
				// this dialect.
				case clsBanco.ConnectionManager.TiposDeBanco.SQL :
						//'Termina de declarar campos calculados
						lStrSelect = lStrSelect + " (CASE WHEN p.transacao = 0 THEN 'Fornecedor' WHEN p.transacao = 1 THEN 'Cliente' END) as EXPR_TRANSACAO, " + " CASE WHEN p.unidade_volume = 0 THEN '" + Constantes.Volume.UNIDADE_LITROS + "' WHEN p.unidade_volume = 2 THEN '" + Constantes.Volume.UNIDADE_DECAMETROS_CUBICOS + "' ELSE '" + Constantes.Volume.UNIDADE_METROS_CUBICOS + "' END as expr_unidade_volume, " +

							//'Campo calculado para ser exibido no Formulario
							" (CASE WHEN SUM(nf.pesoinf)>0 AND (p.status = '1' OR p.status = '3') THEN (" + " p.pesoinfstatus + ' ' + " + " CAST(CAST((100*(p.pesocorrigido - SUM(nf.pesoinf)) " + " /SUM(nf.pesoinf)) AS DECIMAL(10,2)) AS VARCHAR) " + " + '% (' + CAST(CAST(p.pesocorrigido - SUM(nf.pesoinf) AS DECIMAL(10," + modDeclara.CasasDecimais(modDeclara.pStrMasc) + ")) AS VARCHAR) + ' " + modDeclara.pStrUnidadePeso + ")' )ELSE ''" + " END) " + " AS ExprPesoinfStatus,  CAST(SUM(nf.pesoinf) AS VARCHAR) AS pesoinft, " +
							//'Campos calculados para ser exibido nos relatorios de Carga e descarga
							" (CASE WHEN p.valorunidade=0 THEN p.pesocorrigido * p.valor WHEN p.valorunidade=1 THEN p.pesocorrigido * p.valor/1000 END) as ExprValorTotal, " + " (CASE WHEN p.valorunidade=0 THEN p.valor WHEN p.valorunidade=1 THEN p.valor/1000 END) As ExprPrecoPorQuilo, " + " (CASE WHEN p.valorunidade=0 THEN p.valor * 1000 WHEN p.valorunidade=1 THEN p.valor END) As ExprPrecoPorTonelada, " + " CASE WHEN p.densidade > 0 THEN p.pesocorrigido / p.densidade ELSE NULL END As metros_cubicos, ";

						break;
				case clsBanco.ConnectionManager.TiposDeBanco.MySQL :
						lStrSelect = lStrSelect + " (CASE WHEN p.transacao = 0 THEN 'Fornecedor' WHEN p.transacao = 1 THEN 'Cliente' END) as EXPR_TRANSACAO, " + " CASE WHEN p.unidade_volume = 0 THEN '" + Constantes.Volume.UNIDADE_LITROS + "' WHEN p.unidade_volume = 2 THEN '" + Constantes.Volume.UNIDADE_DECAMETROS_CUBICOS + "' ELSE '" + Constantes.Volume.UNIDADE_METROS_CUBICOS + "' END as expr_unidade_volume, " +

							//'Campo calculado para ser exibido no Formulario
							" (CASE WHEN SUM(nf.pesoinf)>0 AND (p.status = '1' OR p.status = '3') THEN (" + " CONCAT(p.pesoinfstatus , ' ' , " + " CAST(CAST((100*(p.pesocorrigido - SUM(nf.pesoinf)) " + " /SUM(nf.pesoinf)) AS DECIMAL(10,2)) AS NCHAR) " + " , '% (' , CAST(CAST(p.pesocorrigido - SUM(nf.pesoinf) AS DECIMAL(10," + modDeclara.CasasDecimais(modDeclara.pStrMasc) + ")) AS NCHAR) " + " , ' " + modDeclara.pStrUnidadePeso + ")') )ELSE ''" + " END) " + " AS ExprPesoinfStatus,  CAST(SUM(nf.pesoinf) AS NCHAR) AS pesoinft, " +
							//'Campos calculados para ser exibido nos relatorios de Carga e descarga
							" (CASE WHEN p.valorunidade=0 THEN p.pesocorrigido * p.valor WHEN p.valorunidade=1 THEN p.pesocorrigido * p.valor/1000 END) as ExprValorTotal, " + " (CASE WHEN p.valorunidade=0 THEN p.valor WHEN p.valorunidade=1 THEN p.valor/1000 END) As ExprPrecoPorQuilo, " + " (CASE WHEN p.valorunidade=0 THEN p.valor * 1000 WHEN p.valorunidade=1 THEN p.valor END) As ExprPrecoPorTonelada, " + " CASE WHEN p.densidade > 0 THEN p.pesocorrigido / p.densidade ELSE NULL END As metros_cubicos, ";



						break;
			}

			// The case values are literals, while the FROM and join tests use
			// Constantes.TipoRelatorio. The sp and p_ce/p_cs aliases exist only when those
			// constants match, so the two must refer to the same report types. Whatever is added
			// here must be repeated in the GROUP BY switch.
			switch (aIntTipoRel)
			{
				case 1 :
						lStrSelect = lStrSelect + "nf.tiquete as Tiquete_Sub, nf.nfiscal AS Nota_Fiscal, nf.pesoinf as Peso_Informado, ";
						break;
				case 2 :
				case 7 :
						lStrSelect += "sp.tiquete as Tiquete_Sub, sp.data AS data_sp, sp.data1 AS data1_sp, sp.peso AS peso_sp, sp.num_pesagem, " + "prod.descricao AS ExprProduto_sp, sp.codigo AS codigodatira_sp," + "sp.procstatus AS procstatus_sp, sp.codigo AS codigo_sp, ";

						break;
				case 6 :
						lStrSelect = lStrSelect + "p_ce.totalliq AS peso_cavalo_e, p_cs.totalliq AS peso_cavalo_s, p_ce.placa AS placa_cavalo_e, p_cs.placa AS placa_cavalo_s, ";
						break;

			}


			//'Campo calculado para ser exibido na tela de Relatório de Carga
			lStrSelect = lStrSelect + "p.FatorDePerda, p.FatorDePerda2, p.FatorDePerda3, p.FatorDePerda4, p.FatorDePerda5," +
                "p.FatorDePerda6, p.FatorDePerda7, p.FatorDePerda8, p.FatorDePerda9, p.FatorDePerda10, " +
				//'Campos calculados para ser exibido nos relatorios de Carga e descarga
				"(p.FatorDePerda * p.TotalLiq * 0.01) As ExprFatorDePerdaKg," +
				"(p.FatorDePerda2 * p.TotalLiq * 0.01) As ExprFatorDePerda2Kg," +
				"(p.FatorDePerda3 * p.TotalLiq * 0.01) As ExprFatorDePerda3Kg," +
				"(p.FatorDePerda4 * p.TotalLiq * 0.01) As ExprFatorDePerda4Kg," +
				"(p.FatorDePerda5 * p.TotalLiq * 0.01) As ExprFatorDePerda5Kg," +
                "(p.FatorDePerda6 * p.TotalLiq * 0.01) As ExprFatorDePerda6Kg," +
                "(p.FatorDePerda7 * p.TotalLiq * 0.01) As ExprFatorDePerda7Kg," +
                "(p.FatorDePerda8 * p.TotalLiq * 0.01) As ExprFatorDePerda8Kg," +
                "(p.FatorDePerda9 * p.TotalLiq * 0.01) As ExprFatorDePerda9Kg," +
                "(p.FatorDePerda10 * p.TotalLiq * 0.01) As ExprFatorDePerda10Kg, " +

				"(p.FatorDePerda + p.FatorDePerda2 + p.FatorDePerda3 + p.FatorDePerda4 + p.FatorDePerda5 + p.FatorDePerda6 + p.FatorDePerda7 + p.FatorDePerda8 + p.FatorDePerda9 + p.FatorDePerda10) As FatorDePerdaTotal," + 
				//'Campo calculado para ser exibido nos relatórios de Carga e Descarga
				"(p.TotalLiq - p.pesocorrigido) AS FatorDePerdaTotalKg," +
				"p.ponto, e.nome AS ExprEmpresa, trans.nome AS ExprTransportadora, pr.descricao AS ExprProduto," +
				"s.nome AS ExprSetor, u_i.nome AS ExprUsuarioI, u_pre.nome AS ExprUsuarioPre," +
				"u_f.nome AS ExprUsuarioF, u_a.nome AS ExprAutorizador," +

				"p.tiquete, p.status, p.placa, p.pesobrutoe, p.pesobrutos," +
				"p.tarainicial, p.tarafinal, p.pesoliqe, p.pesoliqs, p.totalliq, p.carreta, p.uf," +
				"p.motorista, p.rg, p.nfiscal, p.obs1, p.obs2, p.obs3, p.carga, p.codtransportadora," +
				"p.codempresa, p.codproduto, p.codsetor, p.codusuariopre, p.codusuarioi, p.codusuariof," +
				"p.datapre, p.data, p.dataf, p.pesoinf," +
				"p.pesoinfstatus, p.pesocorrigido, (p.pesocorrigido/1000) as pesocorrigidot, p.balp, p.bale, p.bals, p.modoe, p.modos," +
				"p.codautorizador, p.transacao, p.tarame, p.tarams, p.quantidade, p.validade," +
				"p.identificacaoP, p.identificacaoE, p.identificacaoS," +
				"p.densidade " +

				 "FROM " + ((aIntTipoRel == Constantes.TipoRelatorio.SubPesagens || aIntTipoRel == Constantes.TipoRelatorio.SubPesagemSimples) ? "((" : "") + ((aIntTipoRel == Constantes.TipoRelatorio.PesagemEmQuatroEtapas) ? "((" : "") + "((((((((" + "Pesagens p ";


			// Access needs one "(" per join closed by ")". The chain opens eight for the eight
			// parenthesised joins from Produtos pr to Empresa e. Each optional pair of joins adds
			// "((" in the FROM prefix and closes it here. The notasfiscais join stays outside the
			// parentheses.
			if (aIntTipoRel == Constantes.TipoRelatorio.SubPesagens || aIntTipoRel == Constantes.TipoRelatorio.SubPesagemSimples)
			{
				lStrSelect += "LEFT OUTER JOIN SubPesagens sp ON p.tiquete = sp.tiquete) LEFT " +
						"OUTER JOIN Produtos prod on sp.codproduto = prod.codigo)" +
                        " ";
			}

			if (aIntTipoRel == Constantes.TipoRelatorio.PesagemEmQuatroEtapas)
			{
				lStrSelect += "LEFT JOIN Pesagens p_ce ON p.tiquete_cavalo_e = p_ce.tiquete) " +
                        "LEFT JOIN Pesagens p_cs ON p.tiquete_cavalo_s = p_cs.tiquete) ";
			}

			lStrSelect += "LEFT OUTER JOIN Produtos pr ON p.codproduto = pr.codigo) LEFT OUTER JOIN " +
					"Setores s ON p.codsetor = s.codigo) LEFT OUTER JOIN Usuarios u_i ON " +
					"p.codusuarioi = u_i.codigo) LEFT OUTER JOIN Usuarios u_pre ON " +
					"p.codusuariopre = u_pre.codigo) LEFT OUTER JOIN Usuarios u_f ON " +
					"p.codusuariof = u_f.codigo) LEFT OUTER JOIN Usuarios u_a ON " +
					"p.codautorizador = u_a.codigo) LEFT OUTER JOIN Transportadoras trans ON " +
					"p.codtransportadora = trans.codigo) LEFT OUTER JOIN Empresa e ON " +
					"p.codempresa = e.codigo) LEFT OUTER JOIN " +
					"notasfiscais nf ON p.tiquete = nf.tiquete ";
			// An empty querySql drops the WHERE keyword, so all rows are selected. MontaSql never
			// leaves it empty.
			if (querySql != "")
			{
				lStrSelect = lStrSelect + " WHERE " + querySql + " ";
			}

			lStrSelect += "GROUP BY ";
			// These columns mirror the type-specific SELECT columns exactly. A column added to one
			// switch but not the other makes the grouped query fail.
			switch (aIntTipoRel)
			{
				case 1 :
						lStrSelect = lStrSelect + "nf.tiquete, nf.nfiscal, nf.pesoinf, ";
						break;
				case 2 :
				case 7 :
						lStrSelect += "sp.tiquete, sp.data, sp.data1, sp.peso, sp.num_pesagem, " +
								"prod.descricao, sp.procstatus, sp.codigo, ";
						break;
				case 6 :
						lStrSelect += "p_ce.totalliq, p_cs.totalliq, p_ce.placa, p_cs.placa, ";
						break;

			}

			//'Campo calculado para ser exibido na tela de Relatório de Carga
			lStrSelect = lStrSelect + "p.FatorDePerda, p.FatorDePerda2, p.FatorDePerda3, p.FatorDePerda4, p.FatorDePerda5,p.FatorDePerda6, p.FatorDePerda7, p.FatorDePerda8, p.FatorDePerda9, p.FatorDePerda10,p.ponto, e.nome, trans.nome, pr.descricao, s.nome, u_i.nome, u_pre.nome, " + "u_f.nome, u_a.nome " + ", p.tiquete, p.status, p.placa, p.pesobrutoe, p.pesobrutos," + "p.tarainicial, p.tarafinal, p.pesoliqe, p.pesoliqs, p.totalliq, p.carreta, p.uf, " + "p.motorista, p.rg, p.nfiscal, p.obs1, p.obs2, p.obs3, p.carga, p.codtransportadora, " + "p.codempresa, p.codproduto, p.codsetor, p.codusuariopre, p.codusuarioi, p.codusuariof, " + "p.datapre, p.data, p.dataf, p.pesoinf, p.pesoinfstatus, p.pesocorrigido, p.densidade, p.balp, p.bale, p.bals, p.modoe, p.modos, " + "p.codautorizador, p.transacao, p.tarame, p.tarams, p.quantidade, p.validade," + "p.identificacaoP, p.identificacaoE, p.identificacaoS, p.valor, p.valorunidade, p.unidade_volume ORDER BY p.tiquete";

			// The GROUP BY also holds p.valor, p.valorunidade and p.unidade_volume, which the
			// calculated price and volume columns read, and it ends with ORDER BY p.tiquete.
			return lStrSelect;
		}

		/// <summary>
		/// Calls the Fu_Tabs_ParaApagar overload that takes a short, passing report type 0.
		/// </summary>
		private string Fu_Tabs_ParaApagar()
		{//'no apagar usamos a flag
			short lIntFlag = 0;
			return Fu_Tabs_ParaApagar(lIntFlag);
		}        
    }
}
