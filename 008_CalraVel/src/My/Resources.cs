namespace CalraVel.My
{
    /// <summary>
    /// VB's My.Resources module, named by FrmPrincipal.10's using static. The resources of the
    /// program are read through Properties.Resources and Strings.
    /// </summary>
    internal static class Resources
    {
    }
}
