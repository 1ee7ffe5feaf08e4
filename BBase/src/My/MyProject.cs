// The My module a VB build generates for the project, of which the conversion kept only the
// classes: here only the Application it hands out.
namespace BBase.My
{
    internal static class MyProject
    {
        private static readonly MyApplication lApplication = new MyApplication();

        internal static MyApplication Application => lApplication;
    }
}
