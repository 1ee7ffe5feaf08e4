/*
 * A subclass opens the link with ConectarTcp or ConectarSerial and sends through Enviar, which
 * writes to the serial port when one is open and to the socket otherwise; weights come back to it
 * through NovoPeso. Data from either link reaches Receber, which appends it to a buffer, cuts
 * complete lines at LF and parses each line. Label updates go through NaTela so they run on the
 * control's thread once its handle exists. Fechar marks the socket close as requested, closes it
 * and drops the serial port.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;

namespace ControleDeDosagem
{
    /// <summary>
    /// The link to the dosing indicator that both dosing controls share: TCP through WTSocket or a
    /// serial port, the codes of ConstantesDeComando sent with CR LF, and the indicator's continuous
    /// weight lines "ST,NT,-00250.0kg" (ST/US status, GS/NT gross or net, 8-character weight).
    /// Dosing is refused while setWTHS has not reported the hardkey.
    /// </summary>
    public abstract class IndicadorDeDosagem : UserControl
    {
        private readonly WTSocket oSocket = new WTSocket();
        private SerialPort oSerial;
        private string lStrBuffer = "";
        private readonly Label lblPeso = new Label();
        private readonly Label lblMensagem = new Label();
        /// <summary>
        /// Starts false, so a subclass that tests it refuses work until setWTHS(true) is called.
        /// </summary>
        protected bool lBlnWths;

        protected IndicadorDeDosagem()
        {
            Size = new Size(300, 120);
            lblPeso.SetBounds(5, 5, 290, 60);
            lblPeso.Font = new Font(Font.FontFamily, 28f);
            lblPeso.TextAlign = ContentAlignment.MiddleRight;
            lblMensagem.SetBounds(5, 70, 290, 45);
            Controls.Add(lblPeso);
            Controls.Add(lblMensagem);
            oSocket.DadoRecebido += s => Receber(s.Dado);
        }

        public void setWTHS(bool aBlnWths)
        {
            lBlnWths = aBlnWths;
        }

        protected void ConectarTcp(string aStrIp, int aIntPorta)
        {
            oSocket.socketConnect(aStrIp, aIntPorta);
        }

        protected bool ConectarSerial(int aIntPorta, int aIntBaudrate, string aStrParidade, int aIntDataBits, int aIntStopBits)
        {
            try
            {
                // The cast to StopBits uses the number directly: 1 gives One, 2 gives Two and 3
                // gives OnePointFive. 0 gives None, which SerialPort rejects, so it ends in the
                // catch.
                oSerial = new SerialPort("COM" + aIntPorta, aIntBaudrate, ParidadeDe(aStrParidade), aIntDataBits, (StopBits)aIntStopBits);
                // DataReceived fires on a thread-pool thread, so Receber and NovoPeso run off the
                // UI thread. ReadExisting returns whatever has arrived, possibly only part of a
                // line.
                oSerial.DataReceived += (s, e) => Receber(oSerial.ReadExisting());
                oSerial.Open();
                return true;
            }
            catch (Exception erro)
            {
                Mostrar("Erro ao abrir a porta serial COM" + aIntPorta + ": " + erro.Message);
                oSerial = null;
                return false;
            }
        }

        private static Parity ParidadeDe(string aStrParidade)
        {
            // Matching ignores case and null counts as "". Any value other than e/even or o/odd
            // gives no parity.
            switch ((aStrParidade ?? "").ToLower())
            {
                case "e": case "even": return Parity.Even;
                case "o": case "odd": return Parity.Odd;
                default: return Parity.None;
            }
        }

        protected void Fechar()
        {
            oSocket.lBlnMandouFechar = true;
            oSocket.Close();
            if (oSerial != null)
            {
                try { oSerial.Close(); } catch (Exception) { }
                oSerial = null;
            }
        }

        protected void Enviar(string aStrComando)
        {
            if (oSerial != null)
                oSerial.Write(aStrComando + "\r\n");
            else
                oSocket.Send(aStrComando + "\r\n");
        }

        private void Receber(string aStrDado)
        {
            lStrBuffer += aStrDado;
            int fim;
            while ((fim = lStrBuffer.IndexOf('\n')) >= 0)
            {
                string linha = lStrBuffer.Substring(0, fim).TrimEnd('\r');
                // The text after the LF stays in the buffer, so a line split across two reads is
                // joined on the next call.
                lStrBuffer = lStrBuffer.Substring(fim + 1);
                double peso;
                // For "US,GS,+00120.5kg" (16 characters), Substring(6, 8) is "+00120.5", which
                // parses as 120.5. The line starts with US, so it is unstable, and characters 3 to
                // 4 are GS, so it is not net. Shorter lines and unparseable fields are skipped.
                if (linha.Length >= 14 && double.TryParse(linha.Substring(6, 8).Replace(' ', '0'), NumberStyles.Float, CultureInfo.InvariantCulture, out peso))
                {
                    NaTela(() => lblPeso.Text = peso.ToString("0.0"));
                    NovoPeso(peso, linha.StartsWith("ST"), linha.Substring(3, 2) == "NT");
                }
            }
            // A remainder longer than 255 characters with no LF is discarded whole.
            if (lStrBuffer.Length > 255) lStrBuffer = "";
        }

        /// <summary>Called for each weight line, on the link's thread.</summary>
        protected abstract void NovoPeso(double aDblPeso, bool aBlnEstavel, bool aBlnLiquido);

        protected void Mostrar(string aStrMensagem)
        {
            NaTela(() => lblMensagem.Text = aStrMensagem);
        }

        protected void NaTela(Action acao)
        {
            // Before the handle exists, the action runs on the calling thread. After that,
            // BeginInvoke queues it without waiting.
            if (IsHandleCreated) BeginInvoke(acao); else acao();
        }
    }
}
