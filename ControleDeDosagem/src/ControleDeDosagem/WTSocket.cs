/*
 * Wraps one TCP connection, opened either as a client through socketConnect or by accepting a
 * single incoming connection through socketListen, and reports activity through events. Once
 * connected, ReadCallBack runs a receive loop: it decodes each chunk into Dado, raises
 * DadoRecebido, and starts the next receive. A zero-byte read or a failed send marks the link down
 * and raises SocketClosed unless lBlnMandouFechar is set. All callbacks share oSocket and compare
 * their own socket against it, so a callback from a replaced socket only closes that socket.
 * Caught failures are kept in LastError and raised through SocketError.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ControleDeDosagem
{
    public class WTSocket
    {
        /// <summary>
        /// The data connection; each socketConnect call and each accepted connection replaces it.
        /// </summary>
        private Socket oSocket = null;
        /// <summary>
        /// Listening socket; ListeningCallBack closes it after the first accept attempt.
        /// </summary>
        private Socket oSocketServer = null;
        /// <summary>
        /// Text of the last received chunk, but SendCallBack and ReadCallBack also overwrite it
        /// with an exception message when their End call fails.
        /// </summary>
        private string lStrDado = "";
        private bool lBlnConectado = false;
        private int lIntPorta = 0;
        private string lStrIpRemoto = "";
        private bool lBlnIsListening = false;
        /// <summary>
        /// When true, a lost connection does not raise SocketClosed; socketConnect and socketListen
        /// reset it to false.
        /// </summary>
        public bool lBlnMandouFechar = false;
        private string lStrErro = "";
        private string lStrIp = "";
        private bool lBlnIsConectando = false;

        /// <summary>
        /// One buffer shared by every receive, so each read takes at most 1025 bytes; a 3000-byte
        /// message arrives as at least three DadoRecebido calls.
        /// </summary>
        byte[] myReadBuffer = new byte[1025];
        /// <summary>
        /// Send replaces this array with the encoded bytes each time, so its initial size has no
        /// effect on sends.
        /// </summary>
        byte[] myWriteBuffer = new byte[1025];

        /// <summary>
        /// The sender is passed so the handler can read Dado for the chunk that was just received.
        /// </summary>
        public delegate void DadoRecebidoEventHandler(WTSocket Sender);
        public event DadoRecebidoEventHandler DadoRecebido = null;

        public delegate void SocketClosedEventHandler();
        public event SocketClosedEventHandler SocketClosed = null;

        public delegate void SocketConectadoEventHandler();
        public event SocketConectadoEventHandler SocketConectado = null;

        public delegate void SocketErrorEventHandler(string aStrMsg);
        public event SocketErrorEventHandler SocketError = null;
        #region Propriedades
        public bool isConectando { get { return lBlnIsConectando; } }
        public string LastError { get { return lStrErro; } }
        /// <summary>
        /// Set only in ListeningCallBack, so it stays empty for connections made with
        /// socketConnect; the argument is not used.
        /// </summary>
        public string IpRemoto(string aStrErro) { return lStrIpRemoto; }
        public bool IsListening
        {
            get { return this.lBlnIsListening; }
        }
        public bool Conectado
        {
            get { return lBlnConectado; }
        }
        public string Dado{ get{ return lStrDado; } }
        #endregion
        /// <summary>
        /// Closes the listener first, then shuts down the data socket if Conectado; errors on the
        /// data socket are ignored. A pending receive that then ends with an error or zero bytes
        /// still raises SocketClosed unless lBlnMandouFechar was set beforehand.
        /// </summary>
        public void Close()
        {
            if (lBlnIsListening)
            {
                try
                {
                    oSocketServer.Close();
                    this.lBlnIsListening = false;
                }
                catch (Exception erro)
                {
                    lStrErro = "Close - Erro ao fechar o socketServer:" + erro.Message;
                    if (SocketError != null) SocketError.Invoke(lStrErro);
                }
            }
            if (lBlnConectado == true)
            {
                try
                {
                    oSocket.Shutdown(SocketShutdown.Both);
                    oSocket.Close();
                    this.lBlnConectado = false;                   
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Encodes with the system default code page and sends asynchronously, so it returns before
        /// the data is written. If no socket exists yet, the null access is caught and reported
        /// through SocketError.
        /// </summary>
        public void Send(string aStrDado)
        {
            try
            {
                myWriteBuffer = Encoding.Default.GetBytes(aStrDado);

                if (oSocket.Connected)
                {
                    oSocket.BeginSend(myWriteBuffer, 0, myWriteBuffer.Length, SocketFlags.None, new AsyncCallback(SendCallBack), oSocket);
                }
            }
            catch (Exception erro)
            {
                lStrErro = "Send - Erro ao enviar dados.\n" + erro.Message;
                if (SocketError != null) SocketError.Invoke(lStrErro);
            }
        }
        public void reconectar()
        {
            // A connect is still pending, so its callback will decide the outcome.
            if (lBlnIsConectando == true) return;
            this.Close();
            // Reuses the address and port stored by the last socketConnect call; Close also stops
            // any listener.
            this.socketConnect(lStrIp, lIntPorta);
        }
        public void socketConnect()
        {
            // Before the first socketConnect(ip, port) call, these fields are still an empty
            // string and 0.
            socketConnect(lStrIp, lIntPorta);
        }

        public void socketConnect(string aStrIp, int aIntPorta)
        {
            this.lStrIp = aStrIp;
            this.lIntPorta = aIntPorta;
            this.lBlnMandouFechar = false;

            // After the replacement below, the old socket's pending ReadCallBack sees a different
            // oSocket and only closes it.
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
                oSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Set before BeginConnect so the callback can always clear it; if BeginConnect
                // throws, the flag is cleared below so reconectar can retry.
                this.lBlnIsConectando = true;
                oSocket.BeginConnect(aStrIp, aIntPorta, new AsyncCallback(connectCallBack), oSocket); 
            }
            catch (Exception erro)
            {
                this.lBlnIsConectando = false;
                lStrErro = "socketConnect.\n" + erro.Message;
                if (SocketError != null) SocketError.Invoke(lStrErro);
            }
        }
        /// <summary>
        /// Conectado becomes true only if EndConnect and BeginReceive both succeed. SocketConectado
        /// is not raised on this path.
        /// </summary>
        private void connectCallBack(IAsyncResult ar)
        {
            // A socket already replaced by a newer one is only closed.
            Socket lSocket = (Socket)ar.AsyncState;
            if (lSocket != oSocket)
            {
                lSocket.Close();
                return;
            }
            // Cleared before EndConnect so reconectar can retry even if the connect failed.
            this.lBlnIsConectando = false;
            try
            {
                lSocket.EndConnect(ar);
                lSocket.BeginReceive(myReadBuffer, 0, myReadBuffer.Length, SocketFlags.None, new AsyncCallback(ReadCallBack), lSocket);
                lBlnConectado = true;
            }
            catch (Exception erro)
            {
                lStrErro = "socketConnect.\n" + erro.Message;
                if (SocketError != null) SocketError.Invoke(lStrErro);
            }
        }
        /// <summary>
        /// Accepts exactly one peer: backlog 1, a single BeginAccept, and the listener is closed in
        /// the callback.
        /// </summary>
        public void socketListen(int aIntPorta)
        {
            IPEndPoint ipLocal = new IPEndPoint(IPAddress.Any, aIntPorta);
            IPEndPoint tempRemoteEP = new IPEndPoint(IPAddress.Any, 0);

            lBlnMandouFechar = false;
            
            lIntPorta = aIntPorta;

            try
            {
                oSocketServer = new Socket(ipLocal.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                // A placeholder that ListeningCallBack replaces with the accepted socket.
                oSocket = new Socket(tempRemoteEP.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                oSocketServer.Bind(ipLocal);
                oSocketServer.Listen(1);

                oSocketServer.BeginAccept(new AsyncCallback(ListeningCallBack), oSocketServer);
                // Set only after BeginAccept returns; if Bind or Listen throws, it stays false, so
                // Close does not touch the listener.
                lBlnIsListening = true;
            }
            catch (Exception erro)
            {
                lStrErro = "socketListen - Erro ao iniciar a escuta\n" + erro.Message;
                if (SocketError != null) SocketError.Invoke(lStrErro);
            }
        }
        private void ListeningCallBack(IAsyncResult ar)
        {
            string ipRemoto = null;
            try
            {
                Socket listener = (Socket)ar.AsyncState;

                // Replaces oSocket, so any earlier client socket's callbacks will see a mismatch
                // and close themselves.
                oSocket = listener.EndAccept(ar);
                oSocket.BeginReceive(myReadBuffer, 0, myReadBuffer.Length, 0, new AsyncCallback(ReadCallBack), oSocket);
                lBlnConectado = true;

                ipRemoto = ((IPEndPoint)oSocket.RemoteEndPoint).Address.ToString();
                lStrIpRemoto = ipRemoto;
                // Raised only after the receive loop has started and the remote address is stored.
                if (SocketConectado != null) SocketConectado.Invoke();
            }
            catch (Exception erro)
            {
                lStrErro = "ListeningCallBack - aceitando a conexão: " + erro.Message;
                if (SocketError != null) SocketError.Invoke(lStrErro);
            }
            // Runs whether or not the accept succeeded, so calling socketListen again is required
            // to take another peer.
            try
            {
                this.oSocketServer.Close();
            }
            catch (Exception erroNoClose)
            {
                lStrErro = "ListeningCallBack - Fechando o socket server:" + erroNoClose.Message;
                if (SocketError != null) SocketError.Invoke(lStrErro);
            }
            lBlnIsListening = false;
        }
        /// <summary>
        /// Only a failed EndSend has an effect; the byte count of a successful send is not used.
        /// </summary>
        private void SendCallBack(IAsyncResult ar)
        {
            int bytesSend = 0;
            Socket lSocket = (Socket)ar.AsyncState;
            try
            {
                bytesSend = lSocket.EndSend(ar);
            }
            catch (Exception erro)
            {
                lStrDado = erro.Message;
                // bytesSend is still 0 whenever EndSend threw, so any send failure on the current
                // socket is treated as a lost connection.
                if (bytesSend < 1 && lSocket == oSocket)
                {
                    lBlnConectado = false;
                    try
                    {
                        lSocket.Close();
                    }
                    catch
                    {
                        lStrErro = "Send CallBack: " + erro.Message;
                        if (SocketError != null) SocketError.Invoke(lStrErro);
                    }
                    if (lBlnMandouFechar == false)
                    {
                        if (SocketClosed != null) SocketClosed.Invoke();
                    }
                }
            }
        }
        private void ReadCallBack(IAsyncResult ar)
        {
            int bytesRead = 0;
            Socket lSocket = (Socket)ar.AsyncState;
            try
            {
                // If this throws, bytesRead stays 0, so an error is handled the same way as the
                // peer closing the connection.
                bytesRead = lSocket.EndReceive(ar);
            }
            catch (Exception erro)
            {
                lStrDado = erro.Message;
            }
            // A socket already replaced by a newer one (Fechar, then a new connect) is only closed.
            if (lSocket != oSocket)
            {
                lSocket.Close();
                return;
            }
            // Zero bytes from EndReceive means the peer closed the connection in an orderly way.
            if (bytesRead < 1)
            {
                lBlnConectado = false;
                try
                {
                    lSocket.Close();
                }
                catch (Exception erro)
                {
                    lStrErro = "ReadCallBack: " + erro.Message;
                    if (SocketError != null) SocketError.Invoke(lStrErro);
                }
                if (lBlnMandouFechar == false)
                {
                    if (SocketClosed != null) SocketClosed.Invoke();
                }
            }
            else
            {
                // O dado foi recebido
                lStrDado = Encoding.Default.GetString(myReadBuffer, 0, bytesRead);
                // The handler runs on the thread that completed the receive, not necessarily the
                // UI thread, and before the next receive starts, so Dado is stable while it runs.
                if (DadoRecebido != null) DadoRecebido.Invoke(this);
                //Não podemos esquecer de reiniciar o beginRead
                try
                {
                    // Reads into the same shared buffer, overwriting the previous chunk.
                    lSocket.BeginReceive(myReadBuffer, 0, myReadBuffer.Length, 0, new AsyncCallback(ReadCallBack), lSocket);
                }
                catch (Exception erroBegin)
                {
                    lStrErro = "ReadCallBack - Erro ao tentar reiniciar BeginReceive\n" + erroBegin.Message;
                    if (SocketError != null) SocketError.Invoke(lStrErro);
                }
            }
        }
    }
}
