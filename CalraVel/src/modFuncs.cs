using System;
using System.Windows.Forms;

namespace CalraVel
{
    internal static class modFuncs
    {
        /// <summary>
        /// Ties a code box to a combo filled by rs.PreencheCombo(cmb, campo): the combo row whose
        /// "codigo" is the typed code is selected; with no code, the code of the selected row is
        /// written to the box. Returns true when a record was found.
        /// </summary>
        public static bool PegaDados(TextBox txtCodigo, ComboBox cmb, string campo, bool evento, clsBanco.clsBanco rs)
        {
            if (cmb.Items.Count == 0) rs.PreencheCombo(cmb, campo);
            string codigo = txtCodigo.Text.Trim();
            if (codigo.Length > 0)
            {
                for (int i = 0; i < cmb.Items.Count; i++)
                {
                    if (Convert.ToString(rs.CampoVinculado("codigo", i, "")) == codigo)
                    {
                        cmb.SelectedIndex = i;
                        return true;
                    }
                }
                cmb.SelectedIndex = -1;
                cmb.Text = "";
                return false;
            }
            if (cmb.SelectedIndex >= 0)
            {
                txtCodigo.Text = Convert.ToString(rs.CampoVinculado("codigo", cmb.SelectedIndex, ""));
                return true;
            }
            return false;
        }

        public static string CriterioDados(string codigo) => QuerysEmGeral.CriterioDados(codigo);

        /// <summary>
        /// The maker's provisional master password. This build has none: the value changes on
        /// every call and holds a character no one can type, so it never matches a login.
        /// </summary>
        public static string Fu_WTSenha() => "\0" + Guid.NewGuid().ToString("N");
    }
}
