/*
 * Holds one shared default instance of each of four classes, created on first use of
 * UpgradeSupport, for callers that do not construct their own.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace BBase
{
    sealed class UpgradeSupport
    {
        
        internal static clsExibeErro clsExibeErro_definst = new clsExibeErro();
        internal static clsNextControl clsNextControl_definst = new clsNextControl();
        internal static OpcoesRegionais OpcoesRegionais_definst = new OpcoesRegionais();
        internal static Digitar Digitar_definst = new Digitar();
    }
}
