/*
 * Loads device and weighing settings from the INI store (modDeclara.oClsIni) into the main form
 * and applies them to the hardware links and the UI. The loaders cover the two scanner or
 * remote-display slots, each printer slot in mdlImpressao.impressoras, the loss-factor form, the
 * sub-weighing mode and the loss-in-weight dosing control. Each loader first resets the flags it
 * owns and then sets them again from the settings, so calling it again after a settings change
 * replaces the earlier state. Links are reused across reloads and are closed before they are
 * reopened with new parameters. OnFimDeDosagem handles the end-of-dosing event that
 * ConfigurarDosagem subscribes.
 */
using Brivalio;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using CalraVel.Modelo;
using System.Linq;
using ControleDeDosagem;
namespace CalraVel
{
    partial class FrmPrincipal
    {

        /// <summary>
        /// Reads each of two slots with key suffix "" or "2" and opens a serial or TCP link for
        /// each enabled slot whose connection type is not 2. Other slots have any open link closed.
        /// lBlnAtivarScanner ends true if either slot is enabled, and lblnUsandoCodigoDeAcesso ends
        /// true if either slot opened a link. Errors are caught per slot, so a failure in the first
        /// slot still lets the second one load.
        /// </summary>
        private void carregaConfiguracao_Scanner()
        {
            clsExibeErro pExibeErro = new clsExibeErro();

            // Per-slot enabled flags, index 0 for the first slot and 1 for the second.
            bool[] ativarScanner = new bool[2];
            // Both flags are cleared before the loop, so a reload with every slot disabled leaves
            // them false.
            lBlnAtivarScanner = false;
            lblnUsandoCodigoDeAcesso = false;

            for (int i = 0; i < 2; i++)
            {
                // Key suffix example: i = 0 reads "AtivarScanner", and i = 1 reads
                // "AtivarScanner2".
                string j = i == 0 ? "" : "2";

                try
                {

                    // The action text names the slot as i + 1, so an error shown by the catch
                    // below says which slot failed.
                    pExibeErro.Acao = "configuração - Lendo parâmetros de display remoto " + (i + 1).ToString();

                    bool ligado = modDeclara.oClsIni.GetBoolean("Config", "AtivarScanner" + j, false);
                    int tipoConexao = modDeclara.oClsIni.GetInt("Config", "TipoComScanner" + j, (int)WTRw.TipoDeConexao.PortCom);
                    // Connection type 2 marks the slot as active but opens no link, so it sets
                    // lBlnAtivarScanner and not lblnUsandoCodigoDeAcesso.
                    bool qrcode = tipoConexao == 2;

                    ativarScanner[i] = ligado;

                    if (ligado)
                        lBlnAtivarScanner = true;

                    if (ligado && !qrcode)
                    {
                        lblnUsandoCodigoDeAcesso = true;

                        // The link is created once and reused on later reloads. The handler is
                        // attached only at creation, so repeated loads do not subscribe it twice.
                        // Both slots share cmmScanner_OnComm, and Tag keeps the slot index.
                        if (cmmScanner[i] == null)
                        {
                            cmmScanner[i] = new WTComm();
                            cmmScanner[i].Tag = i;
                            cmmScanner[i].DadoRecebido += cmmScanner_OnComm;

                        }
                        // Defaults when a key is missing: port 5, 9600 baud, 8 data bits, 1 stop
                        // bit, parity "none", loopback IP and TCP port 23.
                        cmmScanner[i].PortaCom = modDeclara.oClsIni.GetInt("Config", "PortaSerialScanner" + j, 5);
                        cmmScanner[i].BaudRate = modDeclara.oClsIni.GetInt("Config", "BaudRateScanner" + j, 9600);
                        cmmScanner[i].Databits = modDeclara.oClsIni.GetInt("Config", "DataBitsScanner" + j, 8);
                        cmmScanner[i].StopBits = modDeclara.oClsIni.GetInt("Config", "StopBitsScanner" + j, 1);
                        cmmScanner[i].Parity = modDeclara.oClsIni.GetString("Config", "ParityScanner" + j, "none");
                        cmmScanner[i].TipoConexao = (WTRw.TipoDeConexao)tipoConexao;
                        cmmScanner[i].IP = modDeclara.oClsIni.GetString("Config", "IpScanner" + j, "127.0.0.1");
                        cmmScanner[i].PortaTcp = modDeclara.oClsIni.GetInt("Config", "PortaTcpScanner" + j, 23);

                        // Display format per slot, default 0.
                        formatoDisplayRemoto[i] = modDeclara.oClsIni.GetInt("Config", "FormatoScanner" + j, 0);

                        // An open link is closed first so that the new port or address settings
                        // take effect when it is reopened.
                        if (cmmScanner[i].Conectado)
                        {
                            cmmScanner[i].Desconectar();
                        }
                        // Comunicar returns false on failure; the message then shows UltimoErro,
                        // and loading goes on.
                        if (cmmScanner[i].Comunicar())
                        {
                        }
                        else
                        {
                            MessageBox.Show("Erro iniciando comunicação com o display remoto " + "\n" + cmmScanner[i].UltimoErro);
                        }
                    }
                    else if (cmmScanner[i] != null && cmmScanner[i].Conectado)
                    {
                        cmmScanner[i].Desconectar();
                    }
                }
                catch (Exception ex)
                {
                    // An exception in one slot is shown, and the loop continues with the next
                    // slot.
                    pExibeErro.ExibeErro(ex);
                }
            }

            if (ativarScanner[0] = formatoDisplayRemoto[0] == 2)
            {
                displayRemotoBal[0] = 0;
            }

        }

        /// <summary>
        /// For each printer slot, creates the model if it is missing and maps TipoImpressora to an
        /// access type and a format. It then opens a serial or TCP link when one is needed and
        /// finally copies the options shared by every slot. Failed links are reported with a
        /// message box, and the loop goes on to the next printer.
        /// </summary>
        private void carregaConfiguracao_Impressora()
        {
            for (int i = 0; i < mdlImpressao.impressoras.Length; i++)
            {
                if (mdlImpressao.impressoras[i] == null)
                    mdlImpressao.impressoras[i] = new Modelo.Impressora();

                // Key suffix example: i = 0 gives "", and i = 2 gives "3".
                string j = i == 0 ? "" : (i + 1).ToString();

                string printerName = null;

                int tipoImp = 0;
                // Fallback for BaudRateImp; only type 3 raises it to 115200.
                int baudRate = 9600;

                tipoImp = modDeclara.oClsIni.GetInt("Config", "TipoImpressora" + j, 1);
                printerName = modDeclara.oClsIni.GetString("Config", "Impressora" + j, "");


                // Types 0 and 1 are local printers, 2 and 3 are serial with fixed formats, 4 is
                // serial with the stored format and 5 is TCP with the stored format. Any other
                // value leaves TipoAcesso and Formato as they already are on the model.
                switch (tipoImp)
                {
                    case 0:
                    case 1:

                        // For type 1, a printer name without the fixed model text is cleared,
                        // which sends the slot down the raw-data path below. Type 0 keeps any
                        // name.
                        if (tipoImp == 1 && !printerName.Contains("LX-300"))
                        {
                            printerName = "";
                        }
                        // Raw USB output is used when ImprimirDadosPuros is set or no name
                        // remains.
                        if (modDeclara.oClsIni.GetBoolean("Config", "ImprimirDadosPuros" + j, false) || printerName == "")
                        {
                            // With no printer name, the format is forced and both the raw flag and
                            // the format are written back, so later reads of these keys agree with
                            // what is in use.
                            if (printerName == "")
                            {
                                mdlImpressao.impressoras[i].Formato = mdlImpressao.FormatoImpressora.Lx300;
                                modDeclara.oClsIni.SetBoolean("Config", "ImprimirDadosPuros" + j, true);
                                modDeclara.oClsIni.SetInt("Config", "FormatoImpressora" + j, Convert.ToInt32(mdlImpressao.impressoras[i].Formato));
                            }
                            else
                            {
                                // With a name and the raw flag set, the stored format is used.
                                mdlImpressao.impressoras[i].Formato = (mdlImpressao.FormatoImpressora)modDeclara.oClsIni.GetInt("Config", "FormatoImpressora" + j, Convert.ToInt32(mdlImpressao.FormatoImpressora.Zebra_GC420t));
                            }
                            mdlImpressao.impressoras[i].TipoAcesso = mdlImpressao.TipoDeAcesso.USB;
                        }
                        else
                        {
                            // Otherwise printing goes through the Windows driver and uses no raw
                            // format.
                            mdlImpressao.impressoras[i].TipoAcesso = mdlImpressao.TipoDeAcesso.DriverDoWindows;
                            mdlImpressao.impressoras[i].Formato = mdlImpressao.FormatoImpressora.Nenhuma;
                        }


                        break;
                    case 2:
                        mdlImpressao.impressoras[i].TipoAcesso = mdlImpressao.TipoDeAcesso.Serial;
                        mdlImpressao.impressoras[i].Formato = mdlImpressao.FormatoImpressora.Zebra_GC420t;
                        break;
                    case 3:
                        mdlImpressao.impressoras[i].TipoAcesso = mdlImpressao.TipoDeAcesso.Serial;
                        mdlImpressao.impressoras[i].Formato = mdlImpressao.FormatoImpressora.Urano_ZP250;
                        baudRate = 115200;
                        break;
                    case 4:
                        mdlImpressao.impressoras[i].TipoAcesso = mdlImpressao.TipoDeAcesso.Serial;
                        // The format is read through ReadINI with the application title, and its
                        // default is the fixed format's integer written as text.
                        mdlImpressao.impressoras[i].Formato = (mdlImpressao.FormatoImpressora)Convert.ToInt32(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "FormatoImpressora" + j, Convert.ToInt32(mdlImpressao.FormatoImpressora.Zebra_GC420t).ToString()));
                        break;
                    case 5:
                        mdlImpressao.impressoras[i].TipoAcesso = mdlImpressao.TipoDeAcesso.TcpClient;
                        mdlImpressao.impressoras[i].Formato = (mdlImpressao.FormatoImpressora)Convert.ToInt32(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "FormatoImpressora" + j, Convert.ToInt32(mdlImpressao.FormatoImpressora.Zebra_GC420t).ToString()));
                        break;
                }


                // Acts on the access type chosen above. Driver and USB printers need no link here.
                switch (mdlImpressao.impressoras[i].TipoAcesso)
                {
                    case mdlImpressao.TipoDeAcesso.DriverDoWindows:
                    case mdlImpressao.TipoDeAcesso.USB:

                        break;

                    case mdlImpressao.TipoDeAcesso.Serial:

                        // The link is reused across reloads. Defaults are port 2, 8 data bits, 1
                        // stop bit and parity "none"; the baud default comes from baudRate.
                        if (mdlImpressao.impressoras[i].CmmImpressora == null)
                        {
                            mdlImpressao.impressoras[i].CmmImpressora = new WTComm();
                        }
                        mdlImpressao.impressoras[i].CmmImpressora.TipoConexao = WTRw.TipoDeConexao.PortCom;
                        mdlImpressao.impressoras[i].CmmImpressora.PortaCom = modDeclara.oClsIni.GetShort("Config", "PortaComImp" + j, (short)2);
                        mdlImpressao.impressoras[i].CmmImpressora.BaudRate = modDeclara.oClsIni.GetInt("Config", "BaudRateImp" + j, baudRate);
                        mdlImpressao.impressoras[i].CmmImpressora.Databits = modDeclara.oClsIni.GetShort("Config", "DataBitsImp" + j, (short)8);
                        mdlImpressao.impressoras[i].CmmImpressora.StopBits = modDeclara.oClsIni.GetShort("Config", "StopBitsImp" + j, (short)1);
                        mdlImpressao.impressoras[i].CmmImpressora.Parity = modDeclara.oClsIni.GetString("Config", "ParityImp" + j, "none");

                        // The link is closed and reopened so that changed settings apply.
                        if (mdlImpressao.impressoras[i].CmmImpressora.Conectado)
                        {
                            mdlImpressao.impressoras[i].CmmImpressora.Desconectar();
                        }
                        if (!mdlImpressao.impressoras[i].CmmImpressora.Comunicar())
                        {
                            MessageBox.Show("Erro ao iniciar a comunicação comm a impressora " + "\n" + mdlImpressao.impressoras[i].CmmImpressora.UltimoErro);
                        }
                        break;

                    case mdlImpressao.TipoDeAcesso.TcpClient:

                        if (mdlImpressao.impressoras[i].CmmImpressora == null)
                        {
                            mdlImpressao.impressoras[i].CmmImpressora = new WTComm();
                        }
                        mdlImpressao.impressoras[i].CmmImpressora.TipoConexao = mdlImpressao.impressoras[i].CmmImpressora.TipoConexao = WTRw.TipoDeConexao.TcpClient;
                        // TCP defaults are port 23 and the loopback address.
                        mdlImpressao.impressoras[i].CmmImpressora.PortaTcp = modDeclara.oClsIni.GetInt("Config", "PortaTcpImp" + j, 23);
                        mdlImpressao.impressoras[i].CmmImpressora.IP = modDeclara.oClsIni.GetString("Config", "IpImp" + j, "127.0.0.1");
                        if (mdlImpressao.impressoras[i].CmmImpressora.Conectado)
                        {
                            mdlImpressao.impressoras[i].CmmImpressora.Desconectar();
                        }
                        if (!mdlImpressao.impressoras[i].CmmImpressora.Comunicar())
                        {
                            MessageBox.Show("Erro ao iniciar a comunicação comm a impressora " + "\n" + mdlImpressao.impressoras[i].CmmImpressora.UltimoErro);
                        }
                        break;
                }

                // These options are read for every slot whatever its type. Printername stores the
                // name after the type-1 clearing, so it can be empty. SaltarLinhas defaults to 66,
                // and every print flag defaults to true.
                mdlImpressao.impressoras[i].Copias = modDeclara.oClsIni.GetInt("Config", "Copias" + j, 1);
                mdlImpressao.impressoras[i].SaltarLinhas = modDeclara.oClsIni.GetInt("Config", "SaltarLinhas" + j, 66);
                mdlImpressao.impressoras[i].Printername = printerName;
                mdlImpressao.impressoras[i].ImpEntrada = modDeclara.oClsIni.GetBoolean("Config", "impentrada" + j, true);
                mdlImpressao.impressoras[i].ImpSaida = modDeclara.oClsIni.GetBoolean("Config", "impsaida" + j, true);
                mdlImpressao.impressoras[i].ImpSimples = modDeclara.oClsIni.GetBoolean("Config", "impsimples" + j, true);
                mdlImpressao.impressoras[i].ImpPre = modDeclara.oClsIni.GetBoolean("Config", "imppre" + j, true);
                mdlImpressao.impressoras[i].ImpConferencia = modDeclara.oClsIni.GetBoolean("Config", "impconferencia" + j, true);
            }
        }

        /// <summary>
        /// Builds a new loss-factor form on each call. For each entry of modDeclara.tFatorDePerda
        /// it reads the show, required and title settings from mdlDados.rscmdConfiguracao, not the
        /// INI, and copies them into the form's controls. It then sizes the form around the last
        /// visible field. lBlnUsaFatorDePerda ends true if any factor is shown and controls
        /// btnMostraFatoresDePerda.
        /// </summary>
        private void carregaConfiguracao_FatoresDePerda()
        {
            clsExibeErro pExibeErro = new clsExibeErro();
            lBlnUsaFatorDePerda = false;

            try
            {
                pExibeErro.Acao = "Lendo parâmetros de fatores de perda";

                lFrmFatoresDePerda = new frmFatoresDePerda(this.Icon);
                lFrmFatoresDePerda.FatorDePerdaEmQuilos = modDeclara.oClsIni.GetBoolean("Config", "FatorDePerdaEmQuilos", true);

                var pCalraVelStrings = Strings.ResourceManager;
                var pXMascara = 0;
                for (int i = 0; i < modDeclara.tFatorDePerda.Length; i++)
                {
                    // Key suffix example: i = 0 reads "mostrafatordeperda", and i = 1 reads
                    // "mostrafatordeperda2".
                    var p = i > 0 ? (i + 1).ToString() : "";
                    modDeclara.tFatorDePerda[i].Mostrar = mdlDados.rscmdConfiguracao.GetBoolean("mostrafatordeperda" + p, false);
                    modDeclara.tFatorDePerda[i].Obrigatorio = mdlDados.rscmdConfiguracao.GetBoolean("obrigafatordeperda" + p, false);
                    // When the setting is missing, the default title comes from the resource
                    // string "FatorDePerda" plus the same suffix.
                    modDeclara.tFatorDePerda[i].Titulo = mdlDados.rscmdConfiguracao.GetString("nomefatordeperda" + p, pCalraVelStrings.GetString("FatorDePerda" + p));

                    // FatorDePerdaObr mirrors the required flag at the same index.
                    FatorDePerdaObr[i] = modDeclara.tFatorDePerda[i].Obrigatorio;


                    lFrmFatoresDePerda.lblfatorDePerda[i].Text = modDeclara.tFatorDePerda[i].Titulo;
                    lFrmFatoresDePerda.txtFatorDePerda[i].Visible = modDeclara.tFatorDePerda[i].Mostrar;
                    lFrmFatoresDePerda.lblfatorDePerda[i].Visible = modDeclara.tFatorDePerda[i].Mostrar;
                    lFrmFatoresDePerda.lblLegFatorDePerda[i].Visible = modDeclara.tFatorDePerda[i].Mostrar;

                    if (modDeclara.tFatorDePerda[i].Mostrar)
                    {
                        lBlnUsaFatorDePerda = true;

                        // Ends as the index of the last visible factor. If none is shown it stays
                        // 0, so the layout uses the first field.
                        pXMascara = i;

                        // The legend shows the weight unit when factors are entered in kilos, and
                        // "%" otherwise.
                        if (lFrmFatoresDePerda.FatorDePerdaEmQuilos)
                        {
                            lFrmFatoresDePerda.lblLegFatorDePerda[i].Text = modDeclara.pStrUnidadePeso;
                        }
                        else
                        {
                            lFrmFatoresDePerda.lblLegFatorDePerda[i].Text = "%";
                        }
                    }
                }
                const int MMargem = 30;
                const int CdistBotao = 20;
                const int BdistForm = 50;
                // Example: a last visible box at Y 120 gives a group height of 150. With the group
                // at Y 10, the button top is 180, and with a 30-pixel button the form height is
                // 260.
                lFrmFatoresDePerda.grpFatorDePerda.Height = lFrmFatoresDePerda.txtFatorDePerda[pXMascara].Location.Y + MMargem;
                lFrmFatoresDePerda.btnOk.Top = lFrmFatoresDePerda.grpFatorDePerda.Location.Y + lFrmFatoresDePerda.grpFatorDePerda.Size.Height + CdistBotao;
                lFrmFatoresDePerda.Height = lFrmFatoresDePerda.btnOk.Top + lFrmFatoresDePerda.btnOk.Height + BdistForm;

                btnMostraFatoresDePerda.Visible = lBlnUsaFatorDePerda;

            }
            catch (Exception ex)
            {
                // After an error the remaining steps are skipped, including the update of the
                // button's visibility.
                pExibeErro.ExibeErro(ex);
            }
        }

        /// <summary>
        /// Reads the negative-weight option and the sub-weighing mode, clears every mode flag, and
        /// then turns on only those for the selected mode. It also sets up the axle reader, the
        /// batch controllers or the dosing UI that the mode needs, and finally restores the
        /// checkbox state.
        /// </summary>
        private void carregaConfiguracao_SubPesagem()
        {
            modDeclara.salvarPesoNegativo = modDeclara.oClsIni.GetBoolean("Config", "PesoNegativo", false);
            // fatorSinal is -1 when negative weights are saved and 1 otherwise.
            if (modDeclara.salvarPesoNegativo)
            {
                modDeclara.fatorSinal = -1;
            }
            else
            {
                modDeclara.fatorSinal = 1;
            }

            // The mode is read as text through ReadINI, converted to Int16 and cast to the enum;
            // the default is 0.
            modDeclara.pTspTipoSubPesagem = (modDeclara.TipoSubPesagem)Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "TipoSubPesagem", Convert.ToString(0)));

            // The axle link is closed on every load. Only the dedicated-scale mode reopens it. The first
            // scale's reader, which the other estimating modes reuse, stays with its scale, and the
            // dedicated link gets a reader of its own again.
            if (rdEpe == pRdBal.Bapp(0))
            {
                rdEpe = new Brivalio.WTRw();
                rdEpe.NovoEixo += rdEpe_NovoEixo;
            }
            else if (rdEpe.Conectado)
            {
                rdEpe.Desconectar();
            }

            // These are reset so that a mode left behind on reload keeps none of its flags.
            modDeclara.pBlnPesarPorEixo = false;
            modDeclara.pBlnEstimarPesoPorEixo = false;
            lBlnEstimarSoNasaida = false;
            chkPesoPorEixo.Visible = false;
            lBlnProducaoDePerfis = false;
            lBlnBatelada = false;
            modDeclara.isPesagemPorConjunto = false;

            // Both axle modes weigh per axle and show the checkbox. PesagemPorConjunto is read
            // only here and stays false in every other mode.
            if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.sbPesoPorEixo_Caminhao ||
                modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.sbPesoPorEixo_Eixo)
            {
                modDeclara.isPesagemPorConjunto = modDeclara.oClsIni.GetBoolean("Config", "PesagemPorConjunto", false);
                modDeclara.pBlnPesarPorEixo = true;
                chkPesoPorEixo.Visible = true;
            }
            else if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaDedicada ||
                     modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaCaminhao ||
                     modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaEixo)
            {
                // The tolerance is stored as a percentage and kept as a fraction, so the default 5
                // becomes 0.05.
                estimativaTol = modDeclara.oClsIni.GetDouble("Config", "EstimativaTol", 5.0) / 100.0;
                modDeclara.pBlnEstimarPesoPorEixo = true;
                chkPesoPorEixo.Visible = false;
                lBlnEstimarSoNasaida = modDeclara.oClsIni.GetBoolean("Config", "EstimarSoNaSaida", true);
                // Of the three estimating modes, only BalancaSistemaEixo also weighs per axle.
                modDeclara.pBlnPesarPorEixo = modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaEixo;

                if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaDedicada)
                {
                    // Defaults for the dedicated link are port 6, 9600 baud, 8 data bits, 1 stop
                    // bit and parity "none". The reader estimates per axle with a fixed indicator
                    // and without a whole-truck platform.
                    rdEpe.PortaCom = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "PortaSerialE", Convert.ToString(6)));
                    rdEpe.BaudRate = Convert.ToInt32(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "BaudRateE", Convert.ToString(9600)));
                    rdEpe.Databits = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "DataBitsE", Convert.ToString(8)));
                    rdEpe.StopBits = Convert.ToInt16(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "StopBitsE", Convert.ToString(1)));
                    rdEpe.Parity = Convert.ToString(modDeclara.oClsIni.ReadINI(My.MyApplication.Application.Info.Title, "Config", "ParityE", "none"));

                    rdEpe.SetIndicador = WTRw.Indicador.MicroPrint;
                    rdEpe.EstimarPesoPorEixo = true;
                    rdEpe.PlatCaminhaoInteiro = false;
                    rdEpe.TipoConexao = WTRw.TipoDeConexao.PortCom;

                    if (!rdEpe.Comunicar())
                    {
                    }
                }
                else
                {
                    // The other estimating modes point rdEpe at the first scale's reader.
                    rdEpe = pRdBal.Bapp(0);
                }
            }
            else if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.sbSubPesagem)
            {
                // Sub-weighing reuses the axle checkbox with a new label.
                chkPesoPorEixo.Text = "Sub pesagem";
                chkPesoPorEixo.Visible = true;
            }
            else if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.sbPreProducao)
            {
                lBlnProducaoDePerfis = true;
            }
            else if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.Batelada)
            {
                chkPesoPorEixo.Visible = false;
                lBlnBatelada = true;
                // Batch mode forces pre-registration on and locks it.
                chkPreCadastro.Checked = true;
                chkPreCadastro.Enabled = false;
                // One batch controller per indicator of the scale settings (the scale links stay
                // closed in this mode); frmBatelada shows them.
                for (int i = 0; i < lControle.Length; i++)
                {
                    // A controller is created only for an empty slot, so existing controllers keep
                    // the address they had at creation. Keys run "IP1", "PortaTcp1" and so on,
                    // with defaults of the loopback address and port 23.
                    if (lControle[i] == null)
                        lControle[i] = new ControladorDeDosagem(new DadosDaBatelada
                        {
                            IP = modDeclara.oClsIni.GetString("Config", "IP" + (i + 1), "127.0.0.1"),
                            PortaTcp = modDeclara.oClsIni.GetInt("Config", "PortaTcp" + (i + 1), 23),
                            Pasta = modDeclara.Pasta
                        });
                }

            }
            else if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.DosagemPorPerdaDePeso)
            {
                // Loss-in-weight dosing forces single weighing on and pre-registration off, and
                // locks both.
                chkPesagemUnica.Checked = true;
                chkPesagemUnica.Enabled = false;
                chkPesoPorEixo.Visible = false;
                chkPreCadastro.Checked = false;
                chkPreCadastro.Enabled = false;
            }
            else
            {
                chkPesoPorEixo.Visible = false;
            }
            // The batch button is visible only in batch mode.
            btnIniciarBatelada.Visible = lBlnBatelada;

            // For any mode with a numeric value above 0, the checkbox state is restored from
            // PesoPorEixoV.
            if ((int)modDeclara.pTspTipoSubPesagem > 0)
            {
                chkPesoPorEixo.Checked = modDeclara.oClsIni.GetBoolean("Config", "PesoPorEixoV", false);
            }

        }

        /// <summary>
        /// On the first call, creates the dosing control and adds it to pctPanel; later calls call
        /// TrocarConexoes instead. The control takes the place of both scale groups at grpBal0's
        /// location. The link is opened only when the control is created here; later calls only
        /// assign the settings.
        /// </summary>
        private void ConfigurarDosagem()
        {
            bool create = false;
            if (dosagemPorPerdaDePeso == null)
            {
                dosagemPorPerdaDePeso = new DosagemPorPerdaDePeso();
                pctPanel.Controls.Add(dosagemPorPerdaDePeso);
                create = true;
            }
            else
                dosagemPorPerdaDePeso.TrocarConexoes();


            dosagemPorPerdaDePeso.setWTHS(lBlnWTHS);
            dosagemPorPerdaDePeso.Pasta = modDeclara.Pasta;
            // Removing the handler before adding it keeps exactly one subscription however many
            // times this method runs.
            dosagemPorPerdaDePeso.fimDeDosagem -= OnFimDeDosagem;
            dosagemPorPerdaDePeso.fimDeDosagem += OnFimDeDosagem;
            dosagemPorPerdaDePeso.Visible = true;
            dosagemPorPerdaDePeso.Location = grpBal0.Location;
            grpBal0.Visible = false;
            grpBal1.Visible = false;

            // lIntTipoCom1 is cast to the control's enum. Value 0 reads the serial keys ending in
            // "1", and value 1 reads the TCP keys. Any other value sets the type but assigns no
            // port settings.
            dosagemPorPerdaDePeso.TipoConexao = (DosagemPorPerdaDePeso.TipoDeConexao)this.lIntTipoCom1;
            switch (lIntTipoCom1)
            {
                case 0:
                    dosagemPorPerdaDePeso.PortaCom = modDeclara.oClsIni.GetInt("Config", "PortaSerial1", 1);
                    dosagemPorPerdaDePeso.Baudrate = modDeclara.oClsIni.GetInt("Config", "BaudRate1", 9600);
                    dosagemPorPerdaDePeso.DataBits = modDeclara.oClsIni.GetInt("Config", "DataBits1", 8);
                    dosagemPorPerdaDePeso.StopBits = modDeclara.oClsIni.GetInt("Config", "StopBits1", 1);
                    dosagemPorPerdaDePeso.Paridade = modDeclara.oClsIni.GetString("Config", "Parity1", "none");
                    if(create) dosagemPorPerdaDePeso.ComunicarSerial();
                    break;
                case 1:
                    dosagemPorPerdaDePeso.PortaTcp = modDeclara.oClsIni.GetInt("Config", "PortaTcp1", 23);
                    dosagemPorPerdaDePeso.IP = modDeclara.oClsIni.GetString("Config", "IP1", "127.0.0.1");
                    if (create) dosagemPorPerdaDePeso.ComunicarTcpClient();
                    break;
            }
        }

        /// <summary>
        /// Handles the end of a dosing run by storing the negated last weight as PesoAtual and then
        /// calling Pesar and ResultSimples. Example: UltimoPeso -250 gives PesoAtual 250.
        /// </summary>
        private void OnFimDeDosagem(DosagemPorPerdaDePeso sender)
        {
            // The event is ignored while the flag is set; it is cleared once the handler has
            // finished.
            if (isFimDeDosagem) return;
            this.isFimDeDosagem = PlacaOk;

            modDeclara.PesoAtual = (-sender.UltimoPeso);
            Pesar();
            ResultSimples();
            isFimDeDosagem = false;
        }
    }
}
