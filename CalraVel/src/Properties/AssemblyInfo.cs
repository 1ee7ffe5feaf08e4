using System.Reflection;
using System.Runtime.InteropServices;

// The title names the INI application, the dialogs and, with the company, the data folder.
[assembly: AssemblyTitle("CalraVel")]
[assembly: AssemblyDescription("Estação de pesagem rodoviária")]
[assembly: AssemblyCompany("CalraVel")]
[assembly: AssemblyProduct("CalraVel")]
[assembly: AssemblyCopyright("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("5.1.0.0")]
[assembly: AssemblyFileVersion("5.1.0.0")]
