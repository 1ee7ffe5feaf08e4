using System.Drawing;
using System.Windows.Forms;

namespace CalraVel
{
	/// <summary>Shows one report of frmRelatorios in a report viewer (filled by frmRelatorios.reportShow).</summary>
	internal partial class frmExibeRelatorio2 : Form
	{
		public frmExibeRelatorio2(Icon icon)
		{
			InitializeComponent();
			this.Icon = icon;
		}
	}
}
