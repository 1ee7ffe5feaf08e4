/*
 * Holds a process-wide debug flag, a static bool that starts false.
 */
namespace CalraVel
{
    static class mdlDebug
    {
        public static bool pBlnDebug;
    }
}
