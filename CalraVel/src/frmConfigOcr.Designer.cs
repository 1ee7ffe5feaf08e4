namespace CalraVel
{
	internal partial class frmConfigOcr
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox chkUsarOcr;
		private System.Windows.Forms.Label lblPastaOcr;
		private System.Windows.Forms.TextBox txtPastaOcr;
		private System.Windows.Forms.Button btnPasta;
		private System.Windows.Forms.CheckBox chkConfirmarOcr;
		private System.Windows.Forms.CheckBox chkIluminacaoOcr;
		private System.Windows.Forms.Label lblLigar;
		private System.Windows.Forms.DateTimePicker dtpLigar;
		private System.Windows.Forms.Label lblDesligar;
		private System.Windows.Forms.DateTimePicker dtpDesligar;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancelar;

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
			this.chkUsarOcr = new System.Windows.Forms.CheckBox();
			this.lblPastaOcr = new System.Windows.Forms.Label();
			this.txtPastaOcr = new System.Windows.Forms.TextBox();
			this.btnPasta = new System.Windows.Forms.Button();
			this.chkConfirmarOcr = new System.Windows.Forms.CheckBox();
			this.chkIluminacaoOcr = new System.Windows.Forms.CheckBox();
			this.lblLigar = new System.Windows.Forms.Label();
			this.dtpLigar = new System.Windows.Forms.DateTimePicker();
			this.lblDesligar = new System.Windows.Forms.Label();
			this.dtpDesligar = new System.Windows.Forms.DateTimePicker();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkUsarOcr
			// 
			this.chkUsarOcr.AutoSize = true;
			this.chkUsarOcr.Location = new System.Drawing.Point(12, 12);
			this.chkUsarOcr.Name = "chkUsarOcr";
			this.chkUsarOcr.TabIndex = 0;
			this.chkUsarOcr.Text = "Usar OCR (leitura de placas)";
			this.chkUsarOcr.CheckedChanged += new System.EventHandler(this.chkUsarOcr_CheckedChanged);
			// 
			// lblPastaOcr
			// 
			this.lblPastaOcr.AutoSize = true;
			this.lblPastaOcr.Location = new System.Drawing.Point(12, 42);
			this.lblPastaOcr.Name = "lblPastaOcr";
			this.lblPastaOcr.Text = "Pasta das imagens";
			// 
			// txtPastaOcr
			// 
			this.txtPastaOcr.Location = new System.Drawing.Point(12, 60);
			this.txtPastaOcr.Name = "txtPastaOcr";
			this.txtPastaOcr.Size = new System.Drawing.Size(280, 20);
			this.txtPastaOcr.TabIndex = 1;
			// 
			// btnPasta
			// 
			this.btnPasta.Location = new System.Drawing.Point(298, 58);
			this.btnPasta.Name = "btnPasta";
			this.btnPasta.Size = new System.Drawing.Size(30, 23);
			this.btnPasta.TabIndex = 2;
			this.btnPasta.Text = "...";
			this.btnPasta.Click += new System.EventHandler(this.btnPasta_Click);
			// 
			// chkConfirmarOcr
			// 
			this.chkConfirmarOcr.AutoSize = true;
			this.chkConfirmarOcr.Location = new System.Drawing.Point(12, 92);
			this.chkConfirmarOcr.Name = "chkConfirmarOcr";
			this.chkConfirmarOcr.TabIndex = 3;
			this.chkConfirmarOcr.Text = "Confirmar a placa lida";
			// 
			// chkIluminacaoOcr
			// 
			this.chkIluminacaoOcr.AutoSize = true;
			this.chkIluminacaoOcr.Location = new System.Drawing.Point(12, 118);
			this.chkIluminacaoOcr.Name = "chkIluminacaoOcr";
			this.chkIluminacaoOcr.TabIndex = 4;
			this.chkIluminacaoOcr.Text = "Acionar a iluminação";
			this.chkIluminacaoOcr.CheckedChanged += new System.EventHandler(this.chkUsarOcr_CheckedChanged);
			// 
			// lblLigar
			// 
			this.lblLigar.AutoSize = true;
			this.lblLigar.Location = new System.Drawing.Point(30, 148);
			this.lblLigar.Name = "lblLigar";
			this.lblLigar.Text = "Ligar às";
			// 
			// dtpLigar
			// 
			this.dtpLigar.CustomFormat = "HH:mm";
			this.dtpLigar.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpLigar.Location = new System.Drawing.Point(100, 144);
			this.dtpLigar.Name = "dtpLigar";
			this.dtpLigar.ShowUpDown = true;
			this.dtpLigar.Size = new System.Drawing.Size(70, 20);
			this.dtpLigar.TabIndex = 5;
			// 
			// lblDesligar
			// 
			this.lblDesligar.AutoSize = true;
			this.lblDesligar.Location = new System.Drawing.Point(180, 148);
			this.lblDesligar.Name = "lblDesligar";
			this.lblDesligar.Text = "Desligar às";
			// 
			// dtpDesligar
			// 
			this.dtpDesligar.CustomFormat = "HH:mm";
			this.dtpDesligar.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDesligar.Location = new System.Drawing.Point(258, 144);
			this.dtpDesligar.Name = "dtpDesligar";
			this.dtpDesligar.ShowUpDown = true;
			this.dtpDesligar.Size = new System.Drawing.Size(70, 20);
			this.dtpDesligar.TabIndex = 6;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(172, 182);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 7;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(253, 182);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(75, 25);
			this.btnCancelar.TabIndex = 8;
			this.btnCancelar.Text = "Cancelar";
			// 
			// frmConfigOcr
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(340, 220);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.chkUsarOcr, this.lblPastaOcr, this.txtPastaOcr, this.btnPasta, this.chkConfirmarOcr, this.chkIluminacaoOcr, this.lblLigar, this.dtpLigar, this.lblDesligar, this.dtpDesligar, this.btnOk, this.btnCancelar });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfigOcr";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "OCR";
			this.Load += new System.EventHandler(this.frmConfigOcr_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
