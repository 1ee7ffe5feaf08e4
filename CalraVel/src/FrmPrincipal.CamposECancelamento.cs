/*
 * Moves data between the main weighing form and the database, and returns the form to its idle
 * state. GravarSubPesagens rewrites the partial weighings of one ticket in SubPesagens using the
 * Transaction object of rscmdPesagens. CapturaPlacasReg and PreencheCampos fill the screen either
 * from a registered plate or from the current weighing row. HabilitarCampos, DesabilitaCampos and
 * LimparCampos switch and clear the controls; Cancelar optionally marks the weighing as cancelled,
 * then runs DesabilitaCampos followed by LimparCampos and, in automation, asks whether the vehicle
 * may leave. The closing timers lead to a login dialog and, once no user is logged in, to closing
 * the connections and the form.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;
using WTButtonNet;

namespace CalraVel
{
    internal partial class FrmPrincipal : Form
    {
        /// <summary>
        /// Saves only weighings made by axle that are neither single weighings nor batch weighings.
        /// Sub-weighings from Conferencia are stored under the Saida status. Stored rows for the
        /// ticket and status are deleted, then the in-memory list is inserted again. Any failure is
        /// shown, the pending edit is cancelled and an ApplicationException is thrown to the
        /// caller.
        /// </summary>
        private void GravarSubPesagens(int aLngTiquete, int aIntStatus, bool aBlnPesandoPorEixo)
        {
            var lclsErro = new clsExibeErro(L_MODULO, "GravaSubPesagem");


            if (aBlnPesandoPorEixo == false)
                return;


            if (aIntStatus == Constantes.PesagemStatus.PesagemUnica || lBlnBatelada == true)
            {
                return;
            }

            // Statuses other than Entrada, Saida and Conferencia pass through unchanged and are
            // used directly as the key into modDeclara.SubPesagens.
            if (aIntStatus == Constantes.PesagemStatus.Entrada)
            {
                aIntStatus = Constantes.PesagemStatus.Entrada;
            }
            else if (aIntStatus == Constantes.PesagemStatus.Saida || aIntStatus == Constantes.PesagemStatus.Conferencia)
            {
                aIntStatus = Constantes.PesagemStatus.Saida;
            }

            // With an empty list for this status nothing is deleted or written, so rows already
            // stored for the ticket stay as they are.
            if (modDeclara.SubPesagens[aIntStatus].Count == 0)
                return;


            try
            {
                if (aIntStatus == Constantes.PesagemStatus.Entrada)
                {
                    aIntStatus = Constantes.PesagemStatus.Entrada;
                }
                else if (aIntStatus == Constantes.PesagemStatus.Saida)
                {
                    aIntStatus = Constantes.PesagemStatus.Saida;
                }

                // SubPesagens is written under the same Transaction object as rscmdPesagens.
                mdlDados.rscmdSubPesagens.Transaction = mdlDados.rscmdPesagens.Transaction;

                mdlDados.rscmdSubPesagens.Open($"SELECT * FROM SubPesagens WHERE tiquete = {aLngTiquete} AND status = '{aIntStatus}'");
                if (mdlDados.rscmdSubPesagens.RecordCount != 0)
                {
                    mdlDados.rscmdSubPesagens.Filter = "0";
                    mdlDados.rscmdSubPesagens.DeleteAll();
                    mdlDados.rscmdSubPesagens.Filter = "0";
                }

                // Rows are numbered from 1 in list order, and the stored conjunto is the list
                // value plus one. List entry 0 with conjunto 0 is therefore saved as num_pesagem
                // 1, num_conjunto 1.
                for (short i = 0; i < modDeclara.SubPesagens[aIntStatus].Count; i++)
                {
                    mdlDados.rscmdSubPesagens.AddNew();
                    mdlDados.rscmdSubPesagens.SetFields("tiquete", aLngTiquete);
                    mdlDados.rscmdSubPesagens.SetFields("data", modDeclara.SubPesagens[aIntStatus].Data(i));
                    mdlDados.rscmdSubPesagens.SetFields("num_conjunto", modDeclara.SubPesagens[aIntStatus].Conjunto(i) + 1);
                    mdlDados.rscmdSubPesagens.SetFields("peso", modDeclara.SubPesagens[aIntStatus].Peso(i));
                    mdlDados.rscmdSubPesagens.SetFields("tara", modDeclara.SubPesagens[aIntStatus].Tara(i));
                    mdlDados.rscmdSubPesagens.SetFields("status", aIntStatus);
                    // codproduto is left unset when the entry has no product code, so the column
                    // keeps the default of the new row.
                    if (!string.IsNullOrEmpty(modDeclara.SubPesagens[aIntStatus].CodProduto(i)))
                    {
                        mdlDados.rscmdSubPesagens.SetFields("codproduto", modDeclara.SubPesagens[aIntStatus].CodProduto(i));
                    }
                    mdlDados.rscmdSubPesagens.SetFields("num_pesagem", i + 1);
                }
                lclsErro.Acao = "Atualizando a tabela de SubPesagens";
                // All rows added in the loop are sent by a single Update after it.
                if (modDeclara.SubPesagens[aIntStatus].Count > 0) mdlDados.rscmdSubPesagens.Update();
                mdlDados.rscmdSubPesagens.Close();
            }
            catch (Exception ex)
            {
                // Errors raised while cancelling and closing are ignored, so the exception that is
                // reported and wrapped is always the original one.
                try
                {
                    mdlDados.rscmdSubPesagens.CancelUpdate();
                    mdlDados.rscmdSubPesagens.Close();
                }
                catch (Exception)
                {
                }

                lclsErro.ExibeErro(ex);
                throw new ApplicationException("Erro salvando dados na tabela SubPesagens", ex);
            }
        }


        /// <summary>
        /// Looks the vehicle up in PlacasRegistradas. When pblCapturaPlaca is on, it copies the
        /// driver, partner, product and setor data into the form. Whenever a row is found it also
        /// stores the access codes, the restriction flag, the truck type and the informed PBT.
        /// </summary>
        private void CapturaPlacasReg(bool GetTara)
        {
            string lstrSql = null;
            var lclsErro = new clsExibeErro();

            string valor;

            // Weighing type 19 takes the key from the trailer field instead of the plate combo.
            if (lIntTipoPesagem == 19)
            {
                valor = txtCarreta.Text;
            }
            else
            {
                valor = dcmbPlaca.Text;
            }

            // Single quotes are doubled so the value stays inside the SQL literal; null becomes an
            // empty string.
            string condicao = "pr.placa='" + (valor ?? "").Replace("'", "''") + "'";

            // When four stages are not allowed and the scanner is reading access codes, the access
            // code replaces the plate as the search key.
            if (!isPermitirQuatroEtapas)
            {
                if (lBlnPesandoScanner == true && lblnUsandoCodigoDeAcesso == true)
                {
                    condicao = "pr.cod_acesso='" + (lStrCodAcesso ?? "").Replace("'", "''") + "'";
                }
            }

            lstrSql = "SELECT trans.nome AS ExprTransportadora, ";
            lstrSql = lstrSql + " e.nome AS ExprEmpresa, ";
            lstrSql = lstrSql + " prod.descricao AS ExprProduto, ";
            lstrSql = lstrSql + " s.nome AS ExprSetor, ";
            lstrSql = lstrSql + " pr.* ";
            lstrSql = lstrSql + " FROM ";
            lstrSql = lstrSql + " ((((PlacasRegistradas pr LEFT OUTER JOIN ";
            lstrSql = lstrSql + " Transportadoras trans ON pr.codtransp = trans.codigo) LEFT OUTER JOIN ";
            lstrSql = lstrSql + " Empresa e ON pr.codempresa = e.codigo) LEFT OUTER JOIN ";
            lstrSql = lstrSql + " Produtos prod ON pr.codproduto = prod.codigo) LEFT OUTER JOIN ";
            lstrSql = lstrSql + " Setores s ON pr.codsetor = s.codigo)";

            lstrSql = lstrSql + " WHERE " + condicao;


            lstrSql = lstrSql + " ORDER BY pr.placa";


            // Reset before the query, so a missing plate or a non-numeric codtipocaminhao leaves
            // -1.
            lIntCodTipoCaminhao = -1;
            try

            {

                lclsErro.Acao = "Concluindo leitura na tabela de placas registradas";
                mdlDados.rscmdPlacasRegistradas.Open(lstrSql);

                // Cleared before reading, so a plate that is not found counts as unrestricted.
                lBlnRestricao = false;
                if (mdlDados.rscmdPlacasRegistradas.RecordCount > 0)
                {

                    if (modDeclara.pblCapturaPlaca)
                    {
                        // Types 19 and 37 skip parts of the copy. Type 19 leaves the driver fields
                        // alone, type 37 leaves partner, product, setor and tara alone, and
                        // neither type overwrites txtCarreta.
                        if (lIntTipoPesagem != 19)
                        {
                            txtMotorista.Text = mdlDados.rscmdPlacasRegistradas.GetString("motorista", "");
                            txtRg.Text = mdlDados.rscmdPlacasRegistradas.GetString("rg", "");
                            cmbUf.Text = mdlDados.rscmdPlacasRegistradas.GetString("uf", "");
                        }

                        if (lIntTipoPesagem != 37)
                        {
                            DadosTransportadora(mdlDados.rscmdPlacasRegistradas.GetString("codtransp", ""));
                            DadosEmpresa(mdlDados.rscmdPlacasRegistradas.GetString("codempresa", ""));
                            DadosProduto(mdlDados.rscmdPlacasRegistradas.GetString("codproduto", ""), true);
                            DadosSetor(mdlDados.rscmdPlacasRegistradas.GetString("codsetor", ""));

                            // The tara is copied only when the caller asks for it with GetTara.
                            if (GetTara == true)
                            {
                                txtTara.Text = mdlDados.rscmdPlacasRegistradas.GetString("tara", "");
                            }
                        }

                        if (lIntTipoPesagem != 37 && (lIntTipoPesagem != 19))
                        {
                            txtCarreta.Text = mdlDados.rscmdPlacasRegistradas.GetString("carreta", "");
                        }
                    }
                    // The access code goes either to the trailer slot or to the vehicle slot,
                    // depending on tipo_transporte; the other slot keeps its previous value.
                    int transp = mdlDados.rscmdPlacasRegistradas.GetInt("tipo_transporte", 0);
                    if (transp == Constantes.TipoDeTransporte.Carreta)
                    {
                        lStrCodAcessoCarreta = mdlDados.rscmdPlacasRegistradas.GetString("cod_acesso", "");
                    }
                    else
                    {
                        lStrCodAcesso = mdlDados.rscmdPlacasRegistradas.GetString("cod_acesso", "");
                    }


                    // A null restricao means no restriction; otherwise any nonzero integer counts
                    // as restricted.
                    if (Convert.IsDBNull(mdlDados.rscmdPlacasRegistradas.Fields("restricao")))
                    {
                        lBlnRestricao = false;
                    }
                    else
                    {
                        lBlnRestricao = Convert.ToBoolean(Convert.ToInt32(mdlDados.rscmdPlacasRegistradas.Fields("restricao")));
                    }

                    // The Pbt of the truck type found by ProcurarCaminhao is passed as the default
                    // for pbt_informado.
                    if (Simulate.IsNumeric(mdlDados.rscmdPlacasRegistradas.Fields("codtipocaminhao")))
                    {
                        lIntCodTipoCaminhao = Convert.ToInt32(mdlDados.rscmdPlacasRegistradas.Fields("codtipocaminhao"));
                        Caminhao ltCaminhao = modDeclara.ProcurarCaminhao(lIntCodTipoCaminhao);
                        pbtInformado = mdlDados.rscmdPlacasRegistradas.GetDouble("pbt_informado", ltCaminhao.Pbt);
                    }

                    // A restricted vehicle only triggers a warning box showing its motivo; the
                    // method goes on and does not block the weighing.
                    if (lBlnRestricao)
                    {
                        lStrMotivo = mdlDados.rscmdPlacasRegistradas.GetString("motivo", (""));
                        lStrMsgMotivo = "";
                        lStrMsgMotivo = lStrMsgMotivo + Strings.VeiculoTemRestricao;
                        lStrMsgMotivo = lStrMsgMotivo + "\n\n";

                        lStrMsgMotivo = lStrMsgMotivo + "Motivo:\n" + lStrMotivo;

                        MessageBox.Show(lStrMsgMotivo, "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

                mdlDados.rscmdPlacasRegistradas.Close();

            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed. If Open failed, lBlnRestricao is already false
                // and lIntCodTipoCaminhao is -1.
                lclsErro.ExibeErro(ex);
            }
        }

        /// <summary>
        /// Copies the current rscmdPesagens row into the form and loads its sub-weighings, invoices
        /// and, when taras are registered, its taras. Events are held off throughout: PodeEvento is
        /// saved, set false, and restored to the saved value at the end.
        /// </summary>
        private void PreencheCampos()
        {
            bool lblnPodeEvent = false;
            lblnPodeEvent = lBlnEvento.PodeEvento;
            lBlnEvento.PodeEvento = false;
            string lStrC;
            int lLngTiquete = 0;

            txtCarreta.Text = mdlDados.rscmdPesagens.GetString("carreta", "");
            cmbUf.Text = mdlDados.rscmdPesagens.GetString("uf", "");
            txtMotorista.Text = mdlDados.rscmdPesagens.GetString("motorista", "");
            txtRg.Text = mdlDados.rscmdPesagens.GetString("Rg", "");


            if (!Convert.IsDBNull(mdlDados.rscmdPesagens.Fields("CodTipoCaminhaoE")))
            {
                lIntCodTipoCaminhao = Convert.ToInt32(mdlDados.rscmdPesagens.Fields("CodTipoCaminhaoE"));

                // pbt_informado is looked up by access code when one is set and by plate
                // otherwise. Any failure in the query or in the conversion falls back to the Pbt
                // of the truck type.
                string desc_chave = (lStrCodAcesso != "") ? $"cod_acesso = '{(lStrCodAcesso ?? "").Replace("'", "''")}'" : $"placa = '{(dcmbPlaca.Text ?? "").Replace("'", "''")}'";
                var consulta = $"SELECT pr.pbt_informado FROM PlacasRegistradas pr WHERE {desc_chave}";

                try
                {
                    pbtInformado = Convert.ToDouble(mdlDados.rscmdPlacasRegistradas.ExecutarEscalar(consulta));
                }
                catch (Exception)
                {
                    Caminhao ltCaminhao = modDeclara.ProcurarCaminhao(lIntCodTipoCaminhao);
                    pbtInformado = ltCaminhao.Pbt;
                }
            }


            // transacao 0 checks Cliente; any other value checks Fornecedor.
            if (!Convert.IsDBNull(mdlDados.rscmdPesagens.Fields("transacao")))
            {
                optCliente.Checked = Convert.ToInt32(mdlDados.rscmdPesagens.Fields("transacao", "0")) == 0;
                optFornecedor.Checked = !optCliente.Checked;
            }

            // Column names are built from the index: index 0 reads fatordeperda, index 1
            // fatordeperda2, index 2 fatordeperda3, with a kg suffix when factors are kept in
            // kilograms.
            for (int i = 0; i < modDeclara.tFatorDePerda.Length; i++)
            {
                lStrC = (i > 0) ? (i + 1).ToString() : "";

                if (lFrmFatoresDePerda.FatorDePerdaEmQuilos)
                {


                    if (!Convert.IsDBNull(mdlDados.rscmdPesagens.Fields("fatordeperda" + lStrC + "kg")))
                    {
                        // Factors in kilograms are formatted with the configured mask pStrMasc;
                        // percentage factors use two decimals.
                        lFrmFatoresDePerda.txtFatorDePerda[i].Text = mdlDados.rscmdPesagens.GetDouble("fatordeperda" + lStrC + "kg", 0, modDeclara.pStrMasc);

                    }
                }
                else
                {
                    if (!Convert.IsDBNull(mdlDados.rscmdPesagens.Fields("fatordeperda" + lStrC)))
                    {
                        lFrmFatoresDePerda.txtFatorDePerda[i].Text = mdlDados.rscmdPesagens.GetDouble("fatordeperda" + lStrC).ToString("0.00");
                    }
                }
            }


            txtLargura.Text = mdlDados.rscmdPesagens.GetString("largura", "");
            txtEspessura.Text = mdlDados.rscmdPesagens.GetString("espessura", "");
            txtDensidade.Text = mdlDados.rscmdPesagens.GetString("densidade", "");
            txtQuantidade.Text = mdlDados.rscmdPesagens.GetString("Quantidade", "");
            txtValidade.Text = mdlDados.rscmdPesagens.GetString("validade", "");
            dtpDataDeFabricacao.Value = (DateTime)mdlDados.rscmdPesagens.Fields("data_de_fabricacao", DateTime.Now);


            // tipoestoque is used directly as the combo index and is applied only when stock
            // control is on.
            if (modDeclara.pEstoque.ControlarEstoque && !(Convert.IsDBNull(mdlDados.rscmdPesagens.Fields("tipoestoque"))))
            {
                cmbEstoque.SelectedIndex = Convert.ToInt32(mdlDados.rscmdPesagens.Fields("tipoestoque"));
            }


            DadosTransportadora(mdlDados.rscmdPesagens.GetString("codtransportadora", ""));
            DadosEmpresa(mdlDados.rscmdPesagens.GetString("codempresa", ""));
            DadosProduto(mdlDados.rscmdPesagens.GetString("codproduto", ""), false);
            DadosSetor(mdlDados.rscmdPesagens.GetString("codsetor", ""));

            lLngTiquete = mdlDados.rscmdPesagens.GetInt("Tiquete");
            // The ticket number is shown zero-padded to nine digits, so 1234 appears as 000001234.
            lblTiquete.Text = Strings.PesagemNumero + " " + lLngTiquete.ToString("000000000");

            int codTipoCaminhao = mdlDados.rscmdPesagens.GetInt("CodTipoCaminhaoE", 0);
            modDeclara.LerSubPesagem(lLngTiquete, codTipoCaminhao, 0);
            modDeclara.LerNf(lLngTiquete, mdlDados.rscmdPesagens.GetString("placa"));


            if (isCadastroDeTaras)
            {
                modDeclara.LerTaras(lLngTiquete);
            }


            // With a single invoice, its number and the total informed weight fill the two text
            // boxes; with multiple invoices those boxes stay as they were.
            if (lBlnNFMultipla == false && modDeclara.NFs.Count > 0)
            {
                txtNFiscal.Text = modDeclara.NFs[0].NumeroNf;
                txtPesoInf.Text = modDeclara.NFs.PesoInformadoTotal.ToString();
            }

            txtObs1.Text = mdlDados.rscmdPesagens.GetString("obs1", "");
            txtObs2.Text = mdlDados.rscmdPesagens.GetString("obs2", "");
            txtObs3.Text = mdlDados.rscmdPesagens.GetString("obs3", "");

            lBlnEvento.PodeEvento = lblnPodeEvent;
        }

        /// <summary>
        /// Unlocks entry for a weighing. Each field is enabled only if it is visible, so hidden
        /// fields stay disabled. When AchouAguardandoSaidaEmpresa is set, only the buttons, the
        /// cancel checkboxes and the invoice fields change. The plate combo is never enabled here.
        /// </summary>
        private void HabilitarCampos()
        {
            chkCancela1.Enabled = false;
            chkCancela2.Enabled = false;
            btnCancelar.Enabled = true;
            btnNf.Enabled = true;
            btnIncluirNf.Enabled = false;

            txtNFiscal.Enabled = txtNFiscal.Visible;
            txtPesoInf.Enabled = txtPesoInf.Visible;

            if (AchouAguardandoSaidaEmpresa)
            {
                return;
            }
            txtCarreta.Enabled = txtCarreta.Visible;
            cmbUf.Enabled = cmbUf.Visible;
            txtMotorista.Enabled = txtMotorista.Visible;
            txtRg.Enabled = txtRg.Visible;
            txtTara.Enabled = txtTara.Visible;
            txtTaraE.Enabled = txtTaraE.Visible;
            txtTaraS.Enabled = txtTaraS.Visible;
            txtCodTransportadora.Enabled = txtCodTransportadora.Visible;
            txtCodEmpresa.Enabled = txtCodEmpresa.Visible;
            txtCodProduto.Enabled = txtCodProduto.Visible;
            txtCodSetor.Enabled = txtCodSetor.Visible;
            dcmbTransportadora.Enabled = dcmbTransportadora.Visible;
            dcmbEmpresa.Enabled = dcmbEmpresa.Visible;
            dcmbProduto.Enabled = dcmbProduto.Visible;
            dcmbSetor.Enabled = dcmbSetor.Visible;
            btnMostraFatoresDePerda.Enabled = lBlnUsaFatorDePerda;
            txtQuantidade.Enabled = txtQuantidade.Visible;
            txtLargura.Enabled = txtLargura.Visible;
            txtEspessura.Enabled = txtEspessura.Visible;
            txtDensidade.Enabled = txtDensidade.Visible;
            txtValidade.Enabled = txtValidade.Visible;
            dtpDataDeFabricacao.Enabled = dtpDataDeFabricacao.Visible;
            frmTransacao.Enabled = frmTransacao.Visible;
            txtObs1.Enabled = txtObs1.Visible;
            txtObs2.Enabled = txtObs2.Visible;
            txtObs3.Enabled = txtObs3.Visible;

            // Remembered observations are read back from the Obs section of the ini file, under
            // the same keys that LimparCampos writes.
            if (isMemorizarObs)
            {
                if (txtObs1.Visible) txtObs1.Text = modDeclara.oClsIni.GetString("Obs", "Obs1", "");
                if (txtObs2.Visible) txtObs2.Text = modDeclara.oClsIni.GetString("Obs", "Obs2", "");
                if (txtObs3.Visible) txtObs3.Text = modDeclara.oClsIni.GetString("Obs", "Obs3", "");
            }


            HabilitarPesoManual();
            btnTiquete.Enabled = false;
        }
        private void HabilitarPesoManual()
        {
        }

        /// <summary>
        /// Locks the entry fields for the idle state. At the same time it enables the cancel
        /// checkboxes (if visible), the stock selector and the buttons for adding an invoice and
        /// for tickets.
        /// </summary>
        private void DesabilitaCampos()
        {
            int lindex = 0;


            chkCancela1.Enabled = chkCancela1.Visible;
            chkCancela2.Enabled = chkCancela2.Visible;
            txtEspessura.Enabled = false;
            txtDensidade.Enabled = false;
            txtLargura.Enabled = false;
            dcmbPlaca.Enabled = false;
            txtCarreta.Enabled = false;
            cmbUf.Enabled = false;
            txtMotorista.Enabled = false;
            txtRg.Enabled = false;
            txtTara.Enabled = false;
            // Only the last assignment to each control counts: txtTaraSaida ends up hidden but
            // enabled, and both exit-tara labels end up hidden.
            txtTaraSaida.Enabled = false;
            txtTaraSaida.Visible = false;
            txtTaraSaida.Enabled = true;
            lblTaraSaida.Visible = true;
            lblTaraKgSaida.Visible = true;
            lblTaraSaida.Visible = false;
            lblTaraKgSaida.Visible = false;
            txtTaraE.Enabled = false;
            txtTaraS.Enabled = false;
            txtCodTransportadora.Enabled = false;
            txtCodEmpresa.Enabled = false;
            txtCodProduto.Enabled = false;
            txtCodSetor.Enabled = false;
            dcmbTransportadora.Enabled = false;
            dcmbEmpresa.Enabled = false;
            dcmbProduto.Enabled = false;
            dcmbSetor.Enabled = false;
            txtNFiscal.Enabled = false;
            txtPesoInf.Enabled = false;
            btnMostraFatoresDePerda.Enabled = false;
            txtQuantidade.Enabled = false;
            txtValidade.Enabled = false;
            dtpDataDeFabricacao.Enabled = false;
            frmTransacao.Enabled = false;
            txtObs1.Enabled = false;
            txtObs2.Enabled = false;
            txtObs3.Enabled = false;

            lindex = 0;
            // lblTit1 is indexed from 0 to 10 inclusive, so it must hold at least 11 labels.
            while (lindex <= 10)
            {
                lblTit1[lindex].Enabled = false;
                lindex++;
            }

            lblPesoInfStatusTit.Enabled = false;
            grpTotalLiq.Visible = false;
            grpTotalM3.Visible = false;
            fraResult.Enabled = false;
            btnNf.Enabled = false;
            lblEstoque.Enabled = true;
            cmbEstoque.Enabled = true;
            lblValidoAte.Visible = false;
            lblValidoAteTit.Visible = false;
            btnIncluirNf.Enabled = true;
            btnTiquete.Enabled = true;
        }

        /// <summary>
        /// Resets the form and the shared weighing state for the next vehicle. It clears axles,
        /// trucks, taras, the authoriser, prices and access codes, frees the balance server, saves
        /// the observation boxes to the ini file before emptying them, and finally sets PodeEvento
        /// true.
        /// </summary>
        private void LimparCampos()
        {
            modDeclara.pEixosRegistrdo[0].Clear();
            modDeclara.pEixosRegistrdo[1].Clear();
            btnPesar.Enabled = isBtnPesarEnable;
            PlacaOk = false;
            eixosDetectados = 0;
            // Clearing both truck slots in modDeclara affects every other reader of pClsCaminhao,
            // not just this form.
            modDeclara.pClsCaminhao[0] = null;
            modDeclara.pClsCaminhao[1] = null;
            modDeclara.Taras[0].Clear();
            modDeclara.Taras[1].Clear();
            lblEixos.Text = "";
            pesoUnitario = 0;
            LiberarServidor(modDeclara.bal, true);
            lStrArquivoOcr = "";
            isAguardandoCarreta = false;
            lBlnEvento.PodeEvento = false;
            modDeclara.pLngCodAutorizador = "";
            modDeclara.pStrAutorizador = "";

            unidadeVolume = 0;//Sistema de Distribuição
            valorUnidade = 0;//Sistema de Distribuição
            valor = 0;
            Icms = 0;

            lBlnPesandoScanner = false;

            // A failure to restart antenna reading is ignored so that the rest of the clearing
            // still runs.
            try
            {
                if (ltAntena.Ativar != 0 && !ltAntena.SomentePrePesagem)
                {
                    oWtAntena.StartReading();
                }
            }
            catch (Exception)
            {
            }

            // HabilitarPlaca is called with force true, so the plate combo is set from the
            // weighing permission and tipoIntegracao even in automation.
            HabilitarPlaca();
            isCarretaComPesagemEmAberto = false;
            txtEspessura.Text = "";
            txtDensidade.Text = "";


            txtLargura.Text = "";
            dcmbPlaca.Text = "";
            lStrCodAcesso = "";
            lStrCodAcessoCarreta = "";
            lblCodAcesso.Text = "";
            lblPesagem.Text = "";
            dcmbTransportadora.Text = "";
            dcmbEmpresa.Text = "";
            dcmbProduto.Text = "";
            dcmbSetor.Text = "";
            dcmbTransportadora.Items.Clear();
            dcmbEmpresa.Items.Clear();
            dcmbProduto.Items.Clear();
            dcmbSetor.Items.Clear();
            txtCodTransportadora.Text = "";
            txtCodEmpresa.Text = "";
            txtCodProduto.Text = "";
            txtCodSetor.Text = "";
            txtCarreta.Text = "";
            cmbUf.Text = "";
            txtMotorista.Text = "";
            txtRg.Text = "";
            txtTara.Text = "";
            txtTaraSaida.Text = "";
            txtTaraE.Text = "";
            txtTaraS.Text = "";
            txtCodSetor.Text = "";
            dcmbSetor.Text = "";
            txtPesoInf.Text = "";
            lblPesoInfStatus.Text = "";
            lblPesoInfStatus.Text = "";
            for (int i = 0; i < modDeclara.tFatorDePerda.Length; i++)
            {
                FatorDePerda[i] = 0;
                lFrmFatoresDePerda.txtFatorDePerda[i].Text = "";
            }


            txtQuantidade.Text = "";
            txtValidade.Text = "";
            dtpDataDeFabricacao.Checked = false;
            txtNFiscal.Text = "";

            // The observation texts are written before being cleared, so HabilitarCampos can
            // restore them on the next weighing.
            if (isMemorizarObs == true)
            {
                if (txtObs1.Visible) modDeclara.oClsIni.SetString("Obs", "Obs1", txtObs1.Text);
                if (txtObs2.Visible) modDeclara.oClsIni.SetString("Obs", "Obs2", txtObs2.Text);
                if (txtObs3.Visible) modDeclara.oClsIni.SetString("Obs", "Obs3", txtObs3.Text);
            }

            txtObs1.Text = "";
            txtObs2.Text = "";
            txtObs3.Text = "";
            optCliente.Checked = false;
            optFornecedor.Checked = false;
            lblBrE.Text = "";
            lblBrS.Text = "";
            lblLqE.Text = "";
            lblLqS.Text = "";
            lblTrE.Text = "";
            lblTrS.Text = "";
            lblDataE.Text = "";
            lblDataS.Text = "";
            lblTotalLiq.Text = "";
            lblUsuarioE.Text = "";
            lblUsuarioS.Text = "";
            cmbEstoque.SelectedIndex = -1;
            grpTotalLiq.Visible = false;
            grpTotalM3.Visible = false;
            lblValorTotal.Text = "";
            lblPesoInfStatus.Text = "";

            // Buttons are only re-enabled here according to permissions; none are disabled.
            if (modDeclara.pblPermCadastro)
            {
                btnCadastro.Enabled = true;
            }

            if (modDeclara.pblPermRelatorio)
            {
                btnRelatorio.Enabled = true;
            }

            if (modDeclara.pblPermConfiguracao)
            {
                btnConfiguracao.Enabled = true;
            }

            // The single-weighing checkbox is shown only if podePesagemSimples is set. The
            // pre-registration checkbox is shown when pre-registration or batch mode is on, and
            // its edit checkbox follows it.
            chkPesagemUnica.Visible = podePesagemSimples;
            chkPreCadastro.Visible = lBlnPreCadastro || lBlnBatelada;
            chkEditarPreCadastro.Visible = chkPreCadastro.Visible;

            btnLogin.Enabled = true;
            btnCorrige.Enabled = true;
            lBlnRestricao = false;
            lEmailEmpresa.EnviaNaEntrada = false;
            lEmailEmpresa.EnviaNaSaida = false;
            naoExigirNfDessaEmp = false;
            naoImprimirEmpresa = false;
            lEmailTransp.EnviaNaEntrada = false;
            lEmailTransp.EnviaNaSaida = false;
            naoImprimirTransp = false;

            lblValor.Text = Strings.Preco + " (" + modDeclara.pStrMoeda + "/" + modDeclara.pStrUnidadePeso + "):";
            lblIcms.Text = Strings.ICMS + " (%):";
            lblTol.Text = Strings.tolerancia + " (%):";
            lblTolKg.Text = Strings.tolerancia + " (" + modDeclara.pStrUnidadePeso + "):";
            dtpDataDeFabricacao.Checked = false;
            dtpDataDeFabricacao.Value = DateTime.Now;

            // With automation and barriers both in use, the process flag and the started EPC list
            // survive the clear.
            if (!isAutomacao || !this.lBlnUsandoCancelas)
            {
                processoEmAndamento = false;
                zerarEpcsIniciados();
            }
            lBlnEvento.PodeEvento = true;
        }

        /// <summary>
        /// With force false, the plate combo is left alone in automation or barrier mode. Whenever
        /// it is changed, it is enabled only for users allowed to weigh and only with
        /// tipoIntegracao 0.
        /// </summary>
        private void HabilitarPlaca(bool force = true)
        {
            if (force || (!isAutomacao && !lBlnUsandoCancelas))
            {
                dcmbPlaca.Enabled = modDeclara.pblPermPesagem && tipoIntegracao == 0;
            }
        }

        /// <summary>
        /// Keeps a single reports window: it is created again after being disposed, restored when
        /// minimised, and then brought to the front.
        /// </summary>
        private void btnRelatorio_ClickEvent()
        {
            if (oFrmRelatorios == null)
            {
                oFrmRelatorios = new frmRelatorios(Icon);
                oFrmRelatorios.FormClosed += this.FrmRelatorios_FormClosed;
            }
            else if (oFrmRelatorios.IsDisposed)
            {
                oFrmRelatorios = new frmRelatorios(Icon);
                oFrmRelatorios.FormClosed += this.FrmRelatorios_FormClosed;
            }
            else if (oFrmRelatorios.WindowState == FormWindowState.Minimized)
            {
                oFrmRelatorios.WindowState = FormWindowState.Normal;
            }

            oFrmRelatorios.Show();
            oFrmRelatorios.Focus();
        }

        private void FrmRelatorios_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing on close lets the next click find IsDisposed true and build a new window.
            oFrmRelatorios.Dispose();
        }

        private void tmrFecharSistema_Tick(object sender, EventArgs eventArgs)
        {
            // The timer is stopped on either branch, so it acts once per arming. The form closes
            // only when no user is logged in, and podeFecharCalraVel is set before Close is
            // called.
            if (!modDeclara.UsuarioLogado)
            {
                tmrFecharSistema.Enabled = false;
                podeFecharCalraVel = true;

                FecharConexoes();

                Close();
            }
            else
            {
                tmrFecharSistema.Enabled = false;
            }
        }

        private void tmrFecha_Tick(object sender, EventArgs eventArgs)
        {
            // The timer is stopped first; otherwise it could fire again while the modal login
            // dialog is open and open another one.
            tmrFecha.Enabled = false;

            Fechar();
        }

        /// <summary>
        /// Shows the login dialog modally with pblEntrar cleared. Afterwards it arms
        /// tmrFecharSistema, whose tick closes the form if no user is logged in by then.
        /// </summary>
        private void Fechar()
        {
            var ofrmLogin = new frmLogin();
            modDeclara.pblEntrar = false;
            Cursor = Cursors.WaitCursor;
            ofrmLogin.Icon = Icon;
            ofrmLogin.ShowDialog();
            Cursor = Cursors.Default;

            tmrFecharSistema.Enabled = true;

            if (dcmbPlaca.Enabled)
            {
                dcmbPlaca.Focus();// Set focus to dcmbPlaca
            }
        }

        private void btnSai_ClickEvent()
        {
            // Closing is handed to tmrFecha instead of being done inside the click handler.
            tmrFecha.Enabled = true;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        /// <summary>
        /// PlacaOk is read first because LimparCampos and the end of this method both reset it. The
        /// saved value decides whether the vehicle-leave question below is asked.
        /// </summary>
        private void Cancelar()
        {
            var btnpesarEnable = PlacaOk;

            // Confirmation is asked only with tipoIntegracao 1 and either automation with a weight
            // above pblPesoMinimo or the demonstration timer with a valid demo weight.
            if ((tipoIntegracao == 1 && isAutomacao) && modDeclara.pDblPeso > modDeclara.pblPesoMinimo
                || (tipoIntegracao == 1 && tmrDemonstracao.Enabled && lBlnPesoDemoOk))
            {
                var lstrDescricao = "Tem certeza de que deseja cancelar a pesagem?";
                DialogResult resposta = MessageBox.Show(
                    lstrDescricao, "Cancelar pesagem",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2);

                if (resposta == DialogResult.Yes)
                {
                    tmrAbrirPesagem.Stop();

                    try
                    {
                        // A weighing whose type is still Nenhuma goes through the cancelarPesagem
                        // query. An existing one keeps its row and is marked with pesagem_liberada
                        // 4. Errors on either path are ignored.
                        if (lIntTipoPesagem == Constantes.PesagemStatus.Nenhuma)
                        {
                            // ao cancelar informe se deve excluir pesagem pois pode ter pré cadastro
                            mdlDados.rscmdPesagens.Execultar(QuerysEmGeral.cancelarPesagem(chkPesagemUnica.Checked));
                        }
                        else
                        {
                            mdlDados.rscmdPesagens.SetInt("pesagem_liberada", 4); // 4= Cancelamento de Pesagem.
                            mdlDados.rscmdPesagens.Update();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            zerarEpcsIniciados();

            lIntCodTipoCaminhao = -1;
            pbtInformado = null;

            lBlnEvento.PodeEvento = false;
            Cursor = Cursors.WaitCursor;
            chkImprimir.Checked = true;
            chkImprimir.Visible = false;
            lIntTipoPesagem = Constantes.PesagemStatus.Nenhuma;
            DesabilitaCampos();
            // DesabilitaCampos runs before LimparCampos, so where they overlap LimparCampos wins.
            // For example, the plate combo that DesabilitaCampos disables is enabled again through
            // HabilitarPlaca inside LimparCampos.
            LimparCampos();

            dcmbPlaca.Text = "";
            modDeclara.SetImageList(btnPesar);
            HabilitarPlaca();
            // liberar check após cancelar pesagem automática
            chkPesagemUnica.Enabled = !isPesagemUnicaAutomacao;
            chkPreCadastro.Enabled = !lBlnBatelada;
            chkPreCadastro.Enabled = chkPreCadastro.Enabled;
            // The weighing recordset is closed only if it is still open, because the steps above
            // may already have closed it.
            if (mdlDados.rscmdPesagens.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
            {
                mdlDados.rscmdPesagens.Close();
            }

            if (lBlnPesoDireto == false)
            {
                modDeclara.PesoAtual = 0;
            }
            Cursor = Cursors.Default;

            if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.DosagemPorPerdaDePeso)
            {
                dosagemPorPerdaDePeso.CancelarDosagem();
            }

            // The question is asked only in automation with a process under way and no accepted
            // plate, only while no cancellation has been requested, and only if the platform still
            // carries at least pblPesoMinimo.
            if (isAutomacao && processoEmAndamento && !btnpesarEnable)
            {
                if (!solicitouCancelamento)
                {

                    if (modDeclara.pDblPeso >= modDeclara.pblPesoMinimo)
                    {
                        string lVarMensagem = "Permitir que o veículo saia da plataforma?";
                        DialogResult resposta = MessageBox.Show(this, lVarMensagem, "Cancelar pesagem", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                        if (resposta == DialogResult.Yes)
                        {
                            aguardandoSubir = false;
                            if (lBlnUsandoCancelas)
                            {
                                // With barriers, only the request flag is set here; the exit is
                                // not opened by this method.
                                solicitouCancelamento = true;
                            }
                            else
                            {
                                //libera guarita
                                bool isEntrada = Convert.ToBoolean(lIntSentido);
                                bool isSaida = !Convert.ToBoolean(lIntSentido);
                                SetaSaidas(isEntrada, isSaida, false, 2 - lIntSentido);
                            }
                            MostrarNoPainel(Strings.PesagemCancelada + ". ª\u000F\u0002" + Strings.VeiculoJaPodeSerRetiradoPlataforma + "ª\u000F\u0002");
                        }
                        else
                        {
                            HabilitarPlaca();
                        }
                    }
                }
            }

            // Barrier signals are updated on every cancel, after the form has been cleared.
            CancelarW12();


            PlacaOk = false;
            dcmbPlaca.Focus();
            lBlnEvento.PodeEvento = true;

            if (!isAutomacao)
            {
                processaPlacaOcr();
            }
        }

        private void CancelarW12()
        {
            //definir semaforo de finalizar pesagem conforme peso da plataforma
            if (modDeclara.pDblPeso >= modDeclara.pblPesoMinimo)
            {
                //tem veiculo na plataforma, pesagem foi cancelada e veiculo pode sair pela cancela manualmente
                SetarSinaisW12(auxiliar.EtapaW12.pesagemFinalizada);
            }
            else
            {
                //plataforma vazia, pesagem finalizada, cancelas manuais podem ser usadas, processo concluido
                SetarSinaisW12(auxiliar.EtapaW12.processoConluido);
            }
        }

    }
}
