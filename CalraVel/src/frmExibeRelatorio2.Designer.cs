namespace CalraVel
{
	internal partial class frmExibeRelatorio2
	{
		private System.ComponentModel.IContainer components;
		public Microsoft.Reporting.WinForms.ReportViewer ReportViewer1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ReportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
			this.SuspendLayout();
			// 
			// ReportViewer1
			// 
			this.ReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReportViewer1.Name = "ReportViewer1";
			// 
			// frmExibeRelatorio2
			// 
			this.ClientSize = new System.Drawing.Size(900, 600);
			this.Controls.Add(this.ReportViewer1);
			this.Name = "frmExibeRelatorio2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Relatório";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}
	}
}
