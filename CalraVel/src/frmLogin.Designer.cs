using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVel;

[DesignerGenerated]
internal partial class frmLogin : Form
{
	private IContainer components;

	public ToolTip ToolTip1;

	public Button btnOK;

	public TextBox txtCodUsuario;

	public Button btnCancela;

	public TextBox txtSenha;

	public Label _lblCodOp_0;

	public Label _lblSenha_1;

	[DebuggerNonUserCode]
	public frmLogin()
	{
		InitializeComponent();
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool Disposing)
	{
		if (Disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(Disposing);
	}

	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		components = new Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
		ToolTip1 = new ToolTip(components);
		btnOK = new Button();
		txtCodUsuario = new TextBox();
		btnCancela = new Button();
		txtSenha = new TextBox();
		_lblCodOp_0 = new Label();
		_lblSenha_1 = new Label();
		SuspendLayout();
		btnOK.BackColor = Color.FromArgb(230, 230, 230);
		btnOK.Cursor = Cursors.Default;
		btnOK.ForeColor = SystemColors.ControlText;
		componentResourceManager.ApplyResources(btnOK, "btnOK");
		btnOK.Name = "btnOK";
		btnOK.UseVisualStyleBackColor = false;
		btnOK.Click += new System.EventHandler(btnOk_Click);
		txtCodUsuario.AcceptsReturn = true;
		txtCodUsuario.BackColor = SystemColors.Window;
		txtCodUsuario.Cursor = Cursors.IBeam;
		txtCodUsuario.ForeColor = SystemColors.WindowText;
		componentResourceManager.ApplyResources(txtCodUsuario, "txtCodUsuario");
		txtCodUsuario.Name = "txtCodUsuario";
		txtCodUsuario.Enter += new System.EventHandler(txtCodUsuario_Enter);
		txtCodUsuario.KeyPress += new KeyPressEventHandler(txtCodUsuario_KeyPress);
		btnCancela.BackColor = Color.FromArgb(230, 230, 230);
		btnCancela.Cursor = Cursors.Default;
		btnCancela.ForeColor = SystemColors.ControlText;
		componentResourceManager.ApplyResources(btnCancela, "btnCancela");
		btnCancela.Name = "btnCancela";
		btnCancela.UseVisualStyleBackColor = false;
		btnCancela.Click += new System.EventHandler(btnCancela_Click);
		txtSenha.AcceptsReturn = true;
		txtSenha.BackColor = SystemColors.Window;
		txtSenha.Cursor = Cursors.IBeam;
		txtSenha.ForeColor = SystemColors.WindowText;
		componentResourceManager.ApplyResources(txtSenha, "txtSenha");
		txtSenha.Name = "txtSenha";
		txtSenha.Enter += new System.EventHandler(txtCodUsuario_Enter);
		txtSenha.KeyPress += new KeyPressEventHandler(txtSenha_KeyPress);
		componentResourceManager.ApplyResources(_lblCodOp_0, "_lblCodOp_0");
		_lblCodOp_0.BackColor = Color.Transparent;
		_lblCodOp_0.Cursor = Cursors.Default;
		_lblCodOp_0.ForeColor = SystemColors.ControlText;
		_lblCodOp_0.Name = "_lblCodOp_0";
		componentResourceManager.ApplyResources(_lblSenha_1, "_lblSenha_1");
		_lblSenha_1.BackColor = Color.Transparent;
		_lblSenha_1.Cursor = Cursors.Default;
		_lblSenha_1.ForeColor = SystemColors.ControlText;
		_lblSenha_1.Name = "_lblSenha_1";
		componentResourceManager.ApplyResources(this, "$this");
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.FromArgb(230, 230, 230);
		ControlBox = false;
		base.Controls.Add(btnOK);
		base.Controls.Add(txtCodUsuario);
		base.Controls.Add(btnCancela);
		base.Controls.Add(txtSenha);
		base.Controls.Add(_lblCodOp_0);
		base.Controls.Add(_lblSenha_1);
		base.Cursor = Cursors.Default;
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "frmLogin";
		Activated += new System.EventHandler(frmLogin_Activated);
		ResumeLayout(false);
		PerformLayout();
	}
}
