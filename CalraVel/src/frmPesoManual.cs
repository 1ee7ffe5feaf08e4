/*
 * A dialog lets the user type a weight by hand and keeps the shared modDeclara weight fields in
 * step with the text box. It parses the text on each edit, on each 200 ms timer tick and on OK. OK
 * accepts only a value above modDeclara.pblPesoMinimo, copies it to PesoAtual and sets
 * DialogResult OK, while Cancel zeroes pDblPesoManual. Both buttons raise lBlnFechar, which the
 * timer uses to close the form. An empty box is reset to "0".
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace CalraVel
{
	[DesignerGenerated]
	internal class frmPesoManual : Form
	{
		/// <summary>
		/// Set only by the button handlers; tmrPeso_Tick checks it on each tick and closes the form
		/// once it is true.
		/// </summary>
		private bool lBlnFechar;

		private IContainer components;

		public ToolTip ToolTip1;

		public Timer tmrPeso;

		public TextBox txtPesoManual;

		public Button btnCancela;

		public Button btnOk;

		public Label lblPesoManualUnidade;

		public Label Label1;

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
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalraVel.frmPesoManual));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(components);
			this.txtPesoManual = new System.Windows.Forms.TextBox();
			this.btnCancela = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblPesoManualUnidade = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.tmrPeso = new System.Windows.Forms.Timer(components);
			base.SuspendLayout();
			this.txtPesoManual.AcceptsReturn = true;
			this.txtPesoManual.BackColor = System.Drawing.SystemColors.Window;
			this.txtPesoManual.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPesoManual.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.txtPesoManual, "txtPesoManual");
			this.txtPesoManual.Name = "txtPesoManual";
			this.txtPesoManual.TextChanged += new System.EventHandler(txtPesoManual_TextChanged);
			this.txtPesoManual.Enter += new System.EventHandler(txtPesoManual_Enter);
			this.txtPesoManual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtPesoManual_KeyPress);
			this.txtPesoManual.Leave += new System.EventHandler(txtPesoManual_Leave);
			this.btnCancela.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancela.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnCancela.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancela.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.btnCancela, "btnCancela");
			this.btnCancela.Name = "btnCancela";
			this.btnCancela.UseVisualStyleBackColor = false;
			this.btnCancela.Click += new System.EventHandler(btnCancela_Click);
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(btnOk_Click);
			this.lblPesoManualUnidade.BackColor = System.Drawing.SystemColors.Control;
			this.lblPesoManualUnidade.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPesoManualUnidade.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.lblPesoManualUnidade, "lblPesoManualUnidade");
			this.lblPesoManualUnidade.Name = "lblPesoManualUnidade";
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.Name = "Label1";
			this.tmrPeso.Enabled = true;
			this.tmrPeso.Interval = 200;
			this.tmrPeso.Tick += new System.EventHandler(tmrPeso_Tick);
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.btnCancela;
			base.Controls.Add(this.txtPesoManual);
			base.Controls.Add(this.btnCancela);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.lblPesoManualUnidade);
			base.Controls.Add(this.Label1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.Name = "frmPesoManual";
			base.Activated += new System.EventHandler(frmPesoManual_Activated);
			base.Load += new System.EventHandler(frmPesoManual_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public frmPesoManual(System.Drawing.Icon icon)
		{
			InitializeComponent();
			base.Icon = icon;
		}

		private void btnCancela_Click(object sender, EventArgs eventArgs)
		{
			modDeclara.pDblPesoManual = 0.0;
			base.DialogResult = DialogResult.Cancel;
			lBlnFechar = true;
		}

		private void btnOk_Click(object sender, EventArgs eventArgs)
		{
			try
			{
				// A failed parse is swallowed, so the minimum check below runs on whatever
				// pDblPesoManual already held from TextChanged or the timer.
				modDeclara.pDblPesoManual = Convert.ToDouble(txtPesoManual.Text);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			// Strict comparison: with a minimum of 5, an entry of exactly 5 is rejected and the
			// message is shown.
			if (modDeclara.pDblPesoManual > modDeclara.pblPesoMinimo)
			{
				modDeclara.PesoAtual = modDeclara.pDblPesoManual;
				base.DialogResult = DialogResult.OK;
				lBlnFechar = true;
			}
			else
			{
				MessageBox.Show(Strings.PesoEspecificadoDeveSerMaiorQuePesoMinimo + " (" + modDeclara.pblPesoMinimo.ToString() + modDeclara.pStrUnidadePeso + ")", "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void frmPesoManual_Activated(object sender, EventArgs eventArgs)
		{
			txtPesoManual.Focus();
		}

		private void tmrPeso_Tick(object sender, EventArgs eventArgs)
		{
			if (lBlnFechar)
			{
				// Stopping the timer first keeps later ticks from calling Close again.
				tmrPeso.Enabled = false;
				Close();
			}
			else if (Simulate.IsNumeric(txtPesoManual.Text))
			{
				modDeclara.pDblPesoManual = Convert.ToDouble(txtPesoManual.Text);
			}
		}

		private void txtPesoManual_TextChanged(object sender, EventArgs eventArgs)
		{
			if (txtPesoManual.Text.Length == 0)
			{
				// Setting "0" raises TextChanged again, and that second pass parses it and sets
				// the shared weights to 0.
				txtPesoManual.Text = Convert.ToString(0);
				mdlDigitar.SelecText(base.ActiveControl);
				return;
			}
			try
			{
				modDeclara.pDblPesoManual = Convert.ToDouble(txtPesoManual.Text);
				// Unlike the timer tick, each parsable edit also updates PesoAtual before OK is
				// pressed.
				modDeclara.PesoAtual = modDeclara.pDblPesoManual;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void txtPesoManual_Enter(object sender, EventArgs eventArgs)
		{
			mdlDigitar.SelecText(base.ActiveControl);
		}

		private void txtPesoManual_KeyPress(object sender, KeyPressEventArgs eventArgs)
		{
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
		}

		private void txtPesoManual_Leave(object sender, EventArgs eventArgs)
		{
			if (string.IsNullOrEmpty(txtPesoManual.Text))
			{
				txtPesoManual.Text = Convert.ToString(0);
			}
		}

		private void frmPesoManual_Load(object sender, EventArgs e)
		{
			txtPesoManual.Text = 0.ToString();
			txtPesoManual.Select();
			carregaTitulos();
		}

		private void carregaTitulos()
		{
			lblPesoManualUnidade.Text = modDeclara.pStrUnidadePeso;
		}
	}
}
