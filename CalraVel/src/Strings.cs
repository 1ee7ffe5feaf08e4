namespace CalraVel
{
    /// <summary>
    /// Inside namespace CalraVel this class hides Microsoft.VisualBasic.Strings, so the few VB
    /// text functions the screens call as Strings.X pass through to VB here.
    /// </summary>
    internal partial class Strings
    {
        internal static int Asc(char c) => Microsoft.VisualBasic.Strings.Asc(c);
        internal static int Asc(string s) => Microsoft.VisualBasic.Strings.Asc(s);
        internal static char Chr(int codigo) => Microsoft.VisualBasic.Strings.Chr(codigo);
        internal static char ChrW(int codigo) => Microsoft.VisualBasic.Strings.ChrW(codigo);
        internal static char UCase(char c) => Microsoft.VisualBasic.Strings.UCase(c);
        internal static string UCase(string s) => Microsoft.VisualBasic.Strings.UCase(s);
    }
}

namespace CalraVel.Constantes
{
    /// <summary>The same texts under the name CalraVel.Constantes.Strings.</summary>
    internal class Strings : CalraVel.Strings
    {
    }
}
