/// <summary>
/// Treats a value as numeric when its ToString text parses as a double or a boolean; null gives
/// false.
/// </summary>
public static class Simulate
{
    public static bool IsNumeric(object expression)
    {
        if (expression == null)
            return false;
        double val;
        if (double.TryParse(expression.ToString(), out val))
            return true;
        bool b;
        // Because of this check, text such as "True" or "false" also counts as numeric.
        if (bool.TryParse(expression.ToString(), out b))
            return true;
        return false;
    }
}
