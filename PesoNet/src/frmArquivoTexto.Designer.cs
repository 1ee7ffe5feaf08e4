using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace PesoNet
{
    [DesignerGenerated()]
    public class frmArquivoTexto : Form
    {
		private System.ComponentModel.IContainer components;
		public Button btnCancelar;
				public Button btnOk;
				public Button btnArquivo;
				public TextBox txtArquivo;
		internal GroupBox GroupBox1;
		internal ComboBox cmbFormaDeAtualizacao;
		internal GroupBox GroupBox2;
		internal GroupBox GroupBox3;
		internal CheckBox chkCriarArquivoTexto;

		public frmArquivoTexto(Icon aIcon)
		{
			InitializeComponent();
			this.Icon = aIcon;
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmArquivoTexto));
			this.btnCancelar = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnArquivo = new System.Windows.Forms.Button();
			this.txtArquivo = new System.Windows.Forms.TextBox();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.cmbFormaDeAtualizacao = new System.Windows.Forms.ComboBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.chkCriarArquivoTexto = new System.Windows.Forms.CheckBox();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.SuspendLayout();
			//
			//btnCancelar
			//
			this.btnCancelar.AccessibleDescription = null;
			this.btnCancelar.AccessibleName = null;
			resources.ApplyResources(this.btnCancelar, "btnCancelar");
			this.btnCancelar.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancelar.BackgroundImage = null;
			this.btnCancelar.Cursor = Cursors.Default;
			this.btnCancelar.DialogResult = DialogResult.Cancel;
			this.btnCancelar.Font = null;
			this.btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.UseVisualStyleBackColor = false;
			//
			//btnOk
			//
			this.btnOk.AccessibleDescription = null;
			this.btnOk.AccessibleName = null;
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.BackgroundImage = null;
			this.btnOk.Cursor = Cursors.Default;
			this.btnOk.Font = null;
			this.btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = false;
			//
			//btnArquivo
			//
			this.btnArquivo.AccessibleDescription = null;
			this.btnArquivo.AccessibleName = null;
			resources.ApplyResources(this.btnArquivo, "btnArquivo");
			this.btnArquivo.BackColor = System.Drawing.SystemColors.Control;
			this.btnArquivo.BackgroundImage = null;
			this.btnArquivo.Cursor = Cursors.Default;
			this.btnArquivo.Font = null;
			this.btnArquivo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnArquivo.Name = "btnArquivo";
			this.btnArquivo.UseVisualStyleBackColor = false;
			//
			//txtArquivo
			//
			this.txtArquivo.AcceptsReturn = true;
			this.txtArquivo.AccessibleDescription = null;
			this.txtArquivo.AccessibleName = null;
			resources.ApplyResources(this.txtArquivo, "txtArquivo");
			this.txtArquivo.BackColor = System.Drawing.SystemColors.Window;
			this.txtArquivo.BackgroundImage = null;
			this.txtArquivo.Cursor = Cursors.IBeam;
			this.txtArquivo.Font = null;
			this.txtArquivo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtArquivo.Name = "txtArquivo";
			//
			//GroupBox1
			//
			this.GroupBox1.AccessibleDescription = null;
			this.GroupBox1.AccessibleName = null;
			resources.ApplyResources(this.GroupBox1, "GroupBox1");
			this.GroupBox1.BackgroundImage = null;
			this.GroupBox1.Controls.Add(this.txtArquivo);
			this.GroupBox1.Controls.Add(this.btnArquivo);
			this.GroupBox1.Font = null;
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.TabStop = false;
			//
			//cmbFormaDeAtualizacao
			//
			this.cmbFormaDeAtualizacao.AccessibleDescription = null;
			this.cmbFormaDeAtualizacao.AccessibleName = null;
			resources.ApplyResources(this.cmbFormaDeAtualizacao, "cmbFormaDeAtualizacao");
			this.cmbFormaDeAtualizacao.BackgroundImage = null;
			this.cmbFormaDeAtualizacao.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFormaDeAtualizacao.Font = null;
			this.cmbFormaDeAtualizacao.FormattingEnabled = true;
			this.cmbFormaDeAtualizacao.Name = "cmbFormaDeAtualizacao";
			//
			//GroupBox2
			//
			this.GroupBox2.AccessibleDescription = null;
			this.GroupBox2.AccessibleName = null;
			resources.ApplyResources(this.GroupBox2, "GroupBox2");
			this.GroupBox2.BackgroundImage = null;
			this.GroupBox2.Controls.Add(this.cmbFormaDeAtualizacao);
			this.GroupBox2.Font = null;
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.TabStop = false;
			//
			//GroupBox3
			//
			this.GroupBox3.AccessibleDescription = null;
			this.GroupBox3.AccessibleName = null;
			resources.ApplyResources(this.GroupBox3, "GroupBox3");
			this.GroupBox3.BackgroundImage = null;
			this.GroupBox3.Controls.Add(this.chkCriarArquivoTexto);
			this.GroupBox3.Controls.Add(this.GroupBox2);
			this.GroupBox3.Controls.Add(this.GroupBox1);
			this.GroupBox3.Font = null;
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.TabStop = false;
			//
			//chkCriarArquivoTexto
			//
			this.chkCriarArquivoTexto.AccessibleDescription = null;
			this.chkCriarArquivoTexto.AccessibleName = null;
			resources.ApplyResources(this.chkCriarArquivoTexto, "chkCriarArquivoTexto");
			this.chkCriarArquivoTexto.BackgroundImage = null;
			this.chkCriarArquivoTexto.Font = null;
			this.chkCriarArquivoTexto.Name = "chkCriarArquivoTexto";
			this.chkCriarArquivoTexto.UseVisualStyleBackColor = true;
			//
			//frmArquivoTexto
			//
			this.AcceptButton = this.btnOk;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnOk);
			this.Font = null;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmArquivoTexto";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.Load += new System.EventHandler(this.frmArquivoTexto_Load);
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			this.btnArquivo.Click += new System.EventHandler(this.btnArquivo_Click);
		}
		
		private void frmArquivoTexto_Load(object sender, EventArgs e)
		{

		}
		
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(this.txtArquivo.Text.Trim())) {
				MessageBox.Show(AppStrings.Strings.PorFavorInformeNomeDoArquivo);
				this.txtArquivo.Focus();
				return;
			}

			string lStrPath = System.IO.Directory.GetParent(this.txtArquivo.Text).FullName;
			if (!System.IO.Directory.Exists(lStrPath)) {
				try {
					System.IO.Directory.CreateDirectory(lStrPath);
				} catch (Exception ex) {
					MessageBox.Show(AppStrings.Strings.ErroAoCriarPasta + ": " + lStrPath);
					return;
				}
			}

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancelar_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnArquivo_Click(object sender, EventArgs e)
		{
			var lOSaveFile = new SaveFileDialog();
			lOSaveFile.DefaultExt = ".txt";
			lOSaveFile.Title = AppStrings.Strings.EscolhaLocalNomeDoArquivo;
			lOSaveFile.Filter = AppStrings.Strings.ArquivoTexto + " (*.txt)|*.txt";
			try
			{
				//Pasta
				lOSaveFile.InitialDirectory = System.IO.Directory.GetParent(this.txtArquivo.Text).FullName;
				//Nome do arquivo
				lOSaveFile.FileName = new System.IO.FileInfo(this.txtArquivo.Text).Name;
			}
			catch (Exception ex)
			{
			}
			if (lOSaveFile.ShowDialog() == DialogResult.OK)
			{
				this.txtArquivo.Text = lOSaveFile.FileName;
			}
		}

	}
	
}
