// Stand-in for Microsoft.VisualBasic.Compatibility (the VB6 upgrade support library, which Mono
// does not ship). Only Support.Format(expression, style), with VB6 format rules: in dates "m" is
// the month unless it follows an hour, "n" is the minute, and other letters are shown as they are.
using System;
using System.Globalization;
using System.Text;
using Microsoft.VisualBasic;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public static class Support
    {
        public static string Format(object Expression, string Style = "")
        {
            if (Expression is DateTime data)
            {
                return data.ToString(FormatoDeData(Style), CultureInfo.CurrentCulture);
            }
            if (Expression is string texto && Information.IsNumeric(texto))
            {
                Expression = Convert.ToDouble(texto, CultureInfo.CurrentCulture);
            }
            return Strings.Format(Expression, Style);
        }

        /// <summary>Turns a VB6 date style into a .NET custom date format.</summary>
        private static string FormatoDeData(string aStrEstilo)
        {
            var sb = new StringBuilder();
            bool depoisDaHora = false;
            for (int i = 0; i < aStrEstilo.Length;)
            {
                char c = aStrEstilo[i];
                int n = 1;
                while (i + n < aStrEstilo.Length && char.ToLower(aStrEstilo[i + n]) == char.ToLower(c)) n++;
                string tk = new string(char.ToLower(c), n);
                switch (char.ToLower(c))
                {
                    case 'd': sb.Append(tk); depoisDaHora = false; break;
                    case 'y': sb.Append(n >= 3 ? "yyyy" : "yy"); depoisDaHora = false; break;
                    case 'h': sb.Append(new string('H', Math.Min(n, 2))); depoisDaHora = true; break;
                    case 'n': sb.Append(new string('m', Math.Min(n, 2))); depoisDaHora = false; break;
                    case 's': sb.Append(new string('s', Math.Min(n, 2))); break;
                    case 'm': sb.Append(depoisDaHora && n <= 2 ? tk : new string('M', n)); depoisDaHora = false; break;
                    case '/': case ':': sb.Append(c); break;
                    default: sb.Append('\'').Append(aStrEstilo, i, n).Append('\''); break;
                }
                i += n;
            }
            return sb.ToString();
        }
    }
}
