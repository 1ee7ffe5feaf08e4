using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVel
{
	internal partial class frmBkp
	{
		private System.ComponentModel.IContainer components;
		public ToolTip ToolTip1;
		public ProgressBar ProgressBar1;
		public TextBox txtZip;
		public Label lblProgresso;
		public Label Label4;

		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBkp));
			ToolTip1 = new ToolTip(components);
			ProgressBar1 = new ProgressBar();
			txtZip = new TextBox();
			lblProgresso = new Label();
			Label4 = new Label();
			SuspendLayout();
			//
			//ProgressBar1
			//
			resources.ApplyResources(ProgressBar1, "ProgressBar1");
			ProgressBar1.Name = "ProgressBar1";
			ToolTip1.SetToolTip(ProgressBar1, resources.GetString("ProgressBar1.ToolTip"));
			//
			//txtZip
			//
			txtZip.AcceptsReturn = true;
			resources.ApplyResources(txtZip, "txtZip");
			txtZip.BackColor = SystemColors.Window;
			txtZip.Cursor = Cursors.IBeam;
			txtZip.ForeColor = SystemColors.WindowText;
			txtZip.Name = "txtZip";
			ToolTip1.SetToolTip(txtZip, resources.GetString("txtZip.ToolTip"));
			txtZip.TextChanged += new EventHandler(TxtZip_TextChanged);
			//
			//lblProgresso
			//
			resources.ApplyResources(lblProgresso, "lblProgresso");
			lblProgresso.BackColor = SystemColors.Control;
			lblProgresso.Cursor = Cursors.Default;
			lblProgresso.ForeColor = SystemColors.ControlText;
			lblProgresso.Name = "lblProgresso";
			ToolTip1.SetToolTip(lblProgresso, resources.GetString("lblProgresso.ToolTip"));
			//
			//Label4
			//
			resources.ApplyResources(Label4, "Label4");
			Label4.BackColor = SystemColors.Control;
			Label4.Cursor = Cursors.Default;
			Label4.ForeColor = SystemColors.ControlText;
			Label4.Name = "Label4";
			ToolTip1.SetToolTip(Label4, resources.GetString("Label4.ToolTip"));
			//
			//frmBkp
			//
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			Controls.Add(ProgressBar1);
			Controls.Add(txtZip);
			Controls.Add(lblProgresso);
			Controls.Add(Label4);
			Cursor = Cursors.Default;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmBkp";
			ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			Activated += new EventHandler(frmBkp_Activated);
			FormClosing += new FormClosingEventHandler(frmBkp_FormClosing);
			Load += new EventHandler(frmBkp_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
