/*
 * Wraps one TCP link, outgoing or accepted, in an event-driven object built on the Socket
 * Begin/End asynchronous calls. Connect, receive and send results come back in callbacks on worker
 * threads, which update the shared flags and raise the events from those threads. A listening
 * instance takes one incoming request, stores its pending result and raises ConexaoSolicitada;
 * aceitarConexao on an instance then completes that accept and takes over the link. Text is
 * carried one byte per character in both directions. Each connect makes a new socket, and
 * callbacks compare their own socket with the current one so that a replaced link cannot disturb
 * the new one.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.VisualBasic;

namespace Brivalio
{
    /// <summary>
    /// The instance holding the listener and the one holding an accepted link can differ: the
    /// accepted link lives in whichever instance called aceitarConexao.
    /// </summary>
    internal class WTSocket
    {
        #region Events

        /// <summary>
        /// Raised after an outgoing connect succeeds or after aceitarConexao takes a link, once
        /// receiving has already started.
        /// </summary>
        public delegate void ConexaoRealizadaEventHandler(WTSocket Sender);
        public event ConexaoRealizadaEventHandler ConexaoRealizada;

        /// <summary>
        /// Raised from the accept callback; a handler is expected to pass this instance to
        /// aceitarConexao, since nothing else completes the accept.
        /// </summary>
        public delegate void ConexaoSolicitadaEventHandler(WTSocket Sender);
        public event ConexaoSolicitadaEventHandler ConexaoSolicitada;

        /// <summary>
        /// Raised once per completed receive; the received text is read through Dado, which stays
        /// unchanged until the handler returns and the next receive is begun.
        /// </summary>
        public delegate void DadoRecebidoEventHandler(WTSocket Sender);
        public event DadoRecebidoEventHandler DadoRecebido;

        /// <summary>
        /// Raised when a receive or send shows the current link is gone, unless lBlnMandouFechar is
        /// true.
        /// </summary>
        public delegate void SocketClosedEventHandler(WTSocket Sender);
        public event SocketClosedEventHandler SocketClosed;

        /// <summary>
        /// Every raise of this event is preceded by storing the same message in LastError.
        /// </summary>
        public delegate void SocketErrorEventHandler(string aStrMsg);
        public event SocketErrorEventHandler SocketError;

        #endregion

        #region Constants and properties

        public int index {get;set;}
        #endregion

        #region Variáveis Privadas
        /// <summary>
        /// Pending accept result, written by ListeningCallBack and read by aceitarConexao, possibly
        /// on another instance.
        /// </summary>
        private IAsyncResult lAr;
        private Socket oSocket;
        private Socket oSocketServer;
        /// <summary>
        /// Holds the last received text, but a failed receive or send also overwrites it with the
        /// exception message.
        /// </summary>
        private string lStrDado;
        private bool lBlnConectado;
        private int lIntPortaRemota = 0;
        private string lStrIpRemoto;
        private int _portaLocal = 0;
        private bool lBlnIsListening;
        /// <summary>
        /// When true, SocketClosed is suppressed; socketConnect and SocketListen reset it to false,
        /// so it must be set after them and before a deliberate close.
        /// </summary>
        public bool lBlnMandouFechar;
        private string lStrErro;
        private bool lBlnIsConectando;
        /// <summary>
        /// A single receive delivers at most 1025 bytes, so a longer message arrives through
        /// several DadoRecebido events.
        /// </summary>
        private byte[] myReadBuffer = new byte[1025];

        /// <summary>
        /// Each Send replaces this reference with the array being sent.
        /// </summary>
        private byte[] myWriteBuffer = new byte[1025];
        #endregion


        public int socketStatus
        {
            get
            {
                return 0;
            }
        }
        public int portaRemota
        {
            get
            {
                return lIntPortaRemota;
            }
            set
            {
                lIntPortaRemota = value;
            }
        }
        /// <summary>
        /// Returns an empty string while not connected; otherwise it prefers the link socket and
        /// falls back to the listener.
        /// </summary>
        public string ipLocal
        {
            get
            {
                if (isConectado == false)
                {
                    return "";
                }
                if (oSocket != null)
                {
                    return IPAddress.Parse(((IPEndPoint)oSocket.LocalEndPoint).Address.ToString()).ToString();
                }
                return IPAddress.Parse(((IPEndPoint)oSocketServer.LocalEndPoint).Address.ToString()).ToString();
            }
        }
        /// <summary>
        /// True only when the instance is neither connected, connecting nor listening.
        /// </summary>
        public bool isFechado
        {
            get
            {
                return !lBlnConectado && !lBlnIsConectando && !lBlnIsListening;
            }
        }

        public bool IsConectando
        {
            get
            {
                return lBlnIsConectando;
            }
        }

        public string LastError
        {
            get
            {
                return lStrErro;
            }
        }

        public bool IsListening
        {
            get
            {
                return lBlnIsListening;
            }
        }
        public bool isConectado
        {
            get
            {
                return lBlnConectado;
            }
        }
        public string Dado
        {
            get
            {
                return lStrDado;
            }
        }
        public int PortaLocal
        {
            get
            {
                return _portaLocal;
            }
            set
            {
                _portaLocal = value;
            }
        }

        public string ipRemoto
        {
            get
            {
                return lStrIpRemoto;
            }
            set
            {
                lStrIpRemoto = value;
            }
        }


        #region Métodos Publicos
        /// <summary>
        /// Closes the listener first, then shuts the link down both ways; errors closing the link
        /// are swallowed and neither step raises SocketClosed. A receive still pending on the
        /// closed link then completes with no data, so ReadCallBack raises SocketClosed unless
        /// lBlnMandouFechar was set beforehand.
        /// </summary>
        public void Close()
        {
            if (lBlnIsListening == true)
            {
                try
                {
                    oSocketServer.Close();
                    lBlnIsListening = false;
                }
                catch (Exception e)
                {
                    lStrErro = "Close - Erro ao fechar o socketServer:" + e.Message;
                    if (SocketError != null)
                    {
                        SocketError(lStrErro);
                    }
                }
            }

            if (lBlnConectado == true)
            {
                try
                {
                    oSocket.Shutdown(SocketShutdown.Both);
                    oSocket.Close();
                    lBlnConectado = false;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// A character above 255 makes the conversion throw, which is reported through SocketError
        /// and nothing is sent; when the socket is not connected the call does nothing.
        /// </summary>
        public void Send(string aStrDado)
        {
            try
            {
                myWriteBuffer = StringToByteArray(aStrDado);
                if (oSocket.Connected == true)
                {
                    oSocket.BeginSend(myWriteBuffer, 0, myWriteBuffer.Length, SocketFlags.None, new AsyncCallback(SendCallBack), oSocket);
                }
            }
            catch (Exception e)
            {
                lStrErro = "Send - Erro ao enviar dados.\n" + e.Message;
                if (SocketError != null)
                {
                    SocketError(lStrErro);
                }
            }
        }

        /// <summary>
        /// The caller's array itself is handed to BeginSend, not a copy, so it should not be
        /// changed until the send completes.
        /// </summary>
        public void Send(byte[] dado)
        {
            try
            {
                myWriteBuffer = dado;
                if (oSocket.Connected == true)
                {
                    oSocket.BeginSend(myWriteBuffer, 0, myWriteBuffer.Length, SocketFlags.None, new AsyncCallback(SendCallBack), oSocket);
                }
            }
            catch (Exception e)
            {
                lStrErro = "Send - Erro ao enviar dados.\n" + e.Message;
                if (SocketError != null)
                {
                    SocketError(lStrErro);
                }
            }
        }

        /// <summary>
        /// Ignored while a connect is pending; otherwise it closes everything and connects again to
        /// the stored address and port.
        /// </summary>
        public void reconectar()
        {
            if (lBlnIsConectando == true)
            {
                return;
            }
            Close();
            socketConnect(lStrIpRemoto, lIntPortaRemota);
        }


        public void socketConnect()
        {
            socketConnect(lStrIpRemoto, lIntPortaRemota);
        }
        /// <summary>
        /// Stores the endpoint first so reconectar and the no-argument overload reuse it; a
        /// previously connected socket is closed without raising events.
        /// </summary>
        public void socketConnect(string aStrIp, int aIntPorta)
        {
            lStrIpRemoto = aStrIp;
            lIntPortaRemota = aIntPorta;
            lBlnMandouFechar = false;
            if (lBlnConectado == true)
            {
                try
                {
                    oSocket.Close();
                }
                catch (Exception)
                {
                }
                lBlnConectado = false;
            }
            try
            {
                // A fresh IPv4 socket each time makes stale callbacks recognisable by identity in
                // connectCallBack and ReadCallBack.
                oSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Set before BeginConnect, whose callback may clear it before BeginConnect returns;
                // a synchronous failure, such as an invalid address, clears it in the catch.
                lBlnIsConectando = true;
                oSocket.BeginConnect(aStrIp, aIntPorta, new AsyncCallback(connectCallBack), oSocket);
            }
            catch (Exception e)
            {
                lBlnIsConectando = false;
                lStrErro = "socketConnect.\n" + e.Message;
                if (SocketError != null)
                {
                    SocketError(lStrErro);
                }
            }
        }

        /// <summary>
        /// Clearing the connecting flag before EndConnect means a failed connect leaves the
        /// instance neither connecting nor connected, with the reason reported through SocketError.
        /// </summary>
        private void connectCallBack(IAsyncResult ar)
        {
            // A socket already replaced by a newer one is only closed: the flags, the field and
            // the events belong to the current one.
            Socket lSocket = (Socket)ar.AsyncState;
            if (lSocket != oSocket)
            {
                lSocket.Close();
                return;
            }
            lBlnIsConectando = false;
            try
            {
                lSocket.EndConnect(ar);
                // PortaLocal is overwritten with the local port the system picked for this link.
                _portaLocal = ((IPEndPoint)lSocket.LocalEndPoint).Port;
                // The connected flag is set before receiving starts, so data already waiting is
                // not dropped by a handler that checks it.
                lBlnConectado = true;
                lSocket.BeginReceive(myReadBuffer, 0, myReadBuffer.Length, SocketFlags.None, new AsyncCallback(ReadCallBack), lSocket);
                if (ConexaoRealizada != null)
                {
                    ConexaoRealizada(this);
                }
            }
            catch (Exception e)
            {
                lStrErro = "socketConnect.\n" + e.Message;
                if (SocketError != null)
                {
                    SocketError(lStrErro);
                }
            }
        }
        public void SocketListen()
        {
            SocketListen(_portaLocal);
        }
        /// <summary>
        /// Binds to all local addresses with a backlog of one and begins a single accept; the
        /// listening flag is set only after all four calls succeed.
        /// </summary>
        public void SocketListen(int aIntPorta)
        {
            IPEndPoint localEndPoint = default(IPEndPoint);
            localEndPoint = new IPEndPoint(IPAddress.Any, aIntPorta);
            IPEndPoint remoteEndpoint = default(IPEndPoint);
            remoteEndpoint = new IPEndPoint(IPAddress.Any, 0);
            lBlnMandouFechar = false;
            // With port 0 the system chooses the port, but PortaLocal keeps the value 0.
            _portaLocal = aIntPorta;
            try
            {
                oSocketServer = new Socket(localEndPoint.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                oSocketServer.Bind(localEndPoint);
                oSocketServer.Listen(1);
                oSocketServer.BeginAccept(new AsyncCallback(ListeningCallBack), oSocketServer);
                lBlnIsListening = true;
            }
            catch (Exception e)
            {
                lStrErro = "socketListen - Erro ao iniciar a escuta\n" + e.Message;
                if (SocketError != null)
                {
                    SocketError(lStrErro);
                }
            }

        }

        /// <summary>
        /// Completes the accept pending on server using its stored result, so this instance owns
        /// the new link while server keeps only the listener. No new accept is begun, so server
        /// takes no further requests from this listener.
        /// </summary>
        public void aceitarConexao(WTSocket server)
        {
            string lstrIpCliente = null;
            try
            {
                oSocket = server.oSocketServer.EndAccept(server.lAr);
                lBlnConectado = true;
                oSocket.BeginReceive(myReadBuffer, 0, myReadBuffer.Length, SocketFlags.None, new AsyncCallback(ReadCallBack), oSocket);
                lstrIpCliente = ((IPEndPoint)(oSocket.RemoteEndPoint)).Address.ToString();
                lStrIpRemoto = lstrIpCliente;
                if (ConexaoRealizada != null)
                {
                    ConexaoRealizada(this);
                }
            }
            catch (Exception e)
            {
                lStrErro = "ListeningCallBack - aceitando a conexão: " + e.Message;
                if (SocketError != null)
                {
                    SocketError(lStrErro);
                }
            }
        }
        #endregion


        #region Métodos Privados
        /// <summary>
        /// Does not call EndAccept itself; it only keeps the result for aceitarConexao.
        /// </summary>
        private void ListeningCallBack(IAsyncResult ar)
        {
            lAr = ar;
            if (ConexaoSolicitada != null)
            {
                ConexaoSolicitada(this);
            }
        }

        /// <summary>
        /// On success the byte count is read and nothing else happens; a send that wrote only part
        /// of the buffer is not continued.
        /// </summary>
        private void SendCallBack(IAsyncResult ar)
        {
            int lIntByteSent = 0;
            Socket lSocket = (Socket)ar.AsyncState;
            try
            {
                lIntByteSent = lSocket.EndSend(ar);
            }
            catch (Exception e)
            {
                lStrDado = e.Message;
                // The link is treated as dropped only when the send failed with nothing reported
                // sent, and only when it is still the current one.
                if (lIntByteSent < 1 && lSocket == oSocket)
                {
                    lBlnConectado = false;
                    try
                    {
                        lSocket.Close();
                    }
                    catch
                    {
                        lStrErro = "Send CallBack: " + e.Message;
                        if (SocketError != null)
                        {
                            SocketError(lStrErro);
                        }
                    }
                    if (lBlnMandouFechar == false)
                    {
                        if (SocketClosed != null)
                        {
                            SocketClosed(this);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs for each completed receive on a link and keeps the loop going by beginning the next
        /// receive only after DadoRecebido returns.
        /// </summary>
        private void ReadCallBack(IAsyncResult ar)
        {
            int lIntBytesRead = 0;
            Socket lSocket = (Socket)ar.AsyncState;
            try
            {
                lIntBytesRead = lSocket.EndReceive(ar);
            }
            catch (Exception e)
            {
                lStrDado = e.Message;
            }
            // A link replaced by a newer one (Desconectar, then Comunicar) is only closed: the
            // flags, the field and the events belong to the current one.
            if (lSocket != oSocket)
            {
                lSocket.Close();
                return;
            }

            // Zero bytes means the peer closed the link or the receive threw, and either way the
            // link is treated as closed.
            if (lIntBytesRead < 1)
            {
                lBlnConectado = false;
                try
                {
                    lSocket.Close();
                }
                catch (Exception e)
                {
                    lStrErro = "ReadCallBack: " + e.Message;
                    if (SocketError != null)
                    {
                        SocketError(lStrErro);
                    }
                }
                if (lBlnMandouFechar == false)
                {
                    if (SocketClosed != null)
                    {
                        SocketClosed(this);
                    }
                }
                return;
            }
            // Only the bytes actually read are decoded, since the buffer is reused and may hold
            // older data past that count.
            lStrDado = byteArrayToString(myReadBuffer, 0, lIntBytesRead);

            if (DadoRecebido != null)
            {
                DadoRecebido(this);
            }

            //Set up the next recieve call
            try
            {
                lSocket.BeginReceive(myReadBuffer, 0, myReadBuffer.Length, SocketFlags.None, new AsyncCallback(ReadCallBack), lSocket);
            }
            catch (Exception e)
            {
                lStrErro = "ReadCallBack - Erro ao tentar reiniciar BeginReceive\n" + e.Message;
                if (SocketError != null)
                {
                    SocketError(lStrErro);
                }
            }
        }

        /// <summary>
        /// Maps each byte to the character with the same code, so bytes 0x41 0x42 give "AB"; Count
        /// works as the end position, and the only call passes 0 as the start.
        /// </summary>
        private string byteArrayToString(byte[] buff, int index, int Count)
        {
            string byteArrayToString = "";
            for (int i = index; i < Count; i++)
            {
                byteArrayToString = byteArrayToString + ((char)buff[i]).ToString();
            }
            return byteArrayToString;
        }

        /// <summary>
        /// Inverse of byteArrayToString: "é" (U+00E9) becomes 0xE9, while a character above U+00FF
        /// makes Convert.ToByte throw an OverflowException.
        /// </summary>
        private byte[] StringToByteArray(string texto)
        {
            byte[] retorno = new byte[texto.Length];
            for (int i = 0; i < texto.Length; i++)
            {
                retorno[i] = Convert.ToByte(texto[i]);
            }
            return retorno;
        }
        #endregion
    }
}
