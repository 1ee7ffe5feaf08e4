/*
 * Carries out one weighing from the main form. Pesar checks the plate, server authorization and
 * required fields, then picks manual, per-axle or direct scale reading. It validates the reading
 * against tares, sensors, trailer state and camera capture, then dispatches on lIntTipoPesagem to
 * an entry, exit, pre-registration, tractor or trailer recording method. With tipoIntegracao 0 a
 * successful record goes straight to ConcluirPesagem, which prints, emails, exports, clears the
 * form and releases the scale; otherwise the weight is kept in pesoErp and tmrErp is started so
 * concluirPesagemErp can finish later. finalizarPosPesagem then resets the reading and
 * direct-weight flags, with the form's fields and modDeclara carrying data between steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVel
{
    partial class FrmPrincipal : Form
    {
        private void Pesar()
        {
            // Gross reading and the four tare values; they are filled once the weighing mode is
            // settled and then passed to the recording methods.
            double sDblPeso = 0;
            double dblTara = 0;
            double dblTaraSaida = 0;
            double dblTaraE = 0;
            double dblTaraS = 0;
            // Guards run in order. Without a valid plate only a message is shown. When
            // ServidorAutorizou refuses the current scale, nothing further happens here. When a
            // completed-weighing screen is pending, it is brought forward with a beep instead of
            // starting a new weighing.
            if (!PlacaOk)
            {
                MessageBox.Show(Strings.NaoFoiDigitadaUmaPlacaValida, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (!ServidorAutorizou(modDeclara.bal))
            {

            }
            else if (modDeclara.pBlnTelaPesagemRealizada)
            {
                frmPesagemRealizada.DefaultInstance.Activate();
                Microsoft.VisualBasic.Interaction.Beep();
            }
            else
            {
                // 1
                Cursor = Cursors.WaitCursor;
                // CampoMensagem collects missing required fields. VerificaCamposPreenchidos runs
                // only when the type's obligation flag is set: the entry flag for type 0, the exit
                // flag for 1 and 4, and either flag for 3. Other types skip the check, so the
                // message stays empty.
                CampoMensagem = "";
                if (lIntTipoPesagem == 0)
                {
                    if (ObrigaEntrada)
                    {
                        VerificaCamposPreenchidos();
                    }
                }
                else if (lIntTipoPesagem == 1 || lIntTipoPesagem == 4)
                {
                    if (ObrigaSaida)
                    {
                        VerificaCamposPreenchidos();
                    }
                }
                else if (lIntTipoPesagem == 3)
                {
                    if (ObrigaEntrada || ObrigaSaida)
                    {
                        VerificaCamposPreenchidos();
                    }
                }

                // A non-empty message blocks the weighing and lists the fields. Nothing below
                // runs, not even finalizarPosPesagem.
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    MessageBox.Show(Strings.CamposNaoPreenchidos + " \n" + CampoMensagem, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (chkPesoManual.Checked && PlacaOk)
                    {
                        if (!string.IsNullOrEmpty(CampoMensagem))
                        {
                            MessageBox.Show(Strings.CamposNaoPreenchidos + " \n" + CampoMensagem, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // Manual mode needs a hardkey status from either isHsStatus or
                        // oWtHs.Status, plus the manual-weighing permission; each failing check
                        // returns at once.
                        if (!isHsStatus && !oWtHs.Status)
                        {
                            MessageBox.Show("Para registrar pesagem manual, é necessário estar com a Hardkey conectada", My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (!modDeclara.pblPermPesManual)
                        {
                            MessageBox.Show("Usuário não tem permissão para realizar pesagem manual", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        var frmMan = new CalraVel.frmPesoManual(Icon);
                        // pBlnPodeDireto is cleared while the manual dialog is open. If the
                        // operator cancels, the flag is restored, the cursor reset and the method
                        // returns with no weighing.
                        modDeclara.pBlnPodeDireto = false;
                        if (frmMan.ShowDialog() == DialogResult.OK)
                        {
                            lStrModo = "Manual";
                        }
                        else
                        {
                            modDeclara.pBlnPodeDireto = true;
                            Cursor = Cursors.Default;
                            return;
                        }

                        frmMan.Dispose();
                    }
                    //2
                    else if ((chkPesoPorEixo.Checked || modDeclara.pBlnEstimarPesoPorEixo)
                                 && string.IsNullOrEmpty(CampoMensagem) && PlacaOk && (!lBlnEstimarSoNasaida || modDeclara.pIntStatus == 1))
                    {
                        
                        // This condition is true when pTspTipoSubPesagem is sbPesoPorEixo_Eixo,
                        // sbSubPesagem or BalancaSistemaEixo; in those sub-weighing kinds direct
                        // reading is disallowed. The per-axle branch is taken only when
                        // lBlnEstimarSoNasaida is off or pIntStatus is 1.
                        if (!(modDeclara.pTspTipoSubPesagem != modDeclara.TipoSubPesagem.sbPesoPorEixo_Eixo && modDeclara.pTspTipoSubPesagem != modDeclara.TipoSubPesagem.sbSubPesagem) || modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaEixo)
                        {
                            modDeclara.pBlnPodeDireto = false;
                        }
                        // pBlnCancelPEixo is cleared before the dialog, so a true value afterwards
                        // can only come from this session. The check below uses it to cancel the
                        // weighing. The truck type reaches the dialog through pIntCodTipoCaminhao.
                        modDeclara.pBlnCancelPEixo = false;
                        modDeclara.pIntCodTipoCaminhao = lIntCodTipoCaminhao;
                        var fPesoPorEixo = new frmPesoPorEixo(Icon, isPodeTarar, isPodeZerar, pRdBal, modDeclara.bal, lIntTipoPesagem != 3, isW12Manual);
                        fPesoPorEixo.Placa = dcmbPlaca.Text;

                        fPesoPorEixo.ShowDialog();

                        if (isW12Manual)
                        {
                            CalraVel.Modulo.ModW12.mostrarSinalSelecionado(pctSinalDisplay);
                        }

                        // The dialog hands back a truck type through pIntCodTipoCaminhao, and a
                        // negative value keeps the form's previous type. Example: if the dialog
                        // leaves 5, lIntCodTipoCaminhao becomes 5; if it leaves -1, nothing
                        // changes. Resetting to -1 keeps a later dialog from seeing a stale
                        // choice.
                        if (!(modDeclara.pIntCodTipoCaminhao < 0))
                        {
                            lIntCodTipoCaminhao = modDeclara.pIntCodTipoCaminhao;
                        }
                        modDeclara.pIntCodTipoCaminhao = -1;
                        lStrModo = "PorEixo";
                        fPesoPorEixo.Close();
                        // Axle counter and label are cleared, so the next vehicle starts with no
                        // detected axles.
                        eixosDetectados = 0;
                        lblEixos.Text = "";
                    }
                    else
                    {
                        // Direct scale mode, where the live reading may be used as it stands.
                        modDeclara.pBlnPodeDireto = true;
                        lStrModo = "balança";
                    }

                    // The weight used from here on is the shared reading multiplied by fatorSinal.
                    // It is this product, not the raw reading, that the minimum-weight and tare
                    // checks compare. Each tare box is converted by TaraQuantidade.
                    sDblPeso = modDeclara.PesoAtual * modDeclara.fatorSinal;
                    dblTaraE = TaraQuantidade(txtTaraE.Text);
                    dblTaraS = TaraQuantidade(txtTaraS.Text);
                    dblTara = TaraQuantidade(txtTara.Text);
                    dblTaraSaida = TaraQuantidade(txtTaraSaida.Text);
                    double quantidade = 0;
                    bool balancaW12Android = false;
                    // The scale index is checked against pIntBalancasAtivas before pRdBal is read.
                    // W12_Android indicators are kept out of the counting-scale path.
                    if (modDeclara.bal < modDeclara.pIntBalancasAtivas)
                    {
                        balancaW12Android = pRdBal[modDeclara.bal].GetIndicador() == Brivalio.WTRw.Indicador.W12_Android;
                        if (lBlnBalancaContadora == true && !balancaW12Android)
                        {
                            // In demand mode, when the current scale has no valid weight and the
                            // type is not 2, the counting scale is asked to accumulate and the
                            // method returns.
                            if (!lBlnPesoOk[modDeclara.bal] && lIntTipoPesagem != 2 && modDeclara.pBlnModoDemanda == true)
                            {
                                oBalancaContadora.solicitarPesoAcumular();
                                return;
                            }
                            // The piece count is shown as text and then parsed. A non-numeric
                            // count leaves quantidade at 0, which the counting-scale check further
                            // down turns into a refusal.
                            string BalConta = oBalancaContadora.numeroDePecas();
                            txtQuantidade.Text = BalConta ?? "";
                            try
                            {
                                quantidade = Convert.ToDouble(BalConta);
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    //3
                    if (modDeclara.pBlnCancelPEixo)
                    {
                        // A per-axle dialog that was cancelled ends here: nothing is weighed, and
                        // direct reading is allowed again.
                        modDeclara.pBlnCancelPEixo = false;
                        modDeclara.pBlnPodeDireto = true;
                    }

                    // 3.0 Se estiver tudo OK, pesa
                    else if (sDblPeso < modDeclara.pblPesoMinimo && lIntTipoPesagem != 2)
                    {
                        string sMsg;
                        if (!modDeclara.salvarPesoNegativo)
                        {
                            sMsg = Strings.PesoDeveSermaiorQue + " " + modDeclara.pblPesoMinimo.ToString() + " " + modDeclara.pStrUnidadePeso;
                        }
                        else
                        {
                            sMsg = string.Format("Peso deve ser menor que {0} {1}", -modDeclara.pblPesoMinimo, modDeclara.pStrUnidadePeso);
                        }
                        modDeclara.MostraMensagem(sMsg, 5000, this, false, true, false, false);
                    }
                    else if (lIntTipoPesagem == 18 && lStrCodAcessoCarreta != "")
                    {
                        string sMsg = "Pesagem não permitida. O cavalo precisa ser pesado separadamente .";
                        modDeclara.MostraMensagem(sMsg, 5000, this, false, true, false, false);
                        if (isAutomacao)
                        {
                            MostrarNoPainel(sMsg + "");
                        }
                    }
                    else if (lIntTipoPesagem == 0 && sDblPeso < dblTara)
                    {
                        // For type 0 the general tare may not exceed the reading. For types 1, 4
                        // and 21, neither the general nor the exit tare may exceed it. Example: a
                        // reading of 9000 with a tare of 9500 is refused.
                        MessageBox.Show(Strings.TaramanulMaiorQuePesoTotal, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if ((lIntTipoPesagem == 1 || lIntTipoPesagem == 4) && (sDblPeso < dblTaraSaida || sDblPeso < dblTara))
                    {
                        MessageBox.Show(Strings.TaramanulMaiorQuePesoTotal, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (lIntTipoPesagem == 21 && (sDblPeso < dblTaraSaida || sDblPeso < dblTara))
                    {
                        MessageBox.Show(Strings.TaramanulMaiorQuePesoTotal, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (lIntTipoPesagem == 3 && dblTaraE > dblTara)
                    {
                        // For type 3 the entry tare is compared with dblTara, while the exit tare
                        // is compared with the current reading.
                        MessageBox.Show(Strings.TaraManulEntradaMaiorQuePesoBrutoEntrada, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (lIntTipoPesagem == 3 && Convert.ToDouble(dblTaraS) > sDblPeso)
                    {
                        MessageBox.Show(Strings.TaraManulSaidaMaiorQuePesoBrutoSaida, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (!SensoresOk())
                    {
                        // SensoresOk leaves its reason in lStrMsg; an active lBlnRestricao blocks
                        // with lStrMsgMotivo.
                        MessageBox.Show(lStrMsg, "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (lBlnRestricao == true)
                    {
                        MessageBox.Show(lStrMsgMotivo, "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (lIntTipoPesagem == 18 && isAguardandoCarreta == false)
                    {
                        // Type 18 needs isAguardandoCarreta set. Type 21 needs it cleared and a
                        // non-zero pesoCavaloE, which pesarEntradaCavalo sets.
                        MessageBox.Show(
                            "Não foi detectada a tag de uma carreta carreta. Esse veículo entrou com uma carreta, por isso deve ser pesado sem carreta.",
                            "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (lIntTipoPesagem == 21 && isAguardandoCarreta == true)
                    {
                        string sMsg = "Pesagem não permitida. Está faltando os dados da carreta.";
                        modDeclara.MostraMensagem(sMsg, 5000, this, false, true, false, false);
                        if (isAutomacao)
                        {
                            MostrarNoPainel(sMsg + "");
                        }
                    }
                    else if (lIntTipoPesagem == 21 && pesoCavaloE == 0)
                    {
                        MessageBox.Show("O cavalo de placa: " + placaCavaloE + " que trouxe essa carreta ainda não foi pesado.", "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (isCarretaComPesagemEmAberto == true)
                    {
                        MessageBox.Show(
                            "Pesagem não permitida. Essa carreta consta em uma pesagem em aberto.",
                            "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (!RegistraImagem())
                    {
                        // RegistraImagem is called inside the chain, so camera images are captured
                        // only after every earlier check has passed. A failed capture blocks the
                        // record.
                        MessageBox.Show(
                            "Pesagem não pode ser registrada pois não foi possível registrar as imagens das câmeras.",
                            "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if ((!lBlnPesoOk[modDeclara.bal] & !lBlnPesoDemoOk) && lIntTipoPesagem != 2 && !chkPesoManual.Checked && !(modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.DosagemPorPerdaDePeso))
                    {
                        // A valid weight from the current scale or from demo mode is required,
                        // except for type 2, manual weight and DosagemPorPerdaDePeso.
                        MessageBox.Show(Strings.NaoFoiPossivelObterOvalordePeso, COMUNICACAO_SERIAL_INATIVA, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (lBlnBalancaContadora && quantidade <= 0 && !balancaW12Android)
                    {
                        MessageBox.Show("Pesagem não permitida. A balança não enviou a quantidade de peças.", "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // PESAR =========
                    else if (string.IsNullOrEmpty(CampoMensagem))
                    {
                        if (chkPesoManual.Checked == false)
                        {
                            // Loss-in-weight dosing does not record while dosing is unfinished. It
                            // starts IniciarDosagem with the total informed weight and the
                            // minimum, or asks for that weight, and returns either way. With
                            // isFimDeDosagem set, the flow falls through to recording.
                            if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.DosagemPorPerdaDePeso)
                            {
                                if (isFimDeDosagem)
                                {
                                }
                                else
                                {
                                    if (modDeclara.NFs.PesoInformadoTotal > 0)
                                    {
                                        dosagemPorPerdaDePeso.IniciarDosagem(modDeclara.NFs.PesoInformadoTotal, modDeclara.pblPesoMinimo);

                                    }
                                    else
                                    {
                                        MessageBox.Show("Por favor preencha o campo 'Peso informado' com o valor a ser dosado");
                                        if (txtPesoInf.Visible && txtPesoInf.Enabled) txtPesoInf.Focus();
                                    }
                                    return;
                                }
                            }
                        }
                        // caso seja uma nota multipla mas esteja preenchido o campo "Nota fiscal"
                        // assume que o valor que esta na caixa de texto é a nota fiscal
                        if (!lBlnNFMultipla && !string.IsNullOrEmpty(txtNFiscal.Text.Trim()))
                        {
                            // Without multiple invoices, a filled invoice box replaces the NF list
                            // with one entry. Both of its weight values come from the
                            // informed-weight box, and a non-numeric entry counts as 0.
                            modDeclara.NFs.Clear();
                            double pesoInformado;
                            try
                            {
                                pesoInformado = Convert.ToDouble(txtPesoInf.Text);
                            }
                            catch (Exception)
                            {
                                pesoInformado = 0;
                            }
                            modDeclara.NFs.Add(txtNFiscal.Text, pesoInformado, pesoInformado, "", "");
                        }
                        // Form values are copied into the fields the recording methods read.
                        // lLngTiqueteAnt keeps the ticket number held before recording.
                        modDeclara.Placa = dcmbPlaca.Text;
                        Carreta = txtCarreta.Text;
                        Uf = cmbUf.Text;
                        Motorista = txtMotorista.Text;
                        Rg = txtRg.Text;
                        CodTransportadora = txtCodTransportadora.Text;
                        CodEmpresa = txtCodEmpresa.Text;
                        CodProduto = txtCodProduto.Text;
                        CodSetor = txtCodSetor.Text;
                        lIntTipoEstoque = cmbEstoque.SelectedIndex;
                        lLngTiqueteAnt = lLngTiquete;
                        lIntTransacao = pegarTransacao();
                        lStrObs1 = txtObs1.Text;
                        lStrObs2 = txtObs2.Text;
                        lStrObs3 = txtObs3.Text;

                        bool sucesso = false;
                        // Return to zero is required by bits of RetornoAZero combined with the
                        // previous weighing type: bit 2 after type 0 or 3, bit 1 after type 1 or
                        // 3. Example: RetornoAZero 1 after type 0 gives false, while 3 after type
                        // 1 gives true. ConcluirPesagem reads the result.
                        sBlnRetornoAZero = (RetornoAZero & 2) == 2 && (lIntTipoPesagemAnt == 0 || lIntTipoPesagemAnt == 3);
                        sBlnRetornoAZero = sBlnRetornoAZero || ((RetornoAZero & 1) == 1 && (lIntTipoPesagemAnt == 1 || lIntTipoPesagemAnt == 3));
                        // A vehicle found waiting for company exit is recorded by
                        // pesarSaidaDaEmpresa, whatever the weighing type.
                        if (AchouAguardandoSaidaEmpresa)
                        {
                            sucesso = pesarSaidaDaEmpresa();
                        }
                        else
                        {
                            switch (lIntTipoPesagem)
                            {
                                case 0:
                                    sucesso = pesarEntrada(sDblPeso, dblTara);
                                    break;
                                case 1:
                                case 4:
                                    sucesso = pesarSaida(sDblPeso, dblTara, dblTaraSaida, dblTaraE, dblTaraS);
                                    break;
                                case 3:
                                    sucesso = pesarSaida(sDblPeso, dblTara, dblTaraSaida, dblTaraE, dblTaraS);
                                    break;
                                case 2:
                                    sucesso = pesarPreCadastro(dblTara);
                                    break;
                                case 37:
                                    sucesso = pesarEntradaCavalo(sDblPeso);
                                    break;
                                case 18:
                                    sucesso = pesarSaidaCavalo(sDblPeso);
                                    break;
                                case 19:
                                    sucesso = pesarEntradaCarreta(sDblPeso, dblTara);
                                    break;
                                case 21:
                                    sucesso = pesarSaidaCarreta(sDblPeso, dblTara, dblTaraSaida, dblTaraE, dblTaraS);
                                    break;
                                // Type 20, and any type without a case, leaves sucesso false, so
                                // nothing is concluded.
                                case 20:
                                    break;
                            }
                        }

                        // With tipoIntegracao 0 the weighing is concluded at once. Otherwise the
                        // reading is stored in pesoErp, tmrErp is started and the form waits for
                        // the ERP; in demo mode a new random reading is drawn straight away.
                        if (sucesso && tipoIntegracao == 0)
                        {
                            // 10 imprime, manda email
                            ConcluirPesagem(sDblPeso);
                        }
                        else if (sucesso)
                        {
                            lblCodAcesso.Text = "Pesagem registrada, aguardando liberação do ERP";
                            pesoErp = modDeclara.PesoAtual;
                            if (tmrDemonstracao.Enabled && lBlnPesoDemoOk)
                            {
                                // Rnd returns a value in [0,1), so the demo weight runs from 250
                                // to 80240 in steps of 10. Example: 0.5 gives floor(4025) × 10 =
                                // 40250.
                                modDeclara.PesoAtual = Convert.ToInt32(Math.Floor(Convert.ToDouble(8000 * Microsoft.VisualBasic.VBMath.Rnd() + 25))) * 10;
                                lblPeso[0].Text = modDeclara.PesoAtual + " ";
                                modDeclara.pDblPeso = modDeclara.PesoAtual;
                                lBlnPesoDemoOk = true;
                            }

                            tmrErp.Start();
                        }

                    }

                    // This runs after every outcome of the chain above, refusals included. So with
                    // tipoIntegracao 0 the reading may be reset even when nothing was recorded.
                    if (tipoIntegracao == 0)
                    {
                        finalizarPosPesagem();
                    }

                    Cursor = Cursors.Default;
                }
            }
        }

        private int pegarTransacao()
        {
            // Returns 0 when optCliente is checked, 1 when optFornecedor is, and -1 when neither
            // is.
            return optCliente.Checked ? 0 : optFornecedor.Checked ? 1 : -1;
        }

        private void ConcluirPesagem(double sDblPeso)
        {
            // isEmpresa is true unless both no-print flags are set, and only entry printing
            // depends on it.
            bool isEmpresa = !naoImprimirEmpresa || !naoImprimirTransp;
            if (lIntTipoPesagem == 0)
            {
                // entrada normal
                RenomeiaImagem();
                if (chkImprimir.Checked & isEmpresa)
                {
                    bool entrada = false;
                    // An entry ticket is printed only when some printer has ImpEntrada set. For
                    // exits the printer flag must match the type: ImpSaida for 1, ImpSimples for
                    // 3, ImpConferencia for 4.
                    foreach (Modelo.Impressora imp in mdlImpressao.impressoras)
                    {
                        if (imp.ImpEntrada)
                        {
                            entrada = true;
                        }
                    }
                    if (entrada)
                    {
                        mdlImpressao.PrepararTiquete(lLngTiquete, mdlDados.rscmdPesagens, false, false, modDeclara.pBlnPesarPorEixo);
                    }
                }

                // Entry emails need pBlnMandaEmail plus an entry option on either recipient. Exit
                // emails also go out on pBlnMandarEmailForaTol alone.
                if (modDeclara.pBlnMandaEmail)
                {
                    if (lEmailTransp.EnviaNaEntrada || lEmailEmpresa.EnviaNaEntrada)
                    {
                        EnviarEmail(lIntTipoPesagem, lLngTiquete);
                    }
                }
                MostrarNoPainel(Strings.PesagemRealizada + " " + sDblPeso.ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso + "");
            }
            else if (lIntTipoPesagem == 1 || lIntTipoPesagem == 3 || lIntTipoPesagem == 4)
            {
                //saida normal
                RenomeiaImagem();
                if (chkImprimir.Checked)
                {
                    bool saida = false;
                    foreach (Modelo.Impressora imp in mdlImpressao.impressoras)
                    {
                        if (lIntTipoPesagem == 1 && imp.ImpSaida ||
                            lIntTipoPesagem == 3 && imp.ImpSimples ||
                            lIntTipoPesagem == 4 && imp.ImpConferencia)
                        {
                            saida = true;
                        }
                    }
                    if (saida)
                    {
                        mdlImpressao.PrepararTiquete(lLngTiquete, mdlDados.rscmdPesagens, false, false, modDeclara.pBlnPesarPorEixo);
                    }
                }

                if (modDeclara.pBlnMandaEmail || modDeclara.pBlnMandarEmailForaTol)
                {

                    if (lEmailTransp.EnviaNaSaida || lEmailEmpresa.EnviaNaSaida || modDeclara.pBlnMandarEmailForaTol)
                    {
                        EnviarEmail(lIntTipoPesagem, lLngTiquete);
                    }
                }
                // Export and the accumulated total are updated only for exits. The panel shows the
                // corrected weight lDblPesoCorrigido rather than the reading.
                if (modDeclara.Exp.Ativa)
                {
                    ExportaPesagem();
                }
                MostrarNoPainel(Strings.PesagemFinalRealizada + " " + lDblPesoCorrigido.ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso + "");
                if (isAcumulacao)
                {
                    atualizarPesoAcumulado();
                }
            }

            // 11
            SetarSinaisW12(auxiliar.EtapaW12.pesagemFinalizada);

            // lIntTipoPesagemAnt feeds the return-to-zero rule of the next Pesar call.
            // pesarSaidaImediatamente is true only after an entry with isPesagemDeSaidaImediata.
            // When true, it suppresses the barrier release, zero wait and login below, and puts
            // the plate back.
            lIntTipoPesagemAnt = lIntTipoPesagem;
            pesarSaidaImediatamente = lIntTipoPesagem == 0 && isPesagemDeSaidaImediata;
            ultimaPlaca = dcmbPlaca.Text;
            // The last plate is written to the INI Config section.
            modDeclara.oClsIni.WriteINI("Config", "ultimaPlaca", ultimaPlaca);
            // Fields are disabled and cleared and the type is set to 22, unless the plate is fixed
            // and the type is 3.
            if (chkFixarPlaca.Checked == false || (lIntTipoPesagem != 3))
            {
                DesabilitaCampos();
                LimparCampos();
                lIntTipoPesagem = 22;
            }

            // 12 libera saida
            if (mdlDados.rscmdPesagens.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
            {
                // existe recordset ativo?
                mdlDados.rscmdPesagens.Close();
            }

            // Under automation, a registered weighing opens the exit unless an immediate exit
            // weighing follows. An unregistered one closes both directions.
            if (lBlnRegistrouPesagem && isAutomacao)
            {
                if (!pesarSaidaImediatamente) permitirSaidaDaBalanca();
            }
            else if (isAutomacao)
            {
                // caso não tenha sido registrado é melhor, por segurança, 
                // desabilitar o sentido de entrada e de saida
                SetaSaidas(false, false);
            }

            if (!pesarSaidaImediatamente && sBlnRetornoAZero && !tmrDemonstracao.Enabled)
            {
                Cursor = Cursors.WaitCursor;
                // frmAguardaZero is shown when return to zero is required, but not in demo mode.
                modDeclara.MostraTela(new CalraVel.frmAguardaZero(), this, true);
                Cursor = Cursors.Default;
            }
            if (!pesarSaidaImediatamente && modDeclara.pBlnMostraLoginAposPesagem)
            {
                // Opens the login again after the weighing when pBlnMostraLoginAposPesagem is set.
                btnLogin_ClickEvent();
            }
            if (pesarSaidaImediatamente)
            {
                dcmbPlaca.Text = ultimaPlaca;
            }
        }

        // retorna o ultimo peso apurado da placa (pode ser o peso de entrada ou o peso de saida)
        private string UltimoPesoApurado()
        {
            // Quotes in the plate are doubled before it is placed in the SQL text, and the
            // statement is wrapped by sqlTotalAcumulado before opening.
            string sql = "SELECT p.pesoliqe, p.pesoliqs FROM pesagens p " +
                         $"WHERE p.placa = '{dcmbPlaca.Text.Replace("'", "''")}' AND p.status = '{1}' ";
            string s = "";
            try
            {
                var oClsBanco = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
                oClsBanco.Open(QuerysEmGeral.sqlTotalAcumulado(sql));
                try
                {
                    double peso1 = oClsBanco.GetDouble("PesoLiqE");
                    double peso2 = oClsBanco.GetDouble("PesoLiqS");
                    // Returns the smaller of the entry and exit net weights, formatted with
                    // pStrMasc; for example, 1200 and 800 give 800. Any failure yields the empty
                    // string.
                    s = (peso1 < peso2 ? peso1 : peso2).ToString(modDeclara.pStrMasc);

                }
                catch (Exception) { }
                oClsBanco.Close();
            }
            catch (Exception) { }
            return s;
        }

        private void atualizarPesoAcumulado()
        {
            try
            {
                // Totals are filtered on identificacaos equal to the current identification, with
                // null read as empty and quotes doubled. On any failure the label keeps its
                // previous text, and the label always shows the unit kg.
                string filtro = "p.identificacaos = '" + (modDeclara.pStrIdentificacao ?? "").Replace("'", "''") + "'";
                var oClsBanco = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
                oClsBanco.Open(QuerysEmGeral.sqlTotalAcumulado(filtro));
                double totalAcumulado = oClsBanco.GetDouble("TOTAL_ACUMULADO", 0);
                int numPesagens = oClsBanco.GetInt("NUM_PESAGENS", 0);
                oClsBanco.Close();
                lblPesoAcumulado.Text = string.Format("Acumulado ({0}): {1} kg", numPesagens, totalAcumulado.ToString(modDeclara.pStrMasc));
            }
            catch (Exception) { }
        }

        private void limparPesoAcumulado()
        {
            try
            {
                string filtro = "p.identificacaos = '" + (modDeclara.pStrIdentificacao ?? "").Replace("'", "''") + "'";
                // Runs the clearing statement with the same filter as the total, then refreshes
                // the label.
                double removidos = Convert.ToDouble(mdlDados.rscmdPesagens.Execultar(QuerysEmGeral.limparTotalAcumulado(filtro)));
                atualizarPesoAcumulado();
            }
            catch (Exception) { }
        }

        private void concluirPesagemErp()
        {
            // The weighing is still open on the ERP's query (pesagens only): closed, the ticket reads it with its own.
            if (mdlDados.rscmdPesagens.State != clsBanco.clsBanco.adStateEnum.adStateClosed) mdlDados.rscmdPesagens.Close();
            // pesoErp was captured in Pesar when the ERP branch ran. finalizarPosPesagem is called
            // here because Pesar skips it when tipoIntegracao is not 0.
            ConcluirPesagem(pesoErp);
            finalizarPosPesagem();
        }

        private void permitirSaidaDaBalanca()
        {
            // Any non-zero lIntSentido opens the entry side, and zero opens the exit side. lado is
            // 2 - lIntSentido, so 1 gives side 1 and 0 gives side 2. aguardandoSubir is cleared
            // afterwards.
            bool sentidoEntrada = Convert.ToBoolean(lIntSentido);
            bool sentidoSaida = !Convert.ToBoolean(lIntSentido);
            int lado = 2 - lIntSentido;
            SetaSaidas(sentidoEntrada, sentidoSaida, false, lado);
            aguardandoSubir = false;
        }

        // Isso aqui limpa os campos para facilitar a próxima pesagem
        private void finalizarPosPesagem()
        {
            chkPreCadastro.Enabled = true;

            // In demo mode a new random reading is drawn. Otherwise the reading is zeroed unless
            // both direct flags were set, so the next weighing starts from zero unless direct
            // reading was allowed.
            if (tmrDemonstracao.Enabled && lBlnPesoDemoOk)
            {
                modDeclara.PesoAtual = Convert.ToInt32(Math.Floor(Convert.ToDouble(8000 * Microsoft.VisualBasic.VBMath.Rnd() + 25))) * 10;
                lblPeso[0].Text = modDeclara.PesoAtual + " ";
                modDeclara.pDblPeso = modDeclara.PesoAtual;
                lBlnPesoDemoOk = true;
            }
            else if (!lBlnPesoDireto || !modDeclara.pBlnPodeDireto)
            {
                modDeclara.PesoAtual = 0;
            }

            // Both direct flags are set again for the next weighing. In demand mode tmrModoDemanda
            // restarts with a 1000 ms interval.
            lBlnPesoDireto = true;
            modDeclara.pBlnPodeDireto = true;

            if (modDeclara.pBlnModoDemanda)
            {
                tmrModoDemanda.Interval = 1000;
                tmrModoDemanda.Enabled = true;
            }
            if (!chkFixarPlaca.Checked)
            {
                dcmbPlaca.Focus();
            }
        }

        // Regitrar 2.1
        private bool pesarEntrada(double sDblPeso, double dblTara)
        {
            isPesagemConjuntoE = modDeclara.isPesagemPorConjunto;
            // TaraInicial keeps the manual tare, and the entry date and user are taken now.
            TaraInicial = dblTara;
            modDeclara.DataEntrada = DateTime.Now;
            modDeclara.UsuarioI = modDeclara.pStrUsuario;
            CodUsuarioI = modDeclara.pStrCodUsuario;

            // A W12_Android reading is used as the net weight, so gross = reading + tare; other
            // indicators give gross, so net = reading - tare. Example: reading 30000 and tare 500
            // give net 29500 normally, or gross 30500 with W12_Android.
            if (pRdBal[modDeclara.bal].GetIndicador() == Brivalio.WTRw.Indicador.W12_Android)
            {
                PesoLiqE = sDblPeso;
                PesoBrutoE = PesoLiqE + dblTara;
            }else
            {
                PesoBrutoE = sDblPeso;
                PesoLiqE = sDblPeso - dblTara;
            }


            // Scale numbers are stored one-based.
            BalE = Convert.ToString(modDeclara.bal + 1);
            IdentificacaoE = modDeclara.pStrIdentificacao;

            // Pre-registration data are filled from this entry when no pre-registration was found,
            // or when tipoIntegracao is 1 even if one was.
            if (!AchouPreCadastro || tipoIntegracao == 1)
            {
                modDeclara.DataPre = modDeclara.DataEntrada;
                modDeclara.UsuarioPre = modDeclara.UsuarioI;
                CodUsuarioPre = CodUsuarioI;
                IdentificacaoP = modDeclara.pStrIdentificacao;
                BalP = BalE;
            }

            // RegistrarPesagem gets true only without a pre-registration. The ticket label then
            // shows lLngTiquete padded to nine digits (123 as 000000123), and the plate is
            // registered unless lBlnProducaoDePerfis. With a pre-registration, RegistrarPesagem
            // gets false.
            if (!AchouPreCadastro)
            {
                // Isso é pra quando o proce não é o pre cadastro, é a entrada mesmo
                // Isso aqui registrara pesagem e a placa
                lBlnRegistrouPesagem = RegistrarPesagem(true, lIntTipoPesagem);
                lblTiquete.Text = Strings.PesagemNumero + " " + lLngTiquete.ToString("000000000");
                if (!lBlnProducaoDePerfis)
                {
                    RegistrarPlaca(false);
                }
            }
            else
            {
                lBlnRegistrouPesagem = RegistrarPesagem(false, lIntTipoPesagem);
            }

            return lBlnRegistrouPesagem;
        }

        private bool pesarEntradaCarreta(double sDblPeso, double dblTara)
        {
            // Trailer entry and exit use the same recording as ordinary entry and exit.
            return pesarEntrada(sDblPeso, dblTara);
        }

        private bool pesarSaidaCarreta(double sDblPeso, double dblTara, double dblTaraSaida, double dblTaraE, double dblTaraS)
        {
            return pesarSaida(sDblPeso, dblTara, dblTaraSaida, dblTaraE, dblTaraS);
        }

        // Pesagem cavalo
        private bool pesarEntradaCavalo(double sDblPeso)
        {
            // Tractor entry records no tare: the reading goes to pesoCavaloE, which the trailer
            // exit check needs non-zero. Pre-registration fields are filled only when none was
            // found, unlike pesarEntrada, which also fills them for tipoIntegracao 1.
            isPesagemConjuntoE = modDeclara.isPesagemPorConjunto;
            modDeclara.DataEntrada = DateTime.Now;
            modDeclara.UsuarioI = modDeclara.pStrUsuario;
            CodUsuarioI = modDeclara.pStrCodUsuario;


            pesoCavaloE = sDblPeso;
            BalE = Convert.ToString(modDeclara.bal + 1);
            IdentificacaoE = modDeclara.pStrIdentificacao;


            if (!AchouPreCadastro)
            {
                // Isso é pra quando o proce não é o pre cadastro, é a entrada mesmo
                modDeclara.DataPre = modDeclara.DataEntrada;
                modDeclara.UsuarioPre = modDeclara.UsuarioI;
                CodUsuarioPre = CodUsuarioI;
                IdentificacaoP = modDeclara.pStrIdentificacao;
                BalP = BalE;
                // Isso aqui registrara pesagem e a placa
                lBlnRegistrouPesagem = RegistrarEntradaCavalo();

                lblTiquete.Text = Strings.PesagemNumero + " " + lLngTiquete.ToString("000000000");
                RegistrarPlaca(false);
            }
            else
            {
                lBlnRegistrouPesagem = RegistrarEntradaCavalo();
            }
            // The panel message appears only under automation. ConcluirPesagem shows no panel
            // message for type 37.
            if (lBlnRegistrouPesagem)
            {
                if (isAutomacao)
                {
                    MostrarNoPainel(Strings.PesagemRealizada + " " + sDblPeso.ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso + "");
                }
            }

            return lBlnRegistrouPesagem;
        }
    }
}
