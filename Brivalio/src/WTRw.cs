using System;
using Microsoft.VisualBasic;
using System.Timers;
using System.IO.Ports;

namespace Brivalio
{
    public class WTRw
    {
        /// <summary>
        /// Created once by UserControl_Initialize with its close, connection-request and data
        /// events wired; every TCP path in this class, client or listener, goes through this one
        /// instance.
        /// </summary>
        WTSocket Winsock1;
        /// <summary>
        /// Created by each Comunicar* call when EstimarPesoPorEixo is set, fed a weight and a
        /// stability flag for every decoded frame, and set to null by Desconectar; it stays null
        /// when that flag is off, so members that use it need the flag set before connecting.
        /// </summary>
        EPE oEpe;
        /// <summary>
        /// Filled from the HN parameter of a CalraVel frame, and lAuthStatus from AS; a non-numeric
        /// AS leaves lAuthStatus at its previous value.
        /// </summary>
        string lStrAuthHostName;
        WTServer.enAuthStatus lAuthStatus;

        /// <summary>
        /// When true, iniciaProcessoDeDado stores serial frames raw in lStrLeitura instead of
        /// decoding them; LerPeso then sees a new packet only when tmrTrem_Tick ends the capture.
        /// </summary>
        bool lBlnTrem;
        int lIntLeituras;
        /// <summary>
        /// 2001 slots, indices 0 to 2000; iniciaProcessoDeDado drops frames once lIntLeituras
        /// reaches the array length, so a longer capture keeps only its first 2001 frames.
        /// </summary>
        string[] lStrLeitura = new string[2001];
        /// <summary>
        /// Filled from index 0 by AnalisarLeituras; the Eixo property returns this array itself,
        /// not a copy, so a caller holding it sees later analyses overwrite it, and entries past
        /// EixosTotal keep values from earlier runs.
        /// </summary>
        readonly double[] lDblEixo = new double[2001];
        string[] lStrLeituraRealizada;
        int lIntLeiturasRealizadas;
        /// <summary>
        /// Counts tmrTrem ticks since the last captured frame; iniciaProcessoDeDado resets it to 0
        /// on each frame.
        /// </summary>
        int lIntTremTimeOut;
        int lIntEixosTotal;
        /// <summary>
        /// Set on each accepted TCP connection so PegaTcp treats the first complete BGE frame of
        /// that connection as new; PegaTcp clears it.
        /// </summary>
        bool lBlnNovaConexao;

        const string L_MODULO = "RdWeight";
        /// <summary>
        /// True only while Winsock1_ConnectionRequest accepts, so tmrStatus_Tick does not call
        /// SocketListen in the middle of an accept.
        /// </summary>
        bool lBlnAceitandoConexao;

        string lStrUltimoErro;

        /// <summary>
        /// When true, dadosIndicador leaves LenDado, PesoPos and CarFinal as they are, so framing
        /// keeps whatever was set before, for instance through BytesTotal, ByteInicial and
        /// BytesDeSincronizacao.
        /// </summary>
        bool lBlnAcharAuto = false;
        string lStrDado;
        const int DLL_PROCESS_DETACH = 0;
        const int DLL_PROCESS_ATTACH = 1;
        const int DLL_THREAD_ATTACH = 2;
        const int DLL_THREAD_DETACH = 3;
        /// <summary>
        /// Link settings read by Comunicar, which passes them to ComunicarSerial, ComunicarTcp or
        /// ComunicarTcpServer; those methods, called directly, use their own arguments and do not
        /// store them back here.
        /// </summary>
        int lIntPortaCom = 0;
        int lLngBaudrate = 0;
        int lIntDataBits = 0;
        int lIntStopBits = 0;
        string lStrParity;
        int lLngPortaTcp = 0;
        string lStrIp;
        Indicador Ind;
        TipoDeConexao Conec;
        bool AchaInd;
        /// <summary>
        /// Expected frame length for the model, set by dadosIndicador: parsers compare against it,
        /// PegaTcp needs an exact match for models it does not name, and StringCompleta drops a TCP
        /// buffer longer than twice this value.
        /// </summary>
        int LenDado;
        /// <summary>
        /// Weight offset in the frame; LerEditavel and LerConfiantec read it as zero-based, while
        /// LerWT1000, LerWT1000_Old and LerWT3000ProB subtract 1, treating it as one-based.
        /// </summary>
        int PesoPos;
        /// <summary>
        /// Counts LerPeso polls that found no new frame; reset to 0 whenever bytes arrive on
        /// serial, a TCP frame completes, or a connect or reconnect starts. VerificarStatus reports
        /// a communication failure once it passes 40.
        /// </summary>
        int TMOut;
        /// <summary>
        /// Frame terminator; a frame is complete as soon as the accumulated text ends with it, so a
        /// terminator of several characters matches only when all of them arrive in order.
        /// </summary>
        string CarFinal;
        bool lBlnConectado;
        /// <summary>
        /// Raised by the receive paths and by tmrTrem_Tick, consumed by LerPeso(bool); it says a
        /// frame is waiting in lStrDado, not how many arrived, so only the latest of several frames
        /// between polls is decoded.
        /// </summary>
        bool temNovoPacote;
        /// <summary>
        /// Set when a TCP frame completes, on reconnect, and at connect for WT27D over TCP;
        /// tmrCmda_Tick sends lStrCmda and clears it, so each reply allows the next request.
        /// </summary>
        bool mandaCmda;
        string lStrDadoOld;
        string lStrSendData;
        string lStrStatus;
        string lStrBrLq;
        /// <summary>
        /// Holds the command EnviaDados could not send while the socket was down, for
        /// tmrEnvioAssincrono_Tick.
        /// </summary>
        string lStrDadoAssincrono;
        bool lBlnPlatCaminhaoInteiro;
        bool lBlnEstimarPe;
        bool lBlnModoDemanda;
        /// <summary>
        /// While true, MSComm1_OnComm reads nothing and PegaTcp appends raw text to lStrResposta,
        /// so a pegaResposta call receives the reply instead of the frame parser.
        /// </summary>
        bool lBlnPegandoResposta;
        string lStrResposta = "";

        System.Timers.Timer tmrEnvioAssincrono = new System.Timers.Timer();
        /// <summary>
        /// Ticks counted by tmrConfirma_Tick while waiting for the socket; reset whenever that wait
        /// ends.
        /// </summary>
        int tmrConfirma_Tick_intTm = 0;
        System.Timers.Timer tmrTrem = new System.Timers.Timer();
        System.Timers.Timer tmrConfirma = new System.Timers.Timer();
        System.Timers.Timer tmrStatus = new System.Timers.Timer();

        /// <summary>
        /// Last frame text and a 0 to NUM_AMOSTRAS counter shared by LerEpmSp2400, LerWT1000_Old,
        /// LerEditavel and LerConfiantec to judge stability from repeated identical frames;
        /// switching models keeps both, so the first frames after a switch start from the old
        /// count.
        /// </summary>
        string LePeso_strOld;
        const int NUM_AMOSTRAS = 3;
        int amostras;
        /// <summary>
        /// The decoded result every Get* method reads; the parsers update this struct field member
        /// by member, so a frame that fails part-way can leave some members from the new frame and
        /// others from the previous one.
        /// </summary>
        Dados dados;

        System.Timers.Timer tmrCmda = new System.Timers.Timer();
        /// <summary>
        /// Environment.TickCount of the last reconnect attempt, which VerificarStatus uses to keep
        /// attempts at least 5000 ms apart; it starts at 0.
        /// </summary>
        double VerificarStatus_dblLastTry;

        /// <summary>
        /// cmdaTm counts tmrCmda ticks that did not send, forcaCmda makes each tick send once it is
        /// set, and sckStatusOld is the socket state seen on the previous tick, used to spot a
        /// fresh connection.
        /// </summary>
        int cmdaTm = 0;
        string lStrCmda;
        bool forcaCmda;
        bool sckStatusOld;

        /// <summary>
        /// buff collects serial bytes and buffTcp collects TCP characters until the text ends with
        /// CarFinal; a partial frame stays in them across calls.
        /// </summary>
        string buff;
        string buffTcp;

        bool EventsSubscribed = false;

        bool blnImprimir;
        /// <summary>
        /// Set when LerPeso(true) has already decoded a frame, so the next LerPeso() call returns
        /// true without decoding it again.
        /// </summary>
        bool isPesoLido = false;

        /// <summary>
        /// Sets the frame terminator directly; dadosIndicador overwrites it for named models unless
        /// AcharAuto is true.
        /// </summary>
        public string BytesDeSincronizacao
        {
            get { return CarFinal; }
            set { CarFinal = value; }
        }

        /// <summary>
        /// Weight offset used by the Editavel and CONFIANCA models, zero-based there; see PesoPos
        /// for the readers that treat it as one-based.
        /// </summary>
        public int ByteInicial
        {
            get { return PesoPos; }
            set { PesoPos = value; }
        }

        public int BytesDePeso
        {
            get { return bytesDePeso; }
            set { bytesDePeso = value; }
        }

        /// <summary>
        /// Frame length; for Editavel and CONFIANCA a frame of any other length is rejected.
        /// </summary>
        public int BytesTotal
        {
            get { return LenDado; }
            set { LenDado = value; }
        }
        int casasDecimais = 0;


        /// <summary>
        /// Decimal places reported as Ponto by LerEditavel and LerConfiantec when the weight text
        /// has no culture decimal separator; 0 means take them from the text.
        /// </summary>
        public int CasasDecimais
        {
            get
            {
                return casasDecimais;
            }
            set
            {
                casasDecimais = value;
            }
        }
        /// <summary>
        /// When true, LerEditavel reverses the weight characters before parsing, e.g. "05.21"
        /// becomes "12.50".
        /// </summary>
        public bool PesoInvertido { get; set; }
        /// <summary>
        /// Members without explicit values number from 0 in declaration order, and Comunicar passes
        /// the model to the Comunicar* methods as that number, so a member inserted before others
        /// changes every later code. The names at the end share the values of the members they are
        /// set to.
        /// </summary>
        public enum Indicador
        {
            WT21,
            WT3000I,
            WT3000ABS,
            wtbalWT1000,
            wtbalEnigma,
            wtbal9091,
            wtbalNenhum,
            wtbal3000IP,
            WT1000N,
            wtbalLider,
            Saturno_SB140,
            BGE,
            wtbal9091CheckSum,
            WT27D,
            EPM_SP2400,
            wtbalMuller,
            CalraVel,
            wtbalDigitron,
            WT27_OP_ETH,
            WT3000ProB,
            W11,
            WT27G,
            WT27R,
            WT3000I_PLUS,
            WT3000I_PRO,
            WT3000IR,
            WT3000IR_ABS,
            OPWEB,
            EPM_SP2500,
            CONTADORA_520,
            CONFIANCA,
            Editavel,
            WT21_MODO_COMANDO,
            // Models named by CalraVel that have no frame layout here (they read nothing).
            BALANCA_CONTADORA_SO, BAL_ACUMULA, BAL_CONTDINAM, BAL_TCS, BAL_TRIEIXO, BAL_UIP500, Dinamico, Dosatron,
            Ind_MasterTP, Ind_proceq, MicroPrint, Produtech, W12_Android, WTRw_BL4100,
            // Names CalraVel uses for models above.
            SEMINDICADOR = wtbalNenhum, BAL_CONTADORA = CONTADORA_520, Ind_Spider = CalraVel
        }

        /// <summary>
        /// Comunicar handles only wtbalSerial, wtbaltcp and wtbalTcpServer; any other value makes
        /// it throw ArgumentOutOfRangeException.
        /// </summary>
        public enum TipoDeConexao
        {
            wtbalSerial,
            wtbaltcp,
            wtbalTcpServer,
            none, wtOpcWebService, wtOpcWebSocket,
            PortCom = wtbalSerial, SERIAL = wtbalSerial, TcpClient = wtbaltcp
        }

        /// <summary>
        /// status() returns these as ints, so the declaration order of the first four members is
        /// their numeric value; every other name maps onto one of those four.
        /// </summary>
        public enum BalStatus
        {
            Estavel,
            Oscilando,
            SobreCarga,
            FalhaComunicacao,
            STT_OK = Estavel, BR_ST_ST = Estavel, BR_ST_US = Oscilando, BR_ST_OVL = SobreCarga, BR_ST_ERR = FalhaComunicacao,
            // As CalraVel's remote-station encoder writes them, so that they decode back to the same status.
            BalStatus_Instavel = Estavel, BalStatus_Standby = Oscilando, BalStatus_Erro = SobreCarga, BalStatus_Pesando = FalhaComunicacao
        }

        /// <summary>
        /// BrLq() returns these as ints; DeterminarStatus falls back to Liquido for mode codes it
        /// does not know.
        /// </summary>
        public enum BalBrLq
        {
            Bruto,
            Liquido,
            Tara,
            Desligado,
            BR_TOT,
            BR_LQ_GROSS = Bruto, BalBrLq_Bruto = Bruto, BR_LQ_NET = Liquido, BR_LQ_TARE = Tara, BR_LQ_DESCON = Desligado
        }
        /// <summary>
        /// Turning this on sends later serial frames into lStrLeitura instead of decoding them; TCP
        /// data never takes that path.
        /// </summary>
        public bool IsTrem
        {
            get { return lBlnTrem; }
            set { lBlnTrem = value; }
        }
        /// <summary>
        /// Its DataReceived event is wired in SubscribeToEvents, and ComunicarSerial applies the
        /// settings just before opening it.
        /// </summary>
        System.IO.Ports.SerialPort MSComm1 = new System.IO.Ports.SerialPort();

        /// <summary>
        /// Initialization must come first: it creates Winsock1, which the timer handlers subscribed
        /// next use.
        /// </summary>
        public WTRw()
        {
            UserControl_Initialize();

            SubscribeToEvents();
        }

        /// <summary>
        /// True only after an Enigma or CalraVel frame decodes; cleared by dadosIndicador,
        /// Desconectar and a communication timeout in VerificarStatus.
        /// </summary>
        bool isHsStatus = false;

        /// <summary>
        /// Flag bits of the first frame byte for LerDigitron and LerMuller; indices 0 to 4 are used
        /// and hold the last such frame's values.
        /// </summary>
        byte[] Bit = new byte[9];

        string lStrSeparadorDecimal = ",";

        /// <summary>
        /// Reads the culture's decimal separator and sets default timer intervals; the Comunicar*
        /// methods later change tmrCmda's interval per model, e.g. to 5000 ms for BGE.
        /// </summary>
        private void UserControl_Initialize()
        {
            try
            {
                lStrSeparadorDecimal = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            }
            catch (Exception)
            {
                lStrSeparadorDecimal = ",";
            }

            tmrEnvioAssincrono.Interval = 200;
            tmrTrem.Interval = 1000;
            tmrConfirma.Interval = 200;
            tmrStatus.Interval = 200;
            tmrCmda.Interval = 200;

            // The null check keeps the socket handlers from being added a second time if this runs
            // again.
            if (Winsock1 == null)
            {
                Winsock1 = new WTSocket();
                Winsock1.SocketClosed += new WTSocket.SocketClosedEventHandler(Winsock1_CloseEvent);
                Winsock1.ConexaoSolicitada += new WTSocket.ConexaoSolicitadaEventHandler(Winsock1_ConnectionRequest);
                Winsock1.DadoRecebido += new WTSocket.DadoRecebidoEventHandler(Winsock1_DataArrival);
            }
        }

        /// <summary>
        /// Set only by LerW15, so it stays 0 until a CONTADORA_520 frame decodes.
        /// </summary>
        public int GetNumeroDePecas()
        {
            return dados.NumeroDePecas;
        }

        /// <summary>
        /// Set only by LerW15.
        /// </summary>
        public double GetPesoUnitario()
        {
            return dados.PesoUniTario;
        }

        /// <summary>
        /// Set by LerW15 as fixed plus typed tare, and by LerW11 from the frame's tare field.
        /// </summary>
        public double GetTara()
        {
            return dados.Tara;
        }

        /// <summary>
        /// Raised by tmrTrem_Tick on a timer thread when a trem capture ends; NovoEixo is raised
        /// when the EPE instance raises NovoEixoCalculado.
        /// </summary>
        public event TremFinalizadoEventHandler TremFinalizado;
        public delegate void TremFinalizadoEventHandler(object Sender, EventArgs e);
        public event NovoEixoEventHandler NovoEixo;
        public delegate void NovoEixoEventHandler(object Sender, EventArgs e);

        /// <summary>
        /// Copied into the EPE instance only when a Comunicar* method creates it, so a change made
        /// afterwards takes effect at the next connect.
        /// </summary>
        public bool PlatCaminhaoInteiro
        {
            get { return lBlnPlatCaminhaoInteiro; }
            set { lBlnPlatCaminhaoInteiro = value; }
        }

        public WTServer.enAuthStatus AuthStatus
        {
            get { return lAuthStatus; }
        }

        public string AuthHostName
        {
            get { return lStrAuthHostName; }
        }

        public int PortaCom
        {
            get
            {
                return lIntPortaCom;
            }

            set
            {
                lIntPortaCom = value;
            }
        }

        public int BaudRate
        {
            get
            {
                return lLngBaudrate;
            }

            set
            {
                lLngBaudrate = value;
            }
        }

        public int Databits
        {
            get
            {
                return lIntDataBits;
            }

            set
            {
                lIntDataBits = value;
            }
        }

        public int StopBits
        {
            get
            {
                return lIntStopBits;
            }

            set
            {
                lIntStopBits = value;
            }
        }

        public string Parity
        {
            get
            {
                return lStrParity;
            }

            set
            {
                lStrParity = value;
            }
        }

        public int PortaTcp
        {
            get
            {
                return lLngPortaTcp;
            }

            set
            {
                lLngPortaTcp = value;
            }
        }

        public string IP
        {
            get
            {
                return lStrIp;
            }

            set
            {
                lStrIp = value;
            }
        }

        public Indicador ModeloIndicador
        {
            get
            {
                return Ind;
            }

            set
            {
                Ind = value;
            }
        }

        public TipoDeConexao TipoConexao
        {
            get
            {
                return Conec;
            }

            set
            {
                Conec = value;
            }
        }

        /// <summary>
        /// False when no EPE instance exists, without touching oEpe.
        /// </summary>
        public bool TemEixoEstimado
        {
            get
            {
                return oEpe != null && oEpe.TemEixoEstimado;
            }
        }

        /// <summary>
        /// Passes through to oEpe, which is null unless EstimarPesoPorEixo was set at connect, and
        /// again after Desconectar.
        /// </summary>
        public double RemoveEixo()
        {
            return oEpe.RemoveEixo();
        }

        /// <summary>
        /// Returns the model as dadosIndicador may have rewritten it, e.g. WT3000IR reads back as
        /// WT3000I and OPWEB as BGE.
        /// </summary>
        public Indicador GetIndicador
        {
            get
            {
                return Ind;
            }
        }

        /// <summary>
        /// Write-only: turns AcharAuto off and applies the model's framing at once, unlike
        /// ModeloIndicador, which only stores the value.
        /// </summary>
        public Indicador SetIndicador
        {
            set
            {
                Ind = value;
                lBlnAcharAuto = false;
                dadosIndicador();
            }
        }

        /// <summary>
        /// These read the last decoded frame; before any frame decodes they return the struct
        /// defaults, 0, Estavel and Bruto.
        /// </summary>
        public BalStatus GetStatus()
        {
            return dados.status;
        }

        public BalBrLq GetBrLq()
        {
            return dados.BrLq;
        }

        public double GetPeso()
        {
            return dados.Peso;
        }

        public double GetPesoBruto()
        {
            return dados.PesoBruto;
        }

        /// <summary>
        /// True after a Comunicar* call succeeded and until Desconectar; for TCP it does not follow
        /// later socket closes.
        /// </summary>
        public bool Conectado
        {
            get
            {
                return lBlnConectado;
            }
        }

        /// <summary>
        /// Read-and-clear: returns true once for each time blnImprimir is set, then false until it
        /// is set again.
        /// </summary>
        public bool isImprimir()
        {
            if (blnImprimir)
            {
                blnImprimir = false;
                return true;
            }
            return false;
        }

        public string UltimoErro
        {
            get
            {
                return lStrUltimoErro;
            }
        }

        /// <summary>
        /// Read by ComunicarSerial for models its switch does not name: when true, lStrCmda is
        /// replaced by a fixed request polled every 200 ms.
        /// </summary>
        public bool ModoDemanda
        {
            get
            {
                return lBlnModoDemanda;
            }

            set
            {
                lBlnModoDemanda = value;
            }
        }

        /// <summary>
        /// The request tmrCmda_Tick sends; the Comunicar* methods overwrite it for the models they
        /// name and, on serial, in ModoDemanda, so a value set here survives only in other cases.
        /// </summary>
        public string Cmda
        {
            get
            {
                return lStrCmda;
            }

            set
            {
                lStrCmda = value;
            }
        }

        public bool GetHsStatus()
        {
            return isHsStatus;
        }

        /// <summary>
        /// Setting it reruns dadosIndicador, which with true keeps the current framing and with
        /// false applies the model's.
        /// </summary>
        public bool AcharAuto
        {
            get
            {
                return lBlnAcharAuto;
            }

            set
            {
                lBlnAcharAuto = value;
                dadosIndicador();
            }
        }

        /// <summary>
        /// Set by AnalisarLeituras and reset to 0 by tmrTrem_Tick when a capture ends, before the
        /// caller analyses it.
        /// </summary>
        public int EixosTotal
        {
            get
            {
                return lIntEixosTotal;
            }
        }

        public double[] Eixo
        {
            get
            {
                return lDblEixo;
            }
        }

        /// <summary>
        /// Must be set before a Comunicar* call, which creates the EPE instance that every frame is
        /// then fed to.
        /// </summary>
        public bool EstimarPesoPorEixo
        {
            get
            {
                return lBlnEstimarPe;
            }

            set
            {
                lBlnEstimarPe = value;
            }
        }

        /// <summary>
        /// Sends the model's Tarar command through EnviaDados; models not listed get the default
        /// "MT" plus Environment.NewLine, and on TCP a send while disconnected is deferred.
        /// </summary>
        public void Tarar()
        {
            string StrTxt = "MT" + Environment.NewLine;

            switch (Ind)
            {
                case Indicador.BGE:
                    StrTxt = "CMD1";
                    break;
                case Indicador.WT21:
                case Indicador.WT21_MODO_COMANDO:
                    StrTxt = "MT" + Environment.NewLine;
                    break;
                case Indicador.WT27D:
                    StrTxt = "TAR;";
                    break;
                case Indicador.WT27_OP_ETH:
                    StrTxt = "TAR";
                    break;
                case Indicador.WT3000I:
                    StrTxt = "MT" + Environment.NewLine;
                    break;
                case Indicador.CalraVel:
                    StrTxt = "TAR" + Environment.NewLine;
                    break;
                case Indicador.wtbalEnigma:
                    StrTxt = "MT\r\n";
                    break;
            }
            EnviaDados(StrTxt);
        }

        /// <summary>
        /// Relays NovoEixoCalculado as NovoEixo with null EventArgs, on whatever thread the EPE
        /// instance raises it.
        /// </summary>
        void oEpe_NovoEixoCalculado()
        {
            if (NovoEixo != null)
            {
                NovoEixo(this, null);
            }
        }

        /// <summary>
        /// Sends the pending command once the socket reports it is connected, then stops itself.
        /// Until then it keeps retrying every 200 ms.
        /// </summary>
        void tmrEnvioAssincrono_Tick(object eventSender, EventArgs eventArgs)
        {
            if (Winsock1.isConectado)
            {
                EnviaDados(lStrDadoAssincrono);
                tmrEnvioAssincrono.Enabled = false;
            }
        }

        /// <summary>
        /// Sends the model's zero command the way Tarar sends its command; the OPWEB case is
        /// reached only when Ind was set through ModeloIndicador with no later dadosIndicador call,
        /// since dadosIndicador turns OPWEB into BGE.
        /// </summary>
        public void zerar()
        {
            string Dado = "MZ" + Environment.NewLine;

            switch (Ind)
            {
                case Indicador.BGE:
                    Dado = "CMD0";
                    break;
                case Indicador.OPWEB:
                    Dado = "CMDZ";
                    break;
                case Indicador.WT21:
                case Indicador.WT21_MODO_COMANDO:
                    Dado = "MZ" + Environment.NewLine;
                    break;
                case Indicador.WT27D:
                    Dado = "CDL;";
                    break;
                case Indicador.WT27_OP_ETH:
                    Dado = "CDL";
                    break;
                case Indicador.WT3000I:
                    Dado = "MZ\r\n";
                    break;
                case Indicador.WT3000ABS:
                    Dado = "MZ\r\n";
                    break;
                case Indicador.CalraVel:
                    Dado = "CDL\r\n";
                    break;
                case Indicador.wtbalEnigma:
                    Dado = "MZ\r\n";
                    break;
            }

            EnviaDados(Dado);
        }

        /// <summary>
        /// Serial writes go straight out. On TCP, a command issued while the socket is down is kept
        /// in lStrDadoAssincrono and resent by tmrEnvioAssincrono. Only the most recent such
        /// command is kept. A failed send returns without raising; its error is kept in UltimoErro.
        /// </summary>
        public void EnviaDados(string StrTxt)
        {
            try
            {
                if (Conec == TipoDeConexao.wtbalSerial)
                {
                    // SerialPort.Write sends the text with the port's Encoding, which is ASCII
                    // unless changed.
                    MSComm1.Write(StrTxt);
                }
                else if (Winsock1.isConectado)
                {
                    Winsock1.Send(StrTxt);
                }
                else
                {
                    lStrDadoAssincrono = StrTxt;
                    tmrEnvioAssincrono.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                lStrUltimoErro = "Erro ao enviar dados" + Environment.NewLine + ex.Message;
            }
        }

        /// <summary>
        /// Sends dado and waits for a reply ending in terminador through the serial or TCP variant;
        /// both return null when no reply comes in time.
        /// </summary>
        public string pegaResposta(string dado, string terminador, int readTimeOut)
        {
            if (Conec == TipoDeConexao.wtbalSerial)
            {
                return pegaRespostaSerial(dado, terminador, readTimeOut);
            }
            else
            {
                return pegaRespostaTcp(dado, terminador, readTimeOut);
            }
        }

        /// <summary>
        /// The TCP form of pegaRespostaSerial: sends dado and returns the first reply up to the
        /// terminator, without it, or null when none comes within readTimeOut ms. While it waits,
        /// PegaTcp keeps the received text here instead of assembling frames.
        /// </summary>
        string pegaRespostaTcp(string dado, string terminador, int readTimeOut)
        {
            // Cleared before sending so text from an earlier request is not taken as this reply.
            lStrResposta = "";
            lBlnPegandoResposta = true;
            Winsock1.Send(dado);
            var sw = System.Diagnostics.Stopwatch.StartNew();
            while (!lStrResposta.Contains(terminador) && sw.ElapsedMilliseconds < readTimeOut)
            {
                System.Threading.Thread.Sleep(5);
            }
            lBlnPegandoResposta = false;
            // Example: with terminador "\r\n" and "12.5\r\nOK" received, the result is "12.5";
            // with no terminator after readTimeOut ms, IndexOf is -1 and the result is null.
            int fim = lStrResposta.IndexOf(terminador);
            return fim < 0 ? null : lStrResposta.Substring(0, fim);
        }

        /// <summary>
        /// Sends dado and reads up to terminador; if more bytes are already waiting after a read it
        /// reads again, up to 51 reads in all, and returns the last reply without its terminator.
        /// Any failure, including a read timeout, gives null.
        /// </summary>
        public string pegaRespostaSerial(string dado, string terminador, int readTimeOut)
        {
            int oldTimeOut = MSComm1.ReadTimeout;
            string retorno = null;
            // Set before discarding and writing so MSComm1_OnComm stops consuming bytes that
            // belong to the reply.
            lBlnPegandoResposta = true;
            // Drops bytes received before the request, so an old frame is not read as the reply.
            MSComm1.DiscardInBuffer();
            MSComm1.ReadTimeout = readTimeOut;
            int i = 0;

            try
            {
                MSComm1.Write(dado);

                do
                {
                    retorno = MSComm1.ReadTo(terminador);
                    // Also empties the frame buffer of MSComm1_OnComm, so a half frame cut off by
                    // the request is not joined to later bytes.
                    buff = "";
                } while (MSComm1.BytesToRead > 0 && i++ < 50);
            }
            catch (Exception)
            {
                retorno = null;
            }

            // Restored on success and on failure alike, since the catch does not return.
            MSComm1.ReadTimeout = oldTimeOut;
            lBlnPegandoResposta = false;

            return retorno;
        }

        /// <summary>
        /// Sends lStrSendData on the first tick the socket is connected, and the cycle ends. If it
        /// is not connected within 2000 ms of ticks the socket is closed and the cycle ends. At the
        /// 200 ms interval that is 10 ticks.
        /// </summary>
        void tmrConfirma_Tick(object eventSender, EventArgs eventArgs)
        {
            if (Winsock1.isConectado)
            {
                Winsock1.Send(lStrSendData);
                tmrConfirma.Enabled = false;
                tmrConfirma_Tick_intTm = 0;
                return;
            }
            tmrConfirma_Tick_intTm++;
            if (tmrConfirma_Tick_intTm * tmrConfirma.Interval >= 2000)
            {
                if (!Winsock1.isFechado)
                {
                    Winsock1.Close();
                }
                tmrConfirma.Enabled = false;
                tmrConfirma_Tick_intTm = 0;
            }
        }

        /// <summary>
        /// Does not send directly. It arms tmrConfirma, which sends the text once the link is up,
        /// waiting up to 2 s.
        /// </summary>
        public void TransmiteBge(string StrTxt)
        {
            lStrSendData = StrTxt;
            tmrConfirma.Enabled = true;
        }

        /// <summary>
        /// Same value as GetStatus as an int: 0 Estavel, 1 Oscilando, 2 SobreCarga, 3
        /// FalhaComunicacao.
        /// </summary>
        public int status()
        {
            return (int)dados.status;
        }

        /// <summary>
        /// 0 Bruto, 1 Liquido, 2 Tara, 3 Desligado, 4 BR_TOT.
        /// </summary>
        public int BrLq()
        {
            return (int)dados.BrLq;
        }

        /// <summary>
        /// Decimal places of the last decoded weight, from DeterminaPonto or from the frame itself.
        /// </summary>
        public int GetPonto()
        {
            return dados.Ponto;
        }

        /// <summary>
        /// Stops the status and request timers, closes whichever link is open and drops the EPE
        /// instance; framing, the last reading and any trem capture are left as they are.
        /// </summary>
        public void Desconectar()
        {
            tmrStatus.Enabled = false;
            tmrCmda.Enabled = false;
            isHsStatus = false;

            if (MSComm1.IsOpen)
            {
                MSComm1.Close();
            }

            if (!Winsock1.isFechado)
            {
                Winsock1.Close();
            }
            // Encerrar failures are ignored so the disconnect still completes.
            if (lBlnEstimarPe)
            {
                try
                {
                    oEpe.Encerrar();
                }
                catch (Exception) { }
                oEpe = null;
            }
            lBlnConectado = false;
        }

        /// <summary>
        /// Connects with the stored link settings; the model goes out as its numeric enum value and
        /// the callee casts it back.
        /// </summary>
        public bool Comunicar()
        {
            switch (Conec)
            {
                case TipoDeConexao.wtbalSerial:
                    return ComunicarSerial(Convert.ToInt16(Ind), lIntPortaCom, lLngBaudrate, lStrParity, lIntDataBits, lIntStopBits);
                case TipoDeConexao.wtbaltcp:
                    return ComunicarTcp(Convert.ToInt16(Ind), lStrIp, lLngPortaTcp);
                case TipoDeConexao.wtbalTcpServer:
                    return ComunicarTcpServer(Convert.ToInt16(Ind), lLngPortaTcp);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Sets up request polling per model, creates the EPE instance if enabled, applies the port
        /// settings and opens "COM" plus the number. Returns false with UltimoErro set when opening
        /// fails; the request timer started above stays on in that case.
        /// </summary>
        public bool ComunicarSerial(int Indicador, int PortaCom, int BaudRate, string Parity, int Databits, int StopBits)
        {
            Ind = (Indicador)Indicador;
            // dadosIndicador may rewrite Ind, so the switch below sees the rewritten model, e.g.
            // OPWEB as BGE.
            dadosIndicador();

            Conec = TipoDeConexao.wtbalSerial;
            AchaInd = lBlnAcharAuto;
            switch (Ind)
            {
                case WTRw.Indicador.BGE:
                    lStrCmda = "CMDA";
                    tmrCmda.Interval = 5000;
                    tmrCmda.Enabled = true;
                    break;
                case WTRw.Indicador.WT27D:
                    lStrCmda = "msv?;";
                    tmrCmda.Interval = 5000;
                    tmrCmda.Enabled = true;
                    break;
                case WTRw.Indicador.WT21_MODO_COMANDO:
                    lStrCmda = "RW\r\n";
                    tmrCmda.Interval = 200;
                    tmrCmda.Enabled = true;
                    break;
                default:
                    // For other models this call starts tmrCmda only in ModoDemanda.
                    if (lBlnModoDemanda)
                    {
                        lStrCmda = "@01RW\r\n";
                        tmrCmda.Interval = 200;
                        tmrCmda.Enabled = true;
                    }
                    break;
            }

            if (lBlnEstimarPe)
            {
                oEpe = new EPE();
                oEpe.PlatCaminhaoInteiro = lBlnPlatCaminhaoInteiro;
                oEpe.NovoEixoCalculado += oEpe_NovoEixoCalculado;
            }

            MSComm1.BaudRate = BaudRate;

            // Only the first character is compared, case-sensitively: "none" or "n" selects None,
            // while "N" or any other text leaves the port's previous parity.
            if (Strings.Left(Parity, 1) == "n")
            {
                MSComm1.Parity = System.IO.Ports.Parity.None;
            }
            else if (Strings.Left(Parity, 1) == "e")
            {
                MSComm1.Parity = System.IO.Ports.Parity.Even;
            }
            else if (Strings.Left(Parity, 1) == "o")
            {
                MSComm1.Parity = System.IO.Ports.Parity.Odd;
            }

            try
            {
                MSComm1.DataBits = Databits;
                // The int is cast to System.IO.Ports.StopBits, where 1 is One, 2 is Two and 3 is
                // OnePointFive; 0 is None, which SerialPort rejects, and that exception is
                // reported below as an open failure.
                MSComm1.StopBits = (System.IO.Ports.StopBits)StopBits;
                MSComm1.RtsEnable = false;
                // DataReceived is raised as soon as one byte is waiting.
                MSComm1.ReceivedBytesThreshold = 1;
                MSComm1.PortName = "COM" + PortaCom.ToString();
                MSComm1.Open();

                lBlnConectado = true;
            }
            catch (Exception ex)
            {
                lStrUltimoErro = "Erro ao abrir a porta serial Com" + PortaCom.ToString() + Environment.NewLine + ex.Message;
                lBlnConectado = false;
            }


            // Starts the missed-poll count fresh for the new link.
            TMOut = 0;
            return lBlnConectado;
        }

        /// <summary>
        /// Same flow as ComunicarSerial over a TCP client; true means socketConnect returned
        /// without throwing.
        /// </summary>
        public bool ComunicarTcp(int Indicador, string IP, int PortaTcp)
        {
            Ind = (Indicador)Indicador;
            dadosIndicador();

            Conec = TipoDeConexao.wtbaltcp;

            switch (Ind)
            {
                case WTRw.Indicador.BGE:
                case WTRw.Indicador.WT27_OP_ETH:
                    lStrCmda = "CMDA";
                    tmrCmda.Interval = 5000;
                    tmrCmda.Enabled = true;
                    break;
                case WTRw.Indicador.WT27D:
                    lStrCmda = "msv?;";
                    mandaCmda = true;
                    tmrCmda.Interval = 5000;
                    tmrCmda.Enabled = true;
                    break;
                case WTRw.Indicador.WT21_MODO_COMANDO:
                    lStrCmda = "RW\r\n";
                    tmrCmda.Interval = 200;
                    tmrCmda.Enabled = true;
                    break;
            }

            if (lBlnEstimarPe)
            {
                oEpe = new EPE();
                oEpe.PlatCaminhaoInteiro = lBlnPlatCaminhaoInteiro;
                oEpe.NovoEixoCalculado += oEpe_NovoEixoCalculado;
            }

            try
            {
                Winsock1.socketConnect(IP, PortaTcp);
                lBlnConectado = true;
            }
            catch (Exception ex)
            {
                lStrUltimoErro = "Erro ao fazer conexão com o IP " + IP + " através da porta " + PortaTcp.ToString() + Environment.NewLine + ex.Message;
                lBlnConectado = false;
            }
            return lBlnConectado;
        }

        /// <summary>
        /// Listens on the port instead of connecting, turns request polling off and starts
        /// tmrStatus, which calls SocketListen again whenever the socket is found closed.
        /// </summary>
        public bool ComunicarTcpServer(int Indicador, int PortaTcp)
        {
            Ind = (Indicador)Indicador;
            dadosIndicador();

            Conec = TipoDeConexao.wtbalTcpServer;
            tmrCmda.Enabled = false;

            if (lBlnEstimarPe)
            {
                oEpe = new EPE();
                oEpe.PlatCaminhaoInteiro = lBlnPlatCaminhaoInteiro;
                oEpe.NovoEixoCalculado += oEpe_NovoEixoCalculado;
            }

            try
            {
                Winsock1.SocketListen(PortaTcp);
                // Set even on success, so UltimoErro holds this text until a later error replaces
                // it.
                lStrUltimoErro = "Inciando a escuta na porta ";
                lBlnConectado = true;

                tmrStatus.Enabled = true;
            }
            catch (Exception ex)
            {
                lStrUltimoErro = "Erro ao iniciar escuta na porta " + PortaTcp.ToString() + Environment.NewLine + ex.Message;
                lBlnConectado = false;
            }
            return lBlnConectado;
        }

        /// <summary>
        /// Sets LenDado, CarFinal and, for some models, PesoPos for Ind; the wtbalNenhum, CONFIANCA
        /// and Editavel cases and models not listed keep what is already there, and a model that
        /// sets no PesoPos keeps the previous one.
        /// </summary>
        void dadosIndicador()
        {
            // Cleared so the HS flag is raised again only by a frame of the newly chosen model.
            isHsStatus = false;
            if (!lBlnAcharAuto)
            {
                switch (Ind)
                {
                    case Indicador.wtbalNenhum:
                        break;

                    case Indicador.CONFIANCA:
                        break;

                    case Indicador.Editavel:
                        break;

                    case Indicador.wtbal3000IP:
                        LenDado = 10;
                        CarFinal = "\r";
                        break;
                    case Indicador.wtbalWT1000:
                        LenDado = 13;
                        PesoPos = 3;
                        CarFinal = "\n";
                        break;
                    case Indicador.WT21:
                    case Indicador.WT3000ABS:
                    case Indicador.WT21_MODO_COMANDO:
                        LenDado = 18;
                        PesoPos = 8;
                        CarFinal = "\n";
                        break;
                    case Indicador.WT3000I:
                    case Indicador.WT3000IR:
                    case Indicador.WT3000IR_ABS:
                        LenDado = 21;
                        PesoPos = 9;
                        CarFinal = "\n";
                        // Both IR variants are folded into WT3000I, so LerPeso and the command
                        // methods treat them alike and GetIndicador reports WT3000I.
                        Ind = Indicador.WT3000I;
                        break;

                    case Indicador.wtbalEnigma:
                        LenDado = 21;
                        // One character with code 255; MSComm1_OnComm turns each byte into the
                        // char with the same code, so a 0xFF byte ends a frame.
                        CarFinal = Convert.ToString('\u00FF');
                        break;
                    case Indicador.wtbal9091:
                        LenDado = 17;
                        CarFinal = "\r";
                        PesoPos = 5;
                        break;

                    case Indicador.wtbal9091CheckSum:
                        LenDado = 18;
                        CarFinal = "\r";
                        PesoPos = 5;
                        break;

                    case Indicador.WT1000N:
                    case Indicador.WT27G:
                    case Indicador.WT27R:
                        LenDado = 27;
                        PesoPos = 19;
                        CarFinal = "\r\n";
                        break;
                    case Indicador.WT3000ProB:
                    case Indicador.WT3000I_PLUS:
                    case Indicador.WT3000I_PRO:
                        LenDado = 47;
                        PesoPos = 19;
                        CarFinal = "\r\n";
                        break;
                    case Indicador.wtbalLider:
                        LenDado = 11;
                        CarFinal = Convert.ToString('\u0002');
                        break;
                    case Indicador.Saturno_SB140:
                        LenDado = 12;
                        CarFinal = "\n";
                        break;
                    case Indicador.BGE:
                    case Indicador.OPWEB:
                        // 0 means no fixed length, since BGE frames are named parameters;
                        // StringCompleta then allows up to 255 buffered characters.
                        LenDado = 0;
                        CarFinal = "\n";
                        Ind = Indicador.BGE;
                        break;
                    case Indicador.WT27D:
                        LenDado = 42;
                        // Environment.NewLine, so the terminator follows the platform the program
                        // runs on.
                        CarFinal = Environment.NewLine;
                        break;
                    case Indicador.EPM_SP2400:
                    case Indicador.EPM_SP2500:
                        LenDado = 30;
                        // Frames end with four spaces.
                        CarFinal = new string(' ', 4);
                        break;
                    case Indicador.wtbalMuller:
                        LenDado = 8;
                        CarFinal = "\r";
                        break;
                    case Indicador.wtbalDigitron:
                        LenDado = 9;
                        CarFinal = "\r";
                        break;
                    case Indicador.WT27_OP_ETH:
                        LenDado = 36;
                        CarFinal = Environment.NewLine;
                        break;
                    case Indicador.CalraVel:
                        LenDado = 37;
                        CarFinal = Environment.NewLine;
                        break;
                    case Indicador.W11:
                        LenDado = 32;
                        CarFinal = "\n";
                        break;
                    case Indicador.CONTADORA_520:
                        LenDado = 130;
                        CarFinal = "\r\n\r\n\r\n";
                        break;
                }
            }

        }

        /// <summary>
        /// Decodes text supplied by the caller as if it had just arrived, bypassing the new-packet
        /// check; the next LerPeso() then returns true once without decoding.
        /// </summary>
        public void LerPeso(string dado)
        {
            lStrDado = dado;
            LerPeso(true);
        }

        int bytesDePeso = 0;
        /// <summary>
        /// The form the caller polls: returns true once for a frame already decoded on arrival,
        /// otherwise decodes a waiting frame.
        /// </summary>
        public bool LerPeso()
        {
            if (isPesoLido)
            {
                isPesoLido = false;
                return true;
            }
            return LerPeso(false);
        }

        /// <summary>
        /// With isEstimar true it always decodes lStrDado; with false it first needs temNovoPacote
        /// and, when nothing arrived, counts a missed poll. A frame the parser rejects also counts
        /// as a missed poll.
        /// </summary>
        public bool LerPeso(bool isEstimar)
        {
            if (isEstimar)
            {
                // Marks the frame as decoded so the next LerPeso() reports it without parsing it
                // again.
                isPesoLido = true;
            }
            else if (!temNovoPacote)
            {
                VerificarStatus();
                return false;
            }
            // Cleared before parsing, so a frame that fails to parse is not tried again.
            temNovoPacote = false;

            bool vWeighed = false;

            // Models with no case here, such as wtbalNenhum, decode nothing and return false.
            switch (Ind)
            {
                case Indicador.wtbalEnigma:
                    vWeighed = LerEnigma(lStrDado);
                    break;
                case Indicador.wtbal9091CheckSum:
                    vWeighed = Ler9091CheckSum(lStrDado);
                    break;
                case Indicador.wtbal9091:
                    vWeighed = Ler9091(lStrDado);
                    break;
                case Indicador.wtbalMuller:
                    vWeighed = LerMuller(lStrDado);
                    break;
                case Indicador.wtbalDigitron:
                    vWeighed = LerDigitron(lStrDado);
                    break;
                case Indicador.wtbal3000IP:
                    vWeighed = LerWT3000IP(lStrDado);
                    break;
                case Indicador.wtbalWT1000:
                    vWeighed = LerWT1000_Old(lStrDado);
                    break;
                case Indicador.WT1000N:
                case Indicador.WT3000ProB:
                case Indicador.WT27G:
                case Indicador.WT27R:
                case Indicador.WT3000I_PLUS:
                case Indicador.WT3000I_PRO:
                    vWeighed = LerWT1000(lStrDado);
                    break;
                case Indicador.WT27_OP_ETH:
                    vWeighed = LerWT27OpEth(lStrDado);
                    break;
                case Indicador.wtbalLider:
                    vWeighed = LerLider(lStrDado);
                    break;
                case Indicador.Saturno_SB140:
                    vWeighed = LerSaturnoSbr140(lStrDado);
                    break;
                case Indicador.WT21:
                case Indicador.WT3000ABS:
                case Indicador.WT21_MODO_COMANDO:
                    vWeighed = LerWT21(lStrDado);
                    break;
                case Indicador.WT3000I:
                    vWeighed = LerWT3000I(lStrDado);
                    break;
                case Indicador.CalraVel:
                    vWeighed = LerCalraVel(lStrDado);
                    break;
                case Indicador.BGE:
                    vWeighed = LerBGE(lStrDado);
                    break;
                case Indicador.WT27D:
                    vWeighed = LerWT27D(lStrDado);
                    break;
                case Indicador.EPM_SP2400:
                case Indicador.EPM_SP2500:
                    vWeighed = LerEpmSp2400(lStrDado);
                    break;
                case Indicador.W11:
                    vWeighed = LerW11(lStrDado);
                    break;
                case Indicador.CONTADORA_520:
                    vWeighed = LerW15(lStrDado);
                    break;
                case Indicador.Editavel:
                    vWeighed = LerEditavel(lStrDado);
                    break;
                case Indicador.CONFIANCA:
                    vWeighed = LerConfiantec(lStrDado);
                    break;
            }

            if (!vWeighed)
            {
                VerificarStatus();
            }
            return vWeighed;
        }

        /// <summary>
        /// Both EPM models read the weight from the first 7 characters and judge stability from
        /// repeated identical frames; only SP2400 checks the length, accepting LenDado or one more.
        /// </summary>
        private bool LerEpmSp2400(string lStrDado)
        {
            if (Ind == Indicador.EPM_SP2400)
            {
                if (lStrDado.Length != LenDado && lStrDado.Length != (LenDado + 1))
                {
                    return false;
                }
            }
            // An asterisk anywhere marks overload; such a frame skips the stability counter and
            // leaves LePeso_strOld alone.
            if (lStrDado.Contains("*"))
            {
                lStrStatus = "OL";
            }
            else
            {//instavel
                // A changed frame counts amostras down and shows US only at 0; an identical one
                // counts up and shows ST at NUM_AMOSTRAS. From 0, frames A, A, A, A give US, then
                // counts 1 and 2, and ST on the fourth; a later B then C lower the count to 2 and
                // 1 while the status stays ST.
                if (lStrDado != LePeso_strOld)
                {
                    if (amostras > 0)
                    {
                        amostras--;
                    }
                    if (amostras == 0)
                    {
                        lStrStatus = "US";
                    }
                    LePeso_strOld = lStrDado;
                }//estavel
                else
                {
                    if (amostras < NUM_AMOSTRAS)
                    {
                        amostras++;
                    }
                    if (amostras == NUM_AMOSTRAS)
                    {
                        lStrStatus = "ST";
                    }
                }
            }
            // Characters 0 to 6; for a frame starting "0012.50" that gives Peso 12.5 and Ponto 2.
            string newDado = lStrDado.Substring(0, 7);
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fixed columns: status letter at 0, mode letter at 1, weight in characters 27 to 33;
        /// frames shorter than 42 are rejected, longer ones accepted.
        /// </summary>
        bool LerWT27D(string lStrDado)
        {
            if (lStrDado.Length < 42)
            {
                return false;
            }
            lStrStatus = lStrDado.Substring(0, 1);

            string newDado = lStrDado.Substring(27, 7);

            // The overload text takes the weight's place, so it is checked before the status
            // letter is mapped.
            if (newDado == " 00OVER")
            {
                lStrStatus = "OL";
            }
            else if (lStrStatus == "E")
            {
                lStrStatus = "ST";
            }
            else if (lStrStatus == "I")
            {
                lStrStatus = "US";
            }

            // B and L become GS and NT; other letters pass unchanged, and DeterminarStatus maps G
            // to Bruto and every other single letter to Liquido.
            lStrBrLq = lStrDado.Substring(1, 1);

            if (lStrBrLq == "B")
            {
                lStrBrLq = "GS";
            }
            else if (lStrBrLq == "L")
            {
                lStrBrLq = "NT";
            }
            try
            {
                // An overload frame has no weight: the last one is kept.
                if (lStrStatus != "OL")
                {
                    dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                    dados.Ponto = DeterminaPonto(newDado);
                }
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        bool LerBGE(string lStrDado)
        {
            if (lStrDado == "")
            {
                return false;
            }

            if (GetParametro("Estab", lStrDado) == "E")
            {
                lStrStatus = "ST";
            }
            else
            {
                lStrStatus = "US";
            }

            lStrBrLq = GetParametro("B/L", lStrDado);
            if (lStrBrLq == "B")
            {
                lStrBrLq = "GS";
            }
            else if (lStrBrLq == "L")
            {
                lStrBrLq = "NT";
            }

            string newDado = GetParametro("Liquido", lStrDado);
            string olddado = GetParametro("Bruto", lStrDado);
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                dados.PesoBruto = Convert.ToDouble(olddado.Replace(".", lStrSeparadorDecimal));
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Needs at least 37 characters; takes the AS and HN parameters, then decodes characters 5
        /// to 25 with LerEnigma, whose result is returned.
        /// </summary>
        bool LerCalraVel(string lStrDado)
        {
            if (lStrDado.Length < 37)
            {
                return false;
            }

            string authStatus = GetParametro("AS", lStrDado);

            lStrAuthHostName = GetParametro("HN", lStrDado);

            try
            {
                lAuthStatus = (WTServer.enAuthStatus)Convert.ToInt32(authStatus);
            }
            catch (Exception) { }

            // 21 characters from index 5, the exact length LerEnigma requires.
            string calraVelData = lStrDado.Substring(5, 21);

            return LerEnigma(calraVelData);
        }

        /// <summary>
        /// Besides decoding, it sets PesoPos, CarFinal and Ind back to the WT3000I layout, undoing
        /// changes made through ByteInicial or BytesDeSincronizacao.
        /// </summary>
        bool LerWT3000I(string lStrDado)
        {
            if (lStrDado.Length != 21)
            {
                return false;
            }
            PesoPos = 9;
            CarFinal = "\n";
            Ind = Indicador.WT3000I;
            lStrStatus = lStrDado.Substring(0, 2);
            lStrBrLq = lStrDado.Substring(3, 2);
            // Nine characters from index 6 with spaces made zeros, e.g. "   125.50" becomes
            // "000125.50", giving 125.5 with Ponto 2.
            string newDado = lStrDado.Substring(6, 9);
            newDado = newDado.Replace(" ", "0");
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exactly 18 characters: status code in 0 and 1, mode code in 3 and 4, weight in 6 to 13.
        /// </summary>
        bool LerWT21(string lStrDado)
        {
            if (lStrDado.Length != 18)
            {
                return false;
            }

            lStrStatus = lStrDado.Substring(0, 2);
            lStrBrLq = lStrDado.Substring(3, 2);
            // Example: "  012.50" becomes "00012.50", giving Peso 12.5 and Ponto 2.
            string newDado = lStrDado.Substring(6, 8);
            newDado = newDado.Replace(" ", "0");
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exactly 12 characters: weight in 1 to 6, letter E at 7 for ST and anything else for US;
        /// the mode is always GS.
        /// </summary>
        bool LerSaturnoSbr140(string lStrDado)
        {
            if (lStrDado.Length != 12)
            {
                return false;
            }

            if (lStrDado.Substring(7, 1) == "E")
            {
                lStrStatus = "ST";
            }
            else
            {
                lStrStatus = "US";
            }
            lStrBrLq = "GS";

            string newDado = lStrDado.Substring(1, 6);
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts any length from 11 and keeps the last 11 characters, so bytes before the frame
        /// are ignored; weight in 1 to 7, E at 9 for ST, mode always GS.
        /// </summary>
        bool LerLider(string lStrDado)
        {
            if (lStrDado.Length < 11)
            {
                return false;
            }
            lStrDado = lStrDado.Substring((lStrDado.Length - 11), 11);
            if (lStrDado.Substring(9, 1) == "E")
            {
                lStrStatus = "ST";
            }
            else
            {
                lStrStatus = "US";
            }
            lStrBrLq = "GS";

            string newDado = lStrDado.Substring(1, 7);
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exactly 36 characters, weight in 27 to 33; OVER anywhere means OL and leaves the mode
        /// from the previous frame.
        /// </summary>
        bool LerWT27OpEth(string lStrDado)
        {
            if (lStrDado.Length != 36)
            {
                return false;
            }

            if (lStrDado.Contains("OVER"))
            {
                lStrStatus = "OL";
            }
            else
            {
                if (lStrDado[0] == 'E')
                {
                    lStrStatus = "ST";
                }
                else
                {
                    lStrStatus = "US";
                }

                if (lStrDado[1] == 'L')
                {
                    lStrBrLq = "NT";
                }
                else
                {
                    lStrBrLq = "GS";
                }
            }

            string newDado = lStrDado.Substring(27, 7);
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same layout as LerWT1000 without the length check: a first character of 0 means ST, a
        /// nonzero field at 10 to 16 means NT, and the weight starts at PesoPos.
        /// </summary>
        bool LerWT3000ProB(string lStrDado)
        {
            if (lStrDado.Contains("OL"))
            {
                lStrStatus = "OL";
            }
            else
            {
                if (Convert.ToDouble(Strings.Left(lStrDado, 1)) == 0)
                {
                    lStrStatus = "ST";
                }
                else
                {
                    lStrStatus = "US";
                }
                if (Convert.ToDouble(lStrDado.Substring(10, 7)) != 0)
                {
                    lStrBrLq = "NT";
                }
                else
                {
                    lStrBrLq = "GS";
                }
            }
            string newDado = lStrDado.Substring(PesoPos - 1, 7);
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Serves WT1000N, WT27G, WT27R and the 47-character models: a first character of 0 means
        /// ST, a nonzero field at 10 to 16 means NT, gross is at 2 to 8 and the weight starts at
        /// PesoPos. A non-numeric first character or field rejects the frame.
        /// </summary>
        bool LerWT1000(string lStrDado)
        {
            if (lStrDado.Length != LenDado)
            {
                return false;
            }
            // With PesoPos 19 that is characters 18 to 24.
            string newDado = lStrDado.Substring(PesoPos - 1, 7);
            string oldDado = lStrDado.Substring(2, 7);
            string olddado = lStrDado.Substring(10, 7);

            try
            {
                // Parsed before anything is stored, so a frame whose first character is not a
                // digit fails before Peso changes.
                double OL = Convert.ToDouble(Strings.Left(lStrDado, 1));
                // OL in place of the weight (overload) keeps the last weight.
                if (!newDado.Contains("OL"))
                {
                    dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                    dados.Ponto = DeterminaPonto(newDado);
                }
                // Gross is stored even for overload frames; if that field holds text, the frame
                // fails here after any weight update above.
                dados.PesoBruto = Convert.ToDouble(oldDado.Replace(".", lStrSeparadorDecimal));
                double olddado2 = Convert.ToDouble((olddado.Replace(".", lStrSeparadorDecimal)));

                if (lStrDado.Contains("OL"))
                {
                    lStrStatus = "OL";
                }
                else
                {
                    if (OL == 0)
                    {
                        lStrStatus = "ST";
                    }
                    else
                    {
                        lStrStatus = "US";
                    }
                    // Example: a field of "0000.00" gives GS, "0012.50" gives NT.
                    if (olddado2 != 0)
                    {
                        lStrBrLq = "NT";
                    }
                    else
                    {
                        lStrBrLq = "GS";
                    }
                }
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 13-character layout: weight from PesoPos (3, so characters 2 to 8), OL when that text
        /// appears anywhere, and stability from repeated identical frames as in LerEpmSp2400; the
        /// frame carries no mode, so lStrBrLq keeps its last value.
        /// </summary>
        bool LerWT1000_Old(string lStrDado)
        {
            if (lStrDado.Length != 13)
            {
                return false;
            }
            if (lStrDado.Contains("OL"))
            {
                lStrStatus = "OL";
            }
            else
            {//instavel
                if (lStrDado != LePeso_strOld)
                {
                    if (amostras > 0)
                    {
                        amostras--;
                    }
                    if (amostras == 0)
                    {
                        lStrStatus = "US";
                    }
                    LePeso_strOld = lStrDado;
                }//estavel
                else
                {
                    if (amostras < NUM_AMOSTRAS)
                    {
                        amostras++;
                    }
                    if (amostras == NUM_AMOSTRAS)
                    {
                        lStrStatus = "ST";
                    }
                }
            }

            string newDado = lStrDado.Substring(PesoPos - 1, 7);

            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Layout comes from BytesTotal, ByteInicial and BytesDePeso. Stability differs from
        /// LerEpmSp2400: a change shows US only once amostras is already 0, and ST needs one more
        /// identical frame after the counter reaches NUM_AMOSTRAS. From 0, frames A, A, A, A, A
        /// give US, counts 1, 2, 3, and ST on the fifth.
        /// </summary>
        bool LerEditavel(string lStrDado)
        {
            if (lStrDado.Length != LenDado)
            {
                return false;
            }


            //instavel
            if (lStrDado != LePeso_strOld)
            {
                if (amostras > 0)
                {
                    amostras--;
                }
                else
                {
                    lStrStatus = "US";
                }
                LePeso_strOld = lStrDado;
            }//estavel
            else if (amostras < NUM_AMOSTRAS)
            {
                amostras++;
            }
            else
            {
                lStrStatus = "ST";
            }


            lStrBrLq = "GS";

            // PesoPos is zero-based here: ByteInicial 5 with BytesDePeso 7 takes characters 5 to
            // 11.
            string newDado = lStrDado.Substring(PesoPos, bytesDePeso);

            if (PesoInvertido)
            {
                newDado = Strings.StrReverse(newDado);
            }

            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));

                // Only Ponto changes; Peso keeps the parsed value, e.g. "001250" with
                // CasasDecimais 2 gives Peso 1250 and Ponto 2.
                if (casasDecimais > 0 && !newDado.Contains(lStrSeparadorDecimal))
                {
                    dados.Ponto = casasDecimais;
                }
                else
                {
                    dados.Ponto = DeterminaPonto(newDado);
                }
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same as LerEditavel without the reversal option.
        /// </summary>
        bool LerConfiantec(string lStrDado)
        {
            if (lStrDado.Length != LenDado)
            {
                return false;
            }


            //instavel
            if (lStrDado != LePeso_strOld)
            {
                if (amostras > 0)
                {
                    amostras--;
                }
                else
                {
                    lStrStatus = "US";
                }
                LePeso_strOld = lStrDado;
            }//estavel
            else if (amostras < NUM_AMOSTRAS)
            {
                amostras++;
            }
            else
            {
                lStrStatus = "ST";
            }


            lStrBrLq = "GS";

            string newDado = lStrDado.Substring(PesoPos, bytesDePeso);
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));

                if (casasDecimais > 0 && !newDado.Contains(lStrSeparadorDecimal))
                {
                    dados.Ponto = casasDecimais;
                }
                else
                {
                    dados.Ponto = DeterminaPonto(newDado);
                }
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Exactly 10 characters. After reversal the last character before the carriage return
        /// becomes the status letter: for "abcdefghi\r" the letter is i and the weight text
        /// "hgfedcb".
        /// </summary>
        bool LerWT3000IP(string lStrDado)
        {
            if (lStrDado.Length != 10)
            {
                return false;
            }

            lStrDado = Strings.StrReverse(lStrDado.Replace("\r", "")) + "\r";

            string newDado = lStrDado.Substring(1, 7);
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                dados.Ponto = DeterminaPonto(newDado);
            }
            catch (Exception)
            {
                return false;
            }
            // Letters not listed leave status and mode from the previous frame; the weight is
            // already stored by then.
            switch (lStrDado.Substring(0, 1))
            {
                case "B":
                    lStrStatus = "ST";
                    lStrBrLq = "GS";
                    break;
                case "@":
                    lStrStatus = "US";
                    lStrBrLq = "GS";
                    break;
                case "C":
                    lStrStatus = "ST";
                    lStrBrLq = "GS";
                    break;
                case "A":
                    lStrStatus = "US";
                    lStrBrLq = "GS";
                    break;
                case "F":
                    lStrStatus = "ST";
                    lStrBrLq = "NT";
                    break;
                case "D":
                    lStrStatus = "US";
                    lStrBrLq = "NT";
                    break;
                case "G":
                    lStrStatus = "ST";
                    lStrBrLq = "NT";
                    break;
                case "E":
                    lStrStatus = "US";
                    lStrBrLq = "NT";
                    break;
                case "J":
                    lStrStatus = "OL";
                    lStrBrLq = "GS";
                    break;
                case "H":
                    lStrStatus = "OL";
                    lStrBrLq = "GS";
                    break;
                case "N":
                    lStrStatus = "OL";
                    lStrBrLq = "GS";
                    break;
                case "L":
                    lStrStatus = "OL";
                    lStrBrLq = "GS";
                    break;
            }
            DeterminarStatus();

            return true;
        }

        /// <summary>
        /// The first character is a bit field: 0x10 overload, 0x08 negative, 0x04 stable, 0x01
        /// Bruto; the weight is characters 1 to 7. Example: code 0x1D gives OL, negative and GS,
        /// since overload is checked before the stable bit.
        /// </summary>
        bool LerDigitron(string lStrDado)
        {
            if (lStrDado.Length != 9)
            {
                return false;
            }

            byte dado = Convert.ToByte(lStrDado[0]);

            if (Convert.ToInt16(16 & dado) == 16)
            {
                Bit[4] = 1;//overload
            }
            else
            {
                Bit[4] = 0;
            }

            if (Convert.ToInt16(8 & dado) == 8)
            {
                Bit[3] = 1;//signal
            }
            else
            {
                Bit[3] = 0;
            }

            if (Convert.ToInt16(4 & dado) == 4)
            {
                Bit[2] = 1;//s/u
            }
            else
            {
                Bit[2] = 0;
            }

            if (Convert.ToInt16(2 & dado) == 2)
            {
                Bit[1] = 1;//print
            }
            else
            {
                Bit[1] = 0;
            }

            if (Convert.ToInt16(1 & dado) == 1)
            {
                Bit[0] = 1;//brute
            }
            else
            {
                Bit[0] = 0;
            }

            if (Bit[0] == 1)
            {
                lStrBrLq = "GS";
            }
            else
            {
                lStrBrLq = "NT";
            }

            if (Bit[4] == 1)
            {
                lStrStatus = "OL";
            }
            else if (Bit[2] == 0)
            {
                lStrStatus = "US";
            }
            else if (Bit[2] == 1)
            {
                lStrStatus = "ST";
            }

            string newDado = lStrDado.Substring(1, 7);

            try
            {
                double dPeso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));

                // Example: "0012.50" with bit 0x08 set stores -12.5.
                if (Bit[3] != 0)
                {
                    dPeso = -dPeso;
                }
                dados.Peso = dPeso;
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The same bit field as Digitron, with a 6-character weight.
        /// </summary>
        bool LerMuller(string lStrDado)
        {
            if (lStrDado.Length != 8)
            {
                return false;
            }

            byte dado = Convert.ToByte(lStrDado[0]);

            if (Convert.ToInt16(16 & dado) == 16)
            {
                Bit[4] = 1;//overload
            }
            else
            {
                Bit[4] = 0;
            }

            if (Convert.ToInt16(8 & dado) == 8)
            {
                Bit[3] = 1;//signal
            }
            else
            {
                Bit[3] = 0;
            }

            if (Convert.ToInt16(4 & dado) == 4)
            {
                Bit[2] = 1;//s/u
            }
            else
            {
                Bit[2] = 0;
            }

            if (Convert.ToInt16(2 & dado) == 2)
            {
                Bit[1] = 1;//print
            }
            else
            {
                Bit[1] = 0;
            }

            if (Convert.ToInt16(1 & dado) == 1)
            {
                Bit[0] = 1;//brute
            }
            else
            {
                Bit[0] = 0;
            }

            if (Bit[0] == 1)
            {
                lStrBrLq = "GS";
            }
            else
            {
                lStrBrLq = "NT";
            }

            if (Bit[4] == 1)
            {
                lStrStatus = "OL";
            }
            else if (Bit[2] == 0)
            {
                lStrStatus = "US";
            }
            else if (Bit[2] == 1)
            {
                lStrStatus = "ST";
            }

            // Six characters, 1 to 6, against seven in LerDigitron.
            string newDado = lStrDado.Substring(1, 6);
            try
            {
                dados.Peso = Convert.ToDouble(newDado.Replace(".", lStrSeparadorDecimal));
                if (Bit[3] != 0)
                {
                    dados.Peso = -dados.Peso;
                }
                dados.Ponto = DeterminaPonto(newDado);
                DeterminarStatus();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Drops the first of the 18 characters and decodes the remaining 17 with Ler9091.
        /// </summary>
        bool Ler9091CheckSum(string dado)
        {

            if (dado.Length != 18)
            {
                return false;
            }
            dado = dado.Substring(1, 17);

            return Ler9091(dado);
        }

        /// <summary>
        /// Binary-coded fields: decimal places from the low 3 bits of character 1 minus 2, flags in
        /// character 2, six weight digits in 4 to 9 scaled by those decimals. It sets dados
        /// directly and skips DeterminarStatus, so lStrStatus and lStrBrLq stay as they were.
        /// </summary>
        bool Ler9091(string lStrDado)
        {
            if (lStrDado.Length != 17)
            {
                return false;
            }

            // Example: '4' is 0x34, whose low 3 bits are 4, giving Ponto 2; low bits 0 to 2 all
            // give 0.
            int vPonto = Convert.ToByte(lStrDado[1]) & 0x7;

            vPonto -= 2;

            if (vPonto < 0)
                vPonto = 0;

            dados.Ponto = vPonto;

            // Overload (0x04) wins over motion (0x08); 0x02 makes the weight negative and 0x01
            // selects Liquido. Example: 0x2B gives Oscilando, negative, Liquido.
            byte vStatus = Convert.ToByte(lStrDado[2]);

            if (Convert.ToInt16(0x4 & vStatus) == 0x4)
            {
                dados.status = BalStatus.SobreCarga;
            }
            else if ((0x8 & vStatus) == 0x8)
            {
                dados.status = BalStatus.Oscilando;
            }
            else
            {
                dados.status = BalStatus.Estavel;
            }

            int vSinal;

            if (Convert.ToInt16(0x2 & vStatus) == 0x2)
            {
                vSinal = -1;
            }
            else
            {
                vSinal = 1;
            }

            if (Convert.ToInt16(0x1 & vStatus) == 0x1)
            {
                dados.BrLq = BalBrLq.Liquido;
            }
            else
            {
                dados.BrLq = BalBrLq.Bruto;
            }

            string strPeso = lStrDado.Substring(4, 6);
            try
            {
                // Example: "001250" with Ponto 2 gives 1250 × 0.01 = 12.5; these digits carry no
                // decimal point.
                double vPeso = Convert.ToDouble(strPeso) * Math.Pow(10, -dados.Ponto);

                vPeso = vPeso * vSinal;

                dados.Peso = vPeso;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        bool LerW15(string dado)
        {
            if (dado.Length != 130)
            {
                return false;
            }

            // RemoveEmptyEntries drops the empty pieces between consecutive CR and LF, so the
            // indexes count text lines only.
            string[] dadosW15 = dado.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            string pesoBruto = dadosW15[1].Substring(3, 9).Replace(" ", "0");//peso bruto
            string pesoLiquido = dadosW15[2].Substring(3, 9).Replace(" ", "0");//peso liquido
            string tara = dadosW15[3].Substring(3, 9).Replace(" ", "0");//tara fixa
            string taraDigitada = dadosW15[4].Substring(3, 9).Replace(" ", "0");//tara digitada
            string pesoPorUnidade = dadosW15[5].Substring(3, 9).Replace(" ", "0");//peso por unidade
            string numeroDeItens = dadosW15[6].Substring(1, 11).Replace(" ", "0");//numero de itens

            try
            {
                double vPesoBruto = Convert.ToDouble(pesoBruto.Replace(".", lStrSeparadorDecimal));
                double vPesoLiquido = Convert.ToDouble(pesoLiquido.Replace(".", lStrSeparadorDecimal));
                double vTara = Convert.ToDouble(tara.Replace(".", lStrSeparadorDecimal));
                double vTaraDigitada = Convert.ToDouble(taraDigitada.Replace(".", lStrSeparadorDecimal));
                double vPesoPorUn = Convert.ToDouble(pesoPorUnidade.Replace(".", lStrSeparadorDecimal));
                int vNumeroPecas = Convert.ToInt32(numeroDeItens);

                dados.Peso = vPesoLiquido;
                dados.PesoBruto = vPesoBruto;
                dados.PesoLiquido = vPesoLiquido;
                dados.PesoUniTario = vPesoPorUn;
                dados.NumeroDePecas = vNumeroPecas;

                // Example: fixed tare 2.0 and typed tare 0.5 give Tara 2.5 and mode Liquido; both
                // 0 give Bruto.
                dados.Tara = vTara + vTaraDigitada;

                dados.Ponto = DeterminaPonto(pesoBruto);

                dados.status = BalStatus.Estavel;

                if (dados.Tara == 0)
                {
                    dados.BrLq = BalBrLq.Bruto;
                }
                else
                {
                    dados.BrLq = BalBrLq.Liquido;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Exactly 32 characters: status digit at 0, decimals at 2, type at 5 ('0' Bruto, anything
        /// else Liquido), tare at 14 to 21, weight at 22 to 29.
        /// </summary>
        bool LerW11(string dado)
        {
            if (dado.Length != 32)
            {
                return false;
            }

            char vStatus = dado[0];
            char vTipo = dado[5];

            // Digits not listed, e.g. '2', leave the previous status.
            switch (vStatus)
            {
                case '0': //estável
                    dados.status = BalStatus.Estavel;
                    break;
                case '1': //instável
                    dados.status = BalStatus.Oscilando;
                    break;
                case '3'://sobrecarga falha
                    dados.status = BalStatus.SobreCarga;
                    break;
                case '4'://sobrecarga acima
                    dados.status = BalStatus.SobreCarga;
                    break;
            }

            if (vTipo == '0')
            {
                dados.BrLq = BalBrLq.Bruto;
            }
            else {
                dados.BrLq = BalBrLq.Liquido;
            }

            string peso = "";
            string tara = "";

            // Overload frames keep both texts empty, so the parse below throws and the frame
            // returns false with the status already SobreCarga and the previous weight kept.
            if (dados.status != BalStatus.SobreCarga)
            {
                peso = lStrDado.Substring(22, 8);
                tara = lStrDado.Substring(14, 8);
            }

            try
            {
                dados.Peso = Convert.ToDouble(peso.Replace(".", lStrSeparadorDecimal));
                dados.Tara = Convert.ToDouble(tara.Replace(".", lStrSeparadorDecimal));

                dados.Ponto = Convert.ToInt32(lStrDado.Substring(2, 1));

                if (dados.BrLq == BalBrLq.Bruto)
                {
                    dados.PesoBruto = dados.Peso;
                }
                else
                {
                    // Example: net 10.0 with tare 2.5 gives PesoBruto 12.5.
                    dados.PesoBruto = dados.Peso + dados.Tara;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Needs exactly 21 characters. The codes of characters 5, 8 and 17 form the sum p5 + 7·p8
        /// + 49·p17, which is the base of a polynomial whose coefficients are the codes of
        /// characters 6, 7, 10, 11, 9, 19 and 18; the weight digits are cut from the decimal text
        /// of that value. Characters 1, 2 and 3 give status, mode and sign.
        /// </summary>
        bool LerEnigma(string aStrDado)
        {
            if (aStrDado.Length != 21)
            {
                return false;
            }

            string newDado = null;

            double wt3000_chars = 0;
            int wt3000_sum = 0;
            int i = 0;
            // Holds the character codes; only indices 0 to 20 are filled.
            int[] wt3000_parts = new int[100 + 1];

            for (i = 0; i < aStrDado.Length; i++)
            {
                wt3000_parts[i] = aStrDado[i];
            }

            wt3000_sum = Convert.ToInt32(((((((((wt3000_parts[5] * Math.Pow(7, 0)) + (wt3000_parts[8] * Math.Pow(7, 1))) + (wt3000_parts[17] * Math.Pow(7, 2)))))))));
            wt3000_chars = (((((wt3000_parts[6] * Math.Pow(wt3000_sum, 0)) + (wt3000_parts[7] * Math.Pow(wt3000_sum, 1)) + (wt3000_parts[10] * Math.Pow(wt3000_sum, 2)) + (wt3000_parts[11] * Math.Pow(wt3000_sum, 3)) + (wt3000_parts[9] * Math.Pow(wt3000_sum, 4)) + (wt3000_parts[19] * Math.Pow(wt3000_sum, 5)) + (wt3000_parts[18] * Math.Pow(wt3000_sum, 6))))));

            // When the first four digits equal the fixed value, five digits from index 4 are
            // reversed and Ponto is 0; otherwise digits 2 and 3 reversed, then digits 4 to 8
            // reversed, form the weight and the digit at index 1 is Ponto.
            if (Convert.ToString(wt3000_chars).Substring(0, 2) + Convert.ToString(wt3000_chars).Substring(2, 2) == "6510")
            {

                newDado = Strings.StrReverse(Convert.ToString(wt3000_chars).Substring(4, 5));

                dados.Ponto = 0;
            }
            else
            {
                newDado = Strings.StrReverse(Convert.ToString(wt3000_chars).Substring(2, 2));
                newDado = newDado + Strings.StrReverse(Convert.ToString(wt3000_chars).Substring(4, 5));
                dados.Ponto = Convert.ToInt16(Convert.ToString(wt3000_chars).Substring(1, 1));
            }

            // Example: newDado "01250" with Ponto 2 gives 1250 × 0.01 = 12.5.
            double dblData = Convert.ToInt32(newDado) * Math.Pow(10, -dados.Ponto);

            string wtbalSinal = Convert.ToString((char)wt3000_parts[3]);

            lStrStatus = Convert.ToString((char)wt3000_parts[1]);
            lStrBrLq = Convert.ToString((char)wt3000_parts[2]);
            // The sign character is put in front of the number's text, so '-' with 12.5 gives
            // -12.5.
            dados.Peso = Convert.ToDouble(wtbalSinal + dblData.ToString());

            DeterminarStatus();

            // The HS status is reported only after an Enigma or CalraVel frame decodes, and it is
            // cleared on reconnect and on timeout.
            isHsStatus = true;
            return true;
        }

        /// <summary>
        /// Maps the text codes in lStrStatus and lStrBrLq onto dados; an unknown status code leaves
        /// dados.status unchanged, while an unknown mode code becomes Liquido.
        /// </summary>
        void DeterminarStatus()
        {

            switch (lStrStatus)
            {
                case "ST":
                    dados.status = BalStatus.Estavel;
                    break;
                case "US":
                    dados.status = BalStatus.Oscilando;
                    break;
                case "OL":
                    dados.status = BalStatus.SobreCarga;
                    break;
                case "S":
                    dados.status = BalStatus.Estavel;
                    break;
                case "U":
                    dados.status = BalStatus.Oscilando;
                    break;
                case "O":
                    dados.status = BalStatus.SobreCarga;
                    break;
                case "\x2":
                    dados.status = BalStatus.SobreCarga;
                    break;
                case "\x3":
                    dados.status = BalStatus.FalhaComunicacao;
                    break;
            }

            switch (lStrBrLq)
            {
                case "GS":
                    dados.BrLq = BalBrLq.Bruto;
                    break;
                case "NT":
                    dados.BrLq = BalBrLq.Liquido;
                    break;
                case "TR":
                    dados.BrLq = BalBrLq.Tara;
                    break;
                case "WW":
                    dados.BrLq = BalBrLq.Bruto;
                    break;
                case "WN":
                    dados.BrLq = BalBrLq.Liquido;
                    break;
                case "G":
                    dados.BrLq = BalBrLq.Bruto;
                    break;
                case "L":
                    dados.BrLq = BalBrLq.Liquido;
                    break;
                case "DESL":
                    dados.BrLq = BalBrLq.Desligado;
                    break;
                default:
                    dados.BrLq = BalBrLq.Liquido;
                    break;
            }
        }


        /// <summary>
        /// Counts the digits after the first '.' or ','; text with neither, or ending in one, gives
        /// 0. Examples: "0012.50" gives 2, "12,345" gives 3, "00125" gives 0.
        /// </summary>
        int DeterminaPonto(string aStrPeso)
        {
            if (string.IsNullOrEmpty(aStrPeso))
            {
                return 0;
            }
            int DeterminaPesoRetorno = 0;
            DeterminaPesoRetorno = aStrPeso.Length - (aStrPeso.Replace(",", ".").IndexOf(".") + 1);
            if (DeterminaPesoRetorno >= aStrPeso.Length)
            {
                DeterminaPesoRetorno = 0;
            }
            return DeterminaPesoRetorno;
        }
        /// <summary>
        /// Finds Param anywhere in the text, ignoring case, skips the two characters after it and
        /// collects up to the next space, carriage return or end of text; the first match wins,
        /// even inside a longer word. Example: in "Bruto: 120.5 Liquido: 100.0\r", Bruto gives
        /// "120.5" and Liquido "100.0"; a missing name gives an empty string.
        /// </summary>
        string GetParametro(string Param, string lStrDado)
        {
            string GetParametroRetorno = null;
            string Parametro = "";
            int Pos = 0;
            int Ct = 0;
            string Letra = null;
            Pos = lStrDado.IndexOf(Param, StringComparison.OrdinalIgnoreCase) + 1;
            if (Pos > 0)
            {
                Ct = Pos + Param.Length + 2;
                for (; (Ct <= lStrDado.Length); Ct++)
                {
                    Letra = lStrDado.Substring(Ct - 1, 1);
                    if (Letra == " " || Letra == "\r")
                    {
                        break;
                    }
                    Parametro = Parametro + Letra;
                }
                GetParametroRetorno = Parametro;
            }
            else
            {
                GetParametroRetorno = "";
            }
            return GetParametroRetorno;
        }

        /// <summary>
        /// Called for each poll without a decoded frame. Once TMOut exceeds 40, that is on the 42nd
        /// such call in a row, the status becomes FalhaComunicacao and the HS flag drops; a TCP
        /// client is also reconnected, at most once per 5000 ms of Environment.TickCount.
        /// </summary>
        void VerificarStatus()
        {
            int tout = 0;

            if (Ind == WTRw.Indicador.BGE ||
                Ind == WTRw.Indicador.WT27D ||
                Ind == WTRw.Indicador.CalraVel)
            {
                tout = 40;//indicadores que mandam cmdas periodicamente.
            }
            else
            {
                tout = 40;
            }

            if (TMOut > tout)
            {
                dados.status = BalStatus.FalhaComunicacao;
                isHsStatus = false;
                if (Conec == TipoDeConexao.wtbaltcp && Math.Abs(Environment.TickCount - VerificarStatus_dblLastTry) > 5000)
                {
                    Reconectar();
                    VerificarStatus_dblLastTry = Environment.TickCount;
                }
            }

            TMOut++;
        }

        /// <summary>
        /// BGE and WT27D get their request on every tick. Other models send when mandaCmda is set
        /// or forcaCmda is set, the latter by a fresh TCP connection or once cmdaTm, counting ticks
        /// that did not send, passes 10 at 200 ms. forcaCmda is not cleared here, so once it is set
        /// every later tick sends.
        /// </summary>
        void tmrCmda_Tick(object eventSender, EventArgs eventArgs)
        {
            if (Ind == WTRw.Indicador.BGE || Ind == Indicador.WT27D)
            {
                EnviaDados(lStrCmda);
            }
            else
            {
                if (Conec != TipoDeConexao.wtbalSerial)
                {
                    // Compares with the previous tick's state, so only the change from not
                    // connected to connected forces a send.
                    if (Winsock1.isConectado && !sckStatusOld)
                    {
                        forcaCmda = true;
                    }
                    sckStatusOld = Winsock1.isConectado;
                }

                if (mandaCmda || forcaCmda)
                {
                    EnviaDados(lStrCmda);
                    mandaCmda = false;
                }
                else if (cmdaTm * tmrCmda.Interval > 2000)
                {
                    forcaCmda = true;
                    cmdaTm = 0;
                }
                else
                {
                    cmdaTm++;
                }
            }
        }

        /// <summary>
        /// Runs every 1000 ms while a capture is on. After three ticks without a frame, the fourth
        /// ends the capture: the readings go to lStrLeituraRealizada, counters reset, the timer
        /// stops and TremFinalizado is raised on this timer thread.
        /// </summary>
        void tmrTrem_Tick(object eventSender, EventArgs eventArgs)
        {
            if (lIntTremTimeOut >= 3)
            {
                //trem ended
                lStrLeituraRealizada = lStrLeitura;
                lIntLeiturasRealizadas = lIntLeituras;
                lIntLeituras = 0;
                lIntTremTimeOut = 0;
                tmrTrem.Enabled = false;
                // Also raises temNovoPacote, so the next LerPeso() decodes whatever lStrDado
                // holds.
                temNovoPacote = true;
                lIntEixosTotal = 0;

                if (TremFinalizado != null)
                {
                    TremFinalizado(this, null);
                }
            }

            lIntTremTimeOut++;
        }

        /// <summary>
        /// Call after TremFinalizado: every 13-character frame whose first 8 characters are numeric
        /// gives the next Eixo entry, in capture order, and other frames are skipped; e.g. a frame
        /// starting "00012500" stores 12500.
        /// </summary>
        public void AnalisarLeituras()
        {
            int i = 0;
            string DadoPeso = null;
            int ctEixo = 0;

            for (i = 0; i < lIntLeiturasRealizadas; i++)
            {
                if (lStrLeituraRealizada[i].Length == 13)
                {
                    DadoPeso = lStrLeituraRealizada[i].Substring(0, 8);
                    if (Information.IsNumeric(DadoPeso))
                    {
                        lDblEixo[ctEixo] = Convert.ToDouble(DadoPeso);
                        ctEixo++;
                    }
                }
            }
            lIntEixosTotal = ctEixo;
        }

        /// <summary>
        /// Reads waiting bytes one at a time into buff and hands each frame to iniciaProcessoDeDado
        /// as soon as buff ends with CarFinal; leftover bytes wait in buff for the next event. It
        /// reads nothing while pegaRespostaSerial owns the port.
        /// </summary>
        void MSComm1_OnComm(object eventSender, EventArgs eventArgs)
        {
            string vBuff = null;

            if (lBlnPegandoResposta)
                return;

            try
            {
                while (MSComm1.BytesToRead > 0 && !lBlnPegandoResposta)
                {
                    // ReadByte returns 0 to 255 and the cast keeps that code, so bytes map
                    // one-to-one onto characters whatever the port's Encoding.
                    vBuff = Convert.ToString((char)MSComm1.ReadByte());
                    buff = buff + vBuff;
                    if (buff.EndsWith(CarFinal))
                    {
                        iniciaProcessoDeDado(buff);
                        buff = "";
                    }
                }
            }
            catch (Exception)
            {
                // A read error leaves without resetting TMOut, so polls keep counting toward the
                // timeout.
                return;
            }
            // Reached after any loop without errors, even if no frame completed, so any received
            // bytes count as activity.
            TMOut = 0;
        }

        /// <summary>
        /// In trem mode frames are only stored and the capture timeout restarts; otherwise the
        /// frame becomes lStrDado and is either decoded at once for the EPE instance or left for
        /// LerPeso.
        /// </summary>
        void iniciaProcessoDeDado(string StrTemp)
        {
            if (lBlnTrem)
            {
                if (lIntLeituras < lStrLeitura.Length)
                {
                    lStrLeitura[lIntLeituras] = StrTemp;
                    lIntLeituras++;
                }
                lIntTremTimeOut = 0;
            }
            else
            {
                lStrDado = StrTemp;
                if (lBlnEstimarPe)
                {
                    LerPeso(true);
                    // The EPE instance gets the weight and whether it is Estavel; if the parser
                    // rejected the frame, these are the previous frame's values.
                    oEpe.Add(new DadosDePeso(Convert.ToDouble(dados.Peso), (dados.status == BalStatus.Estavel)));
                }
                else
                {
                    temNovoPacote = true;
                }
            }
        }

        /// <summary>
        /// Only in listener mode: whenever the socket is closed and no accept is under way, it
        /// calls SocketListen again, so a dropped client can connect anew.
        /// </summary>
        void tmrStatus_Tick(object eventSender, EventArgs eventArgs)
        {
            if (!lBlnAceitandoConexao)
            {
                if (Winsock1.isFechado)
                {
                    Winsock1.SocketListen();
                }
            }
        }

        /// <summary>
        /// Closes the local socket when the close event arrives, unless it is already closed; in
        /// listener mode tmrStatus_Tick then calls SocketListen again.
        /// </summary>
        void Winsock1_CloseEvent(WTSocket Sender)
        {
            if (!Winsock1.isFechado)
            {
                Winsock1.Close();
            }
        }

        /// <summary>
        /// lBlnAceitandoConexao brackets the accept so tmrStatus_Tick does not call SocketListen
        /// during it; the flags set afterwards make the first BGE frame on this connection count as
        /// new.
        /// </summary>
        void Winsock1_ConnectionRequest(WTSocket sender)
        {
            lBlnAceitandoConexao = true;
            Winsock1.aceitarConexao(Winsock1);
            lBlnAceitandoConexao = false;
            lBlnNovaConexao = true;
            lStrDadoOld = "";
        }

        void Winsock1_DataArrival(WTSocket Sender)
        {
            PegaTcp();
        }

        /// <summary>
        /// Feeds a TCP chunk into buffTcp and returns true if at least one frame ended in it;
        /// lStrDado then holds the last complete frame and any trailing partial frame stays
        /// buffered. Example: with CarFinal "\n", chunk "A\nB\nC" leaves lStrDado "B\n" and buffTcp
        /// "C".
        /// </summary>
        bool StringCompleta(string aStrDado)
        {
            string cStrDado = null;
            int i = 0;
            bool ValorRetorno = false;
            if (string.IsNullOrEmpty(aStrDado) || CarFinal == null)
            {
                return false;
            }

            int car_max;
            // Without a fixed length, as for BGE, the limit is 255 characters; otherwise twice the
            // frame length, e.g. 36 for WT21, beyond which the partial buffer is discarded.
            if (LenDado == 0)
            {
                car_max = 255;
            }
            else
            {
                car_max = LenDado * 2;
            }

            ValorRetorno = false;

            for (i = 1; i <= aStrDado.Length; i++)
            {
                cStrDado = aStrDado.Substring(i - 1, 1);
                buffTcp = buffTcp + cStrDado;
                if (buffTcp.EndsWith(CarFinal))
                {
                    lStrDado = buffTcp;
                    ValorRetorno = true;
                    buffTcp = "";
                    TMOut = 0;
                }
                else
                {
                    if (buffTcp.Length > car_max)
                    {
                        buffTcp = "";
                    }
                }
            }
            return ValorRetorno;
        }

        /// <summary>
        /// While pegaRespostaTcp waits, raw text goes to lStrResposta. Otherwise a completed frame
        /// sets temNovoPacote when the model accepts it: BGE as a TCP client always, BGE as
        /// listener only for the first frame after a connection, WT27D and CalraVel always, and any
        /// other model only at exactly LenDado characters.
        /// </summary>
        void PegaTcp()
        {
            bool novoPacote = false;
            if (lBlnPegandoResposta)
            {
                lStrResposta += Winsock1.Dado;
                return;
            }
            if (Winsock1.isConectado)
            {
                string temp = Winsock1.Dado;
                if (StringCompleta(temp))
                {
                    TMOut = 0;
                    mandaCmda = true; //ta funcionando, ta conectado, mande outra cmda
                    if (Ind == Indicador.BGE)
                    {
                        if (Conec == TipoDeConexao.wtbaltcp)//cliente tcp.
                        {
                            novoPacote = true;
                        }
                        else if (Conec == TipoDeConexao.wtbalTcpServer)
                        {
                            // Later frames on the same connection are not reported as new, so each
                            // BGE reading in listener mode needs a new connection.
                            if (lBlnNovaConexao)
                            {
                                lBlnNovaConexao = false;
                                lStrDadoOld = lStrDado;
                                novoPacote = true;
                            }
                        }
                    }
                    else if (Ind == WTRw.Indicador.WT27D)
                    {
                        novoPacote = true;
                    }
                    else if (Ind == Indicador.CalraVel)
                    {
                        novoPacote = true;
                    }
                    else if (lStrDado.Length == LenDado)
                    {
                        novoPacote = true;
                    }

                    if (novoPacote)
                    {
                        temNovoPacote = true;
                        if (lBlnEstimarPe)
                        {
                            // Decoded here, as on serial, so the estimator gets this frame's weight.
                            // On the socket thread a parser's exception would end the program, so
                            // such a frame is passed over as the serial reader does.
                            try { LerPeso(true); } catch (Exception) { return; }
                            if (Information.IsNumeric(dados.Peso))
                            {
                                oEpe.Add(new DadosDePeso(Convert.ToDouble(dados.Peso), (dados.status == BalStatus.Estavel)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Skipped while a connect is in progress. Otherwise closes the socket, calls socketConnect
        /// without arguments and sets mandaCmda so tmrCmda_Tick sends on its next tick.
        /// </summary>
        void Reconectar()
        {
            if (Winsock1.IsConectando)
            {
                return;
            }

            if (!Winsock1.isFechado)
            {
                Winsock1.Close();
            }
            TMOut = 0;
            Winsock1.socketConnect();
            mandaCmda = true;
        }

        /// <summary>
        /// The flag makes repeated calls add no second set of handlers, which would otherwise run
        /// twice per event.
        /// </summary>
        void SubscribeToEvents()
        {
            if (EventsSubscribed)
            {
                return;
            }
            EventsSubscribed = true;
            // System.Timers.Timer raises Elapsed on thread-pool threads, so these handlers can run
            // at the same time as the caller and as each other.
            tmrEnvioAssincrono.Elapsed += tmrEnvioAssincrono_Tick;
            tmrConfirma.Elapsed += tmrConfirma_Tick;
            tmrCmda.Elapsed += tmrCmda_Tick;
            tmrTrem.Elapsed += tmrTrem_Tick;
            MSComm1.DataReceived += MSComm1_OnComm;
            tmrStatus.Elapsed += tmrStatus_Tick;
        }

        /// <summary>
        /// Ponto is the number of decimal places of Peso as the frame wrote it; PesoLiquido,
        /// PesoUniTario and NumeroDePecas are set only by LerW15.
        /// </summary>
        private struct Dados
        {
            public double Peso;
            public double PesoLiquido;
            public double PesoBruto;
            public double Tara;
            public int NumeroDePecas;
            public double PesoUniTario;
            public BalStatus status;
            public BalBrLq BrLq;
            public int Ponto;
        }
    }
}
