/*
 * Declares an empty class that has no fields, properties or methods.
 */
namespace CalraVel
{
    class clsCell
    {
    }
}
