/*
 * Connects one or two weighing indicators using INI settings, sets up the scale display panels,
 * and handles key, focus and text events for the weighing entry fields.
 * carregaConfiguracao_Comunicacao drives the setup: it either hands off to loss-in-weight dosing
 * or tears that control down, disconnects and reconnects each scale over serial or TCP, picks the
 * selected scale index, and decides which zero and tare controls appear. Display click handlers
 * and the zero/tare menu handlers are always removed before they are added again, so repeated
 * configuration does not stack subscriptions. The remaining handlers move focus on Enter, filter
 * keys, keep modDeclara.NFs holding a single note built from the informed weight, and send tare
 * entry either to a tare catalog dialog or, for a counting scale, to a prompt that programs the
 * counter.
 */
using Brivalio;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WTButtonNet;
using CalraVel.Modelo;
using clsBanco;

namespace CalraVel
{
    partial class FrmPrincipal : Form
    {
        /// <summary>
        /// Rebuilds the scale connections and display state from the INI. The blnStart argument is
        /// not read. Returns early in batch mode, and in loss-in-weight dosing mode after
        /// ConfigurarDosagem, so neither path touches the scale connections below.
        /// </summary>
        private void carregaConfiguracao_Comunicacao(bool blnStart)
        {
            if (lBlnBatelada)
            {
                return;
            }
            // Math.Abs turns a stored negative value into a positive one. Only 0 (serial) and 1
            // (TCP) are handled by the switch below; any other value leaves lBlnRetorno false, so
            // the error box shows.
            lIntTipoCom1 = Math.Abs(modDeclara.oClsIni.GetInt("Config", "TipoComunicacao1", 0));
            if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.DosagemPorPerdaDePeso)
            {
                ConfigurarDosagem();
                return;
            }
            else
            {
                // When the mode is not loss-in-weight, any dosing control left from an earlier
                // call is closed, hidden, removed from pctPanel and released, so the scale group
                // can take its place.
                if (dosagemPorPerdaDePeso != null)
                {
                    dosagemPorPerdaDePeso.FecharConexoes();
                    dosagemPorPerdaDePeso.Visible = false;
                    pctPanel.Controls.Remove(dosagemPorPerdaDePeso);
                    dosagemPorPerdaDePeso = null;
                }
            }
            grpBal0.Visible = true;
            // These flags must be read before HabilitarZeroTara runs further down, since it uses
            // them to decide which menu items to wire.
            isPodeZerar = modDeclara.oClsIni.GetBoolean("Config", "ExibirBotaoDeZerar", false);
            isPodeTarar = modDeclara.oClsIni.GetBoolean("Config", "ExibirBotaoDeTarar", false);

            // Removing first means the AddHandlersBalDisplays or HabilitarZeroTara calls below
            // leave exactly one subscription per control, even after several calls.
            RemoveHandlersBalDisplays();

            bool lBlnRetorno = false;
            bool lblnTestePortaCom2 = false;
            // Starts from a single active scale at index 0; the scale 2 branch raises these values
            // only when it is enabled.
            modDeclara.bal = 0;

            modDeclara.pIntBalancasAtivas = 1;
            balancasExibidas = 1;
            grpBal1.Visible = false;
            grpBal0.Text = Strings.Balanca + " 1";

            chkExibirSomaBal.Visible = false;
            chkExibirSomaBal.Checked = false;

            Indicador1 = modDeclara.oClsIni.GetInt("Config", "Indicador1", 0);

            // CONECTAR BALANCA 1
            if (pRdBal[0].Conectado)
            {
                pRdBal[0].Desconectar();
            }
            // Truck mode estimates per axle on a whole-truck platform, axle mode estimates per
            // axle on a partial platform, and other modes turn estimation off and leave
            // PlatCaminhaoInteiro at its previous value.
            if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaCaminhao)
            {
                pRdBal[0].EstimarPesoPorEixo = true;
                pRdBal[0].PlatCaminhaoInteiro = true;
            }
            else if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaEixo)
            {
                pRdBal[0].EstimarPesoPorEixo = true;
                pRdBal[0].PlatCaminhaoInteiro = false;
            }
            else
            {
                pRdBal[0].EstimarPesoPorEixo = false;
            }
            // Demand mode on the scale follows the silo-weighing flag, not
            // modDeclara.pBlnModoDemanda, which only chooses the TCP call below.
            pRdBal[0].ModoDemanda = lBlnPesagemDeSilo;
            // Only for this indicator code is the frame layout read from the INI: with the
            // defaults, the weight is 8 bytes starting at byte 6 of an 18-byte frame, and
            // CasasDecimais -1 is passed through unchanged.
            if (Indicador1 == TAMANHO_RESPOSTA)
            {
                String lStrByteDeSincronizacao = modDeclara.oClsIni.GetString("Config", "BytesDeSincronizacao1", "0D0A");
                pRdBal[0].ByteInicial = modDeclara.oClsIni.GetInt("Config", "ByteInicial1", 6);
                pRdBal[0].BytesDePeso = modDeclara.oClsIni.GetInt("Config", "BytesDePeso1", 8);
                pRdBal[0].BytesTotal = modDeclara.oClsIni.GetInt("Config", "BytesTotal1", 18);
                pRdBal[0].CasasDecimais = modDeclara.oClsIni.GetInt("Config", "CasasDecimais1", -1);
                pRdBal[0].PesoInvertido = modDeclara.oClsIni.GetBoolean("Config", "PesoInvertido1", false);
                try
                {
                    // If the configured sync text cannot be converted, "\r\n" is used instead, so
                    // the scale always gets a sync sequence.
                    lStrByteDeSincronizacao = modDeclara.ConvertHexa(lStrByteDeSincronizacao);
                }
                catch (Exception)
                {
                    lStrByteDeSincronizacao = "\r\n";
                }
                pRdBal[0].BytesDeSincronizacao = lStrByteDeSincronizacao;
            }
            switch (lIntTipoCom1)
            {
                case 0:
                    // With no INI entries this opens port 1 at 9600 baud, 8 data bits, 1 stop bit,
                    // parity "none". Only the first character of the parity text is passed on, so
                    // "none" becomes "n".
                    PortaCom = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "PortaSerial1", Convert.ToString(1)));
                    lngBaudrate1 = Convert.ToInt32(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "BaudRate1", Convert.ToString(9600)));
                    intDataBits1 = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "DataBits1", Convert.ToString(8)));
                    intStopBits1 = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "StopBits1", Convert.ToString(1)));
                    strParity1 = modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "Parity1", "none");
                    lBlnRetorno = pRdBal[0].ComunicarSerial(Indicador1, PortaCom, lngBaudrate1, strParity1.Substring(0, 1), intDataBits1, intStopBits1);
                    break;
                case 1:
                    lLngPortaTcp1 = Convert.ToInt32(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "PortaTcp1", Convert.ToString(23)));
                    lStrIp1 = modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "IP1", "127.0.0.1");
                    if (modDeclara.pBlnModoDemanda)
                    {
                        lBlnRetorno = pRdBal[0].ComunicarTcpServer(Indicador1, lLngPortaTcp1);
                    }
                    else
                    {
                        lBlnRetorno = pRdBal[0].ComunicarTcp(Indicador1, lStrIp1, lLngPortaTcp1);
                    }
                    break;
            }
            // A failed connect shows the scale's last error but does not stop the method, so the
            // rest of the display setup still runs.
            if (!lBlnRetorno)
            {
                MessageBox.Show(pRdBal[0].UltimoErro);
            }

            // CONECTAR BALANCA 2
            if (lBlnAtivarBal2)
            {
                // Scale 2 repeats the scale 1 setup with the keys ending in 2 and a default serial
                // port of 2. It skips the axle estimation settings.
                modDeclara.pIntBalancasAtivas = 2;
                exibirSomaBalancas = modDeclara.oClsIni.GetBoolean("Config", "ExibirSomaBalancas", false);
                Indicador2 = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "Indicador2", Convert.ToString(0)));
                lIntTipoCom2 = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "TipoComunicacao2", Convert.ToString(0)));

                if (pRdBal[1].Conectado)
                {
                    pRdBal[1].Desconectar();
                }
                pRdBal[1].ModoDemanda = lBlnPesagemDeSilo;
                if (Indicador2 == TAMANHO_RESPOSTA)
                {
                    String lStrByteDeSincronizacao = modDeclara.oClsIni.GetString("Config", "BytesDeSincronizacao2", "0D0A");
                    pRdBal[1].ByteInicial = modDeclara.oClsIni.GetInt("Config", "ByteInicial2", 6);
                    pRdBal[1].BytesDePeso = modDeclara.oClsIni.GetInt("Config", "BytesDePeso2", 8);
                    pRdBal[1].BytesTotal = modDeclara.oClsIni.GetInt("Config", "BytesTotal2", 18);
                    pRdBal[1].CasasDecimais = modDeclara.oClsIni.GetInt("Config", "CasasDecimais2", -1);
                    pRdBal[1].PesoInvertido = modDeclara.oClsIni.GetBoolean("Config", "PesoInvertido2", false);
                    try
                    {
                        lStrByteDeSincronizacao = modDeclara.ConvertHexa(lStrByteDeSincronizacao);
                    }
                    catch (Exception)
                    {
                        lStrByteDeSincronizacao = "\r\n";
                    }
                    pRdBal[1].BytesDeSincronizacao = lStrByteDeSincronizacao;
                }

                switch (lIntTipoCom2)
                {
                    case 0:
                        PortaCom2 = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "PortaSerial2", Convert.ToString(2)));
                        lngBaudrate2 = Convert.ToInt32(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "BaudRate2", Convert.ToString(9600)));
                        intDataBits2 = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "DataBits2", Convert.ToString(8)));
                        intStopBits2 = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "StopBits2", Convert.ToString(1)));
                        strParity2 = modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "Parity2", "none");
                        lblnTestePortaCom2 = pRdBal[1].ComunicarSerial(Indicador2, PortaCom2, lngBaudrate2, strParity2.Substring(0, 1), intDataBits2, intStopBits2);
                        break;
                    case 1:
                        lLngPortaTcp2 = Convert.ToInt32(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "PortaTcp2", Convert.ToString(23)));
                        lStrIp2 = modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "IP2", "127.0.0.1");
                        if (modDeclara.pBlnModoDemanda)
                        {
                            lblnTestePortaCom2 = pRdBal[1].ComunicarTcpServer(Indicador2, lLngPortaTcp2);
                        }
                        else
                        {
                            lblnTestePortaCom2 = pRdBal[1].ComunicarTcp(Indicador2, lStrIp2, lLngPortaTcp2);
                        }
                        break;
                }
                int lIntBalIni;
                // A permitted scale of 0 lets the saved selection decide, defaulting to the
                // current index; any other value is 1-based, so a setting of 2 selects index 1.
                if (modDeclara.pblBalancaPermitida == 0)
                {
                    lIntBalIni = modDeclara.oClsIni.GetInt("Config", "BalancaSelecionada", modDeclara.bal);
                }
                else
                {
                    lIntBalIni = modDeclara.pblBalancaPermitida - 1;
                }
                // With the sum option on, only one panel counts as displayed and the checkbox is
                // ticked when the saved index is 2, the sum. Without it both panels are displayed.
                if (exibirSomaBalancas)
                {
                    chkExibirSomaBal.Visible = true;
                    chkExibirSomaBal.Checked = lIntBalIni == 2;
                    balancasExibidas = 1;
                }
                else
                {
                    balancasExibidas = modDeclara.pIntBalancasAtivas;
                }
                // The F1 and F2 hints are added to the captions only when two scales are active.
                grpBal0.Text = Strings.Balanca + " 1 " + "[F1]";
                grpBal1.Text = Strings.Balanca + " 2 " + "[F2]";
                AddHandlersBalDisplays();
                // An index that is not an active scale falls back to scale 1. With the sum on, a
                // saved index of 2 becomes 0 while the checkbox stays ticked.
                if (lIntBalIni >= modDeclara.pIntBalancasAtivas) lIntBalIni = 0;
                modDeclara.bal = lIntBalIni;
            }
            else
            {
                // With a single scale only the index 0 zero and tare menu items are wired; the
                // click handlers for the displays stay removed.
                HabilitarZeroTara(0);
            }

            // Runs with the final index: 0 in single-scale mode, or the clamped selection when
            // scale 2 is active.
            IdentificarBal(modDeclara.bal);

            grpContadora.Visible = false;
            // The counting group is shown if any active scale reports the BL4100 indicator; the
            // loop stops at the first match.
            for (int lIntBal = 0; lIntBal < modDeclara.pIntBalancasAtivas; lIntBal++)
            {
                if (pRdBal[lIntBal].GetIndicador() == Brivalio.WTRw.Indicador.WTRw_BL4100)
                {
                    grpContadora.Visible = true;
                    break;
                }
            }

            // The condition reduces to: single scale, no automation, no counting group, and at
            // least one of accumulation, tare or zero enabled. Then each button follows its own
            // flag on a 162-pixel panel; otherwise the panel is 129 pixels and both buttons end up
            // visible.
            if (!lBlnAtivarBal2 && !isAutomacao && !grpContadora.Visible && (!(!isAcumulacao && !isPodeTarar) || isPodeZerar))
            {
                btnZerar.Visible = isPodeZerar;
                btnTarar.Visible = isPodeTarar;
                grpBal[0].Height = 162;
            }
            else
            {
                grpBal[0].Height = 129;
                btnZerar.Visible = false;
                btnTarar.Visible = btnZerar.Visible = true;
                btnTarar.Visible = true;
            }
            // The weight display timer is started on every path that reaches this line, even when
            // a connection failed.
            tmrMostraPeso.Enabled = true;
        }

        /// <summary>
        /// Wires both scale panels, whatever the number of active scales. Every control in a panel
        /// shares BalDisplayClick and carries its scale index, 0 or 1, in Tag. It also calls
        /// HabilitarZeroTara for each index.
        /// </summary>
        private void AddHandlersBalDisplays()
        {
            for (int i = 0; i < 2; i++)
            {
                grpBal[i].Click += this.BalDisplayClick;
                pctBal[i].Click += this.BalDisplayClick;
                lblSobreCarga[i].Click += this.BalDisplayClick;
                lblSubCarga[i].Click += this.BalDisplayClick;
                lblOscilando[i].Click += this.BalDisplayClick;
                lblEstavel[i].Click += this.BalDisplayClick;
                lblZero[i].Click += this.BalDisplayClick;
                lblPesoSinal[i].Click += this.BalDisplayClick;
                lblPeso[i].Click += this.BalDisplayClick;
                lblKg[i].Click += this.BalDisplayClick;
                lblDemo[i].Click += this.BalDisplayClick;
                lblOscilandoOff[i].Click += this.BalDisplayClick;
                lblEstavelOff[i].Click += this.BalDisplayClick;
                lblZeroOff[i].Click += this.BalDisplayClick;
                grpBal[i].Tag = i;
                pctBal[i].Tag = i;
                lblSobreCarga[i].Tag = i;
                lblSubCarga[i].Tag = i;
                lblOscilando[i].Tag = i;
                lblEstavel[i].Tag = i;
                lblZero[i].Tag = i;
                lblPesoSinal[i].Tag = i;
                lblPeso[i].Tag = i;
                lblKg[i].Tag = i;
                lblDemo[i].Tag = i;
                lblOscilandoOff[i].Tag = i;
                lblEstavelOff[i].Tag = i;
                lblZeroOff[i].Tag = i;

                HabilitarZeroTara(i);
            }
        }

        /// <summary>
        /// Shows or hides the zero and tare context menu items for one scale. A visible item gets
        /// its click handler, its caption and the scale index in Tag. Because the handler is added
        /// with +=, the caller must remove it first, as RemoveHandlersBalDisplays does, or a repeat
        /// call would fire it twice per click.
        /// </summary>
        private void HabilitarZeroTara(int index)
        {
            if (isPodeZerar)
            {
                zerarToolStripMenuItem[index].Click += this.zerarToolStripMenuItem_Click;
                zerarToolStripMenuItem[index].Text = Strings.Zerar;
                zerarToolStripMenuItem[index].Tag = index;
                zerarToolStripMenuItem[index].Visible = true;
            }
            else
            {
                zerarToolStripMenuItem[index].Visible = false;
            }
            if (isPodeTarar)
            {
                tararToolStripMenuItem[index].Click += this.tararToolStripMenuItem_Click;
                tararToolStripMenuItem[index].Text = "Tarar";
                tararToolStripMenuItem[index].Tag = index;
                tararToolStripMenuItem[index].Visible = true;
            }
            else
            {
                tararToolStripMenuItem[index].Visible = false;
            }
        }


        /// <summary>
        /// Undoes the click subscriptions made by AddHandlersBalDisplays and HabilitarZeroTara for
        /// both indexes. Removing a handler that was never added has no effect in C#, so this is
        /// valid on the first call.
        /// </summary>
        private void RemoveHandlersBalDisplays()
        {
            for (int i = 0; i < 2; i++)
            {
                grpBal[i].Click -= this.BalDisplayClick;
                lblSobreCarga[i].Click -= this.BalDisplayClick;
                lblSubCarga[i].Click -= this.BalDisplayClick;
                lblOscilando[i].Click -= this.BalDisplayClick;
                lblEstavel[i].Click -= this.BalDisplayClick;
                lblZero[i].Click -= this.BalDisplayClick;
                lblPesoSinal[i].Click -= this.BalDisplayClick;
                lblPeso[i].Click -= this.BalDisplayClick;
                lblKg[i].Click -= this.BalDisplayClick;
                lblDemo[i].Click -= this.BalDisplayClick;
                lblOscilandoOff[i].Click -= this.BalDisplayClick;
                lblEstavelOff[i].Click -= this.BalDisplayClick;
                lblZeroOff[i].Click -= this.BalDisplayClick;
                zerarToolStripMenuItem[i].Click -= this.zerarToolStripMenuItem_Click;
                tararToolStripMenuItem[i].Click -= this.tararToolStripMenuItem_Click;
            }
        }

        /// <summary>
        /// Opens the camera window when either of the two camera configurations records images.
        /// </summary>
        private void mostrarCameras()
        {
            clsExibeErro oErro = new clsExibeErro();
            bool lBlnExibirCam = false;

            for (int i = 0; i < 2; i++)
            {
                if (modDeclara.pTpCam[i].RegistrarImagens)
                {
                    lBlnExibirCam = true;
                }
            }

            // One frmCamera instance is kept in modDeclara.pFrmCamera and reused across calls.
            // Acao is set first so any exception is reported with the camera-installation message.
            if (lBlnExibirCam)
            {
                try
                {
                    oErro.Acao = Strings.ErroVerifiqueInstalacaoDosComponetesDeCameras;
                    if (modDeclara.pFrmCamera == null)
                    {
                        modDeclara.pFrmCamera = new frmCamera(this.Icon);
                    }
                    modDeclara.pFrmCamera.salvandoPeloFrmCam = false;
                    modDeclara.pFrmCamera.Show();
                }
                catch (Exception ex)
                {
                    oErro.ExibeErro(ex);
                }
            }
        }

        /// <summary>
        /// Resets the yard images to their idle state. The automation platform images follow the
        /// UsarAutomacao setting, the four semaphore images ending in VM follow aBlnMostrar, the
        /// closed-gate images also need lBlnUsandoCancelas, and every other truck, semaphore and
        /// gate image is hidden.
        /// </summary>
        private void MostrarBalanca(bool aBlnMostrar)
        {
            isAutomacao = modDeclara.oClsIni.GetBoolean("Config", "UsarAutomacao", false);
            imgPlataforma.Visible = isAutomacao;
            pctAutomacao.Visible = isAutomacao;
            imgCaminha0.Visible = false;
            imgCaminha1.Visible = false;
            imgS1EVD.Visible = false;
            imgS1SVD.Visible = false;
            imgS2EVD.Visible = false;
            imgS2SVD.Visible = false;
            imgS1EVM.Visible = aBlnMostrar;  // mostra o img semaforo 1 e 2 -- mostra somente o mostra Balanca em tela.
            imgS1SVM.Visible = aBlnMostrar;  // mostra o img semaforo 1 e 2 -- mostra somente o mostra Balanca em tela.
            imgS2EVM.Visible = aBlnMostrar;  // mostra o img semaforo 1 e 2 -- mostra somente o mostra Balanca em tela.
            imgS2SVM.Visible = aBlnMostrar;  // mostra o img semaforo 1 e 2 -- mostra somente o mostra Balanca em tela.
            imgC1A.Visible = false;
            imgC1F.Visible = aBlnMostrar && lBlnUsandoCancelas;
            imgC2A.Visible = false;
            imgC2F.Visible = aBlnMostrar && lBlnUsandoCancelas;
            imgCf1.Visible = false;
            imgCf2.Visible = false;
            imgS1.Visible = false;
            imgS2.Visible = false;
        }

        /// <summary>
        /// Loads every TiposDeEixos record into a fresh axle-set list, then builds the truck list
        /// from it. Acao is updated before each step so an exception reports the step that failed.
        /// </summary>
        private void MontarCaminhoes()
        {
            int lInt = 0;
            ConjuntoDeEixos lClsConjuntoDeEixos = null;
            clsExibeErro oErro = new clsExibeErro();

            try
            {
                oErro.Acao = "Preparando tipos de caminhões";
                modDeclara.pClsListaDeCaminhoes = new clsListaDeCaminhoes();
                modDeclara.pClsListaDeConjuntosDeEixos = new clsListaDeConjutosDeEixos();

                oErro.Acao = "Abrindo a tabela TiposDeEixo";
                mdlDados.rscmdTiposDeEixos.Open();
                mdlDados.rscmdTiposDeEixos.MoveFirst();

                modDeclara.pClsListaDeConjuntosDeEixos = new clsListaDeConjutosDeEixos();

                // An empty table only shows a message. The loop then runs zero times and the truck
                // list is built from an empty axle-set list.
                if (mdlDados.rscmdTiposDeEixos.RecordCount == 0)
                {
                    MessageBox.Show("Erro: Cadastro de TiposDeEixos está vazio", My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                oErro.Acao = "Lendo dados da tabela TiposDeEixo";
                // The record count is read up front and MoveNext is called once per record, so
                // each row is read exactly once in table order.
                for (lInt = 0; lInt < mdlDados.rscmdTiposDeEixos.RecordCount; lInt++)
                {
                    lClsConjuntoDeEixos = new ConjuntoDeEixos();
                    lClsConjuntoDeEixos.Codigo = Convert.ToInt16(mdlDados.rscmdTiposDeEixos.GetInt("codigo"));
                    lClsConjuntoDeEixos.Descricao = Convert.ToString(mdlDados.rscmdTiposDeEixos.GetString("descricao"));
                    lClsConjuntoDeEixos.NumEixos = Convert.ToInt16(mdlDados.rscmdTiposDeEixos.GetInt("numeixos"));
                    lClsConjuntoDeEixos.PesoMax = Convert.ToDouble(mdlDados.rscmdTiposDeEixos.Fields("pesomax"));
                    modDeclara.pClsListaDeConjuntosDeEixos.AddConjuntoEixos(lClsConjuntoDeEixos);
                    mdlDados.rscmdTiposDeEixos.MoveNext();
                }
                mdlDados.rscmdTiposDeEixos.Close();
                modDeclara.pClsListaDeCaminhoes.MontarLista(modDeclara.pClsListaDeConjuntosDeEixos);
            }
            catch (Exception ex)
            {
                oErro.ExibeErro(ex);
            }
        }

        /// <summary>
        /// Reads three 0/1 INI flags, where any nonzero value counts as true. A hidden checkbox
        /// stays unchecked unless another rule applies: AbSimples=1 on a hidden single-weighing box
        /// leaves it unchecked, but loss-in-weight dosing or automation single weighing still
        /// checks it.
        /// </summary>
        private void AbilitaSimples_E_Pre()
        {
            AbSimples = modDeclara.oClsIni.GetInt("Config", "AbSimples", 0);
            AbPrepesagem = modDeclara.oClsIni.GetInt("Config", "AbPrepesagem", 0);
            AbEditarPrepesagem = modDeclara.oClsIni.GetInt("Config", "AbEditarPrepesagem", 0);
            this.chkPesagemUnica.Checked = (Convert.ToBoolean(AbSimples) && chkPesagemUnica.Visible) || modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.DosagemPorPerdaDePeso || this.isPesagemUnicaAutomacao;
            // Pre-registration is also checked in batch mode, but only when its checkbox is
            // visible.
            this.chkPreCadastro.Checked = this.chkPreCadastro.Visible && (AbPrepesagem != 0 || lBlnBatelada);
            this.chkEditarPreCadastro.Checked = this.chkEditarPreCadastro.Visible && Convert.ToBoolean(AbEditarPrepesagem);
        }

        private void txtNFiscal_Enter(System.Object sender, System.EventArgs eventArgs)
        {
            mdlDigitar.SelecText(ActiveControl);
        }

        /// <summary>
        /// Enter is consumed and moves focus to the next control, so it never reaches the box.
        /// Every other key is passed to mdlDigitar.Fu_TeclaNumerica.
        /// </summary>
        private void txtNFiscal_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            // Get the keypress and handle
            int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);

            if (KeyAscii == 13)  // <ENTER> =13
            {
                eventArgs.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else
            {
                mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
            }
        }

        private void txtObs1_Enter(System.Object sender, System.EventArgs eventArgs)
        {
            mdlDigitar.SelecText(ActiveControl);
        }

        /// <summary>
        /// Only Enter is intercepted; every other key reaches the box unchanged.
        /// </summary>
        private void TxtObs1_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            // Get the keypress and handle
            int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);

            if (KeyAscii == 13)  // <ENTER> =13   KEY CODE
            {
                eventArgs.Handled = true;  // NAO ESCREVE NO TEXT BOX OQ DIGITA PORQUE ESTA APROVEITANDO ENETER
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void TxtObs2_Enter(System.Object sender, System.EventArgs eventArgs)
        {
            mdlDigitar.SelecText(ActiveControl);
        }

        /// <summary>
        /// Enter is turned into character 0 and marked handled, so the box receives nothing while
        /// focus moves on. Other keys are written back as they came.
        /// </summary>
        private void TxtObs2_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            // Get the keypress and handle
            int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);

            if (KeyAscii == 13)  // <ENTER> =13   colocando Enter no textBox
            {
                KeyAscii = Convert.ToInt16(null);
                var _with35 = this;
                _with35.SelectNextControl(_with35.ActiveControl, true, true, true, true); // ACERTO PARA PASSAR ENTER NOS TEXT BOX E MOVER PARA O PROXIMO
            }

            eventArgs.KeyChar = (char)KeyAscii;
            if (KeyAscii == 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void TxtObs3_Enter(System.Object sender, System.EventArgs eventArgs)
        {
            mdlDigitar.SelecText(ActiveControl);
        }

        /// <summary>
        /// Same Enter handling as the second observation box.
        /// </summary>
        private void TxtObs3_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            // Get the keypress and handle
            int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
            if (KeyAscii == 13)  // <ENTER> =13
            {
                KeyAscii = Convert.ToInt16(null);
                var _with36 = this;
                _with36.SelectNextControl(_with36.ActiveControl, true, true, true, true); // ACERTO PARA PASSAR ENTER NOS TEXT BOX E MOVER PARA O PROXIMO
            }
            eventArgs.KeyChar = (char)KeyAscii;
            if (KeyAscii == 0)
            {
                eventArgs.Handled = true;
            }
        }
        /// <summary>
        /// In single-note mode a numeric weight replaces modDeclara.NFs with one note built from
        /// the note number and this weight. For example, "1500" gives PesoInformado and
        /// LiquidoInformado of 1500, with empty order and CNPJ. In multiple-note mode nothing
        /// changes here.
        /// </summary>
        private void TxtPesoInf_TextChanged(System.Object sender, System.EventArgs eventArgs)
        {
            if (lBlnNFMultipla)
            {
            }
            else if (Information.IsNumeric(txtPesoInf.Text))
            {
                modDeclara.NFs.Clear();
                CalraVel.Modelo.NotaFiscal lNf = new CalraVel.Modelo.NotaFiscal();
                lNf.NumeroNf = txtNFiscal.Text.Trim();
                lNf.PesoInformado = Convert.ToDouble(txtPesoInf.Text);
                lNf.LiquidoInformado = Convert.ToDouble(txtPesoInf.Text);
                lNf.Pedido = "";
                lNf.Cnpj = "";
                modDeclara.NFs.Add(lNf);
            }
            else if (lBlnEvento.PodeEvento)
            {
                // Non-numeric text leaves NFs as it was and, when events are allowed, reselects
                // the text.
                mdlDigitar.SelecText(ActiveControl);
            }
        }

        private void TxtPesoInf_Enter(System.Object sender, System.EventArgs eventArgs)
        {
            mdlDigitar.SelecText(ActiveControl);
        }


        private void TxtPesoInf_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            // Get the keypress and handle
            int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);

            if (KeyAscii == 13)  // <ENTER> =13
            {
                eventArgs.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else
            {
                mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
            }
        }

        /// <summary>
        /// Selects only the first character on entry, so the next key typed replaces it.
        /// </summary>
        private void TxtRg_Enter(System.Object sender, System.EventArgs eventArgs)
        {
            var _with38 = txtRg;
            _with38.SelectionStart = 0;
            _with38.SelectionLength = 1;
        }


        private void TxtRg_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            // Get the keypress and handle
            int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
            bool blnIgnorarChar = false;
            // Enter moves focus only when the box has text. On an empty box, Enter (13) falls into
            // the filter below and is rejected with a beep.
            if (KeyAscii == 13 && !string.IsNullOrEmpty(txtRg.Text))  // <ENTER> =13
            {
                KeyAscii = Convert.ToInt16(null);
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
            else
            {
                // Keeps digits 48 to 57, backspace 8, 127, and letters A to Z or a to z; anything
                // else beeps and becomes 0. For example, '-' (45) is dropped, and 'a' (97) is
                // kept.
                blnIgnorarChar = KeyAscii < 48 || KeyAscii > 57;
                blnIgnorarChar = blnIgnorarChar && KeyAscii != 8 && KeyAscii != 127;
                blnIgnorarChar = blnIgnorarChar && (KeyAscii < 65 || KeyAscii > 90);
                blnIgnorarChar = blnIgnorarChar && (KeyAscii < 97 || KeyAscii > 122);
                if (blnIgnorarChar)
                {
                    Microsoft.VisualBasic.Interaction.Beep();
                    KeyAscii = Convert.ToInt16(null);
                }
                else
                {
                    // Accepted letters are uppercased, so 'a' (97) is written as 'A' (65). Digits
                    // and control codes are unchanged.
                    KeyAscii = Microsoft.VisualBasic.Strings.Asc(char.ToUpper((char)KeyAscii));
                }
            }
            eventArgs.KeyChar = (char)KeyAscii;
            if (KeyAscii == 0)
            {
                eventArgs.Handled = true;
            }
        }

        /// <summary>
        /// An empty tare box is left empty and its text is selected. The entry and exit tare boxes
        /// write "0" instead.
        /// </summary>
        private void TxtTara_TextChanged(System.Object sender, System.EventArgs eventArgs)
        {
            if (txtTara.Text.Length == 0)
            {
                txtTara.Text = "";
                mdlDigitar.SelecText(ActiveControl);
            }

        }

        private void TxtTara_Enter(System.Object sender, System.EventArgs eventArgs)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// On a counting scale any key opens the tare prompt and is consumed, so typing never edits
        /// this box directly.
        /// </summary>
        private void TxtTara_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            if (lBlnBalancaContadora)
            {
                perguntarTara(txtTara.Text);
                eventArgs.Handled = true;
            }
            else
            {
                // Get the keypress and handle
                int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);

                // só aborta o evento da forma se for para selecionar tara
                if (isCadastroDeTaras && this.lIntTipoPesagem != 3/*TIPO_ENTRADA*/)
                {
                    // With the tare catalog on, any key opens the catalog except when
                    // lIntTipoPesagem is 3. Enter on an empty box falls through to
                    // Fu_TeclaNumerica.
                    ExibirTarasForm((TextBox)sender);
                    eventArgs.Handled = true;
                }
                else if (KeyAscii == 13 && !string.IsNullOrEmpty(txtTara.Text))  // <ENTER> =13
                {
                    eventArgs.Handled = true;
                    this.SelectNextControl(ActiveControl, true, true, true, true);
                }

                else
                {
                    mdlDigitar.Fu_TeclaNumerica(eventArgs, !isQuantidadeDeTaras, sender);
                }
            }
        }

        /// <summary>
        /// Shows the catalog through modDeclara.MostraTela, disposes it once that call returns,
        /// then moves focus on from the active control.
        /// </summary>
        private void ExibirTarasForm(TextBox txtTara)
        {
            TaraForm frm = new TaraForm(this.Icon, txtTara);
            modDeclara.MostraTela(frm, this, true);
            frm.Dispose();
            this.SelectNextControl(ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// Leaving the box on a counting scale sets the counter to 1001. The next timer tick
        /// multiplies it by an interval of at least 1 ms, gets more than 1000, and programs the
        /// tare.
        /// </summary>
        private void txtTara_Leave(object sender, EventArgs e)
        {
            if (lBlnBalancaContadora)
            {
                tempoTara = 1001;
            }
        }

        /// <summary>
        /// The counter is tested before it is incremented, so with a 100 ms interval the test is 0,
        /// 100, and so on, and the first pass above 1000 comes when the counter holds 11. It is
        /// reset to 0 and the timer stops before programming.
        /// </summary>
        private void tmrProgramarContadora_Tick(object sender, EventArgs e)
        {
            if ((tempoTara++ * tmrProgramarContadora.Interval) > 1000)
            {
                this.tempoTara = 0;
                this.tmrProgramarContadora.Stop();
                programarTaraNaContadora();
            }

        }

        /// <summary>
        /// Any failure, including tare text that is not a number, is caught and ignored, so the
        /// counter keeps its earlier tare.
        /// </summary>
        private void programarTaraNaContadora()
        {
            try
            {
                double taraDigitada = Convert.ToDouble(this.txtTara.Text);
                this.oBalancaContadora.programarContadora(0, taraDigitada);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// A click follows the same routing as a key press in the tare box: the counting prompt
        /// first, then the catalog when the weighing type is not 3.
        /// </summary>
        private void txtTara_Click(object sender, EventArgs e)
        {
            if (lBlnBalancaContadora)
            {
                perguntarTara(txtTara.Text);
            }
            else if (isCadastroDeTaras && this.lIntTipoPesagem != 3/*TIPO_ENTRADA*/)
            {
                ExibirTarasForm((TextBox)sender);
            }
        }

        /// <summary>
        /// Only an OK result changes anything. The reply is parsed, written back to the box in
        /// double.ToString format and sent to the counter; for example, "250" sets the box to "250"
        /// and programs 250. A reply that is not a number throws here, since nothing catches it.
        /// </summary>
        private void perguntarTara(string Conteudo)
        {
            PedirPesoForm frm = new PedirPesoForm(this, Conteudo, "Tara", "Informe o valor da tara");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                double taraDigitada = Convert.ToDouble(frm.resposta);
                txtTara.Text = taraDigitada.ToString();
                this.oBalancaContadora.programarContadora(0, taraDigitada);
            }
        }

        /// <summary>
        /// Unlike the entry tare box, the catalog opens here whatever the weighing type. Enter
        /// moves on only when the exit tare box has text.
        /// </summary>
        private void TxtTaraSaida_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            if (isCadastroDeTaras)
            {
                ExibirTarasForm((TextBox)sender);
                eventArgs.Handled = true;
            }
            // Get the keypress and handle
            else
            {
                int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
                if (KeyAscii == 13 && !string.IsNullOrEmpty(txtTaraSaida.Text))  // <ENTER> =13
                {
                    eventArgs.Handled = true;
                    this.SelectNextControl(ActiveControl, true, true, true, true);
                }
                else
                {
                    mdlDigitar.Fu_TeclaNumerica(eventArgs, !isQuantidadeDeTaras, sender);
                }
            }
        }

        /// <summary>
        /// Clearing the box writes "0". That assignment raises TextChanged again, but the length is
        /// then 1, so the handler does not loop.
        /// </summary>
        private void TxtTaraE_TextChanged(System.Object sender, System.EventArgs eventArgs)
        {
            if (txtTaraE.Text.Length == 0)
            {
                txtTaraE.Text = Convert.ToString(0);
                mdlDigitar.SelecText(ActiveControl);
            }

        }

        private void TxtTaraE_Enter(System.Object sender, System.EventArgs eventArgs)
        {
            mdlDigitar.SelecText(ActiveControl);
        }

        /// <summary>
        /// Opens the tare catalog on click only when the catalog is enabled; otherwise the click
        /// does nothing here.
        /// </summary>
        private void txtTaraE_S_Click(object sender, EventArgs e)
        {
            if (isCadastroDeTaras)
            {
                ExibirTarasForm((TextBox)sender);
            }
        }

        /// <summary>
        /// The Enter test reads txtTaraE, whichever box raised the event.
        /// </summary>
        private void TxtTaraE_S_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            // Get the keypress and handle
            int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);

            if (isCadastroDeTaras)
            {
                ExibirTarasForm((TextBox)sender);
                eventArgs.Handled = true;
            }
            else if (KeyAscii == 13 && !string.IsNullOrEmpty(txtTaraE.Text))  // <ENTER> =13
            {
                eventArgs.Handled = true;
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
            else
            {
                mdlDigitar.Fu_TeclaNumerica(eventArgs, !isQuantidadeDeTaras, sender);
            }
        }

        /// <summary>
        /// Clearing the box writes "0", which ends the repeated TextChanged on its second pass, as
        /// in the entry tare box.
        /// </summary>
        private void TxtTaraS_TextChanged(System.Object sender, System.EventArgs eventArgs)
        {

            if (txtTaraS.Text.Length == 0)
            {
                txtTaraS.Text = Convert.ToString(0);
                mdlDigitar.SelecText(ActiveControl);
            }

        }

        private void TxtTaraS_Enter(System.Object sender, System.EventArgs eventArgs)
        {
            mdlDigitar.SelecText(ActiveControl);
        }
    }
}
