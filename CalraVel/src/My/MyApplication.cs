using Microsoft.VisualBasic.ApplicationServices;

namespace CalraVel.My
{
    /// <summary>
    /// VB's My.Application for this C# program: Info gives the title, version and folder from
    /// the assembly attributes (Properties/AssemblyInfo.cs).
    /// </summary>
    internal static class MyApplication
    {
        private static readonly ApplicationBase lApplication = new ApplicationBase();

        public static ApplicationBase Application => lApplication;
    }

    /// <summary>The spelling My.Application.Info.</summary>
    internal static class Application
    {
        public static AssemblyInfo Info => MyApplication.Application.Info;
    }
}

namespace CalraVel
{
    /// <summary>The spelling MyProject.Application.Info.</summary>
    internal static class MyProject
    {
        public static ApplicationBase Application => My.MyApplication.Application;
    }
}
