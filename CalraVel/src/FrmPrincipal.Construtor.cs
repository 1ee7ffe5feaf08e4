/*
 * Builds the main form and wires it to the operating system, the weighing devices and the plate
 * and tag inputs. The constructor reads the interface language from the ini file before the
 * designer code runs. Once the window handle exists, the form registers for session-change
 * messages: WndProc reloads the configuration on reconnect and tears down every device link on
 * disconnect. RFID tag reads are filtered by PodeProcessarTag, which sets isProcessandoLeitura,
 * and are then handed to the UI thread; TagRead later clears that flag, and the epcsIniciados
 * history blocks repeated reads. OCR image files from a folder watcher wait in placasOcr and fill
 * the plate field once the scale is empty. The remaining methods check required fields and
 * register, rename and copy camera images for a ticket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace CalraVel
{
    internal partial class FrmPrincipal : Form
    {
        /// <summary>
        /// Created on the first read of the property and reused on every later read, so all callers
        /// share one form.
        /// </summary>
        public static FrmPrincipal DefaultInstance
        {
            get
            {
                if (_DefaultInstance == null)
                    _DefaultInstance = new FrmPrincipal();
                return _DefaultInstance;
            }
        }

        /// <summary>
        /// Guards SubscribeToEvents so that its body runs at most once per form instance.
        /// </summary>
        private bool EventsSubscribed = false;

        private void SubscribeToEvents()
        {
            // Repeated calls return here, so anything placed after the guard never runs twice.
            if (EventsSubscribed)
                return;

            EventsSubscribed = true;
        }

        /// <summary>
        /// Handles session-change notifications before passing every message, handled or not, to
        /// the default processing.
        /// </summary>
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            int status;
            int msg = m.Msg;
            status = msg;
            //Inicializa WtsNotificationReceiver
            if (status == WM_WTSSESSION_CHANGE)
            {
                // WParam carries the session-change reason: 1 reloads the configuration and 2
                // closes all device connections. Other codes, including 7 and 8, do nothing here.
                switch ((int)m.WParam)
                {
                    //TSReconnect
                    case 1:
                        CarregaConfiguracao();
                        break;
                    //TSDisconnected
                    case 2:
                        FecharConexoes();
                        break;
                    case 7:
                        break;
                    case 8:
                        break;
                    default:
                        break;
                }
            }
            // Finaliza WtsNotificationReceiver

            base.WndProc(ref m);
        }

        /// <summary>
        /// Session notifications are tied to a window handle, so registration has to wait until the
        /// handle exists; if the handle is recreated, this runs again for the new one.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            WTSRegisterSessionNotification(Handle, 0);
            base.OnHandleCreated(e);
        }
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Unregisters with the same handle that was registered in OnHandleCreated, while that
            // handle is still valid.
            WTSUnRegisterSessionNotification(Handle);
            PostQuitMessage(0);
            // The base raises HandleDestroyed, which ends Application.Run where no WM_QUIT does.
            base.OnHandleDestroyed(e);
        }


        /// <summary>
        /// Disconnects every device link and stops the polling timers, leaving the form idle until
        /// CarregaConfiguracao runs again on reconnect. Array slots that were never filled are null
        /// and are skipped.
        /// </summary>
        private void FecharConexoes()
        {
            if (rdEpe?.Conectado ?? false)
            {
                rdEpe.Desconectar();
            }

            foreach (var item in cmmDisplay)
            {
                if (item == null)
                    continue;

                item.Desconectar();
            }

            // The automation timer is stopped before its link is closed, so no tick runs while the
            // link is going down.
            if (isAutomacao)
            {
                tmrAutomacao.Stop();
                lCmmAutomacao.Desconectar();
            }

            // The antenna is closed only when it is configured as active; the null-conditional
            // call also covers a reader that was never created.
            if (ltAntena.Ativar != 0)
            {
                oWtAntena?.Desconectar();
            }

            foreach (var scanner in cmmScanner)
            {
                if (scanner == null)
                    continue;

                scanner.Desconectar();
            }

            foreach (var tmr in tmrDisplay)
            {
                if (tmr == null)
                    continue;

                tmr.Stop();
            }


            // Closing the camera form only happens if one was created earlier.
            if (modDeclara.pFrmCamera != null)
            {
                modDeclara.pFrmCamera.Close();
            }

            lBlnAtivarScanner = false;
            lBlnRegistroAuto = false;
            tmrServer.Enabled = false;
            tmrCheca.Enabled = false;
            tmrMostraPeso.Enabled = false;
            // Both scale readers have their connection type set to none and are then disconnected.
            // Indexes 0 and 1 are used directly, so both entries must exist.
            pRdBal[0].TipoConexao = Brivalio.WTRw.TipoDeConexao.none;
            pRdBal[1].TipoConexao = Brivalio.WTRw.TipoDeConexao.none;

            pRdBal[0].Desconectar();
            pRdBal[1].Desconectar();
            tmrCheca.Enabled = false;
            // Only server links that report a live connection are disconnected.
            foreach (var item in oWTServer)
            {
                if (item.Conectado)
                {
                    item.Desconectar();
                }
            }
        }



        /// <summary>
        /// Uses the form's caption as the window title to look for in other copies of the program.
        /// </summary>
        private void VerificarInstaciaPrevia()
        {
            ActivatePrevInstance(Text);
        }
        /// <summary>
        /// Looks for other processes with this executable's name. It brings the window whose title
        /// matches to the front, then ends this process if more than one copy is running in the
        /// same session. The title match covers every session, while the count covers only the
        /// current one. Example: two copies in session 1 give a count of 2, so the second one
        /// activates the first and exits.
        /// </summary>
        private void ActivatePrevInstance(string argStrAppToFind)
        {

            // this procesure tries to find the main window with that title
            // in any visible or invisible process
            IntPtr IPTR_TargetProcess;
            IPTR_TargetProcess = default(IntPtr);
            bool intSuccess = false;
            Process[] AllProcesses = null;

            Process currentProcess = Process.GetCurrentProcess();
            AllProcesses = Process.GetProcessesByName(currentProcess.ProcessName);
            int processCount = 0;

            var enumerator = AllProcesses.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Process AProcess = (Process)enumerator.Current;
                // The count includes the current process, so only a value above 1 means another
                // copy exists.
                if (AProcess.SessionId == currentProcess.SessionId)
                {
                    processCount++;
                }
                // Comparison ignores case. If several processes match, the last one enumerated
                // wins.
                if (AProcess.MainWindowTitle.ToUpper() == argStrAppToFind.ToUpper())
                {
                    IPTR_TargetProcess = AProcess.MainWindowHandle;
                }
            }

            if (!IPTR_TargetProcess.Equals(IntPtr.Zero))
            {

                // OpenIcon restores the window if it is minimized, and SetForegroundWindow then
                // brings it to the front.
                intSuccess = OpenIcon(IPTR_TargetProcess);
                intSuccess = SetForegroundWindow(IPTR_TargetProcess);
            }
            if (processCount > 1)
            {
                // Environment.Exit ends the process immediately with exit code 1, without closing
                // forms normally.
                System.Environment.Exit(1);
            }
        }

        /// <summary>
        /// Sets every remembered tag's read time to now. This restarts the 30-second window in
        /// PodeProcessarTag, so all of these tags stay blocked for another 30 seconds.
        /// </summary>
        private void zerarEpcsIniciados()
        {
            foreach (Modelo.TagUhf tag in epcsIniciados)
            {
                tag.dataLeitura = DateTime.Now;
            }
        }


        //A balança para estabilizar o peso após a passagem do aviso de limp. painel, deve ficar
        //negativo sem zerar, mas se o peso já estiver zerado não pode verificar isso
        private bool sBlnRetornoAZero;

        /// <summary>
        /// Full paths of OCR image files waiting to be applied; processaPlacaOcr takes at most one
        /// per call.
        /// </summary>
        private Queue<string> placasOcr = new Queue<string>();

        /// <summary>
        /// Two-slot device arrays whose slots may stay null; FecharConexoes skips null slots.
        /// </summary>
        private Brivalio.WTComm[] cmmScanner = new Brivalio.WTComm[2];
        private Timer[] tmrDisplay = new Timer[2];
        private Brivalio.WTComm[] cmmDisplay = new Brivalio.WTComm[2];

        private ControleDeDosagem.ControladorDeDosagem[] lControle = new ControleDeDosagem.ControladorDeDosagem[2];
        private double[] lDBlPesoRef = new double[2];
        private Label[] lblTit1 = new Label[11];
        public Brivalio.WTComm[] lCmmPainel = new Brivalio.WTComm[3];

        private bool[] lBlnSolicitarAuth = new bool[2];
        private bool[] lBlnServidorAutorizou = new bool[2];
        private bool[] lBlnPainel = new bool[3];

        private string lStrCodAcesso = "";
        private byte[] clpOut = new byte[24];
        private bool[] isClpIn = new bool[24];
        private bool[] lBlnPesoOk = new bool[3];
        private double[] PesoMax = new double[2];
        private string[] NomeCampo = new string[31];

        private bool[] CampoObrigatorio = new bool[12];

        private string[] HByte = new string[46];
        private string[] HByteSalvo = new string[46];
        private int[] formatoDisplayRemoto = new int[2];
        private int[] displayRemotoBal = new int[2];

        private bool isW12Manual = false;

        private byte[] lBteInE = new byte[17];
        private byte[] lBteInStatusE = new byte[17];
        private byte[] lBteOutE = new byte[17];
        private byte[] lBteInP = new byte[17];
        private byte[] lBteInStatusP = new byte[17];
        private byte[] lBteOutP = new byte[17];
        private byte[] lBteInS = new byte[17];
        private byte[] lBteInStatusS = new byte[17];
        private byte[] lBteOutS = new byte[17];
        private bool[] isPassandoCancela = new bool[3];

        private int[] ErrorSerial_dblElapsed = new int[2];

        private bool naoPesou = true;

        private int[] mostraPeso_intTm = new int[2];
        private int[] intAuthTm = new int[2];
        private string strEpcOld = "";
        /// <summary>
        /// Tags already acted on, with the time each was last seen. Entries not seen for 30 seconds
        /// are dropped, so the tag can be accepted again.
        /// </summary>
        private List<Modelo.TagUhf> epcsIniciados = new List<Modelo.TagUhf>();
        /// <summary>
        /// Decoded tag ids queued for removal from epcsIniciados. The queue is drained at the start
        /// of the next PodeProcessarTag call.
        /// </summary>
        private Queue<string> tagsParaApagar = new Queue<string>();
        private int[] intAguardo_ErrorSerial = new int[2];
        private int[] intTm_ErrorSerial = new int[2];
        private int tempoAbrirPesagem = 0;
        private bool isChameiEntradaSaida = false;
        private int passo_tmrMsg = 0;
        private string lStrCodAcessoCarreta = "";
        private int PRESENCA_CANCELA_TIME = 10000;
        private string lStrArquivoOcr = "";
        private int tempoTara = 0;
        private int balOld = 0;
        private int tempoParaCancelarPesAuto = 10_000;
        private bool podeFecharCalraVel = false;
        /// <summary>
        /// Volume unit labels, indexed 0 to 2.
        /// </summary>
        private string[] unidadesVolume = new string[3] { "litros", "m³", "dam³" };
        private int tempoAguardar = 0;
        /// <summary>
        /// Both timers are created by the field initialiser, so they exist before the constructor
        /// body runs.
        /// </summary>
        private Timer[] tmrAuth = new Timer[] { new Timer(), new Timer() };

        /// <summary>
        /// The culture is set before InitializeComponent so that localized resources loaded by the
        /// designer code use the chosen language. If any step fails, the error is shown and
        /// construction continues with the default culture.
        /// </summary>
        public FrmPrincipal()
        {
            // Acao is updated before each step, so a reported error names the step that was
            // running.
            Fncbase.ExibeErro oExibeErro = new Fncbase.ExibeErro(this.ProductName);
            try
            {
                oExibeErro.Acao = "Preparing to read ini file";
                inicializaNomeDasPastas();
                oExibeErro.Acao = "Retriving Windows language";
                string strLinguaWindows = My.Computer.Info.InstalledUICulture.TwoLetterISOLanguageName;
                oExibeErro.Acao = "Reading ini file";
                // If the ini file has no Language entry, the two-letter code of the Windows UI
                // language is used, for example "en".
                modDeclara.pStrIdioma = modDeclara.oClsIni.ReadINI(this.ProductName, "Config", "Language", strLinguaWindows);
                oExibeErro.Acao = "Setting system language";
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(modDeclara.pStrIdioma);
                // Portuguese uses the base email and ticket folders; any other language uses a
                // subfolder named after its code followed by a backslash, for example "en\".
                if (modDeclara.pStrIdioma != "pt")
                {
                    inicializaNomeDasPastasEmailTiquete(modDeclara.pStrIdioma + "\\");
                }
                else
                {
                    inicializaNomeDasPastasEmailTiquete("");
                }

            }
            catch (Exception excExcecao)
            {
                oExibeErro.ExibeErro(excExcecao);
            }

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            SubscribeToEvents();
        }

        private void oWtAntena_ReadExcetion(string strMEssage)
        {

        }

        /// <summary>
        /// PodeProcessarTag runs on whichever thread raised the reader event. Invoke then passes
        /// the new tag, with its raw EPC, antenna number and read time, to the UI thread and waits
        /// until that handler returns.
        /// </summary>
        private void oWtAntena_TagRead(int intAntena, string strEpc, int intReadCount)
        {
            if (!PodeProcessarTag(strEpc))
                return;

            this.Invoke(subTagRead, new Modelo.TagUhf()
            {
                id = strEpc,
                antena = intAntena,
                dataLeitura = DateTime.Now
            });
        }

        /// <summary>
        /// Decides whether a raw EPC read should be acted on. It rejects the read while a plate is
        /// being typed, while another read is in progress, or while a weighing is running, unless a
        /// trailer tag is awaited. On acceptance isProcessandoLeitura stays true until TagRead
        /// finishes; on a duplicate the flag is cleared here.
        /// </summary>
        private bool PodeProcessarTag(string strEpc)
        {
            if (isDigitandoPlaca)
                return false;

            if (isProcessandoLeitura)
                return false;

            if (processoEmAndamento && !isAguardandoCarreta)
                return false;

            // Set before the history scan. Any later read arriving before the flag is cleared is
            // turned away by the check above.
            isProcessandoLeitura = true;
            #region Remove tags do history de leituras
            while (tagsParaApagar.Count > 0)
            {
                string tagJaProcessada = tagsParaApagar.Dequeue();
                // The index advances only when nothing was removed, because Remove shifts the
                // following items down one place. Removal matches on the decoded id.
                for (int i = 0; i < epcsIniciados.Count;)
                {
                    Modelo.TagUhf tag_ = epcsIniciados[i];
                    bool apagou_ = false;

                    if (tagJaProcessada == tag_.idDecodificado)
                    {
                        apagou_ = epcsIniciados.Remove(tag_);
                    }
                    if (!apagou_)
                        i++;
                }
            }

            bool jaProcessou = false;
            // Example: tag A is accepted at 0 s and re-read at 10 s. It matches the raw id, its
            // time is refreshed to 10 s and it is rejected. It stays blocked as long as reads keep
            // coming less than 30 s apart, and after 30 s of silence it expires and is accepted
            // again.
            for (int i = 0; i < epcsIniciados.Count;)
            {
                Modelo.TagUhf tag_ = epcsIniciados[i];
                bool apagou_ = false;

                if ((DateTime.Now - tag_.dataLeitura).TotalMilliseconds > 30000)
                {
                    apagou_ = epcsIniciados.Remove(tag_);
                }
                else if (strEpc == tag_.id)
                {
                    tag_.dataLeitura = DateTime.Now;
                    jaProcessou = true;
                }
                if (!apagou_)
                {
                    i++;
                }
            }

            if (jaProcessou)
            {
                isProcessandoLeitura = false;
                return false;
            }
            else
                return true;
            #endregion
        }

        #region  Tags antenas
        /// <summary>
        /// Defers processing to tmrProcessaAntena's tick. If this is called again before the tick,
        /// the newer tag replaces the stored one.
        /// </summary>
        private void inciarProcessaAntena(Modelo.TagUhf tag)
        {
            tmrProcessaAntena.Tag = tag;
            tmrProcessaAntena.Start();
        }

        private void tmrProcessaAntena_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes it fire only once per start.
            tmrProcessaAntena.Stop();
            TagRead((Modelo.TagUhf)tmrProcessaAntena.Tag);
        }

        /// <summary>
        /// Decodes the EPC, shows it and decides what the tag triggers, depending on the weighing
        /// type, the scale weight and whether a trailer tag is awaited. Every exit from the method
        /// clears isProcessandoLeitura, which PodeProcessarTag set.
        /// </summary>
        private void TagRead(Modelo.TagUhf tag)
        {
            var text = interpretarHexSemNulo(tag.id).Trim();
            lblCodAcesso.Text = $"{Strings.TagLido} {text} Antena:{tag.antena} - {System.DateTime.Now.ToLongTimeString()}";


            if (!lBlnPesandoScanner && modDeclara.UsuarioLogado)
            {
                // The tag is accepted for weighing type 2, for type 22 when the scale is below the
                // minimum weight and the plate is empty, or when a trailer tag is awaited and the
                // trailer field is empty.
                if (lIntTipoPesagem == 2 || ((lIntTipoPesagem == 22) && (modDeclara.pDblPeso < modDeclara.pblPesoMinimo) && dcmbPlaca.Text == "") ||
                        (isAguardandoCarreta && txtCarreta.Text == ""))
                {
                    // The first tag read while waiting for a trailer becomes the trailer code;
                    // otherwise the tag becomes the main access code. In both cases it is added to
                    // the history so repeated reads are ignored.
                    if (isAguardandoCarreta && lStrCodAcessoCarreta == "")
                    {
                        lStrCodAcessoCarreta = text;
                        tag.idDecodificado = text;
                        epcsIniciados.Add(tag);
                    }
                    else
                    {
                        tag.idDecodificado = text;
                        lStrCodAcesso = text;
                        epcsIniciados.Add(tag);
                    }

                    lBlnPesandoScanner = true;
                    processoEmAndamento = true;
                    dblTime = Environment.TickCount;
                    // Outside type 2 and pre-weighing-only mode, tmrChamaPlaca calls ChamaPlaca on
                    // its next tick. Otherwise the access-code form is shown, and it is recreated
                    // if it was closed.
                    if (lIntTipoPesagem != 2 && !ltAntena.SomentePrePesagem)
                    {
                        tmrChamaPlaca.Enabled = true;
                    }
                    else
                    {
                        if (lFrmCodigodeAcesso == null || lFrmCodigodeAcesso.IsDisposed)
                            lFrmCodigodeAcesso = new frmCodigoDeAcesso { Owner = this };
                        lFrmCodigodeAcesso.CodigoDeAcesso = lStrCodAcesso;
                        lFrmCodigodeAcesso.Show();
                    }
                }
                else if (modDeclara.pDblPeso >= modDeclara.pblPesoMinimo)
                {
                    lblCodAcesso.Text += " Aguardando esvaziar a plataforma";
                    // Example: tag A arrives at 0 ms while the scale is loaded. strEpcOld differs,
                    // so dblTime becomes 0 and strEpcOld becomes A. If A comes again at 10 000 ms,
                    // the difference is under 30 000, so dblTime is set to 10 000 and the method
                    // returns.
                    if (strEpcOld == tag.id)
                    {
                        if ((Environment.TickCount - dblTime) < 30_000)
                        {
                            dblTime = Environment.TickCount;
                            isProcessandoLeitura = false;
                            return;
                        }
                    }
                    else
                    {
                        dblTime = Environment.TickCount;
                    }
                    strEpcOld = tag.id;
                }
                else if (!isAguardandoCarreta && dcmbPlaca.Text != "")
                {
                    lblCodAcesso.Text += " descartada pois a placa já está sendo digitada";
                }
                else if (isAguardandoCarreta && txtCarreta.Text != "")
                {
                    lblCodAcesso.Text += " descartada pois a placa já está sendo digitada";
                }
            }

            isProcessandoLeitura = false;
        }
        #endregion

        /// <summary>
        /// Removes spaces and turns each pair of hex digits into one character whose code equals
        /// the byte value, so four digits give two characters. Empty input returns an empty string.
        /// An odd digit count or a non-hex pair ends in the generic exception below.
        /// </summary>
        private string interpretarHex(string text)
        {
            string saida = "";
            string semEspaco = text.Replace(" ", "");
            try
            {
                for (int i = 0; i < semEspaco.Length; i += 2)
                {
                    saida += System.Convert.ToChar(
                        System.Convert.ToByte(
                        semEspaco.Substring(i, 2), 16)).ToString();
                }
            }
            catch (Exception x)
            {
                throw new Exception(
                    "Por favor envie o valor hexadecimal em pares: \"57 54 32 31\" " +
                    "ou sem espaço \"57543231\" para enviar \"WT21\"");
            }
            return saida;
        }

        /// <summary>
        /// Same conversion as interpretarHex, except that zero bytes are dropped, so null padding
        /// in an EPC never appears in the text that TagRead trims.
        /// </summary>
        private string interpretarHexSemNulo(string text)
        {
            string saida = "";
            string semEspaco = text.Replace(" ", "");
            try
            {
                for (int i = 0; i < semEspaco.Length; i += 2)
                {
                    var charHex = System.Convert.ToByte(semEspaco.Substring(i, 2), 16);
                    if (charHex != 0)
                    {
                        saida += System.Convert.ToChar(charHex).ToString();
                    }
                }
            }
            catch (Exception x)
            {
                throw new Exception(
                    "Por favor envie o valor hexadecimal em pares: \"57 54 32 31\" " +
                    "ou sem espaço \"57543231\" para enviar \"WT21\"");
            }
            return saida;
        }

        private System.DateTime momentoDaSubida = DateTime.Now;

        #region processamento do ocr
        /// <summary>
        /// Watcher events do not arrive on the UI thread, so Invoke moves the path there. Created
        /// and Renamed both take this route, which means a file renamed into the folder counts as
        /// well.
        /// </summary>
        private void fileSystemWatcher_Created(object sender, System.IO.FileSystemEventArgs e)
        {
            var nomeDoArquivo = e.FullPath;
            Invoke(subProcessaPlacaOcr, nomeDoArquivo);
        }
        private void fileSystemWatcher_Renamed(object sender, System.IO.RenamedEventArgs e)
        {
            var nomeDoArquivo = e.FullPath;
            Invoke(subProcessaPlacaOcr, nomeDoArquivo);
        }

        /// <summary>
        /// Queues the file and immediately tries to apply the oldest queued plate.
        /// </summary>
        private void processaPlacaOcr(string arquivo)
        {
            placasOcr.Enqueue(arquivo);
            processaPlacaOcr();
        }

        /// <summary>
        /// Applies the oldest queued plate, but only when a user is logged in, the weighing type is
        /// 22, and the scale is below the minimum weight or a demonstration weight is active.
        /// Otherwise files stay queued until the next call, and each call takes only one file.
        /// </summary>
        private void processaPlacaOcr()
        {
            if (placasOcr.Count == 0)
                return;
            var condicao = modDeclara.UsuarioLogado && lIntTipoPesagem == 22;
            var condicaoPesando = modDeclara.pDblPeso < modDeclara.pblPesoMinimo || (tmrDemonstracao.Enabled && lBlnPesoDemoOk);
            //estava ocorrendo quedas na tara, então se o peso não voltar a zero o processo não deverá continuar

            if (condicao && condicaoPesando)
            {
                int idAntena = 1;

                var arquivo = placasOcr.Dequeue();
                var placa = System.IO.Path.GetFileNameWithoutExtension(arquivo);
                // The last character of the file name is the antenna number, and the plate is
                // everything before the last two characters. Example: "ABC1234_2" gives antenna 2
                // (lIntAntena 1) and plate "ABC1234". Names shorter than three characters keep
                // antenna 1, and a non-digit last character makes Convert.ToInt32 throw.
                if (placa.Length >= 3)
                {
                    idAntena = System.Convert.ToInt32(placa.Substring(placa.Length - 1, 1));
                    placa = placa.Substring(0, placa.Length - 2);
                }
                lIntAntena = idAntena - 1;
                //Grava o nome do arquivo na variavel global para ser controlado quando for gravar as imagens.
                lStrArquivoOcr = arquivo;
                //Se deseja que o usuario confirme a placa passada pelo ocr...
                if (isConfirmarOcr)
                {
                    frmShowOcr confirma = new frmShowOcr(this.Icon);
                    confirma.Icon = this.Icon;
                    confirma.SetImagem(System.Drawing.Image.FromFile(arquivo));
                    confirma.SetPlaca("Placa: " + placa);
                    // Only OK writes the plate. On cancel the file is already dequeued and
                    // lStrArquivoOcr already points to it.
                    if (confirma.ShowDialog() == DialogResult.OK)
                    {
                        dcmbPlaca.Text = placa;
                    }
                }
                else
                {
                    dcmbPlaca.Text = placa;
                }

            }
        }

        #endregion

        private void pRdBal_NovoEixo(object sender, EventArgs eventArgs)
        {

        }
        private void rdEpe_NovoEixo(object sender, EventArgs eventArgs)
        {
            // The estimated axles go to the queue of the selected scale (the sum uses scale 1's),
            // where frmPesoPorEixo takes them.
            NovoEixoDetectado(modDeclara.bal == 2 ? 0 : modDeclara.bal);
        }

        /// <summary>
        /// Moves the axles estimated by rdEpe into the queue of the given scale. Nothing happens
        /// unless the isHsStatus flag or oWtHs reports status.
        /// </summary>
        private void NovoEixoDetectado(int index)
        {
            if (!isHsStatus && !oWtHs.Status)
            {
                return;
            }
            // A queue already holding more entries than TEMPO_ABRIR_PESAGEM_START is emptied
            // before new axles are added, so stale axles from an earlier passage are dropped.
            if (modDeclara.pEixosRegistrdo[index].Count > TEMPO_ABRIR_PESAGEM_START)
            {
                modDeclara.pEixosRegistrdo[index].Clear();
            }
            while (rdEpe.TemEixoEstimado)
            {
                modDeclara.pEixosRegistrdo[index].Enqueue(rdEpe.RemoveEixo());
            }
        }

        private void tmrChamaPlaca_Tick(object sender, EventArgs eventArgs)
        {
            // Disabled first, so ChamaPlaca runs once per time TagRead enables the timer.
            tmrChamaPlaca.Enabled = false;
            ChamaPlaca();
        }
        /// <summary>
        /// Drag handler: any event without the left button records the cursor offset, and
        /// left-button events move the form by the distance from that offset. Example: offset 50,
        /// cursor now at 70, so Left becomes this.Left + 20.
        /// </summary>
        private void MoverTela(System.Windows.Forms.Form sender, System.Windows.Forms.MouseEventArgs e)
        {
            int iX, iY;
            System.Windows.Forms.Form form = sender;

            iX = e.X;
            iY = e.Y;
            if (e.Button == MouseButtons.Left)
            {
                form.Left = this.Left + iX - intXOld_MoverTela;
                form.Top = this.Top + iY - intYOld_MoverTela;
            }
            else
            {
                intXOld_MoverTela = iX;
                intYOld_MoverTela = iY;
            }
        }
        private void btnCorrige_ClickEvent()
        {
            Cursor = Cursors.WaitCursor;

            // The wait cursor is shown only for as long as HabilitarCampos runs.
            HabilitarCampos();


            Cursor = Cursors.Default;

            //Coloquei duas verificações pq no modo manual já esta focado no campo, por isso preciso verificar se nao tinha
            //outros campos focados, se o campo estava disabled nao havia necessidade de verificar pois no modo manual ele
            //jah estava habilitado.
            if (dcmbPlaca.Enabled)
            {
                dcmbPlaca.Focus();
            }
        }

        private void btnFechar_ClickEvent()
        {
            // The work runs from tmrFecha's tick rather than inside the click handler.
            tmrFecha.Enabled = true;
        }
        private void btnLogin_ClickEvent()
        {
            // Login opens from tmrLogin's tick, after this click handler has returned.
            tmrLogin.Enabled = true;
        }
        /// <summary>
        /// Disabled first so the modal dialog does not open again on the next tick. The action log
        /// records entry before ShowDialog and exit after it, and tmrFecharSistema is enabled once
        /// the dialog has closed.
        /// </summary>
        private void tmrLogin_Tick(object sender, System.EventArgs eventArgs)
        {
            frmLogin l_frmLogin = new frmLogin();

            tmrLogin.Enabled = false;
            modDeclara.pBlnMostrouLogin = true;

            Cursor = Cursors.WaitCursor;

            modDeclara.pblRegistraAcao(Strings.EntrouLogoff, 2, 0);
            modDeclara.pblEntrar = true;

            l_frmLogin.Icon = this.Icon;
            l_frmLogin.ShowDialog();
            tmrFecharSistema.Enabled = true;

            modDeclara.pblRegistraAcao(Strings.SaiuLogoff, 2, 0);

            Cursor = Cursors.Default;

            //Coloquei duas verificações pq no modo manual ja esta focado no campo, por isso preciso verificar se nao tinha
            //outros campos focados, se o campo estava disabled nao havia necessidade de verificar pois no modo manual ele
            //jah estava habilitado.
            if (dcmbPlaca.Enabled)
            {
                dcmbPlaca.Focus();
            }
        }

        /// <summary>
        /// Builds CampoMensagem as a comma-separated list of the labels of required fields that are
        /// empty or not numeric, and enables each of those controls. Focus goes to the first
        /// missing field, because Focus is only called while the list is still empty. Example:
        /// missing UF and driver give "UF label, driver label", with focus on cmbUf. An empty
        /// result means every required field is filled.
        /// </summary>
        private void VerificaCamposPreenchidos()
        {
            CampoMensagem = "";
            if (frmTransacao.Visible && (!optCliente.Checked && !optFornecedor.Checked))
            {
                frmTransacao.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + frmTransacao.Text;
                }
                else
                {
                    CampoMensagem = frmTransacao.Text;
                }
            }

            if (string.IsNullOrEmpty(cmbUf.Text) && UfObr)
            {
                cmbUf.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblUf.Text;
                }
                else
                {
                    CampoMensagem = lblUf.Text;
                    cmbUf.Focus();
                }
            }

            if (string.IsNullOrEmpty(txtCarreta.Text) && CarretaObr)
            {
                txtCarreta.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblCarreta.Text;
                }
                else
                {
                    CampoMensagem = lblCarreta.Text;
                    txtCarreta.Focus();
                }
            }

            // The result of VerificarCampoNumerico replaces CampoMensagem, so the list keeps
            // growing in the order of the checks.
            CampoMensagem = modDeclara.VerificarCampoNumerico(txtLargura, lblLargura, CampoMensagem, LarguraObr);

            CampoMensagem = modDeclara.VerificarCampoNumerico(txtEspessura, lblEspessura, CampoMensagem, EspessuraObr);

            if (string.IsNullOrEmpty(txtMotorista.Text) && MotoristaObr)
            {
                txtMotorista.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblMotorista.Text;
                }
                else
                {
                    CampoMensagem = lblMotorista.Text;
                    txtMotorista.Focus();
                }
            }

            if (string.IsNullOrEmpty(txtRg.Text) && RgObr)
            {
                txtRg.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblRg.Text;
                }
                else
                {
                    CampoMensagem = lblRg.Text;
                    txtRg.Focus();
                }
            }

            if (!Simulate.IsNumeric(txtTara.Text) && TaraObr)
            {
                txtTara.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblTara.Text;
                }
                else
                {
                    CampoMensagem = lblTara.Text;
                    txtTara.Focus();
                }
            }

            // The exit tare is only required for conference, exit and single weighings.
            if (!Simulate.IsNumeric(txtTaraSaida.Text) && TaraObr
                && (lIntTipoPesagem == Constantes.PesagemStatus.Conferencia || lIntTipoPesagem == Constantes.PesagemStatus.Saida || lIntTipoPesagem == Constantes.PesagemStatus.PesagemUnica))
            {
                txtTaraSaida.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblTaraSaida.Text;
                }
                else
                {
                    CampoMensagem = lblTaraSaida.Text;
                    txtTaraSaida.Focus();
                }
            }

            if (string.IsNullOrEmpty(txtCodTransportadora.Text) && TranspObr)
            {
                dcmbTransportadora.Enabled = true;
                txtCodTransportadora.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblTransportadora.Text;
                }
                else
                {
                    CampoMensagem = lblTransportadora.Text;
                    dcmbTransportadora.Focus();
                }
            }
            if (string.IsNullOrEmpty(txtCodEmpresa.Text) && EmpresaObr)
            {
                dcmbEmpresa.Enabled = true;
                txtCodEmpresa.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + frmEmpresa.Text;
                }
                else
                {
                    CampoMensagem = frmEmpresa.Text;
                    dcmbEmpresa.Focus();
                }
            }

            if (string.IsNullOrEmpty(txtCodProduto.Text) && ProdutoObr)
            {
                dcmbProduto.Enabled = true;
                txtCodProduto.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + frmProduto.Text;
                }
                else
                {
                    CampoMensagem = frmProduto.Text;
                    dcmbProduto.Focus();
                }
            }

            if (string.IsNullOrEmpty(txtCodSetor.Text) && SetorObr)
            {
                dcmbSetor.Enabled = true;
                txtCodSetor.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + frmSetor.Text;
                }
                else
                {
                    CampoMensagem = frmSetor.Text;
                    dcmbSetor.Focus();
                }
            }

            // The invoice is required only when NFiscalObr is set and the chosen company is not
            // exempt.
            var verificaEmpresaNaoExigir = this.NFiscalObr && !naoExigirNfDessaEmp;

            // In multiple-invoice mode, the count of the NFs collection is checked; otherwise the
            // invoice text box and the informed weight are checked. The informed weight is only
            // checked in single-invoice mode.
            if (lBlnNFMultipla)
            {
                if (modDeclara.NFs.Count == 0 & verificaEmpresaNaoExigir)
                {
                    btnNf.Enabled = true;
                    if (!string.IsNullOrEmpty(CampoMensagem))
                    {
                        CampoMensagem = CampoMensagem + ", " + lblNFiscal.Text;
                    }
                    else
                    {
                        CampoMensagem = lblNFiscal.Text;
                        btnNf.Focus();
                    }
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtNFiscal.Text) & verificaEmpresaNaoExigir)
                {
                    txtNFiscal.Enabled = true;
                    if (!string.IsNullOrEmpty(CampoMensagem))
                    {
                        CampoMensagem = CampoMensagem + ", " + lblNFiscal.Text;
                    }
                    else
                    {
                        CampoMensagem = lblNFiscal.Text;
                        txtNFiscal.Focus();
                    }
                }

                if (!Simulate.IsNumeric(txtPesoInf.Text) && PesoInfObr)
                {
                    txtPesoInf.Enabled = true;
                    if (!string.IsNullOrEmpty(CampoMensagem))
                    {
                        CampoMensagem = CampoMensagem + ", " + lblPesoInf.Text;
                    }
                    else
                    {
                        CampoMensagem = lblPesoInf.Text;
                        txtPesoInf.Focus();
                    }
                }
            }


            // Every required loss factor whose text is not numeric is listed. Focus always goes to
            // the first loss-factor box, whichever factor is missing.
            for (int i = 0; i < modDeclara.tFatorDePerda.Length; i++)
            {
                if (FatorDePerdaObr[i])
                {
                    if (!Simulate.IsNumeric(lFrmFatoresDePerda.txtFatorDePerda[i].Text))
                    {
                        btnMostraFatoresDePerda.Enabled = true;
                        if (!string.IsNullOrEmpty(CampoMensagem))
                        {
                            CampoMensagem += ", ";
                        }
                        CampoMensagem += lFrmFatoresDePerda.lblfatorDePerda[i].Text;
                        lFrmFatoresDePerda.txtFatorDePerda1.Focus();
                    }
                }

            }

            CampoMensagem = modDeclara.VerificarCampoNumerico(txtQuantidade, lblQuantidade, CampoMensagem, lBlnObrigaQuantidade);

            CampoMensagem = modDeclara.VerificarCampoNumerico(txtDensidade, lblDensidade, CampoMensagem, lBlnObrigaDensidade);

            // The manufacturing date counts as filled only when the picker's check box is ticked.
            if (!dtpDataDeFabricacao.Checked && lBlnObrigaDataDeFabricacao)
            {
                dtpDataDeFabricacao.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblDataDeFabricacao.Text;
                }
                else
                {
                    CampoMensagem = lblDataDeFabricacao.Text;
                    txtValidade.Focus();
                }
            }

            if (!Simulate.IsNumeric(txtValidade.Text) && lBlnObrigaValidade)
            {
                txtValidade.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblValidade.Text;
                }
                else
                {
                    CampoMensagem = lblValidade.Text;
                    txtValidade.Focus();
                }
            }

            if (string.IsNullOrEmpty(txtObs1.Text) && Obs1Obr)
            {
                txtObs1.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblObs1.Text;
                }
                else
                {
                    CampoMensagem = lblObs1.Text;
                    txtObs1.Focus();
                }
            }

            if (string.IsNullOrEmpty(txtObs2.Text) && Obs2Obr)
            {
                txtObs2.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblObs2.Text;
                }
                else
                {
                    CampoMensagem = lblObs2.Text;
                    txtObs2.Focus();
                }
            }

            if (string.IsNullOrEmpty(txtObs3.Text) && Obs3Obr)
            {
                txtObs3.Enabled = true;
                if (!string.IsNullOrEmpty(CampoMensagem))
                {
                    CampoMensagem = CampoMensagem + ", " + lblObs3.Text;
                }
                else
                {
                    CampoMensagem = lblObs3.Text;
                    txtObs3.Focus();
                }
            }
        }
        private void btnMinimizar_ClickEvent()
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnNf_Click(object sender, System.EventArgs eventArgs)
        {
            abrirNfs();
            // After the invoice form returns, focus moves to the next control in tab order.
            this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// The invoice form gets the form's icon and the scanner-only flag.
        /// </summary>
        private void abrirNfs()
        {
            var nfsSoViaScanner = nfSoViaScanner;
            frmNf NFs = new frmNf(this.Icon, nfsSoViaScanner);
            modDeclara.MostraTela(NFs, this);

        }

        /// <summary>
        /// Prepares and checks camera images for the current weighing. It returns false when the
        /// cameras are not connected, or when the camera form was opened for manual capture, in
        /// which case the caller tries again after that form saves and sets salvandoPeloFrmCam. On
        /// that second call the flag is reset and the results are checked. Weighing type 2 skips
        /// images.
        /// </summary>
        private bool RegistraImagem()
        {
            int I = 0;
            bool IExiste = false;
            bool returnValue = false;
            clsExibeErro oExibeErro = null;
            oExibeErro = new clsExibeErro(L_MODULO, "RegistraImagem");
            if (lIntTipoPesagem == 2)
            {
                return true;
            }
            for (I = 0; I < 2; I++)
            {
                if (modDeclara.pTpCam[I].RegistrarImagens)
                {
                    IExiste = true;
                    if (!modDeclara.pFrmCamera.salvandoPeloFrmCam)
                    {
                        // Each camera that records images gets a temporary name, "Cam1_tmp" or
                        // "Cam2_tmp" followed by the date and time, unless the camera form is
                        // already saving.
                        modDeclara.pTpCam[I].Arquivo = modDeclara.pTpCam[I].PastaDeImagens + "Cam" + (I + 1) + "_tmp" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpeg";
                    }
                }
            }
            returnValue = true;
            if (IExiste)
            {
                if (!modDeclara.pFrmCamera.camerasConectadas())
                {
                    return false;
                }
                // Camera 0's RegistroAutomatico decides the capture mode for both cameras.
                if (modDeclara.pTpCam[0].RegistroAutomatico)
                {
                    modDeclara.pFrmCamera.registrarImagem();
                }
                else
                {
                    if (!modDeclara.pFrmCamera.salvandoPeloFrmCam)
                    {
                        modDeclara.pFrmCamera.Inicializar();
                        modDeclara.pFrmCamera.WindowState = FormWindowState.Normal;
                        modDeclara.pFrmCamera.Focus();
                        return false;
                    }
                    else
                    {
                        modDeclara.pFrmCamera.salvandoPeloFrmCam = false;
                    }
                }
                for (I = 0; I < 2; I++)
                {
                    if (modDeclara.pTpCam[I].RegistrarImagens)
                    {
                        // Every camera that records images must have saved one or allow failure.
                        // Example: camera 1 saved but camera 2 failed without PermitirFalha, so
                        // the method returns false.
                        returnValue = returnValue && (modDeclara.pTpCam[I].GravouImagem || modDeclara.pTpCam[I].PermitirFalha);
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Renames each camera's temporary image to the ticket number padded to nine digits, plus a
        /// weighing-type letter, the camera number and ".jpg", then copies the OCR image. Example:
        /// ticket 1234, entry, camera 1 gives "000001234E1.jpg". Types not listed get no letter.
        /// Any exception returns false, and renames already done are kept.
        /// </summary>
        private bool RenomeiaImagem()
        {
            clsExibeErro oExibeErro = new clsExibeErro();
            string strTp = "";
            string NameImg = null;
            int I = 0;
            switch (lIntTipoPesagem)
            {
                case Constantes.PesagemStatus.PreCadastro:
                    strTp = "P";
                    break;
                case Constantes.PesagemStatus.Entrada:
                    strTp = "E";
                    break;
                case Constantes.PesagemStatus.Saida:
                    strTp = "S";
                    break;
                case Constantes.PesagemStatus.PesagemUnica:
                    strTp = "R";
                    break;
            }

            try
            {
                for (I = 0; I < 2; I++)
                {
                    if (modDeclara.pTpCam[I].RegistrarImagens)
                    {

                        NameImg = modDeclara.pTpCam[I].PastaDeImagens + lLngTiquete.ToString("000000000") + strTp + (I + 1).ToString() + ".jpg";
                        oExibeErro.Acao = Strings.RenomeandoImagem + (I + 1);
                        Microsoft.VisualBasic.FileSystem.Rename(modDeclara.pTpCam[I].Arquivo, NameImg);
                    }
                }
                return RenomearImagemOCr();
            }
            catch (Exception excExcecao)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the OCR source image into the image folder as the ticket number, then T for entry
        /// or U for exit (no letter for other types), then "1.jpg". File.Copy does not overwrite,
        /// so an existing destination ends in false. With no OCR file the method returns true.
        /// </summary>
        private bool RenomearImagemOCr()
        {
            if (lStrArquivoOcr != "")
            {
                var destinoArquivo = "";
                switch (lIntTipoPesagem)
                {
                    case Constantes.PesagemStatus.Entrada:
                        destinoArquivo = "T";
                        break;
                    case Constantes.PesagemStatus.Saida:
                        destinoArquivo = "U";
                        break;
                }


                var destino = modDeclara.PastaImagens + lLngTiquete.ToString("000000000") + destinoArquivo + "1.jpg";
                try
                {
                    System.IO.File.Copy(lStrArquivoOcr, destino);
                    return true;
                }
                catch (Exception x)
                {
                    return false;
                }
            }
            return true;
        }


        public void btnPesar_ClickEvent()
        {
            // With integration type 1, the button is disabled and tmrAbrirPesagem is started
            // instead of calling Pesar directly; any other type weighs immediately.
            if (tipoIntegracao==1) {
            btnPesar.Enabled = false;
            tmrAbrirPesagem.Start();
            }else Pesar();

        }
    }
}
