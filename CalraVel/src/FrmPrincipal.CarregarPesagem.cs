/*
 * Prepares the main weighing form for each stage of a weighing: entry, pre-registration, exit, and
 * the two-step tractor-and-trailer entries and exits. It also saves a ticket's invoices and tares.
 * Each carregar method reads the current row of mdlDados.rscmdPesagens, sets the stage in
 * lIntTipoPesagem and modDeclara.pIntStatus, fills labels and fields, and enables or locks
 * controls. Most of them first call ServidorAutorizou; on refusal they close the recordset, call
 * Cancelar and clear the plate. permitirEntraNaBalanca and permitirEntraPeloSensor turn a
 * direction value into automation outputs. GravarNfs and GravarTaras write modDeclara.NFs and
 * modDeclara.Taras using the Transaction of rscmdPesagens, so their writes join whatever
 * transaction that recordset holds.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalraVel.Modelo;
using CalraVel.DAO;

namespace CalraVel {
    partial class FrmPrincipal : System.Windows.Forms.Form {

        /// <summary>
        /// Loads the entry stage for the plate in dcmbPlaca. It picks the direction and shows the
        /// print option only if an entry printer exists. It fills data from a pre-registration row
        /// when one was found, and drives the automation outputs and the panel. It then enables the
        /// result area and either enables the data fields or, when tipoIntegracao is 1, starts the
        /// on-demand timer.
        /// </summary>
        private void carregarPesagemDeEntrada(clsExibeErro oErro)
        {
            oErro.Acao = "Pesagem de Entrada - carregando informações da pesagem de entrada";

            // A refusal ends the load before any screen change. The recordset is closed and the
            // form is reset so the next plate starts from an empty state.
            if (!ServidorAutorizou(modDeclara.bal))
            {
                mdlDados.rscmdPesagens.Close();
                Cancelar();
                dcmbPlaca.Text = "";
                return;
            }

            // The side reported by the antenna wins when either flag is set; otherwise the
            // configured entry side is used. lIntSentido feeds the output signals set further
            // down.
            if (lBlnUsarSentidoAntena || lBlnAbrirPeloSensor)
            {
                lIntSentido = lIntAntena;
            }
            else
            {
                lIntSentido = lIntSentidoEntrada;
            }

            modDeclara.SetImageList(btnPesar);
            // Stage 0 marks an entry weighing both in the shared status and in the form's own
            // weighing type.
            modDeclara.pIntStatus = 0;
            lIntTipoPesagem = 0;

            bool hasImpressoraEntrada = false;
            // The print checkbox appears only if at least one configured printer is marked for
            // entry tickets; with no printers in the list it stays hidden.
            foreach (Impressora impressora in mdlImpressao.impressoras)
            {
                if (impressora.ImpEntrada)
                {
                    hasImpressoraEntrada = true;
                }
            }
            chkImprimir.Visible = hasImpressoraEntrada;
            lblPesagem.Text = Strings.Pesagem_de_entrada;
            lblPesagem.ForeColor = ColorTranslator.FromOle(0x4000);

            // Pre-registration data is copied only in integration mode 0. The ticket read there
            // loads the invoices already linked to it, while the other branch reads the registered
            // plates and loads invoices with ticket 0 for the plate.
            if (AchouPreCadastro && this.tipoIntegracao == 0)
            {
                chkPreCadastro.Enabled = false;
                PreencheCampos();
                // These reads come from the current row of rscmdPesagens, so the caller must have
                // positioned it on the pre-registration record before calling.
                txtTara.Text = mdlDados.rscmdPesagens.GetString("tarainicial");
                modDeclara.DataPre = (DateTime)mdlDados.rscmdPesagens.Fields("datapre");
                CodUsuarioPre = mdlDados.rscmdPesagens.GetString("codusuariopre");
                lLngTiquete = System.Convert.ToInt32(mdlDados.rscmdPesagens.Fields("tiquete"));
                IdentificacaoP = mdlDados.rscmdPesagens.GetString("identificacaop");
                BalP = mdlDados.rscmdPesagens.GetString("balp");
                modDeclara.LerNf(lLngTiquete, dcmbPlaca.Text);
            }
            else
            {
                CapturaPlacasReg(false);
                modDeclara.LerNf(0, dcmbPlaca.Text);
            }

            oErro.Acao = "Pesagem de Entrada - Concluindo";

            // Outputs are set here only when automation is on, integration is 0 and the form was
            // not opened by the sensor. For example, lIntSentido 0 gives aBlnTodosEscuro true and
            // aBlnCanal3 false, and 1 gives the reverse, since Convert.ToBoolean treats any
            // nonzero int as true.
            if (isAutomacao && this.tipoIntegracao == 0 && this.lBlnAbrirPeloSensor == false)
            {
                bool aBlnTodosEscuro = !System.Convert.ToBoolean(lIntSentido);
                bool aBlnCanal3 = System.Convert.ToBoolean(lIntSentido);

                if (lBlnUsandoCancelas)
                {
                    // With barriers the remote index is the direction plus one, so 0 becomes 1 and
                    // 1 becomes 2; without barriers 0 is passed.
                    int aIntRemote = lIntSentido + 1;
                    SetaSaidas(aBlnTodosEscuro, aBlnCanal3, false, aIntRemote);
                }
                else
                {
                    SetaSaidas(aBlnTodosEscuro, aBlnCanal3, false, 0);
                }

            }

            // When the form was opened by the sensor, no positioning message and no W12 entry
            // signal are sent from here.
            if (!lBlnAbrirPeloSensor)
            {
                MostrarNoPainel(Strings.Placa + ": " + dcmbPlaca.Text + "ª\u000f\u0002. " + Strings.PesagemDeEntradaPosicione + ".ª\u000f\u0002");
                SetarSinaisW12(auxiliar.EtapaW12.permitirEntrada);
            }

            btnLogin.Enabled = false;
            btnRelatorio.Enabled = false;
            btnCorrige.Enabled = false;
            ResultEntrada();
            lblUsuarioE.Text = modDeclara.pStrCodUsuario;
            fraResult.Enabled = true;

            // The bound is inclusive, so 11 title labels (indices 0 to 10) are enabled; lblTit1
            // must hold at least 11 entries or this throws.
            for (int aIntContObj = 0; aIntContObj <= 10; aIntContObj++)
            {
                lblTit1[aIntContObj].Enabled = true;
            }

            // In on-demand integration the timer takes over the rest of the flow instead of
            // enabling the fields for manual entry.
            if (this.tipoIntegracao == 1)
            {
                tmrModoDemanda.Start();
            }
            else
            {
                HabilitarCampos();
            }
        }

        /// <summary>
        /// Loads a pre-registration record so it can be completed. It sets stage 2, shows the
        /// pre-registration label and print option, locks the header buttons, and fills tare, date,
        /// user, ticket and identifiers from the current row of rscmdPesagens. No server
        /// authorization is asked here.
        /// </summary>
        private void carregarPreCadastroBatelada(clsExibeErro oErro)
        {
            oErro.Acao = "Pré-cadastro - concluindo";
            // Stage 2 marks a pre-registration, both in the shared status and in the form's
            // weighing type.
            modDeclara.pIntStatus = 2;
            lIntTipoPesagem = 2;

            bool hasImpressoraPre = false;
            foreach (Impressora impressora in mdlImpressao.impressoras)
            {
                if (impressora.ImpPre)
                {
                    hasImpressoraPre = true;
                }
            }
            chkImprimir.Visible = hasImpressoraPre;
            lblPesagem.Text = Strings.PreCadastro;
            lblPesagem.ForeColor = ColorTranslator.FromOle(0x40c0);

            modDeclara.SetImageList(btnPesar, "registrar");
            btnLogin.Enabled = false;
            btnRelatorio.Enabled = false;
            btnCorrige.Enabled = false;
            chkPreCadastro.Enabled = false;

            PreencheCampos();

            txtTara.Text = System.Convert.ToString(mdlDados.rscmdPesagens.Fields("tarainicial"));
            modDeclara.DataPre = System.Convert.ToDateTime(mdlDados.rscmdPesagens.Fields("datapre"));
            CodUsuarioPre = System.Convert.ToString(mdlDados.rscmdPesagens.Fields("codusuariopre"));
            lLngTiquete = System.Convert.ToInt32(mdlDados.rscmdPesagens.Fields("tiquete"));
            IdentificacaoP = System.Convert.ToString(mdlDados.rscmdPesagens.Fields("identificacaop"));
            BalP = System.Convert.ToString(mdlDados.rscmdPesagens.Fields("balp"));
            // The plate is upper-cased and trimmed before the invoice lookup. The same normalized
            // text is written back, so the combo and the lookup agree.
            string placaPreCadastro = dcmbPlaca.Text.ToUpper().Trim();
            modDeclara.LerNf(lLngTiquete, placaPreCadastro);
            dcmbPlaca.Text = placaPreCadastro;

            HabilitarCampos();
        }

        /// <summary>
        /// Loads an exit-stage record: a normal exit, a conference, or the second step of a trailer
        /// exit. It restores all entry-side data from the current row of rscmdPesagens. It then
        /// locks every registration field, leaving only the tare, correction and weighing controls
        /// usable.
        /// </summary>
        private void carregarPesagemDeSaida(clsExibeErro oErro, int tipoPesagem)
        {
            ExibirTarasPesagemUnica(false);

            lIntTipoPesagem = tipoPesagem;
            // For a trailer exit, the tractor's entry weight and plate are kept. The driver data
            // and the scale signal are skipped here, because the first step already handled them.
            if (tipoPesagem == Constantes.PesagemStatus.SaidaCarreta) {
                pesoCavaloE = mdlDados.rscmdPesagens.GetDouble("peso_cavalo_e", 0d);
                placaCavaloE = mdlDados.rscmdPesagens.GetString("PLACA", "");
            } else {
                // The exit-side signal is sent only when the form was not opened by the sensor,
                // the exit is not weighed at once, and integration mode is 0; sentido 1 selects
                // the exit side.
                if (this.lBlnAbrirPeloSensor == false && !pesarSaidaImediatamente && this.tipoIntegracao == 0)
                {
                    permitirEntraNaBalanca(dcmbPlaca.Text, 1);
                }

                Motorista = mdlDados.rscmdPesagens.GetString("motorista", "");
                Rg = mdlDados.rscmdPesagens.GetString("Rg", "");
                Uf = mdlDados.rscmdPesagens.GetString("uf", "");

                // The conference net weight is read only when a conference record was found;
                // otherwise pesoConferencia keeps its previous value.
                if (AchouConferencia)
                {
                    pesoConferencia = mdlDados.rscmdPesagens.GetDouble("PESOLIQC", 0d);
                }
            }

            PreencheCampos();

            modDeclara.SetImageList(btnPesar);
            // Status 1 marks an exit. lIntTipoPesagem already holds the finer stage passed in by
            // the caller.
            modDeclara.pIntStatus = 1;

            bool hasImpressoraSaida = false;
            foreach (Impressora impressora in mdlImpressao.impressoras)
            {
                if (impressora.ImpSaida)
                {
                    hasImpressoraSaida = true;
                }
            }
            chkImprimir.Visible = hasImpressoraSaida;
            oErro.Acao = "Pesagem de saída - Carregando informações da pesagem";

            // The flag stored here is the negation of tarame, so a missing value (read as false)
            // gives a normal tare.
            lBlnTaraNornalE = !mdlDados.rscmdPesagens.GetBoolean("tarame", false);
            TaraInicial = mdlDados.rscmdPesagens.GetDouble("tarainicial", 0d);
            // Missing entry or pre-registration dates fall back to the current time, and missing
            // user codes fall back to the logged-in user. The ticket, by contrast, is converted
            // with no default.
            modDeclara.DataEntrada = mdlDados.rscmdPesagens.GetDateTime("data", DateTime.Now);
            modDeclara.DataPre = (DateTime)mdlDados.rscmdPesagens.Fields("datapre", DateTime.Now);
            CodUsuarioPre = mdlDados.rscmdPesagens.GetString("codusuariopre", modDeclara.pStrCodUsuario);
            CodUsuarioI = mdlDados.rscmdPesagens.GetString("codusuarioi", modDeclara.pStrCodUsuario);
            lLngTiquete = System.Convert.ToInt32(mdlDados.rscmdPesagens.Fields("tiquete"));
            PesoLiqE = mdlDados.rscmdPesagens.GetDouble("pesoliqe", 0d);
            PesoBrutoE = mdlDados.rscmdPesagens.GetDouble("pesobrutoe", 0d);
            modDeclara.Placa = mdlDados.rscmdPesagens.GetString("placa", "");
            Carreta = mdlDados.rscmdPesagens.GetString("carreta", "");
            IdentificacaoP = mdlDados.rscmdPesagens.GetString("identificacaop", "");
            IdentificacaoE = mdlDados.rscmdPesagens.GetString("identificacaoe", "");
            BalP = mdlDados.rscmdPesagens.GetString("balp", "");
            BalE = mdlDados.rscmdPesagens.GetString("bale", "");
            isPesagemConjuntoE = mdlDados.rscmdPesagens.GetBoolean("pesagem_conjunto_e", false);

            // A non-numeric or empty truck type code becomes -1 instead of making ToInt32 throw.
            if (Simulate.IsNumeric(mdlDados.rscmdPesagens.Fields("codtipocaminhaoe", "")))
            {
                this.lIntCodTipoCaminhao = System.Convert.ToInt32(mdlDados.rscmdPesagens.Fields("codtipocaminhaoe"));
            }
            else
            {
                this.lIntCodTipoCaminhao = -1;
            }

            // When the record only awaits the exit release, the stored exit values are loaded, the
            // tare box shows the exit tare and the button switches to the register image. These
            // reads pass no defaults.
            if (AchouAguardandoSaidaEmpresa)
            {
                this.isPesagemConjuntoS = mdlDados.rscmdPesagens.GetBoolean("pesagem_conjunto_s", false);
                modDeclara.pLngCodAutorizador = mdlDados.rscmdPesagens.GetString("CODAUTORIZADOR");
                BalS = mdlDados.rscmdPesagens.GetString("bals", "");
                IdentificacaoS = mdlDados.rscmdPesagens.GetString("identificacaos", "");
                modDeclara.DataSaida = mdlDados.rscmdPesagens.GetDateTime("dataf");
                lBlnTaraNornalS = !(bool)mdlDados.rscmdPesagens.GetBoolean("TARAMS");
                TaraFinal = (double)mdlDados.rscmdPesagens.GetDouble("TARAFINAL");
                PesoBrutoS = (double)mdlDados.rscmdPesagens.GetDouble("PESOBRUTOS");
                PesoLiqS = (double)mdlDados.rscmdPesagens.GetDouble("PESOLIQS");
                TotalLiq = (double)mdlDados.rscmdPesagens.GetDouble("TOTALLIQ");
                lDblPesoCorrigido = (double)mdlDados.rscmdPesagens.GetDouble("PESOCORRIGIDO");
                Carga = (string)mdlDados.rscmdPesagens.GetString("CARGA");

                txtTara.Text = System.Convert.ToString(TaraFinal);
                lblPesagem.Text = "Registro de saída";
                lblUsuarioS.Text = modDeclara.pStrCodUsuario;
                lblPesagem.ForeColor = Color.Blue;
                modDeclara.SetImageList(btnPesar, "registrar");
            }
            else
            {
                // Before the exit weighing, the tare box shows the entry tare, and the label tells
                // a conference apart from an ordinary exit.
                txtTara.Text = System.Convert.ToString(TaraInicial);
                lblUsuarioS.Text = CodUsuarioF;

                if (tipoPesagem == Constantes.PesagemStatus.Conferencia)
                {
                    lblPesagem.Text = "Conferência";
                    lblPesagem.ForeColor = Color.LightSlateGray;
                }
                else
                {
                    lblPesagem.Text = Strings.Pesagem_de_saída;
                    lblPesagem.ForeColor = ColorTranslator.FromOle(0x40);
                }
            }

            lblUsuarioE.Text = CodUsuarioI;

            // Stock type, observations and sector are read for every exit kind, with empty or zero
            // defaults.
            lIntTipoEstoque = mdlDados.rscmdPesagens.GetInt("tipoestoque", 0);
            lStrObs1 = mdlDados.rscmdPesagens.GetString("obs1", "");
            lStrObs2 = mdlDados.rscmdPesagens.GetString("obs2", "");
            lStrObs3 = mdlDados.rscmdPesagens.GetString("obs3", "");
            CodSetor = mdlDados.rscmdPesagens.Fields("codsetor", "");

            oErro.Acao = "Pesagem de saída - concluindo";

            // ResultSaida is called only after every value above is loaded.
            ResultSaida();
            grpTotalLiq.Visible = true;
            fraResult.Enabled = true;

            for (int aIntContObj = 0; aIntContObj <= 10; aIntContObj++)
            {
                lblTit1[aIntContObj].Enabled = true;
            }

            lblPesoInfStatusTit.Enabled = true;

            // On exit, the registration data from entry is frozen: every identifying and product
            // field is disabled.
            dcmbPlaca.Enabled = false;
            txtCarreta.Enabled = false;
            cmbUf.Enabled = false;
            txtMotorista.Enabled = false;
            txtRg.Enabled = false;
            txtCodTransportadora.Enabled = false;
            txtCodEmpresa.Enabled = false;
            txtCodProduto.Enabled = false;
            txtCodSetor.Enabled = false;
            dcmbTransportadora.Enabled = false;
            dcmbEmpresa.Enabled = false;
            dcmbProduto.Enabled = false;
            dcmbSetor.Enabled = false;
            txtNFiscal.Enabled = false;
            txtObs1.Enabled = false;
            txtObs2.Enabled = false;
            txtObs3.Enabled = false;
            txtPesoInf.Enabled = false;

            btnLogin.Enabled = false;
            btnRelatorio.Enabled = false;

            chkPesagemUnica.Visible = false;
            chkPreCadastro.Visible = false;
            chkEditarPreCadastro.Visible = false;
            // The separate exit-tare box is offered only when the tare box is shown at all; in
            // that case the entry tare becomes read-only.
            if (txtTara.Visible)
            {
                txtTara.Enabled = false;
                txtTaraSaida.Visible = true;
                txtTaraSaida.Enabled = true;
                lblTaraSaida.Visible = true;
                lblTaraKgSaida.Visible = true;
            }
            btnCorrige.Enabled = true;
            // The weigh button follows isBtnPesarEnable, while correction is always enabled on
            // exit.
            btnPesar.Enabled = this.isBtnPesarEnable;
            HabilitarPesoManual();

            if (this.tipoIntegracao == 1)
            {
                tmrModoDemanda.Start();
            }
        }

        /// <summary>
        /// Starts the tractor entry of a two-step weighing. After authorization it sets the
        /// EntradaCavalo stage and reads the registered plates. It signals the entry side, and
        /// leaves the trailer field focused while it waits for the trailer.
        /// </summary>
        private void carregarPesagemEntradaCavalo(clsExibeErro oErro)
        {
            oErro.Acao = "Pesagem de Entrada do Cavalo - carregando informações da pesagem de entrada";

            if (!ServidorAutorizou(modDeclara.bal))
            {
                mdlDados.rscmdPesagens.Close();
                Cancelar();
                dcmbPlaca.Text = "";
                return;
            }

            modDeclara.SetImageList(btnPesar);
            modDeclara.pIntStatus = 0;

            // Unlike a plain entry, no printer check, result area or field enabling happens here.
            lIntTipoPesagem = Constantes.PesagemStatus.EntradaCavalo;
            CapturaPlacasReg(false);
            lblPesagem.Text = Strings.Pesagem_de_entrada;
            lblPesagem.ForeColor = ColorTranslator.FromOle(0x4000);

            oErro.Acao = "Pesagem de Entrada do Cavalo - Concluindo";

            // sentido 0 selects the entry side in permitirEntraNaBalanca.
            if (this.lBlnAbrirPeloSensor == false)
            {
                permitirEntraNaBalanca(dcmbPlaca.Text, 0);
            }

            btnLogin.Enabled = false;
            btnRelatorio.Enabled = false;
            btnCorrige.Enabled = false;
            lblUsuarioE.Text = modDeclara.pStrCodUsuario;
            txtCarreta.Enabled = true;
            btnPesar.Enabled = this.isBtnPesarEnable;
            txtCarreta.Focus();
            // From here on the form waits for the trailer through txtCarreta, and also through the
            // antenna when it is enabled.
            iniciarEsperaPelaCarreta();
        }

        /// <summary>
        /// Marks the form as waiting for a trailer. Antenna reading starts only when Ativar is
        /// nonzero; otherwise only the flag is set.
        /// </summary>
        private void iniciarEsperaPelaCarreta()
        {
            isAguardandoCarreta = true;
            if (ltAntena.Ativar != 0)
            {
                oWtAntena.StartReading();
            }
        }

        /// <summary>
        /// Loads the tractor exit of a two-step weighing. It authorizes and signals the exit side,
        /// then restores entry dates, users, ticket, driver and identifiers from the current row.
        /// Finally it locks the fields and waits for the trailer.
        /// </summary>
        private void carregarPesagemSaidaCavalo(clsExibeErro oErro)
        {
            oErro.Acao = "Pesagem de saída do Cavalo";


            if (!ServidorAutorizou(modDeclara.bal))
            {
                mdlDados.rscmdPesagens.Close();
                Cancelar();
                dcmbPlaca.Text = "";
                return;
            }

            modDeclara.SetImageList(btnPesar);
            // Status 1 is set as in the other exits, with the SaidaCavalo stage for the form.
            modDeclara.pIntStatus = 1;

            lIntTipoPesagem = Constantes.PesagemStatus.SaidaCavalo;
            lblPesagem.Text = Strings.Pesagem_de_entrada;
            lblPesagem.ForeColor = ColorTranslator.FromOle(0x4000);

            oErro.Acao = "Pesagem de saída do Cavalo - Concluindo";

            if (this.lBlnAbrirPeloSensor == false)
            {
                permitirEntraNaBalanca(dcmbPlaca.Text, 1);
            }

            // data is cast with no default, so the row must hold an entry date; datapre falls back
            // to the current time.
            modDeclara.DataEntrada = (DateTime)mdlDados.rscmdPesagens.Fields("data");
            modDeclara.DataPre = mdlDados.rscmdPesagens.GetDateTime("datapre", DateTime.Now);
            modDeclara.UsuarioPre = mdlDados.rscmdPesagens.GetString("ExprUsuarioPre", "");
            CodUsuarioPre = mdlDados.rscmdPesagens.GetString("codusuariopre");

            modDeclara.UsuarioI = mdlDados.rscmdPesagens.GetString("ExprUsuarioI", "");
            CodUsuarioI = mdlDados.rscmdPesagens.GetString("codusuarioi", modDeclara.pStrCodUsuario);

            lLngTiquete = System.Convert.ToInt32(mdlDados.rscmdPesagens.Fields("tiquete"));

            Motorista = mdlDados.rscmdPesagens.GetString("motorista", "");
            Rg = mdlDados.rscmdPesagens.GetString("Rg", "");
            Uf = mdlDados.rscmdPesagens.GetString("UF", "");
            IdentificacaoP = mdlDados.rscmdPesagens.GetString("identificacaop", "");
            IdentificacaoE = mdlDados.rscmdPesagens.GetString("identificacaoe", "");
            BalP = mdlDados.rscmdPesagens.GetString("balp", "");
            BalE = mdlDados.rscmdPesagens.GetString("bale", "");
            isPesagemConjuntoE = mdlDados.rscmdPesagens.GetBoolean("pesagem_conjunto_e", false);

            // Prefixing "0" turns a null or empty tare into "0" without changing a numeric value.
            // For example, "1500" becomes "01500", which converts to 1500.
            TaraInicial = System.Convert.ToDouble("0" + mdlDados.rscmdPesagens.Fields("tarainicial")?.ToString());
            PesoBrutoE = System.Convert.ToDouble(mdlDados.rscmdPesagens.Fields("pesobrutoe"));

            oErro.Acao = "Pesagem de saída do cavalo - concluindo";

            // The driver fields are filled from the record and then disabled, so they are shown
            // but cannot be edited.
            txtMotorista.Text = Motorista;
            txtRg.Text = Rg;
            cmbUf.Text = Uf;
            lblPesagem.Text = Strings.Pesagem_de_saída;
            lblPesagem.ForeColor = ColorTranslator.FromOle(0x40);

            dcmbPlaca.Enabled = false;
            txtCarreta.Enabled = false;
            cmbUf.Enabled = false;
            txtMotorista.Enabled = false;
            txtRg.Enabled = false;
            txtCodTransportadora.Enabled = false;
            txtCodEmpresa.Enabled = false;
            txtCodProduto.Enabled = false;
            txtCodSetor.Enabled = false;
            dcmbTransportadora.Enabled = false;
            dcmbEmpresa.Enabled = false;
            dcmbProduto.Enabled = false;
            dcmbSetor.Enabled = false;
            txtNFiscal.Enabled = false;
            txtObs1.Enabled = false;
            txtObs2.Enabled = false;
            txtObs3.Enabled = false;
            txtPesoInf.Enabled = false;

            btnLogin.Enabled = false;
            btnRelatorio.Enabled = false;

            chkPesagemUnica.Visible = false;
            chkPreCadastro.Visible = false;
            chkEditarPreCadastro.Visible = false;
            HabilitarPesoManual();
            iniciarEsperaPelaCarreta();
        }

        /// <summary>
        /// First step of a trailer exit. After authorization it keeps the tractor's ticket and net
        /// weight, signals the exit side, and disables weighing until the trailer is identified
        /// through txtCarreta or the antenna.
        /// </summary>
        private void carregarPesagemSaidaCarretaEtapa1(clsExibeErro oErro)
        {
            oErro.Acao = "Pesagem de saída do Cavalo";

            if (!ServidorAutorizou(modDeclara.bal))
            {
                mdlDados.rscmdPesagens.Close();
                Cancelar();
                dcmbPlaca.Text = "";
                return;
            }

            modDeclara.SetImageList(btnPesar);
            modDeclara.pIntStatus = 1;

            // The SaidaCarreta stage is set already here; the second step reuses the same stage
            // when it loads the trailer's record.
            lIntTipoPesagem = Constantes.PesagemStatus.SaidaCarreta;
            lblPesagem.Text = Strings.Pesagem_de_saída;
            lblPesagem.ForeColor = ColorTranslator.FromOle(0x4000);

            oErro.Acao = "Pesagem de saída do Cavalo - Concluindo";

            if (this.lBlnAbrirPeloSensor == false)
            {
                permitirEntraNaBalanca(dcmbPlaca.Text, 1);
            }

            txtMotorista.Text = mdlDados.rscmdPesagens.GetString("motorista", "");
            txtRg.Text = mdlDados.rscmdPesagens.GetString("Rg", "");
            // The tractor's ticket and net weight are kept in form fields, so they stay available
            // after this step.
            this.tiqueteCavaloS = mdlDados.rscmdPesagens.GetInt("tiquete");
            this.pesoCavaloS = mdlDados.rscmdPesagens.GetInt("totalliq");

            dcmbPlaca.Enabled = false;
            cmbUf.Enabled = false;
            txtMotorista.Enabled = false;
            txtRg.Enabled = false;
            txtCodTransportadora.Enabled = false;
            txtCodEmpresa.Enabled = false;
            txtCodProduto.Enabled = false;
            txtCodSetor.Enabled = false;
            dcmbTransportadora.Enabled = false;
            dcmbEmpresa.Enabled = false;
            dcmbProduto.Enabled = false;
            dcmbSetor.Enabled = false;
            txtNFiscal.Enabled = false;
            txtObs1.Enabled = false;
            txtObs2.Enabled = false;
            txtObs3.Enabled = false;
            txtPesoInf.Enabled = false;
            btnLogin.Enabled = false;
            btnRelatorio.Enabled = false;
            chkPesagemUnica.Visible = false;
            chkPreCadastro.Visible = false;
            chkEditarPreCadastro.Visible = false;
            // Weighing stays disabled in this step; among the data fields only the trailer field
            // is left editable.
            btnPesar.Enabled = false;
            HabilitarPesoManual();
            txtCarreta.Enabled = true;
            txtCarreta.Focus();
            iniciarEsperaPelaCarreta();
        }

        /// <summary>
        /// Second step of a trailer exit. It reuses the full exit loader with the SaidaCarreta
        /// stage, which reads the tractor weight and plate from the row and skips the driver fields
        /// and the exit-side signal.
        /// </summary>
        private void carregarPesagemSaidaCarretaEtapa2(clsExibeErro oErro)
        {
            carregarPesagemDeSaida(oErro, Constantes.PesagemStatus.SaidaCarreta);
        }

        /// <summary>
        /// Sets lIntSentido for the given side (0 for entry, any other value for exit). When
        /// automation is on it drives the outputs, and it always shows the positioning message and
        /// sends the W12 entry signal. The message uses the text in dcmbPlaca.
        /// </summary>
        private void permitirEntraNaBalanca(string placa, int sentido)
        {
            string aStrMensagem;
            int aIntSentidoTemp;

            if (sentido == 0)
            {
                aIntSentidoTemp = this.lIntSentidoEntrada;
                aStrMensagem = Strings.Placa + ": " + dcmbPlaca.Text + "ª\u000f\u0002. " + Strings.PesagemDeEntradaPosicione + ".ª\u000f\u0002";
            }
            else
            {
                aIntSentidoTemp = this.lIntSentidoSaida;
                aStrMensagem = Strings.Placa + ": " + dcmbPlaca.Text + "ª\u000f\u0002. " + Strings.PesagemSaidaPosicione + ".ª\u000f\u0002";
            }

            // When the antenna side is used, its value replaces the configured side for both entry
            // and exit.
            if (lBlnUsarSentidoAntena)
            {
                lIntSentido = lIntAntena;
            }
            else
            {
                lIntSentido = aIntSentidoTemp;
            }

            // Same mapping as in the entry loader: side 1 gives aBlnCanal3 true and side 0 gives
            // aBlnTodosEscuro true. With barriers the remote index is the side plus one.
            if (isAutomacao)
            {
                var aBlnTodosEscuro = !System.Convert.ToBoolean(lIntSentido);
                var aBlnCanal3 = System.Convert.ToBoolean(lIntSentido);

                if (lBlnUsandoCancelas)
                {
                    var aIntRemote = lIntSentido + 1;
                    SetaSaidas(aBlnTodosEscuro, aBlnCanal3, false, aIntRemote);
                }
                else
                {
                    SetaSaidas(aBlnTodosEscuro, aBlnCanal3, false, 0);
                }
            }

            MostrarNoPainel(aStrMensagem);
            SetarSinaisW12(auxiliar.EtapaW12.permitirEntrada);
        }

        /// <summary>
        /// Handles a truck detected by the sensor. The given barrier side becomes both the antenna
        /// side and the weighing direction, and the auto-weighing timeout counter returns to 0.
        /// Nothing at all happens without automation, and no panel message is shown.
        /// </summary>
        private void permitirEntraPeloSensor(int sentidoCancela)
        {
            if(!isAutomacao)
            {
                return;
            }

            lIntAntena = sentidoCancela;
            lIntSentido = sentidoCancela;
            var aBlnTodosEscuro = !System.Convert.ToBoolean(lIntSentido);
            var aBlnCanal3 = System.Convert.ToBoolean(lIntSentido);
            timeoutPesAuto = 0;

            if (lBlnUsandoCancelas)
            {
                var aIntRemote = lIntSentido + 1;
                SetaSaidas(aBlnTodosEscuro, aBlnCanal3, false, aIntRemote);
            }
            else
            {
                SetaSaidas(aBlnTodosEscuro, aBlnCanal3, false, 0);
            }
        }

        /// <summary>
        /// Starts the first step of a trailer entry. It authorizes, sets EntradaCarretaEtapa1 and
        /// reads the registered plates, then enables the result area and fields. No status, panel
        /// message or output signal is set here.
        /// </summary>
        private void carregarPesagemDeEntradaCarreta(clsExibeErro oErro)
        {
            oErro.Acao = "Pesagem de entrada da carreta - carregando informações da pesagem de entrada";

            if (!ServidorAutorizou(modDeclara.bal))
            {
                mdlDados.rscmdPesagens.Close();
                Cancelar();
                dcmbPlaca.Text = "";
                return;
            }

            lIntTipoPesagem = Constantes.PesagemStatus.EntradaCarretaEtapa1;
            CapturaPlacasReg(false);

            oErro.Acao = "Pesagem de Entrada - Concluindo";

            btnLogin.Enabled = false;
            btnRelatorio.Enabled = false;
            btnCorrige.Enabled = false;
            ResultEntrada();
            lblUsuarioE.Text = modDeclara.pStrCodUsuario;
            fraResult.Enabled = true;

            for (int aIntContObj = 0; aIntContObj <= 10; aIntContObj++)
            {
                lblTit1[aIntContObj].Enabled = true;
            }
            HabilitarCampos();
        }

        /// <summary>
        /// Saves modDeclara.NFs for a ticket, then deletes the plate's rows from notasfiscais_temp.
        /// Rows are rewritten in place when their count matches the list; otherwise they are all
        /// deleted and added again. Any error is shown and rethrown as an ApplicationException.
        /// </summary>
        private void GravarNfs(int aLngTiquete, string aStrPlaca)
        {
            // aBlnApagarChegouNfs chooses add mode (new rows) over in-place update;
            // aBlnRegistroAlterado tells whether Update is needed.
            bool aBlnApagarChegouNfs = false;
            bool aBlnRegistroAlterado = false;

            clsExibeErro aErroExibir = new clsExibeErro(L_MODULO, "GravaNf");

            // With an empty list nothing is written, and the temporary rows for the plate are left
            // untouched.
            if (modDeclara.NFs.Count == 0)
            {
                return;
            }

            int aIntIndiceRecordSet = 0;

            try
            {
                aErroExibir.Acao = "Abrindo tabela de NotasFiscais";
                // Sharing the weighing recordset's transaction ties the invoice writes to the same
                // unit of work.
                mdlDados.rscmdNotasFiscais.Transaction = mdlDados.rscmdPesagens.Transaction;
                mdlDados.rscmdNotasFiscais.Open("SELECT * FROM notasfiscais WHERE tiquete = " + aLngTiquete.ToString());

                // Three cases. With no rows, every invoice is added. With a different count, for
                // example 3 stored and 2 in the list, the 3 rows are deleted and 2 are added. With
                // an equal count, rows are updated in place from the first one.
                if (mdlDados.rscmdNotasFiscais.RecordCount == 0)
                {
                    aBlnApagarChegouNfs = true;
                }
                else if (mdlDados.rscmdNotasFiscais.RecordCount != modDeclara.NFs.Count)
                {
                    mdlDados.rscmdNotasFiscais.Filter = "0";
                    mdlDados.rscmdNotasFiscais.DeleteAll();
                    mdlDados.rscmdNotasFiscais.Filter = "0";
                    aBlnApagarChegouNfs = true;
                }
                else if (mdlDados.rscmdNotasFiscais.RecordCount == modDeclara.NFs.Count)
                {
                    aBlnApagarChegouNfs = false;
                    mdlDados.rscmdNotasFiscais.MoveFirst();
                }

                // Each field is written only when adding, or when the stored value differs from
                // the list item.
                for (int n = 0; n < modDeclara.NFs.Count; n++)
                {
                    NotaFiscal aluxNf = modDeclara.NFs[n];
                    try
                    {
                        if (aBlnApagarChegouNfs)
                        {
                            mdlDados.rscmdNotasFiscais.AddNew();
                        }

                        if (aBlnApagarChegouNfs || mdlDados.rscmdNotasFiscais.GetInt("tiquete", 0) != aLngTiquete)
                        {
                            mdlDados.rscmdNotasFiscais.SetFields("tiquete", aLngTiquete);
                            aBlnRegistroAlterado = true;
                        }

                        if (aBlnApagarChegouNfs || mdlDados.rscmdNotasFiscais.GetString("nfiscal", "") != aluxNf.NumeroNf)
                        {
                            // An empty invoice number is stored as a single space.
                            string aStrValorCampo = (aluxNf.NumeroNf != "" ? aluxNf.NumeroNf : " ");
                            mdlDados.rscmdNotasFiscais.SetFields("nfiscal", aStrValorCampo);
                            aBlnRegistroAlterado = true;
                        }

                        // The plate column is set to null on every row, new or existing, and this
                        // alone does not mark the record as changed.
                        mdlDados.rscmdNotasFiscais.SetFields("placa", System.DBNull.Value);

                        if (aBlnApagarChegouNfs || mdlDados.rscmdNotasFiscais.GetDouble("pesoinf", 0d) != aluxNf.PesoInformado)
                        {
                            mdlDados.rscmdNotasFiscais.SetFields("pesoinf", aluxNf.PesoInformado);
                            aBlnRegistroAlterado = true;
                        }

                        if (aBlnApagarChegouNfs || mdlDados.rscmdNotasFiscais.GetDouble("liqinf", 0d) != aluxNf.LiquidoInformado)
                        {
                            mdlDados.rscmdNotasFiscais.SetFields("liqinf", aluxNf.LiquidoInformado);
                            aBlnRegistroAlterado = true;
                        }

                        if (aBlnApagarChegouNfs || mdlDados.rscmdNotasFiscais.GetString("pedido", "") != aluxNf.Pedido)
                        {
                            mdlDados.rscmdNotasFiscais.SetFields("pedido", aluxNf.Pedido);
                            aBlnRegistroAlterado = true;
                        }

                        if (aBlnApagarChegouNfs || mdlDados.rscmdNotasFiscais.GetString("cnpj", "") != aluxNf.Cnpj)
                        {
                            mdlDados.rscmdNotasFiscais.SetFields("cnpj", aluxNf.Cnpj);
                            aBlnRegistroAlterado = true;
                        }

                        // In update mode the cursor advances with the list but never past the last
                        // row; aIntIndiceRecordSet counts the rows handled.
                        if (!aBlnApagarChegouNfs)
                        {
                            if (aIntIndiceRecordSet < mdlDados.rscmdNotasFiscais.RecordCount - 1)
                            {
                                mdlDados.rscmdNotasFiscais.MoveNext();
                            }
                            aIntIndiceRecordSet++;
                        }
                    }
                    catch (Exception)
                    {
                        // If an in-place update fails, pending edits are discarded, the ticket's
                        // rows are deleted and every invoice is added again as a new row. A
                        // failure while adding is rethrown so the save fails.
                        if (!aBlnApagarChegouNfs)
                        {
                            mdlDados.rscmdNotasFiscais.CancelUpdate();
                            mdlDados.rscmdNotasFiscais.Filter = "0";
                            mdlDados.rscmdNotasFiscais.DeleteAll();
                            mdlDados.rscmdNotasFiscais.Filter = "0";
                            aBlnApagarChegouNfs = true;
                            aIntIndiceRecordSet = -1;
                            // Setting n to -1 lets the loop increment restart it at 0, so the
                            // whole list is written again in add mode.
                            n = -1;
                        }
                        else throw;
                    }
                }

                aErroExibir.Acao = "Fazendo update da tabela notasfiscais";
                // Update is skipped when no compared field changed.
                if (modDeclara.NFs.Count > 0 & aBlnRegistroAlterado)
                {
                    mdlDados.rscmdNotasFiscais.Update();
                }
                mdlDados.rscmdNotasFiscais.Close();

                aErroExibir.Acao = "Apagando dados de NF da tabela notasfiscais_temp";
                // Single quotes in the plate are doubled for the SQL literal, and a null plate is
                // treated as an empty one.
                string aStrSQL = "DELETE FROM notasfiscais_temp WHERE placa = '" + (aStrPlaca ?? "").Replace("'", "''") + "'";
                mdlDados.rscmdNotasFiscais.Execultar(aStrSQL);
            }
            catch (Exception ex)
            {
                // Pending edits are discarded before the error is shown and wrapped; the original
                // exception is kept as the inner exception.
                mdlDados.rscmdNotasFiscais.CancelUpdate();
                aErroExibir.ExibeErro(ex);
                throw new ApplicationException("Erro salvando dados na tabela notasfiscais", ex);
            }
        }

        /// <summary>
        /// Saves the entry and exit tare lists of modDeclara.Taras to taras_da_pesagem for a
        /// ticket, inside the transaction of rscmdPesagens. Each status follows its own
        /// add-or-update choice, and errors are shown and rethrown as an ApplicationException.
        /// </summary>
        private void GravarTaras(int tiquete)
        {
            clsExibeErro aErroExibir = new clsExibeErro();

            // Returns without opening anything when both lists are empty.
            if (modDeclara.Taras[(int)Tara.Status.entrada].Count == 0
                && modDeclara.Taras[(int)Tara.Status.saida].Count == 0
                )
            {
                return;
            }

            // The join with taras brings in the tare name, so rows come ordered by status and then
            // by name.
            string aStrSQL = "SELECT tdp.*, t.nome FROM taras_da_pesagem tdp " +
                             "INNER JOIN taras t ON tdp.cod_tara = t.codigo " +
                             $"WHERE tdp.tiquete = {tiquete} " +
                             "ORDER BY tdp.status, t.nome";


            TarasDaPesagemDao tarasDaPesagemDao = null;
            try
            {
                aErroExibir.Acao = "Instanciando TarasDaPesagemDao";
                tarasDaPesagemDao = new TarasDaPesagemDao(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
                tarasDaPesagemDao.Transaction = mdlDados.rscmdPesagens.Transaction;
                aErroExibir.Acao = "Abrindo a tabela taras_da_pesagem";
                tarasDaPesagemDao.Open(aStrSQL);

                bool aBlnRegistroAlterado = false;
                bool aBlnApagarChegouTara = false;

                try
                {
                    // Status indexes 0 and 1 are handled in turn. The add flag is reset for each,
                    // so one status can be updated in place while the other is rebuilt.
                    for (int i=0; i < 2; i++)
                    {
                        if (modDeclara.Taras[i].Count > 0)
                        {
                            aBlnApagarChegouTara = false;
                            // When the ticket has no rows at all, no filter is set and the status
                            // is added fresh. Otherwise the filter on status decides between
                            // adding, rebuilding and updating.
                            if (tarasDaPesagemDao.RecordCount == 0)
                            {
                                aBlnApagarChegouTara = true;
                            }
                            else
                            {
                                tarasDaPesagemDao.Filter = $"status = {i}";
                                if (tarasDaPesagemDao.RecordCount == 0)
                                {
                                    aBlnApagarChegouTara = true;
                                }
                                else if (tarasDaPesagemDao.RecordCount != modDeclara.Taras[i].Count)
                                {
                                    tarasDaPesagemDao.DeleteAll();
                                    aBlnApagarChegouTara = true;
                                }
                                else if (tarasDaPesagemDao.RecordCount == modDeclara.Taras[i].Count)
                                {
                                    aBlnApagarChegouTara = false;
                                    tarasDaPesagemDao.MoveFirst();
                                }
                            }

                            for (int k = 0; k < modDeclara.Taras[i].Count; k++)
                            {
                                Tara aluxTara = modDeclara.Taras[i][k];
                                
                                if (aBlnApagarChegouTara)
                                {
                                    tarasDaPesagemDao.AddNew();
                                }

                                // The P accessors take the item position k along with the column
                                // name. A field is written only when adding or when its stored
                                // value differs.
                                if (aBlnApagarChegouTara || tarasDaPesagemDao.GetIntP("tiquete", k) != tiquete)
                                {
                                    tarasDaPesagemDao.SetIntP("tiquete", k, tiquete);
                                    aBlnRegistroAlterado = true;
                                }

                                if (aBlnApagarChegouTara || tarasDaPesagemDao.GetStringP("status", k) != i.ToString())
                                {
                                    tarasDaPesagemDao.SetStringP("status", k, i.ToString());
                                    aBlnRegistroAlterado = true;
                                }

                                if (aBlnApagarChegouTara || tarasDaPesagemDao.GetStringP("cod_tara", k) != aluxTara.Codigo)
                                {
                                    tarasDaPesagemDao.SetStringP("cod_tara", k, aluxTara.Codigo);
                                    aBlnRegistroAlterado = true;
                                }

                                if (aBlnApagarChegouTara || tarasDaPesagemDao.GetDoubleP("tara", k) != aluxTara.PesoTara)
                                {
                                    tarasDaPesagemDao.SetDoubleP("tara", k, aluxTara.PesoTara);
                                    aBlnRegistroAlterado = true;
                                }
                            }
                        }
                    }                    
                }
                catch (Exception)
                {
                    // When a failure happens during an in-place update, pending edits are
                    // discarded and the rows deleted. The error is rethrown in every case and
                    // wrapped by the outer handler.
                    if (!aBlnApagarChegouTara)
                    {
                        tarasDaPesagemDao.CancelUpdate();
                        tarasDaPesagemDao.DeleteAll();
                        aBlnApagarChegouTara = true;
                    }                    
                    throw;
                }
                
                aErroExibir.Acao = "Fazendo update na tabela taras_da_pesagem";
                // Update runs only when some field was written.
                if (aBlnRegistroAlterado)
                {
                    tarasDaPesagemDao.Update();
                }
                tarasDaPesagemDao.Close();
            }
            catch (Exception ex)
            {
                aErroExibir.ExibeErro(ex);
                throw new ApplicationException("Erro salvando dados na tabela taras_da_pesagem", ex);
            }
        }
    }
}
