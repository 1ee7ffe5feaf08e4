/*
 * Loads the shared pEstoque settings into the form and writes them back when the user confirms. On
 * Load, the control flag, the required flag and the three names (entrada, saída, neutro) fill the
 * check boxes and text boxes; OK or Enter copies them back into pEstoque. Cancel or Esc just
 * closes the form, so any edits are dropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using static CalraVel.modDeclara;

namespace CalraVel
{
    internal partial class frmConfigEstoque
    {
        public static frmConfigEstoque DefaultInstance
        {
            get
            {
                // Created on first access and reused on every later access.
                if (_DefaultInstance == null)
                    _DefaultInstance = new frmConfigEstoque();
                return _DefaultInstance;
            }
        }

        //** Implementações

        private void btnCancelar_Click(object sender, EventArgs eventArgs)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs eventArgs)
        {
            // A cleared box falls back to the name already stored, so a blank entry never saves
            // empty text. For example, emptying txtEstoqueE leaves NomeEntrada unchanged.
            if (string.IsNullOrEmpty(txtEstoqueE.Text))
            {
                txtEstoqueE.Text = pEstoque.NomeEntrada;
            }
            if (string.IsNullOrEmpty(txtEstoqueS.Text))
            {
                txtEstoqueS.Text = pEstoque.NomeSaida;
            }
            if (string.IsNullOrEmpty(txtEstoqueN.Text))
            {
                txtEstoqueN.Text = pEstoque.NomeNeutro;
            }

            pEstoque.ControlarEstoque = chkControlarEstoque.Checked;
            pEstoque.Obrigatorio = chkEstoqueObr.Checked;

            pEstoque.NomeEntrada = txtEstoqueE.Text;
            pEstoque.NomeSaida = txtEstoqueS.Text;
            pEstoque.NomeNeutro = txtEstoqueN.Text;

            this.Close();
        }

        private void frmConfigEstoque_Activated(object sender, EventArgs eventArgs)
        {
        }

        private void frmConfigEstoque_Load(object sender, EventArgs eventArgs)
        {
            // Uses the main form's icon so this dialog looks the same.
            this.Icon = CalraVel.mdlPrincipal.pFrmPrincipal.Icon;

            chkControlarEstoque.Checked = Convert.ToBoolean(pEstoque.ControlarEstoque);
            chkEstoqueObr.Checked = Convert.ToBoolean(pEstoque.Obrigatorio);

            txtEstoqueE.Text = pEstoque.NomeEntrada;
            txtEstoqueS.Text = pEstoque.NomeSaida;
            txtEstoqueN.Text = pEstoque.NomeNeutro;
        }
    }
}
