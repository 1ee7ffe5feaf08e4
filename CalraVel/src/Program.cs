using System;
using System.Windows.Forms;

namespace CalraVel
{
    internal static class Program
    {
        /// <summary>Starts the main window; its Load shows the splash screen and the login.</summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmPrincipal());
        }
    }
}
