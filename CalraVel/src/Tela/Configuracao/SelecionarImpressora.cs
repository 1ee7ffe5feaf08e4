/*
 * Lets the user choose how printing reaches a printer: through Windows drivers, directly over a
 * serial port, or as a TCP client, together with a print format and the copies and skip-lines
 * values. The constructor fills the lists once the designer controls exist. The access-type combo
 * then drives which settings group is visible, both when the user commits a choice and when code
 * sets TipoAcesso. On load the three access groups are stacked at one spot so only the visible one
 * shows, and the control's size is pinned to the copies group.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;

#endregion


namespace CalraVel.Tela.Configuracao
{
    public partial class SelecionarImpressora : UserControl
    {
        internal GroupBox grpImpressora;
        internal GroupBox grpImpressoraFormato;
        internal ComboBox cmbFormatoImpressora;
        internal ComboBox cmbTipoDeAcesso;
        GroupBox grpImpressoraTcp;
        public TextBox txtIpImp;
        public TextBox txtPortaTcpImp;
        public Label label43;
        public Label label44;
        internal GroupBox grpImpressoraWindows;
        internal CheckBox chkImprimirDadosPuros;
        public ComboBox cmbImpressoras;
        public GroupBox grpImpressoraSerial;
        public ComboBox cmbParityImp;
        public ComboBox cmbBaudrateImp;
        public TextBox txtPortaComImp;
        public Label lblPortaComImp;
        public Label Label42;
        public ComboBox cmbStopbitsImp;
        public Label Label40;
        public ComboBox cmbDataBitsImp;
        public Label Label37;
        public Label Label41;
        public GroupBox grpCopias;
        public TextBox txtCopias;
        public TextBox txtSaltarLinhas;
        public Label Label4;
        public Label Label2;
        private ToolTip toolTip1;
        private IContainer components;

        public SelecionarImpressora()
        {
            // Must run before Inicializar, because the combos it fills are created here.
            this.InitializeComponent();
            Inicializar();
        }

        #region Eventos

        private void SelecionarImpressora_Load(object sender, EventArgs e)
        {
            // Stacks the Windows and serial groups on the TCP group's position, so
            // selecionaTipoDeAcesso's visibility flags decide which one appears.
            grpImpressoraWindows.Location = grpImpressoraTcp.Location;
            grpImpressoraSerial.Location = grpImpressoraTcp.Location;
            grpImpressora.Width = grpCopias.Width;

            tamanhoPadrao();
        }

        void Inicializar()
        {
            var bauds = new[] { "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            // Item order matters: indexes 0, 1 and 2 are what selecionaTipoDeAcesso and TipoAcesso
            // test for Windows, serial and TCP.
            cmbTipoDeAcesso.Items.Add("Acesso via drivers do Windows");
            cmbTipoDeAcesso.Items.Add("Acesso direto via porta serial");
            cmbTipoDeAcesso.Items.Add("Acesso direto via porta TCP Client");

            cmbFormatoImpressora.Items.Add("Lx300");
            cmbFormatoImpressora.Items.Add("Zebra GC420t");
            cmbFormatoImpressora.Items.Add("Urano ZP250");
            cmbBaudrateImp.Items.AddRange(bauds);

            // With no installed printers this list stays empty, and choosing Windows access later
            // shows the no-printer message.
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                cmbImpressoras.Items.Add(PrinterSettings.InstalledPrinters[i]);
            }
        }

        private void SelecionarImpressora_SizeChanged(object sender, EventArgs e)
        {
            tamanhoPadrao();
        }

        void tamanhoPadrao()
        {
            // Example: grpCopias at Top 120 with Height 80 gives Height 202. Because SizeChanged
            // calls this too, any outside resize is set back to these values.
            Height = grpCopias.Top + grpCopias.Height + 2;
            Width = grpCopias.Width + 2;
        }

        private void cmbTipoDeAcesso_SelectionChangeCommitted(object sender, EventArgs e)
        {
            selecionaTipoDeAcesso();
        }

        void selecionaTipoDeAcesso()
        {
            // Exactly one access group is visible for indexes 0 to 2. With no selection (-1) none
            // is, yet the format group still shows because -1 is not 0.
            grpImpressoraWindows.Visible = cmbTipoDeAcesso.SelectedIndex == 0;
            grpImpressoraSerial.Visible = cmbTipoDeAcesso.SelectedIndex == 1;
            grpImpressoraTcp.Visible = cmbTipoDeAcesso.SelectedIndex == 2;
            // Serial and TCP always show the format choice; Windows shows it only when raw data
            // printing is checked.
            grpImpressoraFormato.Visible = cmbTipoDeAcesso.SelectedIndex != 0 || chkImprimirDadosPuros.Checked;

            if (cmbTipoDeAcesso.SelectedIndex == 0)
            {
                if (!(PrinterSettings.InstalledPrinters.Count > 0))
                {
                    MessageBox.Show(Strings.NaoHaImpressoraInstalada);
                }
            }
        }

        private void chkImprimirDadosPuros_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility follows the checkbox alone here, without looking at the access type.
            grpImpressoraFormato.Visible = chkImprimirDadosPuros.Checked;
        }

        public override Font Font
        {
            // Each read builds a new Font and the setter discards its value, so a parent's font
            // never reaches this control.
            get { return new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (1), false); }
            set { }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// The getter returns codes 0, 4 or 5, and 0 when nothing is selected. The setter also
        /// takes 1, 2 and 3: 1 maps to Windows, 2 and 3 map to serial and set FormatoImpressora,
        /// and 3 also sets BaudRate to 115200. Setting 3 then reading back returns 4.
        /// </summary>
        public int TipoAcesso
        {
            get
            {
                switch (cmbTipoDeAcesso.SelectedIndex)
                {
                    case 0:
                        return 0;
                    case 1:
                        return 4;
                    case 2:
                        return 5;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (value)
                {
                    case 0:
                        cmbTipoDeAcesso.SelectedIndex = 0;
                        break;
                    case 1:
                        cmbTipoDeAcesso.SelectedIndex = 0;
                        break;
                    case 2:
                        cmbTipoDeAcesso.SelectedIndex = 1;
                        FormatoImpressora = 2;
                        break;
                    case 3:
                        cmbTipoDeAcesso.SelectedIndex = 1;
                        FormatoImpressora = 3;
                        BaudRate = 115200;
                        break;
                    case 4:
                        cmbTipoDeAcesso.SelectedIndex = 1;
                        break;
                    case 5:
                        cmbTipoDeAcesso.SelectedIndex = 2;
                        break;
                }

                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so
                // visibility is refreshed here. Values outside 0 to 5 keep the current selection
                // but still refresh.
                selecionaTipoDeAcesso();
            }
        }

        public int BaudRate { get; set;}

        public int FormatoImpressora { get; set;}

        #endregion

        #region componentes

        private void txtCopias_TextChanged(object sender, EventArgs eventArgs)
        {
            // Replaces empty text with "1" and selects it, so the next digit typed overwrites it.
            if (string.IsNullOrEmpty(txtCopias.Text))
            {
                txtCopias.Text = Convert.ToString(1);
                txtCopias.SelectionStart = 0;
                txtCopias.SelectionLength = 1;
            }
        }

        private void txtPortaComImp_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            mdlDigitar.Fu_TeclaNumerica(eventArgs);
        }

        private void txtSaltarLinhas_TextChanged(object sender, EventArgs eventArgs)
        {
            if (string.IsNullOrEmpty(txtSaltarLinhas.Text))
            {
                // Selecting both digits of "66" lets typing replace it. The reassignment raises
                // TextChanged again, but the text is no longer empty, so it doesn't recurse.
                txtSaltarLinhas.Text = Convert.ToString(66);
                txtSaltarLinhas.SelectionStart = 0;
                txtSaltarLinhas.SelectionLength = 2;
            }
        }

        /// <summary>
        /// The designer wires this handler to txtCopias as well as to txtSaltarLinhas.
        /// </summary>
        private void txtSaltarLinhas_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            mdlDigitar.Fu_TeclaNumerica(eventArgs);
        }

        #endregion
    }
}
