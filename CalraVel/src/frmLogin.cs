/*
 * Checks a user code and password against the Usuarios table, or accepts the value returned by
 * modFuncs.Fu_WTSenha as a provisional password that needs no code. OK and Cancel both go through
 * Logar, OK with Entrar true and Cancel with false. Results go into shared modDeclara state (user
 * name, code, permission flags, UsuarioLogado), which the main form then applies. The key handlers
 * allow only digits in the code box and turn Enter into a move to the next control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using CalraVel.My;

namespace CalraVel;

internal partial class frmLogin : Form
{
	/// <summary>
	/// Refreshed from Fu_WTSenha on every Logar call.
	/// </summary>
	private string SenhaProv;

	/// <summary>
	/// True when the typed password equals SenhaProv; it skips the user lookup and the password
	/// check.
	/// </summary>
	private bool Provisorio;

	/// <summary>
	/// Reset at the start of each Logar call, so a failed lookup never compares against an earlier
	/// user's password.
	/// </summary>
	private string Senha;

	private const string L_MODULO = "frmLogin";

	private bool frmLogin_Activated_blnStart;

	private void btnCancela_Click(object sender, EventArgs eventArgs)
	{
		Cursor = Cursors.WaitCursor;
		// With the flag set, Cancel only clears it and closes, with no credential check.
		if (modDeclara.IniciouAgora)
		{
			modDeclara.IniciouAgora = false;
			Close();
		}
		else
		{
			// Otherwise the credentials must still be valid; Logar(false) records the close
			// instead of logging in.
			Logar(Entrar: false);
		}
		Cursor = Cursors.Default;
	}

	private void btnOk_Click(object sender, EventArgs eventArgs)
	{
		Cursor = Cursors.WaitCursor;
		bool entrar = true;
		Logar(entrar);
		Cursor = Cursors.Default;
	}

	private void Logar(bool Entrar)
	{
		bool flag = false;
		modDeclara.pStrUsuario = "";
		Senha = "";
		SenhaProv = modFuncs.Fu_WTSenha();
		// Binary comparison, so "abc" and "ABC" differ; only this case lets an empty user code
		// pass.
		Provisorio = Operators.CompareString(txtSenha.Text, SenhaProv, TextCompare: false) == 0;
		if (!string.IsNullOrEmpty(txtCodUsuario.Text) || Provisorio)
		{
			if (!Provisorio)
			{
				flag = DadosUsuario();
			}
			else
			{
				modDeclara.pStrUsuario = Strings.Provisorio;
			}
			if (flag || Provisorio)
			{
				if (Operators.CompareString(txtSenha.Text, Senha, TextCompare: false) == 0 || Provisorio)
				{
					// The dialog closes only on this branch, so any failure leaves it open with
					// focus on the field at fault.
					modDeclara.UsuarioLogado = Entrar;
					if (Entrar)
					{
						modDeclara.IniciouAgora = false;
						CarregaUsuario();
					}
					else
					{
						modDeclara.pblRegistraAcao(Strings.FechouSistema, 2, 0);
						mdlPrincipal.pFrmPrincipal.lblUsuario.Text = Strings.Usuario + ": " + modDeclara.pStrUsuario;
					}
					Close();
				}
				else
				{
					MessageBox.Show(Strings.SenhaInvalida, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtSenha.Focus();
				}
			}
			else
			{
				MessageBox.Show(Strings.CodigoDeUsuarioInvalido, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtCodUsuario.Focus();
			}
		}
		else
		{
			MessageBox.Show(Strings.CodigoDeUsuarioNaoPreenchido, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			txtCodUsuario.Focus();
		}
	}

	private bool DadosUsuario()
	{
		clsExibeErro clsExibeErro = new clsExibeErro("frmLogin", "Dadosusuario");
		bool flag = false;
		bool result = false;
		try
		{
			clsExibeErro.Acao = "Verificando a quantidade de usuários cadastrados";
			// With zero users, the registration screen opens with configuration permission
			// granted, and the lookup below then runs against whatever rows exist afterwards.
			mdlDados.rscmdUsuarios.Open("SELECT COUNT(*) AS expr_count FROM Usuarios");
			if (System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("expr_count")) == 0)
			{
				MessageBox.Show(Strings.NaoHaUsuariosCadastrados, MyProject.Application.Info.Title, MessageBoxButtons.OK);
				modDeclara.pblPermConfiguracao = true;
				modDeclara.MostraTela(new frmCadastro(Icon), this);
			}
			// The registration screen closes the users' table when it closes on its users tab.
			if (mdlDados.rscmdUsuarios.State != clsBanco.clsBanco.adStateEnum.adStateClosed) mdlDados.rscmdUsuarios.Close();
			clsExibeErro.Acao = "Abrindo a tabela de Usuarios";
			// Single quotes are doubled (O'Neil becomes O''Neil); only rows with ativo = 1 match,
			// so an inactive user is reported as an invalid code.
			mdlDados.rscmdUsuarios.Open("SELECT * FROM Usuarios WHERE codigo = '" + txtCodUsuario.Text.Replace("'", "''") + "' AND ativo = 1");
			if (mdlDados.rscmdUsuarios.RecordCount > 0)
			{
				mdlDados.rscmdUsuarios.MoveFirst();
				clsExibeErro.Acao = "Lendo dados do usuário";
				modDeclara.pStrUsuario = mdlDados.rscmdUsuarios.GetString("nome", "");
				// Each flag is converted to Int32 and then to Boolean, so a stored 0 gives false
				// and any nonzero value gives true.
				modDeclara.pblPermPesagem = System.Convert.ToBoolean(System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("permPesagem", "0")));
				modDeclara.pblPermCadastro = System.Convert.ToBoolean(System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("permCadastro", "0")));
				modDeclara.pblPermConfiguracao = System.Convert.ToBoolean(System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("permConfiguracao", "0")));
				modDeclara.pblPermRelatorio = System.Convert.ToBoolean(System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("permRelatorios", "0")));
				modDeclara.pblPermPesManual = System.Convert.ToBoolean(System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("permPesManual", "0")));
				modDeclara.pblPermPreProducao = System.Convert.ToBoolean(System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("permPreProducao", 0)));
				modDeclara.pblPermCriarOp = System.Convert.ToBoolean(System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("permCriarOp", 0)));
				modDeclara.pblPermProduzirOp = System.Convert.ToBoolean(System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("PermProduzirOp", 0)));
				modDeclara.pblPermCriarPedido = System.Convert.ToBoolean(System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("permCriarPedido", 0)));
				modDeclara.pblPermProduzirPedido = System.Convert.ToBoolean(System.Convert.ToInt32(mdlDados.rscmdUsuarios.Fields("PermProduzirPedido", 0)));
				modDeclara.pblBalancaPermitida = mdlDados.rscmdUsuarios.GetInt("balanca_permitida", 0);
				modDeclara.pStrCodUsuario = txtCodUsuario.Text;
				// A numeric stored value is used as is, for example "1234"; any other value is
				// passed through decriptar first.
				if (Information.IsNumeric(mdlDados.rscmdUsuarios.Fields("senha", "")))
				{
					Senha = mdlDados.rscmdUsuarios.GetString("senha", "");
				}
				else
				{
					Senha = modDeclara.decriptar(mdlDados.rscmdUsuarios.GetString("senha", ""));
				}
				result = true;
			}
			else
			{
				result = false;
			}
			mdlDados.rscmdUsuarios.Close();
		}
		catch (Exception ex)
		{
			clsExibeErro.ExibeErro(ex);
			modDeclara.MostraTela(new frmArmazenamento(Icon), this);
			MessageBox.Show(Strings.OProgramaSeraFinalizado);
			Environment.Exit(1);
		}
		if (flag)
		{
			atualizaSenha();
		}
		return result;
	}

	private void atualizaSenha()
	{
		// Encrypts every numeric password in the table, so later reads take the decriptar branch;
		// Update is called once after the loop.
		mdlDados.rscmdUsuarios.Open("SELECT * FROM Usuarios");
		checked
		{
			for (int i = 0; i < mdlDados.rscmdUsuarios.RecordCount; i++)
			{
				if (Information.IsNumeric(mdlDados.rscmdUsuarios.FieldsP("senha", i, "")))
				{
					mdlDados.rscmdUsuarios.SetFieldsP("senha", i, modDeclara.encriptar(mdlDados.rscmdUsuarios.GetStringP("senha", i, "")));
				}
			}
			mdlDados.rscmdUsuarios.Update();
		}
	}

	private void CarregaUsuario()
	{
		if (!Provisorio)
		{
			modDeclara.pblRegistraAcao(Strings.InicializouSistema, 2, 0);
			// 18 to 23 gets the evening text, 12 to 17 the afternoon text and 0 to 11 the morning
			// text; at 17:45 Hour is 17, so the afternoon text is shown.
			if (System.Convert.ToDateTime(DateAndTime.TimeOfDay).Hour > 17)
			{
				MessageBox.Show(Strings.BoaNoite + ", " + modDeclara.pStrUsuario, "Login", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (System.Convert.ToDateTime(DateAndTime.TimeOfDay).Hour >= 12)
			{
				MessageBox.Show(Strings.BoaTarde + ", " + modDeclara.pStrUsuario, "Login", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (System.Convert.ToDateTime(DateAndTime.TimeOfDay).Hour < 12)
			{
				MessageBox.Show(Strings.BomDia + ", " + modDeclara.pStrUsuario, "Login", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		else
		{
			modDeclara.pblRegistraAcao(Strings.InicializouSistemaComSenhaProvisoria, 2, 0);
			// A provisional login keeps only registration and configuration access; the other
			// permission flags are forced false, including any left over from an earlier user.
			modDeclara.pblPermPesagem = false;
			modDeclara.pblPermCadastro = true;
			modDeclara.pblPermConfiguracao = true;
			modDeclara.pblPermRelatorio = false;
			modDeclara.pblPermPesManual = false;
			modDeclara.pblPermPreProducao = false;
			modDeclara.pblPermCriarOp = false;
			modDeclara.pblPermProduzirOp = false;
			modDeclara.pblPermCriarPedido = false;
			modDeclara.pblPermProduzirPedido = false;
			MessageBox.Show(Strings.OSistemaEstaSendoInicializadoComSenhaProvisoria, MyProject.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		mdlPrincipal.pFrmPrincipal.configuracoesDeUsuario();
	}

	private void frmLogin_Activated(object sender, EventArgs eventArgs)
	{
		if (!frmLogin_Activated_blnStart)
		{
			frmLogin_Activated_blnStart = true;
		}
	}

	private void txtCodUsuario_KeyPress(object sender, KeyPressEventArgs eventArgs)
	{
		int asc = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
		checked
		{
			// Convert.ToInt16(null) yields 0, and the lines below turn that into a suppressed key.
			if (asc == 13 && !string.IsNullOrEmpty(txtCodUsuario.Text))
			{
				asc = System.Convert.ToInt16(null);
				txtSenha.Focus();
			}
			else if ((asc < 48 || asc > 57) && asc != 8 && asc != 127)
			{
				Interaction.Beep();
				asc = System.Convert.ToInt16(null);
			}
			eventArgs.KeyChar = (char)asc;
			if (asc == 0)
			{
				eventArgs.Handled = true;
			}
		}
	}

	private void txtSenha_KeyPress(object sender, KeyPressEventArgs eventArgs)
	{
		int asc = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
		checked
		{
			// The password box takes any character; Enter with text moves focus to OK or Cancel
			// depending on modDeclara.pblEntrar.
			if (asc == 13 && !string.IsNullOrEmpty(txtSenha.Text))
			{
				asc = System.Convert.ToInt16(null);
				if (modDeclara.pblEntrar)
				{
					btnOK.Focus();
				}
				else
				{
					btnCancela.Focus();
				}
			}
			eventArgs.KeyChar = (char)asc;
			if (asc == 0)
			{
				eventArgs.Handled = true;
			}
		}
	}

	/// <summary>
	/// Both text boxes use this handler for their Enter event, so focusing either one selects all
	/// of its contents.
	/// </summary>
	private void txtCodUsuario_Enter(object sender, EventArgs e)
	{
		TextBox textBox = (TextBox)sender;
		textBox.SelectAll();
	}
}
