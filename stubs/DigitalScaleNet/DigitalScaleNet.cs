// Stand-in for the outside scale control DigitalScaleNet.DigitalScaleNet (not served by any registry).
// It reads the weight of an indicator on TCP (127.0.0.1 by default) through Brivalio.WTRw, in the
// protocol named in its settings file, and applies zero, tare and hold to that weight itself. Its settings
// (IP, PortaTcp, Protocolo = a WTRw.Indicador name, Capacidade and Divisao in kg, the plate data, the tare
// and zero memory) are elements of the XML file arcbA (copied to arcbB and arcbC), edited by Configurar().
// The seal ("Sealing Box") is read from that file; no hardware seal exists here.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Brivalio;

namespace DigitalScaleNet
{
    public class DigitalScaleNet : UserControl
    {
        public delegate void FalhaAoValidarDadosEventHandler(bool lendoBackup);
        public delegate void LeituraDaSealingBoxFinalizadaEventHandler();
        public delegate void TesteDaSealingBoxRealizadoEventHandler(string aStrMensagem);

        public event FalhaAoValidarDadosEventHandler FalhaAoValidarDados;
        public event LeituraDaSealingBoxFinalizadaEventHandler LeituraDaSealingBoxFinalizada;
        public event TesteDaSealingBoxRealizadoEventHandler TesteDaSealingBoxRealizado;

        private WTRw oRw;
        private readonly Timer tmrLeitura = new Timer { Interval = 100 };
        private double lDblBrutoLido, lDblZero, lDblTara, lDblCapacidadeKg = 100, lDblDivisaoKg = 0.01;
        private int lIntPonto = 2;
        private bool lBlnConectado;

        public DigitalScaleNet()
        {
            tmrLeitura.Tick += (s, e) => Ler();
            Mascara = "0.00";
            Status = "US";
            BrLq = "GS";
            Sinal = "+";
            CellsError = "";
        }

        #region Properties set by the program
        public string arcbA { get; set; }
        public string arcbB { get; set; }
        public string arcbC { get; set; }
        public string arcbD { get; set; }
        public string PastaProgramData { get; set; }
        public string CodBal { get; set; }
        public string NomeBal { get; set; }
        public string Titulo { get; set; }
        public string Idioma { get; set; }
        public string DebugMensagem { get; set; }
        public System.Data.IDbConnection DataConnection { get; set; }
        public Indicador[] indicadores { get; set; }
        public int indicadorIndex { get; set; }
        public int Codigo { get; set; }
        public int CommMode { get; set; }
        public System.Drawing.Icon PesonetIcon { get; set; }
        #endregion

        #region State and weight
        public bool PesoOk { get; private set; }
        public bool CelOk { get { return PesoOk; } }
        public bool Inicializado { get; private set; }
        public bool primeiroPeso { get; private set; }
        public bool LeuSealingBox { get; private set; }
        public bool InZero { get; private set; }
        public bool PesoCongelado { get; private set; }
        public int Count { get; private set; }
        public int CelQtde { get { return 1; } }
        public int Ponto { get { return lIntPonto; } }
        public string Mascara { get; private set; }
        /// <summary>"ST" stable, "US" unstable, "OL" over- or underload.</summary>
        public string Status { get; private set; }
        /// <summary>"GS" gross, "NT" net.</summary>
        public string BrLq { get; private set; }
        public string Sinal { get; private set; }
        public double Peso { get; private set; }
        public double Tara { get { return lDblTara; } }
        public double Bruto { get; private set; }
        /// <summary>The division in counts of the last digit.</summary>
        public double Divisao { get { return Math.Round(lDblDivisaoKg * Math.Pow(10, lIntPonto)); } }
        /// <summary>The capacity in counts of the last digit.</summary>
        public double Capacidade { get { return Math.Round(lDblCapacidadeKg * Math.Pow(10, lIntPonto)); } }
        public string CellsError { get; private set; }
        #endregion

        #region Plate
        public string NumeroDeSerie { get; private set; }
        public string DadosAutorizada { get; private set; }
        public string MarcaAutorizada { get; private set; }
        public string Portaria { get; private set; }
        public string Modelo { get; private set; }
        public string Ano { get; private set; }
        public string Max { get { return lDblCapacidadeKg.ToString(Mascara); } }
        public string Min { get { return (20 * lDblDivisaoKg).ToString(Mascara); } }
        public string e { get { return lDblDivisaoKg.ToString(Mascara); } }
        #endregion

        private clsSettings Settings()
        {
            // A missing main file is taken from its first backup that exists.
            if (!string.IsNullOrEmpty(arcbA) && !File.Exists(arcbA))
            {
                foreach (string backup in new[] { arcbB, arcbC })
                {
                    if (!string.IsNullOrEmpty(backup) && File.Exists(backup))
                    {
                        File.Copy(backup, arcbA);
                        FalhaAoValidarDados?.Invoke(true);
                        break;
                    }
                }
            }
            return new clsSettings(arcbA ?? "");
        }

        private static double Numero(string aStr, double aDblPadrao)
        {
            double d;
            return double.TryParse(aStr.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : aDblPadrao;
        }

        /// <summary>Reads the settings and the seal data, then connects to the indicator.</summary>
        public void conectar()
        {
            clsSettings s = Settings();
            string ip = s.getParametro("IP", "127.0.0.1", clsSettings.TipoDado.Texto);
            int porta = Convert.ToInt32(s.getParametro("PortaTcp", "0", clsSettings.TipoDado.Inteiro));
            string protocolo = s.getParametro("Protocolo", WTRw.Indicador.WT21.ToString(), clsSettings.TipoDado.Texto);
            lDblCapacidadeKg = Numero(s.getParametro("Capacidade", "100", clsSettings.TipoDado.Texto), 100);
            lDblDivisaoKg = Numero(s.getParametro("Divisao", "0.01", clsSettings.TipoDado.Texto), 0.01);
            lDblTara = Numero(s.getParametro("Tara", "0", clsSettings.TipoDado.Texto), 0);
            lDblZero = Numero(s.getParametro("Zero", "0", clsSettings.TipoDado.Texto), 0);
            NumeroDeSerie = s.getParametro("NumeroDeSerie", "", clsSettings.TipoDado.Texto);
            Modelo = s.getParametro("Modelo", "PesoNet", clsSettings.TipoDado.Texto);
            Ano = s.getParametro("Ano", "", clsSettings.TipoDado.Texto);
            Portaria = s.getParametro("Portaria", "", clsSettings.TipoDado.Texto);
            DadosAutorizada = s.getParametro("DadosAutorizada", "", clsSettings.TipoDado.Texto);
            MarcaAutorizada = s.getParametro("MarcaAutorizada", "", clsSettings.TipoDado.Texto);
            if (!LeuSealingBox)
            {
                LeuSealingBox = true;
                LeituraDaSealingBoxFinalizada?.Invoke();
            }

            fecharConexao();
            if (porta <= 0)
            {
                CellsError = "Balança não configurada (IP/porta)";
                return;
            }
            oRw = new WTRw();
            WTRw.Indicador modelo;
            if (!Enum.TryParse(protocolo, true, out modelo))
                modelo = WTRw.Indicador.WT21;
            lBlnConectado = oRw.ComunicarTcp((int)modelo, ip, porta);
            CellsError = lBlnConectado ? "" : oRw.UltimoErro;
            tmrLeitura.Enabled = true;
        }

        public bool isConectado()
        {
            return lBlnConectado;
        }

        public void fecharConexao()
        {
            tmrLeitura.Enabled = false;
            if (oRw != null)
                oRw.Desconectar();
            oRw = null;
            lBlnConectado = false;
        }

        private void Ler()
        {
            if (oRw == null)
                return;
            if (!oRw.LerPeso())
            {
                if (oRw.GetStatus() == WTRw.BalStatus.FalhaComunicacao && PesoOk)
                {
                    // The last weight is held until the operator releases it.
                    if (!PesoCongelado && primeiroPeso)
                    {
                        PesoCongelado = true;
                        Status = "US";
                    }
                    else if (!PesoCongelado)
                        PesoOk = false;
                    CellsError = "Falha de comunicação com a balança";
                }
                return;
            }
            if (PesoCongelado)
                return;
            lIntPonto = oRw.GetPonto();
            Mascara = lIntPonto == 0 ? "0" : "0." + new string('0', lIntPonto);
            lDblBrutoLido = oRw.GetPeso();
            Calcular(oRw.GetStatus());
            PesoOk = true;
            primeiroPeso = true;
            Inicializado = true;
            CellsError = "";
        }

        /// <summary>Applies zero and tare to the read weight and sets the status.</summary>
        private void Calcular(WTRw.BalStatus aStatus)
        {
            Bruto = Math.Round(lDblBrutoLido - lDblZero, lIntPonto);
            Peso = Math.Round(Bruto - lDblTara, lIntPonto);
            Count = Convert.ToInt32(Bruto * Math.Pow(10, lIntPonto));
            Sinal = Peso < 0 ? "-" : "+";
            BrLq = lDblTara != 0 ? "NT" : "GS";
            InZero = Math.Abs(Bruto) < lDblDivisaoKg / 2;
            bool sobre = Bruto > lDblCapacidadeKg + 9 * lDblDivisaoKg;
            bool sub = Bruto < -20 * lDblDivisaoKg;
            if (sobre || sub || aStatus == WTRw.BalStatus.SobreCarga)
            {
                Status = "OL";
                Sinal = sub ? "-" : "+";
            }
            else
                Status = aStatus == WTRw.BalStatus.Estavel ? "ST" : "US";
        }

        /// <summary>Tares the present gross with 0, otherwise takes the value (kg) as tare.</summary>
        public void Tarar(double aDblTara)
        {
            lDblTara = aDblTara == 0 ? Bruto : aDblTara;
            Calcular(Status == "ST" ? WTRw.BalStatus.Estavel : WTRw.BalStatus.Oscilando);
        }

        /// <summary>A manual (preset) tare in counts of the last digit; 0 clears the tare.</summary>
        public void TaraManual(double aDblContagens)
        {
            lDblTara = Math.Round(aDblContagens * Math.Pow(10, -lIntPonto), lIntPonto);
            Calcular(Status == "ST" ? WTRw.BalStatus.Estavel : WTRw.BalStatus.Oscilando);
        }

        /// <summary>Takes the present weight as zero and clears the tare.</summary>
        public void Zerar()
        {
            lDblZero = lDblBrutoLido;
            lDblTara = 0;
            Calcular(Status == "ST" ? WTRw.BalStatus.Estavel : WTRw.BalStatus.Oscilando);
        }

        public void DescongelarPeso()
        {
            PesoCongelado = false;
            if (oRw == null || oRw.GetStatus() == WTRw.BalStatus.FalhaComunicacao)
                PesoOk = false;
        }

        public double fncRoundFx(double aDblNumero, double aDblDivisao)
        {
            if (aDblDivisao == 0)
                return aDblNumero;
            double resto = Math.Abs(aDblDivisao) >= Math.Abs(aDblNumero) ? aDblNumero : aDblNumero - Math.Truncate(aDblNumero / aDblDivisao) * aDblDivisao;
            double valor = aDblNumero - resto;
            if (Math.Abs(resto) > aDblDivisao / 2)
                valor += resto < 0 ? -aDblDivisao : aDblDivisao;
            return Math.Round(valor, 10);
        }

        /// <summary>Keeps tare and zero in the settings so the next start takes them up again.</summary>
        public void salvaForcaMemoriaDeTaraZero(bool aBlnForcar)
        {
            foreach (string arquivo in new[] { arcbA, arcbB, arcbC })
            {
                if (string.IsNullOrEmpty(arquivo))
                    continue;
                var s = new clsSettings(arquivo);
                s.setParametro("Tara", lDblTara.ToString(CultureInfo.InvariantCulture));
                s.setParametro("Zero", lDblZero.ToString(CultureInfo.InvariantCulture));
            }
        }

        public void finalizaDisplay()
        {
            tmrLeitura.Enabled = false;
        }

        public void encerrar()
        {
            fecharConexao();
        }

        /// <summary>Appends an event to the scale's audit log in the program-data folder.</summary>
        public void registraCalibracao(clsDigitalScale.TipoEvento aTipo, string aStrArquivo)
        {
            string pasta = PastaProgramData ?? "";
            if (pasta != "")
                Directory.CreateDirectory(pasta);
            File.AppendAllText(Path.Combine(pasta, "Eventos_" + CodBal + ".log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + aTipo + "\t" + NumeroDeSerie + "\t" + aStrArquivo + Environment.NewLine);
        }

        /// <summary>The scale's set-up dialog: link and plate settings, saved to all three files.</summary>
        public void Configurar()
        {
            string[] chaves = { "IP", "PortaTcp", "Protocolo", "Capacidade", "Divisao", "NumeroDeSerie", "Modelo", "Ano", "Portaria" };
            clsSettings s = Settings();
            using (var frm = new Form { Text = Titulo, Icon = PesonetIcon, FormBorderStyle = FormBorderStyle.FixedDialog, Width = 360, Height = 60 + 28 * (chaves.Length + 1), StartPosition = FormStartPosition.CenterScreen })
            {
                var caixas = new TextBox[chaves.Length];
                for (int i = 0; i < chaves.Length; i++)
                {
                    frm.Controls.Add(new Label { Text = chaves[i], Left = 10, Top = 12 + 28 * i, Width = 110 });
                    caixas[i] = new TextBox { Name = chaves[i], Left = 125, Top = 10 + 28 * i, Width = 200, Text = s.getParametro(chaves[i], "", clsSettings.TipoDado.Texto) };
                    frm.Controls.Add(caixas[i]);
                }
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 165, Top = 10 + 28 * chaves.Length };
                var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 250, Top = ok.Top };
                frm.Controls.Add(ok);
                frm.Controls.Add(cancelar);
                frm.AcceptButton = ok;
                frm.CancelButton = cancelar;
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                foreach (string arquivo in new[] { arcbA, arcbB, arcbC })
                {
                    if (string.IsNullOrEmpty(arquivo))
                        continue;
                    var destino = new clsSettings(arquivo);
                    for (int i = 0; i < chaves.Length; i++)
                        destino.setParametro(chaves[i], caixas[i].Text);
                }
            }
            conectar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                fecharConexao();
                tmrLeitura.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
