using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVel.Tela
{
    /// <summary>
    /// Gross total weight (PBT/CMT) of a vehicle: shows the DENIT value of its truck type and asks
    /// for the vehicle's own value, returned in PbtInformado when OK closes it.
    /// </summary>
    internal class PbtcCmtForm : PedirPesoForm
    {
        private double pbtInformado;

        public PbtcCmtForm(Icon icon, double pbtDenit, double pbtInformado)
            : base(new Form { Icon = icon }, pbtInformado.ToString("0"), "PBT/CMT", string.Format("PBT/CMT DENIT: {0:0} kg. Informe o PBT/CMT do veículo:", pbtDenit))
        {
            this.pbtInformado = pbtInformado;
        }

        /// <summary>The typed value after OK; the value given at the start otherwise.</summary>
        public double PbtInformado
        {
            get
            {
                double valor;
                return DialogResult == DialogResult.OK && double.TryParse(resposta, out valor) ? valor : pbtInformado;
            }
        }
    }
}
