// Stand-in for the outside scale library DigitalScaleNet (not served by any registry): the helper classes
// PesoNet calls beside the scale control. Only the members the project calls.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DigitalScaleNet
{
    /// <summary>One scale of the list: code, name and the serial number read from its seal.</summary>
    public class Indicador
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string NumeroDeSerie { get; set; }
    }

    public class clsDigitalScale
    {
        /// <summary>Kinds of entries in the scale's audit log.</summary>
        public enum TipoEvento
        {
            Calibracao,
            ConfigUser,
            Print_Da_Tela_Backup
        }
    }

    /// <summary>The scale's own settings file: one XML element per parameter under the root.</summary>
    public class clsSettings
    {
        public enum TipoDado
        {
            Logico,
            Inteiro,
            Texto,
            BOOLEANO = Logico,
            INTEGER = Inteiro,
            STRING = Texto
        }

        private readonly string lStrArquivo;

        public clsSettings(string aStrArquivo)
        {
            lStrArquivo = aStrArquivo;
        }

        private XmlDocument Abrir()
        {
            var doc = new XmlDocument();
            if (File.Exists(lStrArquivo))
                using (var fs = File.OpenRead(lStrArquivo))
                    doc.Load(fs);
            if (doc.DocumentElement == null)
                doc.AppendChild(doc.CreateElement("Settings"));
            return doc;
        }

        /// <summary>The stored text of a parameter, or the default; logical values come back as True/False.</summary>
        public string getParametro(string aStrNome, string aStrPadrao, TipoDado aTipo)
        {
            XmlNode no = Abrir().DocumentElement.SelectSingleNode(aStrNome);
            string valor = no == null ? aStrPadrao : no.InnerText;
            switch (aTipo)
            {
                case TipoDado.Logico:
                    bool b;
                    return (bool.TryParse(valor, out b) ? b : valor.Trim() != "0" && valor.Trim() != "").ToString();
                case TipoDado.Inteiro:
                    double d;
                    return double.TryParse(valor, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d)
                        ? Convert.ToInt64(d).ToString() : aStrPadrao;
                default:
                    return valor;
            }
        }

        public void setParametro(string aStrNome, string aStrValor)
        {
            XmlDocument doc = Abrir();
            XmlNode no = doc.DocumentElement.SelectSingleNode(aStrNome) ?? doc.DocumentElement.AppendChild(doc.CreateElement(aStrNome));
            no.InnerText = aStrValor;
            string pasta = Path.GetDirectoryName(lStrArquivo);
            if (!string.IsNullOrEmpty(pasta))
                Directory.CreateDirectory(pasta);
            using (var fs = File.Create(lStrArquivo))
                doc.Save(fs);
        }
    }

    public class Funcoes
    {
        /// <summary>
        /// Saves a picture of the form for the audit trail in the given folder and returns the file's path.
        /// </summary>
        public string salvaPrintDaTela(Form aForm, string aStrPasta, string aStrNomeBal, string aStrNumeroDeSerie, string aStrTipo)
        {
            Directory.CreateDirectory(aStrPasta);
            string arquivo = Path.Combine(aStrPasta, aStrTipo + "_" + aStrNomeBal + "_" + aStrNumeroDeSerie + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".png");
            using (var bmp = new Bitmap(Math.Max(1, aForm.Width), Math.Max(1, aForm.Height)))
            using (var fs = File.Create(arquivo))
            {
                // As it is on screen, where the screen shows it: under Mono DrawToBitmap paints the form's background only.
                Rectangle tela = Rectangle.Intersect(aForm.Bounds, Screen.FromControl(aForm).Bounds);
                using (Graphics g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(tela.Location, new Point(tela.X - aForm.Left, tela.Y - aForm.Top), tela.Size);
                // Through a stream: the file opens as the log names it (libgdiplus does not map a path's backslashes).
                bmp.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
            }
            return arquivo;
        }
    }

    public class WTDigitar
    {
        /// <summary>
        /// Key filter for numeric fields: digits and editing keys pass; with aBlnDecimal one decimal
        /// separator ('.' or ',' typed, turned into the culture's) passes. A refused key is marked handled.
        /// </summary>
        public bool TeclaNumerica(KeyPressEventArgs e, bool aBlnDecimal, Control aControle)
        {
            char c = e.KeyChar;
            bool aceita = char.IsDigit(c) || c == '\b' || c == (char)127 || c == (char)3 || c == (char)22;
            if (!aceita && aBlnDecimal && (c == '.' || c == ','))
            {
                string sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                aceita = aControle == null || !aControle.Text.Contains(sep);
                if (aceita)
                    e.KeyChar = sep[0];
            }
            if (!aceita)
                e.Handled = true;
            return aceita;
        }
    }
}
