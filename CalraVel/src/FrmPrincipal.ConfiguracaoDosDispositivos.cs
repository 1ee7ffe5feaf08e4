/*
 * Reads device and feature settings, mostly from the INI wrapper oClsIni and partly from the
 * configuration record, and applies them to the main form. It covers a text-file folder watcher,
 * user permissions, weight-unit labels, stock controls, per-scale remote-weighing TCP servers, two
 * cameras, e-mail, a tag-reading antenna, an OCR image-folder watcher, two message panels,
 * automation I/O with gate and data-integration settings, and two remote displays. Several loaders
 * can run again after settings change: they stop an existing watcher, timer or connection before
 * rebuilding or reopening it. Most loaders set clsExibeErro.Acao before each step so a caught
 * exception is reported with that step's description. Watcher events reach the UI thread through
 * stored delegates and Invoke.
 */
namespace CalraVel {
    using Brivalio;
    using ClsIni;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Modulo;
    using System;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Windows.Forms;
    using static Brivalio.WTRw;
    using static CalraVel.FrmPrincipal;
    using static CalraVel.modDeclara;
    using static CalraVel.Modulo.ModW12;

    partial class FrmPrincipal : Form {
        /// <summary>
        /// Acts only when CriarArquivoTexto is on; with it off, nothing here changes. The watcher
        /// covers the whole folder of arquivoTexto with no filter, so deleting any file in that
        /// folder raises Deleted, not only the text file itself.
        /// </summary>
        private void carregaConfiguracao_ArquivoText() {
            pBlnCriarArquivoTexto = oClsIni.GetBoolean("Config", "CriarArquivoTexto", false);
            if (pBlnCriarArquivoTexto) {
                // Stopping the previous watcher's events keeps two watchers from both reporting
                // the same deletion once the new one is created below.
                if (arquivoTextoWatcher != null) {
                    // Se ja tiver um instanciado
                    arquivoTextoWatcher.EnableRaisingEvents = false;
                }
                FileInfo path1FileInfo = new FileInfo(arquivoTexto);
                string pastaArquivoTexto = path1FileInfo.DirectoryName;
                // The folder is made with the first start that writes the file (the watcher needs it).
                Directory.CreateDirectory(pastaArquivoTexto);
                // FileSystemWatcher raises its events on a thread-pool thread, so the handler
                // needs this delegate to run the work on the UI thread through Invoke.
                this.subProcessaArquivo = new ProcessaArquivoDelegate(this.processarArquivoApagado);
                arquivoTextoWatcher = new FileSystemWatcher(pastaArquivoTexto);
                arquivoTextoWatcher.Deleted += this.arquivoTextoWatcher_Deleted;
                arquivoTextoWatcher.EnableRaisingEvents = true;
            }
        }
        /// <summary>
        /// Runs on the UI thread after a deletion in the watched folder; it releases the vehicle
        /// from the scale only when automation is on and AbrirPeloSensor is set, otherwise the
        /// deletion is ignored.
        /// </summary>
        private void processarArquivoApagado() {
            if (this.isAutomacao) {
                if (this.lBlnAbrirPeloSensor) {
                    permitirSaidaDaBalanca();
                }
            }
        }
        private void arquivoTextoWatcher_Deleted(object sender, FileSystemEventArgs e) {
            // Invoke blocks the watcher thread until the UI thread has finished
            // processarArquivoApagado.
            this.Invoke(subProcessaArquivo);
        }
        public void configuracoesDeUsuario() {
            // The plate combo needs all three: weighing permission, weighing type 22 and no data
            // integration (tipoIntegracao 0).
            dcmbPlaca.Enabled = pblPermPesagem && lIntTipoPesagem == 22 && tipoIntegracao == 0;
            btnCadastro.Enabled = pblPermCadastro;
            btnConfiguracao.Enabled = pblPermConfiguracao;
            btnRelatorio.Enabled = pblPermRelatorio;
            // A value of 0 skips the call; any other value is one-based, so 2 selects scale index
            // 1.
            if (pblBalancaPermitida != 0) {
                IdentificarBal(pblBalancaPermitida - 1);
            }
            lblUsuario.Text = Strings.Usuario + ": " + pStrUsuario;
        }
        /// <summary>
        /// Copies the configured weight unit into every weight caption and the currency into the
        /// value caption, e.g. unit "kg" gives a gross title of Strings.Br + " (kg)".
        /// </summary>
        private void carregaUnidade() {
            lblKg0.Text = pStrUnidadePeso;
            lblTaraKg.Text = pStrUnidadePeso;
            lblTaraKgSaida.Text = pStrUnidadePeso;
            lblKgPesoInf.Text = pStrUnidadePeso;
            _lblTit1_0.Text = Strings.Br + " (" + pStrUnidadePeso + ")";
            _lblTit1_8.Text = Strings.Liq + " (" + pStrUnidadePeso + ")";
            grpTotalLiq.Text = Strings.Total + " (" + pStrUnidadePeso + ")";
            lblValorFinal.Text = Strings.Valor + " (" + pStrMoeda + ")";
        }
        private void carregaConfiguracao_ControleDeEstoque() {
            // The flag is read from the configuration record, not the INI file, and copied into
            // pEstoque so both hold the same value.
            lBlnControlarEstoque = mdlDados.rscmdConfiguracao.GetBoolean("mostraEstoque", false);
            pEstoque.ControlarEstoque = lBlnControlarEstoque;
            // The combo is emptied on every load; in either branch the label and combo end up
            // hidden.
            cmbEstoque.Items.Clear();
            if (pEstoque.ControlarEstoque) {
                lblEstoque.Visible = false;
                cmbEstoque.Visible = false;
            } else {
                lblEstoque.Visible = false;
                cmbEstoque.Visible = false;
            }
        }
        /// <summary>
        /// Starts, restarts or stops the TCP server of each scale so that remote stations can weigh
        /// through it. lBlnSouServidor is cleared first and set again when some scale serves: its
        /// server started in this pass or already running.
        /// </summary>
        private void carregaConfiguracao_PesagemRemota() {
            lBlnSouServidor = false;
            for (int i = 0; i <= oWTServer.Length - 1; i++) {
                var lOWTServer = oWTServer[i];
                // Scale 0 uses unsuffixed keys and scale 1 uses keys ending in "2", e.g.
                // PermitirPesagemRemota2 and PortaTcpPesagemRemota2.
                var configName = i == 0 ? "" : "2";
                var permitirPesagemRemota = oClsIni.GetBoolean("Config", "PermitirPesagemRemota" + configName, false);
                // The second scale may serve only when it is activated through lBlnAtivarBal2; the
                // first always may.
                var ehPermitirOperar = i == 0 || lBlnAtivarBal2;
                // A scale with a Dosatron indicator never serves remote weighing, even when the
                // setting allows it.
                if (permitirPesagemRemota && pRdBal[i].GetIndicador() != WTRw.Indicador.Dosatron && ehPermitirOperar) {
                    // Port 5002 is used when the key is absent.
                    var lintPorta = oClsIni.GetInt("Config", "PortaTcpPesagemRemota" + configName, 5002);
                    // The server restarts only when the port changed or it is neither connected
                    // nor listening. A server already running on the same port is left alone.
                    if (lintPorta != lOWTServer.PortaTcp || (!lOWTServer.Conectado && !lOWTServer.isListening)) {
                        // Closing the running server first frees the old port before listening on
                        // the new one.
                        if (lOWTServer.Conectado || lOWTServer.isListening) {
                            lOWTServer.Desconectar();
                        }
                        // The flag and the server timer are set only when the server actually
                        // starts; on failure this scale does not count as serving. The timer is
                        // not turned off anywhere in this method.
                        if (lOWTServer.ComunicarTcpServer(lintPorta)) {
                            lBlnSouServidor = true;
                            this.tmrServer.Enabled = true;
                        }
                    } else {
                        lBlnSouServidor = true;
                    }
                } else {
                    // A server that is no longer allowed, or whose scale is inactive, is stopped
                    // here.
                    if (lOWTServer.Conectado || lOWTServer.isListening) {
                        // Desconecta o servidor
                        lOWTServer.Desconectar();
                    }
                }
            }
        }
        /// <summary>
        /// Reads sections Camera0 and Camera1. Credentials and URL are expected encrypted; a
        /// FormatException in the first pass switches to a pass that reads them as plain text and
        /// writes them back encrypted, so the next load can take the first path.
        /// </summary>
        private void carregaConfiguracao_Cameras() {
            clsExibeErro oClsExibeErro = new clsExibeErro();
            try {
                oClsExibeErro.Acao = "configuração - Lendo parâmetros de câmra";
                for (int i = 0; i <= 1; i++) {
                    // The default type equals the camera index: camera 0 gets 0 and camera 1 gets
                    // 1, cast to TipoCamera.
                    pTpCam[i].Tipo = (TipoCamera)oClsIni.GetInt("Camera" + i, "Tipo", i);
                    // The default is encrypted before being passed in so that decriptar returns
                    // the plain default when the key is absent.
                    pTpCam[i].Usuario = decriptar(oClsIni.GetString("Camera" + i, "Usuario", encriptar("root")));
                    pTpCam[i].Senha = decriptar(oClsIni.GetString("Camera" + i, "Senha", encriptar("root")));
                    pTpCam[i].Url = decriptar(oClsIni.GetString("Camera" + i, "URL", encriptar("192.168.0.9" + i)));
                    // Automatic registration is forced on for both cameras and is not read from
                    // the file.
                    pTpCam[i].RegistroAutomatico = true;
                    pTpCam[i].RegistrarImagens = oClsIni.GetBoolean("Camera" + i, "RegistrarImagens", false);
                    pTpCam[i].PermitirFalha = oClsIni.GetBoolean("Camera" + i, "PermitirFalha", false);
                    pTpCam[i].PastaDeImagens = PastaImagens;
                }
            } catch (FormatException) {
                try {
                    for (int i = 0; i <= 1; i++) {
                        oClsExibeErro.Acao = "configuração - lendo parâmetros de câmra 2";
                        // The fallback pass reads raw values through ReadINI with the application
                        // title, without decrypting them.
                        pTpCam[i].Tipo = (TipoCamera)Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Camera" + i, "Tipo", Convert.ToString(i)));
                        pTpCam[i].Usuario = oClsIni.ReadINI(My.Application.Info.Title, "Camera" + i, "Usuario", "root");
                        pTpCam[i].Senha = oClsIni.ReadINI(My.Application.Info.Title, "Camera" + i, "Senha", "root");
                        pTpCam[i].Url = oClsIni.ReadINI(My.Application.Info.Title, "Camera" + i, "URL", "192.168.0.9" + i);
                        pTpCam[i].RegistroAutomatico = true;
                        pTpCam[i].PastaDeImagens = PastaImagens;
                        pTpCam[i].RegistrarImagens = oClsIni.GetBoolean("Camera" + i, "RegistrarImagens", false);
                        // In the fallback pass PermitirFalha is forced off instead of being read.
                        pTpCam[i].PermitirFalha = false;
                        oClsExibeErro.Acao = "configuração - salvando parâmetros de câmra";
                        // Each value is read again in plain text and written back encrypted; a
                        // failure here is caught by the inner catch and shown.
                        oClsIni.WriteINI(My.Application.Info.Title, "Camera" + i, "Usuario", encriptar(oClsIni.ReadINI(My.Application.Info.Title, "Camera" + i, "Usuario", "root")));
                        oClsIni.WriteINI(My.Application.Info.Title, "Camera" + i, "Senha", encriptar(oClsIni.ReadINI(My.Application.Info.Title, "Camera" + i, "Senha", "root")));
                        oClsIni.WriteINI(My.Application.Info.Title, "Camera" + i, "URL", encriptar(oClsIni.ReadINI(My.Application.Info.Title, "Camera" + i, "URL", "192.168.0.9" + i)));
                    }
                } catch (Exception ex) {
                    oClsExibeErro.ExibeErro(ex);
                }
            } catch (Exception ex) {
                oClsExibeErro.ExibeErro(ex);
            }
            // Runs after either pass, including after a caught error, so the camera display
            // reflects whatever was loaded.
            mostrarCameras();
        }
        /// <summary>
        /// Two independent try blocks with empty catches: a failure in the first leaves its
        /// remaining fields unchanged and does not stop the second block from running.
        /// </summary>
        private void carregaConfiguracao_Email() {
            clsExibeErro oClsExibeErro = new clsExibeErro();
            try {
                oClsExibeErro.Acao = "Lendo dados de e-mail 1";
                pBlnMandaEmail = oClsIni.GetBoolean("E-Mail", "Manda", false);
                // SMTP host and port are kept as strings with empty defaults; no check is made
                // here.
                pStrMailSmtp = oClsIni.ReadINI(My.Application.Info.Title, "E-Mail", "SMTP", "");
                pStrPortaSmtp = oClsIni.ReadINI(My.Application.Info.Title, "E-Mail", "PortaSmtp", "");
                pBlnEnableSsl = oClsIni.GetBoolean("E-Mail", "EnableSsl", true);
                pBlnMandarEmailForaTol = oClsIni.GetBoolean("E-Mail", "MandarEmailForaTol", false);
                // The stored number is parsed as a short and cast to SelecionaStatusPesoInf; the
                // default 0 maps to that enum's zero value.
                lEmailForaTolSPI = (SelecionaStatusPesoInf)Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "E-Mail", "EmailForaTolSPI", "0"));
            } catch (Exception) {
            }
            try {
                oClsExibeErro.Acao = "Lendo parâmetros de e-mail 2";
                pStrMailUsuario = decriptar(oClsIni.GetString("E-Mail", "Usuario", ""));
                pStrMailSenha = decriptar(oClsIni.GetString("E-Mail", "Senha", ""));
                // The sender address is always the login user.
                pStrMailDe = pStrMailUsuario;
                // EmailForaTolN is read as plain text and takes precedence; only when it is empty
                // is EmailForaTol read and decrypted.
                string emailForaTolStr = oClsIni.ReadINI("E-Mail", "EmailForaTolN", "");
                if (emailForaTolStr == "") {
                    emailForaTolStr = decriptar(oClsIni.ReadINI("E-Mail", "EmailForaTol", ""));
                }
                pStrEmailForaTol = emailForaTolStr;
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Does nothing when AtivarAntena is 0; any other value marks access codes as in use and
        /// (re)connects the reader.
        /// </summary>
        private void carregaConfiguracao_Antena() {
            clsExibeErro oClsExibeErro = new clsExibeErro();
            try {
                oClsExibeErro.Acao = "Lendo parâmetros de configuração da antena";
                ltAntena.Ativar = Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "AtivarAntena", Convert.ToString(0)));
                if (ltAntena.Ativar != 0) {
                    lblnUsandoCodigoDeAcesso = true;
                    // Number of antenna readings, defaulting to 3.
                    ltAntena.Leituras = Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "LeiturasAntena", Convert.ToString(3)));
                    ltAntena.SomentePrePesagem = oClsIni.GetBoolean("Config", "SomentePrepesagem", false);
                    lblCodAcesso.Text = "Vou conectar na porta (etapa 1)";
                    // JaIniciada makes the reader and its event subscriptions be created only
                    // once; later loads just disconnect the existing reader, so handlers are never
                    // attached twice.
                    if (!ltAntena.JaIniciada) {
                        oClsExibeErro.Acao = "Erro ao instanciar a antena";
                        oWtAntena = new TagReader();
                        oWtAntena.ReadExcetion += oWtAntena_ReadExcetion;
                        // Ouve os eventos da antena
                        oWtAntena.TagRead += oWtAntena_TagRead;
                        ltAntena.JaIniciada = true;
                    } else {
                        try {
                            lblCodAcesso.Text = "Vou desconectar a antena";
                            oWtAntena.Desconectar();

                        } catch (Exception ex) {
                            // A disconnect failure is shown but does not stop the reconnection
                            // below.
                            MessageBox.Show("Erro ao desconectar da antena:\n" + ex.Message);
                        }
                    }

                    ltAntena.PortName = oClsIni.ReadINI(My.Application.Info.Title, "Config", "PortaSerialAntena", Convert.ToString(11));
                    oClsExibeErro.Acao = Strings.ErroAoIniciarConexaoComAntena;
                    string URI = "tmr://" + ltAntena.PortName;
                    lblCodAcesso.Text = Strings.Vou_conectar_na_porta + URI;
                    // On failure the reader's UltimoErro goes to both the label and a message box;
                    // reading is not started.
                    if (oWtAntena.Conectar(URI)) {
                        lblCodAcesso.Text = Strings.Antena_conectada_na_porta + URI;
                        if (!ltAntena.SomentePrePesagem) {
                            // Somente inicia a leitura se a antena não somente para pré-pesagem
                            oWtAntena.StartReading();
                        }
                    } else {
                        lblCodAcesso.Text = Strings.Erro_ao_abrir_conexão_com_a_an + oWtAntena.UltimoErro;
                        MessageBox.Show(Strings.Erro_ao_abrir_conexão_com_a_an + oWtAntena.UltimoErro);
                    }
                }
            } catch (Exception ex) {
                oClsExibeErro.ExibeErro(ex);
            }
        }
        private void carregaConfiguracao_OcrRinnert() {
            // The previous watcher is stopped before the setting is checked, so turning OCR off
            // also stops OCR events.
            var ativarImgOcr = oClsIni.GetBoolean("Config", "UsarOcr", false);
            if (fileSystemWatcher != null) {
                // Se ja tiver um instanciado
                fileSystemWatcher.EnableRaisingEvents = false;
            }
            if (ativarImgOcr) {
                isAtivarIluminacaoOcr = oClsIni.GetBoolean("Config", "IluminacaoOcr", false);
                isConfirmarOcr = oClsIni.GetBoolean("Config", "ConfirmarOcr", false);
                if (isAtivarIluminacaoOcr) {
                    // Verifica o horario que deve ligar a iluminacao do OCR
                    var horaLigarIlumOcr = Convert.ToDateTime(oClsIni.GetString("Config", "HoraLigarIlumOcr", "17:00"));
                    var horaDesligarIlumOcr = Convert.ToDateTime(oClsIni.GetString("Config", "HoraDesligarIlumOcr", "06:00"));
                    HoraLigarIlumOcr = new TimeSpan(horaLigarIlumOcr.Hour, horaLigarIlumOcr.Minute, 0);
                    HoraDesligarIlumOcr = new TimeSpan(horaDesligarIlumOcr.Hour, horaDesligarIlumOcr.Minute, 0);
                }
                // Stored so the watcher handlers, which run off the UI thread, can pass plate
                // processing to the form.
                subProcessaPlacaOcr = new processaPlacaOcrDelegate(this.processaPlacaOcr);
                var pasta = oClsIni.GetString("Config", "PastaOcr", @"C:\ImagemOCR");
                // The FileSystemWatcher constructor throws ArgumentException when the folder does
                // not exist; nothing here catches it, so it reaches the caller.
                fileSystemWatcher = new FileSystemWatcher(pasta);
                // Add event handlers.
                fileSystemWatcher.Created += fileSystemWatcher_Created;
                // Renamed is watched as well as Created, so a file that appears in the folder
                // through a rename also triggers processing.
                fileSystemWatcher.Renamed += fileSystemWatcher_Renamed;

                // Begin watching.
                fileSystemWatcher.EnableRaisingEvents = true;
            } else {
                // With OCR off, the lighting schedule is disabled.
                isAtivarIluminacaoOcr = false;
            }
        }
        /// <summary>
        /// Reads two panels whose keys end in 1 and 2. A single try wraps the loop, so an error on
        /// panel 1 also skips panel 2.
        /// </summary>
        private void carregaConfiguracao_PainelDeMensagens() {
            clsExibeErro oClsExibeErro = new clsExibeErro();
            try {
                oClsExibeErro.Acao = "Lendo parâmetros de painel";
                for (int i = 0; i <= 1; i++) {
                    lBlnPainel[i] = oClsIni.GetBoolean("Config", "AtivarBalPainel" + (i + 1), false);
                    if (lBlnPainel[i]) {
                        // Connection-type default 0; serial defaults are COM8, 4800 baud, 8 data
                        // bits, 1 stop bit, no parity, and TCP port 23.
                        lCmmPainel[i].TipoConexao = (TipoDeConexao)Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "TipoComunicacaoPainel" + (i + 1), Convert.ToString(0)));
                        lCmmPainel[i].PortaCom = (int)Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "PortaSerialPainel" + (i + 1), Convert.ToString(8)));
                        lCmmPainel[i].BaudRate = Convert.ToInt32(oClsIni.ReadINI(My.Application.Info.Title, "Config", "BaudRatePainel" + (i + 1), Convert.ToString(4800)));
                        lCmmPainel[i].Databits = (int)Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "DataBitsPainel" + (i + 1), Convert.ToString(8)));
                        lCmmPainel[i].StopBits = (int)Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "StopBitsPainel" + (i + 1), Convert.ToString(1)));
                        lCmmPainel[i].Parity = oClsIni.ReadINI(My.Application.Info.Title, "Config", "ParityPainel" + (i + 1), "none");
                        lCmmPainel[i].PortaTcp = Convert.ToInt32(oClsIni.ReadINI(My.Application.Info.Title, "Config", "PortaTcpPainel" + (i + 1), Convert.ToString(23)));
                        lCmmPainel[i].IP = oClsIni.ReadINI(My.Application.Info.Title, "Config", "IPPainel" + (i + 1), "");
                        // An open panel is closed first so the new settings take effect when it is
                        // reopened.
                        if (lCmmPainel[i].Conectado) {
                            lCmmPainel[i].Desconectar();
                            // Fecha a porta
                        }
                        if (lCmmPainel[i].Comunicar()) {
                            // An empty message is sent to the panel just opened; the panel number
                            // passed is one-based.
                            MostrarNoPainel("", i + 1);
                        }
                    }
                }
            } catch (Exception ex) {
                oClsExibeErro.ExibeErro(ex);
            }
        }
        /// <summary>
        /// Three independent try blocks: automation I/O, gate settings and data integration, so an
        /// error in one does not stop the next. The gate check boxes at the end are updated in
        /// every case.
        /// </summary>
        private void carregaConfiguracao_Automacao() {
            clsExibeErro oClsExibeErro = new clsExibeErro();
            try {
                oClsExibeErro.Acao = "configuração - Lendo parâmetros de automático";
                isAutomacao = oClsIni.GetBoolean("Config", "UsarAutomacao", false);
                if (isAutomacao) {
                    // Only a stored value equal to EX5029 selects that module; any other value
                    // falls back to W833IO.
                    tipoIo = (oClsIni.GetInt("Config", "tipo_io", (int)TipoIo.W833IO) == (int)TipoIo.EX5029) ? TipoIo.EX5029 : TipoIo.W833IO; // Quando for o IO EX5029
                    // The Modbus object is created once and kept across reloads.
                    if (tipoIo == TipoIo.EX5029 && ex5029 == null) {
                        ex5029 = new CalraVel.Modbus.ModbusEX5029();
                    }
                    // SERIAL is only provisional; TipoComunicacaoAutomacao overwrites the
                    // connection type after the port settings are read.
                    lCmmAutomacao.TipoConexao = TipoDeConexao.SERIAL;
                    lCmmAutomacao.PortaCom = (int)Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "PortaSerialAutomacao", Convert.ToString(12)));
                    lCmmAutomacao.BaudRate = Convert.ToInt32(oClsIni.ReadINI(My.Application.Info.Title, "Config", "BaudRateAutomacao", Convert.ToString(9600)));
                    lCmmAutomacao.Databits = (int)Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "DataBitsAutomacao", Convert.ToString(8)));
                    lCmmAutomacao.StopBits = (int)Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "StopBitsAutomacao", Convert.ToString(1)));
                    lCmmAutomacao.Parity = oClsIni.ReadINI(My.Application.Info.Title, "Config", "ParityAutomacao", "none");
                    lCmmAutomacao.PortaTcp = Convert.ToInt32(oClsIni.ReadINI(My.Application.Info.Title, "Config", "PortaTcpAutomacao", Convert.ToString(23)));
                    lCmmAutomacao.IP = oClsIni.ReadINI(My.Application.Info.Title, "Config", "IpAutomacao", "");
                    lCmmAutomacao.TipoConexao = (TipoDeConexao)Conversions.ToInteger(oClsIni.ReadINI(My.Application.Info.Title, "Config", "TipoComunicacaoAutomacao", 0.ToString()));
                    if (lCmmAutomacao.Conectado) {
                        lCmmAutomacao.Desconectar();
                        // Fecha a porta
                    }
                    // Set before opening the port so an exception is reported with the COM number.
                    // Comunicar's result is not checked, and the automation timer is enabled
                    // either way.
                    oClsExibeErro.Acao = Strings.ErroAbrindoPortaCom + "Erro - Abrindo a porta COM" + this.lCmmAutomacao.PortaCom + " " + Strings.ParaAutomacao;
                    this.lCmmAutomacao.Comunicar();
                    tmrAutomacao.Enabled = true;
                }
            } catch (Exception ex) {
                oClsExibeErro.ExibeErro(ex);
            }
            try {
                oClsExibeErro.Acao = "Lendo parâmetros de cancela";
                // Gate type defaults to 1; a value of 0 means no gates are used.
                lIntTipoCancela = Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "TipoCancela", Convert.ToString(1)));
                lBlnAutorizaForaTol = oClsIni.GetBoolean("Config", "AutorizaForaTol", false);
                lBlnAbrirPeloSensor = oClsIni.GetBoolean("Config", "AbrirPeloSensor", false);
                isFecharAutomaticamente = oClsIni.GetBoolean("Config", "FecharAutomaticamente", false);
                isUsarSensorPosicionamento = oClsIni.GetBoolean("Config", "SensorPosicionamento", true);
                isCancelasRentes = oClsIni.GetBoolean("Config", "CancelasRentes", true);
                lBlnUsarSentidoAntena = oClsIni.GetBoolean("Config", "USarSentidoAntena", false);
                // Entry and exit directions default to 0.
                lIntSentidoEntrada = Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "SentidoEntrada", Convert.ToString(0)));
                lIntSentidoSaida = Conversions.ToShort(oClsIni.ReadINI(My.Application.Info.Title, "Config", "SentidoSaida", Convert.ToString(0)));
                lBlnUsandoCancelas = lIntTipoCancela != 0;
            } catch (Exception ex) {
                oClsExibeErro.ExibeErro(ex);
            }
            try {
                oClsExibeErro.Acao = "Lendo parâmetros de integração de dados";
                tipoIntegracao = oClsIni.GetInt("Config", "TipoIntegracaoDeDados", 0);
                // Only type 1 creates the stability analysis and the ERP timer; every other value
                // drops the timer reference.
                if (tipoIntegracao == 1) {
                    // Caso esteja integrando ponto de controle
                    analiseEstabilidade = new auxiliar.AnaliseEstabilidade();
                    // Inside this branch tipoIntegracao is 1, so the first term is false: the
                    // weigh button is enabled only when the demo timer is running and the demo
                    // weight is valid.
                    isBtnPesarEnable = tipoIntegracao == 0 || (tmrDemonstracao.Enabled && lBlnPesoDemoOk);
                    btnPesar.Enabled = isBtnPesarEnable;
                    // Cria o timer
                    if (tmrErp == null) {
                        tmrErp = new Timer();
                        tmrErp.Interval = 3000;
                        tmrErp.Tick += tmrErp_Tick;
                    }
                } else {
                    // Desativando do inicio 
                    if (tmrErp != null) tmrErp = null;
                }
            } catch (Exception ex) {
                oClsExibeErro.ExibeErro(ex);
            }
            // The gate check boxes and their labels appear only when automation is on.
            chkCancela1.Visible = isAutomacao;
            chkCancela2.Visible = isAutomacao;
            lblChkCancela1.Visible = isAutomacao;
            lblChkCancela2.Visible = isAutomacao;
        }
        private void carregaConfiguracao_DisplayRemoto() {
            clsExibeErro oClsExibeErro = new clsExibeErro();
            bool[] displayRemoto25ou27 = { false, false };
            // tempoAguardar and w12Man are reset before the loop and set again by any display that
            // needs them.
            tempoAguardar = 0;
            var w12Man = false;
            for (int i = 0; i <= 1; i++) {
                // Display 1 uses unsuffixed keys and display 2 keys ending in "2". Each display
                // has its own try, so an error on one does not stop the other.
                var configName = (i == 0) ? "" : "2";
                try {
                    oClsExibeErro.Acao = "configuração - Lendo parâmetros de display remoto " + (i + 1);
                    bool displayLigado = oClsIni.GetBoolean("Config", "AtivarDisplay" + configName, false);
                    displayRemoto25ou27[i] = displayLigado;
                    // Stopping first means a display switched off keeps its timer stopped, and one
                    // switched on is restarted only after it reconnects.
                    tmrDisplay[i]?.Stop();
                    if (displayLigado) {
                        if (tmrDisplay[i] == null) {
                            tmrDisplay[i] = new Timer();
                            tmrDisplay[i].Interval = TEMPO_ABRIR_PESAGEM_START;
                            tmrDisplay[i].Tick += tmrDisplay_Tick;
                            // The display index in Tag lets the shared tmrDisplay_Tick handler
                            // know which display fired.
                            tmrDisplay[i].Tag = i;
                        }
                        // By default display i shows scale i.
                        displayRemotoBal[i] = oClsIni.GetInt("Config", "DisplayBal" + configName, i);
                        if (cmmDisplay[i] == null) {
                            cmmDisplay[i] = new WTComm();
                        }
                        cmmDisplay[i].PortaCom = oClsIni.GetInt("Config", "PortaSerialDisplay" + configName, 5);
                        cmmDisplay[i].BaudRate = oClsIni.GetInt("Config", "BaudRateDisplay" + configName, 9600);
                        cmmDisplay[i].Databits = oClsIni.GetInt("Config", "DataBitsDisplay" + configName, 8);
                        cmmDisplay[i].StopBits = oClsIni.GetInt("Config", "StopBitsDisplay" + configName, 1);
                        cmmDisplay[i].Parity = oClsIni.GetString("Config", "ParityDisplay" + configName, "none");
                        cmmDisplay[i].TipoConexao = (TipoDeConexao)oClsIni.GetInt("Config", "TipoComDisplay" + configName, 0);
                        cmmDisplay[i].IP = oClsIni.GetString("Config", "IpDisplay" + configName, "127.0.0.1");
                        cmmDisplay[i].PortaTcp = oClsIni.GetInt("Config", "PortaTcpDisplay" + configName, 23);
                        formatoDisplayRemoto[i] = oClsIni.GetInt("Config", "FormatoDisplay" + configName, 0);
                        // Format 2 forces scale 0 and sets tempoAguardar to 3000. The W12 object
                        // is created once, and its signals are set to processoConluido only when
                        // it is created.
                        if (formatoDisplayRemoto[i] == 2) {
                            displayRemotoBal[i] = 0;
                            tempoAguardar = 3000;
                            if (displayW12[i] == null) {
                                displayW12[i] = new auxiliar.W12();
                                SetarSinaisW12(auxiliar.EtapaW12.processoConluido);
                            }
                        } else if (formatoDisplayRemoto[i] == 3) {
                            isW12Manual = true; // Mostra o painel de w12 manuais
                            w12Man = true;
                            displayRemotoBal[i] = 0;
                            if (displayW12[i] == null) {
                                displayW12[i] = new auxiliar.W12();
                                SetarSinaisW12Manual();
                            }
                            // The five signal pictures and labels are wired once: each gets its
                            // index 0 to 4 in Tag and the shared click handler, so clicking a
                            // label works the same as clicking its picture.
                            if (pctSinalDisplay == null) {
                                pctSinalDisplay = new PictureBox[] { pctSinalDisplay0, pctSinalDisplay1, pctSinalDisplay2, pctSinalDisplay3, pctSinalDisplay4 };
                                var lbSinalDisplay = new Label[] { lblSinalDisplay0, lblSinalDisplay1, lblSinalDisplay2, lblSinalDisplay3, lblSinalDisplay4 };
                                for (var i2 = 0; i2 <= pctSinalDisplay.Length - 1; i2++) {
                                    pctSinalDisplay[i2].Tag = i2;
                                    pctSinalDisplay[i2].Click += PctSinalDisplay_OnClick;
                                    lbSinalDisplay[i2].Tag = i2;
                                    lbSinalDisplay[i2].Click += PctSinalDisplay_OnClick;
                                }
                                mostrarSinalSelecionado(pctSinalDisplay);
                            }
                        }
                        // An open port is closed first so the new settings apply.
                        if (cmmDisplay[i].Conectado) {
                            // Se ja estiver aberta fecha e abre novamente
                            cmmDisplay[i].Desconectar();
                        }
                        if (cmmDisplay[i].Comunicar()) {
                            // Ativa o timer para ficar monitorando a porta
                            tmrDisplay[i].Enabled = true;
                        } else {
                            // Mostra uma mensagem caso tenha ocorrido algum erro
                            MessageBox.Show("Erro iniciando comunicação com o display remoto \n" + cmmDisplay[i].UltimoErro);
                        }
                    }
                } catch (Exception ex) {
                    oClsExibeErro.ExibeErro(ex);
                }
            }

            // The manual W12 panel stays visible only if some display in this pass used format 3.
            w12Manual = w12Man;
            grpW12.Visible = w12Manual;
            // Added to the form after the full-size panel, it lies behind it unless brought to the front.
            grpW12.BringToFront();
        }

        /// <summary>
        /// Tag holds the index 0 to 4 given at wiring time, which is cast to StatusW12Manual. The
        /// selected signal is redrawn, then sent through SetarSinaisW12Manual.
        /// </summary>
        private void PctSinalDisplay_OnClick(object sender, EventArgs e) {
            if ((sender is PictureBox)) {
                statusW12Manual = (auxiliar.StatusW12Manual)((PictureBox)sender).Tag;
            } else {
                statusW12Manual = (auxiliar.StatusW12Manual)((Label)sender).Tag;
            }
            mostrarSinalSelecionado(pctSinalDisplay);
            SetarSinaisW12Manual();
        }
    }
}
