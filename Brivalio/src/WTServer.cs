/*
 * Runs a TCP server that gives each client its own WTSocket slot and lets one party at a time hold
 * authorization, either a client sending SAT or the host via SolicitaAuth. NewConn reuses a closed
 * slot or grows four arrays kept in step by index. Each slot's 200 ms timer pushes a status line
 * and closes it after about 5 s disconnected. A 1 s timer drops authorization when the holder
 * stops repeating SAT. Other client commands release authorization or raise onZerar, onTarar or
 * DadoParaRepassar.
 */
using System;
using System.Timers;
using Microsoft.VisualBasic;

namespace Brivalio
{
    // WTServer.cs
    public class WTServer
    {
        public class WTServerEventArgs
        {
            private string lStrDado;
            public string Dado
            {
                get { return lStrDado; }
                set { lStrDado = value; }
            }
        }
        public event DadoParaRepassarEventHandler DadoParaRepassar;
        public delegate void DadoParaRepassarEventHandler(object eventSender, WTServerEventArgs e);
        public event onZerarEventHandler onZerar;
        public delegate void onZerarEventHandler(object eventSender, WTServerEventArgs e);
        public event onTararEventHandler onTarar;
        public delegate void onTararEventHandler(object eventSender, WTServerEventArgs e);
        /// <summary>
        /// Values travel to clients as numbers in the AS field. The extra names are aliases for the
        /// same four values.
        /// </summary>
        public enum enAuthStatus
        {
            NaoRespondido = 0,
            Autorizado = 1,
            NaoAutorizado = 2,
            HardkeyNaoDetectada = 3,
            AuthStatus_NaoSolicitado = NaoRespondido, AuthStatus_Permitido = Autorizado, Authorized = Autorizado,
            AuthStatus_NaoPermitido = NaoAutorizado, Denied = NaoAutorizado, AuthStatus_Semhardkey = HardkeyNaoDetectada,
        }
        private struct tpServer
        {
            public enAuthStatus AuthStatus;
        };
        /// <summary>
        /// Index i here matches tmrConn[i], tmrAuthStatus[i] and oTpServer[i]. NewConn resizes all
        /// of them together, and each socket and timer carries its own index.
        /// </summary>
        private WTSocket[] sckConn;
        private WTSocket sckServer;
        public sealed class DataArrivalEventArgs : System.EventArgs
        {
            private int index;
            private int bytesTotal;
            public DataArrivalEventArgs(int index, int bytesTotal)
            {
                this.index = index;
                this.bytesTotal = bytesTotal;
            }
        }
        private const string L_MODULO = "WTServer";
        private int lIntConnCount;
        private string lStrUltimoErro;
        private string lStrDadoParaEnviar;
        private string lStrAuthHostName;
        /// <summary>
        /// True while a client or the host holds the single authorization. lStrIpLogado records the
        /// holder's address, and lBlnServidorLogado tells whether the holder is the host.
        /// </summary>
        private bool lBlnAlguemEstaLogado;
        private string lStrIpLogado;
        /// <summary>
        /// The holder's keep-alive counter, shared by every auth timer. A SAT from the holder's IP
        /// resets it.
        /// </summary>
        private int lIntAuthTm;
        private bool lBlnServidorLogado;
        /// <summary>
        /// The slot chosen by the last NewConn call. sckServer_ConnectionRequest reads it right
        /// after, so the two must run in that order.
        /// </summary>
        private int sIntRec;
        /// <summary>
        /// Carries the slot index so a shared Elapsed handler can tell which connection fired.
        /// </summary>
        private class WtTimer : Timer
        {
            public WtTimer() 
		: base()
{
            }
            public int index { get; set; }
        }

        private WtTimer[] tmrAuthStatus;
        private WtTimer[] tmrConn;




        // ' struct info about connections...
        private tpServer[] oTpServer;
        public int PortaTcp
        {
            get { return sckServer.PortaLocal; }
        }
        public bool Conectado
        {
            get { return sckServer.isConectado; }
        }
        public bool isListening
        {
            get { return sckServer.IsListening; }
        }
        public string DadoParaEnviar
        {
            set { lStrDadoParaEnviar = value; }
        }
        public object UltimoErro
        {
            get { return lStrUltimoErro; }
        }
        public enAuthStatus AuthStatus(int index)
        {
            return oTpServer[index].AuthStatus;
        }
        public string AuthHostName
        {
            get { return lStrAuthHostName; }
            set { lStrAuthHostName = value; }
        }

        bool isHsStatus = false;
        /// <summary>
        /// Acts only on a change of value. Turning true returns slots blocked for a missing hardkey
        /// to NaoRespondido so they can ask again, and turning false marks every slot
        /// HardkeyNaoDetectada. It starts false, so every SAT is refused until it is set true.
        /// </summary>
        public bool HsStatus
        {
            get
            {
                return isHsStatus;
            }
            set
            {
                if (value)
                {
                    if (!isHsStatus)
                    {
                        // Hardkey is Ok, back all connections now (if any) to Waiting for Hardkey(again)
                        for (int i = 0; i < oTpServer.Length; i++)
                        {
                            if (oTpServer[i].AuthStatus == enAuthStatus.HardkeyNaoDetectada)
                                oTpServer[i].AuthStatus = enAuthStatus.NaoRespondido;
                        }
                    }
                }
                else
                {
                    if (isHsStatus)
                    {
                        // Somebody has unplugged the magic Hardkey, inactivate all connections
                        for (int i = 0; i < oTpServer.Length; i++)
                        {
                            oTpServer[i].AuthStatus = enAuthStatus.HardkeyNaoDetectada;
                        }
                    }
                }
                isHsStatus = value;
            }
        }
        private bool NewConn_sBlnStart;
        /// <summary>
        /// Reuses the first slot whose socket is closed, keeping its timers and handlers so nothing
        /// is attached twice, or else appends a slot. For example, with three slots and slot 1
        /// closed, sIntRec becomes 1; with none closed it becomes 3 and every array grows to four.
        /// </summary>
        private void NewConn()
        {
            bool blFound = false;
            if (!NewConn_sBlnStart)
            {
                oTpServer = new tpServer[1];
                tmrAuthStatus = new WtTimer[1];
                NewConn_sBlnStart = true;
            }
            blFound = false;
            if (sckConn != null)
            {
                for (int i = 0; i < sckConn.Length; i++)
                {
                    if (sckConn[i].isFechado)
                    {
                        sIntRec = i;
                        blFound = true;
                        break;
                    }
                }
            }
            if (!blFound)
            {
                if (sckConn == null)
                    sIntRec = 0;
                else
                    sIntRec = sckConn.Length;
                System.Array.Resize(ref sckConn, sIntRec + 1);
                sckConn[sIntRec] = new WTSocket();
                sckConn[sIntRec].index = sIntRec;
                System.Array.Resize(ref tmrConn, sIntRec + 1);
                System.Array.Resize(ref tmrAuthStatus, sIntRec + 1);
                tmrConn[sIntRec] = new WtTimer();
                tmrAuthStatus[sIntRec] = new WtTimer();
                tmrConn[sIntRec].Interval = 200.0D;
                tmrAuthStatus[sIntRec].Interval = 1000.0D;
                tmrConn[sIntRec].index = sIntRec;
                tmrAuthStatus[sIntRec].index = sIntRec;
                sckConn[sIntRec].DadoRecebido += new WTSocket.DadoRecebidoEventHandler(sckConn_DataArrival);
                sckConn[sIntRec].SocketClosed += new WTSocket.SocketClosedEventHandler(sckConn_CloseEvent);
                tmrConn[sIntRec].Elapsed += tmrConn_Tick;
                tmrAuthStatus[sIntRec].Elapsed += tmrAuthStatus_Tick;
                System.Array.Resize(ref oTpServer, sIntRec + 1);
            }
            return;
        }
        /// <summary>
        /// One counter serves all slots. Any disconnected slot's tick raises it and any connected
        /// slot's send clears it, so the 5 s limit is not measured per slot.
        /// </summary>
        private int intTm_tmrConn_Tick;
        /// <summary>
        /// Sends a status line every 200 ms, such as "DPE: x AS: 1 HN: PC01" for an authorized
        /// client. Once the counter times 200 ms passes 5000, on the 26th tick, the slot is closed.
        /// </summary>
        private void tmrConn_Tick(object eventSender, System.EventArgs eventArgs)
        {
            int index = ((WtTimer)eventSender).index;
            if (sckConn[index].isConectado)
            {
                sckConn[index].Send("DPE: " + lStrDadoParaEnviar + " AS: " + ((int)oTpServer[index].AuthStatus).ToString() + " HN: " + lStrAuthHostName + System.Environment.NewLine);
                intTm_tmrConn_Tick = 0;
            }
            else
            {
                intTm_tmrConn_Tick++;
                if (intTm_tmrConn_Tick * tmrConn[index].Interval > 5000.0D)
                {
                    intTm_tmrConn_Tick = 0;
                    FecharConexao(index);
                }
            }
        }
        private void tmrTeste_Tick(object eventSender, System.EventArgs eventArgs)
        {
        }
        private void sckConn_CloseEvent(WTSocket eventSender)
        {
            try
            {
                FecharConexao(eventSender.index);
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Releases authorization first if this slot held it, then closes the socket, stops its
        /// status timer and recounts connected slots. The slot stays in the arrays for NewConn to
        /// reuse once its socket reports closed.
        /// </summary>
        private void FecharConexao(int index)
        {
            int lIntNConn = 0;
            int i = 0;
            LiberaAuth(index, false);
            if (!sckConn[index].isFechado)
            {
                sckConn[index].Close();
            }
            tmrConn[index].Enabled = false;
            i = 0;
            for (i = 0; i < sckConn.Length; i++)
            {
                if (sckConn[i].isConectado)
                {
                    lIntNConn++;
                }
            }
            lIntConnCount = lIntNConn;
        }
        /// <summary>
        /// Dispatches on the first three characters. Anything that is not a known command,
        /// including text shorter than three characters, goes to DadoParaRepassar unchanged.
        /// </summary>
        private void sckConn_DataArrival(WTSocket eventSender)
        {
            int index = eventSender.index;
            int i = 0;
            string lStrDado = "";
            string lStrTmp = "";
            lStrDado = eventSender.Dado;
            lStrTmp = UpgradeSupport.vbLeft(lStrDado, 3);
            switch (lStrTmp ?? "")
            {
                case "SAT":
                    {
                        if (!isHsStatus)
                        {
                            // Hardkey can not be detected by WTApp
                            oTpServer[index].AuthStatus = enAuthStatus.HardkeyNaoDetectada;
                            return;
                        }
                        if (!lBlnAlguemEstaLogado)
                        {
                            // Autoriza essa conexão
                            lBlnAlguemEstaLogado = true;
                            // Tira o Authorizado de todos os outros...
                            for (i = 0; i < sckConn.Length; i++)
                            {
                                if (i != index)
                                {
                                    oTpServer[i].AuthStatus = enAuthStatus.NaoAutorizado;
                                }
                            }
                            oTpServer[index].AuthStatus = enAuthStatus.Autorizado;
                            // Removes the first occurrence of the three-letter prefix, so
                            // "SATPC01" leaves "PC01" as the host name.
                            lStrAuthHostName = Strings.Replace(lStrDado, lStrTmp, "", 1, 1, CompareMethod.Binary);
                            lStrIpLogado = sckConn[index].ipRemoto;
                            // Controle de conexão/desconexão de programas
                            tmrAuthStatus[index].Enabled = true;
                            lIntAuthTm = 0;
                        }
                        else
                        {
                            // The holder is matched by remote IP rather than by slot, so a SAT
                            // from another connection on the same machine also resets the
                            // keep-alive.
                            if (sckConn[index].ipRemoto == lStrIpLogado)
                            {
                                lIntAuthTm = 0;
                            }
                            else
                            {
                                oTpServer[index].AuthStatus = enAuthStatus.NaoAutorizado;
                            }
                        }
                    }
                    break;
                // LiberaAuth ignores this unless this slot is the authorized one.
                case "RLS":
                    {
                        LiberaAuth(index, false);
                    }
                    break;
                case "CDL":
                    {
                        if (onZerar != null)
                            onZerar(this, new WTServerEventArgs());
                    }
                    break;
                case "TAR":
                    {
                        if (onTarar != null)
                            onTarar(this, new WTServerEventArgs());
                    }
                    break;
                default:
                    {
                        var e = new WTServerEventArgs();
                        e.Dado = lStrDado;
                        DadoParaRepassar?.Invoke(this, e);
                    }
                    break;
            }
        }
        /// <summary>
        /// Lets the host take authorization: if nobody holds it, every slot becomes NaoAutorizado
        /// and the identification and local IP are recorded. Returns true when granted now or when
        /// the host already holds it, and false when a client holds it.
        /// </summary>
        public bool SolicitaAuth(string aStrIdentificacao)
        {
            int i = 0;
            bool lBlnLiberado = false;
            if (!lBlnAlguemEstaLogado)
            {
                lBlnAlguemEstaLogado = true;
                lBlnServidorLogado = true;
                // Tira o Authorizado de todas conexões
                for (i = 0; i < oTpServer.Length; i++)
                {
                    oTpServer[i].AuthStatus = enAuthStatus.NaoAutorizado;
                }
                lBlnLiberado = true;
                lStrAuthHostName = aStrIdentificacao;
                lStrIpLogado = sckServer.ipLocal;
            }
            else
            {
                lBlnLiberado = false;
            }
            return lBlnLiberado || lBlnServidorLogado;
        }
        /// <summary>
        /// With aBlnServidor true it acts only if the host holds authorization; otherwise only if
        /// slot index is Autorizado. Either way, all slots return to NaoRespondido so any client
        /// may ask again. index must be a valid slot even in host mode, because its auth timer is
        /// stopped.
        /// </summary>
        public void LiberaAuth(int index, bool aBlnServidor)
        {
            int i = 0;
            if (aBlnServidor)
            {
                if (!lBlnServidorLogado)
                    return;
                lBlnServidorLogado = false;
            }
            else
            {
                if (oTpServer[index].AuthStatus != enAuthStatus.Autorizado)
                    return;
            }
            // Tira o Authorizado de todos
            for (i = 0; i < oTpServer.Length; i++)
            {
                // Torna todas as conexões "Não Respondido" pois senão não autorizará nenhum outro programa...
                // na sequencia vai mudar a que tinha a autorização para autorizado novamente
                oTpServer[i].AuthStatus = enAuthStatus.NaoRespondido;
            }
            lBlnAlguemEstaLogado = false;
            // The entry is null before the first connection, while tmrAuthStatus is still the
            // constructor's single empty element.
            if (tmrAuthStatus[index] != null)
            {
                tmrAuthStatus[index].Enabled = false;
            }
            lStrAuthHostName = "";
            lStrIpLogado = "";
        }
        /// <summary>
        /// Any listen failure returns false. UltimoErro then holds only the fixed text set before
        /// the attempt.
        /// </summary>
        public bool ComunicarTcpServer(int PortaTcp)
        {
            try
            {
                lStrUltimoErro = "Inciando a escuta na porta ";
                sckServer.PortaLocal = PortaTcp;
                sckServer.SocketListen();
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Stops every slot's timers and closes its socket, then closes the listener. Authorization
        /// state is left unchanged.
        /// </summary>
        public void Desconectar()
        {
            int i = 0;
            if (sckConn != null)
            {
                for (i = 0; i < sckConn.Length; i++)
                {
                    tmrConn[i].Enabled = false;
                    if (!sckConn[i].isFechado)
                    {
                        sckConn[i].Close();
                    }
                    tmrAuthStatus[i].Enabled = false;
                }
            }
            if (sckServer != null && !sckServer.isFechado)
            {
                sckServer.Close();
            }
        }
        /// <summary>
        /// After accepting into the chosen slot, the listener is closed and restarted so it can
        /// take the next request. Errors are swallowed, but the status timer still starts; if the
        /// slot never connects, that timer closes it after about 5 s. A client arriving while
        /// someone holds authorization starts as NaoAutorizado.
        /// </summary>
        private void sckServer_ConnectionRequest(WTSocket Sender)
        {
            NewConn();
            try
            {
                sckConn[sIntRec].aceitarConexao(sckServer);
                sckServer.Close();
                sckServer.SocketListen();
            }
            catch (System.Exception)
            {
            }
            tmrConn[sIntRec].Enabled = true;
            lIntConnCount++;
            if (lBlnAlguemEstaLogado)
            {
                oTpServer[sIntRec].AuthStatus = enAuthStatus.NaoAutorizado;
            }
        }
        /// <summary>
        /// Only the holder's slot has this timer running. The shared counter rises each second and
        /// releases authorization once it passes 7000 ms, which is the 8th tick with no SAT from
        /// the holder's IP.
        /// </summary>
        private void tmrAuthStatus_Tick(object eventSender, System.EventArgs eventArgs)
        {
            int index = ((WtTimer)eventSender).index;
            lIntAuthTm++;
            if (lIntAuthTm * tmrAuthStatus[index].Interval > 7000.0D)
            {
                LiberaAuth(index, false);
                lIntAuthTm = 0;
            }
        }
        /// <summary>
        /// Creates the listener before SubscribeToEvents attaches to its connection request.
        /// ComunicarTcpServer must still be called to start listening.
        /// </summary>
        public WTServer() : base()
        {
            UserControl_Initialize();
            SubscribeToEvents();
        }

        /// <summary>
        /// oTpServer starts with one element so HsStatus and SolicitaAuth have something to walk
        /// before any client connects.
        /// </summary>
        private void UserControl_Initialize()
        {
            oTpServer = new tpServer[1];
            tmrAuthStatus = new WtTimer[1];
            if (sckServer == null)
            {
                sckServer = new WTSocket();
            }
        }
        private bool EventsSubscribed = false;

        private void SubscribeToEvents()
        {
            if (EventsSubscribed) return;
            EventsSubscribed = true;

            sckServer.ConexaoSolicitada += sckServer_ConnectionRequest;
        }



    }
}
