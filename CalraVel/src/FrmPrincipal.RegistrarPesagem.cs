/*
 * Records truck weighings in the pesagens table through the shared `mdlDados.rscmdPesagens`
 * command object and the `mdlDados.cnnCalraVel` connection. `RegistrarPesagem` is the main writer:
 * it starts a transaction, fills the current or a new record with form and `modDeclara` values,
 * and chooses column groups by the status code it is given. The tractor-specific methods write a
 * separate tractor row and link it to the trailer record by ticket number;
 * `RegistrarSaidaCarretaEtapa1` runs inside `RegistrarPesagem`'s transaction. Every `bool` method
 * commits on success, or shows an error, tries a rollback and returns `false`. `LerUltimoTiquete`
 * must run right after an insert on the same connection so that it returns that row's key.
 */
using System;
using System.IO;
using System.Windows.Forms;
using clsBanco;

namespace CalraVel
{
    internal partial class FrmPrincipal : System.Windows.Forms.Form
    {
        #region FuncoesGenericas

        /// <summary>
        /// Writes one weighing record and returns whether it was committed. When `aBlnNovo` is true
        /// a row is appended; otherwise the record the command object already points at is changed.
        /// `aIntStatus` decides which groups are written: entry data for 0, 19, 3 and 24, and exit
        /// data for 1, 4, 3, 24 and 21. Codes 3 and 24 therefore get both groups. The ticket number
        /// is stored in `lLngTiquete`, and it is read again only when a new row was added.
        /// </summary>
        private bool RegistrarPesagem(bool aBlnNovo, int aIntStatus)
        {
            // `oErro.Acao` is updated before each step, so the error report names the step that
            // was running when an exception was thrown.
            clsExibeErro oErro = new clsExibeErro();

            try
            {
                oErro.Acao = "Salvando dados gerais 1";
                // The transaction is attached to the command object, so every `Update`, and the
                // stock update that borrows it below, commits or rolls back as one unit.
                mdlDados.rscmdPesagens.Transaction = mdlDados.cnnCalraVel.BeginTransaction();

                if (aBlnNovo)
                {
                    oErro.Acao = "Abrindo a tabela de pesagens";
                    // The table is opened only when it is closed, so the record set already loaded
                    // for the form is reused.
                    if (mdlDados.rscmdPesagens.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                    {
                        mdlDados.rscmdPesagens.Open(QuerysEmGeral.sqlPesagens("",true));
                    }
                    mdlDados.rscmdPesagens.AddNew();
                }
                oErro.Acao = "Salvando dados gerais 1.1";
                // For code 21 the tractor row named by `tiqueteCavaloS` is first updated inside
                // this transaction, then linked from the trailer record. A failure in that step
                // reaches this method's catch and is rolled back.
                if (aIntStatus == 21)
                    {
                    RegistrarSaidaCarretaEtapa1(oErro);
                    mdlDados.rscmdPesagens.SetFields("tiquete_cavalo_s", tiqueteCavaloS);
                    mdlDados.rscmdPesagens.SetFields("placa_cavalo_s", modDeclara.Placa);
                }
                else
                {
                    mdlDados.rscmdPesagens.SetFields("PLACA", modDeclara.Placa);
                }
                mdlDados.rscmdPesagens.SetFields("STATUS", aIntStatus.ToString());

				oErro.Acao = "Salvando ponto";
				// Point values outside 0..5 are reset before saving. For example, 7 or -1 becomes
				// 0, while 3 is kept.
				if(modDeclara.pIntPonto > 5 || modDeclara.pIntPonto < 0)
				{
					modDeclara.pIntPonto = 0;
				}
				mdlDados.rscmdPesagens.SetInt("ponto", modDeclara.pIntPonto);

				oErro.Acao = "Salvando dados gerais 1.2";
                // For integration type 1 the weighing is saved already released (value 2).
                if (tipoIntegracao == 1)
                {
                    mdlDados.rscmdPesagens.SetInt("pesagem_liberada", 2);
                }

                // When no access code was given, the plate is used and kept in the field, so later
                // calls on this form reuse it.
                if (string.IsNullOrEmpty(lStrCodAcesso)) lStrCodAcesso = modDeclara.Placa;
                mdlDados.rscmdPesagens.SetFields("cod_acesso", lStrCodAcesso);
                if (string.IsNullOrEmpty(lStrCodAcessoCarreta)) lStrCodAcessoCarreta = Carreta;
                mdlDados.rscmdPesagens.SetFields("cod_acesso_carreta", lStrCodAcessoCarreta);
                mdlDados.rscmdPesagens.SetFields("CARRETA", Carreta);
                mdlDados.rscmdPesagens.SetFields("UF", Uf);
                mdlDados.rscmdPesagens.SetFields("MOTORISTA", Motorista);

                if (CodTransportadora.ToString() != "") mdlDados.rscmdPesagens.SetFields("CODTRANSPORTADORA", CodTransportadora);
                if (CodEmpresa.ToString() != "") mdlDados.rscmdPesagens.SetFields("CODEMPRESA", CodEmpresa);
                if (CodProduto.ToString() != "") mdlDados.rscmdPesagens.SetFields("CODPRODUTO", CodProduto);
                if (CodSetor.ToString() != "") mdlDados.rscmdPesagens.SetFields("CODSETOR", CodSetor);

                // The informed gross weight is written only when it has a value; otherwise the
                // column keeps what it had.
                if (pbtInformado.HasValue) mdlDados.rscmdPesagens.SetDouble("pbt_informado", pbtInformado.Value);

                mdlDados.rscmdPesagens.SetFields("DATAPRE", modDeclara.DataPre.ToString());
                mdlDados.rscmdPesagens.SetFields("CODUSUARIOPRE", CodUsuarioPre);
                mdlDados.rscmdPesagens.SetFields("RG", Rg);
                mdlDados.rscmdPesagens.SetFields("IDENTIFICACAOP", IdentificacaoP);
                mdlDados.rscmdPesagens.SetFields("BALP", BalP);

                oErro.Acao = "Salvando dados gerais 2";

                // Code 2 marks the record in transit and saves the truck type only when a real
                // type code (1 or more) was chosen.
                if (aIntStatus == 2)
                {
                    mdlDados.rscmdPesagens.SetFields("status_trans", 1);
                    if (lIntCodTipoCaminhao >= 1)
                        mdlDados.rscmdPesagens.SetFields("CodTipoCaminhaoE", lIntCodTipoCaminhao);
                }

                // Loss-factor columns get a "Kg" suffix when the factors were entered in
                // kilograms. `lStrEixoFATOR` is set on each pass of the loops below.
                string lStrEixoFATOR, lStrEixoDePerdaEmQuilos = lFrmFatoresDePerda.FatorDePerdaEmQuilos ? "Kg" : "";

                for (int i = 0; i < modDeclara.tFatorDePerda.Length; i++)
                {
                    // The first axle uses no number and later ones use their 1-based index. With
                    // kilograms, i=0 gives "FatorDePerdaKg" and i=1 gives "FatorDePerda2Kg".
                    lStrEixoFATOR = i > 0 ? (i + 1).ToString() : "";
                    // Non-numeric boxes are skipped, which leaves both the column and
                    // `FatorDePerda[i]` unchanged.
                    if (Simulate.IsNumeric(lFrmFatoresDePerda.txtFatorDePerda[i].Text))
                    {
                        FatorDePerda[i] = Convert.ToDouble(lFrmFatoresDePerda.txtFatorDePerda[i].Text);
                        mdlDados.rscmdPesagens.SetFields("FatorDePerda" + lStrEixoFATOR + lStrEixoDePerdaEmQuilos, FatorDePerda[i]);
                    }
                }

                // The manufacture date is saved only when the picker's check box is ticked.
                // Validity and quantity are saved only when their text is numeric.
                if (dtpDataDeFabricacao.Checked) mdlDados.rscmdPesagens.SetFields("data_de_fabricacao", dtpDataDeFabricacao.Value.ToShortDateString());
                if (Simulate.IsNumeric(txtValidade.Text)) mdlDados.rscmdPesagens.SetFields("validade", Convert.ToInt32(txtValidade.Text));
                if (Simulate.IsNumeric(txtQuantidade.Text)) mdlDados.rscmdPesagens.SetFields("quantidade", Convert.ToDouble(txtQuantidade.Text));

                mdlDados.rscmdPesagens.SetDouble("icms", Icms);
                mdlDados.rscmdPesagens.SetDouble("valor", valor);
                mdlDados.rscmdPesagens.SetInt("ValorUnidade", valorUnidade);

                // Unit weight is stored only for a counting scale and only when it is positive.
                if (lBlnBalancaContadora && pesoUnitario > 0) mdlDados.rscmdPesagens.SetDouble("peso_unitario", pesoUnitario);

                oErro.Acao = "Salvando dados gerais (largura e espessura) 3";
                if (Simulate.IsNumeric(txtLargura.Text)) mdlDados.rscmdPesagens.SetFields("largura", Convert.ToDouble(txtLargura.Text));
                if (Simulate.IsNumeric(txtEspessura.Text)) mdlDados.rscmdPesagens.SetFields("espessura", Convert.ToDouble(txtEspessura.Text));
                mdlDados.rscmdPesagens.SetInt("unidade_volume", unidadeVolume);
                if (Simulate.IsNumeric(txtDensidade.Text)) mdlDados.rscmdPesagens.SetDouble("densidade", Convert.ToDouble(txtDensidade.Text));

                oErro.Acao = "Salvando dados gerais 4";
                // A negative transaction code means none was chosen, so the column is left as it
                // is.
                if (lIntTransacao >= 0) mdlDados.rscmdPesagens.SetFields("TRANSACAO", lIntTransacao);

                // `SelectedIndex` is -1 when no stock type is selected, and the column is then
                // left untouched.
                if (!(cmbEstoque.SelectedIndex < 0)) mdlDados.rscmdPesagens.SetFields("TipoEstoque", lIntTipoEstoque);

                //Salva campos de observação
                oErro.Acao = "Salvando campos de observação 1";
                mdlDados.rscmdPesagens.SetFields("OBS1", lStrObs1);
                oErro.Acao = "Salvando campos de observação 2";
                mdlDados.rscmdPesagens.SetFields("OBS2", lStrObs2);
                oErro.Acao = "Salvando campos de observação 3";
                mdlDados.rscmdPesagens.SetFields("OBS3", lStrObs3);

                // Net entry weight and initial tare are saved only for codes 0, 3 and 1.
                if (aIntStatus == 0 || aIntStatus == 3 || aIntStatus == 1)
                {
                    mdlDados.rscmdPesagens.SetFields("PESOLIQE", PesoLiqE);
                    mdlDados.rscmdPesagens.SetFields("TARAINICIAL", TaraInicial);
                }

                // Entry block. `status_trans` is set to 1 here, but for codes 3 and 24 the exit
                // block below may set it back to 0, so the order of these blocks matters.
                if (aIntStatus == 0 || aIntStatus == 19 || aIntStatus == 3 || aIntStatus == 24)
                {
                    mdlDados.rscmdPesagens.SetFields("status_trans", 1);
                    oErro.Acao = "Salvando dados entrada ou saída 1";
                    mdlDados.rscmdPesagens.SetFields("DATA", modDeclara.DataEntrada.ToString());
                    mdlDados.rscmdPesagens.SetFields("PESOBRUTOE", PesoBrutoE);
                    mdlDados.rscmdPesagens.SetFields("CODUSUARIOI", CodUsuarioI);
                    mdlDados.rscmdPesagens.SetFields("IDENTIFICACAOE", IdentificacaoE);
                    mdlDados.rscmdPesagens.SetFields("BALE", BalE);
                    mdlDados.rscmdPesagens.SetFields("MODOE", lStrModo);
                    // The stored flag is the inverse of `lBlnTaraNornalE`: true when the entry
                    // tare was not the normal one.
                    mdlDados.rscmdPesagens.SetFields("TARAME", !lBlnTaraNornalE);
                    mdlDados.rscmdPesagens.SetFields("pesagem_conjunto_e", Convert.ToInt32(isPesagemConjuntoE));

                    oErro.Acao = "Salvando dados entrada ou saída 2";
                    // Per-axle entry data comes from the first truck object when axle weighing
                    // applies: the box is ticked, the scale uses the axle system, or estimation is
                    // on. Weighing by axle must also be on, or estimation must run at entry
                    // (status 0 without exit-only estimation). Otherwise only the chosen truck
                    // type is saved, and only when it is 1 or more.
                    if (modDeclara.pClsCaminhao[0] != null
                        && (chkPesoPorEixo.Checked || modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaEixo || modDeclara.pBlnEstimarPesoPorEixo)
                        && (modDeclara.pBlnPesarPorEixo || (modDeclara.pBlnEstimarPesoPorEixo && (modDeclara.pIntStatus == 0 && !lBlnEstimarSoNasaida))))
                    {
                        oErro.Acao = "Verificando status de peso por eixo na entrada";
                        mdlDados.rscmdPesagens.SetFields("CodTipoCaminhaoE", modDeclara.pClsCaminhao[0].Codigo);
                        mdlDados.rscmdPesagens.SetFields("StatusPesoPorEixoE", modDeclara.pClsCaminhao[0].status);
                    }
                    else 
                    {
                        if (lIntCodTipoCaminhao >= 1)
                            mdlDados.rscmdPesagens.SetFields("CodTipoCaminhaoE", lIntCodTipoCaminhao);
                    }
                }

                // Exit block, shared by codes 1, 4, 3, 24 and 21.
                if (aIntStatus == 1 || aIntStatus == 4 || aIntStatus == 3 || aIntStatus == 24 || aIntStatus == 21)
                {
                    oErro.Acao = "Salvando dados de saída 1";

                    if(isAcumulacao)
                    {
                        mdlDados.rscmdPesagens.SetInt("status_acumulacao", 1);
                    }

                    // The exit-from-premises columns are written unless no record was found
                    // waiting for that exit while registering it was requested. Integration type 1
                    // writes them in every case.
                    if (!(!AchouAguardandoSaidaEmpresa && isRegistrarSaidaEmpresa) || tipoIntegracao == 1)
                    {
                        mdlDados.rscmdPesagens.SetFields("status_trans", 0);
                        mdlDados.rscmdPesagens.SetFields("data_saida_emp", DateTime.Now.ToString());
                    }

                    oErro.Acao = "Salvando dados de saída 2";
                    // Code 4 stores the exit weights in the "C" columns, and the other exit codes
                    // use the "S" columns.
                    if (aIntStatus == 4)
                    {
                        mdlDados.rscmdPesagens.SetDouble("PESOLIQC", PesoLiqS);
                        mdlDados.rscmdPesagens.SetDouble("PESOBRUTOC", PesoBrutoS);
                    }
                    else
                    {
                        mdlDados.rscmdPesagens.SetDouble("PESOLIQS", PesoLiqS);
                        mdlDados.rscmdPesagens.SetDouble("PESOBRUTOS", PesoBrutoS);
                    }
                    mdlDados.rscmdPesagens.SetDouble("TOTALLIQ", TotalLiq);
                    mdlDados.rscmdPesagens.SetDouble("TARAFINAL", TaraFinal);
                    mdlDados.rscmdPesagens.SetDouble("PESOCORRIGIDO", lDblPesoCorrigido);
                    mdlDados.rscmdPesagens.SetFields("DATAF", modDeclara.DataSaida.ToString());

                    oErro.Acao = "Salvando dados de saída 3";
                    mdlDados.rscmdPesagens.SetFields("CODUSUARIOF", CodUsuarioF);
                    mdlDados.rscmdPesagens.SetFields("PESOINFSTATUS", PesoInfStatus);
                    mdlDados.rscmdPesagens.SetFields("IDENTIFICACAOS", IdentificacaoS);
                    mdlDados.rscmdPesagens.SetFields("BALS", BalS);

                    oErro.Acao = "Salvando dados de saída 4";
                    mdlDados.rscmdPesagens.SetFields("CARGA", Carga);
                    // Exit axle data comes from the second truck object, and only when the
                    // per-axle box is ticked and axle weighing or estimation is on.
                    if (modDeclara.pClsCaminhao[1] != null && (modDeclara.pBlnEstimarPesoPorEixo || modDeclara.pBlnPesarPorEixo) && chkPesoPorEixo.Checked)
                    {
                        mdlDados.rscmdPesagens.SetFields("CodTipoCaminhaoS", modDeclara.pClsCaminhao[1].Codigo);
                        mdlDados.rscmdPesagens.SetFields("StatusPesoPorEixoS", modDeclara.pClsCaminhao[1].status);
                    }
                    mdlDados.rscmdPesagens.SetFields("PerdaConsiderada", PerdaConsiderada);

                    oErro.Acao = "Salvando dados de saída 5";
                    // For factors entered in kilograms, the plain percentage columns are also
                    // written against the total net weight. For example, 50 kg over 10000 kg gives
                    // 100*50/10000 = 0.5. `TotalLiq > 0` prevents division by zero.
                    if (lFrmFatoresDePerda.FatorDePerdaEmQuilos && TotalLiq > 0)
                    {
                        for (int i = 0; i < modDeclara.tFatorDePerda.Length; i++)
                        {
                            lStrEixoFATOR = i > 0 ? (i + 1).ToString() : "";
                            if (Simulate.IsNumeric(lFrmFatoresDePerda.txtFatorDePerda[i].Text))
                            {
                                FatorDePerda[i] = Convert.ToDouble(lFrmFatoresDePerda.txtFatorDePerda[i].Text);
                                mdlDados.rscmdPesagens.SetFields("FatorDePerda" + lStrEixoFATOR, 100 * FatorDePerda[i] / TotalLiq);
                            }
                        }
                    }

                    oErro.Acao = "Salvando dados de saída 6";
                    // The authorizer is saved only when one was set, and its type is a string
                    // despite the name.
                    if (!string.IsNullOrEmpty(modDeclara.pLngCodAutorizador))
                        mdlDados.rscmdPesagens.SetFields("CODAUTORIZADOR", modDeclara.pLngCodAutorizador);

                    mdlDados.rscmdPesagens.SetFields("MODOS", lStrModo);
                    mdlDados.rscmdPesagens.SetFields("TARAMS", !lBlnTaraNornalS);
                    mdlDados.rscmdPesagens.SetFields("pesagem_conjunto_s", Convert.ToInt32(isPesagemConjuntoS));

                    oErro.Acao = "Salvando dados de controle de estoque na saída";

                    // Stock is adjusted on the product record the product command currently holds,
                    // and it uses the same transaction so that it undoes together with the
                    // weighing.
                    if (lBlnControlarEstoque)
                    {
                        mdlDados.rscmdProdutos.Transaction = mdlDados.rscmdPesagens.Transaction;
                        // A "Carga" movement takes the corrected weight out of the stock quantity
                        // and any other value adds it. For example, a quantity of 5000 and a
                        // corrected weight of 1200 gives 3800 for "Carga" and 6200 otherwise.
                        if (Carga == "Carga")
                        {
                            // Prefixing "0" turns an empty field into "0" and leaves a stored
                            // "150" as "0150", which converts to 150.
                            mdlDados.rscmdProdutos.SetFields("quantidade", Convert.ToDouble(0 + "" + mdlDados.rscmdProdutos.Fields("quantidade")) - lDblPesoCorrigido);
                        }
                        else
                        {
                            mdlDados.rscmdProdutos.SetFields("quantidade", (Convert.ToDouble(mdlDados.rscmdProdutos.Fields("quantidade", 0))) + lDblPesoCorrigido);
                        }
                        mdlDados.rscmdProdutos.Update();
                    }
                }
                oErro.Acao = "Fazendo update na tabela de pesagens";
                // The update must run before the ticket is read, because the identity or sequence
                // value exists only after the insert.
                mdlDados.rscmdPesagens.Update();

                if (aBlnNovo)
                {
                    oErro.Acao = "Fazendo update na tabela de pesagens. Lendo o número do tíquete";
                    lLngTiquete = LerUltimoTiquete();
                }

                // Invoices, sub-weighings and tares are written with the ticket just obtained, so
                // these calls must stay after `LerUltimoTiquete`.
                if (!isPermitirQuatroEtapas)
                {
                    GravarNfs(lLngTiquete, modDeclara.Placa);
                    GravarSubPesagens(lLngTiquete, aIntStatus, chkPesoPorEixo.Checked);
                    if (isCadastroDeTaras) GravarTaras(lLngTiquete);
                }

                mdlDados.rscmdPesagens.Transaction.Commit();

                mdlDados.rscmdPesagens.SetInt("tiquete", lLngTiquete);
                return true;
            }
            catch (Exception ex)
            {
                // The user sees the generic not-registered message, and `ExibeErro` reports the
                // details with the last `Acao`.
                MessageBox.Show(Strings.ErroAoSalvarDadosPesagemNaoRegistrada, My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                oErro.ExibeErro(ex);
                // The rollback is wrapped because the transaction may already be unusable. A
                // second exception here would otherwise escape the catch and skip the `false`
                // return.
                try
                {
                    mdlDados.rscmdPesagens.Transaction.Rollback();
                }
                catch (Exception)
                {
                }
                return false;
            }
        }


        private int LerUltimoTiquete()
        {
            if (modDeclara.pIntTipoBanco == clsBanco.ConnectionManager.TiposDeBanco.Oracle)
            {
                return Convert.ToInt32(mdlDados.rscmdPesagens.ExecutarEscalar("SELECT PESAGENS_SEQ.currval FROM dual"));
            }
            else
            {
                return Convert.ToInt32(mdlDados.rscmdPesagens.ExecutarEscalar("SELECT @@Identity"));
            }
        }

        /// <summary>
        /// Marks the current record as having left the premises (`status_trans` 0 and the current
        /// time). No row is added, so `rscmdPesagens` must already hold the weighing whose ticket
        /// is in `lLngTiquete`.
        /// </summary>
        private bool RegistrarSaidaDaEmpresa()
        {
            clsExibeErro oErro = new clsExibeErro();
            try
            {
                oErro.Acao = "Salvando dados gerais 1";
                mdlDados.rscmdPesagens.Transaction = mdlDados.cnnCalraVel.BeginTransaction();

                oErro.Acao = "Salvando dados de saída da empresa 1";
                mdlDados.rscmdPesagens.SetFields("status_trans", 0);
                mdlDados.rscmdPesagens.SetFields("data_saida_emp", DateTime.Now.ToString());
                oErro.Acao = "Fazendo update na tabela de pesagens";
                mdlDados.rscmdPesagens.Update();

                // Invoices are written again under the existing ticket, in the same transaction,
                // when four-stage mode is off.
                if (!isPermitirQuatroEtapas)
                {
                    GravarNfs(lLngTiquete, modDeclara.Placa);
                }

                mdlDados.rscmdPesagens.Transaction.Commit();   

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Strings.ErroAoSalvarDadosPesagemNaoRegistrada, My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                oErro.ExibeErro(ex);
                try
                {
                    mdlDados.rscmdPesagens.Transaction.Rollback();
                }
                catch (Exception)
                {
                }
                return false;
            }
        }


        /// <summary>
        /// Creates a new tractor-only entry row with status 37, in transit, and with the tractor's
        /// entry weight as its total net weight. The new ticket is read before commit and kept in
        /// `lLngTiquete`.
        /// </summary>
        private bool RegistrarEntradaCavalo()
        {
            clsExibeErro oErro = new clsExibeErro();
            try
            {
                oErro.Acao = "Salvando dados gerais 1";
                mdlDados.rscmdPesagens.Transaction = mdlDados.cnnCalraVel.BeginTransaction();
                mdlDados.rscmdPesagens.AddNew();
                mdlDados.rscmdPesagens.SetFields("STATUS", 37);
                mdlDados.rscmdPesagens.SetFields("status_trans", 1);
                mdlDados.rscmdPesagens.SetFields("PLACA", modDeclara.Placa);
                // Same access-code fallback as `RegistrarPesagem`, so both paths store the plate
                // when no code was typed.
                if (string.IsNullOrEmpty(lStrCodAcesso)) lStrCodAcesso = modDeclara.Placa;
                mdlDados.rscmdPesagens.SetFields("cod_acesso", lStrCodAcesso);

                mdlDados.rscmdPesagens.SetFields("UF", Uf);
                mdlDados.rscmdPesagens.SetFields("MOTORISTA", Motorista);

                mdlDados.rscmdPesagens.SetFields("DATAPRE", modDeclara.DataPre.ToString());
                mdlDados.rscmdPesagens.SetFields("CODUSUARIOPRE", CodUsuarioPre);
                mdlDados.rscmdPesagens.SetFields("RG", Rg);
                mdlDados.rscmdPesagens.SetFields("IDENTIFICACAOP", IdentificacaoP);
                mdlDados.rscmdPesagens.SetFields("BALP", BalP);

                oErro.Acao = "Salvando dados gerais 2";

                oErro.Acao = "Salvando dados entrada ou saída 1";
                mdlDados.rscmdPesagens.SetFields("DATA", modDeclara.DataEntrada.ToString());
                mdlDados.rscmdPesagens.SetFields("CODUSUARIOI", CodUsuarioI);
                mdlDados.rscmdPesagens.SetFields("IDENTIFICACAOE", IdentificacaoE);
                mdlDados.rscmdPesagens.SetFields("BALE", BalE);
                mdlDados.rscmdPesagens.SetFields("MODOE", lStrModo);
                mdlDados.rscmdPesagens.SetFields("pesagem_conjunto_e", Convert.ToInt32(isPesagemConjuntoE));

                oErro.Acao = "Salvando dados entrada ou saída 2";

                // Same per-axle entry rule as in `RegistrarPesagem`, which keeps tractor rows and
                // full weighings consistent.
                if (modDeclara.pClsCaminhao[0] != null
                    && (chkPesoPorEixo.Checked || modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaEixo || modDeclara.pBlnEstimarPesoPorEixo)
                    && (modDeclara.pBlnPesarPorEixo || (modDeclara.pBlnEstimarPesoPorEixo && (modDeclara.pIntStatus == 0 && !lBlnEstimarSoNasaida))))
                {
                    oErro.Acao = "Verificando status de peso por eixo na entrada";
                    mdlDados.rscmdPesagens.SetFields("CodTipoCaminhaoE", modDeclara.pClsCaminhao[0].Codigo);
                    mdlDados.rscmdPesagens.SetFields("StatusPesoPorEixoE", modDeclara.pClsCaminhao[0].status);
                }
                else
                {
                    if (lIntCodTipoCaminhao >= 1)
                        mdlDados.rscmdPesagens.SetFields("CodTipoCaminhaoE", lIntCodTipoCaminhao);
                }

                mdlDados.rscmdPesagens.SetFields("TOTALLIQ", pesoCavaloE);

                oErro.Acao = "Fazendo update na tabela de pesagens";
                mdlDados.rscmdPesagens.Update();
                oErro.Acao = "Fazendo update na tabela de pesagens. Lendo o número do tíquete";
                // The ticket is read after the update and before commit, while the insert is still
                // the last one on the connection.
                lLngTiquete = LerUltimoTiquete();
                mdlDados.rscmdPesagens.Transaction.Commit();

                mdlDados.rscmdPesagens.SetInt("tiquete", lLngTiquete);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Strings.ErroAoSalvarDadosPesagemNaoRegistrada, My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                oErro.ExibeErro(ex);
                try
                {
                    mdlDados.rscmdPesagens.Transaction.Rollback();
                }
                catch (Exception)
                {
                }
                return false;
            }
        }


        /// <summary>
        /// Saves a tractor exit. A finished tractor row (status 18, already out) is inserted
        /// through the column/value list. Its ticket is then linked from the current record, which
        /// moves to status 20 with its net entry weight. Both writes share one transaction.
        /// </summary>
        private bool RegistrarSaidaCavalo()
        {
            clsExibeErro oErro = new clsExibeErro();
            try
            {
                oErro.Acao = "Criando o registro do cavalo";
                mdlDados.rscmdPesagens.Transaction = mdlDados.cnnCalraVel.BeginTransaction();
                // The column/value list is cleared first, so values left from an earlier insert or
                // update are not sent with this row.
                mdlDados.rscmdPesagens.ClearCampoEValor();
                mdlDados.rscmdPesagens.AddColValComoStr("status", 18.ToString());
                mdlDados.rscmdPesagens.AddColValComoNum("status_trans", "0");

                mdlDados.rscmdPesagens.AddColValDate("data_saida_emp", modDeclara.DataSaida);
                mdlDados.rscmdPesagens.AddColValComoStr("PLACA", modDeclara.Placa);
                if (string.IsNullOrEmpty(lStrCodAcesso)) lStrCodAcesso = modDeclara.Placa;
                mdlDados.rscmdPesagens.AddColValComoStr("cod_acesso", lStrCodAcesso);

                mdlDados.rscmdPesagens.AddColValComoStr("UF", Uf);
                mdlDados.rscmdPesagens.AddColValComoStr("MOTORISTA", Motorista);

                mdlDados.rscmdPesagens.AddColValComoStr("CODUSUARIOPRE", CodUsuarioPre);
                mdlDados.rscmdPesagens.AddColValComoStr("RG", Rg);
                mdlDados.rscmdPesagens.AddColValComoStr("IDENTIFICACAOP", IdentificacaoP);
                mdlDados.rscmdPesagens.AddColValComoStr("BALP", BalP);

                mdlDados.rscmdPesagens.AddColValDate("DATA", modDeclara.DataEntrada);
                mdlDados.rscmdPesagens.AddColValComoStr("CODUSUARIOI", CodUsuarioI);
                mdlDados.rscmdPesagens.AddColValComoStr("IDENTIFICACAOE", IdentificacaoE);
                mdlDados.rscmdPesagens.AddColValComoStr("BALE", BalE);
                mdlDados.rscmdPesagens.AddColValComoStr("MODOE", lStrModo);
                // The flag is converted to 0 or 1 and then to text, because `AddColValComoNum`
                // takes the value as a string.
                mdlDados.rscmdPesagens.AddColValComoNum("pesagem_conjunto_e", Convert.ToInt32(isPesagemConjuntoE).ToString());

                if (modDeclara.pClsCaminhao[0] != null
                    && (chkPesoPorEixo.Checked || modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaEixo || modDeclara.pBlnEstimarPesoPorEixo)
                    && (modDeclara.pBlnPesarPorEixo || (modDeclara.pBlnEstimarPesoPorEixo && (modDeclara.pIntStatus == 0 && !lBlnEstimarSoNasaida))))
                {
                    oErro.Acao = "Verificando status de peso por eixo na entrada";
                    mdlDados.rscmdPesagens.AddColValComoNum("CodTipoCaminhaoE", modDeclara.pClsCaminhao[0].Codigo.ToString());
                    mdlDados.rscmdPesagens.AddColValComoNum("StatusPesoPorEixoE", modDeclara.pClsCaminhao[0].status.ToString());
                }
                else
                {
                    if (lIntCodTipoCaminhao >= 1)
                        mdlDados.rscmdPesagens.AddColValComoNum("CodTipoCaminhaoE", lIntCodTipoCaminhao.ToString());
                }

                mdlDados.rscmdPesagens.AddColValDate("DATAF", modDeclara.DataSaida);
                mdlDados.rscmdPesagens.AddColValComoStr("CODUSUARIOF", CodUsuarioF);

                mdlDados.rscmdPesagens.AddColValComoStr("IDENTIFICACAOS", IdentificacaoS);
                mdlDados.rscmdPesagens.AddColValComoStr("BALS", BalS);

                mdlDados.rscmdPesagens.AddColValComoStr("MODOS", lStrModo);
                mdlDados.rscmdPesagens.AddColValComoNum("pesagem_conjunto_s", Convert.ToInt32(isPesagemConjuntoS).ToString());

                mdlDados.rscmdPesagens.AddColValComoNum("TOTALLIQ", pesoCavaloE.ToString());
                // The insert runs directly on the table, and the ticket must be read before
                // anything else inserts on this connection.
                mdlDados.rscmdPesagens.ExecutarInsert("pesagens");
                long lLngTiquetecavaloE = LerUltimoTiquete();

                oErro.Acao = "Salvando dados gerais 1";
                // From here the current record is changed. It keeps its own ticket and points to
                // the tractor row through `tiquete_cavalo_e`.
                mdlDados.rscmdPesagens.SetFields("STATUS", 20);
                mdlDados.rscmdPesagens.SetFields("tiquete_cavalo_e", lLngTiquetecavaloE);
                mdlDados.rscmdPesagens.SetFields("pesoliqe", PesoLiqE);

                mdlDados.rscmdPesagens.Update();

                oErro.Acao = "Fazendo update na tabela de pesagens. Lendo o número do tíquete";
                mdlDados.rscmdPesagens.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Strings.ErroAoSalvarDadosPesagemNaoRegistrada, My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                oErro.ExibeErro(ex);
                try
                {
                    mdlDados.rscmdPesagens.Transaction.Rollback();
                }
                catch (Exception)
                {
                }
                return false;
            }
        }


        /// <summary>
        /// First step of the trailer exit (code 21). It closes the tractor row whose ticket is in
        /// `tiqueteCavaloS`, setting status 18, the exit data and the exit truck type. It has no
        /// try block and is called after `RegistrarPesagem` has begun its transaction, so any
        /// failure is rolled back by that method's catch.
        /// </summary>
        private void RegistrarSaidaCarretaEtapa1(clsExibeErro oErro)
        {
            oErro.Acao = "Criando o registro do cavalo";
            mdlDados.rscmdPesagens.ClearCampoEValor();
            mdlDados.rscmdPesagens.AddColValComoStr("status", 18.ToString());
            mdlDados.rscmdPesagens.AddColValComoNum("status_trans", "0");
            mdlDados.rscmdPesagens.AddColValDate("data_saida_emp", modDeclara.DataSaida);

            // Exit axle data uses the second truck object under the same rule as the exit block of
            // `RegistrarPesagem`. Otherwise the chosen type is saved only when it is 1 or more.
            if (modDeclara.pClsCaminhao[1] != null && (modDeclara.pBlnEstimarPesoPorEixo || modDeclara.pBlnPesarPorEixo) && chkPesoPorEixo.Checked)
            {
                mdlDados.rscmdPesagens.AddColValComoNum("CodTipoCaminhaoS", modDeclara.pClsCaminhao[1].Codigo.ToString());
                mdlDados.rscmdPesagens.AddColValComoNum("StatusPesoPorEixoS", modDeclara.pClsCaminhao[1].status.ToString());
            }
            else
            {
                if (lIntCodTipoCaminhao >= 1)
                    mdlDados.rscmdPesagens.AddColValComoNum("CodTipoCaminhaoS", lIntCodTipoCaminhao.ToString());
            }

            mdlDados.rscmdPesagens.AddColValDate("DATAF", modDeclara.DataSaida);
            mdlDados.rscmdPesagens.AddColValComoStr("CODUSUARIOF", CodUsuarioF);

            mdlDados.rscmdPesagens.AddColValComoStr("IDENTIFICACAOS", IdentificacaoS);
            mdlDados.rscmdPesagens.AddColValComoStr("BALS", BalS);

            mdlDados.rscmdPesagens.AddColValComoStr("MODOS", lStrModo);
            mdlDados.rscmdPesagens.AddColValComoNum("pesagem_conjunto_s", Convert.ToInt32(isPesagemConjuntoS).ToString());

            oErro.Acao = "Fazendo update na tabela de pesagens.";
            // The update targets only the row whose ticket equals `tiqueteCavaloS`, and the filter
            // is built as text from that number.
            mdlDados.rscmdPesagens.ExecultarUpdate("pesagens", "tiquete = " + tiqueteCavaloS.ToString());
        }


        /// <summary>
        /// Saves the trailer exit on the record already loaded (no new row) with code 21, which
        /// also updates the linked tractor row.
        /// </summary>
        private bool RegistrarSaidaCarreta()
        {
            return RegistrarPesagem(false, 21);
        }

        /// <summary>
        /// Builds a sibling file name for the invoice export by inserting " - " and the localized
        /// `Strings.NotasFiscais` text before the extension. For example, "C:\rel\pesagem.pdf"
        /// becomes "C:\rel\pesagem - " followed by that text and ".pdf".
        /// </summary>
        private string pegaAutoExpNF(string aStrFileName)
        {
            FileInfo info = new FileInfo(aStrFileName);
            return (info.DirectoryName + @"\" + info.Name.Replace(info.Extension, "") + " - " + Strings.NotasFiscais + info.Extension);
        }

        #endregion

    }
}
