using System.Reflection;
using System.Runtime.InteropServices;

// Application.CompanyName and ProductName name the data folder, the ini section, the mutex and the process.
[assembly: AssemblyTitle("PesoNet")]
[assembly: AssemblyDescription("Scale display and weight server")]
[assembly: AssemblyCompany("CalraVel")]
[assembly: AssemblyProduct("PesoNet")]
[assembly: AssemblyCopyright("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.1.1.0")]
[assembly: AssemblyFileVersion("1.1.1.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("CalraVel.Tests")]
