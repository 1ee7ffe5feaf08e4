/*
 * Small static helpers: one tests whether a value's text parses as a number or a boolean, the
 * other returns a string with its characters in reverse order.
 */
using System;
using System.Linq;
using System.Text;

public static class Simulate
{
    /// <summary>
    /// Null gives false; booleans also count, so IsNumeric(true) becomes "True", which
    /// Boolean.TryParse accepts, and the result is true.
    /// </summary>
    public static bool IsNumeric(object expression)
    {
        if (expression == null)
        {
            return false;
        }

        double number;
        if (Double.TryParse(expression.ToString(), out number))
        {
            return true;
        }
        else
        {
            bool booleanValue;
            if (Boolean.TryParse(expression.ToString(), out booleanValue))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    /// <summary>
    /// Null or empty input gives an empty string; otherwise UTF-16 chars are copied from last to
    /// first, so "abc" becomes "cba".
    /// </summary>
    public static string StrReverse(string expression)
    {
        if (String.IsNullOrEmpty(expression))
        {
            return String.Empty;
        }

        StringBuilder builder = new StringBuilder(expression.Length);
        for (int i = expression.Length - 1; i >= 0; i--)
        {
            builder.Append(expression[i]);
        }

        return builder.ToString();
    }


}
