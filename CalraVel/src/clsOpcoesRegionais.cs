/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace CalraVel
{
    class clsOpcoesRegionais
    {
        public clsOpcoesRegionais()
        {

        }
    }
}
