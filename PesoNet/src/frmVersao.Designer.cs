using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PesoNet
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class frmVersao : System.Windows.Forms.Form
	{
		private IContainer components;

		internal CheckBox chkCsb;

		internal CheckBox chkFrontal;

		internal CheckBox chkEtiqueta;

		internal Label lblVersao;

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmVersao));
			this.chkCsb = new CheckBox();
			this.chkFrontal = new CheckBox();
			this.chkEtiqueta = new CheckBox();
			this.lblVersao = new Label();
			this.SuspendLayout();
			this.chkCsb.AutoSize = true;
			this.chkCsb.Location = new System.Drawing.Point(12, 25);
			this.chkCsb.Name = "chkCsb";
			this.chkCsb.Size = new System.Drawing.Size(47, 17);
			this.chkCsb.TabIndex = 0;
			this.chkCsb.Text = "CSB";
			this.chkCsb.UseVisualStyleBackColor = true;
			this.chkCsb.Visible = false;
			this.chkFrontal.AutoSize = true;
			this.chkFrontal.Location = new System.Drawing.Point(65, 25);
			this.chkFrontal.Name = "chkFrontal";
			this.chkFrontal.Size = new System.Drawing.Size(58, 17);
			this.chkFrontal.TabIndex = 1;
			this.chkFrontal.Text = "Frontal";
			this.chkFrontal.UseVisualStyleBackColor = true;
			this.chkEtiqueta.AutoSize = true;
			this.chkEtiqueta.Location = new System.Drawing.Point(129, 25);
			this.chkEtiqueta.Name = "chkEtiqueta";
			this.chkEtiqueta.Size = new System.Drawing.Size(65, 17);
			this.chkEtiqueta.TabIndex = 2;
			this.chkEtiqueta.Text = "Etiqueta";
			this.chkEtiqueta.UseVisualStyleBackColor = true;
			this.lblVersao.AutoSize = true;
			this.lblVersao.Location = new System.Drawing.Point(208, 10);
			this.lblVersao.Name = "lblVersao";
			this.lblVersao.Size = new System.Drawing.Size(40, 13);
			this.lblVersao.TabIndex = 3;
			this.lblVersao.Text = "1.1.1.0";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(294, 64);
			this.Controls.Add(this.lblVersao);
			this.Controls.Add(this.chkEtiqueta);
			this.Controls.Add(this.chkFrontal);
			this.Controls.Add(this.chkCsb);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "frmVersao";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PesoNet";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal frmVersao()
		{
			this.InitializeComponent();
		}
	}
}
