using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CalraVel
{
    /// <summary>
    /// Classe para simular os métodos importantes do VB6 que foram atualizados em VB.NET
    /// </summary>
    static class Simulate
    {
        /// <summary>
        /// Método que converte uma string para double dando como resultado a maior parte numérica de um texto. Ex: 5.1X = 5,1
        /// </summary>
        public static double Val(string expression)
        {
            if (expression == null) return 0;
            // Tries prefixes from longest to shortest and returns the first that parses. For
            // example, "12abc" tries "12abc", "12ab" and "12a", then "12" gives 12. Parsing
            // follows the current culture. Text with no numeric prefix, including empty text,
            // gives 0.
            for (int i = expression.Length; i > 0; i--)
            {
                double number;
                if (double.TryParse(expression.Substring(0, i), out number))
                    return number;
            }
            return 0;
        }

        /// <summary>
        /// Unlike the string overload, only the whole text is parsed, with no prefix scan. True
        /// gives -1 and false gives 0. A date gives only its day of the month.
        /// </summary>
        public static double Val(object expression)
        {
            if (expression == null) return 0;
            double number;
            if (double.TryParse(expression.ToString(), out number))
                return number;
            bool boolean;
            if (bool.TryParse(expression.ToString(), out boolean))
                return boolean ? -1 : 0;
            DateTime date;
            if (DateTime.TryParse(expression.ToString(), out date))
                return date.Day;
            return 0;
        }
        /// <summary>
        /// Retorna o dígito contido num caractere.
        /// P.S: Os números são retornados como um inteiro
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static int Val(char expression)
        {
            // Only a single digit parses, so the result is 0 to 9, and any other character gives
            // 0.
            int number;
            if (int.TryParse(expression.ToString(), out number))
                return number;
            return 0;
        }

        /// <summary>
        /// Valida se o objeto é um número válido
        /// </summary>
        /// <param name="expression">Variavel a ser verificada</param>
        /// <returns>Caso seja um número ou booleano válido verdadeiro, se não falso</returns>
        public static bool IsNumeric(object expression)
        {
            if (expression == null) return false;
            double number;
            // Boolean text such as "True" also counts as numeric here.
            return double.TryParse(expression.ToString(), out number) || bool.TryParse(expression.ToString(), out bool boolean);
        }

        /// <summary>
        /// Verifica se o objeto é uma data
        /// </summary>
        /// <param name="expression">Variavel a ser verificada</param>
        /// <returns>Caso a data seja válida verdadeiro se não falso</returns>
        public static bool IsDate(object expression)
        {
            if (expression == null) return false;
            return DateTime.TryParse(expression.ToString(), out DateTime date);
        }

        public static void MidStatement(ref string target, Int32 oneBasedStart, char insert)
        {
            if (target == null) return;
            // oneBasedStart is 1-based. A start below 1 or past the end makes Remove throw.
            target = target.Remove(oneBasedStart - 1, 1).Insert(oneBasedStart - 1, insert.ToString());
        }


        public static void MidStatement(ref string target, Int32 oneBasedStart, string insert)
        {
            if (target == null || insert == null) return;
            // Padding lets Remove reach past the end, and the final Substring cuts back to the
            // original length. With "abcd", start 3 and "XYZ", this computes "abXY".
            target = target.PadRight(target.Length + insert.Length).Remove(oneBasedStart - 1, insert.Length).Insert(oneBasedStart - 1, insert).Substring(0, target.Length);
        }

        public static void MidStatement(ref string target, Int32 oneBasedStart, string insert, Int32 length)
        {
            if (target == null || insert == null) return;
            // Replaces at most length characters, and never more than the insert has.
            Int32 nCharsToReplace = Math.Min(insert.Length, length);
            target = target.PadRight(target.Length + insert.Length).Remove(oneBasedStart - 1, nCharsToReplace).Insert(oneBasedStart - 1, insert.Substring(0, nCharsToReplace)).Substring(0, target.Length);
        }

        public static String StrReverse(String expression)
        {
            // Null and empty both give an empty string.
            if (String.IsNullOrEmpty(expression))
                return String.Empty;
            StringBuilder stringBuilder = new StringBuilder(expression.Length);
            for (int nCurrChar = expression.Length - 1; nCurrChar >= 0; nCurrChar--)
            {
                stringBuilder.Append(expression[nCurrChar]);
            }
            return stringBuilder.ToString();
        }
    }
}
