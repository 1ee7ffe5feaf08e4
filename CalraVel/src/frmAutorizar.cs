using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CalraVel
{
    /// <summary>
    /// Lets a user who may release weighings out of tolerance (Usuarios.PermPesagemForaTol)
    /// authorise one, within that user's limits in percent (LiberaForaTolMax) and in kg
    /// (LiberaForaTolMaxKg); a limit of 0 sets no bound. On success modDeclara.pLngCodAutorizador
    /// and pStrAutorizador hold the authoriser; they stay empty when the form is cancelled.
    /// </summary>
    internal partial class frmAutorizar : Form
    {
        private const string L_MODULO = "frmAutorizar";

        private readonly double desvio;
        private readonly double diferencaKg;

        /// <param name="desvioPercentual">deviation from the informed weight, in percent</param>
        /// <param name="difKg">difference from the informed weight</param>
        public frmAutorizar(double desvioPercentual, double difKg)
        {
            InitializeComponent();
            desvio = Math.Abs(desvioPercentual);
            diferencaKg = Math.Abs(difKg);
            lblMensagem.Text = string.Format("Desvio: {0:0.00} %\r\nDiferença: {1} {2}",
                desvioPercentual, difKg.ToString(modDeclara.pStrMasc), modDeclara.pStrUnidadePeso);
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
                double maxPercentual = 0, maxKg = 0;
                using (IDbCommand cmd = mdlDados.cnnCalraVel.CreateCommand())
                {
                    cmd.CommandText = "SELECT nome, senha, PermPesagemForaTol, LiberaForaTolMax, LiberaForaTolMaxKg FROM Usuarios WHERE codigo = @codigo AND ativo = 1";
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
                            podeAutorizar = !(dr["PermPesagemForaTol"] is DBNull) && Convert.ToInt32(dr["PermPesagemForaTol"]) != 0;
                            maxPercentual = dr["LiberaForaTolMax"] is DBNull ? 0 : Convert.ToDouble(dr["LiberaForaTolMax"]);
                            maxKg = dr["LiberaForaTolMaxKg"] is DBNull ? 0 : Convert.ToDouble(dr["LiberaForaTolMaxKg"]);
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
                if (!podeAutorizar || (maxPercentual > 0 && desvio > maxPercentual) || (maxKg > 0 && diferencaKg > maxKg))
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
