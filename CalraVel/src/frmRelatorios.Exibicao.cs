/*
 * Builds and shows the weighing reports of the reports form. A report button runs a report method
 * chosen from the selected tab and report type. Each movement method calls MontaSql first, then a
 * display path fills a list of ReportParameter with the header image, the header lines, localized
 * titles and unit labels. exibe2 then opens the shared querySql through PesagensRelDao and hands
 * the rows to a separate viewer window. The totals tab builds its own grouped SQL instead.
 * VerificaDataHora turns the pickers into the shared Data1/Data2 strings that the period line
 * reads, and exibe2 can deactivate the listed weighings once the user confirms.
 */
using AtualizaBanco;
using clsBanco;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CalraVel.My;

namespace CalraVel
{
	internal partial class frmRelatorios : Form
	{
        /// <summary>
        /// Only the literal pattern "dd/mm/aaaa hh:mm:ss" is swapped for the Excel date-time
        /// format. A mask without that exact text, such as "#,##0.00", comes back unchanged.
        /// </summary>
        private string mascaraExcel(string mascara)
        {
            string result = mascara.Replace("dd/mm/aaaa hh:mm:ss", modDeclara.FORMATO_DATAHORA_EXCEL);
            return result;
        }

        /// <summary>
        /// Sets Data1/Data2 only when the start date picker or the start hour picker is checked;
        /// otherwise both keep whatever they held before. With dates 10 to 12 of a month and no
        /// hour, the result is "10/.. 0:00" to "12/.. 23:59:59", which covers whole days.
        /// </summary>
        private void VerificaDataHora()
        {
            if (this.dtpDataI.Checked | this.dtpHoraI.Checked)
            {
                // The hour's checked state is taken from dtpHoraI alone, while the end hour is
                // read from dtpHoraF.
                if (!this.dtpHoraI.Checked)
                {
                    Hora1 = "0:00";
                    Hora2 = "23:59:59";
                }
                else
                {
                    Hora1 = this.dtpHoraI.Value.ToString(modDeclara.FORMATO_HORA);
                    Hora2 = this.dtpHoraF.Value.ToString(modDeclara.FORMATO_HORA);
                }

                // With only the hour checked, the date range runs from 1 Jan 2005 to today, so the
                // hour filter applies across all of that span.
                if (!this.dtpDataI.Checked)
                {
                    Data1 = new DateTime(2005, 1, 1).ToShortDateString();
                    Data2 = ((DateTime)DateTime.Today).ToShortDateString();
                }
                else
                {
                    Data1 = this.dtpDataI.Value.ToShortDateString();
                    Data2 = this.dtpDataF.Value.ToShortDateString();
                }

                // Dates are validated before hours, so only one message shows. On failure
                // Data1/Data2 keep the bare date without the hour appended.
                if (!Simulate.IsDate(Data1) | !Simulate.IsDate(Data2))
                {
                    MessageBox.Show(Strings.DigiteUmaDataValida);
                    this.dtpDataI.Focus();
                }
                else if (!Simulate.IsDate(Hora1) | !Simulate.IsDate(Hora2))
                {
                    MessageBox.Show(Strings.DigiteUmaHoraValida);
                    this.dtpHoraI.Focus();
                }
                else
                {
                    // The joined "date hour" strings are later parsed with Convert.ToDateTime in
                    // exibicaoDoPeriodo2, so they must stay in a culture-parseable form.
                    Data1 = Data1 + " " + Hora1;
                    Data2 = Data2 + " " + Hora2;
                }
            }
        }

        /// <summary>
        /// Clicks are ignored until lBlnJaIniciou is set, so the pickers are not changed while the
        /// form is still loading.
        /// </summary>
        private void btnMesAnt_Click(System.Object Sender, System.EventArgs e)
        {
            if (!lBlnJaIniciou)
                return;

            // Sets the range to the previous calendar month. On 15 March, AddMonths(-1) gives 15
            // Feb, the start is 1 Feb and the end is 1 Feb plus (28 - 1) days, which is 28 Feb in
            // a non-leap year. On 31 March AddMonths clamps to the end of February, so the month
            // is still right.
            DateTime xDataSis = DateTime.Now.AddMonths(-1);
            var data = new DateTime(xDataSis.Year, xDataSis.Month, 1);
            dtpDataI.Value = data;
            dtpDataF.Value = dtpDataI.Value.AddDays(DateTime.DaysInMonth(xDataSis.Year, xDataSis.Month) - 1);
        }

        private void btnOntem_Click(System.Object Sender, System.EventArgs e)
        {
            // DateTime.Now keeps the current time of day, so both pickers get yesterday at that
            // time rather than at midnight.
            dtpDataI.Value = DateTime.Now.AddDays(-1);
            dtpDataF.Value = dtpDataI.Value;
        }

        private void btnRelatorio_Click(System.Object Sender, System.EventArgs e)
        {
            short aShtIndice = System.Convert.ToInt16(((Button)Sender).Name.Substring(((Button)Sender).Name.Length - 1));

            // Preferences are written before the report runs, so the chosen options persist even
            // when no report is produced.
            this.SalvarPreferencias();

            Cursor = Cursors.WaitCursor;

            // Tab 0 holds the movement reports chosen by report type, tab 1 the totals and tab 2
            // the events. Every call passes false, so deletion is never requested from this
            // handler.
            switch (this.SSTab1.SelectedIndex)
            {
                case 0:
                    // Types 2 and 9 both map to MovimentoSb. An index with no case (8, for
                    // example) produces no report.
                    switch (this.cmbTipoRelatorio.SelectedIndex)
                    {
                        case 0:
                            this.Movimento(false);
                            break;
                        case 1:
                            this.MovimentoNf(false);
                            break;
                        case 3:
                            this.MovimentoLos(false);
                            break;
                        case 4:
                            this.MovimentoLosNf(false);
                            break;
                        case 5:
                            this.MovimentoLosPecas(false);
                            break;
                        case 2:
                            this.MovimentoSb(false);
                            break;
                        case 7:
                            this.MovimentoSubPesagemSimples(false);
                            break;
                        case 9:
                            this.MovimentoSb(false);
                            break;
                        case 6:
                            this.MovimentoPqe(false);
                            break;
                    }

                    break;
                case 1:
                    this.Totais();
                    break;
                case 2:
                    this.Eventos(false);
                    break;
            }

            // The viewer is opened with Show, not ShowDialog, so the cursor is restored as soon as
            // the form has been built.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// All four values go to the "Config" section of the INI file, and the report type is
        /// stored as the combo index.
        /// </summary>
        private void SalvarPreferencias()
        {
            modDeclara.oClsIni.SetBoolean("Config", "TotalEmToneladaT", this.chkTotalEmToneladaT.Checked);
            modDeclara.oClsIni.SetBoolean("Config", "TotalEmToneladaM", this.chkTotalEmToneladaM.Checked);
            modDeclara.oClsIni.SetBoolean("Config", "SubPesagens", this.chkSubPesagens.Checked);
            modDeclara.oClsIni.SetInt("Config", "TipoRelatorio", this.cmbTipoRelatorio.SelectedIndex);
        }


        /// <summary>
        /// Deletion is logical: rows get ativo = 0 and are not removed. When the nota fiscal box
        /// has text, each ticket in the recordset is updated by itself. Otherwise a single UPDATE
        /// reuses lStrRestricao as its WHERE clause.
        /// </summary>
        private void ApagarDados(clsBanco.clsBanco ORecordset)
        {
            string aStrWhere = "";
            clsExibeErro OExibeErro = new clsExibeErro();

            if (!string.IsNullOrEmpty(txtNFiscal.Text))
            {
                // The do-while body runs before the EOF check, so the recordset must hold at least
                // one row. exibe2 only gets here after the same query returned rows.
                ORecordset.MoveFirst();
                do
                {
                    try
                    {
                        OExibeErro.Acao = "Apagando registros da tabela de pesagens";
                        clsBanco.clsBanco Executar = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
                        Executar.Open("UPDATE Pesagens SET ativo = 0 WHERE tiquete = " + ORecordset.Fields("tiquete")?.ToString());
                    }
                    catch (Exception ex)
                    {
                        // Any failure shows the error and returns before pblRegistraAcao, so the
                        // audit entry is written only when every update succeeded. Tickets already
                        // updated on the per-row path stay updated.
                        OExibeErro.ExibeErro(ex);
                        return;
                    }

                    ORecordset.MoveNext();
                } while (!ORecordset.EOF);
            }
            else
            {
                if (!string.IsNullOrEmpty(lStrRestricao))
                {
                    // The restriction is built for queries aliased "p". The single-table UPDATE
                    // has no alias, so "p." is stripped, turning "p.ativo = 1" into "ativo = 1".
                    aStrWhere = " WHERE " + lStrRestricao;
                }

                try
                {
                    OExibeErro.Acao = "Apagando dados";
                    clsBanco.clsBanco Executar = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
                    Executar.Execultar("UPDATE Pesagens SET ativo = 0 " + aStrWhere.Replace("p.", ""));
                }
                catch (Exception ex)
                {
                    OExibeErro.ExibeErro(ex);
                    return;
                }
            }

            modDeclara.pblRegistraAcao(Strings.ExcluiuRegistrosDePesagem, 1, modDeclara.pblJustificaAlt);
        }

        /// <summary>
        /// Counts the digits after the decimal separator, with a comma or a dot accepted. For
        /// "12,345" the string becomes "12.345", the dot is at index 2 and the result is 6 - 3 = 3.
        /// No separator, or one at index 0 as in ".5", gives 0.
        /// </summary>
        private int numCasas(string aStrNum)
        {
            aStrNum = aStrNum.Replace(",", ".");
            var indice = aStrNum.IndexOf(".");
            if (indice > 0)
                return Convert.ToInt32(aStrNum.Length - (indice + 1));

            return 0;
        }

        /// <summary>
        /// The "periodo" parameter is added only when Data1 is set, and Data2 is then assumed
        /// parseable as well. The time part is dropped by the date-only format, so "10/03 0:00" to
        /// "12/03 23:59:59" prints as two plain dates.
        /// </summary>
        private void exibicaoDoPeriodo2(List<ReportParameter> rptParams)
        {
            string periodo = "";
            if (!string.IsNullOrEmpty(Data1))
            {
                periodo = Strings.Periodo + " " + Convert.ToDateTime(Data1).ToString(modDeclara.FORMATO_DATA) + " " + Strings.a + " " + Convert.ToDateTime(Data2).ToString(modDeclara.FORMATO_DATA);
                rptParams.Add(new ReportParameter("periodo", periodo));
            }
        }

        private void exibicaoDoTotal2(List<ReportParameter> rptParams)
        {
            // Passes the ton flag as the text "True" or "False" from bool.ToString. It reads the
            // movement-tab checkbox (M), not the totals one (T).
            rptParams.Add(new ReportParameter("totalEmToneladas", chkTotalEmToneladaM.Checked.ToString()));

            string pesoLiqTotalTit;
            // Report type 7 (simple subweighing) uses a fixed "Peso líquido" title, and every
            // other type uses the localized total title.
            if (cmbTipoRelatorio.SelectedIndex == 7)
                pesoLiqTotalTit = "Peso líquido";
            else
                pesoLiqTotalTit = Strings.PesoLiquidoTotal;

            string unidadePeso;
            // Produces " (t)" for tons, or the configured unit, for example " (kg)", and that
            // suffix is appended to both total titles.
            if (chkTotalEmToneladaM.Checked)
                unidadePeso = " (t)";
            else
                unidadePeso = " (" + modDeclara.pStrUnidadePeso + ")";

            rptParams.Add(new ReportParameter("pesoInfTotalTit", modDeclara.pblNomePesoInf + unidadePeso));
            rptParams.Add(new ReportParameter("pesoLiqTotalTit", pesoLiqTotalTit + unidadePeso));
        }

        /// <summary>
        /// Parameters are added in this order: period, totals, image, header lines, common titles,
        /// then per-type titles. exibe2 then appends the parameters that depend on the data, such
        /// as formatoPeso, before showing the report.
        /// </summary>
        private void preparaExibicaoMovimento(string oRptMovimento, bool Apagar)
        {
            var oExibeErro = new clsExibeErro(L_MODULO, "preparaExibicao");
            var rptParams = new List<ReportParameter>();
            exibicaoDoPeriodo2(rptParams);
            exibicaoDoTotal2(rptParams);

            string arquivo = modDeclara.oClsIni.GetString("Config", "imagemRelatorioPath", "");
            string strImagemCabecalhoUrl = "";

            if (File.Exists(arquivo))
                strImagemCabecalhoUrl = new Uri(arquivo).AbsoluteUri;

            var fromLinhasCabecalho1 = CarregarLinhasDeCabecalho();

            // This stays empty, so the weight titles below get no unit suffix here, unlike
            // preparaExibicaoLos, which appends " (unit)".
            string fromLinhasCabecalho = "";
            // An error while building the titles is shown, but exibe2 still runs with the
            // parameters added up to that point.
            try
            {
                rptParams.Add(new ReportParameter("ImagemCabecalhoUrl", strImagemCabecalhoUrl));
                rptParams.Add(new ReportParameter("linhasCabecalho", fromLinhasCabecalho1));
                rptParams.Add(new ReportParameter("relatorio", Strings.RelatorioDePesagens));
                rptParams.Add(new ReportParameter("versao", My.MyApplication.Application.Info.Title + " " + My.MyApplication.Application.Info.Version.ToString()));
                rptParams.Add(new ReportParameter("tiquete", Strings.Tiquete));
                rptParams.Add(new ReportParameter("preCadastro", Strings.PreCadastro));
                rptParams.Add(new ReportParameter("pesagemE", Strings.PesEntrada));
                rptParams.Add(new ReportParameter("pesagemS", Strings.PesSaida));
                rptParams.Add(new ReportParameter("data", Strings.Data));
                rptParams.Add(new ReportParameter("usuario", Strings.Operador));
                rptParams.Add(new ReportParameter("identificacao", Strings.IdentSist));
                rptParams.Add(new ReportParameter("modo", Strings.Modo));
                rptParams.Add(new ReportParameter("pesoBrutoE", Strings.PesoBrutoDeEntrada + fromLinhasCabecalho));
                rptParams.Add(new ReportParameter("pesoBrutoS", Strings.PesoBrutoDeSaida + fromLinhasCabecalho));
                rptParams.Add(new ReportParameter("pesoLiqE", Strings.PesoLiquidoDeEntrada + fromLinhasCabecalho));
                rptParams.Add(new ReportParameter("pesoLiqS", Strings.PesoLiquidoDeSaida + fromLinhasCabecalho));
                rptParams.Add(new ReportParameter("totalLiq", Strings.PesoTotalLiquido + fromLinhasCabecalho));
                rptParams.Add(new ReportParameter("corrigido", Strings.PesoTotalCorrigido + fromLinhasCabecalho));
                rptParams.Add(new ReportParameter("operacao", Strings.Operacao));
                rptParams.Add(new ReportParameter("valorTotal", Strings.ValorTotal));
                rptParams.Add(new ReportParameter("quantidade", modDeclara.pblNomeQuantidade));
                rptParams.Add(new ReportParameter("status", Strings.StatusDaPesagem));
                rptParams.Add(new ReportParameter("transacao", Strings.Transacao));
                rptParams.Add(new ReportParameter("autorizador", Strings.LiberadoPor));

                rptParams.Add(new ReportParameter("valorTotalSoma", Strings.ValorTotal));
                rptParams.Add(new ReportParameter("placa", modDeclara.pblNomePlaca));
                rptParams.Add(new ReportParameter("carreta", modDeclara.pblNomeCarreta));
                rptParams.Add(new ReportParameter("motorista", modDeclara.pblNomeMotorista));
                rptParams.Add(new ReportParameter("rg", modDeclara.pblNomeRg));
                rptParams.Add(new ReportParameter("transportadora", modDeclara.pblNomeTransportadora));
                rptParams.Add(new ReportParameter("empresa", modDeclara.pblNomeEmpresa));
                rptParams.Add(new ReportParameter("produto", modDeclara.pblNomeProduto));
                rptParams.Add(new ReportParameter("setor", modDeclara.pblNomeSetor));
                rptParams.Add(new ReportParameter("taraE", modDeclara.pblNomeTara));
                rptParams.Add(new ReportParameter("taraS", modDeclara.pblNomeTaraSaida));
                rptParams.Add(new ReportParameter("obs1", modDeclara.pblNomeObs1));
                rptParams.Add(new ReportParameter("obs2", modDeclara.pblNomeObs2));
                rptParams.Add(new ReportParameter("obs3", modDeclara.pblNomeObs3));

                // Adds the extra titles of the per-type layouts: type 0 a quantity total, 1 the
                // invoice and informed-weight titles, 2 the subweighing titles, and 6 fixed
                // Portuguese labels. Other types add nothing here.
                switch (this.cmbTipoRelatorio.SelectedIndex)
                {
                    case 0:
                        rptParams.Add(new ReportParameter("quantidadeTotal", modDeclara.pblNomeQuantidade + " " + Strings.Total));
                        break;
                    case 1:
                        rptParams.Add(new ReportParameter("notaFiscalTit", modDeclara.pblNomeNFiscal));
                        rptParams.Add(new ReportParameter("pesoInformadoTit", modDeclara.pblNomePesoInf + " (" + modDeclara.pStrUnidadePeso + ")"));
                        break;
                    case 2:
                        oExibeErro.Acao = "Setando títulos: Subpesagens";
                        rptParams.Add(new ReportParameter("pesagemTit", Strings.Pesagem));
                        rptParams.Add(new ReportParameter("pesoTit", Strings.Peso + " (" + modDeclara.pStrUnidadePeso + ")"));
                        break;
                    case 6:
                        rptParams.Add(new ReportParameter("cavaloDeEntrada", "Cavalo de entrada"));
                        rptParams.Add(new ReportParameter("cavaloDeSaida", "Cavalo de saída"));
                        rptParams.Add(new ReportParameter("cavalo", "Cavalo"));
                        rptParams.Add(new ReportParameter("peso", "Peso"));
                        break;
                }
            }
            catch (Exception ex)
            {
                oExibeErro.ExibeErro(ex);
            }

            exibe2(oRptMovimento, rptParams, Apagar);
        }

        private string CarregarLinhasDeCabecalho()
        { 
            // Joins the four configured header lines with CRLF. Missing keys give empty strings,
            // so the result always holds three line breaks.
            return modDeclara.oClsIni.GetString("Config", "Cabecalho1", "") + "\r\n" + 
            modDeclara.oClsIni.GetString("Config", "Cabecalho2", "") + "\r\n" +
            modDeclara.oClsIni.GetString("Config", "Cabecalho3", "") + "\r\n" +            
            modDeclara.oClsIni.GetString("Config", "Cabecalho4", "");
        }

        /// <summary>
        /// Shared display step for the movement reports: it opens querySql, builds the row list for
        /// the current report type and shows the report. When Apagar is set it then offers
        /// deletion.
        /// </summary>
        private void exibe2(string oRptMovimento, List<ReportParameter> rptParams, bool Apagar)
        {
            var OExibeErro = new clsExibeErro();
            PesagensRelDao ORecordset = new PesagensRelDao(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);

            try
            {
                OExibeErro.Acao = "Abrindo a tabela de pesagens";
                ORecordset.Open(querySql);
                // With no rows the user only sees a message, and no viewer opens and nothing is
                // deleted.
                if (ORecordset.RecordCount == 0)
                {
                    MessageBox.Show(Strings.NenhumDadoEncontradoParaOsCriteriosEscolhidos);
                }
                else
                {
                    // Deletion is refused when the user lacks configuration permission, unless
                    // IsSoPreCadastro reports true for the result.
                    if (Apagar && !modDeclara.pblPermConfiguracao && !ORecordset.IsSoPreCadastro())
                    {
                        MessageBox.Show(Strings.UsuarioSemPermicao);
                        return;
                    }

                    var listaModelRel = ORecordset.getLista(cmbTipoRelatorio.SelectedIndex);



                    string formatoPeso;
                    // In tons the format allows up to three decimals. Otherwise modDeclara.Mascara
                    // builds it from PontoMax, the largest decimal count found in the rows, and
                    // CasasDecimais passes that same count on.
                    if (chkTotalEmToneladaM.Checked)
                        formatoPeso = "#,##0.###";
                    else
                        formatoPeso = modDeclara.Mascara(ORecordset.PontoMax, true);

                    rptParams.Add(new ReportParameter("formatoPeso", formatoPeso));


                    rptParams.Add(new ReportParameter("CasasDecimais", ORecordset.PontoMax.ToString()));

                    rptParams.Add(new ReportParameter("registros", Strings.Registro_s));

                    OExibeErro.Acao = "Exibindo o relatório";

                    // The report is shown before the delete confirmation, so the user can review
                    // the rows that would be deactivated.
                    reportShow(oRptMovimento, rptParams, listaModelRel, "PesagemRelDataSet");

                    ORecordset.Close();

                    if (Apagar)
                    {
                        // The DialogResult is compared as text, so "Yes" matches only the Yes
                        // button. The answer is kept in the form field Resposta.
                        Resposta = Convert.ToString(MessageBox.Show(Strings.TemCertezaQueDesejaApagarOsRegistrosEscolhidos, My.MyApplication.Application.Info.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question));

                        if (Resposta == Convert.ToString(DialogResult.Yes))
                        {
                            // The DAO was closed above, so the same querySql is reopened as a
                            // clsBanco recordset for ApagarDados to walk.
                            clsBanco.clsBanco ORecordset1 = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
                            ORecordset1.Open(querySql, mdlDados.cnnCalraVel);
                            this.ApagarDados(ORecordset1);
                            ORecordset1.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OExibeErro.ExibeErro(ex);
            }
        }

        /// <summary>
        /// Each call opens its own non-modal viewer window. dataSetName must match the dataset
        /// declared in the report definition, or the rows are not bound.
        /// </summary>
        private void reportShow(string oRptMovimento, List<ReportParameter> rptParams, System.Collections.IEnumerable dados, string dataSetName)
        {
            var OForm = new frmExibeRelatorio2(this.Icon);
            OForm.FormClosed += FrmExibeRelatorio2_FormClosed;
            var reportDataSource1 = new ReportDataSource(dataSetName, dados);

            var reportViewer = OForm.ReportViewer1;

            // Reset clears any earlier report state. The embedded resource is set before
            // SetParameters, because the parameters are checked against that report's definition.
            reportViewer.Reset();
            reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            reportViewer.LocalReport.ReportEmbeddedResource = oRptMovimento;
            reportViewer.LocalReport.EnableExternalImages = true;
            reportViewer.LocalReport.SetParameters(rptParams);
            reportViewer.LocalReport.Refresh();
            OForm.Show();
        }

        /// <summary>
        /// Releases the report's sandbox AppDomain and disposes the report, the viewer and the form
        /// when the window closes, so repeated reports do not keep those resources alive.
        /// </summary>
        private void FrmExibeRelatorio2_FormClosed(object sender, FormClosedEventArgs e)
        {
            var form = (frmExibeRelatorio2)sender;
            ReportViewer reportViewer = form.ReportViewer1;
            reportViewer.LocalReport.ReleaseSandboxAppDomain();
            reportViewer.LocalReport.Dispose();
            reportViewer.Dispose();
            form.Dispose();
        }

        private void Movimento(bool Apagar)
        {
            // Type 0 uses MontaSql with no argument. The resource name is namespace-qualified, for
            // example "CalraVel.Relatorio.rptMovimento.rdlc", because embedded report resources
            // are looked up by full name.
            MontaSql();
            preparaExibicaoMovimento(this.GetType().Namespace + ".Relatorio.rptMovimento.rdlc", Apagar);
        }
        private void MovimentoPqe(bool Apagar)
        {
            MontaSql(6);
            preparaExibicaoMovimento(this.GetType().Namespace + ".Relatorio.rptMovimentoPqe.rdlc", Apagar);
        }

        private void MovimentoNf(bool Apagar)
        {
            MontaSql(1);
            preparaExibicaoMovimento(this.GetType().Namespace + ".Relatorio.rptMovimentoNf.rdlc", Apagar);
        }

        private void MovimentoSb(bool Apagar)
        {
            MontaSql(2);
            preparaExibicaoMovimento(this.GetType().Namespace + ".Relatorio.rptMovimentoSb.rdlc", Apagar);
        }

        private void MovimentoSubPesagemSimples(bool Apagar)
        {
            // Type 7 goes through preparaExibicaoLos, not preparaExibicaoMovimento, so it gets the
            // Los titles and is never offered for deletion.
            MontaSql(7);
            var oReport = this.GetType().Namespace + ".Relatorio.rptSubPesagemSimples.rdlc";

            preparaExibicaoLos(oReport);
        }

        /// <summary>
        /// Builds the titles of the Los-style layouts. Weight titles carry the unit suffix, for
        /// example " (kg)", and exibe2 is always called with Apagar false.
        /// </summary>
        private void preparaExibicaoLos(string oRptMovimento)
        {
            var aSql = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);

            var rptParams = new List<ReportParameter>();
            exibicaoDoPeriodo2(rptParams);
            exibicaoDoTotal2(rptParams);

            string arquivo = modDeclara.oClsIni.GetString("Config", "imagemRelatorioPath", "");
            string strImagemCabecalhoUrl = "";

            if (File.Exists(arquivo))
                strImagemCabecalhoUrl = new Uri(arquivo).AbsoluteUri;

            var fromLinhasCabecalho1 = CarregarLinhasDeCabecalho();

            string fromLinhasCabecalho = " (" + modDeclara.pStrUnidadePeso + ")";
            rptParams.Add(new ReportParameter("ImagemCabecalhoUrl", strImagemCabecalhoUrl));
            rptParams.Add(new ReportParameter("linhasCabecalho", fromLinhasCabecalho1));
            rptParams.Add(new ReportParameter("versao", My.MyApplication.Application.Info.Title + " " + My.MyApplication.Application.Info.Version.ToString()));
            rptParams.Add(new ReportParameter("relatorio", Strings.RelatorioDePesagens));
            rptParams.Add(new ReportParameter("tiquete", Strings.Tiquete));
            rptParams.Add(new ReportParameter("dataDeEntrada", Strings.DataDeEntrada));
            rptParams.Add(new ReportParameter("dataDeSaida", Strings.DataDeSaida));
            rptParams.Add(new ReportParameter("notaFiscalTit", modDeclara.pblNomeNFiscal));
            rptParams.Add(new ReportParameter("pesoBrutoE", Strings.PesoBrutoDeEntrada + fromLinhasCabecalho));
            rptParams.Add(new ReportParameter("pesoBrutoS", Strings.PesoBrutoDeSaida + fromLinhasCabecalho));
            rptParams.Add(new ReportParameter("totalLiq", Strings.PesoTotalLiquido + fromLinhasCabecalho));
            rptParams.Add(new ReportParameter("placa", modDeclara.pblNomePlaca));
            rptParams.Add(new ReportParameter("produto", modDeclara.pblNomeProduto));


            string dataHora = Strings.DataDeSaida;
            // Report type 5 (pieces) adds the piece-count titles and a thousands format without
            // decimals for piece counts.
            if (cmbTipoRelatorio.SelectedIndex == 5)
            {
                rptParams.Add(new ReportParameter("numeroDePecasTotal", "Número de peças total"));
                rptParams.Add(new ReportParameter("pesoBruto", "Bruto" + fromLinhasCabecalho));
                rptParams.Add(new ReportParameter("tara", Strings.Tara));
                rptParams.Add(new ReportParameter("pesoLiquido", "Líquido" + fromLinhasCabecalho));
                rptParams.Add(new ReportParameter("numeroDePecas", "Peças" + fromLinhasCabecalho));
                rptParams.Add(new ReportParameter("data", "Data"));
                rptParams.Add(new ReportParameter("formatoMilhar", "#,###,###"));
            }
            else if (cmbTipoRelatorio.SelectedIndex == 5)
            {
                dataHora = Strings.Data;
            }

            rptParams.Add(new ReportParameter("dataDeSaida", dataHora));
            exibe2(oRptMovimento, rptParams, false);
        }

        private void MovimentoLos(bool Apagar)
        {
            // The three Los variants share the query built by MontaSql(1) and differ only in the
            // report layout they load.
            MontaSql(1);
            var oReport = this.GetType().Namespace + ".Relatorio.rptSyveviaLos.rdlc";

            preparaExibicaoLos(oReport);
        }

        private void MovimentoLosNf(bool Apagar)
        {
            MontaSql(1);
            var oReport = this.GetType().Namespace + ".Relatorio.rptSyveviaLosNf.rdlc";

            preparaExibicaoLos(oReport);
        }

        private void MovimentoLosPecas(bool Apagar)
        {
            MontaSql(1);
            var oReport = this.GetType().Namespace + ".Relatorio.rptSyveviaLosPecas.rdlc";

            preparaExibicaoLos(oReport);
        }

        /// <summary>
        /// Shows a totals report from the SQL passed in; it does not use querySql. aBlnPri selects
        /// the primary-only layout, which gets a single "coluna" title, instead of the two-level
        /// layout, which gets nomePri and nomeSec.
        /// </summary>
        private void preparaExibicaoTotais(string oRptTotais, string strSql, bool aBlnPri, bool isSubPesagem)
        {
            var aSql = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
            var rptParams = new List<ReportParameter>();

            string aStrTon = null;
            // The unit shown in every total title follows the totals-tab checkbox: "t" or the
            // configured unit. Totais uses the same checkbox to choose the SQL divisor.
            if (chkTotalEmToneladaT.Checked)
            {
                aStrTon = "t";
            }
            else
            {
                aStrTon = modDeclara.pStrUnidadePeso;
            }

            string tituloCarDesc = "";
            // The load or discharge label is appended to the title. If neither option is checked,
            // the title has no suffix.
            if (optCarga.Checked)
            {
                tituloCarDesc = " (" + Strings.Carga + ")";
            }

            if (optDescarga.Checked)
            {
                tituloCarDesc = " (" + Strings.Descarga + ")";
            }

            string relTotaisPor = Strings.RelatorioDeTotalizacaoPor + " " + lblNome1.Text + tituloCarDesc;
            string arquivo = modDeclara.oClsIni.GetString("Config", "imagemRelatorioPath", "");
            string strImagemCabecalhoUrl = "";

            if (File.Exists(arquivo))
                strImagemCabecalhoUrl = new Uri(arquivo).AbsoluteUri;

            string fromLinhasCabecalho1 = CarregarLinhasDeCabecalho();

            rptParams.Add(new ReportParameter("ImagemCabecalhoUrl", strImagemCabecalhoUrl));
            rptParams.Add(new ReportParameter("linhasCabecalho", fromLinhasCabecalho1));
            rptParams.Add(new ReportParameter("relatorio", relTotaisPor));
            rptParams.Add(new ReportParameter("versao", My.MyApplication.Application.Info.Title + " " + My.MyApplication.Application.Info.Version.ToString()));
            rptParams.Add(new ReportParameter("total", Strings.Total + " (" + aStrTon + ")"));
            rptParams.Add(new ReportParameter("informado", Strings.Informado + " (" + aStrTon + ")"));
            rptParams.Add(new ReportParameter("divergencia", Strings.Divergencia + " (" + aStrTon + ")"));
            rptParams.Add(new ReportParameter("totalGeral", Strings.TotalGeral + "(" + aStrTon + ")"));
            rptParams.Add(new ReportParameter("totalInformado", Strings.TotalInformado + " (" + aStrTon + ")"));
            rptParams.Add(new ReportParameter("divergenciaTotal", Strings.DivergenciaTotal + " (" + aStrTon + ")"));
            rptParams.Add(new ReportParameter("isSubPesagem", isSubPesagem ? "true" : "false"));
            exibicaoDoPeriodo2(rptParams);

            try
            {
                var pesagemD = new PesagensRelDao(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
                pesagemD.Open(strSql);
                // An empty result shows a message and returns before any viewer is created.
                if (pesagemD.RecordCount == 0)
                {
                    MessageBox.Show(Strings.NenhumDadoEncontradoParaOsCriteriosEscolhidos);
                    return;
                }

                List<PesagemRel> lista;
                if (!aBlnPri)
                {
                    lista = pesagemD.getListaTotais(isSubPesagem);
                    rptParams.Add(new ReportParameter("nomePri", lblNome1.Text));
                    rptParams.Add(new ReportParameter("nomeSec", lblNome2.Text));
                }
                else
                {
                    rptParams.Add(new ReportParameter("coluna", lblNome1.Text));                    
                    lista = pesagemD.getListaTotaisPri(isSubPesagem);
                }

                string formatoPeso;
                // This follows the same format rule as exibe2: three optional decimals in tons,
                // otherwise a mask from PontoMax.
                if (chkTotalEmToneladaT.Checked)
                    formatoPeso = "#,##0.###";
                else
                    formatoPeso = modDeclara.Mascara(pesagemD.PontoMax, true);

                rptParams.Add(new ReportParameter("formatoPeso", formatoPeso));

                rptParams.Add(new ReportParameter("CasasDecimais", pesagemD.PontoMax.ToString()));

                reportShow(oRptTotais, rptParams, lista, "PesagemRelDataSet");
            }
            catch (Exception ex)
            {
                // Query or display errors are shown directly with message and stack trace instead
                // of through clsExibeErro.
                MessageBox.Show("Erro ao executar a consulta\n" + ex.Message + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// MontaSql2 runs before the query is built. Subweighing totals apply only when the
        /// subweighing box is checked and product is chosen in either grouping.
        /// </summary>
        private void Totais()
        {
            string aStrSql = "";

            var isSubPesagem = chkSubPesagens.Checked && (optProduto1.Checked || optProduto2.Checked);

            System.Text.StringBuilder aStrWhere = new System.Text.StringBuilder();

            string aStrTon = null;
            MontaSql2(isSubPesagem);

            // The divisor goes into the SQL as text. In tons a sum of 25300 becomes 25300/1000;
            // otherwise it is divided by 1 and left as is.
            if ((chkTotalEmToneladaT.Checked == true))
            {
                aStrTon = "1000";
            }
            else
            {
                aStrTon = "1";
            }

            // Unless "all registries" is chosen, the report groups by primary and secondary
            // registry. The primary-only path first sets the shared modDeclara fields that
            // QueryTotaisPri reads. If none of the four options is checked, those fields keep
            // their earlier values.
            if (optTodosCad.Checked == false)
            {
                var oRptTotais = this.GetType().Namespace + ".Relatorio.rptTotais.rdlc";

                aStrSql = QueryTotais(aStrTon, isSubPesagem);

                preparaExibicaoTotais(oRptTotais, aStrSql, false, isSubPesagem);
            }
            else
            {
                var oRptTotais = this.GetType().Namespace + ".Relatorio.rptTotaisPri.rdlc";
                if (optTransportadora1.Checked)
                {
                    modDeclara.pblCodSec = "codtransportadora";
                    modDeclara.pblCampoPri = "nome";
                    modDeclara.pblCadPri = "Transportadoras";
                }
                else if (optEmpresa1.Checked)
                {
                    modDeclara.pblCodSec = "codempresa";
                    modDeclara.pblCampoPri = "nome";
                    modDeclara.pblCadPri = "Empresa";
                }
                else if (optProduto1.Checked)
                {
                    modDeclara.pblCodSec = "codproduto";
                    modDeclara.pblCampoPri = "descricao";
                    modDeclara.pblCadPri = "Produtos";
                }
                else if (OptSetor1.Checked)
                {
                    modDeclara.pblCodSec = "codsetor";
                    modDeclara.pblCampoPri = "nome";
                    modDeclara.pblCadPri = "Setores";
                }

                aStrSql = QueryTotaisPri(aStrTon, isSubPesagem);

                preparaExibicaoTotais(oRptTotais, aStrSql, true, isSubPesagem);
            }
        }

        /// <summary>
        /// Builds a grouped SUM of the corrected weight per primary/secondary registry pair,
        /// together with the informed-weight subquery and the largest decimal count. With
        /// subweighing, SubPesagens is joined on the ticket, sp.Peso is summed, the product side
        /// joins through sp, and the informed-weight column is left out.
        /// </summary>
        private string QueryTotais(string strDivisor, bool isSubPesagem)
        {
            String aliasCadPri = "p";
            String aliasCadSec = "p";
            String coluna = "p.pesocorrigido";
            String strPesoInf = ", (" + QueryTotaisPesoInfT(strDivisor) + ") AS PesoInfT ";

            if (isSubPesagem)
            {
                // Only the grouping side set to product joins through the subweighing row. The
                // other side still joins through the weighing, so a product/company pair yields
                // sp.codproduto and p.codempresa.
                aliasCadPri = optProduto1.Checked ? "sp" : "p";
                aliasCadSec = optProduto2.Checked ? "sp" : "p";
                coluna = "sp.Peso";
                strPesoInf = "";
            }

            // The shared restriction refers to the secondary table as cadsecp. Here that table is
            // aliased cadsec, so those references are renamed to match.
            string strQueryFinal = modDeclara.pSqlPri.Replace("cadsecp.grupo", "cadsec.grupo");

            // Each join is wrapped in parentheses so the joins nest pairwise. The subweighing case
            // opens one extra parenthesis for its additional join. Every non-aggregated column
            // appears in GROUP BY, cadsec.grupo included, so the restriction can filter on it.
            string aStrSql = $@"SELECT cadpri.codigo AS ExprCodPri, cadpri.{modDeclara.pblCampoPri} AS ExprNomePri, 
                cadsec.{modDeclara.pblCampoSec} AS ExprNomeSec, (SUM({coluna})/{strDivisor}) AS EXPRSOMA, MAX(p.ponto) AS max_ponto {strPesoInf}FROM 
                {(isSubPesagem ? "(" : "")}((Pesagens p {(isSubPesagem ? "INNER JOIN SubPesagens sp " +
                "ON sp.tiquete = p.tiquete) " : "")}INNER JOIN {modDeclara.pblCadPri} cadpri " +
                $"ON cadpri.codigo = {aliasCadPri}.{modDeclara.pblCodPri}) INNER JOIN {modDeclara.pblCadSec} cadsec " +
                $"ON cadsec.codigo = {aliasCadSec}.{modDeclara.pblCodSec}) {strQueryFinal} GROUP BY cadpri.codigo, cadpri.{modDeclara.pblCampoPri}, cadsec.{modDeclara.pblCampoSec}, " +
                $"cadsec.codigo, cadsec.grupo ORDER BY cadsec.{modDeclara.pblCampoSec}";

            return aStrSql;
            
        }
    }
}
