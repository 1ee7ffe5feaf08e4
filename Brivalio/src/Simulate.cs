/*
 * IsNumeric reports whether a value's ToString text parses as a double under the current culture,
 * or as a boolean such as "True"; null gives false. StrReverse returns the characters in reverse
 * order, and empty for null.
 */
using System.Text;

internal static class Simulate
{
	public static bool IsNumeric(object expression)
	{
		if (expression == null)
		{
			return false;
		}
		double dblValor;
		if (double.TryParse(expression.ToString(), out dblValor))
		{
			return true;
		}
		bool blnValor;
		if (bool.TryParse(expression.ToString(), out blnValor))
		{
			return true;
		}
		return false;
	}

	public static string StrReverse(string expression)
	{
		if (string.IsNullOrEmpty(expression))
		{
			return string.Empty;
		}
		StringBuilder oTexto = new StringBuilder(expression.Length);
		for (int i = expression.Length - 1; i >= 0; i--)
		{
			oTexto.Append(expression[i]);
		}
		return oTexto.ToString();
	}
}
