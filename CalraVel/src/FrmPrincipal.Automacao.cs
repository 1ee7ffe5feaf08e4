/*
 * Runs the weighbridge automation from a form timer: each tick sends the current command to the
 * I/O module, handles closing a gate once a vehicle has crossed it, and reads the module's reply
 * when lBlnMandaClp is set. A valid reply refreshes the isClpIn inputs and the clpOut outputs, and
 * steps the gate-movement sequence held in lIntEtapa. Presence sensors can start a weighing on
 * their own, and the outputs and sensors are shown on screen with blinking icons. Shared fields
 * such as cancelaParaFechar, isPassandoCancela, lBlnMovendoCancelas and the per-tick counters
 * carry state from one tick to the next. The plate-registration and invoice helpers read and write
 * the PlacasRegistradas and Pesagens recordsets.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Brivalio;
using ClsIni;
using Fncbase;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using modDeclara = CalraVel.modDeclara;
using mdlDados = CalraVel.mdlDados;
using mdlImpressao = CalraVel.mdlImpressao;
using Simulate = CalraVel.Simulate;
using WTButtonNet;
using static CalraVel.modDeclara;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using static System.Net.Mime.MediaTypeNames;
using Image = System.Drawing.Image;
using ZXing;
using CalraVel.Modbus;

namespace CalraVel
{
    partial class FrmPrincipal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every timing rule in this handler counts ticks and multiplies the count by
        /// tmrAutomacao.Interval to get milliseconds, so changing the timer interval does not
        /// change the delays. Each tick either exchanges data with the module or, while idle,
        /// checks whether a resend is due or the link has gone silent.
        /// </summary>
        private void tmrAutomacao_Tick(object sender, System.EventArgs eventArgs)
        {
            int i = 0;

            Fncbase.ExibeErro oExibeErro = new ExibeErro(My.MyApplication.Application.Info.Title);
            // The in-process label and the manual gate buttons are refreshed on every tick, and
            // the buttons are disabled while processoEmAndamento is set.
            AtualizarForm.SetVisible(lblEmProcesso, processoEmAndamento);
            HabilitarDesabilitarCancelas(!processoEmAndamento);
            try
            {
                oExibeErro.Acao = "Setando saídas";
                // A send happens when a reply is waiting (lBlnMandaClp) or when the idle branch
                // below has forced one after TM milliseconds without traffic.
                if (lBlnMandaClp | forcarEnvioAuto)
                {
                    if (lCmmAutomacao.Conectado)
                    {

                        // An EX5029 module takes the command built by its own ex5029 object, and
                        // any other type takes the text in lStrComandoClp.
                        if (tipoIo == TipoIo.EX5029)
                        {
                            lCmmAutomacao.EnviaDados(ex5029.Cmd);
                        }
                        else
                        {
                            lCmmAutomacao.EnviaDados(lStrComandoClp);
                        }

                    }

                    // Closing logic for a gate runs only while no gate-movement sequence is in
                    // progress. Otherwise the two could drive the outputs at the same time.
                    if (!lBlnMovendoCancelas)
                    {
                        // cancelaParaFechar is 1 or 2 and is used as a 1-based index into
                        // isPassandoCancela and the input blocks. Zero means no gate is waiting to
                        // close, and the illumination branch runs instead.
                        if (cancelaParaFechar > 0)
                        {

                            bool presencaSemPeso = false;
                            // presencaSemPeso is worked out only before the passage has been
                            // flagged. It treats the vehicle as already past the gate when the
                            // scale reading fits the side being closed.
                            if (!isPassandoCancela[cancelaParaFechar - 1])
                            {
                                if (cancelaParaFechar == 1)
                                {
                                    // The rule is mirrored by direction. For the gate the vehicle
                                    // enters through, the vehicle counts as past once the stable
                                    // weight reaches pblPesoMinimo. For the exit gate, with
                                    // isCancelasRentes, it counts as past once the stable weight
                                    // falls below the minimum.
                                    if (lIntSentido == (int)eSentido.Entrada)
                                    {
                                        presencaSemPeso = pDblPeso >= pblPesoMinimo && isEstavel;
                                    }
                                    else
                                    {
                                        presencaSemPeso = isCancelasRentes && pDblPeso < pblPesoMinimo && isEstavel;
                                    }
                                }
                                else if (cancelaParaFechar == 2)
                                {
                                    if (lIntSentido == (int)eSentido.Entrada)
                                    {
                                        presencaSemPeso = isCancelasRentes && pDblPeso < pblPesoMinimo && isEstavel;
                                    }
                                    else
                                    {
                                        presencaSemPeso = pDblPeso >= pblPesoMinimo && isEstavel;
                                    }
                                }
                            }

                            // Without physical gates there is no gate sensor to wait for, so the
                            // passage is flagged on the first tick.
                            if (!lBlnUsandoCancelas && !isPassandoCancela[cancelaParaFechar-1])
                            {
                                isPassandoCancela[cancelaParaFechar-1] = true;
                            }
                            else if (!isClpIn[2 + cancelaParaFechar - 1] | presencaSemPeso)
                            {
                                posPassagem = 0;
                                timeoutPesAuto = 0;
                                // With a 100 ms interval, passagemTime must reach 10 (10 × 100 =
                                // 1000) before isPassandoCancela is set. The count restarts at
                                // zero after that.
                                if (passagemTime * tmrAutomacao.Interval >= 1000)
                                {
                                    isPassandoCancela[cancelaParaFechar - 1] = true;
                                    passagemTime = 0;
                                }
                                else
                                {
                                    passagemTime += 1;
                                }
                            }
                            else if (isUsarSensorPosicionamento && !isClpIn[8 + cancelaParaFechar - 1])
                            {
                                timeoutPesAuto = 0;
                                posPassagem = 0;
                            }
                            else if (lBlnAbrirPeloSensor && !isClpIn[12 + cancelaParaFechar - 1])
                            {
                                timeoutPesAuto = 0;
                                posPassagem = 0;
                            }
                            else if (!isEstavel) // Só tira a presença se estiver estável
                            {
                                timeoutPesAuto = 0;
                                posPassagem = 0;
                            }
                            else if (isPassandoCancela[cancelaParaFechar-1])
                            {
                                if ((posPassagem * tmrAutomacao.Interval) > 3000 && isEstavel)
                                {
                                    posPassagem = 0;
                                    timeoutPesAuto = 0;

                                    // Only the gate the vehicle leaves through is lowered, by
                                    // clearing its lBlnCancelaE or lBlnCancelaS request and
                                    // calling SetaSaidas. For the gate it entered through, only
                                    // lblnPodeFecharSemaforo is set.
                                    if (cancelaParaFechar == 1)
                                    {
                                        if (lIntSentido == (int)eSentido.Entrada)
                                        {
                                            lBlnCancelaE = false;
                                            aguardandoSubir = isCancelasRentes;
                                            SetaSaidas(lBlnCancelaE, lBlnCancelaS, true);
                                        }
                                        else
                                        {
                                            lblnPodeFecharSemaforo = true;
                                        }
                                    }
                                    else if (cancelaParaFechar == 2)
                                    {
                                        if (lIntSentido == (int)eSentido.Entrada)
                                        {
                                            lblnPodeFecharSemaforo = true;
                                        }
                                        else
                                        {
                                            lBlnCancelaS = false;
                                            aguardandoSubir = isCancelasRentes;
                                            SetaSaidas(lBlnCancelaE, lBlnCancelaS, true);
                                        }
                                    }

                                    // Both passage flags are cleared, and cancelaParaFechar
                                    // returns to 0. This ends the closing cycle, so the next tick
                                    // takes the illumination branch until another gate is queued.
                                    for (i = 0; i < 2; i++) // Desmarcar passagem em todas as cancelas
                                    {
                                        isPassandoCancela[i] = false;
                                    }
                                    cancelaParaFechar = 0;
                                    abriuPeloSensor = false;
                                }
                                else
                                {
                                    posPassagem += 1;
                                }
                            }

                          

                            // This handles a weighing started by a presence sensor when nothing
                            // heavy enough is on the scale. timeoutPesAuto is zeroed by every
                            // branch above that sees a sensor or instability, so it only grows
                            // while the scale is empty, stable and free of detections.
                            if (abriuPeloSensor && pDblPeso < pblPesoMinimo)
                            {
                                if (!isEstavel)
                                {
                                    timeoutPesAuto = 0;
                                }
                                else if (timeoutPesAuto * tmrAutomacao.Interval > tempoParaCancelarPesAuto)
                                {
                                    timeoutPesAuto = 0;
                                    ResetarAberturaPeloSensor();
                                    HabilitarDesabilitarCancelas(true);

                                    // With isFecharAutomaticamente, both gates are commanded
                                    // closed through SetaSaidas.
                                    if (isFecharAutomaticamente)
                                    {
                                        bool keepFecharCancela1 = false;
                                        bool keepFecharCancela2 = false;

                                        SetaSaidas(keepFecharCancela1, keepFecharCancela2, false);
                                    }
                                }
                                else
                                {
                                    timeoutPesAuto += 1;
                                }
                            }
                        }
                        else // Entrou no if anterior caso esteja passando por um dos carros, isso impedira de desligar a ilumincao
                        {


                            // No gate is waiting to close, so the passage counter is kept at zero
                            // and the scheduled OCR lighting is updated instead.
                            passagemTime = 0;

                            if (isAtivarIluminacaoOcr)
                            {
                                byte ilum = 0;

                                // When the switch-on time is later than the switch-off time, the
                                // lit window crosses midnight. With on at 18:00 and off at 06:00,
                                // the light is on at 23:00 (after on) and at 02:00 (before off),
                                // and off at 12:00.
                                if (HoraLigarIlumOcr > HoraDesligarIlumOcr)
                                {
                                    ilum = Convert.ToByte(DateTime.Now.TimeOfDay >= HoraLigarIlumOcr || DateTime.Now.TimeOfDay < HoraDesligarIlumOcr);
                                }
                                else
                                {
                                    ilum = Convert.ToByte(DateTime.Now.TimeOfDay >= HoraLigarIlumOcr && DateTime.Now.TimeOfDay < HoraDesligarIlumOcr);
                                }

                                // The light uses the output slot at index LenNf. FormataSaidas is
                                // called only when that value changes, so the command is not
                                // rebuilt every tick.
                                if (!(clpOut[LenNf] == ilum))
                                {
                                    clpOut[LenNf] = ilum;
                                    FormataSaidas(true);
                                }
                            }
                        }
                    }

                    // Only a pending reply is parsed. A send forced by the idle timeout does not
                    // read anything here, and lBlnMandaClp is cleared before parsing.
                    if (lBlnMandaClp)
                    {
                        lBlnMandaClp = false;

                        // A reply is accepted when the EX5029 object reports a good read, or when
                        // the text has exactly TAMANHO_RESPOSTA characters. Other text is checked
                        // only for RESPOSTA_OK further down.
                        if ((tipoIo == TipoIo.EX5029 && ex5029.LeituraOk) || lStrDadoClp.Length == TAMANHO_RESPOSTA)
                        {
                            // EX5029 replies skip the checksum. For the text protocol, ConferirCs
                            // must match before any input is trusted.
                            bool condicaoParaProximaOperacao = tipoIo == TipoIo.EX5029 || ConferirCs();
                            if (condicaoParaProximaOperacao)
                            {
                                // isMostrarBalanca is set on the first good reply after a
                                // communication loss, so the scale display comes back exactly once
                                // below.
                                if (!isClpOk)
                                {
                                    isMostrarBalanca = true;
                                }

                                isClpOk = true;
                                // Both timestamps are reset: timeAuto delays the next forced send,
                                // and tmrAutomacao_Tick_dblTimeMax is the last-good-reply time
                                // that the silence check compares against.
                                timeAuto = Environment.TickCount;
                                tmrAutomacao_Tick_dblTimeMax = timeAuto;

                                if (tipoIo == TipoIo.WTCLP)
                                {
                                    for (i = 0; i <= LenNf; i++)
                                    {
                                        // Each input is one '0' or '1' character, starting at
                                        // index 3 of the reply. Input 0 reads index 3, and input
                                        // LenNf reads index LenNf + 3. A character other than a
                                        // digit makes Convert.ToInt32 throw, and the catch block
                                        // below reports it.
                                        isClpIn[i] = Convert.ToBoolean(Convert.ToInt32(lStrDadoClp.Substring((i + 4) - 1, 1)));
                                    }
                                }

                                // Gate movement runs as steps: 0 sets the outputs, 1 holds the
                                // pulse, 2 waits for the gates to report, and 3 finishes. Step 3
                                // moves lIntEtapa to 4 and clears lBlnMovendoCancelas, so no step
                                // runs again until another movement is started.
                                if (lBlnMovendoCancelas)
                                {
                                    switch (lIntEtapa)
                                    {
                                        case 0:
                                            // ETAPA 1 - Setar as saidas
                                            {
                                                // Outputs 0 and 3 serve the entry direction and
                                                // outputs 1 and 2 serve the exit direction, each for
                                                // gate E or gate S. An output is raised only when
                                                // its gate is requested and input 0 or 1 is on,
                                                // unless physical gates are not in use.
                                                clpOut[0] = Convert.ToByte(lIntSentido == (int)eSentido.Entrada && lBlnCancelaE && (isClpIn[0] || (!lBlnUsandoCancelas)));
                                                clpOut[3] = Convert.ToByte(lIntSentido == (int)eSentido.Entrada && lBlnCancelaS && (isClpIn[1] || (!lBlnUsandoCancelas)));
                                                clpOut[1] = Convert.ToByte(lIntSentido == (int)eSentido.Saida && lBlnCancelaE && (isClpIn[0] || (!lBlnUsandoCancelas)));
                                                clpOut[2] = Convert.ToByte(lIntSentido == (int)eSentido.Saida && lBlnCancelaS && (isClpIn[1] || (!lBlnUsandoCancelas)));
                                                // The argument passed to FormataSaidas here is true
                                                // only when physical gates are not in use.
                                                FormataSaidas(!lBlnUsandoCancelas);

                                                // Without physical gates there is no pulse to hold
                                                // and no feedback to wait for, so the sequence jumps
                                                // straight to the final step.
                                                if (lBlnUsandoCancelas)
                                                {
                                                    lIntEtapa = 1;
                                                }
                                                else
                                                {
                                                    lIntEtapa = 3;
                                                }

                                                timeAuto = Environment.TickCount;
                                                tmrAutomacao_Tick_intTime = 0;
                                                break;
                                            }

                                        case 1:
                                            // ETAPA 2 - Limpar Pulso
                                            {
                                                // The pulse is held for more than one second. With a
                                                // 100 ms interval, pulsoTime must reach 11, because
                                                // 10 × 100 is not above 1000.
                                                if (pulsoTime * tmrAutomacao.Interval > 1000)
                                                {
                                                    pulsoTime = 0;
                                                    lIntEtapa = 2;

                                                    FormataSaidas(true);
                                                }
                                                else
                                                {
                                                    pulsoTime += 1;
                                                }
                                                break;
                                            }

                                        case 2:
                                            // ETAPA 3 - Esperar pelo sinal de retorno e zerar as saidas
                                            {
                                                // && binds tighter than ||, so this passes when both
                                                // gate inputs match the requested states, or
                                                // whenever physical gates are not in use.
                                                if (lBlnCancelaE == isClpIn[0] && lBlnCancelaS == isClpIn[1] || !lBlnUsandoCancelas)
                                                {
                                                    // The outputs are rebuilt from the inputs now
                                                    // reported, not from the requests.
                                                    clpOut[0] = Convert.ToByte(lIntSentido == (int)eSentido.Entrada && isClpIn[0]);
                                                    clpOut[3] = Convert.ToByte(lIntSentido == (int)eSentido.Entrada && isClpIn[1]);
                                                    clpOut[1] = Convert.ToByte(lIntSentido == (int)eSentido.Saida && isClpIn[0]);
                                                    clpOut[2] = Convert.ToByte(lIntSentido == (int)eSentido.Saida && isClpIn[1]);
                                                    FormataSaidas(true);
                                                    lIntEtapa = 3;
                                                }
                                                else
                                                {
                                                    // After TM_OUT ms without matching feedback,
                                                    // SetaSaidas is called again.
                                                    // tmrAutomacao_Tick_intTime keeps counting, so the
                                                    // call repeats on every later tick until the gates
                                                    // report.
                                                    if (tmrAutomacao_Tick_intTime * tmrAutomacao.Interval >= TM_OUT)
                                                    {
                                                        SetaSaidas(lBlnCancelaE, lBlnCancelaS, true);
                                                    }
                                                }
                                                break;
                                            }

                                        case 3:
                                            // ETAPA 4 - Finalizada
                                            {
                                                // For weighing type 22 with both gates requested
                                                // closed, the process is ended here: the EPC list is
                                                // cleared, the plate combo is enabled again only
                                                // with weighing permission and integration type 0,
                                                // and the OCR plate is processed.
                                                if (lIntTipoPesagem == 22 && !lBlnCancelaE && !lBlnCancelaS)
                                                {
                                                    zerarEpcsIniciados();
                                                    processoEmAndamento = false;
                                                    this.dcmbPlaca.Enabled = pblPermPesagem && tipoIntegracao == 0;
                                                    processaPlacaOcr();

                                                }
                                                // The step moves to 4, which no case handles, so the
                                                // sequence rests until lIntEtapa is set again.
                                                lIntEtapa += 1;

                                                lBlnMovendoCancelas = false;
                                                // The next command sent is the reset of the input
                                                // timeout.
                                                lStrComandoClp = "R_IN\rª\n";// Resetar o timeout do IN
                                                break;
                                            }
                                    }
                                    // This counter measures time inside the sequence for the
                                    // TM_OUT check. It is zeroed on entering step 1 or 3 and
                                    // bounded by the wrap check at the end of the tick.
                                    tmrAutomacao_Tick_intTime += 1;
                                }

                                // isCancelarTmrMsg is set before the scale is shown again, so the
                                // communication-error message running on tmrMsg can be cancelled.
                                if (isMostrarBalanca)
                                {
                                    isCancelarTmrMsg = true;
                                    MostrarBalanca(true);
                                    isMostrarBalanca = false;
                                }

                                // ICONES QUE MOSTRAM AS SAÍDAS
                                if (clpOut[0] != 0) { imgS2EVD.Visible = true; } else { imgS2EVD.Visible = false; }
                                if (clpOut[3] != 0) { imgS1SVD.Visible = true; } else { imgS1SVD.Visible = false; }
                                if (clpOut[1] != 0) { imgS2SVD.Visible = true; } else { imgS2SVD.Visible = false; }
                                if (clpOut[2] != 0) { imgS1EVD.Visible = true; } else { imgS1EVD.Visible = false; }

                                // The output icons above follow clpOut 0 to 3. The gate icons and
                                // labels follow input 0 (imgC2A, lblChkCancela2) and input 1
                                // (imgC1A, lblChkCancela1), and they are updated only when
                                // physical gates are in use.
                                if (lBlnUsandoCancelas)
                                {
                                    if (isClpIn[0])
                                    {
                                        imgC2A.Visible = true;
                                        lblChkCancela2.ForeColor = System.Drawing.Color.Lime;
                                        lblChkCancela2.Text = Strings.Cancela1Aberta;
                                    }
                                    else
                                    {
                                        imgC2A.Visible = false;
                                        lblChkCancela2.ForeColor = System.Drawing.Color.Red;
                                        lblChkCancela2.Text = Strings.Cancela1Fechada;
                                    }
                                    if (isClpIn[1])
                                    {
                                        imgC1A.Visible = true;
                                        lblChkCancela1.ForeColor = System.Drawing.Color.Lime;
                                        lblChkCancela1.Text = Strings.Cancela2Aberta;
                                    }
                                    else
                                    {
                                        imgC1A.Visible = false;
                                        lblChkCancela1.ForeColor = System.Drawing.Color.Red;
                                        lblChkCancela1.Text = Strings.Cancela2Fechada;
                                    }
                                }

                                // When any watched input is active, the blink timer is started.
                                // tmrPiscaAutomacao then stops itself once none are active.
                                if (SensoresAtivos())
                                {
                                    if (!tmrPiscaAutomacao.Enabled)
                                    {
                                        tmrPiscaAutomacao.Enabled = true;
                                    }
                                }

                                // Presence sensors may open a gate only after a valid reply has
                                // refreshed isClpIn on this tick.
                                if (lBlnAbrirPeloSensor)
                                {
                                    verificarPresencaNasCancelas();
                                }
                            }
                        }
                        else
                        {
                            // When the reply is not a full frame but equals RESPOSTA_OK, the next
                            // command becomes the input-timeout reset.
                            if (lStrDadoClp == RESPOSTA_OK)
                            {
                                lStrComandoClp = "R_IN\rª\n";// Resetar o timeout do IN
                            }

                        }
                    }
                    // A forced send is one-shot. The idle branch must set it again after another
                    // TM milliseconds.
                    forcarEnvioAuto = false;
                }
                else
                {
                    // Math.Abs on the difference keeps the comparison positive if
                    // Environment.TickCount wraps past int.MaxValue. A resend is forced every TM
                    // ms while no reply is pending.
                    if (Math.Abs(Environment.TickCount - timeAuto) > TM)
                    {
                        forcarEnvioAuto = true;
                        timeAuto = Environment.TickCount;
                    }

                    // When no valid reply has arrived for TM_MAX ms, the module is marked offline
                    // and the scale is hidden. The error message is started only if tmrMsg is not
                    // already running, so the message is not restarted on every tick.
                    if (Math.Abs(Environment.TickCount - tmrAutomacao_Tick_dblTimeMax) > TM_MAX)
                    {
                        isClpOk = false; // Parou de ser recebidos dados do modulo analogico
                        MostrarBalanca(false);
                        lStrMsg = "### " + Strings.ErroComunicacaoCLP + " ####"; // Erro de comunicação com o CLP
                        if (!tmrMsg.Enabled)
                        {
                            isCancelarTmrMsg = false;
                            tmrMsg.Enabled = true;
                            isMostrarBalanca = true;
                        }
                    }
                }

                // tmrAutomacao_Tick_intTime is bounded by returning it to 0 once it passes 30000.
                if (tmrAutomacao_Tick_intTime > 30000)
                {
                    tmrAutomacao_Tick_intTime = 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the tick, including a malformed reply, is reported through
                // ExibeErro, with Acao naming the step.
                oExibeErro.ExibeErro(ex);
            }
        }

        /// <summary>
        /// Compares the character at index 29 of the reply with the character ComplementoDe1
        /// returns for the first 29 characters. Substring needs at least 30 characters, and the
        /// tick calls this only for non-EX5029 replies whose length equals TAMANHO_RESPOSTA.
        /// </summary>
        private bool ConferirCs()
        {
            char c1 = Convert.ToChar(lStrDadoClp.Substring(29, 1));
            char c2 = ComplementoDe1(lStrDadoClp.Substring(0, 29));

            return c1 == c2;
        }

        /// <summary>
        /// Clears every flag of a sensor-started weighing, including both per-gate processing and
        /// waiting flags, so verificarPresencaNasCancelas can start a new one on a later tick.
        /// </summary>
        private void ResetarAberturaPeloSensor()
        {
            abriuPeloSensor = false;
            processoEmAndamento = false;
            processandoCancela1 = false;
            processandoCancela2 = false;
            aguardarTempoCancela1 = false;
            aguardarTempoCancela2 = false;
            aguardandoSubir = false;
        }

        /// <summary>
        /// Acts on the presence sensors: input 12 for gate 1 and input 13 for gate 2, where an off
        /// input means a vehicle is present. A vehicle at a free gate starts a weighing through
        /// permitirEntraPeloSensor with index 0 or 1. A vehicle reaching the other gate of a
        /// weighing already in progress hands over and blocks a restart.
        /// </summary>
        private void verificarPresencaNasCancelas()
        {
            // Every tick with a vehicle present zeroes presencaCancela1Time, so the hold time
            // counts only consecutive clear ticks.
            if (!isClpIn[12])
            {
                presencaCancela1Time = 0;
                // A vehicle that entered by gate 2 has reached gate 1. Its process is closed, and
                // aguardarTempoCancela1 stops gate 1 from starting a new weighing for the same
                // vehicle until the sensor has stayed clear.
                if (processandoCancela2)
                {
                    processandoCancela2 = false;
                    aguardarTempoCancela1 = true;
                }
                else if (!processoEmAndamento && !processandoCancela1 && !aguardarTempoCancela1 && !lBlnMovendoCancelas)
                {

                    // With integration type 0, weighing type 22 is changed to 23 before the
                    // sensor-started entry.
                    if (tipoIntegracao == 0 && lIntTipoPesagem == 22)
                    {
                        lIntTipoPesagem = 23;
                    }

                    abriuPeloSensor = true;
                    processoEmAndamento = true;
                    processandoCancela1 = true;
                    permitirEntraPeloSensor(0);
                }
            }
            else
            {
                if (aguardarTempoCancela1)
                {
                    // The hold ends only after more than PRESENCA_CANCELA_TIME ms of continuous
                    // clear sensor. With a 100 ms interval and a limit of 2000, the flag drops on
                    // the tick where the counter already stands at 21.
                    if (presencaCancela1Time * tmrAutomacao.Interval > PRESENCA_CANCELA_TIME)
                    {
                        aguardarTempoCancela1 = false;
                    }
                    else
                    {
                        presencaCancela1Time += 1;
                    }
                }
            }

            // Gate 2 mirrors the gate 1 block above, using input 13, its own counter and its own
            // flags, and it passes index 1 to permitirEntraPeloSensor.
            if (!isClpIn[13])
            {
                presencaCancela2Time = 0;
                if (processandoCancela1)
                {
                    processandoCancela1 = false;
                    aguardarTempoCancela2 = true;
                }
                else if (!processoEmAndamento && !processandoCancela2 && !aguardarTempoCancela2 && !lBlnMovendoCancelas)
                {
                    if (tipoIntegracao == 0 && lIntTipoPesagem == 22)
                    {
                        lIntTipoPesagem = 23;
                    }

                    abriuPeloSensor = true;
                    processoEmAndamento = true;
                    processandoCancela2 = true;
                    permitirEntraPeloSensor(1);
               }
            }
            else
            {
                if (aguardarTempoCancela2)
                {
                    if (presencaCancela2Time * tmrAutomacao.Interval > PRESENCA_CANCELA_TIME)
                    {
                        aguardarTempoCancela2 = false;
                    }
                    else
                    {
                        presencaCancela2Time += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the icons of active inputs (presence, positioning and gate inputs that are off)
        /// and returns whether any is active. Icons are drawn only while isClpOk holds. This is
        /// called from both timers, and each call advances the blink phase.
        /// </summary>
        private bool SensoresAtivos()
        {
            var isShowSensor = false;
            // Flipping sensorVisivel on every call makes each active icon alternate between shown
            // and hidden on successive calls.
            sensorVisivel = !sensorVisivel;

            if (lBlnAbrirPeloSensor)
            {
                if (isClpIn[12])
                {
                    imgPC2.Visible = false;
                }
                else
                {
                    isShowSensor = true;
                    imgPC2.Visible = sensorVisivel && isClpOk;
                }

                if (isClpIn[13])
                {
                    imgPC1.Visible = false;
                }
                else
                {
                    isShowSensor = true;
                    imgPC1.Visible = sensorVisivel && isClpOk;
                }
            }

            // Sensor de posicionamento
            if (isUsarSensorPosicionamento)
            {
                if (isClpIn[8])
                {
                    imgS2.Visible = false;
                }
                else
                {
                    isShowSensor = true;
                    imgS2.Visible = sensorVisivel && isClpOk;
                }

                if (isClpIn[9])
                {
                    imgS1.Visible = false;
                }
                else
                {
                    imgS1.Visible = sensorVisivel && isClpOk;
                    isShowSensor = true;
                }
            }
            else
            {
                // With positioning sensors disabled, their icons are hidden so a stale icon does
                // not stay on screen.
                if (imgS1.Visible)
                    imgS1.Visible = false;
                if (imgS2.Visible)
                    imgS2.Visible = false;
            }

            // Cancelas
            if (lBlnUsandoCancelas)
            {
                if (isClpIn[2])
                {
                    imgCf2.Visible = false;
                }
                else
                {
                    imgCf2.Visible = sensorVisivel && isClpOk;
                    isShowSensor = true;
                }

                if (isClpIn[3])
                {
                    imgCf1.Visible = false;
                }
                else
                {
                    imgCf1.Visible = sensorVisivel && isClpOk;
                    isShowSensor = true;
                }
            }

            // With nothing active, the phase is reset to false, so the next activation starts with
            // the icon visible after the flip.
            if (!isShowSensor)
            {
                sensorVisivel = false;
            }


            return isShowSensor;
        }

        /// <summary>
        /// Keeps calling SensoresAtivos to blink the icons, and switches itself off on the first
        /// call that finds no active input.
        /// </summary>
        private void tmrPiscaAutomacao_Tick(object sender, System.EventArgs eventArgs)
        {
            if (!SensoresAtivos())
            {
                tmrPiscaAutomacao.Enabled = false;
            }
        }

        /// <summary>
        /// Polls the email sender. When oEmail.Erro has text, the timer is stopped before the
        /// MessageBox, so the error is shown only once.
        /// </summary>
        private void tmrEmailEvento_Tick(object sender, System.EventArgs eventArgs)
        {
            if (!(string.IsNullOrEmpty(oEmail.Erro)))
            {
                tmrEmailEvento.Enabled = false;
                MessageBox.Show(Strings.ErroEnviandoEmail + "Erro ao enviar o email \n" + oEmail.Erro);
            }
        }

        /// <summary>
        /// Creates or updates the row for this plate in PlacasRegistradas. When more than one row
        /// matches, nothing is written, to avoid choosing between duplicates. Only SetTara writes the
        /// tare, and a non-numeric tare leaves it unchanged.
        /// </summary>
        private void RegistrarPlaca(bool SetTara)
        {
            double dblTara = 0d;

            // This check comes first, so with four-stage weighing enabled no SQL is built and no
            // row is touched.
            if (isPermitirQuatroEtapas)
            {
                //não deve registrar a placa, ela deve estar registrada pelo sistema principal
            }
            else
            {
                clsExibeErro oExibeErro = new clsExibeErro();

                // The tare is parsed only when it will be written. The same IsNumeric test guards
                // the later SetFields, so dblTara is never written as 0 for bad input.
                if (SetTara && Simulate.IsNumeric(txtTara.Text))
                {
                    dblTara = Convert.ToDouble(txtTara.Text);
                }
                string strSql = "";
                // Se a placa existir no banco
                if (!lblnUsandoCodigoDeAcesso)
                {
                    // The row is found by plate, or by access code in access-code mode. Single
                    // quotes are doubled, so a value such as O'NEIL stays inside the SQL string
                    // literal.
                    strSql = "SELECT * FROM PlacasRegistradas WHERE placa='" + (dcmbPlaca.Text ?? "").Replace("'", "''") + "'";
                }
                else
                {
                    strSql = "SELECT * FROM PlacasRegistradas WHERE cod_acesso='" + (lStrCodAcesso ?? "").Replace("'", "''") + "'";
                }

                try
                {
                    oExibeErro.Acao = "Abrindo a tabela de placas registradas";
                    mdlDados.rscmdPlacasRegistradas.Open(strSql);
                    if (mdlDados.rscmdPlacasRegistradas.RecordCount == 0)
                    {
                        mdlDados.rscmdPlacasRegistradas.AddNew();
                        // A new row with no access code takes the plate as its code. Because
                        // lStrCodAcesso is a field, the new code stays set after this call.
                        if (string.IsNullOrEmpty(lStrCodAcesso))
                        {
                            lStrCodAcesso = modDeclara.Placa;
                        }
                        mdlDados.rscmdPlacasRegistradas.SetFields("cod_acesso", lStrCodAcesso);
                    }
                    else if (mdlDados.rscmdPlacasRegistradas.RecordCount > 1)
                    {
                        // The recordset is closed before the early return, so a duplicate match
                        // does not leave it open.
                        mdlDados.rscmdPlacasRegistradas.Close();
                        return;
                    }

                    // The lookup used the combo text, but the row is written with modDeclara.Placa
                    // and the other modDeclara values.
                    mdlDados.rscmdPlacasRegistradas.SetFields("Placa", modDeclara.Placa);
                    mdlDados.rscmdPlacasRegistradas.SetFields("Uf", Uf);
                    mdlDados.rscmdPlacasRegistradas.SetFields("carreta", Carreta);
                    mdlDados.rscmdPlacasRegistradas.SetFields("motorista", Motorista);
                    mdlDados.rscmdPlacasRegistradas.SetFields("rg", Rg);
                    if (CodTransportadora.ToString() != "")
                    {
                        mdlDados.rscmdPlacasRegistradas.SetFields("CODTRANSP", CodTransportadora);
                    }
                    if (CodEmpresa.ToString() != "")
                    {
                        mdlDados.rscmdPlacasRegistradas.SetFields("CODEMPRESA", CodEmpresa);
                    }
                    if (CodProduto.ToString() != "")
                    {
                        mdlDados.rscmdPlacasRegistradas.SetFields("CODPRODUTO", CodProduto);
                    }
                    if (CodSetor.ToString() != "")
                    {
                        mdlDados.rscmdPlacasRegistradas.SetFields("CODSETOR", CodSetor);
                    }
                    if (SetTara && Simulate.IsNumeric(txtTara.Text))
                    {
                        mdlDados.rscmdPlacasRegistradas.SetFields("Tara", dblTara);
                    }
                    // A negative truck-type code leaves the stored CodTipoCaminhao unchanged.
                    if (lIntCodTipoCaminhao >= 0)
                    {
                        mdlDados.rscmdPlacasRegistradas.SetFields("CodTipoCaminhao", lIntCodTipoCaminhao);
                    }

                    oExibeErro.Acao = "Adicionando placa";
                    // Update writes either the new row or the changes to the single matched row,
                    // and Acao names this step for any error report.
                    mdlDados.rscmdPlacasRegistradas.Update();

                    mdlDados.rscmdPlacasRegistradas.Close();
                }
                catch (Exception ex)
                {
                    oExibeErro.ExibeErro(ex);
                }
            }
        }

        /// <summary>
        /// Attaches invoices to an existing weighing. The ticket number is asked for first, its
        /// Pesagens row must exist, and then the invoice dialog runs. Optionally, a ticket is
        /// prepared and emailed.
        /// </summary>
        private void incluirNf()
        {
            var frmIncluir = new Tela.frmNumeroDePesagem(this.Icon);
            // Cancelling the ticket dialog ends the method before any table is opened.
            if (modDeclara.MostrarDialogo(frmIncluir, this) != DialogResult.OK)
                return;

            int tiquete = frmIncluir.tiquete;

            try
            {
                // The ticket is an int, so ToString puts only digits into the WHERE clause.
                string sqlPsg = "(p.tiquete = " + tiquete.ToString() + ") ";
                mdlDados.rscmdPesagens.Open(QuerysEmGeral.sqlPesagens(sqlPsg, true));
                if (mdlDados.rscmdPesagens.RecordCount == 0)
                {
                    MessageBox.Show(Strings.Esse_número_de_pesagem_não_exi);
                    return;
                }

                // LerNf loads the invoices already stored for the ticket, and the frmNf dialog
                // then works on that data. GravarNfs saves only when the dialog returns OK.
                modDeclara.LerNf(tiquete, "");
                if (modDeclara.MostrarDialogo(new frmNf(this.Icon, nfSoViaScanner: nfSoViaScanner), this) == DialogResult.OK)
                    GravarNfs(tiquete, "");

                mdlDados.rscmdPesagens.Close();

                // With pBlnMandarEmailForaTol set, the ticket is prepared from rscmdPesagens and
                // emailed to pStrEmailForaTol. This happens whether or not the invoice dialog was
                // confirmed.
                if (modDeclara.pBlnMandarEmailForaTol)
                {
                    mdlImpressao.PrepararTiquete(tiquete, mdlDados.rscmdPesagens, true, false, modDeclara.pBlnPesarPorEixo);

                    transmitirEmail(modDeclara.pStrEmailForaTol);
                }
            }
            catch (Exception ex)
            {
                // Any database or dialog exception is shown in a plain MessageBox with the
                // exception text, not through ExibeErro.
                MessageBox.Show("Erro ao abrir a tabela\n" + ex.Message);
            }
        }
    }
}
