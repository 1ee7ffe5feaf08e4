/*
 * Loads the main weighing form's configuration and applies it to the screen and to the shared
 * module fields. On first run it updates the database and reads the ticket number, then opens the
 * Configuracao recordset and picks the row whose identificacao matches the INI setting. It reads
 * groups of settings from that row and from the INI file, each group inside its own try, into form
 * fields, control visibility and captions, and the modDeclara globals. Then it calls the
 * specialised carregaConfiguracao_* loaders, closes the recordset and sets the start flag. After
 * that come the leak-control settings, demo mode and user settings.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Logging;
using System;
using System.Threading;
using System.Windows.Forms;
using CalraVel.My;

namespace CalraVel
{
    partial class FrmPrincipal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Called on each configuration load. The recordset rscmdConfiguracao must stay open from
        /// the Open call until the Close near the end, because every GetString, GetBoolean and
        /// Fields read, including those in CarregarConfiguracao_Obs and the carregaConfiguracao_*
        /// helpers, works on its current row. Most groups catch their own exceptions, show them and
        /// go on. A failing group therefore leaves its controls as they were, and later groups
        /// still load.
        /// </summary>
        public void CarregaConfiguracao()
        {
            // One handler is reused for the whole method. Its Acao text is changed before each
            // stage so that a displayed error names the stage that failed.
            var Error_Handler = new clsExibeErro();
            Error_Handler.Acao = "Atualizando banco de dados";
            try
            {
                // CarregaConfiguracao_blnStart is false only until the end of the first successful
                // pass, so the database update and ticket read run once per form lifetime.
                if (CarregaConfiguracao_blnStart == false)
                {
                    // The schema is brought up to date before the ticket number is read from it.
                    AtualizarDados();

                    LeNumeroDoTiquete();
                }
            }
            catch (Exception myError)
            {
                // A failure in the update or ticket read is shown first, then frmArmazenamento is
                // opened modally over this form. Loading then continues.
                Error_Handler.ExibeErro(myError);
                modDeclara.MostraTela(new frmArmazenamento(this.Icon), this);
            }

            // This Open sits outside any try, so an exception here leaves CarregaConfiguracao
            // without the rest of the settings being applied. Rows are ordered by identificacao,
            // which decides which row MoveFirst lands on below.
            mdlDados.rscmdConfiguracao.Open("SELECT * FROM Configuracao ORDER BY identificacao");
            // The current ultimaPlaca value is passed in as the default, so a missing INI key
            // keeps whatever the field already held.
            ultimaPlaca = modDeclara.oClsIni.GetString("Config", "ultimaPlaca", ultimaPlaca);

            // The identification chosen here is the key used to locate this installation's row in
            // Configuracao a few lines down.
            modDeclara.pStrIdentificacao = modDeclara.oClsIni.ReadINI(CalraVel.My.MyApplication.Application.Info.Title, "Config", "Identificacao", "Sistema1");
            // An empty table means no configuration exists yet. The configuration form is shown so
            // one can be created before any field is read.
            if (mdlDados.rscmdConfiguracao.RecordCount <= 0)
            {
                modDeclara.MostraTela(new frmConfiguracao(), this);
                // The configuration form may have closed the shared recordset. It is reopened only
                // when closed, which avoids opening an already open recordset.
                if (mdlDados.rscmdConfiguracao.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                {
                    mdlDados.rscmdConfiguracao.Open();
                }
            }

            // Positions the recordset on the row for this identification. If none matches, EOF is
            // true and the first row by identificacao is used. For example, INI "Sistema2" with
            // rows "Sistema1" and "Sistema3" ends on "Sistema1".
            mdlDados.rscmdConfiguracao.Find("identificacao", modDeclara.pStrIdentificacao);
            if (mdlDados.rscmdConfiguracao.EOF)
            {
                mdlDados.rscmdConfiguracao.MoveFirst();
            }

            // These three run before any field reads, so regional settings are in place before
            // captions and formats are applied.
            lblnUsandoCodigoDeAcesso = false;
            informacaoesRegionais();
            isBtnPesarEnable = true;
            try
            {
                Error_Handler.Acao = "Lendo parâmetros 1";

                // pStrMasc is the weight display format, with "0.000" passed as the default when
                // the column gives nothing.
                modDeclara.pStrMasc = mdlDados.rscmdConfiguracao.GetString("peso_formato", "0.000");
                this.frmVeiculo.Text = mdlDados.rscmdConfiguracao.GetString("nomeVeiculo", Strings.Veículo);
                this.lblPlaca.Text = mdlDados.rscmdConfiguracao.GetString("nomePlaca", Strings.Placa);
                // The plate caption is copied into a module-level global so other screens can use
                // the same configured name as the label here.
                modDeclara.pblNomePlaca = mdlDados.rscmdConfiguracao.GetString("nomePlaca", Strings.Placa);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            try
            {
                Error_Handler.Acao = "Lendo configuração";

                // Each field group follows the same pattern: an obriga flag sets whether the field
                // is required, a mostra flag sets visibility, and a nome caption replaces the
                // built-in label text and is copied into a modDeclara global.
                this.UfObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaUf", true);
                this.lblUf.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraUf", true);
                this.lblUf.Text = mdlDados.rscmdConfiguracao.GetString("nomeUf", Strings.Uf);
                modDeclara.pblNomeUf = this.lblUf.Text;
                // The UF combo follows the label's visibility, so the caption and input are shown
                // or hidden together.
                this.cmbUf.Visible = this.lblUf.Visible;
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            try
            {
                Error_Handler.Acao = "Lendo configuração de carreta";

                this.CarretaObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaCarreta", true);
                this.lblCarreta.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraCarreta", true);
                this.lblCarreta.Text = mdlDados.rscmdConfiguracao.GetString("nomeCarreta", Strings.Carreta);
                modDeclara.pblNomeCarreta = this.lblCarreta.Text;
                this.txtCarreta.Visible = this.lblCarreta.Visible;
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            try
            { 
                Error_Handler.Acao = "Lendo configuração de motorista";

                this.MotoristaObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaMotorista", true);
                this.lblMotorista.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraMotorista", true);
                this.lblMotorista.Text = mdlDados.rscmdConfiguracao.GetString("nomeMotorista", Strings.Motorista);
                modDeclara.pblNomeMotorista = this.lblMotorista.Text;
                // Visibility of the input box is read again from mostraMotorista rather than
                // copied from the label. Both end up with the same value.
                this.txtMotorista.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraMotorista", true);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            try
            {
                Error_Handler.Acao = "Lendo configuração RG";

                this.RgObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaRg", true);
                this.lblRg.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraRg", true);
                this.lblRg.Text = mdlDados.rscmdConfiguracao.GetString("nomeRg", Strings.Rg);
                modDeclara.pblNomeRg = this.lblRg.Text;
                this.txtRg.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraRg", true);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            try
            {
                Error_Handler.Acao = "Lendo configuração de tara";

                Error_Handler.Acao = "Lendo configuração de cadastro de tara";
                // Tara mode comes from the INI file. CadastroDeTaras only supplies the default for
                // TipoDeTara: true gives 2, false gives 0. An explicit TipoDeTara wins, and any
                // value other than 1 or 2 turns both modes off.
                bool lBlnExibirTara = modDeclara.oClsIni.GetBoolean("Config", "CadastroDeTaras", false);
                tipoTara = modDeclara.oClsIni.GetInt("Config", "TipoDeTara", (lBlnExibirTara) ? 2 : 0);
                taraPadronizada = modDeclara.oClsIni.GetDouble("Config", "TaraPadronizada", 80);
                // Exactly one of these is true for values 2 and 1. With TipoDeTara=2,
                // isCadastroDeTaras is true and isQuantidadeDeTaras is false.
                isCadastroDeTaras = tipoTara == 2;
                isQuantidadeDeTaras = tipoTara == 1;

                this.lblTara.Text = mdlDados.rscmdConfiguracao.GetString("nomeTara", Strings.Tara);
                this.lblTaraSaida.Text = mdlDados.rscmdConfiguracao.GetString("nomeTaraSaida", Strings.TaraSaida);
                modDeclara.pblNomeTara = this.lblTara.Text;
                modDeclara.pblNomeTaraSaida = this.lblTaraSaida.Text;
                // The entry and exit tara labels used in single-weighing mode reuse the configured
                // names just stored in the globals.
                this.lblTaraE.Text = modDeclara.pblNomeTara;
                this.lblTaraS.Text = modDeclara.pblNomeTaraSaida;

                TaraVisivel = mdlDados.rscmdConfiguracao.GetBoolean("mostraTara", false);
                isExibirTaras = modDeclara.oClsIni.GetBoolean("Config", "ExibeTaras", true);
                modDeclara.pIsExibirTaraSubPesagem = modDeclara.oClsIni.GetBoolean("Config", "ExibeTaraSubPesagem", false);
                this.isExibirTaraPesagemUnica = modDeclara.oClsIni.GetBoolean("Config", "ExibeTaraPesagemUnica", true);
                // Which tara fields are visible depends on the single-weighing check box's current
                // state. With it checked, tara shows if either ExibeTaraPesagemUnica or ExibeTaras
                // is on. With it unchecked, only the table's mostraTara decides.
                if (chkPesagemUnica.Checked)
                {
                    ExibirTara(isExibirTaraPesagemUnica || isExibirTaras);
                }
                else
                {
                    ExibirTara(TaraVisivel);
                }
                // The separate entry/exit tara boxes appear only when single weighing is checked
                // and ExibeTaras is on. Otherwise they are hidden and cleared.
                ExibirTarasPesagemUnica(chkPesagemUnica.Checked && isExibirTaras);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            // This read sits outside any try, so an exception here leaves CarregaConfiguracao
            // before the later groups run.
            this.TaraObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaTara", false);

            Error_Handler.Acao = "Lendo configuração dos campos de transportadora";

            try { 
                // Transportadora and empresa blocks use the same required/visible/caption pattern.
                // Both the combo and the code box follow the mostra flag.
                this.TranspObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaTransp", true);
                this.lblTransportadora.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraTransp", true);
                this.lblTransportadora.Text = mdlDados.rscmdConfiguracao.GetString("nomeTransp", Strings.Transportadora);
                modDeclara.pblNomeTransportadora = this.lblTransportadora.Text;
                this.dcmbTransportadora.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraTransp", true);
                this.txtCodTransportadora.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraTransp", true);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração dos campos de empresa";

            try
            {
                this.EmpresaObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaEmpresa", true);
                this.frmEmpresa.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraEmpresa", true);
                this.frmEmpresa.Text = mdlDados.rscmdConfiguracao.GetString("nomeEmpresa", Strings.Empresa);
                modDeclara.pblNomeEmpresa = this.frmEmpresa.Text;
                this.dcmbEmpresa.Visible = this.frmEmpresa.Visible;
                this.txtCodEmpresa.Visible = this.frmEmpresa.Visible;
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração dos campos de produto";

            try { 
                // The product frame is shown when any of produto, nota fiscal or peso informado is
                // enabled. The product combo and its price, ICMS and tolerance labels are then
                // controlled only by mostraProduto.
                if (mdlDados.rscmdConfiguracao.GetBoolean("mostraProduto", true) || mdlDados.rscmdConfiguracao.GetBoolean("mostraNFiscal", true) || mdlDados.rscmdConfiguracao.GetBoolean("mostrapesoinf", true))
                {
                    this.frmProduto.Visible = true;
                    this.frmProduto.Visible = true;
                }
                else
                {
                    this.frmProduto.Visible = false;
                    this.frmProduto.Visible = false;
                }

                this.ProdutoObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaProduto", true);
                this.frmProduto.Text = mdlDados.rscmdConfiguracao.GetString("nomeProduto", Strings.Produto);
                modDeclara.pblNomeProduto = this.frmProduto.Text;
                this.dcmbProduto.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraProduto", true);
                // All value, ICMS and tolerance labels copy the product combo's visibility, so
                // hiding the product field hides the whole pricing row.
                this.txtCodProduto.Visible = this.dcmbProduto.Visible;
                this.lblValorFinal.Visible = this.dcmbProduto.Visible;
                this.lblValor.Visible = this.dcmbProduto.Visible;
                this.lblValorTotal.Visible = this.dcmbProduto.Visible;
                this.lblIcms.Visible = this.dcmbProduto.Visible;
                this.lblTol.Visible = this.dcmbProduto.Visible;
                this.lblTolKg.Visible = this.dcmbProduto.Visible;
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração dos campos nota fiscal múltipla";

            try
            {
                // These INI flags are read before the nota fiscal and peso informado controls
                // because both groups use lBlnNFMultipla to decide visibility.
                lBlnNFMultipla = modDeclara.oClsIni.GetBoolean("Config", "NFMultipla", false); 
                nfSoViaScanner = modDeclara.oClsIni.GetBoolean("Config", "NfSoViaScanner", false);
                naoExigirNfDeAlgumasEmp = modDeclara.oClsIni.GetBoolean("Config", "EmpComNfNaoObrigatoria", false);
                lBlnIncluirNf = modDeclara.oClsIni.GetBoolean("Config", "IncluirNf", false);

                btnIncluirNf.Visible = lBlnIncluirNf;
                // With NFMultipla on, the multi-invoice button replaces the single invoice field.
                // lblNFiscal and txtNFiscal are hidden even when mostraNFiscal is true.
                this.btnNf.Visible = lBlnNFMultipla;
                this.lblNFiscal.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraNFiscal", true) && lBlnNFMultipla == false;
                this.NFiscalObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaNFiscal", true);
                this.lblNFiscal.Text = mdlDados.rscmdConfiguracao.GetString("nomeNFiscal", Strings.NotaFiscal);
                modDeclara.pblNomeNFiscal = this.lblNFiscal.Text;
                // This reads lblNFiscal.Visible as assigned two lines above, so it repeats the
                // same mostraNFiscal and not-multiple test.
                this.txtNFiscal.Visible = lblNFiscal.Visible && lBlnNFMultipla == false;

            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração dos campos de peso informado";

            try
            {
                this.PesoInfObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaPesoinf", true);
                // Peso informado controls are hidden in multiple-invoice mode, as with the single
                // invoice field. For example, mostraPesoinf true and NFMultipla true leaves
                // lblPesoInf, txtPesoInf and lblKgPesoInf all hidden.
                this.lblPesoInf.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraPesoinf", true) && lBlnNFMultipla == false;
                this.lblPesoInf.Text = mdlDados.rscmdConfiguracao.GetString("nomePesoInf", Strings.PesoInformado);
                modDeclara.pblNomePesoInf = this.lblPesoInf.Text;
                this.txtPesoInf.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraPesoinf", true) && lBlnNFMultipla == false;
                this.lblKgPesoInf.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraPesoinf", true) && lBlnNFMultipla == false;
                this.PesoInfTolKg = Convert.ToDouble(mdlDados.rscmdConfiguracao.Fields("pesoinftolKg", 0));
                this.PesoInfTol = Convert.ToDouble(mdlDados.rscmdConfiguracao.Fields("pesoinftol", 20));
                this.PermiteTol = mdlDados.rscmdConfiguracao.GetInt("permitetol", 0);
                // The status label stays visible in multiple-invoice mode even though the peso
                // informado input is hidden. The non-short-circuit | evaluates both operands,
                // which has no side effect here.
                this.lblPesoInfStatus.Visible = this.lblPesoInf.Visible | lBlnNFMultipla;
                this.TolGeral = mdlDados.rscmdConfiguracao.GetBoolean("tolgeral", true);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            try
            {
                // Three-stage weighing and conference tolerance settings come only from the INI
                // file. ConferenciaTolKg has a default of 100.
                pesagemTresEtapas = modDeclara.oClsIni.GetBoolean("Config", "PesagemTresEtapas", false);
                permiteTolConf = modDeclara.oClsIni.GetBoolean("Config", "PermiteTolConf", false);
                permiteAutConf = modDeclara.oClsIni.GetBoolean("Config", "PermiteAutConf", false);
                conferenciaTolKg = modDeclara.oClsIni.GetDouble("Config", "ConferenciaTolKg", 100);
            }
            catch(Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração dos campos de fator de transacao";

            try
            {
                // The transaction frame's visibility and the authorise permission are INI-only
                // settings, not columns of Configuracao.
                this.frmTransacao.Visible = modDeclara.oClsIni.GetBoolean("Config", "Transacao", false);
                lBlnPermiteAutorizar = modDeclara.oClsIni.GetBoolean("Config", "PermiteAutorizar", false);
            }
            catch (Exception myError) {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração dos campos quantidade";

            try
            {
                // Quantity, validity and manufacture date groups keep their required flags in form
                // fields. Both label and input visibility come from a single mostra flag.
                modDeclara.pblNomeQuantidade = mdlDados.rscmdConfiguracao.GetString("nomeQuantidade", Strings.Quantidade);
                lBlnMostraQuantidade = mdlDados.rscmdConfiguracao.GetBoolean("mostraQuantidade", false);
                lBlnObrigaQuantidade = mdlDados.rscmdConfiguracao.GetBoolean("obrigaQuantidade", false);
                lblQuantidade.Text = modDeclara.pblNomeQuantidade;
                txtQuantidade.Visible = lBlnMostraQuantidade;
                lblQuantidade.Visible = lBlnMostraQuantidade;
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração dos campos validade";

            try
            {
                lBlnMostraValidade = mdlDados.rscmdConfiguracao.GetBoolean("mostraValidade", false);
                lBlnObrigaValidade = mdlDados.rscmdConfiguracao.GetBoolean("obrigaValidade", false);
                lblValidade.Text = mdlDados.rscmdConfiguracao.GetString("nomeValidade", Strings.Validade);
                txtValidade.Visible = lBlnMostraValidade;
                lblValidade.Visible = lBlnMostraValidade;
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração dos campos data de fabricação";

            try
            {
                lBlnMostraDataDeFabricacao = mdlDados.rscmdConfiguracao.GetBoolean("mostraDataDeFabricacao", false);
                lBlnObrigaDataDeFabricacao = mdlDados.rscmdConfiguracao.GetBoolean("obrigaDataDeFabricacao", false);
                lblDataDeFabricacao.Text = mdlDados.rscmdConfiguracao.GetString("nomeDataDefabricacao", Strings.DataDeFabricacao);
                dtpDataDeFabricacao.Visible = lBlnMostraDataDeFabricacao;
                lblDataDeFabricacao.Visible = lBlnMostraDataDeFabricacao;
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração dos campos de largura e espessura";

            try
            {
                this.LarguraObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaLargura", false);
                this.lblLargura.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraLargura", false);
                // Default captions for width and thickness append " (mm)" to the localized name.
                this.lblLargura.Text = mdlDados.rscmdConfiguracao.GetString("nomeLargura", Strings.Largura + " (mm)");      
                modDeclara.pblNomeLargura = this.lblLargura.Text;
                this.txtLargura.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostralargura", false);
                this.EspessuraObr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaespessura", false);
                this.lblEspessura.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraespessura", false);
                this.lblEspessura.Text = mdlDados.rscmdConfiguracao.GetString("nomeespessura", Strings.Espessura + " (mm)");
                modDeclara.pblNomeEspessura = this.lblEspessura.Text;
                this.txtEspessura.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraespessura", false);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração dos campos de densidade";

            try {
                this.lBlnObrigaDensidade = mdlDados.rscmdConfiguracao.GetBoolean("obrigaDensidade", false);
                this.lblDensidade.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraDensidade", false);
                this.lblDensidade.Text = mdlDados.rscmdConfiguracao.GetString("nomeDensidade", Strings.Densidade);
                modDeclara.pblNomeDensidade = this.lblDensidade.Text;
                this.txtDensidade.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostraDensidade", false);

                // unidadeVolumeTotal is an INI integer with default 1, read in the density block
                // next to the density fields.
                this.unidadeVolumeTotal = modDeclara.oClsIni.GetInt("Config", "UnidadeVolumeTotal", 1);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            try
            {
                // Sector visibility is assigned twice from the same mostrasetor column. The frame
                // ends up with that value either way.
                this.SetorObr = mdlDados.rscmdConfiguracao.GetBoolean("setorobr", true);
                this.frmSetor.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostrasetor", true);
                this.frmSetor.Text = mdlDados.rscmdConfiguracao.GetString("nomesetor", Strings.Setor);
                modDeclara.pblNomeSetor = this.frmSetor.Text;
                this.frmSetor.Visible = mdlDados.rscmdConfiguracao.GetBoolean("mostrasetor", true);
                Error_Handler.Acao = "Lendo configuração dos campos de setor";
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            // Observation settings read from the same recordset row, so this call must stay before
            // the recordset is closed.
            CarregarConfiguracao_Obs();
            try
            {
                Error_Handler.Acao = "Lendo configurações gerais 1";
                this.RetornoAZero = mdlDados.rscmdConfiguracao.GetInt("retornoZero", 0);
                modDeclara.pblPesoMinimo = mdlDados.rscmdConfiguracao.GetDouble("PesoMinimo", 200);
                this.ObrigaEntrada = mdlDados.rscmdConfiguracao.GetBoolean("ObrigaEntrada", true);
                this.ObrigaSaida = mdlDados.rscmdConfiguracao.GetBoolean("ObrigaSaida", true);
                podePesagemSimples = mdlDados.rscmdConfiguracao.GetBoolean("PesagemSimples", true);
                isPermitirQuatroEtapas = mdlDados.rscmdConfiguracao.GetBoolean("PesagemQuatroEtapas", false);
                isPesarPeloCadastro = mdlDados.rscmdConfiguracao.GetBoolean("PesarPeloCadastro", false);
                isPesagemUnicaAutomacao = modDeclara.oClsIni.GetBoolean("Config", "PesagemUnicaAutomacao", false);
                // Automated single weighing forces simple weighing to be allowed. The check box is
                // then shown only for weighing type 22 and locked against user changes while
                // automation is on.
                podePesagemSimples = podePesagemSimples || isPesagemUnicaAutomacao;
                chkPesagemUnica.Visible = podePesagemSimples && lIntTipoPesagem == 22;
                chkPesagemUnica.Enabled = !isPesagemUnicaAutomacao;
                // Because podePesagemSimples already includes isPesagemUnicaAutomacao, this branch
                // runs only when simple weighing is disallowed. Then the box is cleared. Otherwise
                // the INI FixarPlaca flag is restored.
                if ((podePesagemSimples == false) && (isPesagemUnicaAutomacao == false))
                {
                    chkPesagemUnica.Checked = false;
                }
                else
                {
                    chkFixarPlaca.Checked = modDeclara.oClsIni.GetBoolean("Config", "FixarPlaca", false);
                }
                this.lBlnPreCadastro = modDeclara.oClsIni.GetBoolean("Config", "PreEntrada", true);
                // The pre-registration box is offered for weighing type 22 when either PreEntrada
                // or batelada mode is on.
                chkPreCadastro.Visible = (lBlnPreCadastro || lBlnBatelada) && (lIntTipoPesagem == 22) ;
                if (lBlnPreCadastro == false)
                {
                    chkPreCadastro.Checked = lBlnBatelada;
                }

                // With PreEntrada on, the edit-pre-entry box's visibility comes from the INI. With
                // it off, both boxes end unchecked and the edit box is hidden.
                if (lBlnPreCadastro)
                {
                    chkEditarPreCadastro.Visible = modDeclara.oClsIni.GetBoolean("Config", "EditarPreEntrada", false);
                }
                else
                {
                    chkPreCadastro.Checked = false;
                    chkEditarPreCadastro.Visible = false;
                    chkEditarPreCadastro.Checked = false;
                }
                
                // ModoDemo defaults to true when the INI key is absent.
                ModoDemo = modDeclara.oClsIni.GetBoolean("Config", "mododemo", true);
                modDeclara.pblCapturaPlaca = modDeclara.oClsIni.GetBoolean("Config", "CapturaPlaca", true);

                this.isRegistrarSaidaEmpresa = modDeclara.oClsIni.GetBoolean("Config", "SaidaEmpresa", false);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            Error_Handler.Acao = "Lendo configuração de eventos";

            try
            {
                modDeclara.pblEvBalanca = mdlDados.rscmdConfiguracao.GetBoolean("EvBalanca", true);
                modDeclara.pblEvBalancaObr = mdlDados.rscmdConfiguracao.GetBoolean("EvBalancaObr", false);
                modDeclara.pblEvAlteracoes = mdlDados.rscmdConfiguracao.GetBoolean("EvAlteracoes", true);
                modDeclara.pblEvAlteracoesObr = mdlDados.rscmdConfiguracao.GetBoolean("EvAlteracoesObr", false);
                modDeclara.pblEvTransito = mdlDados.rscmdConfiguracao.GetBoolean("EvTransito", true);

                modDeclara.pBlnObrigaEvento = modDeclara.oClsIni.GetBoolean("Config", "ObrigaEventos", false);
                modDeclara.pblMostraEventos = mdlDados.rscmdConfiguracao.GetBoolean("MostraEventos", false);
                // Each justification level is 0 when the matching event is optional and 2 when it
                // is required. For example, EvBalancaObr true gives pblJustificaBal 2.
                if (!modDeclara.pblEvBalancaObr)
                {
                    modDeclara.pblJustificaBal = 0;
                }
                else
                {
                    modDeclara.pblJustificaBal = 2;
                }
                if (!modDeclara.pblEvAlteracoesObr)
                {
                    modDeclara.pblJustificaAlt = 0;
                }
                else
                {
                    modDeclara.pblJustificaAlt = 2;
                }
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            try
            {
                Error_Handler.Acao = "Lendo configurações de unidade";
                // TwoLetterISOLanguageName is "pt" for every Portuguese culture. Those cultures
                // get kg and fixed-format plates. Any other UI culture gets lb and free-form
                // plates. Volume, length and thickness defaults are the same in both branches.
                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "pt")
                {
                    modDeclara.pBlnPlacaLivrePadrao = false;
                    modDeclara.pStrUnidadePesoPadrao = "kg";
                    modDeclara.pStrUnidadeVolDensidadePadrao = "m3";
                    modDeclara.pStrUnidadeCompMetragemPadrao = "m";
                    modDeclara.pStrUnidadeEspessuraLarguraPadrao = "mm";
                }
                else
                {
                    modDeclara.pBlnPlacaLivrePadrao = true;
                    modDeclara.pStrUnidadePesoPadrao = "lb";
                    modDeclara.pStrUnidadeVolDensidadePadrao = "m3";
                    modDeclara.pStrUnidadeCompMetragemPadrao = "m";
                    modDeclara.pStrUnidadeEspessuraLarguraPadrao = "mm";
                }
                // The culture defaults are only fallbacks for the Configuracao columns. Density
                // and metric units are built from the weight unit, for example "kg" + "/" + "m3"
                // gives "kg/m3".
                modDeclara.pStrUnidadePeso = mdlDados.rscmdConfiguracao.GetString("unidadePeso", modDeclara.pStrUnidadePesoPadrao);
                modDeclara.pStrUnidadeDensidade = modDeclara.pStrUnidadePeso + "/" + (mdlDados.rscmdConfiguracao.Fields("unidadeVolDensidade", modDeclara.pStrUnidadeVolDensidadePadrao))?.ToString();
                modDeclara.pStrUnidadeMetragem = modDeclara.pStrUnidadePeso + "/" + (mdlDados.rscmdConfiguracao.Fields("unidadeCompMetragem", modDeclara.pStrUnidadeCompMetragemPadrao))?.ToString();
                modDeclara.pStrUnidadeEspessuraLargura = mdlDados.rscmdConfiguracao.GetString("unidadeEspessuraLargura", modDeclara.pStrUnidadeEspessuraLarguraPadrao);
                // carregaUnidade runs after every unit global has been set, so it sees this load's
                // values.
                carregaUnidade();
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            try
            {
                Error_Handler.Acao = "Lendo configurações gerais 2";

                // The PlacaLivre default comes from the culture branch above, so that block must
                // run first.
                this.PlacaLivre = modDeclara.oClsIni.GetBoolean("Config", "PlacaLivre", modDeclara.pBlnPlacaLivrePadrao);

                // Free plates get a wider plate box at width 153 with the UF controls moved to
                // 168. Fixed plates are limited to 7 characters at width 89 with UF at 136, so UF
                // sits next to the narrower box.
                if (this.PlacaLivre)
                {
                    this.soLetrasNumeros = modDeclara.oClsIni.GetBoolean("Config", "SoLetrasNumeros", true);

                    this.dcmbPlaca.MaxLength = 0;
                    this.dcmbPlaca.Width = 153;
                    this.cmbUf.Left = 168;
                    this.lblUf.Left = 168;
                    this.ToolTip1.SetToolTip(this.dcmbPlaca, Strings.DigiteAPlacaDoVeiculoETecleEnter);
                }
                else
                {
                    this.dcmbPlaca.MaxLength = 7;
                    this.dcmbPlaca.Width = 89;
                    this.cmbUf.Left = 136;
                    this.lblUf.Left = 136;
                    this.ToolTip1.SetToolTip(this.dcmbPlaca, Strings.DigiteAPlacaDoVeiculo);
                }

                modDeclara.pBlnMostraLogin = modDeclara.oClsIni.GetBoolean("Config", "ExibeLogin", true);

                modDeclara.pBlnMostraLoginAposPesagem = modDeclara.oClsIni.GetBoolean("Config", "ExibeLoginAposPesagem", false);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            try
            {
                Error_Handler.Acao = "Lendo configurações gerais 3";

                // Scale identifiers are read as strings, "1" and "2" by default, through ReadINI
                // with the application title rather than GetString.
                this.Bal1 = modDeclara.oClsIni.ReadINI(CalraVel.My.MyApplication.Application.Info.Title, "Config", "Bal1", "1");
                this.Bal2 = modDeclara.oClsIni.ReadINI(CalraVel.My.MyApplication.Application.Info.Title, "Config", "Bal2", "2");
                this.lBlnAtivarBal2 = modDeclara.oClsIni.GetBoolean("Config", "AtivarBal2", false);
                this.lBlnPesoManual = modDeclara.oClsIni.GetBoolean("Config", "PesoManual", false);
                this.chkPesoManual.Visible = this.lBlnPesoManual;
                this.chkPesoManual.Enabled = this.lBlnPesoManual;
                // The saved checked state of manual weight is restored only when manual weighing
                // is enabled. Otherwise the box stays hidden and disabled.
                if (this.lBlnPesoManual)
                {
                    this.chkPesoManual.Checked = modDeclara.oClsIni.GetBoolean("Config", "PesoManualMarcado", false);
                }
                modDeclara.pBlnPesagemAutomatica = modDeclara.oClsIni.GetBoolean("Config", "PesagemAutomatica", false);
                this.isPesagemDeSaidaImediata = modDeclara.oClsIni.GetBoolean("Config", "PesagemDeSaidaImediata", false);
                // pBlnTrem is reset to false on every load.
                modDeclara.pBlnTrem = false;
                modDeclara.pBlnModoDemanda = modDeclara.oClsIni.GetBoolean("Config", "ModoDemanda", false);
                // Without automation the scale display is hidden through MostrarBalanca(false).
                if (this.isAutomacao == false)
                {
                    MostrarBalanca(false);
                }
                if (this.lBlnUsandoCancelas == false)
                {
                    lblChkCancela1.Text = "Abrir";
                    lblChkCancela2.Text = "Abrir";
                }
                this.lBlnPesagemDeSilo = modDeclara.oClsIni.GetBoolean("Config", "PesagemDeSilo", false);
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            };

            // The specialised loaders below run outside any try here and read from the still-open
            // recordset. Their order is kept, and all of them must come before Close.
            MontarCaminhoes();

            carregaConfiguracao_ArquivoText();

            carregaConfiguracao_FatoresDePerda();

            carregaConfiguracao_ControleDeEstoque();

            carregaConfiguracao_Impressora();

            carregaConfiguracao_SubPesagem();

            carregaConfiguracao_Acumulacao();

            carregaConfiguracao_Scanner();

            carregaConfiguracao_Automacao();

            carregaConfiguracao_PainelDeMensagens();

            carregaConfiguracao_Antena();

            carregaConfiguracao_OcrRinnert();

            carregaConfiguracao_Email();

            carregaConfiguracao_Cameras();

            // The start flag is still false during the first pass, because it is set only after
            // Close, so the communication loader can tell a first load from a reload.
            carregaConfiguracao_Comunicacao(CarregaConfiguracao_blnStart);

            carregaConfiguracao_PesagemRemota();

            carregaConfiguracao_DisplayRemoto();

            mdlDados.rscmdConfiguracao.Close();
            // Setting the flag here, after a full pass, is what makes later calls skip
            // AtualizarDados and LeNumeroDoTiquete.
            CarregaConfiguracao_blnStart = true;
            modDeclara.AutoExpIni();

            carregaTitulos();

            try
            {
                Error_Handler.Acao = "Dados de controle de vazamento";
                lBlnControleVazamento = modDeclara.oClsIni.GetBoolean("Config", "Vazamento", false);
                if (lBlnControleVazamento)
                {
                    // The variation value is read as text with default "30". If it is not numeric,
                    // lDblVariacao keeps its previous value.
                    var lStrVariacao = modDeclara.oClsIni.ReadINI(CalraVel.My.MyApplication.Application.Info.Title, "Config", "Variacao", "30");
                    if (Simulate.IsNumeric(lStrVariacao))
                    {
                        lDblVariacao = Convert.ToDouble(lStrVariacao);
                    }
                    lStrComando = modDeclara.oClsIni.ReadINI(CalraVel.My.MyApplication.Application.Info.Title, "Config", "Comando", "");
                }

            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }

            // Demonstration runs only when neither demand mode nor batelada is active. In those
            // modes the weight and sign labels are blanked instead.
            if (!(modDeclara.pBlnModoDemanda || lBlnBatelada))
            {
                Demonstracao();
            }
            else
            {
                lblPeso0.Text = "";
                lblPesoSinal0.Text = "";
            }
            // User-specific settings are applied last, after all installation-wide settings.
            configuracoesDeUsuario();
        }
        /// <summary>
        /// A single INI flag shows or hides the accumulated weight label and its print and clear
        /// buttons together.
        /// </summary>
        private void carregaConfiguracao_Acumulacao() {
            isAcumulacao = modDeclara.oClsIni.GetBoolean("Config", "TipoAcumulacao", false);
            btnImprimirAcumulado.Visible = isAcumulacao;
            btnLimparAcumulado.Visible = isAcumulacao;
            lblPesoAcumulado.Visible = isAcumulacao;
        }

        /// <summary>
        /// Carregar Configuração Obs's
        /// </summary>
        private void CarregarConfiguracao_Obs()
        {
            // Uses its own error handler, so a failure here reports the observation stage and
            // leaves the caller's Acao untouched.
            clsExibeErro Error_Handler = new clsExibeErro();

            try
            {
                Error_Handler.Acao = "Lendo configuração dos campos de observação";
                isMemorizarObs = modDeclara.oClsIni.GetBoolean("Config", "MemorizarObs", false);

                bool Obs1 = mdlDados.rscmdConfiguracao.GetBoolean("mostraObs1", true);
                bool Obs2 = mdlDados.rscmdConfiguracao.GetBoolean("mostraObs2", true);
                bool Obs3 = mdlDados.rscmdConfiguracao.GetBoolean("mostraObs3", true);
                // The complement frame is shown when at least one of the three observation fields
                // is enabled. For example, only mostraObs2 true shows the frame with lblObs2 and
                // txtObs2 alone.
                this.frmComplemento.Visible = Obs1 | Obs2 | Obs3;
                this.lblObs1.Visible = Obs1;
                this.txtObs1.Visible = Obs1;
                this.Obs1Obr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaObs1", false);
                this.lblObs1.Text = mdlDados.rscmdConfiguracao.GetString("nomeObs1", Strings.Obs1);
                modDeclara.pblNomeObs1 = this.lblObs1.Text;
                this.lblObs2.Visible = Obs2;
                this.txtObs2.Visible = Obs2;
                this.Obs2Obr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaObs2", false);
                this.lblObs2.Text = mdlDados.rscmdConfiguracao.GetString("nomeObs2", Strings.Obs2);
                modDeclara.pblNomeObs2 = this.lblObs2.Text;
                this.lblObs3.Visible = Obs3;
                this.txtObs3.Visible = Obs3;
                this.Obs3Obr = mdlDados.rscmdConfiguracao.GetBoolean("obrigaObs3", false);
                this.lblObs3.Text = mdlDados.rscmdConfiguracao.GetString("nomeObs3", Strings.Obs3);
                modDeclara.pblNomeObs3 = this.lblObs3.Text;
            }
            catch (Exception myError)
            {
                Error_Handler.ExibeErro(myError);
            }
        }
        /// <summary>
        /// Shows or hides the entry and exit tara labels and boxes together.
        /// </summary>
        private void ExibirTarasPesagemUnica(bool v) {
            this.lblTaraE.Visible = v;
            this.lblTaraS.Visible = v;
            this.txtTaraE.Visible = v;
            this.txtTaraS.Visible = v;
            // When hidden, both tara boxes are emptied so they hold no value while out of view.
            if (!v) { 
                txtTaraE.Text = "";
                txtTaraS.Text = "";
            }
        }
    }
}
