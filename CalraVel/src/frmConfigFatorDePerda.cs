/*
 * Lets the user edit each entry of the shared modDeclara.tFatorDePerda table: a show flag, a
 * required flag and a title. On Load, each table index is matched to its designer controls by
 * name, the controls are filled from the table, and each show box is wired to drive its required
 * box. OK writes the control values back into the table and closes. Cancel closes without writing,
 * so edits are dropped. The designer builds ten rows, so the table must have no more than ten
 * entries.
 */
using System;
using System.Text;
using Microsoft.VisualBasic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Compression;

namespace CalraVel
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	internal class frmConfigFatorDePerda : System.Windows.Forms.Form
	{

		#region "Upgrade Support "
		private static frmConfigFatorDePerda _DefaultInstance;

		/// <summary>
		/// Creates the form on the first read and returns that same object on every later read.
		/// </summary>
		public static frmConfigFatorDePerda DefaultInstance
		{
			get
			{
				if (_DefaultInstance == null)
					_DefaultInstance = new frmConfigFatorDePerda();
				return _DefaultInstance;
			}
		}

		#endregion

		[DebuggerNonUserCode()]
		public frmConfigFatorDePerda() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public ToolTip ToolTip1;
		public CheckBox chkFatorDePerda10;
		public TextBox txtFatorDePerda10;
		public CheckBox chkFatorDePerdaObr10;
		public CheckBox chkFatorDePerda9;
		public TextBox txtFatorDePerda9;
		public CheckBox chkFatorDePerdaObr9;
		public CheckBox chkFatorDePerda8;
		public TextBox txtFatorDePerda8;
		public CheckBox chkFatorDePerdaObr8;
		public CheckBox chkFatorDePerda7;
		public TextBox txtFatorDePerda7;
		public CheckBox chkFatorDePerdaObr7;
		public CheckBox chkFatorDePerda6;
		public TextBox txtFatorDePerda6;
		public CheckBox chkFatorDePerdaObr6;
		public CheckBox chkFatorDePerdaObr5;
		public TextBox txtFatorDePerda5;
		public CheckBox chkFatorDePerda5;

		public CheckBox chkFatorDePerda4;
		public TextBox txtFatorDePerda4;
		public CheckBox chkFatorDePerdaObr4;
		public CheckBox chkFatorDePerda3;
		public TextBox txtFatorDePerda3;
		public CheckBox chkFatorDePerdaObr3;
		public CheckBox chkFatorDePerda2;
		public TextBox txtFatorDePerda2;
		public CheckBox chkFatorDePerdaObr2;
		public CheckBox chkFatorDePerdaObr1;
		public TextBox txtFatorDePerda1;
		public CheckBox chkFatorDePerda1;
		public Label lblCampo;
		public Label lblObrigado;
		public Label lblTitulo;
		public GroupBox grpFatorDePerda;
		public Button btnCancelar;
		public Button btnOk;

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigFatorDePerda));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.grpFatorDePerda = new System.Windows.Forms.GroupBox();
			this.chkFatorDePerda10 = new System.Windows.Forms.CheckBox();
			this.txtFatorDePerda10 = new System.Windows.Forms.TextBox();
			this.chkFatorDePerdaObr10 = new System.Windows.Forms.CheckBox();
			this.chkFatorDePerda9 = new System.Windows.Forms.CheckBox();
			this.txtFatorDePerda9 = new System.Windows.Forms.TextBox();
			this.chkFatorDePerdaObr9 = new System.Windows.Forms.CheckBox();
			this.chkFatorDePerda8 = new System.Windows.Forms.CheckBox();
			this.txtFatorDePerda8 = new System.Windows.Forms.TextBox();
			this.chkFatorDePerdaObr8 = new System.Windows.Forms.CheckBox();
			this.chkFatorDePerda7 = new System.Windows.Forms.CheckBox();
			this.txtFatorDePerda7 = new System.Windows.Forms.TextBox();
			this.chkFatorDePerdaObr7 = new System.Windows.Forms.CheckBox();
			this.chkFatorDePerda6 = new System.Windows.Forms.CheckBox();
			this.txtFatorDePerda6 = new System.Windows.Forms.TextBox();
			this.chkFatorDePerdaObr6 = new System.Windows.Forms.CheckBox();
			this.chkFatorDePerdaObr5 = new System.Windows.Forms.CheckBox();
			this.txtFatorDePerda5 = new System.Windows.Forms.TextBox();
			this.chkFatorDePerda5 = new System.Windows.Forms.CheckBox();
			this.chkFatorDePerda4 = new System.Windows.Forms.CheckBox();
			this.txtFatorDePerda4 = new System.Windows.Forms.TextBox();
			this.chkFatorDePerdaObr4 = new System.Windows.Forms.CheckBox();
			this.chkFatorDePerda3 = new System.Windows.Forms.CheckBox();
			this.txtFatorDePerda3 = new System.Windows.Forms.TextBox();
			this.chkFatorDePerdaObr3 = new System.Windows.Forms.CheckBox();
			this.chkFatorDePerda2 = new System.Windows.Forms.CheckBox();
			this.txtFatorDePerda2 = new System.Windows.Forms.TextBox();
			this.chkFatorDePerdaObr2 = new System.Windows.Forms.CheckBox();
			this.chkFatorDePerdaObr1 = new System.Windows.Forms.CheckBox();
			this.txtFatorDePerda1 = new System.Windows.Forms.TextBox();
			this.chkFatorDePerda1 = new System.Windows.Forms.CheckBox();
			this.lblCampo = new System.Windows.Forms.Label();
			this.lblObrigado = new System.Windows.Forms.Label();
			this.lblTitulo = new System.Windows.Forms.Label();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.grpFatorDePerda.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpFatorDePerda
			// 
			resources.ApplyResources(this.grpFatorDePerda, "grpFatorDePerda");
			this.grpFatorDePerda.BackColor = System.Drawing.SystemColors.Control;
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerda10);
			this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda10);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerdaObr10);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerda9);
			this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda9);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerdaObr9);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerda8);
			this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda8);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerdaObr8);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerda7);
			this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda7);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerdaObr7);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerda6);
			this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda6);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerdaObr6);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerdaObr5);
			this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda5);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerda5);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerda4);
			this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda4);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerdaObr4);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerda3);
			this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda3);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerdaObr3);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerda2);
			this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda2);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerdaObr2);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerdaObr1);
			this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda1);
			this.grpFatorDePerda.Controls.Add(this.chkFatorDePerda1);
			this.grpFatorDePerda.Controls.Add(this.lblCampo);
			this.grpFatorDePerda.Controls.Add(this.lblObrigado);
			this.grpFatorDePerda.Controls.Add(this.lblTitulo);
			this.grpFatorDePerda.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpFatorDePerda.Name = "grpFatorDePerda";
			this.grpFatorDePerda.TabStop = false;
			this.ToolTip1.SetToolTip(this.grpFatorDePerda, resources.GetString("grpFatorDePerda.ToolTip"));
			// 
			// chkFatorDePerda10
			// 
			resources.ApplyResources(this.chkFatorDePerda10, "chkFatorDePerda10");
			this.chkFatorDePerda10.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerda10.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerda10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerda10.Name = "chkFatorDePerda10";
			this.ToolTip1.SetToolTip(this.chkFatorDePerda10, resources.GetString("chkFatorDePerda10.ToolTip"));
			this.chkFatorDePerda10.UseVisualStyleBackColor = false;
			// 
			// txtFatorDePerda10
			// 
			this.txtFatorDePerda10.AcceptsReturn = true;
			resources.ApplyResources(this.txtFatorDePerda10, "txtFatorDePerda10");
			this.txtFatorDePerda10.BackColor = System.Drawing.SystemColors.Window;
			this.txtFatorDePerda10.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFatorDePerda10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFatorDePerda10.Name = "txtFatorDePerda10";
			this.ToolTip1.SetToolTip(this.txtFatorDePerda10, resources.GetString("txtFatorDePerda10.ToolTip"));
			// 
			// chkFatorDePerdaObr10
			// 
			resources.ApplyResources(this.chkFatorDePerdaObr10, "chkFatorDePerdaObr10");
			this.chkFatorDePerdaObr10.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerdaObr10.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerdaObr10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerdaObr10.Name = "chkFatorDePerdaObr10";
			this.ToolTip1.SetToolTip(this.chkFatorDePerdaObr10, resources.GetString("chkFatorDePerdaObr10.ToolTip"));
			this.chkFatorDePerdaObr10.UseVisualStyleBackColor = false;
			// 
			// chkFatorDePerda9
			// 
			resources.ApplyResources(this.chkFatorDePerda9, "chkFatorDePerda9");
			this.chkFatorDePerda9.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerda9.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerda9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerda9.Name = "chkFatorDePerda9";
			this.ToolTip1.SetToolTip(this.chkFatorDePerda9, resources.GetString("chkFatorDePerda9.ToolTip"));
			this.chkFatorDePerda9.UseVisualStyleBackColor = false;
			// 
			// txtFatorDePerda9
			// 
			this.txtFatorDePerda9.AcceptsReturn = true;
			resources.ApplyResources(this.txtFatorDePerda9, "txtFatorDePerda9");
			this.txtFatorDePerda9.BackColor = System.Drawing.SystemColors.Window;
			this.txtFatorDePerda9.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFatorDePerda9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFatorDePerda9.Name = "txtFatorDePerda9";
			this.ToolTip1.SetToolTip(this.txtFatorDePerda9, resources.GetString("txtFatorDePerda9.ToolTip"));
			// 
			// chkFatorDePerdaObr9
			// 
			resources.ApplyResources(this.chkFatorDePerdaObr9, "chkFatorDePerdaObr9");
			this.chkFatorDePerdaObr9.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerdaObr9.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerdaObr9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerdaObr9.Name = "chkFatorDePerdaObr9";
			this.ToolTip1.SetToolTip(this.chkFatorDePerdaObr9, resources.GetString("chkFatorDePerdaObr9.ToolTip"));
			this.chkFatorDePerdaObr9.UseVisualStyleBackColor = false;
			// 
			// chkFatorDePerda8
			// 
			resources.ApplyResources(this.chkFatorDePerda8, "chkFatorDePerda8");
			this.chkFatorDePerda8.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerda8.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerda8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerda8.Name = "chkFatorDePerda8";
			this.ToolTip1.SetToolTip(this.chkFatorDePerda8, resources.GetString("chkFatorDePerda8.ToolTip"));
			this.chkFatorDePerda8.UseVisualStyleBackColor = false;
			// 
			// txtFatorDePerda8
			// 
			this.txtFatorDePerda8.AcceptsReturn = true;
			resources.ApplyResources(this.txtFatorDePerda8, "txtFatorDePerda8");
			this.txtFatorDePerda8.BackColor = System.Drawing.SystemColors.Window;
			this.txtFatorDePerda8.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFatorDePerda8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFatorDePerda8.Name = "txtFatorDePerda8";
			this.ToolTip1.SetToolTip(this.txtFatorDePerda8, resources.GetString("txtFatorDePerda8.ToolTip"));
			// 
			// chkFatorDePerdaObr8
			// 
			resources.ApplyResources(this.chkFatorDePerdaObr8, "chkFatorDePerdaObr8");
			this.chkFatorDePerdaObr8.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerdaObr8.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerdaObr8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerdaObr8.Name = "chkFatorDePerdaObr8";
			this.ToolTip1.SetToolTip(this.chkFatorDePerdaObr8, resources.GetString("chkFatorDePerdaObr8.ToolTip"));
			this.chkFatorDePerdaObr8.UseVisualStyleBackColor = false;
			// 
			// chkFatorDePerda7
			// 
			resources.ApplyResources(this.chkFatorDePerda7, "chkFatorDePerda7");
			this.chkFatorDePerda7.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerda7.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerda7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerda7.Name = "chkFatorDePerda7";
			this.ToolTip1.SetToolTip(this.chkFatorDePerda7, resources.GetString("chkFatorDePerda7.ToolTip"));
			this.chkFatorDePerda7.UseVisualStyleBackColor = false;
			// 
			// txtFatorDePerda7
			// 
			this.txtFatorDePerda7.AcceptsReturn = true;
			resources.ApplyResources(this.txtFatorDePerda7, "txtFatorDePerda7");
			this.txtFatorDePerda7.BackColor = System.Drawing.SystemColors.Window;
			this.txtFatorDePerda7.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFatorDePerda7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFatorDePerda7.Name = "txtFatorDePerda7";
			this.ToolTip1.SetToolTip(this.txtFatorDePerda7, resources.GetString("txtFatorDePerda7.ToolTip"));
			// 
			// chkFatorDePerdaObr7
			// 
			resources.ApplyResources(this.chkFatorDePerdaObr7, "chkFatorDePerdaObr7");
			this.chkFatorDePerdaObr7.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerdaObr7.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerdaObr7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerdaObr7.Name = "chkFatorDePerdaObr7";
			this.ToolTip1.SetToolTip(this.chkFatorDePerdaObr7, resources.GetString("chkFatorDePerdaObr7.ToolTip"));
			this.chkFatorDePerdaObr7.UseVisualStyleBackColor = false;
			// 
			// chkFatorDePerda6
			// 
			resources.ApplyResources(this.chkFatorDePerda6, "chkFatorDePerda6");
			this.chkFatorDePerda6.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerda6.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerda6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerda6.Name = "chkFatorDePerda6";
			this.ToolTip1.SetToolTip(this.chkFatorDePerda6, resources.GetString("chkFatorDePerda6.ToolTip"));
			this.chkFatorDePerda6.UseVisualStyleBackColor = false;
			// 
			// txtFatorDePerda6
			// 
			this.txtFatorDePerda6.AcceptsReturn = true;
			resources.ApplyResources(this.txtFatorDePerda6, "txtFatorDePerda6");
			this.txtFatorDePerda6.BackColor = System.Drawing.SystemColors.Window;
			this.txtFatorDePerda6.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFatorDePerda6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFatorDePerda6.Name = "txtFatorDePerda6";
			this.ToolTip1.SetToolTip(this.txtFatorDePerda6, resources.GetString("txtFatorDePerda6.ToolTip"));
			// 
			// chkFatorDePerdaObr6
			// 
			resources.ApplyResources(this.chkFatorDePerdaObr6, "chkFatorDePerdaObr6");
			this.chkFatorDePerdaObr6.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerdaObr6.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerdaObr6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerdaObr6.Name = "chkFatorDePerdaObr6";
			this.ToolTip1.SetToolTip(this.chkFatorDePerdaObr6, resources.GetString("chkFatorDePerdaObr6.ToolTip"));
			this.chkFatorDePerdaObr6.UseVisualStyleBackColor = false;
			// 
			// chkFatorDePerdaObr5
			// 
			resources.ApplyResources(this.chkFatorDePerdaObr5, "chkFatorDePerdaObr5");
			this.chkFatorDePerdaObr5.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerdaObr5.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerdaObr5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerdaObr5.Name = "chkFatorDePerdaObr5";
			this.ToolTip1.SetToolTip(this.chkFatorDePerdaObr5, resources.GetString("chkFatorDePerdaObr5.ToolTip"));
			this.chkFatorDePerdaObr5.UseVisualStyleBackColor = false;
			// 
			// txtFatorDePerda5
			// 
			this.txtFatorDePerda5.AcceptsReturn = true;
			resources.ApplyResources(this.txtFatorDePerda5, "txtFatorDePerda5");
			this.txtFatorDePerda5.BackColor = System.Drawing.SystemColors.Window;
			this.txtFatorDePerda5.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFatorDePerda5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFatorDePerda5.Name = "txtFatorDePerda5";
			this.ToolTip1.SetToolTip(this.txtFatorDePerda5, resources.GetString("txtFatorDePerda5.ToolTip"));
			// 
			// chkFatorDePerda5
			// 
			resources.ApplyResources(this.chkFatorDePerda5, "chkFatorDePerda5");
			this.chkFatorDePerda5.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerda5.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerda5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerda5.Name = "chkFatorDePerda5";
			this.ToolTip1.SetToolTip(this.chkFatorDePerda5, resources.GetString("chkFatorDePerda5.ToolTip"));
			this.chkFatorDePerda5.UseVisualStyleBackColor = false;
			// 
			// chkFatorDePerda4
			// 
			resources.ApplyResources(this.chkFatorDePerda4, "chkFatorDePerda4");
			this.chkFatorDePerda4.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerda4.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerda4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerda4.Name = "chkFatorDePerda4";
			this.ToolTip1.SetToolTip(this.chkFatorDePerda4, resources.GetString("chkFatorDePerda4.ToolTip"));
			this.chkFatorDePerda4.UseVisualStyleBackColor = false;
			// 
			// txtFatorDePerda4
			// 
			this.txtFatorDePerda4.AcceptsReturn = true;
			resources.ApplyResources(this.txtFatorDePerda4, "txtFatorDePerda4");
			this.txtFatorDePerda4.BackColor = System.Drawing.SystemColors.Window;
			this.txtFatorDePerda4.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFatorDePerda4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFatorDePerda4.Name = "txtFatorDePerda4";
			this.ToolTip1.SetToolTip(this.txtFatorDePerda4, resources.GetString("txtFatorDePerda4.ToolTip"));
			// 
			// chkFatorDePerdaObr4
			// 
			resources.ApplyResources(this.chkFatorDePerdaObr4, "chkFatorDePerdaObr4");
			this.chkFatorDePerdaObr4.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerdaObr4.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerdaObr4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerdaObr4.Name = "chkFatorDePerdaObr4";
			this.ToolTip1.SetToolTip(this.chkFatorDePerdaObr4, resources.GetString("chkFatorDePerdaObr4.ToolTip"));
			this.chkFatorDePerdaObr4.UseVisualStyleBackColor = false;
			// 
			// chkFatorDePerda3
			// 
			resources.ApplyResources(this.chkFatorDePerda3, "chkFatorDePerda3");
			this.chkFatorDePerda3.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerda3.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerda3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerda3.Name = "chkFatorDePerda3";
			this.ToolTip1.SetToolTip(this.chkFatorDePerda3, resources.GetString("chkFatorDePerda3.ToolTip"));
			this.chkFatorDePerda3.UseVisualStyleBackColor = false;
			// 
			// txtFatorDePerda3
			// 
			this.txtFatorDePerda3.AcceptsReturn = true;
			resources.ApplyResources(this.txtFatorDePerda3, "txtFatorDePerda3");
			this.txtFatorDePerda3.BackColor = System.Drawing.SystemColors.Window;
			this.txtFatorDePerda3.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFatorDePerda3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFatorDePerda3.Name = "txtFatorDePerda3";
			this.ToolTip1.SetToolTip(this.txtFatorDePerda3, resources.GetString("txtFatorDePerda3.ToolTip"));
			// 
			// chkFatorDePerdaObr3
			// 
			resources.ApplyResources(this.chkFatorDePerdaObr3, "chkFatorDePerdaObr3");
			this.chkFatorDePerdaObr3.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerdaObr3.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerdaObr3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerdaObr3.Name = "chkFatorDePerdaObr3";
			this.ToolTip1.SetToolTip(this.chkFatorDePerdaObr3, resources.GetString("chkFatorDePerdaObr3.ToolTip"));
			this.chkFatorDePerdaObr3.UseVisualStyleBackColor = false;
			// 
			// chkFatorDePerda2
			// 
			resources.ApplyResources(this.chkFatorDePerda2, "chkFatorDePerda2");
			this.chkFatorDePerda2.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerda2.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerda2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerda2.Name = "chkFatorDePerda2";
			this.ToolTip1.SetToolTip(this.chkFatorDePerda2, resources.GetString("chkFatorDePerda2.ToolTip"));
			this.chkFatorDePerda2.UseVisualStyleBackColor = false;
			// 
			// txtFatorDePerda2
			// 
			this.txtFatorDePerda2.AcceptsReturn = true;
			resources.ApplyResources(this.txtFatorDePerda2, "txtFatorDePerda2");
			this.txtFatorDePerda2.BackColor = System.Drawing.SystemColors.Window;
			this.txtFatorDePerda2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFatorDePerda2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFatorDePerda2.Name = "txtFatorDePerda2";
			this.ToolTip1.SetToolTip(this.txtFatorDePerda2, resources.GetString("txtFatorDePerda2.ToolTip"));
			// 
			// chkFatorDePerdaObr2
			// 
			resources.ApplyResources(this.chkFatorDePerdaObr2, "chkFatorDePerdaObr2");
			this.chkFatorDePerdaObr2.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerdaObr2.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerdaObr2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerdaObr2.Name = "chkFatorDePerdaObr2";
			this.ToolTip1.SetToolTip(this.chkFatorDePerdaObr2, resources.GetString("chkFatorDePerdaObr2.ToolTip"));
			this.chkFatorDePerdaObr2.UseVisualStyleBackColor = false;
			// 
			// chkFatorDePerdaObr1
			// 
			resources.ApplyResources(this.chkFatorDePerdaObr1, "chkFatorDePerdaObr1");
			this.chkFatorDePerdaObr1.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerdaObr1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerdaObr1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerdaObr1.Name = "chkFatorDePerdaObr1";
			this.ToolTip1.SetToolTip(this.chkFatorDePerdaObr1, resources.GetString("chkFatorDePerdaObr1.ToolTip"));
			this.chkFatorDePerdaObr1.UseVisualStyleBackColor = false;
			// 
			// txtFatorDePerda1
			// 
			this.txtFatorDePerda1.AcceptsReturn = true;
			resources.ApplyResources(this.txtFatorDePerda1, "txtFatorDePerda1");
			this.txtFatorDePerda1.BackColor = System.Drawing.SystemColors.Window;
			this.txtFatorDePerda1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFatorDePerda1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFatorDePerda1.Name = "txtFatorDePerda1";
			this.ToolTip1.SetToolTip(this.txtFatorDePerda1, resources.GetString("txtFatorDePerda1.ToolTip"));
			// 
			// chkFatorDePerda1
			// 
			resources.ApplyResources(this.chkFatorDePerda1, "chkFatorDePerda1");
			this.chkFatorDePerda1.BackColor = System.Drawing.SystemColors.Control;
			this.chkFatorDePerda1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkFatorDePerda1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkFatorDePerda1.Name = "chkFatorDePerda1";
			this.ToolTip1.SetToolTip(this.chkFatorDePerda1, resources.GetString("chkFatorDePerda1.ToolTip"));
			this.chkFatorDePerda1.UseVisualStyleBackColor = false;
			// 
			// lblCampo
			// 
			resources.ApplyResources(this.lblCampo, "lblCampo");
			this.lblCampo.BackColor = System.Drawing.SystemColors.Control;
			this.lblCampo.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCampo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCampo.Name = "lblCampo";
			this.ToolTip1.SetToolTip(this.lblCampo, resources.GetString("lblCampo.ToolTip"));
			// 
			// lblObrigado
			// 
			resources.ApplyResources(this.lblObrigado, "lblObrigado");
			this.lblObrigado.BackColor = System.Drawing.SystemColors.Control;
			this.lblObrigado.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblObrigado.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblObrigado.Name = "lblObrigado";
			this.ToolTip1.SetToolTip(this.lblObrigado, resources.GetString("lblObrigado.ToolTip"));
			// 
			// lblTitulo
			// 
			resources.ApplyResources(this.lblTitulo, "lblTitulo");
			this.lblTitulo.BackColor = System.Drawing.SystemColors.Control;
			this.lblTitulo.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTitulo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTitulo.Name = "lblTitulo";
			this.ToolTip1.SetToolTip(this.lblTitulo, resources.GetString("lblTitulo.ToolTip"));
			// 
			// btnCancelar
			// 
			resources.ApplyResources(this.btnCancelar, "btnCancelar");
			this.btnCancelar.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnCancelar.Name = "btnCancelar";
			this.ToolTip1.SetToolTip(this.btnCancelar, resources.GetString("btnCancelar.ToolTip"));
			this.btnCancelar.UseVisualStyleBackColor = false;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnOk.Name = "btnOk";
			this.ToolTip1.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip"));
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmConfigFatorDePerda
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.grpFatorDePerda);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnOk);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfigFatorDePerda";
			this.ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.frmConfigFatorDePerda_Load);
			this.grpFatorDePerda.ResumeLayout(false);
			this.grpFatorDePerda.PerformLayout();
			this.ResumeLayout(false);
		}

		#region "CheckBoxes"

		/// <summary>
		/// These arrays stay full of nulls until the Load handler fills them, so btnOk_Click
		/// depends on Load having run first.
		/// </summary>
		private CheckBox[] chkFatorDePerda = new CheckBox[modDeclara.tFatorDePerda.Length];
		private CheckBox[] chkFatorDePerdaObr = new CheckBox[modDeclara.tFatorDePerda.Length];
		private TextBox[] txtFatorDePerda = new TextBox[modDeclara.tFatorDePerda.Length];
        #endregion
        
        /// <summary>
        /// Also reached by Esc, through CancelButton. Nothing is written back to the table.
        /// </summary>
        private void btnCancelar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.Close();
		}
		
		/// <summary>
		/// Copies every row's two check states and its text into the table at the same index. The
		/// table is changed only here.
		/// </summary>
		private void btnOk_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			for (int tamanhoArquivo = 0; tamanhoArquivo < modDeclara.tFatorDePerda.Length; tamanhoArquivo++)
			{
				modDeclara.tFatorDePerda[tamanhoArquivo].Mostrar = chkFatorDePerda[tamanhoArquivo].Checked;
				modDeclara.tFatorDePerda[tamanhoArquivo].Obrigatorio = chkFatorDePerdaObr[tamanhoArquivo].Checked;
				modDeclara.tFatorDePerda[tamanhoArquivo].Titulo = txtFatorDePerda[tamanhoArquivo].Text;
			}
			this.Close();
		}
		
		private void frmConfigFatorDePerda_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Takes the icon from the main form, so mdlPrincipal.pFrmPrincipal must be set before
			// this form loads.
			this.Icon = CalraVel.mdlPrincipal.pFrmPrincipal.Icon;
			for (int tamanhoArquivo = 0; tamanhoArquivo < modDeclara.tFatorDePerda.Length; tamanhoArquivo++)
			{
				// Index i maps to the control suffix i + 1, so index 0 finds chkFatorDePerda1. An
				// index past 10 matches no control and gives null.
				chkFatorDePerda[tamanhoArquivo] = (CheckBox)grpFatorDePerda.Controls["chkFatorDePerda" + (tamanhoArquivo + 1).ToString()];
				chkFatorDePerdaObr[tamanhoArquivo] = (CheckBox)grpFatorDePerda.Controls["chkFatorDePerdaObr" + (tamanhoArquivo + 1).ToString()];
				txtFatorDePerda[tamanhoArquivo] = (TextBox)grpFatorDePerda.Controls["txtFatorDePerda" + (tamanhoArquivo + 1).ToString()];
				chkFatorDePerda[tamanhoArquivo].Checked = modDeclara.tFatorDePerda[tamanhoArquivo].Mostrar;
				chkFatorDePerdaObr[tamanhoArquivo].Checked = modDeclara.tFatorDePerda[tamanhoArquivo].Obrigatorio;
				txtFatorDePerda[tamanhoArquivo].Text = modDeclara.tFatorDePerda[tamanhoArquivo].Titulo;
				// Tag links the show box to its required box, which the change handler reads back.
				chkFatorDePerda[tamanhoArquivo].Tag = chkFatorDePerdaObr[tamanhoArquivo];
				// The handler is attached only after Checked is loaded, so loading a value does
				// not change the required box or its Enabled state.
				chkFatorDePerda[tamanhoArquivo].CheckStateChanged += chkFatorDePerda_CheckStateChanged;
			}


		}

		/// <summary>
		/// Makes the required box follow the show box. Unchecking show also unchecks and disables
		/// required, and checking show checks and enables it.
		/// </summary>
		private void chkFatorDePerda_CheckStateChanged(object sender, EventArgs eventArgs)
		{
			CheckBox chkFatorDePerdaScratch = (CheckBox)sender;
			CheckBox txtFatorDePerdaScratch = (CheckBox)chkFatorDePerdaScratch.Tag;
			txtFatorDePerdaScratch.Checked = chkFatorDePerdaScratch.Checked;
			txtFatorDePerdaScratch.Enabled = chkFatorDePerdaScratch.Checked;
		}
    }
}
