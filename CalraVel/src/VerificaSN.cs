namespace CalraVel
{
    /// <summary>The hardkey check as the main window names it; the check itself is Wths.</summary>
    internal class VerificaSN : Wths
    {
    }
}
