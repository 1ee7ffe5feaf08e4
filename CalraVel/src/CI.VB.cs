/*
 * Declares a callback type that receives one bool when it is invoked.
 */
namespace CalraVel
{
    internal delegate void WtHsCallback(bool aBlnWtHs);
}
