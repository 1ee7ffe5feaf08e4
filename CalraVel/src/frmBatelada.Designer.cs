using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace CalraVel
{
	partial class frmBatelada
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalraVel.frmBatelada));
			this.SuspendLayout();
			//
			//frmBatelada
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmBatelada";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBatelada_FormClosing);
			this.Load += new System.EventHandler(this.frmBatelada_Load);
			this.ResumeLayout(false);
		}
	}
}
