using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CalraVel
{
    /// <summary>
    /// Lets a user with configuration rights authorise a weighing outside the weight tolerance.
    /// On success modDeclara.pLngCodAutorizador and pStrAutorizador hold the authoriser; they
    /// stay empty when the form is cancelled.
    /// </summary>
    internal partial class frmAutorizar : Form
    {
        private const string L_MODULO = "frmAutorizar";

        public frmAutorizar(double tolKg, double difKg)
        {
            InitializeComponent();
            lblMensagem.Text = string.Format("Tolerância: {0} {2}\r\nDiferença: {1} {2}",
                tolKg.ToString(modDeclara.pStrMasc), difKg.ToString(modDeclara.pStrMasc), modDeclara.pStrUnidadePeso);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var oErro = new clsExibeErro(L_MODULO, "btnOk_Click");
            try
            {
                oErro.Acao = "Lendo o usuário autorizador";
                string nome = null;
                string senha = null;
                bool podeAutorizar = false;
                using (IDbCommand cmd = mdlDados.cnnCalraVel.CreateCommand())
                {
                    cmd.CommandText = "SELECT nome, senha, permConfiguracao FROM Usuarios WHERE codigo = @codigo AND ativo = 1";
                    IDbDataParameter par = cmd.CreateParameter();
                    par.ParameterName = "@codigo";
                    par.Value = txtCodUsuario.Text.Trim();
                    cmd.Parameters.Add(par);
                    using (IDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            nome = Convert.ToString(dr["nome"]);
                            senha = Convert.ToString(dr["senha"]);
                            podeAutorizar = !(dr["permConfiguracao"] is DBNull) && Convert.ToInt32(dr["permConfiguracao"]) != 0;
                        }
                    }
                }
                // Passwords are kept encrypted; old numeric ones are still plain (as in frmLogin).
                if (senha != null && !Information.IsNumeric(senha))
                {
                    senha = modDeclara.decriptar(senha);
                }
                if (nome == null || senha != txtSenha.Text)
                {
                    MessageBox.Show(Strings.SenhaInvalida, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtSenha.Focus();
                    return;
                }
                if (!podeAutorizar)
                {
                    MessageBox.Show("Usuário sem permissão para autorizar a pesagem.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtCodUsuario.Focus();
                    return;
                }
                modDeclara.pLngCodAutorizador = txtCodUsuario.Text.Trim();
                modDeclara.pStrAutorizador = nome;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                oErro.ExibeErro(ex);
            }
        }

        private void btnCancela_Click(object sender, EventArgs e)
        {
            modDeclara.pLngCodAutorizador = "";
            modDeclara.pStrAutorizador = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
