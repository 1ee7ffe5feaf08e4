// Stand-in for a weighing indicator on TCP (127.0.0.1), for Brivalio.WTRw. Written from the frames
// WTRw parses and the commands it sends, not from any maker's documentation. It pushes its model's
// frame every Intervalo ms (or only when polled), and tare, zero and polls change or read its state.
// Usage: mono IndicatorSim.exe <model name or number> <port> [weight | file | -] [--demanda] [--discar host]
//   weight: a fixed number; file: one weight a line, each frame takes the next; -: stdin, each line
//   read becomes the weight sent from then on.
//   --demanda: frames only on request; --discar host: dial out to host:port instead of listening.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Brivalio;

namespace IndicatorSim
{
    public class Simulador
    {
        public WTRw.Indicador Modelo;
        /// <summary>The weight on the platform (before zero and tare).</summary>
        public double Peso;
        public bool Estavel = true;
        public bool Sobrecarga;
        /// <summary>Frames are sent only in answer to a poll.</summary>
        public bool SoPorPedido;
        public int Intervalo = 150;
        public double Tara, Zero, PesoUnitario = 1;
        /// <summary>Each frame takes the next weight, the last one stays.</summary>
        public IEnumerator<double> Sequencia;
        /// <summary>Every command received, without its terminator.</summary>
        public readonly List<string> Comandos = new List<string>();
        /// <summary>Connections made so far.</summary>
        public int Conexoes;

        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly List<TcpClient> lClientes = new List<TcpClient>();
        TcpListener oListener;
        volatile bool lBlnParar;

        public Simulador(WTRw.Indicador aModelo) { Modelo = aModelo; }

        public double Bruto { get { return Peso - Zero; } }
        public double Liquido { get { return Bruto - Tara; } }

        /// <summary>Listens on 127.0.0.1 (port 0: a free one) and returns the port.</summary>
        public int Escutar(int aIntPorta)
        {
            oListener = new TcpListener(IPAddress.Loopback, aIntPorta);
            oListener.Start();
            new Thread(() =>
            {
                while (!lBlnParar)
                {
                    try { Atender(oListener.AcceptTcpClient()); } catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
            Iniciar();
            return ((IPEndPoint)oListener.LocalEndpoint).Port;
        }

        /// <summary>Dials host:port and dials again whenever the link is down.</summary>
        public void Discar(string aStrHost, int aIntPorta)
        {
            new Thread(() =>
            {
                while (!lBlnParar)
                {
                    lock (lClientes)
                    {
                        if (lClientes.Count == 0)
                            try { Atender(new TcpClient(aStrHost, aIntPorta)); } catch (Exception) { }
                    }
                    Thread.Sleep(200);
                }
            }) { IsBackground = true }.Start();
            Iniciar();
        }

        public void Parar()
        {
            lBlnParar = true;
            if (oListener != null) oListener.Stop();
            lock (lClientes) { foreach (var c in lClientes) c.Close(); lClientes.Clear(); }
        }

        /// <summary>Drops the connected readers (they reconnect).</summary>
        public void Derrubar()
        {
            lock (lClientes) { foreach (var c in lClientes) c.Close(); lClientes.Clear(); }
        }

        void Iniciar()
        {
            new Thread(() =>
            {
                while (!lBlnParar)
                {
                    if (Sequencia != null && Sequencia.MoveNext()) Peso = Sequencia.Current;
                    if (!SoPorPedido) Enviar(Quadro());
                    Thread.Sleep(Intervalo);
                }
            }) { IsBackground = true }.Start();
        }

        void Atender(TcpClient aCliente)
        {
            lock (lClientes) { lClientes.Add(aCliente); Conexoes++; }
            new Thread(() =>
            {
                var buff = new byte[1024];
                string resto = "";
                try
                {
                    var s = aCliente.GetStream();
                    int n;
                    while ((n = s.Read(buff, 0, buff.Length)) > 0)
                    {
                        resto += Latin1.GetString(buff, 0, n);
                        resto = Comandar(resto);
                    }
                }
                catch (Exception) { }
                lock (lClientes) lClientes.Remove(aCliente);
                aCliente.Close();
            }) { IsBackground = true }.Start();
        }

        static readonly string[] Conhecidos = { "CMDK05", "msv?;", "TAR;", "CDL;", "CMDA", "CMD1", "CMD0", "CMDZ", "TAR", "CDL", "MT", "MZ", "RW" };

        /// <summary>Takes the commands out of the text and returns what is left of an unfinished one.</summary>
        string Comandar(string aStrTexto)
        {
            while (aStrTexto.Length > 0)
            {
                aStrTexto = aStrTexto.TrimStart('\r', '\n');
                int fim = aStrTexto.IndexOfAny(new[] { '\r', '\n' });
                string cmd = Conhecidos.FirstOrDefault(c => aStrTexto.StartsWith(c) && !(c.Length == 2 && fim < 0));
                if (cmd == null && aStrTexto.StartsWith("@") && aStrTexto.Length >= 5 && aStrTexto.Substring(3, 2) == "RW") cmd = aStrTexto.Substring(0, 5);
                if (cmd == null)
                {
                    if (fim < 0) return aStrTexto;
                    cmd = aStrTexto.Substring(0, fim);
                }
                aStrTexto = aStrTexto.Substring(cmd.Length);
                lock (Comandos) Comandos.Add(cmd);
                Executar(cmd);
            }
            return "";
        }

        void Executar(string aStrCmd)
        {
            switch (aStrCmd)
            {
                case "MT": case "CMD1": case "TAR;": case "TAR": Tara = Bruto; break;
                case "MZ": case "CMD0": case "CMDZ": case "CDL;": case "CDL": Zero = Peso; Tara = 0; break;
                case "CT": Tara = 0; break;
                case "RW": case "CMDA": case "msv?;": Enviar(Quadro()); break;
                default:
                    if (aStrCmd.StartsWith("@")) Enviar(Quadro());
                    else if (aStrCmd.StartsWith("SU")) double.TryParse(aStrCmd.Substring(2), NumberStyles.Float, Inv, out PesoUnitario);
                    else if (aStrCmd.StartsWith("ST") && aStrCmd.Length > 2) double.TryParse(aStrCmd.Substring(2), NumberStyles.Float, Inv, out Tara);
                    break;
            }
        }

        void Enviar(string aStrQuadro)
        {
            byte[] b = Latin1.GetBytes(aStrQuadro);
            lock (lClientes)
            {
                foreach (var c in lClientes.ToArray())
                    try { c.GetStream().Write(b, 0, b.Length); } catch (Exception) { }
            }
        }

        /// <summary>The number in exactly aIntLargura characters, a leading '-' when negative.</summary>
        static string Campo(double aDblValor, int aIntLargura, int aIntDecimais)
        {
            string f = aIntDecimais > 0 ? "0." + new string('0', aIntDecimais) : "0";
            string s = Math.Abs(aDblValor).ToString(f, Inv);
            return aDblValor < 0 ? "-" + s.PadLeft(aIntLargura - 1, '0') : s.PadLeft(aIntLargura, '0');
        }

        static string Bits(bool aBlnSobrecarga, bool aBlnNegativo, bool aBlnEstavel, bool aBlnBruto)
        {
            return ((char)(0x20 | (aBlnSobrecarga ? 0x10 : 0) | (aBlnNegativo ? 0x08 : 0) | (aBlnEstavel ? 0x04 : 0) | (aBlnBruto ? 0x01 : 0))).ToString();
        }

        /// <summary>The model's frame for the current state (models without a layout of their own get the WT21 frame).</summary>
        public string Quadro()
        {
            bool liq = Tara != 0;
            double w = liq ? Liquido : Bruto;
            string st = Sobrecarga ? "OL" : Estavel ? "ST" : "US";
            string gn = liq ? "NT" : "GS";
            string e = Estavel ? "E" : " ";
            switch (Modelo)
            {
                case WTRw.Indicador.WT3000I: case WTRw.Indicador.WT3000IR: case WTRw.Indicador.WT3000IR_ABS:
                    return st + "," + gn + "," + Campo(w, 9, 2) + "kg  \r\n";
                case WTRw.Indicador.wtbalWT1000:
                    return "  " + Campo(w, 7, 0) + (Sobrecarga ? "OL" : "  ") + "\r\n";
                case WTRw.Indicador.wtbal9091: case WTRw.Indicador.wtbal9091CheckSum:
                    char swb = (char)(0x20 | (liq ? 1 : 0) | (w < 0 ? 2 : 0) | (Sobrecarga ? 4 : 0) | (Estavel ? 0 : 8));
                    return (Modelo == WTRw.Indicador.wtbal9091CheckSum ? "X" : "") + "\x02#" + swb + " " + Campo(Math.Abs(w) * 10, 6, 0) + Campo(Tara * 10, 6, 0) + "\r";
                case WTRw.Indicador.wtbal3000IP:
                    string cod = Sobrecarga ? "H" : (liq ? (Estavel ? "F" : "D") : (Estavel ? "B" : "@"));
                    return "X" + new string(Campo(w, 7, 0).Reverse().ToArray()) + cod + "\r";
                case WTRw.Indicador.WT1000N: case WTRw.Indicador.WT27G: case WTRw.Indicador.WT27R:
                case WTRw.Indicador.WT3000ProB: case WTRw.Indicador.WT3000I_PLUS: case WTRw.Indicador.WT3000I_PRO:
                    string q = (Estavel ? "0" : "1") + " " + Campo(Bruto, 7, 0) + " " + Campo(Tara, 7, 0) + " " + (Sobrecarga ? "     OL" : Campo(w, 7, 0));
                    bool pro = Modelo == WTRw.Indicador.WT3000ProB || Modelo == WTRw.Indicador.WT3000I_PLUS || Modelo == WTRw.Indicador.WT3000I_PRO;
                    if (pro && Sobrecarga) q = q.Substring(0, 18) + Campo(w, 7, 0) + "OL";
                    return (pro ? q.PadRight(45) : q) + "\r\n";
                case WTRw.Indicador.wtbalLider:
                    return " " + Campo(w, 7, 0) + " " + e + "\x02";
                case WTRw.Indicador.Saturno_SB140:
                    return " " + Campo(w, 6, 0) + e + "  \r\n";
                case WTRw.Indicador.BGE: case WTRw.Indicador.OPWEB:
                    return "Estab: " + (Estavel ? "E" : "I") + " B/L: " + (liq ? "L" : "B") + " Bruto: " + Bruto.ToString("0.0", Inv) + " Liquido: " + w.ToString("0.0", Inv) + "\r\n";
                case WTRw.Indicador.WT27D:
                    return (Estavel ? "E" : "I") + (liq ? "L" : "B") + new string('.', 25) + (Sobrecarga ? " 00OVER" : Campo(w, 7, 0)) + "......\r\n";
                case WTRw.Indicador.WT27_OP_ETH:
                    return (Estavel ? "E" : "I") + (liq ? "L" : "B") + (Sobrecarga ? "OVER" : "....") + new string('.', 21) + Campo(w, 7, 0) + "\r\n";
                case WTRw.Indicador.EPM_SP2400: case WTRw.Indicador.EPM_SP2500:
                    return Campo(w, 7, 0) + (Sobrecarga ? "*" : "X") + new string('X', 18) + "    ";
                case WTRw.Indicador.wtbalMuller:
                    return Bits(Sobrecarga, w < 0, Estavel, !liq) + Campo(Math.Abs(w), 6, 0) + "\r";
                case WTRw.Indicador.wtbalDigitron:
                    return Bits(Sobrecarga, w < 0, Estavel, !liq) + Campo(Math.Abs(w), 7, 0) + "\r";
                case WTRw.Indicador.W11:
                    return (Sobrecarga ? "3" : Estavel ? "0" : "1") + " 1  " + (liq ? "1" : "0") + "--------" + Campo(Tara, 8, 1) + Campo(w, 8, 1) + "\r\n";
                case WTRw.Indicador.CONTADORA_520:
                    string l = "\r\n";
                    return "CONTADORA".PadRight(40) + l + "GS:" + Campo(Bruto, 9, 3) + l + "NT:" + Campo(Liquido, 9, 3) + l + "TF:" + Campo(Tara, 9, 3) + l
                        + "TD:" + Campo(0, 9, 3) + l + "UW:" + Campo(PesoUnitario, 9, 3) + l + "N" + Campo(PesoUnitario > 0 ? Math.Round(Liquido / PesoUnitario) : 0, 11, 0) + l + l + l;
                default:
                    return st + "," + gn + "," + Campo(w, 8, 1) + "kg\r\n";
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: IndicatorSim <model> <port> [weight | file | -] [--demanda] [--discar host]");
                return 1;
            }
            var sim = new Simulador((WTRw.Indicador)Enum.Parse(typeof(WTRw.Indicador), args[0], true));
            int porta = int.Parse(args[1]);
            string fonte = args.Length > 2 && !args[2].StartsWith("--") ? args[2] : "0";
            double fixo;
            if (double.TryParse(fonte, NumberStyles.Float, Inv, out fixo)) sim.Peso = fixo;
            else if (fonte != "-") sim.Sequencia = Ler(new StreamReader(fonte)).GetEnumerator();
            else new Thread(() => { foreach (double p in Ler(Console.In)) sim.Peso = p; }) { IsBackground = true }.Start();
            sim.SoPorPedido = args.Contains("--demanda");
            int i = Array.IndexOf(args, "--discar");
            if (i > 0) sim.Discar(args[i + 1], porta);
            else Console.WriteLine("listening on 127.0.0.1:" + sim.Escutar(porta));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static IEnumerable<double> Ler(TextReader aLeitor)
        {
            string linha;
            while ((linha = aLeitor.ReadLine()) != null)
            {
                double v;
                if (double.TryParse(linha.Trim(), NumberStyles.Float, Inv, out v)) yield return v;
            }
        }
    }
}
