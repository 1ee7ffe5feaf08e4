/*
 * Keeps one static reference to the main form, null until it is assigned.
 */
namespace CalraVel
{
    static class mdlPrincipal
    {
        public static FrmPrincipal pFrmPrincipal;
    }
}
