using System;
using System.Windows.Forms;

namespace PesoNet
{
    internal static class Program
    {
        /// <summary>
        /// The splash closes itself after opening frmIndicadores, so no form owns the message loop;
        /// the program ends through Environment.Exit.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new frmAbertura().Show();
            Application.Run();
        }
    }
}
