/*
 * Sets a control's Text or Visible from any thread. When InvokeRequired is true, the change is
 * queued to the control's UI thread with BeginInvoke; otherwise it is applied at once.
 */
using System.Windows.Forms;

namespace CalraVel
{
    /// <summary>Control setters that may be called from the reader and timer threads.</summary>
    internal static class AtualizarForm
    {
        public static void SetText(Control controle, string texto)
        {
            // BeginInvoke returns without waiting, so the property may not have changed yet when
            // the caller continues.
            if (controle.InvokeRequired)
                controle.BeginInvoke(new MethodInvoker(() => controle.Text = texto));
            else
                controle.Text = texto;
        }

        public static void SetVisible(Control controle, bool visivel)
        {
            if (controle.InvokeRequired)
                controle.BeginInvoke(new MethodInvoker(() => controle.Visible = visivel));
            else
                controle.Visible = visivel;
        }
    }
}
