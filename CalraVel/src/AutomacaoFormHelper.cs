/*
 * Bundles two Button properties, a GroupBox, a Windows Forms Timer and an internal int index into
 * one holder.
 */
using System.Windows.Forms;

namespace CalraVel
{
    class AutomacaoFormHelper
    {
        internal int index;
        public Button BtnConectar { get; set; }
        public Button BtnEnviar { get; set; }
        public GroupBox FraTeste { get; set; }
        public Timer TmrStatus { get; set; }
    }

  
}
