using System.Globalization;
using System.Windows.Forms;

namespace CalraVel
{
    /// <summary>
    /// Text helpers for tickets and input boxes: BBase.Digitar with the signatures this
    /// program calls.
    /// </summary>
    internal static class mdlDigitar
    {
        public enum AlinhaMento
        {
            Esquerda = 0,
            Direita = 1,
            Centro = 2
        }

        /// <summary>
        /// Pads the text to the width with the fill character through BBase.Digitar.FormatS. A numeric
        /// text is first written with formato (e.g. "#,##0.00") when one is given.
        /// </summary>
        public static string FormatS(string texto, int tamanho, char caract = ' ', AlinhaMento alinhamento = AlinhaMento.Direita, bool cortar = true, string formato = "")
        {
            string s = texto ?? "";
            if (!string.IsNullOrEmpty(formato) && double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out double numero))
            {
                s = numero.ToString(formato);
            }
            // The padding and cutting rules are BBase.Digitar's (alignment 0/1/2 as AlinhaMento).
            string caractere = caract.ToString();
            short alinha = (short)alinhamento;
            return new BBase.Digitar().FormatS(s, (short)System.Math.Max(tamanho, 0), ref caractere, ref alinha, ref cortar) ?? "";
        }

        /// <summary>Pads the text by a printed field's rule.</summary>
        public static string FormatS(string texto, Modelo.Formato formato)
        {
            return FormatS(texto, formato.Tamanho, formato.Caractere, formato.Alinhamento, formato.Cortar, formato.Format);
        }

        /// <summary>
        /// Key filter for numeric boxes: digits, Backspace, Delete, Ctrl+C and Ctrl+V pass. With
        /// podeVirgula a '.' or ',' becomes the decimal separator, once per text of the sender.
        /// Refused keys are marked handled.
        /// </summary>
        public static bool Fu_TeclaNumerica(KeyPressEventArgs e, bool podeVirgula = false, object sender = null)
        {
            char tecla = e.KeyChar;
            bool aceita = (tecla >= '0' && tecla <= '9') || tecla == (char)127 || tecla == (char)8 || tecla == (char)3 || tecla == (char)22;
            if (podeVirgula)
            {
                char separador = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                if (tecla == '.' || tecla == ',')
                {
                    tecla = separador;
                    e.KeyChar = separador;
                }
                if (tecla == separador)
                {
                    string texto = (sender as Control)?.Text ?? "";
                    if (sender is TextBoxBase caixa && caixa.SelectionLength > 0)
                        texto = texto.Remove(caixa.SelectionStart, caixa.SelectionLength);
                    aceita = texto.IndexOf(separador) < 0;
                }
            }
            if (!aceita) e.Handled = true;
            return aceita;
        }

        /// <summary>Selects the whole text of an enabled text box.</summary>
        public static void SelecText(object controle)
        {
            if (controle is TextBoxBase caixa && caixa.Enabled)
            {
                caixa.SelectionStart = 0;
                caixa.SelectionLength = caixa.Text.Length;
            }
        }
    }
}
