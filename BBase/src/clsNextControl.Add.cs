using System.Windows.Forms;

namespace BBase
{
    public partial class clsNextControl
    {
        /// <summary>
        /// Puts the control into the list in tab order and counts it.
        /// </summary>
        private void Add(ref Control aControl)
        {
            AdiocionaOrdenado(ref aControl);
            lIntCount++;
        }
    }
}
