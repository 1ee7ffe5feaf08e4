/*
 * Runs a TCP server that accepts any number of clients on one port, keeps them in mySockets, and
 * broadcasts text to them. socketListen binds and starts an asynchronous accept, and each accepted
 * client gets its own MySocket with a receive loop that stores the latest chunk in Dado and raises
 * DadoRecebido. Send queues the same encoded text to every connected client, and Close tears down
 * the listener and all clients. The callbacks run on I/O threads, not the UI thread, so the list
 * is guarded by lock(mySockets) and every event fires on those threads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace PesoNet
{
    public class WTSocket
    {

        public delegate void DadoRecebidoEventHandler();
        public delegate void SocketErrorEventHandler(string aStrMsg);
        public delegate void SocketConectadoEventHandler();
        public delegate void SocketClosedEventHandler();


        public event DadoRecebidoEventHandler DadoRecebido;
        
        public event SocketClosedEventHandler SocketClosed;
        public event SocketConectadoEventHandler SocketConectado;
        public event SocketErrorEventHandler SocketError;

        private Socket oSocketServer;

        /// <summary>
        /// Each receive reads at most 1025 bytes, so a longer message arrives as several
        /// DadoRecebido events.
        /// </summary>
        private const int BUFFER_SIZE = 1024 + 1;

        /// <summary>
        /// Holds only the latest chunk from whichever client read last, and the callbacks also
        /// overwrite it with exception messages.
        /// </summary>
        private string lStrDado;
        private bool lBlnConectado;

        private int lIntPorta;
        private string lStrIpRemoto;

        private bool lBlnIsListening;
        /// <summary>
        /// When true, disconnections found by the callbacks no longer raise SocketClosed;
        /// socketListen resets it to false.
        /// </summary>
        public bool lBlnMandouFechar;

        private string lStrErro;

        List<MySocket> mySockets;

        public WTSocket()
        {
            mySockets = new List<MySocket>();
        }

        public string LastError
        {
            get { return lStrErro; }
        }

        /// <summary>
        /// Returns the address of the client accepted most recently; the argument is not used.
        /// </summary>
        public string IpRemoto(string aStrErro)
        {
            return lStrIpRemoto;
        }

        public bool IsListening
        {
            get { return lBlnIsListening; }
        }

        public bool Conectado
        {
            get { return lBlnConectado; }
        }

        public string Dado
        {
            get { return lStrDado; }
        }

        public void Close()
        {
            // Closing the listener completes the pending accept with an error, which
            // ListeningCallBack reports through SocketError.
            if (lBlnIsListening)
            {
                try 
                {
                    oSocketServer.Close();
                    lBlnIsListening = false;
                }
                catch (Exception oErro)
                {
                    lStrErro = "Close - Erro ao fechar o socketServer:" + oErro.Message;

                    if (this.SocketError != null)
                        this.SocketError(lStrErro);
                }
            }

            // Runs only while a client is connected. Closing the clients completes their pending
            // receives with an error, and once the lock is released ReadCallBack treats that as a
            // disconnect and raises SocketClosed unless lBlnMandouFechar is set.
            lock (mySockets)
            if (lBlnConectado)
            {
                for (int i = 0; i < mySockets.Count; i++)
                {
                    try
                    {
                        MySocket mySocket = mySockets[i];
                        mySocket.socket.Shutdown(SocketShutdown.Both);
                        mySocket.socket.Close();
                    }
                    catch (Exception)
                    { }
                }

                lBlnConectado = false;
                mySockets.Clear();
            }
        }

        public void Send(string aStrDado)
        {
            lock (mySockets)
            for (int i = 0; i < mySockets.Count; i++)
            {
                try
                {
                    MySocket mySocket = mySockets[i];

                    // The text is encoded with the system's default code page, the same one
                    // ReadCallBack decodes with, and it replaces this client's WriteBuffer.
                    mySocket.WriteBuffer = Encoding.Default.GetBytes(aStrDado);
                
                    // Clients that are no longer connected are skipped but stay in the list. A
                    // failure on one client is reported, and the loop moves on to the next.
                    if (mySocket.socket.Connected)
                    {
                        mySocket.socket.BeginSend(mySocket.WriteBuffer,
                                                    0,
                                                    mySocket.WriteBuffer.Length,
                                                    SocketFlags.None,
                                                    new AsyncCallback(SendCallBack),
                                                    mySocket);

                    }
                    
                }
                catch (Exception Err)
                {
                    lStrErro = "Send - Erro ao enviar dados.\n" + Err.Message;

                    if (this.SocketError != null)
                        this.SocketError(lStrErro);
                }
            }
        }

        public void socketListen(int aIntPorta)
        {
            IPEndPoint oThisIPEndPoint = new IPEndPoint(IPAddress.Any, aIntPorta);
            IPEndPoint oRemoteIPEndPoint = new IPEndPoint(IPAddress.Any, 0);

            lBlnMandouFechar = false;
            lIntPorta = aIntPorta;

            try
            {
                // Calling socketListen again replaces any previous listener.
                if (oSocketServer != null)
                {
                    oSocketServer.Close();
                    lBlnIsListening = false;
                }
                oSocketServer = new Socket(oThisIPEndPoint.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                oSocketServer.Bind(oThisIPEndPoint);
                // A backlog of one only limits pending connections; ListeningCallBack re-arms the
                // accept after each client, so many can be connected at once.
                oSocketServer.Listen(1);
                oSocketServer.BeginAccept(new AsyncCallback(ListeningCallBack), oSocketServer);

                lBlnIsListening = true;

            }
            catch (Exception oErr)
            {
                // For example, a port already in use fails at Bind and leaves IsListening false.
                lStrErro = "socketListen - Erro ao iniciar a escuta\n" + oErr.Message;

                if (SocketError != null)
                    SocketError(lStrErro);
            }
        }


        private void ListeningCallBack(IAsyncResult ar)
        {
            string IpRemoto = null;
            try
            {
                MySocket mySocket = new MySocket();

                Socket socket = oSocketServer.EndAccept(ar);
                mySocket.socket = socket;

                socket.BeginReceive( mySocket.ReadBuffer,
                                    0,
                                    mySocket.ReadBuffer.Length,
                                    SocketFlags.None,
                                    new AsyncCallback(ReadCallBack),
                                    mySocket);

                lock (mySockets)
                    mySockets.Add(mySocket);
                
                // Conectado becomes true on the first client and falls back to false only when the
                // last one is removed or Close runs.
                lBlnConectado = true;

                IpRemoto = ((IPEndPoint)socket.RemoteEndPoint).Address.ToString();
                lStrIpRemoto = IpRemoto ;
                
                if (this.SocketConectado != null)
                    this.SocketConectado();

            }
            catch (Exception oErro)
            {
                lStrErro = "ListeningCallBack - aceitando a conexão: " + oErro.Message;

                if (SocketError != null)
                    SocketError(lStrErro);
            }

            // The accept is re-armed even when the previous accept failed. After Close this second
            // attempt throws too, and that error is only stored in LastError, not raised.
            try
            {
                oSocketServer.BeginAccept(new AsyncCallback(ListeningCallBack), oSocketServer);
                lBlnIsListening = true;
            }
            catch (Exception oEror)
            {
                lStrErro = "ListeningCallBack - reiniciando esculta: " + oEror.Message;
            }
        }

        private void SendCallBack(IAsyncResult ar)
        {
            MySocket mySocket = (MySocket)ar.AsyncState;

            if (mySocket == null)
                return;

            Socket socket = mySocket.socket;

            int iTemp = 0;
            try
            {
                // Only a failed EndSend does anything here: iTemp is still 0 then, so the client
                // is closed and removed, and SocketClosed is raised unless lBlnMandouFechar is
                // set.
                iTemp = socket.EndSend(ar);
            }
            catch (Exception err)
            {

                lStrDado = err.Message;

                if (iTemp < 1)
                {
                    try
                    {
                        //Fecha socket por erro do outro lado
                        socket.Close();
                    }
                    catch
                    {

                        // SocketError fires only when closing the socket also fails; the send
                        // error itself is kept in Dado.
                        lStrErro = "Send CallBack: " + err.Message;

                        if (SocketError != null)
                            SocketError(lStrErro);
                    }

                    lock (mySockets)
                    {
                        mySockets.Remove(mySocket);

                        if (mySockets.Count == 0)
                            lBlnConectado = false;
                    }

                    if (lBlnMandouFechar == false)
                        if (SocketClosed != null)
                            this.SocketClosed();
                }
            }
        }

        private void ReadCallBack(IAsyncResult ar)
        {
            MySocket mySocket = (MySocket)ar.AsyncState;

            if (mySocket == null)
                return;
    
            Socket socket = mySocket.socket;
            int BytesRead = 0;

            try
            {
                // An exception leaves BytesRead at 0, so it is handled exactly like the remote
                // side closing the connection, which completes a receive with 0 bytes.
                BytesRead = socket.EndReceive(ar);
            }
            catch (Exception err)
            {
                lStrDado = err.Message;
            }

            if (BytesRead < 1)
            {
                try
                {
                    //Fecha socket por erro do outro lado
                    socket.Close();
                }
                catch (Exception oErro)
                {
                    lStrErro = "ReadCallBack: " + oErro.Message;

                    if (SocketError != null)
                        SocketError(lStrErro);
                }

                // Removing a client already dropped by Close does nothing, since Close cleared the
                // list.
                lock (mySockets)
                {
                    mySockets.Remove(mySocket);

                    if (mySockets.Count == 0)
                        lBlnConectado = false;
                }

                if (lBlnMandouFechar == false)
                    if (SocketClosed != null)
                        this.SocketClosed();
            }
            else
            {

                lStrDado = Encoding.Default.GetString(mySocket.ReadBuffer, 0, BytesRead);

                // The handler runs before the next receive is started, so this client's buffer is
                // not overwritten while it runs, though another client's read can still replace
                // Dado.
                if (DadoRecebido != null)
                    this.DadoRecebido();

                try
                {
                    socket.BeginReceive(mySocket.ReadBuffer,
                                        0,
                                        mySocket.ReadBuffer.Length,
                                        SocketFlags.None,
                                        new AsyncCallback(ReadCallBack),
                                        mySocket);
                }
                catch (Exception err)
                {
                    lStrErro  = "ReadCallBack - Erro ao tentar reiniciar BeginReceive\n" + err.Message ;
                    if (SocketError != null)
                        SocketError(lStrErro);
                }
            }
        }

        private void removerDesconectados()
        {
            int i = 0;
            // i advances only when the entry stays, because RemoveAt shifts the following entries
            // down into its slot.
            lock (mySockets)
            while (i < mySockets.Count)
            {
                if (!mySockets[i].socket.Connected)
                    mySockets.RemoveAt(i);
                else
                    i++;
            }
        }

        /// <summary>
        /// Per-client state: the accepted socket and its own read and write buffers, so concurrent
        /// clients never share a buffer.
        /// </summary>
        private class MySocket
        {
            public MySocket()
            {
                ReadBuffer = new byte[BUFFER_SIZE];
                WriteBuffer = new byte[BUFFER_SIZE];
            }
            public Socket socket { get; set; }
            public byte[] ReadBuffer { get; set; }
            public byte[] WriteBuffer { get; set; }
        }
    }
}
