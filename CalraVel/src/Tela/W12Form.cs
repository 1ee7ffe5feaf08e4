/*
 * Creates the fixed-size display window whose five captioned indicator images are laid out by
 * InitializeComponent.
 */
namespace CalraVel.Tela
{
    public partial class W12Form : System.Windows.Forms.Form
    {
        public W12Form()
        {
            // Without this call the form opens empty, since every control is created and added
            // there.
            InitializeComponent();
        }
    }
}
