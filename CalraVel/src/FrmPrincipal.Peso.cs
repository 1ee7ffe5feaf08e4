/*
 * Reads weights from the scale readers in pRdBal on timer ticks, shows them on the form, and
 * publishes the selected scale's readings into the shared fields of modDeclara. tmrMostraPeso_Tick
 * calls mostrarPeso for each shown scale. mostrarPeso keeps a grace period for failed reads,
 * routes errors and a missing hardkey to ErrorSerial, updates the status labels, tracks each
 * display's peak weight to log vehicle passages, drives the automation outputs, dispatches to the
 * Result methods by weighing type and arms automatic weighing through tmrModoDemanda or
 * tmrAbrirPesagem. The flag podeTransmitirDisplayRemoto is set by a good read and cleared by
 * ErrorSerial, and it gates the remote display sends in tmrDisplay_Tick. PesoStatus compares the
 * measured weight with the declared weight and with the conference weight.
 */
using System;
using System.Drawing;

namespace CalraVel
{
    internal partial class FrmPrincipal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills modDeclara.PesoInfDifKg and PesoInfDesv from the declared total, then picks one
        /// message and colour for lblPesoInfStatus. pesoLiqS is used only in the comparison with
        /// pesoConferencia.
        /// </summary>
        private void PesoStatus(double pesoLiqS)
        {

            double PesoInfTolAux = 0;
            double PesoInfTolKgAux = 0;
            double PesoInfTolKgTol = 0;
            // A declared total of zero or less skips the tolerance work and resets the difference
            // and the deviation to 0.
            double PesoInformado = Convert.ToDouble(modDeclara.NFs.PesoInformadoTotal); //PesoInf

            if (PesoInformado > 0)
            {
                // TolGeral picks between two tolerance pairs. Each pair has a percentage and a kg
                // cap.
                if (TolGeral)
                {
                    PesoInfTolAux = PesoInfTol;
                    PesoInfTolKgAux = PesoInfTolKg;
                }
                else
                {
                    PesoInfTolAux = PesoInfTolP;
                    PesoInfTolKgAux = PesoInfTolPKg;
                }

                // Example: a declared total of 20000 at 0.5% gives 100. With a cap of 80, 100 >
                // 80, so the tolerance becomes 80. A cap of 0 means no cap.
                PesoInfTolKgTol = PesoInformado * PesoInfTolAux / 100;
                if (PesoInfTolKgAux > 0 && (PesoInfTolKgTol > PesoInfTolKgAux))
                {
                    PesoInfTolKgTol = PesoInfTolKgAux;
                }
                // A counting scale compares the piece count in txtQuantidade, which mostrarPeso
                // fills, with the declared total. If the text is not a number, the exception is
                // swallowed and PesoInfDifKg keeps its previous value.
                if (lBlnBalancaContadora)
                {
                    try
                    {
                        double quantidade = Convert.ToDouble(txtQuantidade.Text);
                        modDeclara.PesoInfDifKg = quantidade - PesoInformado;
                    }
                    catch (Exception) { }
                }
                else
                {
                    modDeclara.PesoInfDifKg = PesoCorrigido - PesoInformado;
                }

                // Rounded to two decimals. Example: a difference of 150 on 20000 gives 0.75.
                modDeclara.PesoInfDesv = Math.Round((modDeclara.PesoInfDifKg / PesoInformado) * 100, 2);
            }
            else
            {
                // PesoInfTolKgTol stays 0 here. A difference of 0 fails both strict tolerance
                // tests below, so the result is OK or blank.
                modDeclara.PesoInfDifKg = 0;
                modDeclara.PesoInfDesv = 0;
            }
            double pesoConfDif;
            // Without a conference, the difference is 0, so the conference tests below cannot fire
            // while conferenciaTolKg is non-negative.
            if (AchouConferencia){
                pesoConfDif = pesoLiqS - pesoConferencia;
            }else{
                pesoConfDif = 0;
            }

            // The conference checks come first. Those two branches leave PesoInfStatus at its
            // previous value. Only the declared-weight branches update it.
            string strL1;
            var corL1 = Color.DarkRed;
            // Example: pesoLiqS 10050 against a conference weight of 10000 with a tolerance of 20
            // gives 50 > 20, which reports 50 above.
            if (pesoConfDif > conferenciaTolKg){
                corL1 = Color.DarkRed;
                strL1 = $"{Math.Abs(pesoConfDif).ToString(modDeclara.pStrMasc)} {modDeclara.pStrUnidadePeso} acima do peso de conferência";
            }else if (pesoConfDif < -conferenciaTolKg){
                corL1 = Color.DarkRed;
                strL1 = $"{Math.Abs(pesoConfDif).ToString(modDeclara.pStrMasc)} {modDeclara.pStrUnidadePeso} abaixo do peso de conferência";
            }
            else if (modDeclara.PesoInfDifKg > PesoInfTolKgTol)
            {
                // The difference exceeds the tolerance. The counting-scale text talks about
                // pieces, but it reuses the same percentage and the weight unit suffix.
                PesoInfStatus = Strings.Acima;
                if (lBlnBalancaContadora)
                {
                    strL1 = "Quantidade de peças acima da tolerância " + modDeclara.PesoInfDesv.ToString("0.00") + "% (" + modDeclara.PesoInfDifKg.ToString() + modDeclara.pStrUnidadePeso + ")";
                }
                else {
                    strL1 = Strings.PesoAcimaDaTolerncia + " " + modDeclara.PesoInfDesv.ToString("0.00") + "%" + " (" + modDeclara.PesoInfDifKg.ToString() + modDeclara.pStrUnidadePeso + ")"; 
                }
                corL1 = System.Drawing.Color.DarkRed;
            }
            else if (modDeclara.PesoInfDifKg < (-1) * PesoInfTolKgTol)
            {
                PesoInfStatus = Strings.Abaixo;
                if (lBlnBalancaContadora)
                {
                    strL1 = "Quantidade de peças abaixo da tolerância " + modDeclara.PesoInfDesv.ToString("0.00") + "%" + " (" + modDeclara.PesoInfDifKg.ToString() + modDeclara.pStrUnidadePeso + ")";
                }
                else {
                    strL1 = Strings.PesoAbaixoDaTolerncia + " " + modDeclara.PesoInfDesv.ToString("0.00") + "%" + " (" + modDeclara.PesoInfDifKg.ToString() + modDeclara.pStrUnidadePeso + ")";
                }
                corL1 = System.Drawing.Color.DarkRed;
            }
            else if (modDeclara.PesoAtual > modDeclara.pblPesoMinimo)
            {
                // OK is shown only while the current weight is above the minimum. At or below it,
                // both the status and the text are cleared.
                PesoInfStatus = Strings.Ok;
                if (lBlnBalancaContadora)
                {
                    strL1 = "Quantidade de peças Ok";
                }
                else {
                    strL1 = Strings.PesoOk;
                }
                corL1 = System.Drawing.Color.DarkGreen;
            }
            else
            {
                PesoInfStatus = "";
                strL1 = "";
            }
            // The colour is assigned only when it changes, so an unchanged label is not touched
            // again on every call.
            AtualizarForm.SetText(lblPesoInfStatus, strL1);
            if (lblPesoInfStatus.ForeColor != corL1)
            {
                lblPesoInfStatus.ForeColor = corL1;
            }
        }
        /// <summary>
        /// Skipped while isHsStatus is set, which mostrarPeso reads from pRdBal[2]. Otherwise it
        /// copies oWtHs.Status into lBlnWTHS and pushes it to the batch controls and to the dosing
        /// object.
        /// </summary>
        private void tmrCheca_Tick(object sender, EventArgs eventArgs)
        {
            if (isHsStatus)
            {
                return;
            }
            lBlnWTHS = oWtHs.Status;

            // Elapsed time is estimated as ticks × interval. The restart limit is 120000 ms while
            // the hardkey reports present and TM_OUT otherwise. Example: a 1000 ms interval
            // restarts oWtHs on the 122nd tick, once 121000 > 120000.
            double tempoPassado = tmrCheca_Tick_lngT * tmrCheca.Interval;
            if ((tempoPassado > (oWtHs.Status ? 120000 : TM_OUT)))
            {
                oWtHs.Start();
                tmrCheca_Tick_lngT = 0;
            }

            if (lBlnBatelada)
            {
                // Null slots in lControle are skipped.
                for (int i = 0; i < lControle.Length; i++)
                {
                    if (lControle[i] != null)
                    {
                        lControle[i].setWTHS(lBlnWTHS);
                    }
                }
            }

            if (dosagemPorPerdaDePeso != null)
            {
                dosagemPorPerdaDePeso.setWTHS(lBlnWTHS);
            }

            // The counter grows after the check and is reset to 0 on each restart, so counting
            // starts again from the restart.
            tmrCheca_Tick_lngT++;
        }
        /// <summary>
        /// The first three ticks only advance ContaInicio. Later ticks refresh the demo and
        /// indicator labels and run the result routine for the current weighing type.
        /// </summary>
        private void tmrDemonstracao_Tick(object sender, EventArgs eventArgs)
        {
            if (ContaInicio > 2)
            {
                for (int i = 0; i < balancasExibidas; i++)
                {
                    lblDemo[i].Visible = !lblDemo[1].Visible;
                    if (lblSobreCarga[i].Visible)
                        lblSobreCarga[i].Visible = false;
                    if (!lblZero[i].Visible)
                        lblZero[i].Visible = true;
                    if (!lblEstavel[i].Visible)
                        lblEstavel[i].Visible = true;
                    if (!lblOscilando[i].Visible)
                        lblOscilando[i].Visible = false;
                }
                // Only types 0, 3, 1 and 4 are dispatched here. Types 21 and 2, which mostrarPeso
                // handles, do nothing in demo.
                switch (lIntTipoPesagem)
                {
                    case 0:
                        ResultEntrada();
                        break;
                    case 3:
                        ResultSimples();
                        break;
                    case 1:
                    case 4:
                        ResultSaida();
                        break;
                }
            }
            else
            {
                ContaInicio++;
            }
        }

        /// <summary>
        /// balPeso indexes the scale readers and balDisplay indexes the label arrays. They differ
        /// when scale 2 is shown on display 0. Marks the reading as bad and the display as failed,
        /// then picks one of four branches from the demo timer, demo mode, demand mode and batch
        /// mode.
        /// </summary>
        private void ErrorSerial(int balPeso, int balDisplay)
        {
            lBlnPesoOk[balPeso] = false;
            modDeclara.pBlnFalhaComm[balDisplay] = true;

            // Demo-capable case: demo mode is on, demand and batch are off, and either the demo
            // timer is idle, the demo weight is not valid or the hardkey is present.
            if ((!tmrDemonstracao.Enabled || !lBlnPesoDemoOk || oWtHs.Status) && ModoDemo && !modDeclara.pBlnModoDemanda && !lBlnBatelada)
            {
                // A disconnected scale shows dashes with the switched-off message.
                if (pRdBal[balPeso].GetBrLq() == Brivalio.WTRw.BalBrLq.BR_LQ_DESCON)
                {
                    lblPeso[balDisplay].Text = "----- ";
                    lblDemo[balDisplay].Text = "####            " + Strings.BalancaDesligada + "           ####";
                }
                else
                {
                    bool fezPesoAnterior = false;
                    bool fezPesoDinamico = false;
                    int iniLoop;
                    int endLoop;
                    // An active scale is inspected alone. Any other index, such as 2 when two
                    // scales are active, makes the loop inspect every active scale from 0 to
                    // pIntBalancasAtivas - 1.
                    if(balPeso < modDeclara.pIntBalancasAtivas){
                        iniLoop = balPeso;
                        endLoop = balPeso + 1;
                    }else{
                        iniLoop = 0;
                        endLoop = modDeclara.pIntBalancasAtivas;
                    }
                    for (int i = iniLoop; i < endLoop; i++)
                    {
                        // The flags are only ever set, so any inspected scale can raise them. A
                        // counting indicator also gets the fixed SC command on each failing call.
                        if (pRdBal[i].GetIndicador() == Brivalio.WTRw.Indicador.BAL_CONTDINAM || pRdBal[i].GetIndicador() == Brivalio.WTRw.Indicador.BAL_TRIEIXO)
                        {
                            fezPesoDinamico = true;
                        }
                        else if (pRdBal[i].GetIndicador() == Brivalio.WTRw.Indicador.BAL_ACUMULA)
                        {
                            fezPesoAnterior = true;
                        }else if (pRdBal[i].GetIndicador() == Brivalio.WTRw.Indicador.BAL_CONTADORA){
                            fezPesoAnterior = true;
                            pRdBal[i].EnviaDados("SC" + Environment.NewLine);
                        }
                    }
                    if (fezPesoDinamico)
                    {
                        // Environment.TickCount is in milliseconds. A gap of more than five
                        // display intervals since this display's last failure resets the wait
                        // counter, so only continuous failures build it up. Example: with a 200 ms
                        // interval, a pause over 1000 ms starts the count again.
                        if (Math.Abs(Environment.TickCount - ErrorSerial_dblElapsed[balDisplay]) > (5 * tmrMostraPeso.Interval))
                        {
                            intTm_ErrorSerial[balDisplay] = 0;
                        }
                        ErrorSerial_dblElapsed[balDisplay] = Environment.TickCount;
                        // Dynamic indicators get a 6000 ms grace. With a 200 ms interval, the
                        // first 31 calls only count and return early, which skips the label, demo
                        // and flag updates below.
                        if (intTm_ErrorSerial[balDisplay] * tmrMostraPeso.Interval > 6000)
                        {
                            // Cycles from 1 to 5, so the label shows one to five '<' signs as a
                            // progress animation.
                            intAguardo_ErrorSerial[balDisplay]++;
                            if (intAguardo_ErrorSerial[balDisplay] > 5)
                            {
                                intAguardo_ErrorSerial[balDisplay] = 1;
                            }
                            lblPeso[balDisplay].Text = new string('<', intAguardo_ErrorSerial[balDisplay]) + " ";
                            lblDemo[balDisplay].Text = "####            " + Strings.AguardandoPesoAtualizado + "           ####";
                        }
                        else
                        {
                            intTm_ErrorSerial[balDisplay]++;
                            return;
                        }
                    }
                    else if (fezPesoAnterior)
                    {
                        // Accumulating and counting indicators show the waiting animation at once,
                        // without the dynamic grace period.
                        intAguardo_ErrorSerial[balDisplay]++;
                        if (intAguardo_ErrorSerial[balDisplay] > 5)
                        {
                            intAguardo_ErrorSerial[balDisplay] = 1;
                        }
                        lblPeso[balDisplay].Text = new string('<', intAguardo_ErrorSerial[balDisplay]) + " ";
                        lblDemo[balDisplay].Text = Strings.AguardandoPesoAtualizado;
                    }
                    else
                    {
                        // Any other indicator is treated as a plain communication error.
                        lblPeso[balDisplay].Text = "+++++ ";
                        lblDemo[balDisplay].Text = "####            " + Strings.ErroDeComunicacaoComABalanca + "           ####";
                    }

                }

                lblPesoSinal[balDisplay].Text = "";
                lblDemo[balDisplay].Visible = true;
                // The demo routine runs only when neither hardkey source is present. Otherwise the
                // demo weight is just marked invalid.
                if (!isHsStatus && !oWtHs.Status)
                {
                    Demonstracao();
                }
                else
                {
                    lBlnPesoDemoOk = false;
                }
                // Stops remote display sends until mostrarPeso gets a good read again.
                podeTransmitirDisplayRemoto = false;
            }
            else if (!tmrDemonstracao.Enabled && !ModoDemo && !modDeclara.pBlnModoDemanda)
            {
                // Outside demo and demand mode the fixed error text is shown. Each label is
                // written only when its text or visibility differs.
                if (lblPeso[balDisplay].Text != "+++++ ")
                    lblPeso[balDisplay].Text = "+++++ ";
                string msgComunicacao = MsgComunicacaoSerialInativa();
                if (lblDemo[balDisplay].Text != msgComunicacao)
                    lblDemo[balDisplay].Text = msgComunicacao;
                lBlnPesoDemoOk = false;
                if (!lblDemo[balDisplay].Visible)
                    lblDemo[balDisplay].Visible = true;
                podeTransmitirDisplayRemoto = false;
            }
            else if (tmrDemonstracao.Enabled && ModoDemo && !modDeclara.pBlnModoDemanda)
            {
                // While demo is already running, only the demo message is refreshed. The hardkey
                // suffix is added when oWtHs reports no hardkey.
                string msgDemo = Strings.ModoDemonstracaoPesoAleatorio;
                if (!oWtHs.Status)
                {
                    msgDemo += " - " + Strings.HardkeyNaoDetectada;
                }
                AtualizarForm.SetText(lblDemo[balDisplay], msgDemo);
            }
            else if (modDeclara.pBlnModoDemanda)
            {
                // Demand mode keeps the last weight on screen and labels it as the last registered
                // one.
                string msgDemo = Strings.UltimoPesoRegistrado + statusHardkey();
                if (lblDemo[balDisplay].Text != msgDemo)
                    lblDemo[balDisplay].Text = msgDemo;
                if (!lblDemo[balDisplay].Visible)
                    lblDemo[balDisplay].Visible = true;
                lBlnPesoDemoOk = false;
                podeTransmitirDisplayRemoto = false;
            }
        }
        /// <summary>
        /// Returns the hardkey-missing suffix when oWtHs.Status is false, and an empty string
        /// otherwise.
        /// </summary>
        private string statusHardkey()
        {
            if (!oWtHs.Status)
            {
                return " - " + Strings.HardkeyNaoDetectada;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Unlike statusHardkey, the suffix is added only when both isHsStatus and oWtHs.Status are
        /// false.
        /// </summary>
        private string MsgComunicacaoSerialInativa()
        {
            string s = COMUNICACAO_SERIAL_INATIVA;
            if (!isHsStatus && !oWtHs.Status)
            {
                s += " - " + Strings.HardkeyNaoDetectada;
            }
            return s;
        }
        /// <summary>
        /// Convenience overload that is not forced, so it is subject to the TM throttle.
        /// </summary>
        private void IniciaIndicador(string aStrComando)
        {
            bool aBlnForcar = false;
            IniciaIndicador(aStrComando, aBlnForcar);
        }
        /// <summary>
        /// Unless forced, repeat calls within TM milliseconds of the last send are ignored. The
        /// time stamp is taken before sending, so a throttled call does not extend the window.
        /// </summary>
        private void IniciaIndicador(string aStrComando, bool aBlnForcar)
        {
            int i = 0;
            if (Math.Abs(System.Environment.TickCount - IniciaIndicador_dblTimer) < TM && !aBlnForcar)
            {
                return;
            }
            IniciaIndicador_dblTimer = System.Environment.TickCount;
            // Only reader indexes 1 and 2 are addressed, never 0.
            i = 1;
            while (i <= 2)
            {
                // && binds tighter than ||. A TCS indicator is therefore sent the command whether
                // connected or not, and a no-indicator reader only when connected.
                if (pRdBal[i].Conectado && pRdBal[i].GetIndicador() == Brivalio.WTRw.Indicador.SEMINDICADOR || pRdBal[i].GetIndicador() == Brivalio.WTRw.Indicador.BAL_TCS)
                {
                    pRdBal[i].EnviaDados(aStrComando);
                }
                i++;
            }
        }
        private void tmrDesabilitaPlaca_Tick(object sender, EventArgs eventArgs)
        {
            // One-shot timer. It disables itself, then enables the plate combo only for weighing
            // type 22 with integration type 0.
            tmrDesabilitaPlaca.Enabled = false;
            dcmbPlaca.Enabled = (lIntTipoPesagem == 22 && tipoIntegracao == 0);
        }
        /// <summary>
        /// A shared handler for the remote display timers. Each timer's Tag must hold the display
        /// index as a boxed int, or the cast throws.
        /// </summary>
        private void tmrDisplay_Tick(object sender, EventArgs eventArgs)
        {   
            if (!podeTransmitirDisplayRemoto){
                return;
            }
            System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;
            int display = (int)timer.Tag;
            if (!cmmDisplay[display].Conectado){
                return;
            }
            string msg = "";
            // displayRemotoBal maps the display to a scale reader. A format code outside 0 to 3
            // sends an empty string.
            int balInterna = displayRemotoBal[display];
            switch (formatoDisplayRemoto[display])
            {
                case 0:
                    msg = formatoDisplayGigante(balInterna);
                    break;
                case 1:
                    msg = formatoWT21(balInterna);
                    break;
                case 2: //W12 simples
                    msg = formatoW12(display);
                    break;
                case 3://W12 com sinais manuais
                    msg = formatoW12(display);
                    // In manual-signal mode the signal picture is redrawn only when the module's
                    // manual status changed since the last tick.
                    if (CalraVel.Modulo.ModW12.statusW12Manual != statusW12ManualOld)
                    {
                        CalraVel.Modulo.ModW12.mostrarSinalSelecionado(pctSinalDisplay);
                        statusW12ManualOld = CalraVel.Modulo.ModW12.statusW12Manual;
                    }
                    break;
            }
            cmmDisplay[display].EnviaDados(msg);
        }
        /// <summary>
        /// Builds a reversed digit string for the large display. Example: 8.888, padded per the
        /// comment below to 008.888, is reversed to 888.800 and sent as =888.800. A negative weight
        /// is prefixed with a minus and not padded, so -8.888 becomes =888.8-.
        /// </summary>
        public string formatoDisplayGigante(int bal)
        {
            double peso = pRdBal[bal].GetPeso();
            int ponto = pRdBal[bal].GetPonto();

            string msg = null;
            // The absolute value is formatted with the scale's decimal mask. A comma decimal
            // separator from the culture is then turned into a dot.
            msg = Math.Abs(peso).ToString(modDeclara.Mascara(ponto, false));
            msg = msg.Replace(",", ".");

            if (peso < 0) //Colocando sinal no peso
                msg = "-" + msg;
            else
                msg = mdlDigitar.FormatS(msg, 7, '0'); //Completando com zeros ===> ZZ8.888 = 008.888 
            msg = "=" + Simulate.StrReverse(msg);
            return msg;
        }
        /// <summary>
        /// Produces status,mode,sign+7-digit weight followed by kg and a newline. Example: if the
        /// mask formats a stable gross 1500 as 1500, the result is ST,GS,+0001500kg. Statuses and
        /// modes not listed leave their field empty.
        /// </summary>
        public string formatoWT21(int bal)
        {
            double lDblPeso = pRdBal[bal].GetPeso();
            int lIntPonto = pRdBal[bal].GetPonto();
            string pValorDisplay = "";
            string strPeso = "";
            string pStrStatus = "";
            switch (pRdBal[bal].GetStatus())
            {
                case Brivalio.WTRw.BalStatus.BR_ST_OVL:
                    pStrStatus = "OL";
                    break;
                case Brivalio.WTRw.BalStatus.BR_ST_ST:
                    pStrStatus = "ST";
                    break;
                case Brivalio.WTRw.BalStatus.BR_ST_US:
                    pStrStatus = "US";
                    break;
            }
            string pStrBrLq = "";
            switch (pRdBal[bal].GetBrLq())
            {
                case Brivalio.WTRw.BalBrLq.BR_LQ_GROSS:
                    pStrBrLq = "GS";
                    break;
                case Brivalio.WTRw.BalBrLq.BR_LQ_NET:
                    pStrBrLq = "NT";
                    break;
                case Brivalio.WTRw.BalBrLq.BR_LQ_TARE:
                    pStrBrLq = "TR";
                    break;
            }

            string pStrSinal = Convert.ToString((lDblPeso < 0) ? "-" : "+");
            string pStrMasc = modDeclara.Mascara(lIntPonto, false);
            // Under overload, the digits are replaced by seven spaces and the sign is kept.
            if (pRdBal[bal].GetStatus() != Brivalio.WTRw.BalStatus.BR_ST_OVL)
            {
                strPeso = Math.Abs(lDblPeso).ToString(pStrMasc).PadLeft(7, '0');
                strPeso = strPeso.Replace(",", ".");
            }
            else{
                strPeso = new string(' ', 7);
            }
            pValorDisplay = (pStrStatus + "," + pStrBrLq + "," + pStrSinal + strPeso) + "kg" + Environment.NewLine;
            return pValorDisplay;
        }
        /// <summary>
        /// Always reads scale 0, whatever scale the display is mapped to. It uses the status string
        /// that mostrarPeso last stored in modDeclara.pStrStatus.
        /// </summary>
        private string formatoW12(int displayIndex)
        {
            double lDblPeso = pRdBal[0].GetPeso();
            int lIntPonto = pRdBal[0].GetPonto();
            var mostradorW12 = CalraVel.Modulo.ModW12.displayW12[displayIndex];
            string stringW12 = mostradorW12.SetarSinais(lDblPeso, modDeclara.pStrStatus, lIntPonto);
            return stringW12;
        }
        /// <summary>
        /// Sends lStrEnvio one entry per tick to scale 0, then disables itself and rewinds.
        /// Example: with three entries, ticks send 0, 1 and 2, and the third tick stops the timer.
        /// </summary>
        private void tmrEnvio_Tick(object sender, EventArgs eventArgs)
        {

            pRdBal[0].EnviaDados(lStrEnvio[lIntEnvioIndex] + Environment.NewLine);
            lIntEnvioIndex++;
            if (lIntEnvioIndex > lStrEnvio.GetUpperBound(0))
            {
                tmrEnvio.Enabled = false;
                lIntEnvioIndex = 0;
            }
        }

        /// <summary>
        /// A two-phase timer chosen by its Interval. Interval 1 starts a weighing. Any other
        /// interval runs the completion path, which restores the interval to 1 and disables the
        /// timer.
        /// </summary>
        private void tmrModoDemanda_Tick(object sender, EventArgs eventArgs)
        {
            string msgImprime = null;
            int balInd = 0;
            if (tmrModoDemanda.Interval == 1)
            {
                if (pRdBal[balInd].GetIndicador() != Brivalio.WTRw.Indicador.BAL_CONTDINAM
                    && pRdBal[balInd].GetIndicador() != Brivalio.WTRw.Indicador.BAL_TCS
                    && !lBlnBalancaContadora)
                {
                    // The fixed MG command is sent three times, except to dynamic, TCS and
                    // counting scales.
                    msgImprime = "MG" + Environment.NewLine + "MG" + Environment.NewLine + "MG" + Environment.NewLine;
                    pRdBal[balInd].EnviaDados(msgImprime);
                }
                // The timer is disabled before Pesar, and the flag blocks re-entry while Pesar
                // runs.
                if (!tmrModoDemanda_Tick_blnChamou) //Inciando pesagem, evita que ele imprima mais de uma vez quando a pesagem é iniciada mais de uma vez.
                {
                    tmrModoDemanda_Tick_blnChamou = true;
                    tmrModoDemanda.Enabled = false;
                    Pesar();
                    tmrModoDemanda_Tick_blnChamou = false;
                }
            }
            else
            {
                if (lBlnRegistrouPesagem)
                {
                    // The command text depends on the indicator. Each chosen text is sent again
                    // through EnviaDados after the branch.
                    if (pRdBal[balInd].GetIndicador() == Brivalio.WTRw.Indicador.BAL_CONTDINAM)
                    {
                        msgImprime = "CMDK05";
                        pRdBal[balInd].TransmiteBge(msgImprime);
                    }else if (pRdBal[balInd].GetIndicador() == Brivalio.WTRw.Indicador.BAL_TCS) {
                        msgImprime = "DT" + Environment.NewLine;
                        pRdBal[balInd].EnviaDados(msgImprime);
                    }
                    else
                    {
                        msgImprime = "MN" + Environment.NewLine + "MN" + Environment.NewLine + "MN" + Environment.NewLine;
                    }
                    pRdBal[balInd].EnviaDados(msgImprime);
                    lBlnRegistrouPesagem = false;
                }
                else
                {
                    // With no registered weighing, only a dynamic indicator gets a command.
                    if (pRdBal[balInd].GetIndicador() == Brivalio.WTRw.Indicador.BAL_CONTDINAM)
                    {
                        msgImprime = "CMDNK06";
                        pRdBal[balInd].EnviaDados(msgImprime);
                    }
                }
                // Resets to interval 1, so the next enable starts a weighing again.
                tmrModoDemanda.Interval = 1;
                tmrModoDemanda.Enabled = false;
            }
        }

        private void tmrErp_Tick(object sender, EventArgs e)
        {   

            // Polls the release flag of the current ticket.
            string cmmd = "SELECT p.pesagem_liberada FROM pesagens p WHERE tiquete = " + lLngTiquete.ToString();
            try
            {
                int response = Convert.ToInt32(mdlDados.rscmdPesagens.ExecutarEscalar(cmmd));
                // 0 concludes the weighing and stops polling. 3 hands over to the demand timer.
                // Any other value keeps polling on the next tick.
                if (response == 0)
                {
                    concluirPesagemErp();
                    tmrErp.Stop();
                }
                else if (response == 3)
                {
                    tmrModoDemanda.Start();
                    tmrErp.Stop();
                }
            }catch(Exception) { }
            
        }

        /// <summary>
        /// Step machine. A weight at or below the minimum stops the timer and clears the access
        /// code. The first tick above the minimum calls EntradaSaida once. Later ticks wait.
        /// </summary>
        private void tmrAbrirPesagem_Tick(object sender, EventArgs e)
        {
            if (modDeclara.pDblPeso <= modDeclara.pblPesoMinimo)
            {
                tmrAbrirPesagem.Stop();
                lblCodAcesso.Text = "";
            }
            else if (!isChameiEntradaSaida)
            {
                isChameiEntradaSaida = true;
                EntradaSaida();
            }
            else
            {
                // The wait ends after 5000 ms of ticks, or at once if the type is no longer 22.
                // Example: with a 500 ms interval, the 12th waiting call ends it, once 11 × 500 =
                // 5500 > 5000.
                if (tempoAbrirPesagem * tmrAbrirPesagem.Interval > 5000 || lIntTipoPesagem != 22)
                {
                    tempoAbrirPesagem = 0;
                    isChameiEntradaSaida = false;
                    // In type 22, while the demo timer runs with a valid demo weight, the timer
                    // keeps running, so the cleared flag makes the next tick call EntradaSaida
                    // again.
                    if (!(tmrDemonstracao.Enabled && lBlnPesoDemoOk) || lIntTipoPesagem != 22)
                    {
                        if (lIntTipoPesagem != 22)
                        {
                            naoPesou = false;
                        }
                        tmrAbrirPesagem.Stop();
                    }
                }
                else
                {
                    tempoAbrirPesagem += 1;
                }
            }
        }

        /// <summary>
        /// Main per-tick path for one scale/display pair. It reads, classifies and shows the
        /// weight, publishes shared state for the selected scale, and drives passage logging,
        /// automation and the automatic weighing trigger.
        /// </summary>
        public void mostrarPeso(int balPeso, int balDisplay)
        {
            double lDBlPeso = 0;
            string pStrStatus = "";
            bool lBlnZero = false;
            string lStrMascara;
            int lIntPonto = 0;
            // The axle label is rewritten once per detection flag.
            if (isEixoDetectado)
            {
                isEixoDetectado = false;
                lblEixos.Text = string.Format("Eixos detectados: {0}", eixosDetectados);
            }

            // A failed read is hidden for up to 5000 ms per display. Example: with a 250 ms
            // interval, 21 silent returns pass before the error checks run. A good read resets the
            // counter.
            bool lBlnLeuPeso = pRdBal[balPeso].LerPeso();
            if (lBlnLeuPeso)
            {
                mostraPeso_intTm[balDisplay] = 0;
            }
            else
            {
                if (mostraPeso_intTm[balDisplay] * tmrMostraPeso.Interval <= 5000)
                {
                    mostraPeso_intTm[balDisplay]++;
                    return;
                }
            }
            // isHsStatus is always taken from reader 2. tmrCheca_Tick and the message helpers also
            // read it.
            isHsStatus = pRdBal[2].GetHsStatus();
            // The double negation reduces to status == BR_ST_ERR. An error status outside demand
            // mode, or a disconnected scale in any mode, goes to the error display.
            if (!(pRdBal[balPeso].GetStatus() != Brivalio.WTRw.BalStatus.BR_ST_ERR) && !modDeclara.pBlnModoDemanda || pRdBal[balPeso].GetBrLq() == Brivalio.WTRw.BalBrLq.BR_LQ_DESCON)
            {
                ErrorSerial(balPeso, balDisplay);
            }
            else
            {
                // A reading is shown only while one of the two hardkey sources reports present.
                if (!isHsStatus && !oWtHs.Status)
                {
                    ErrorSerial(balPeso, balDisplay);
                }
                else
                {
                    // After the grace period, a failed read with no error status shows nothing new
                    // and keeps the previous labels.
                    if (!lBlnLeuPeso)
                    {
                        return;
                    }
                    podeTransmitirDisplayRemoto = true;
                    if (lBlnSouServidor)
                    {
                        if (!tmrServer.Enabled)
                        {
                            tmrServer.Enabled = true;
                        }
                    }
                    lDBlPeso = pRdBal[balPeso].GetPeso();
                    double lDBlPesoBruto = pRdBal[balPeso].GetPesoBruto();
                    lIntPonto = pRdBal[balPeso].GetPonto(); //Modificando o ponto da balança aqui, ele não permanecia do mesmo tipo,por isso trocava o 0 a direita.
                    // Status codes not listed leave an empty string. pStrBrLq keeps its previous
                    // value for modes not listed, and only the net mode marks the weight as
                    // liquid.
                    switch (pRdBal[balPeso].GetStatus())
                    {
                        case Brivalio.WTRw.BalStatus.BR_ST_OVL:
                            pStrStatus = "OL";
                            break;
                        case Brivalio.WTRw.BalStatus.BR_ST_ST:
                            pStrStatus = "ST";
                            break;
                        case Brivalio.WTRw.BalStatus.BR_ST_US:
                            pStrStatus = "US";
                            break;
                    }
                    modDeclara.pStrStatus = pStrStatus;
                    bool lBlnLiquido = false;
                    switch (pRdBal[balPeso].GetBrLq())
                    {
                        case Brivalio.WTRw.BalBrLq.BR_LQ_GROSS:
                            modDeclara.pStrBrLq = "GS";
                            break;
                        case Brivalio.WTRw.BalBrLq.BR_LQ_NET:
                            modDeclara.pStrBrLq = "NT";
                            lBlnLiquido = true;
                            break;
                        case Brivalio.WTRw.BalBrLq.BR_LQ_TARE:
                            modDeclara.pStrBrLq = "TR";
                            break;
                    }
                    bool EhEstavel;

                    // Integration type 1 also accepts the stability analysis of the raw weight
                    // when the indicator does not report stable.
                    if (tipoIntegracao == 1)
                    {
                        EhEstavel = (pStrStatus == "ST") || analiseEstabilidade.isEstavel(lDBlPeso);
                    }
                    else {
                        EhEstavel = (pStrStatus == "ST");
                    }
                    // The zero indicator requires an exact 0 and a stable reading. & on bools
                    // gives the same result as && here.
                    lBlnZero = (lDBlPeso == 0) & EhEstavel;

                    bool statusOVL = pStrStatus == "OL";
                    if (lblZero[balDisplay].Visible != lBlnZero)
                        lblZero[balDisplay].Visible = lBlnZero;
                    if (lblSobreCarga[balDisplay].Visible != statusOVL)
                        lblSobreCarga[balDisplay].Visible = statusOVL;
                    if (lblEstavel[balDisplay].Visible != EhEstavel)
                        lblEstavel[balDisplay].Visible = EhEstavel;
                    if (lblOscilando[balDisplay].Visible != !EhEstavel)
                        lblOscilando[balDisplay].Visible = !EhEstavel;
                    string strSinalPeso = ((lDBlPeso < 0) ? "-" : "") + " ";
                    if (lblPesoSinal[balDisplay].Text != strSinalPeso)
                        lblPesoSinal[balDisplay].Text = strSinalPeso;
                    // The first good read after a failure clears the flag and hides the error
                    // label.
                    if (modDeclara.pBlnFalhaComm[balDisplay])
                    {
                        modDeclara.pBlnFalhaComm[balDisplay] = false;
                        lblDemo[balDisplay].Visible = false;
                    }
                    // The first real weight ends demo mode and shows all indicator labels.
                    // lBlnPesoDireto lets PesoAtual follow the live weight below when direct
                    // weighing is allowed.
                    if (tmrDemonstracao.Enabled)
                    {
                        lBlnPesoDireto = true;
                        tmrDemonstracao.Enabled = false;
                        for (int i = 0; i < balancasExibidas; i++)
                        {
                            lblDemo[i].Visible = false;
                            lblSobreCarga[i].Visible = true;
                            lblPeso[i].Visible = true;
                            lblKg[i].Visible = true;
                            lblOscilando[i].Visible = true;
                            lblEstavel[i].Visible = true;
                            lblZero[i].Visible = true;
                        }
                    }
                    // Overload shows VALOR_SOBRECARGA and clears the counting fields. modDeclara
                    // keeps its previous weight, and peak tracking, automation and result dispatch
                    // are skipped for this tick.
                    if (pStrStatus == "OL")
                    {
                        AtualizarForm.SetVisible(lblPesoBruto[balDisplay], false);
                        AtualizarForm.SetText(lblPeso[balDisplay], VALOR_SOBRECARGA);
                        if (balPeso < modDeclara.pIntBalancasAtivas)
                        {
                            if (pRdBal[balPeso].GetIndicador() == Brivalio.WTRw.Indicador.BAL_CONTADORA)
                            {
                                lblNumeroDePecas.Text = VALOR_NEUTRO;
                                lblPesoUnitario.Text = VALOR_NEUTRO;
                                lblTaraContadora.Text = VALOR_NEUTRO;
                            }
                        }
                    }
                    else
                    {
                        
                        lStrMascara = modDeclara.Mascara(lIntPonto, false);
                        lBlnPesoOk[balPeso] = true;

                        // Only the selected scale, or any scale in demand mode, writes the shared
                        // weight, stability and mask. The weigh button is enabled only while
                        // stable and allowed by isBtnPesarEnable.
                        if (balPeso == modDeclara.bal || modDeclara.pBlnModoDemanda)
                        {
                            modDeclara.pBlnSobreCarga = statusOVL;
                            modDeclara.isEstavel = EhEstavel;
                            var habilitarBtnPesar = EhEstavel && isBtnPesarEnable;
                            if (btnPesar.Enabled != (EhEstavel && isBtnPesarEnable))
                                btnPesar.Enabled = habilitarBtnPesar;
                            modDeclara.pDblPeso = lDBlPeso;
                            modDeclara.pDblPesoBruto = lDBlPesoBruto;
                            modDeclara.pBlnIsLiquido = lBlnLiquido;
                            if (lBlnPesoDireto)
                            {
                                if (modDeclara.pBlnPodeDireto)
                                {
                                    modDeclara.PesoAtual = modDeclara.pDblPeso;
                                }
                            }
                            lBlnPesoDemoOk = false;
                            modDeclara.pStrMasc = lStrMascara;
                            modDeclara.pIntPonto = lIntPonto;
                            modDeclara.pBlnZero = lBlnZero;
                        }
                        // Leak control. The reference rises to stable peaks. A drop of more than
                        // lDblVariacao below it sends lStrComando and moves the reference down.
                        // Example: with a reference of 1000 and a variation of 5, a reading of 994
                        // < 995 sends the command and sets the reference to 994.
                        if (lBlnControleVazamento)
                        {
                            if (EhEstavel && lDBlPeso >= lDBlPesoRef[balDisplay])
                            {
                                lDBlPesoRef[balDisplay] = lDBlPeso;
                            }
                            if (lDBlPeso < (lDBlPesoRef[balDisplay] - lDblVariacao))
                            {
                                pRdBal[balPeso].EnviaDados(lStrComando + Environment.NewLine);
                                lDBlPesoRef[balDisplay] = lDBlPeso;
                            }
                        }
                        string msg;
                        if (modDeclara.pBlnModoDemanda)
                        {
                            // In demand mode the label changes only when a stable reading starts
                            // the demand timer, which freezes the shown value for that weighing.
                            if (!tmrModoDemanda.Enabled & EhEstavel)
                            {
                                tmrModoDemanda.Enabled = true;
                                AtualizarForm.SetText(lblPeso[balDisplay], Math.Abs(lDBlPeso).ToString(modDeclara.pStrMasc) + " ");
                            }
                        }
                        else
                        {
                            
                            // The label shows the absolute value. The sign is shown separately in
                            // lblPesoSinal.
                            msg = Math.Abs(lDBlPeso).ToString(modDeclara.pStrMasc) + " ";
                            AtualizarForm.SetText(lblPeso[balDisplay], msg);

                            if (lBlnLiquido)
                            {
                                AtualizarForm.SetVisible(lblPesoBruto[balDisplay], true);
                                AtualizarForm.SetText(lblPesoBruto[balDisplay], "Bruto: " + lDBlPesoBruto.ToString(modDeclara.pStrMasc) + " kg");
                            }
                            else
                            {
                                AtualizarForm.SetVisible(lblPesoBruto[balDisplay], false);
                            }

                            if (balPeso < modDeclara.pIntBalancasAtivas) //Não tem o que mostrar, pois a balança é da própria entrada, e não de conferência.
                            {
                                if (pRdBal[balPeso].GetIndicador() == Brivalio.WTRw.Indicador.BAL_CONTADORA)
                                {
                                    lblNumeroDePecas.Text = pRdBal[balPeso].GetNumeroDePecas().ToString();
                                    lblPesoUnitario.Text = pRdBal[balPeso].GetPesoUnitario().ToString();
                                    string matarAqui = pRdBal[balPeso].GetTara().ToString(modDeclara.pStrMasc);
                                    if (lIntTipoPesagem != 22)//Tem ERP, não escreve no campo
                                    {
                                        txtTara.Text = matarAqui;
                                    }
                                    lblTaraContadora.Text = matarAqui;
                                    // The piece count is also copied into txtQuantidade, which
                                    // PesoStatus reads as the counted quantity.
                                    txtQuantidade.Text = pRdBal[balPeso].GetNumeroDePecas().ToString();
                                }
                            }
                        }
                        bool lBlnPodeMostrar = true;

                        // A UIP500 indicator suppresses the passage log below.
                        if (pRdBal[balDisplay].GetIndicador() == Brivalio.WTRw.Indicador.BAL_UIP500)
                        {
                            lBlnPodeMostrar = false;
                        }

                        // Passage tracking. While above the minimum, PesoMax keeps this display's
                        // highest reading. When the weight returns to the minimum, a recorded peak
                        // is logged unless a weighing was registered, logging is suppressed or the
                        // stay lasted 3000 ms or less. The peak is then cleared and naoPesou
                        // re-arms automatic weighing.
                        if (lDBlPeso <= modDeclara.pblPesoMinimo)
                        {
                            if (PesoMax[balDisplay] > 0)
                            {
                                // momentoDaSubida is one field shared by all displays, set when a
                                // display's peak starts from 0.
                                var deltaSubida = DateTime.Now - momentoDaSubida;
                                if (!lBlnRegistrouPesagem & lBlnPodeMostrar & deltaSubida.TotalMilliseconds > 3000)
                                {
                                    // The peak is rounded to whole units with group separators for
                                    // the action log.
                                    var d = Strings.PassagemDeVeiculoComPesoAproximado + ": " + PesoMax[balDisplay].ToString("#,##0") + modDeclara.pStrUnidadePeso;
                                    modDeclara.pblRegistraAcao(d, 0, modDeclara.pblJustificaBal);
                                }
                                
                                PesoMax[balDisplay] = 0;
                                lBlnRegistrouPesagem = false;
                                naoPesou = true;
                                isCancelarTmrMsg = true;
                                if (!isAutomacao)
                                {
                                    processaPlacaOcr();
                                }
                                if(lIntTipoPesagem == 22)//Se tem ERP informando os dados de pesagem
                                {
                                    SetarSinaisW12(CalraVel.auxiliar.EtapaW12.processoConluido);
                                }
                            }
                        }
                        else
                        {
                            if (PesoMax[balDisplay] == 0){
                                momentoDaSubida = DateTime.Now;
                                if (lIntTipoPesagem != 22)//Se não tem ERP informando os dados de pesagem
                                {
                                    SetarSinaisW12(CalraVel.auxiliar.EtapaW12.veiculoSubindo);
                                }
                            }
                            if (lDBlPeso > PesoMax[balDisplay])
                            {
                                PesoMax[balDisplay] = lDBlPeso;
                            }
                        }
                        // Automation runs at most one of three steps: release the outputs after
                        // the vehicle leaves, re-enable the gates when waiting for a vehicle with
                        // both sensor inputs off, or re-send the direction outputs after a cancel.
                        if (isAutomacao)
                        {
                            if (lblnPodeFecharSemaforo & EhEstavel && modDeclara.pDblPeso <= modDeclara.pblPesoMinimo)
                            {
                                SetaSaidas(false, false);
                                MostrarNoPainel("");
                                lblnPodeFecharSemaforo = false;
                                solicitouCancelamento = false;
                                if(lBlnUsandoCancelas == false)
                                {
                                    processoEmAndamento = false; //AUTOMACAO
                                }
                            }
                            else if ((modDeclara.pDblPeso <= modDeclara.pblPesoMinimo && aguardandoSubir) & EhEstavel && !isClpIn[0] && !isClpIn[1])
                            {
                                ResetarAberturaPeloSensor();
                                HabilitarDesabilitarCancelas(true);
                            }
                            else if (solicitouCancelamento && !isClpIn[0] && !isClpIn[1])
                            {
                                //O Carro reverteu, e ele ficou ZERO para poder mover mais a frente.
                                //Obs: Essa função só deveria ser chamada, se solicitou o cancelamento
                                bool pInfOrdemSemaforoFechar = Convert.ToBoolean(lIntSentido);
                                // Any non-zero lIntSentido closes and does not open. The last
                                // argument is 2 - lIntSentido, so 1 gives 1 and 0 gives 2.
                                bool pInfOrdemSemaforoAbrir = !Convert.ToBoolean(lIntSentido);
                                SetaSaidas(pInfOrdemSemaforoFechar, pInfOrdemSemaforoAbrir, false, 2 - lIntSentido);
                            }
                        }

                        // Type 21 uses the same exit routine as 1 and 4. Type 2 and unlisted types
                        // produce no result.
                        switch (lIntTipoPesagem)
                        {
                            case 0:
                                ResultEntrada();
                                break;
                            case 3:
                                ResultSimples();
                                break;
                            case 1:
                            case 4:
                                ResultSaida();
                                break;
                            case 21:
                                ResultSaida();
                                break;
                            case 2:
                                break;
                        }
                    }
                    // Automatic trigger: the mode is automatic or the indicator asks to print, the
                    // shared weight is above the minimum and stable, naoPesou is armed, direct
                    // weighing is allowed and tmrAbrirPesagem is idle. It tests
                    // modDeclara.pDblPeso, which only the selected scale updates.
                    if (modDeclara.pBlnPesagemAutomatica || pRdBal[balPeso].isImprimir())
                    {
                        if (modDeclara.pDblPeso > modDeclara.pblPesoMinimo & EhEstavel && naoPesou && modDeclara.pBlnPodeDireto && !tmrAbrirPesagem.Enabled)
                        {
                            if (!lBlnUsandoCancelas)
                            {
                                lblnPodeFecharSemaforo = true; //AUTOMACAO
                            }
                            // With automation, the trigger waits until the gates are still and
                            // SensoresOk passes. Type 23 is switched to 22 after the optional text
                            // file is written, and other non-22 types start the demand timer.
                            if (isAutomacao && !lBlnMovendoCancelas && SensoresOk())
                            {
                                if (tipoIntegracao == 1)
                                {
                                    if(modDeclara.UsuarioLogado) tmrAbrirPesagem.Start();
                                }
                                else if (lIntTipoPesagem == 23)
                                { // vai fazer a abertura automatica, então muda o tipo de pesagem antes de tudo
                                    if (modDeclara.pBlnCriarArquivoTexto)
                                    {
                                        salvarArquivoTexto();
                                    }
                                    lIntTipoPesagem = 22;
                                    naoPesou = false;
                                }
                                else if (lIntTipoPesagem != 22)
                                {
                                    tmrModoDemanda.Enabled = true;
                                    if (modDeclara.pBlnCriarArquivoTexto)
                                    {
                                        salvarArquivoTexto();
                                    }
                                    naoPesou = false;
                                }
                            }
                            else if (!isAutomacao) {
                                // Integration type 1 opens the weighing form only for a logged-in
                                // user in type 22. Other types are just disarmed.
                                if (tipoIntegracao == 1)
                                {
                                    if (!tmrAbrirPesagem.Enabled && lIntTipoPesagem == 22){
                                        if(modDeclara.UsuarioLogado) tmrAbrirPesagem.Start();
                                    }
                                    else if(lIntTipoPesagem != 22)
                                    {
                                        naoPesou = false;
                                    }
                                }
                                else {
                                    // tempoAguardar delays the trigger by counted stable ticks.
                                    // Example: 2000 ms at a 250 ms interval fires on the 10th
                                    // eligible tick, when 9 × 250 > 2000. Earlier ticks show the
                                    // wait signal, and any unstable reading resets the count.
                                    if(tempoAguardar == 0 || aguardarCount * tmrMostraPeso.Interval > tempoAguardar)
                                    {
                                        tmrModoDemanda.Enabled = true;
                                        naoPesou = false;
                                        aguardarCount = 0;
                                    }
                                    else
                                    {
                                        SetarSinaisW12(CalraVel.auxiliar.EtapaW12.aguarde);
                                        aguardarCount++;
                                    }
                                }
                            }
                        }else if (!EhEstavel){
                            aguardarCount = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing outside automation.
        /// </summary>
        private void HabilitarDesabilitarCancelas(bool habilitar)
        {
            if (isAutomacao == false) return;

            chkCancela1.Enabled = habilitar;
            chkCancela2.Enabled = habilitar;
        }

        /// <summary>
        /// Overwrites the file with the weight using a dot decimal and a ,kg suffix. Example: a
        /// mask output of 1500,5 is written as 1500.5,kg.
        /// </summary>
        private void salvarArquivoTexto()
        {
            string pesoMostrar = modDeclara.pDblPeso.ToString(modDeclara.pStrMasc).Replace(",",".") + ",kg";
            System.IO.File.WriteAllText(modDeclara.arquivoTexto, pesoMostrar);
        }
        /// <summary>
        /// When scale 2 is the selected scale, only it is read, and it is shown on display 0.
        /// Otherwise each displayed scale i is read and shown on display i.
        /// </summary>
        private void tmrMostraPeso_Tick(object sender, EventArgs eventArgs)
        {
            if (modDeclara.bal == 2)
            {
                mostrarPeso(2, 0);
            }
            else
            {
                for (int i = 0; i < balancasExibidas; i++)
                {
                    mostrarPeso(i, i);
                }
            }
        }
    }
}
