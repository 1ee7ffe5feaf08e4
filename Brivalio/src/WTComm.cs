/*
 * Wraps one device link, which is either a serial port or a WTSocket acting as a TCP client or a
 * TCP server, chosen by TipoConexao and the stored settings. Comunicar opens the link and
 * EnviaDados writes to it. When a socket send fails, EnviaDados starts a reconnect and queues the
 * text for tmrEnvioAssincrono to resend. tmrStatus checks the socket every 200 ms and reconnects
 * after about 5 s with no connection or listen. Data arriving from either side reaches subscribers
 * as one DadoRecebido string.
 */
using System;
using System.IO.Ports;
using System.Timers;
using Microsoft.VisualBasic;
using static Brivalio.WTRw;

namespace Brivalio
{
    public class WTComm
    {
	/// <summary>
	/// Serves both TCP modes. It is created once and reused across reconnects, so the handlers
	/// attached by SubscribeToEvents stay in place.
	/// </summary>
	private WTSocket oSocket;
        private const string L_MODULO = "WTComm";
        private string lStrUltimoErro;
        private string lStrDado = "";
        private System.Timers.Timer tmrEnvioAssincrono = new System.Timers.Timer();
        /// <summary>
        /// Holds only the latest payload waiting for resend, so a second failed send before the
        /// timer fires overwrites the first.
        /// </summary>
        private string lStrDadoAssincrono;
        private System.Timers.Timer tmrStatus = new System.Timers.Timer();
        private SerialPort cmmSerial = new SerialPort();
        private int lIntPortaCom;
        private int lLngBaudrate;
        private int lIntDataBits;
        private int lIntStopBits;
        private string lStrParity;
        private int lLngPortaTcp;
        private string lStrIp;
        /// <summary>
        /// Selects the link used by Comunicar, Conectado and EnviaDados. Each Comunicar* method
        /// also overwrites it, so calling one directly switches the mode.
        /// </summary>
        private TipoDeConexao Conec;
        private bool lBlnRtsEnabled;
        /// <summary>
        /// Counts consecutive tmrStatus ticks with the socket neither connected nor listening. At
        /// 200 ms per tick, 26 ticks (5200 ms) pass the 5000 ms limit.
        /// </summary>
        private int lIntConnectionTimeout;
        public sealed class DadoRecebidoEventArgs : System.EventArgs
        {
            public string Dado;
            public DadoRecebidoEventArgs(string aStrDado)
            {
                Dado = aStrDado;
            }
        }
        public delegate void DadoRecebidoEventHandler(object Sender, DadoRecebidoEventArgs e);
        public event DadoRecebidoEventHandler DadoRecebido;
        public object Tag
        {
            get;
            set;
        }
        /// <summary>
        /// Both timers start disabled. They are only enabled by a TCP connect or listen, or by a
        /// failed socket send.
        /// </summary>
        private void UserControl_Initialize()
        {
            tmrEnvioAssincrono.Interval = 200.0D;
            tmrStatus.Interval = 200.0D;

            if (oSocket == null)
                oSocket = new WTSocket();

            if (oSocket == null)
                oSocket = new WTSocket();
        }

        /// <summary>
        /// Order matters here: UserControl_Initialize creates oSocket, and SubscribeToEvents then
        /// attaches handlers to it.
        /// </summary>
        public WTComm() : base()
        {
            UserControl_Initialize();
            SubscribeToEvents();
        }

        public bool rtsEnabled
        {
            get { return lBlnRtsEnabled; }
            set { lBlnRtsEnabled = value; }
        }
        public int PortaCom
        {
            get { return lIntPortaCom; }
            set { lIntPortaCom = value; }
        }
        public int BaudRate
        {
            get { return lLngBaudrate; }
            set { lLngBaudrate = value; }
        }
        public int Databits
        {
            get { return lIntDataBits; }
            set { lIntDataBits = value; }
        }
        public int StopBits
        {
            get { return lIntStopBits; }
            set { lIntStopBits = value; }
        }
        public string Parity
        {
            get { return lStrParity; }
            set { lStrParity = value; }
        }
        public int PortaTcp
        {
            get { return lLngPortaTcp; }
            set { lLngPortaTcp = value; }
        }
        public string IP
        {
            get { return lStrIp; }
            set { lStrIp = value; }
        }
        public TipoDeConexao TipoConexao
        {
            get { return Conec; }
            set { Conec = value; }
        }
        public int SocketLocalPort
        {
            get { return oSocket.PortaLocal; }
        }
        public string SocketLocalIP
        {
            get { return oSocket.ipLocal; }
        }
        public bool Conectado
        {
            get
            {
                bool conectado = false;
                switch (Conec)
                {
                    case TipoDeConexao.wtbalSerial:
                        conectado = cmmSerial.IsOpen;
                        break;
                    default:
                        conectado = !oSocket.isFechado;
                        break;
                }
                return conectado;
            }
        }
        public string UltimoErro
        {
            get { return lStrUltimoErro; }
        }
        public int SocketState
        {
            get { return oSocket.socketStatus; }
        }
        /// <summary>
        /// Opens the link from the stored properties, and Reconectar relies on this too. A mode
        /// without a case throws ArgumentOutOfRangeException instead of returning false.
        /// </summary>
        public bool Comunicar()
        {
            bool comunicou = false;
            switch (Conec)
            {
                case TipoDeConexao.wtbalSerial:
                    comunicou = ComunicarSerial(lIntPortaCom, lLngBaudrate, lStrParity, lIntDataBits, lIntStopBits);
                    break;
                case TipoDeConexao.wtbaltcp:
                    comunicou = ComunicarTcp(lStrIp, lLngPortaTcp);
                    break;
                case TipoDeConexao.wtbalTcpServer:
                    comunicou = ComunicarTcpServer(lLngPortaTcp);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return comunicou;
        }
        /// <summary>
        /// A failure at any step is caught and recorded in UltimoErro, and the result is whatever
        /// IsOpen reports afterwards. stopBits is cast straight to the StopBits enum, so 1 means
        /// One and 2 means Two, while 0 (None) is rejected by SerialPort and ends in the catch.
        /// </summary>
        public bool ComunicarSerial(int portaCom, int baudRate, string Parity, int databits, int stopBits)
        {
            try
            {
                Conec = TipoDeConexao.wtbalSerial;
                cmmSerial.PortName = "COM" + portaCom.ToString();
                cmmSerial.BaudRate = baudRate;
                cmmSerial.DataBits = databits;
                cmmSerial.StopBits = (System.IO.Ports.StopBits)stopBits;
                // Only a lower-case n, e or o changes the parity, and any other first letter or an
                // empty string keeps the current one. A null Parity throws inside vbLeft and is
                // recorded as an open error.
                switch (UpgradeSupport.vbLeft(Parity, 1))
                {
                    case "n":
                        cmmSerial.Parity = System.IO.Ports.Parity.None;
                        break;
                    case "e":
                        cmmSerial.Parity = System.IO.Ports.Parity.Even;
                        break;
                    case "o":
                        cmmSerial.Parity = System.IO.Ports.Parity.Odd;
                        break;
                }
                // Garanto a configuração do RTS antes de abrir
                cmmSerial.RtsEnable = lBlnRtsEnabled;
                cmmSerial.Open();
            }
            catch (System.Exception excep)
            {
                lStrUltimoErro = "Erro ao abrir a porta serial Com" + portaCom.ToString() + System.Environment.NewLine + excep.Message;
            }
            return cmmSerial.IsOpen;
        }
        /// <summary>
        /// Returns true as soon as socketConnect does not throw, and Conectado reports the actual
        /// state. The arguments are not stored, so later reconnects use the IP and PortaTcp
        /// properties.
        /// </summary>
        public bool ComunicarTcp(string IP, int PortaTcp)
        {
            Conec = TipoDeConexao.wtbaltcp;

            try
            {
                oSocket.socketConnect(IP, PortaTcp);
                tmrStatus.Enabled = true;
                return true;
            }
            catch (System.Exception excep)
            {
                lStrUltimoErro = "Erro ao fazer conexão com o IP " + IP + " através da porta " + PortaTcp.ToString() + System.Environment.NewLine + excep.Message;
                return false;
            }
        }
        /// <summary>
        /// As with ComunicarTcp, the port passed here is not stored, and Reconectar listens again
        /// on the PortaTcp property.
        /// </summary>
        public bool ComunicarTcpServer(int PortaTcp)
        {
            bool escutando = false;
            Conec = TipoDeConexao.wtbalTcpServer;

            try
            {
                oSocket.SocketListen(PortaTcp);
                escutando = true;
                tmrStatus.Enabled = true;
            }
            catch (System.Exception excep)
            {
                lStrUltimoErro = "Erro ao iniciar escuta na porta " + PortaTcp.ToString() + System.Environment.NewLine + excep.Message;
                escutando = false;
            }
            return escutando;
        }
        /// <summary>
        /// Stops tmrStatus first so its tick cannot reopen the link while it closes. A pending
        /// tmrEnvioAssincrono resend is left as it is.
        /// </summary>
        public void Desconectar()
        {
            tmrStatus.Enabled = false;
            if (cmmSerial.IsOpen)
                cmmSerial.Close();
            if (!oSocket.isFechado)
                oSocket.Close();
        }
        /// <summary>
        /// Runs every 200 ms while a resend is pending. It does nothing until the socket reports
        /// connected, then sends the saved text once and stops itself.
        /// </summary>
        private void tmrEnvioAssincrono_Tick(object eventSender, System.EventArgs eventArgs)
        {
            if (oSocket.isConectado)
            {
                EnviaDados(lStrDadoAssincrono);
                tmrEnvioAssincrono.Enabled = false;
            }
        }
        /// <summary>
        /// Serial writes never trigger a reconnect; only socket sends do. A socket that is not
        /// connected, or a Send that throws, restarts the link and queues StrTxt for the resend
        /// timer.
        /// </summary>
        public void EnviaDados(string StrTxt)
        {
            if (Conec == TipoDeConexao.wtbalSerial)
            {
                EscrevaNaSerial(StrTxt);
            }
            else
            {
                bool bError = false;
                try
                {
                    if (oSocket.isConectado)
                    {
                        oSocket.Send(StrTxt);
                    }
                    else
                    {
                        bError = true;
                    }
                }
                catch(System.Exception)
                {
                    bError = true;
                }
                if (bError)
                {
                    // Resetting the counter gives the new attempt a full 5 s before tmrStatus
                    // reconnects again.
                    lIntConnectionTimeout = 0;
                    Reconectar();
                    lStrDadoAssincrono = StrTxt;
                    tmrEnvioAssincrono.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Follows the same flow as the string overload. The queued resend is rebuilt as one char
        /// per byte and is later sent through the string Send.
        /// </summary>
        public void EnviaDados(byte[] data)
        {
            if (Conec == TipoDeConexao.wtbalSerial)
            {
                EscrevaNaSerial(data);
            }
            else
            {
                bool bError = false;
                try
                {
                    if (oSocket.isConectado)
                    {
                        oSocket.Send(data);
                    }
                    else
                    {
                        bError = true;
                    }
                }
                catch (System.Exception)
                {
                    bError = true;
                }
                if (bError)
                {
                    lIntConnectionTimeout = 0;
                    Reconectar();
                    lStrDadoAssincrono = byteArrayToString(data, 0, data.Length);
                    tmrEnvioAssincrono.Enabled = true;
                }
            }
        }
        private void EscrevaNaSerial(byte[] dado)
        {
            try
            {
                cmmSerial.Write(dado, 0, dado.Length);
            }
            catch (System.Exception excep)
            {
                lStrUltimoErro = "Erro ao escrever na porta serial " + cmmSerial.PortName + System.Environment.NewLine + excep.Message;
            }
        }
        /// <summary>
        /// Writes aStrDado.Length bytes, one per char. A char above 255 makes Convert.ToByte throw,
        /// and the error lands in UltimoErro with nothing written.
        /// </summary>
        private void EscrevaNaSerial(string aStrDado)
        {
            try
            {
                cmmSerial.Write(ByteArray(aStrDado), 0, aStrDado.Length);
            }
            catch (System.Exception excep)
            {
                lStrUltimoErro = "Erro ao escrever na porta serial " + cmmSerial.PortName + System.Environment.NewLine + excep.Message;
            }
        }
        /// <summary>
        /// Maps each char to the byte with the same code, so "AB" becomes 65, 66, with no text
        /// encoding applied.
        /// </summary>
        private byte[] ByteArray(string aStrDado)
        {
            byte[] lBufferByte = new byte[aStrDado.Length];
            for (int i = 0; i < aStrDado.Length; i++)
                lBufferByte[i] = Convert.ToByte(aStrDado[i]);
            return lBufferByte;
        }
        /// <summary>
        /// Reconnects when the count times 200 ms passes 5000, which happens on the 26th tick, and
        /// any connected or listening tick resets it. Exceptions are swallowed so the timer keeps
        /// running.
        /// </summary>
        private void tmrStatus_Tick(object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                if (!oSocket.isConectado && !oSocket.IsListening)
                {
                    lIntConnectionTimeout++;
                    if (lIntConnectionTimeout * tmrStatus.Interval > 5000.0D)
                    {
                        lIntConnectionTimeout = 0;
                        Reconectar();
                    }
                }
                else
                {
                    lIntConnectionTimeout = 0;
                }
            }
            catch (System.Exception)
            {
            }

        }
        private void oSocket_CloseEvent(WTSocket Sender)
        {
            if (!oSocket.isFechado)
                oSocket.Close();
        }
        /// <summary>
        /// Passes oSocket as both the socket that accepts and the listener it accepts from.
        /// </summary>
        private void oSocket_ConnectionRequest(WTSocket Sender)
        {
            try
            {
                oSocket.aceitarConexao(oSocket);
            }
            catch (System.Exception excep)
            {
                lStrUltimoErro = "sckServ_ConnectionRequest - Aceitando a conexao\n" + excep.Message;
            }
        }
        private void oSocket_DataArrival(WTSocket Sender)
        {
            PegaTcp();
        }
        /// <summary>
        /// Reads the socket's Dado only while connected, and raises DadoRecebido only for a
        /// non-empty string.
        /// </summary>
        private void PegaTcp()
        {
            if (oSocket.isConectado)
            {
                lStrDado = oSocket.Dado;
                if (!string.IsNullOrEmpty(lStrDado))
                {
                    DadoRecebido?.Invoke(this, new DadoRecebidoEventArgs(lStrDado));
                }
            }
        }
        /// <summary>
        /// Skips while a connect or listen is already in progress, so the timers cannot stack
        /// attempts. Otherwise it closes any open socket and rebuilds the link through Comunicar.
        /// </summary>
        private void Reconectar()
        {
            if (oSocket.IsConectando || oSocket.IsListening)
                return;
            if (!oSocket.isFechado)
            {
                oSocket.Close();
            }
            Comunicar();
        }
        /// <summary>
        /// Runs on the SerialPort's event thread. It drains the input in chunks of at most 256
        /// bytes until BytesToRead is 0, turns each byte into the char with the same code, and
        /// raises DadoRecebido once with the whole text. It fires with an empty string if nothing
        /// was read, and read errors are swallowed.
        /// </summary>
        private void cmmSerial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var lBytesBuffer = new byte[256];
            int lIntTmBuff = 0;
            string lStrDado = "";
            try
            {
                while (cmmSerial.BytesToRead > 0)
                {
                    lIntTmBuff = cmmSerial.BytesToRead;
                    if (lIntTmBuff > lBytesBuffer.Length)
                        lIntTmBuff = lBytesBuffer.Length;
                    lIntTmBuff = cmmSerial.Read(lBytesBuffer, 0, lIntTmBuff);
                    lStrDado += byteArrayToString(lBytesBuffer, 0, lIntTmBuff);
                }
                this.lStrDado = lStrDado;
                DadoRecebido?.Invoke(this, new DadoRecebidoEventArgs(this.lStrDado));
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Copies bytes from index up to, but not including, Count, one char per byte. Every caller
        /// passes index 0, so Count is the number of bytes.
        /// </summary>
        private string byteArrayToString(byte[] buff, int index, int Count)
        {
            string lStrDado = "";
            int i = index;
            for (i = index; i < Count; i++)
                lStrDado += Convert.ToString((char)buff[i]);
            return lStrDado;
        }
        private bool EventsSubscribed = false;

        /// <summary>
        /// The flag makes repeated calls harmless, so each handler is attached only once.
        /// </summary>
        private void SubscribeToEvents()
        {
            if (EventsSubscribed) return;
            EventsSubscribed = true;

            tmrEnvioAssincrono.Elapsed += tmrEnvioAssincrono_Tick;
            tmrStatus.Elapsed += tmrStatus_Tick;
            oSocket.SocketClosed += oSocket_CloseEvent;
            oSocket.ConexaoSolicitada += oSocket_ConnectionRequest;
            oSocket.DadoRecebido += oSocket_DataArrival;
            cmmSerial.DataReceived += cmmSerial_DataReceived;
        }
    }
}
