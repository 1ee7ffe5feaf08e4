/*
 * Provides VB-style Left and Right helpers. Each returns the first or last tamanho characters, or
 * the whole string when tamanho is not smaller than its length.
 */
namespace Brivalio
{
    internal static class UpgradeSupport
    {
        public static string vbLeft(string texto, int tamanho)
        {
            if (tamanho < texto.Length)
            {
                return texto.Substring(0, tamanho);
            }
            return texto;
        }
        public static string vbRight(string texto, int tamanho)
        {
            if (tamanho < texto.Length)
            {
                return texto.Substring(texto.Length - tamanho);
            }
            return texto;
        }
    }

}
