using System.Drawing;
using System.Windows.Forms;

namespace CalraVel
{
    /// <summary>
    /// Shows the picture and the plate the OCR read; OK accepts the plate.
    /// </summary>
    internal partial class frmShowOcr : Form
    {
        public frmShowOcr(Icon icon)
        {
            InitializeComponent();
            Icon = icon;
        }

        public void SetImagem(Image imagem)
        {
            pctImagem.Image = imagem;
        }

        public void SetPlaca(string placa)
        {
            lblPlaca.Text = placa;
        }
    }
}
