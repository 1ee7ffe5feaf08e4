using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace CalraVel.Tela
{


    public partial class W12Form : System.Windows.Forms.Form
	{
		// Descartar substituições de formulário para limpar a lista de componentes.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Exigido pelo Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		// OBSERVAÇÃO: o procedimento a seguir é requerido pelo Windows Form Designer
		// Pode ser modificado usando o Windows Form Designer.  
		// Não o modifique usando o editor de códigos.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.grpW12 = new System.Windows.Forms.GroupBox();
            this.lblSinalDisplay4 = new System.Windows.Forms.Label();
            this.lblSinalDisplay3 = new System.Windows.Forms.Label();
            this.lblSinalDisplay2 = new System.Windows.Forms.Label();
            this.lblSinalDisplay1 = new System.Windows.Forms.Label();
            this.lblSinalDisplay0 = new System.Windows.Forms.Label();
            this.pctSinalDisplay4 = new System.Windows.Forms.PictureBox();
            this.pctSinalDisplay3 = new System.Windows.Forms.PictureBox();
            this.pctSinalDisplay2 = new System.Windows.Forms.PictureBox();
            this.pctSinalDisplay1 = new System.Windows.Forms.PictureBox();
            this.pctSinalDisplay0 = new System.Windows.Forms.PictureBox();
            this.grpW12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay0)).BeginInit();
            this.SuspendLayout();
            // 
            // grpW12
            // 
            this.grpW12.Controls.Add(this.lblSinalDisplay4);
            this.grpW12.Controls.Add(this.lblSinalDisplay3);
            this.grpW12.Controls.Add(this.lblSinalDisplay2);
            this.grpW12.Controls.Add(this.lblSinalDisplay1);
            this.grpW12.Controls.Add(this.lblSinalDisplay0);
            this.grpW12.Controls.Add(this.pctSinalDisplay4);
            this.grpW12.Controls.Add(this.pctSinalDisplay3);
            this.grpW12.Controls.Add(this.pctSinalDisplay2);
            this.grpW12.Controls.Add(this.pctSinalDisplay1);
            this.grpW12.Controls.Add(this.pctSinalDisplay0);
            this.grpW12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpW12.Location = new System.Drawing.Point(12, 12);
            this.grpW12.Name = "grpW12";
            this.grpW12.Size = new System.Drawing.Size(425, 62);
            this.grpW12.TabIndex = 123;
            this.grpW12.TabStop = false;
            // 
            // lblSinalDisplay4
            // 
            this.lblSinalDisplay4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSinalDisplay4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSinalDisplay4.Location = new System.Drawing.Point(320, 43);
            this.lblSinalDisplay4.Name = "lblSinalDisplay4";
            this.lblSinalDisplay4.Size = new System.Drawing.Size(98, 16);
            this.lblSinalDisplay4.TabIndex = 123;
            this.lblSinalDisplay4.Text = "Pesagem abortada";
            this.lblSinalDisplay4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSinalDisplay3
            // 
            this.lblSinalDisplay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSinalDisplay3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSinalDisplay3.Location = new System.Drawing.Point(255, 43);
            this.lblSinalDisplay3.Name = "lblSinalDisplay3";
            this.lblSinalDisplay3.Size = new System.Drawing.Size(60, 16);
            this.lblSinalDisplay3.TabIndex = 8;
            this.lblSinalDisplay3.Text = "Recuar";
            this.lblSinalDisplay3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSinalDisplay2
            // 
            this.lblSinalDisplay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSinalDisplay2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSinalDisplay2.Location = new System.Drawing.Point(179, 43);
            this.lblSinalDisplay2.Name = "lblSinalDisplay2";
            this.lblSinalDisplay2.Size = new System.Drawing.Size(60, 16);
            this.lblSinalDisplay2.TabIndex = 7;
            this.lblSinalDisplay2.Text = "Pare";
            this.lblSinalDisplay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSinalDisplay1
            // 
            this.lblSinalDisplay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSinalDisplay1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSinalDisplay1.Location = new System.Drawing.Point(93, 43);
            this.lblSinalDisplay1.Name = "lblSinalDisplay1";
            this.lblSinalDisplay1.Size = new System.Drawing.Size(60, 16);
            this.lblSinalDisplay1.TabIndex = 6;
            this.lblSinalDisplay1.Text = "Siga";
            this.lblSinalDisplay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSinalDisplay0
            // 
            this.lblSinalDisplay0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSinalDisplay0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSinalDisplay0.Location = new System.Drawing.Point(6, 43);
            this.lblSinalDisplay0.Name = "lblSinalDisplay0";
            this.lblSinalDisplay0.Size = new System.Drawing.Size(74, 16);
            this.lblSinalDisplay0.TabIndex = 5;
            this.lblSinalDisplay0.Text = "Pesagem Ok";
            this.lblSinalDisplay0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pctSinalDisplay4
            // 
            this.pctSinalDisplay4.BackgroundImage = Strings.Abortada_0;
            this.pctSinalDisplay4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctSinalDisplay4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pctSinalDisplay4.InitialImage = Strings.Abortada_1;
            this.pctSinalDisplay4.Location = new System.Drawing.Point(351, 10);
            this.pctSinalDisplay4.Name = "pctSinalDisplay4";
            this.pctSinalDisplay4.Size = new System.Drawing.Size(30, 30);
            this.pctSinalDisplay4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctSinalDisplay4.TabIndex = 4;
            this.pctSinalDisplay4.TabStop = false;
            this.pctSinalDisplay4.Tag = "4";
            // 
            // pctSinalDisplay3
            // 
            this.pctSinalDisplay3.BackgroundImage = Strings.Recuar_0;
            this.pctSinalDisplay3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctSinalDisplay3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pctSinalDisplay3.InitialImage = Strings.Recuar_1;
            this.pctSinalDisplay3.Location = new System.Drawing.Point(271, 10);
            this.pctSinalDisplay3.Name = "pctSinalDisplay3";
            this.pctSinalDisplay3.Size = new System.Drawing.Size(30, 30);
            this.pctSinalDisplay3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctSinalDisplay3.TabIndex = 3;
            this.pctSinalDisplay3.TabStop = false;
            this.pctSinalDisplay3.Tag = "3";
            // 
            // pctSinalDisplay2
            // 
            this.pctSinalDisplay2.BackgroundImage = Strings.Pare_0;
            this.pctSinalDisplay2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctSinalDisplay2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pctSinalDisplay2.InitialImage = Strings.Pare_1;
            this.pctSinalDisplay2.Location = new System.Drawing.Point(191, 10);
            this.pctSinalDisplay2.Name = "pctSinalDisplay2";
            this.pctSinalDisplay2.Size = new System.Drawing.Size(30, 30);
            this.pctSinalDisplay2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctSinalDisplay2.TabIndex = 2;
            this.pctSinalDisplay2.TabStop = false;
            this.pctSinalDisplay2.Tag = "2";
            // 
            // pctSinalDisplay1
            // 
            this.pctSinalDisplay1.BackgroundImage = Strings.Siga_0;
            this.pctSinalDisplay1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctSinalDisplay1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pctSinalDisplay1.InitialImage = Strings.Siga_1;
            this.pctSinalDisplay1.Location = new System.Drawing.Point(111, 10);
            this.pctSinalDisplay1.Name = "pctSinalDisplay1";
            this.pctSinalDisplay1.Size = new System.Drawing.Size(30, 30);
            this.pctSinalDisplay1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctSinalDisplay1.TabIndex = 1;
            this.pctSinalDisplay1.TabStop = false;
            this.pctSinalDisplay1.Tag = "1";
            // 
            // pctSinalDisplay0
            // 
            this.pctSinalDisplay0.BackgroundImage = Strings.PesagemOK_0;
            this.pctSinalDisplay0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctSinalDisplay0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pctSinalDisplay0.InitialImage = Strings.PesagemOK_1;
            this.pctSinalDisplay0.Location = new System.Drawing.Point(31, 10);
            this.pctSinalDisplay0.Name = "pctSinalDisplay0";
            this.pctSinalDisplay0.Size = new System.Drawing.Size(30, 30);
            this.pctSinalDisplay0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctSinalDisplay0.TabIndex = 0;
            this.pctSinalDisplay0.TabStop = false;
            this.pctSinalDisplay0.Tag = "0";
            // 
            // W12Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 85);
            this.ControlBox = false;
            this.Controls.Add(this.grpW12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "W12Form";
            this.Text = "OBRETIX-Display";
            this.grpW12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSinalDisplay0)).EndInit();
            this.ResumeLayout(false);

		}
        private System.Windows.Forms.GroupBox grpW12;
        private System.Windows.Forms.Label lblSinalDisplay4;
        private System.Windows.Forms.Label lblSinalDisplay3;
        private System.Windows.Forms.Label lblSinalDisplay2;
        private System.Windows.Forms.Label lblSinalDisplay1;
        private System.Windows.Forms.Label lblSinalDisplay0;
        private System.Windows.Forms.PictureBox pctSinalDisplay4;
        private System.Windows.Forms.PictureBox pctSinalDisplay3;
        private System.Windows.Forms.PictureBox pctSinalDisplay2;
        private System.Windows.Forms.PictureBox pctSinalDisplay1;
        private System.Windows.Forms.PictureBox pctSinalDisplay0;
    }
}
