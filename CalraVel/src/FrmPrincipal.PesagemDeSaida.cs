/*
 * Records weighings on the main form and drives its gate outputs. The exit weighing computes entry
 * and exit gross and net weights by weighing type and indicator mode and classifies the movement
 * as load or unload. It then runs gross-limit, axle-estimate and conference or informed-weight
 * checks, where each refusal stops the weighing unless an operator override is later confirmed by
 * an authorizer, and finally registers the result. Pre-registration, horse exit, e-mail
 * notification and gate handling share form fields and modDeclara state with the registration
 * routines. Gate checkbox handlers route through SetaSaidas, and FormataSaidas turns the gate
 * state into controller output.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Timers;
using ControleDeDosagem;
using Microsoft.VisualBasic.CompilerServices;


namespace CalraVel
{
    internal partial class FrmPrincipal : System.Windows.Forms.Form
    {
        #region "Pesagem de Saída"

        /// <summary>
        /// sDblPeso is the scale reading at exit; types 1 and 4 use dblTara and dblTaraSaida, the
        /// default branch uses dblTaraE and dblTaraS. Returns false whenever a check is refused or
        /// no authorizer confirms an override, otherwise the registration result. Fields set here
        /// (PesoLiqE, PesoLiqS, TotalLiq, Carga) feed the registration calls at the end.
        /// </summary>
        private bool pesarSaida(double sDblPeso, double dblTara, double dblTaraSaida, double dblTaraE, double dblTaraS)
        {
            bool toleranciaPermitida = false;
            // Exit-side operator, scale, identification and time are captured before any check, so
            // they stay set even when the weighing is refused; the scale number is shown 1-based,
            // e.g. bal 0 gives "1".
            isPesagemConjuntoS = modDeclara.isPesagemPorConjunto;
            modDeclara.pLngCodAutorizador = "";
            modDeclara.pStrAutorizador = "";
            modDeclara.UsuarioFinal = modDeclara.pStrUsuario;
            CodUsuarioF = modDeclara.pStrCodUsuario;
            BalS = (modDeclara.bal + 1).ToString();
            IdentificacaoS = modDeclara.pStrIdentificacao;
            modDeclara.DataSaida = DateTime.Now;
            lBlnTaraNornalE = true;
            // Types 1 and 4 keep PesoBrutoE from the earlier entry weighing and subtract the entry
            // tare from it here.
            if (lIntTipoPesagem == 1 || lIntTipoPesagem == 4)
            {
                TaraFinal = dblTaraSaida;
                TaraInicial = dblTara;
                PesoLiqE = PesoBrutoE - TaraInicial;
                // In dynamic mode the reading is taken as net and gross is rebuilt; otherwise it
                // is gross. Reading 12000 with TaraFinal 8000 gives net 12000 and gross 20000 when
                // dynamic, but gross 12000 and net 4000 when static.
                if (pRdBal[modDeclara.bal].GetIndicador() == Brivalio.WTRw.Indicador.Dinamico)
                {
                    PesoLiqS = sDblPeso;
                    PesoBrutoS = PesoLiqS + TaraFinal;
                }
                else
                {
                    PesoBrutoS = sDblPeso;
                    PesoLiqS = PesoBrutoS - TaraFinal;
                }

                // Absolute value keeps the total positive in both directions, e.g. entry net 15000
                // and exit net 4000 give 11000.
                TotalLiq = Math.Abs(PesoLiqE - PesoLiqS);
                atualizarFatoresDePerda(TotalLiq);
            }
            else if (lIntTipoPesagem == 21)
            {
                TaraFinal = dblTaraSaida;
                PesoBrutoS = sDblPeso;
                PesoLiqS = PesoBrutoS - TaraFinal - pesoCavaloS;
                TotalLiq = Math.Abs(PesoLiqE - PesoLiqS);
                atualizarFatoresDePerda(TotalLiq);
            }
            else
            {
                // Remaining types weigh entry and exit in one pass, so the entry-side operator,
                // scale, identification and date are copied from the exit values.
                isPesagemConjuntoE = modDeclara.isPesagemPorConjunto;
                modDeclara.UsuarioI = modDeclara.pStrUsuario;
                CodUsuarioI = modDeclara.pStrCodUsuario;
                BalE = BalS;
                IdentificacaoE = modDeclara.pStrIdentificacao;
                modDeclara.DataEntrada = modDeclara.DataSaida;
                // Dynamic mode zeroes both tares, treats dblTara as entry gross and the reading as
                // total net, e.g. dblTara 9000 and reading 3000 give TotalLiq 3000 and PesoBrutoS
                // 12000; TotalLiq is taken from the reading here, not from an absolute difference.
                if (pRdBal[modDeclara.bal].GetIndicador() == Brivalio.WTRw.Indicador.Dinamico)
                {
                    AtualizarForm.SetText(lblBrS, modDeclara.pDblPesoBruto.ToString(modDeclara.pStrMasc));
                    TaraInicial = 0.0d;
                    TaraFinal = 0.0d;
                    PesoBrutoE = dblTara;
                    PesoLiqE = PesoBrutoE - TaraInicial;
                    TotalLiq = sDblPeso;
                    PesoBrutoS = TotalLiq + dblTara;
                    PesoLiqS = PesoBrutoS;
                }
                else
                {
                    TaraInicial = dblTaraE;
                    TaraFinal = dblTaraS;
                    PesoBrutoE = dblTara;
                    PesoLiqE = PesoBrutoE - TaraInicial;
                    PesoBrutoS = sDblPeso;
                    PesoLiqS = PesoBrutoS - TaraFinal;
                    TotalLiq = Math.Abs(PesoLiqE - PesoLiqS);
                }

                atualizarFatoresDePerda(TotalLiq);
            }
            
            // Equal entry and exit nets fall to "Carga".
            if (PesoLiqE > PesoLiqS)
            {
                Carga = "Descarga";
            }
            else
            {
                Carga = "Carga";
            }

            // The corrected weight is PesoCorrigido when loss factors are in use, otherwise the
            // plain total net.
            lDblPesoCorrigido = lBlnUsaFatorDePerda ? PesoCorrigido : TotalLiq;
            // PermiteTol 1 allows tolerance only on Carga, 2 only on Descarga, 3 on both; any
            // other value allows it on neither.
            toleranciaPermitida = Carga == "Carga" && (PermiteTol == 1 || PermiteTol == 3);
            toleranciaPermitida = toleranciaPermitida || Carga == "Descarga" && (PermiteTol == 2 || PermiteTol == 3);
            // blnReg marks that at least one check was overridden by the operator, which later
            // demands an authorizer.
            bool blnReg = false;
            // A negative truck-type code skips the limit. An informed PBT wins over the truck
            // type's. With pbt 45000 the maximum is 47250; a reading of 48000 is refused and
            // reported as 3000 kg above. The raw reading is compared, which in dynamic mode is a
            // net value.
            if (lIntCodTipoCaminhao >= 0)
            {
                Caminhao codTipoCaminhao = modDeclara.ProcurarCaminhao(lIntCodTipoCaminhao);
                double pbt = pbtInformado ?? codTipoCaminhao.Pbt;
                double maxAutorizar = pbt * 1.05d;
                if (sDblPeso > maxAutorizar)
                {
                    double acima = sDblPeso - pbt;
                    string msg =
                        string.Format("Pesagem não permitida. Peso bruto está {0:0} kg acima do limite permitido.\n",
                            acima) +
                        string.Format("Peso bruto máximo (PBT/CMT): {0:0} kg.\n", pbt) +
                        string.Format("Máximo permitido: {0:0} kg", maxAutorizar);
                    MessageBox.Show(msg, "OBRETIX-Syvevia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // When overrides are allowed, Yes only sets blnReg and the remaining checks
                    // still run; No, or no permission, refuses the weighing.
                    if (lBlnPermiteAutorizar)
                    {
                        if (MessageBox.Show("Deseja autorizar a pesagem com peso bruto acima do limite permitido??",
                                My.MyApplication.Application.Info.Title, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return false;
                        }

                        blnReg = true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // A null axle estimate in slot 1 skips both axle checks.
            var clsCaminhao = modDeclara.pClsCaminhao[1];
            if (clsCaminhao != null)
            {
                double pesoDosEixos = clsCaminhao.PesoTotal;
                double difEstPeso = Math.Abs(PesoBrutoS - pesoDosEixos);
                // Relative difference against exit gross: gross 40000 and axle sum 38000 give
                // 0.05, refused when estimativaTol is 0.03.
                double estimativaDif = (difEstPeso / PesoBrutoS);
                if (estimativaDif > estimativaTol)
                {
                    string notificacao = "Pesagem não permitida. Inconsistência na estimativa de peso por eixo.\n" +
                                         $"A somatória da estimativa de peso por eixo está com diferença superior a {100 * estimativaTol}% em relação ao peso bruto apurado.\n" +
                                         "Peso bruto: " + PesoBrutoS.ToString(modDeclara.pStrMasc) + " kg.\n" +
                                         "Somatória da estimativa: " + pesoDosEixos.ToString(modDeclara.pStrMasc) +
                                         " kg.";
                    MessageBox.Show(notificacao, "OBRETIX-Syvevia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (lBlnPermiteAutorizar)
                    {
                        if (MessageBox.Show(
                                "Deseja autorizar a pesagem com inconsistência na estimativa de peso por eixo?",
                                My.MyApplication.Application.Info.Title, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return false;
                        }

                        blnReg = true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (clsCaminhao.status != ConjuntoDeEixos.StatusConjunto.PesoOk)
                {
                    string notificacao = "";
                    notificacao += Strings.
                        Pesagem_não_permitida_excesso_;
                    notificacao += clsCaminhao.relatorioExcesso(modDeclara.pStrMasc);
                    MessageBox.Show(notificacao, "OBRETIX-Syvevia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (lBlnPermiteAutorizar)
                    {
                        if (MessageBox.Show(Strings.Deseja_autorizar_pesagem_com_e, My.MyApplication.
                                Application.Info.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                            DialogResult.Yes)
                        {
                            notificarLimiteExcedido(clsCaminhao);
                            return false;
                        }

                        blnReg = true;
                    }
                    else
                    {
                        notificarLimiteExcedido(clsCaminhao);
                        return false;
                    }
                }
            }

            // These two values are handed to the authorization form; a conference override
            // replaces them.
            double infTolKg = modDeclara.PesoInfDesv;
            double pesoInfDiff = modDeclara.PesoInfDifKg;

            // A found conference weight replaces the informed-weight tolerance check entirely. The
            // exit net must lie within conferenciaTolKg of it unless permiteTolConf is set, and
            // overriding depends on permiteAutConf rather than lBlnPermiteAutorizar.
            if (AchouConferencia)
            {
                double diferenca = Math.Abs(PesoLiqS - pesoConferencia);
                if (!permiteTolConf && diferenca > conferenciaTolKg)
                {
                    string msg = "Pesagem não permitida, peso fora da tolerância em relação ao peso de conferência";
                    MessageBox.Show(msg, "OBRETIX-Syvevia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (permiteAutConf)
                    {
                        if (MessageBox.Show(Strings.DesejaAutorizarPesagem,
                                My.MyApplication.Application.Info.Title, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return false;
                        }

                        // The authorizer sees zero tolerance and the signed difference, e.g. exit
                        // net 10200 against conference 10000 gives 200.
                        infTolKg = 0;
                        pesoInfDiff = PesoLiqS - pesoConferencia;
                        blnReg = true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (!toleranciaPermitida && PesoInfStatus != "Ok")
            {
                MessageBox.Show(Strings.PesagemNaoPermitidaPesoForaDaTolerncia, "OBRETIX-Syvevia", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                if (lBlnPermiteAutorizar)
                {
                    if (MessageBox.Show(Strings.DesejaAutorizarPesagem, My.MyApplication.Application.Info.Title,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return false;
                    }

                    blnReg = true;
                }
                else
                {
                    return false;
                }
            }
            
            // The authorizer code is cleared before the form opens, so an empty code afterwards
            // means nobody authorized and the weighing is refused.
            if (blnReg)
            {
                modDeclara.pLngCodAutorizador = "";
                frmAutorizar frmAut = new frmAutorizar(infTolKg, pesoInfDiff);
                modDeclara.MostraTela(frmAut, this);
                if (modDeclara.pLngCodAutorizador == "")
                {
                    return false;
                }
            }

            // Types 1 and 4 register under their own type, or 24 for profile production, and
            // register the plate only outside profile production.
            if (lIntTipoPesagem == 1 || lIntTipoPesagem == 4)
            {
                if (lBlnProducaoDePerfis)
                {
                    lBlnRegistrouPesagem = RegistrarPesagem(false, 24);
                }
                else
                {
                    lBlnRegistrouPesagem = RegistrarPesagem(false, lIntTipoPesagem);
                    RegistrarPlaca(true);
                }
            }
            else if (lIntTipoPesagem == 21)
            {
                lBlnRegistrouPesagem = RegistrarPesagem(false, 21);
            }
            else
            {
                // With no pre-registration found this is the first record, so pre-registration
                // date and user are filled from the entry values and the first-weighing flag is
                // passed as true.
                if (!AchouPreCadastro)
                {
                    modDeclara.DataPre = modDeclara.DataEntrada;
                    modDeclara.UsuarioPre = modDeclara.pStrUsuario;
                    CodUsuarioPre = modDeclara.pStrCodUsuario;
                    if (lBlnProducaoDePerfis)
                    {
                        lBlnRegistrouPesagem = RegistrarPesagem(true, 24);
                    }
                    else
                    {
                        lBlnRegistrouPesagem = RegistrarPesagem(true, 3);
                        RegistrarPlaca(true);
                    }

                    if (lBlnRegistrouPesagem)
                    {
                        // A confirmation appears only for loss-of-weight dosing, or single
                        // weighing with fixed plate and no return-to-zero; counting scales also
                        // show the piece count.
                        if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.DosagemPorPerdaDePeso ||
                            chkPesagemUnica.Checked && chkFixarPlaca.Checked && !sBlnRetornoAZero)
                        {
                            if (lBlnBalancaContadora)
                            {
                                string msg = Strings.Pesagem_Registrada + Environment.NewLine;
                                msg = msg + txtQuantidade.Text + " peças" + Environment.NewLine;
                                modDeclara.MostraMensagem(msg, 2000, this, true, true, false, false);
                            }
                            else if (modDeclara.pTspTipoSubPesagem ==
                                     modDeclara.TipoSubPesagem.DosagemPorPerdaDePeso)
                            {
                                modDeclara.MostraMensagem(Strings.Pesagem_Registrada + " " + sDblPeso.ToString(modDeclara.pStrMasc), 2000, this, false, true, false, false);
                            }
                            else
                            {
                                modDeclara.MostraMensagem(Strings.Pesagem_Registrada, 2000, this, true, true, false, false);
                            }
                        }
                    }

                    // Ticket shown with nine digits, e.g. 42 becomes "000000042".
                    lblTiquete.Text = Strings.PesagemNumero + " " +
                                      lLngTiquete.ToString("000000000");
                }
                else
                {
                    lBlnRegistrouPesagem = RegistrarPesagem(false, 3);
                }
            }

            return lBlnRegistrouPesagem;
        }

        private bool pesarSaidaDaEmpresa()
        {
            // Result is kept in lBlnRegistrouPesagem like the other weighing paths.
            lBlnRegistrouPesagem = RegistrarSaidaDaEmpresa();
            return lBlnRegistrouPesagem;
        }

        #endregion "Pesagem de Saída"

        #region "Pesagem de Cavalo Saída"

        /// <summary>
        /// The reading is the horse alone and is deducted from entry net: PesoBrutoE 30000,
        /// TaraInicial 0 and horse 8000 give PesoLiqE 22000. The plate is registered whether or not
        /// the exit registered, and the panel message appears only under automation.
        /// </summary>
        private bool pesarSaidaCavalo(double sDblPeso)
        {
            isPesagemConjuntoS = modDeclara.isPesagemPorConjunto;
            modDeclara.UsuarioFinal = modDeclara.pStrUsuario;
            CodUsuarioF = modDeclara.pStrCodUsuario;
            BalS = (modDeclara.bal + 1).ToString();
            IdentificacaoS = modDeclara.pStrIdentificacao;
            modDeclara.DataSaida = DateTime.Now;
            pesoCavaloE = sDblPeso;
            PesoLiqE = PesoBrutoE - TaraInicial - pesoCavaloE;
            lBlnRegistrouPesagem = RegistrarSaidaCavalo();
            RegistrarPlaca(true);
            if (lBlnRegistrouPesagem)
            {
                if (isAutomacao)
                {
                    MostrarNoPainel(Strings.PesagemFinalRealizada + " " + lDblPesoCorrigido.ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso + "");
                }
            }
            return lBlnRegistrouPesagem;
        }

        #endregion "Pesagem de Cavalo Saída"

        #region "Pesar / PreCad"

        /// <summary>
        /// Sends only when out-of-tolerance e-mail is enabled. The recipient field is set before
        /// calling the helper, and the helper chosen depends on whether weighing is per set or per
        /// axle.
        /// </summary>
        private void notificarLimiteExcedido(Caminhao caminhao)
        {
            if (modDeclara.pBlnMandarEmailForaTol)
            {
                modDeclara.pEmailLimitePesoPorEixo = modDeclara.pStrEmailForaTol;
                if (modDeclara.isPesagemPorConjunto)
                {
                    auxiliar.EmailHelper.enviarNotificacaoLimitePesoPorConjunto(dcmbPlaca.Text, caminhao);
                }
                else
                {
                    auxiliar.EmailHelper.enviarNotificacaoLimitePesoPorEixo(dcmbPlaca.Text, caminhao);
                }
            }
        }

        /// <summary>
        /// Stores the tare as initial tare plus pre-registration date, user, identification and
        /// 1-based scale; asks for a truck type when axle estimation and axle weighing are on and
        /// none was chosen (-1).
        /// </summary>
        private bool pesarPreCadastro(double dblTara)
        {
            clsExibeErro oErro = new clsExibeErro();
            clsBanco.clsBanco Banco = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
            TaraInicial = dblTara;
            modDeclara.DataPre = DateTime.Now;
            CodUsuarioPre = modDeclara.pStrCodUsuario;
            modDeclara.UsuarioPre = modDeclara.pStrUsuario;
            IdentificacaoP = modDeclara.pStrIdentificacao;
            BalP = (modDeclara.bal + 1).ToString();
            if (modDeclara.pBlnEstimarPesoPorEixo && modDeclara.pBlnPesarPorEixo && lIntCodTipoCaminhao == -1)
            {
                FrmPrincipal parFrmTelaPesagem = this;
                lIntCodTipoCaminhao = Convert.ToInt32(modDeclara.EscolheCaminhao(parFrmTelaPesagem));
            }

            // Batch weighings use type 33 and pass the first-weighing flag as true only when no
            // batch exists; after adding to an existing batch each controller gets the plate and
            // the invoices' informed total.
            if (lBlnBatelada)
            {
                bool reluzBalanca = !AchouBatelada;
                var pPiLngTipoPesagem = Convert.ToInt32(33);
                lBlnRegistrouPesagem = RegistrarPesagem(reluzBalanca, pPiLngTipoPesagem);
                if (lBlnRegistrouPesagem && AchouBatelada)
                {
                    for (int i = 0; i < lControle.Length; i++)
                    {
                        if (lControle != null)
                        {
                            lControle[i].atualizarPesoSolicitado(dcmbPlaca.Text,
                                Convert.ToDouble(modDeclara.NFs.PesoInformadoTotal));
                        }
                    }
                }
            }
            else
            {
                RegistrarPesagem(true, 2);
            }

            lblTiquete.Text = Strings.PesagemNumero + " " +lLngTiquete.ToString("000000000");
            // The plate is registered only outside profile production and batch mode.
            if (!lBlnProducaoDePerfis && !lBlnBatelada)
            {
                RegistrarPlaca(false);
            }

            // Printing happens only for type 2 and when some printer is flagged for
            // pre-registration.
            if (chkImprimir.Checked)
            {
                bool reg = false;
                foreach (var imp in mdlImpressao.impressoras)
                {
                    if (lIntTipoPesagem == 2 && imp.ImpPre)
                    {
                        reg = true;
                    }
                }

                if (reg)
                {
                    mdlImpressao.PrepararTiquete(lLngTiquete, mdlDados.rscmdPesagens, false, false,
                        modDeclara.pBlnPesarPorEixo);
                }
            }

            if (modDeclara.pBlnMandaEmail)
            {
                if (lEmailTransp.EnviaNaEntrada || lEmailEmpresa.EnviaNaEntrada)
                {
                    EnviarEmail(lIntTipoPesagem, lLngTiquete);
                }
            }

            // The only return is true, whatever the registration calls returned.
            return true;
        }

        #endregion "Pesar / PreCad"

        #region "Email"

        /// <summary>
        /// Types 2, 0 and 19 count as entry and 1, 3 and 21 as exit. Recipients that pass
        /// VerificaEmail are joined with "; ". The out-of-tolerance address is added only for types
        /// 1 and 3. Nothing is sent when transmitir ends false; otherwise the ticket is prepared
        /// for e-mail and sent.
        /// </summary>
        public bool EnviarEmail(int aIntTipoPesagem, int aLngTiquete)
        {
            clsExibeErro oErro = new clsExibeErro();
            bool enviarForaTol = false;
            string emailPara = "";
            bool transmitir = false;

            bool blnPesagem = aIntTipoPesagem == 2 || aIntTipoPesagem == 0 || aIntTipoPesagem == 19;
            bool blnSaida = aIntTipoPesagem == 1 || aIntTipoPesagem == 3 || aIntTipoPesagem == 21;
            if (blnPesagem && lEmailTransp.EnviaNaEntrada || blnSaida && lEmailTransp.EnviaNaSaida)
            {
                if (modDeclara.VerificaEmail(lEmailTransp.Email))
                {
                    emailPara = lEmailTransp.Email;
                    transmitir = true;
                }
                else
                {
                    transmitir = false;
                }
            }

            if (blnPesagem && lEmailEmpresa.EnviaNaEntrada || blnSaida && lEmailEmpresa.EnviaNaSaida)
            {
                if (modDeclara.VerificaEmail(lEmailEmpresa.Email))
                {
                    if (!string.IsNullOrEmpty(emailPara))
                    {
                        emailPara += "; ";
                    }

                    emailPara += lEmailEmpresa.Email;
                    transmitir = true;
                }
                else
                {
                    transmitir = false;
                }
            }

            if (modDeclara.pBlnMandarEmailForaTol && (aIntTipoPesagem == 1 || aIntTipoPesagem == 3))
            {
                enviarForaTol = lEmailForaTolSPI == modDeclara.SelecionaStatusPesoInf.Todos;
                enviarForaTol = enviarForaTol || lEmailForaTolSPI == modDeclara.SelecionaStatusPesoInf.Ok && PesoInfStatus == "Ok";
                enviarForaTol = enviarForaTol || lEmailForaTolSPI == modDeclara.SelecionaStatusPesoInf.Acima && PesoInfStatus == "Acima";
                enviarForaTol = enviarForaTol || lEmailForaTolSPI == modDeclara.SelecionaStatusPesoInf.Abaixo && PesoInfStatus == "Abaixo";
                enviarForaTol = enviarForaTol || lEmailForaTolSPI == modDeclara.SelecionaStatusPesoInf.Divergente && PesoInfStatus != "Ok";
                if (enviarForaTol)
                {
                    if (modDeclara.VerificaEmail(modDeclara.pStrEmailForaTol))
                    {
                        if (!string.IsNullOrEmpty(emailPara))
                        {
                            emailPara += "; ";
                        }

                        emailPara += modDeclara.pStrEmailForaTol;
                        transmitir = true;
                    }
                    else
                    {
                        transmitir = false;
                    }
                }
            }

            if (!transmitir)
            {
                return false;
            }

            mdlImpressao.PrepararTiquete(aLngTiquete, mdlDados.rscmdPesagens, true, false, modDeclara.pBlnPesarPorEixo);

            return transmitirEmail(emailPara);
        }

        /// <summary>
        /// Configures oEmail from modDeclara settings and starts an asynchronous send. oErro.Acao
        /// tracks the current step so a displayed error shows what was in progress. A non-numeric
        /// port makes Convert.ToInt32 throw, which is caught below.
        /// </summary>
        public bool transmitirEmail(string emailPara)
        {
            clsExibeErro oErro = new clsExibeErro();

            try
            {
                oErro.Acao = Strings.PreparandoEnvioEmail;
                oEmail.AutenticarServidor = true;
                oEmail.ServidorSmtp = modDeclara.pStrMailSmtp;
                oEmail.Usuario = modDeclara.pStrMailUsuario;
                oEmail.Senha = modDeclara.pStrMailSenha;
                oEmail.PortaSmtp = Convert.ToInt32(modDeclara.pStrPortaSmtp);
                oEmail.EnableSsl = modDeclara.pBlnEnableSsl;
                oEmail.From = modDeclara.pStrMailDe;
                oEmail.Para = emailPara;
                oEmail.Assunto = Strings.NotificacaoDePesagem;
                oEmail.Corpo = modDeclara.pStrMailCorpo;
                oEmail.BodyHtml = true;
                oEmail.Anexos = modDeclara.anexos;
                tmrEmailEvento.Enabled = true;
                oErro.Acao = Strings.EnviandoEmail;
                // False shows oEmail.Erro; true means the asynchronous send was started.
                if (!oEmail.EnviarAssincrono())
                {
                    MessageBox.Show(Strings.ErroEnviandoEmail + "\n" + oEmail.Erro);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Reading oEmail.Erro is guarded on its own so a failure there still lets the
                // original exception be shown.
                try
                {
                    oErro.Acao = oEmail.Erro;
                }
                catch (Exception)
                {
                }

                oErro.ExibeErro(ex);
                return false;
            }
        }

        #endregion "Email"

        /// <summary>
        /// Puts focus on the plate box when it is enabled and lets pending window messages run.
        /// </summary>
        private void FrmPrincipal_Activated(object sender, EventArgs eventArgs)
        {
            if (!FrmPrincipal_Activated_blnStart)
            {
                FrmPrincipal_Activated_blnStart = true;
            }

            if (dcmbPlaca.Enabled)
            {
                dcmbPlaca.Focus();
            }

            Application.DoEvents();
        }

        private void FrmPrincipal_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Builds clpOut from the gate state for lIntTipoCancela, with entry at index 4 and exit at
        /// 6. Type 1 XORs the request with inputs isClpIn; type 2 also drives complementary bits 5
        /// and 7; type 0 clears 4 and 6; other types leave clpOut as is. blnFimDePulso clears the
        /// bits to end a pulse.
        /// </summary>
        private void FormataSaidas(bool blnFimDePulso = false)
        {
            char complemento;
            string clpString = "";
            switch (lIntTipoCancela)
            {
                case 1:
                    if (!blnFimDePulso)
                    {
                        clpOut[4] = Convert.ToByte(lBlnCancelaE ^ isClpIn[0]);
                        clpOut[6] = Convert.ToByte(lBlnCancelaS ^ isClpIn[1]);
                    }
                    else
                    {
                        clpOut[4] = 0;
                        clpOut[6] = 0;
                    }
					break;
                case 2:
                    if (!blnFimDePulso)
                    {
                        clpOut[4] = Convert.ToByte(lBlnCancelaE);
                        clpOut[5] = Convert.ToByte(!lBlnCancelaE);
                        clpOut[6] = Convert.ToByte(lBlnCancelaS);
                        clpOut[7] = Convert.ToByte(!lBlnCancelaS);
                    }
                    else
                    {
                        clpOut[4] = 0;
                        clpOut[5] = 0;
                        clpOut[6] = 0;
                        clpOut[7] = 0;
                    }
					break;
                case 0:
                    clpOut[4] = 0;
                    clpOut[6] = 0;
					break;
            }

            // Packs clpOut into one integer with index 0 as lowest bit: with 8 entries where only
            // 4 and 6 are 1, regi is 16 + 64 = 80; entries are 0 or 1 since they come from
            // Convert.ToByte of booleans.
            if (tipoIo == modDeclara.TipoIo.EX5029)
            {
                int regi = 0;
                for (int i = clpOut.Length - 1; i >= 0; i--)
                {
                    regi <<= 1;
                    regi |= clpOut[i];
                }

                var cmd = ex5029.CmdEscreverSaidas(regi);
                ex5029.FilaDeEscrita.Enqueue(cmd);
            }
            else
            {
                // Otherwise builds a text command such as "OUT(00001010)\r", appends
                // ComplementoDe1 of it and a newline, and stores it in lStrComandoClp.
                for (int i = 0; i < clpOut.Length; i++)
                {
                    clpString += clpOut[i];
                }

                clpString = "OUT(" + clpString + ")\r";
                complemento = ComplementoDe1(clpString);
                clpString = clpString + complemento + "\n";
                lStrComandoClp = clpString;
            }
        }

        #region "Trata check das cancelas"

        /// <summary>
        /// Checkbox 1 drives the exit gate (lBlnCancelaS) and checkbox 2 the entry gate; PodeEvento
        /// is false while SetaSaidas sets the boxes itself, which stops the handler from
        /// re-entering.
        /// </summary>
        private void chkCancela1_CheckStateChanged(object sender, System.EventArgs eventArgs)
        {
            //Event chkCancela1.CheckStateChanged
            if (lBlnEvento.PodeEvento == false)
            {
                return;
            }

            // With the scale below minimum weight the sensor-triggered opening is reset.
            if (modDeclara.pDblPeso < modDeclara.pblPesoMinimo)
            {
                ResetarAberturaPeloSensor();
            }

            lBlnCancelaS = Convert.ToBoolean(chkCancela1.CheckState);

            // Passing true lets the change through even while lBlnMovendoCancelas is already set.
            SetaSaidas(lBlnCancelaE, lBlnCancelaS, true);
        }

        private void chkCancela2_CheckStateChanged(object sender, System.EventArgs eventArgs)
        {
            //Event chkCancela2.CheckStateChanged
            if (lBlnEvento.PodeEvento == false)
            {
                return;
            }

            if (modDeclara.pDblPeso < modDeclara.pblPesoMinimo)
            {
                ResetarAberturaPeloSensor();
            }

            lBlnCancelaE = Convert.ToBoolean(chkCancela2.CheckState);

            SetaSaidas(lBlnCancelaE, lBlnCancelaS, true);
        }

        #endregion "Trata check das cancelas"

        private void pctPanel_MouseMove(object sender, MouseEventArgs e)
        {
            MoverTela(this, e);
        }

        private void pctTopo_MouseMove(object sender, MouseEventArgs e)
        {
            MoverTela(this, e);
        }

        private void SetaSaidas(bool aIntCancela1, bool aIntCancela2, bool aBlnSetarFechamentoAutomatico)
        {
            // Passes 0 as the gate to close, which this path never stores in cancelaParaFechar.
            SetaSaidas(Convert.ToBoolean(aIntCancela1), Convert.ToBoolean(aIntCancela2),
                aBlnSetarFechamentoAutomatico, 0);
        }

        private void SetaSaidas(bool aIntCancela1, bool aIntCancela2)
        {
            SetaSaidas(aIntCancela1, aIntCancela2, false, 0);
        }

        private void SetaSaidas(bool aIntCancela1, bool aIntCancela2, bool aBlnSetarFechamentoAutomatico,
            int aIntFecharCancela)
        {
            // While gates are moving, calls without the auto-close flag are ignored.
            if (lBlnMovendoCancelas == true && aBlnSetarFechamentoAutomatico == false)
            {
                return;
            }

            lBlnMovendoCancelas = true;
            isCancelarTmrMsg = true;

            lBlnCancelaE = aIntCancela1;
            lBlnCancelaS = aIntCancela2;
            // Restarts lIntEtapa at 0 and replaces any pending controller command with the
            // input-read command.
            lIntEtapa = 0;

            lStrComandoClp = "R_IN" + Convert.ToChar(13) + ((char)170) + "\n";

            // Events are disabled while the checkboxes are synced to the new state so their
            // handlers do not call back here, then the previous setting is restored.
            bool blnTmp = lBlnEvento.PodeEvento;
            lBlnEvento.PodeEvento = false;

            chkCancela1.Checked = lBlnCancelaS;
            chkCancela2.Checked = lBlnCancelaE;

            lBlnEvento.PodeEvento = blnTmp;

            // cancelaParaFechar is updated only on calls without the auto-close flag.
            if (aBlnSetarFechamentoAutomatico == false)
            {
                cancelaParaFechar = Convert.ToInt32(aIntFecharCancela);
            }
        }
    }
}
