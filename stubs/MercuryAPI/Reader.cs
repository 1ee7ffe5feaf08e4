// Stand-in for the RFID reader SDK MercuryAPI (namespace ThingMagic), which no registry serves.
// Only the members TagReader calls. The real reader protocol is not public: this Reader takes a
// "tmr://host:port" URI, connects over TCP and reads one tag per text line "antenna,epc[,count]",
// raising TagRead for each; a broken line or connection raises ReadException.
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ThingMagic
{
    public class ReaderException : Exception
    {
        public ReaderException(string message) : base(message) { }
    }

    public class TagReadData
    {
        public string EpcString { get; internal set; }
        public int Antenna { get; internal set; }
        public int ReadCount { get; internal set; }
    }

    public class TagReadDataEventArgs : EventArgs
    {
        public TagReadDataEventArgs(TagReadData data) { TagReadData = data; }
        public TagReadData TagReadData { get; }
    }

    public class ReaderExceptionEventArgs : EventArgs
    {
        public ReaderExceptionEventArgs(ReaderException ex) { ReaderException = ex; }
        public ReaderException ReaderException { get; }
    }

    public class Reader
    {
        public enum Region { UNSPEC, NA, EU, KR, IN, JP, PRC, OPEN }

        private readonly string lHost;
        private readonly int lPorta;
        private TcpClient lCliente;
        private Thread lLeitura;
        private volatile bool lLendo;

        public event EventHandler<TagReadDataEventArgs> TagRead;
        public event EventHandler<ReaderExceptionEventArgs> ReadException;

        private Reader(string host, int porta)
        {
            lHost = host;
            lPorta = porta;
        }

        /// <summary>Accepts "tmr://host:port"; serial URIs ("tmr:///com..") cannot be served here.</summary>
        public static Reader Create(string uri)
        {
            if (uri == null || !uri.StartsWith("tmr://", StringComparison.OrdinalIgnoreCase))
                throw new ReaderException("URI inválida: " + uri);
            string resto = uri.Substring("tmr://".Length);
            if (resto.StartsWith("/"))
                throw new ReaderException("Leitor serial não disponível: " + uri);
            int p = resto.LastIndexOf(':');
            if (p <= 0 || !int.TryParse(resto.Substring(p + 1).TrimEnd('/'), out int porta))
                throw new ReaderException("Porta não informada: " + uri);
            return new Reader(resto.Substring(0, p), porta);
        }

        public void Connect()
        {
            try
            {
                lCliente = new TcpClient(lHost, lPorta);
            }
            catch (SocketException ex)
            {
                throw new ReaderException(ex.Message);
            }
        }

        /// <summary>
        /// ParamSet ignores both arguments in this stub, so settings such as a region or read plan
        /// have no effect; in MercuryAPI the call applies the named parameter to the reader.
        /// </summary>
        public void ParamSet(string nome, object valor)
        {
        }

        public void StartReading()
        {
            if (lLendo) return;
            lLendo = true;
            lLeitura = new Thread(Ler) { IsBackground = true };
            lLeitura.Start();
        }

        public void StopReading()
        {
            lLendo = false;
        }

        public void Destroy()
        {
            lLendo = false;
            lCliente?.Close();
        }

        private void Ler()
        {
            try
            {
                var leitor = new StreamReader(lCliente.GetStream());
                string linha;
                while (lLendo && (linha = leitor.ReadLine()) != null)
                {
                    string[] partes = linha.Trim().Split(',');
                    if (partes.Length < 2 || !int.TryParse(partes[0], out int antena)) continue;
                    int contagem = partes.Length > 2 && int.TryParse(partes[2], out int c) ? c : 1;
                    if (!lLendo) break;
                    TagRead?.Invoke(this, new TagReadDataEventArgs(new TagReadData { Antenna = antena, EpcString = partes[1].Trim(), ReadCount = contagem }));
                }
            }
            catch (Exception ex)
            {
                if (lLendo) ReadException?.Invoke(this, new ReaderExceptionEventArgs(new ReaderException(ex.Message)));
            }
        }
    }
}
