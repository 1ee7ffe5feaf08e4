using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CalraVel
{
	[DesignerGenerated()]
	partial class frmConfigAutoExp : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		public System.Windows.Forms.Button btnVoltar;
		public System.Windows.Forms.Button btnSalvar;
		public System.Windows.Forms.ListBox lstCamposOrig;
		public System.Windows.Forms.Button btnAdicionar;
		public System.Windows.Forms.Button btnAdicionarTodos;
		public System.Windows.Forms.GroupBox Frame2;
		public System.Windows.Forms.TextBox txtTamanho;
		public System.Windows.Forms.TextBox txtNomeCampo;
		public System.Windows.Forms.Button btnAlterar;
		public System.Windows.Forms.Button btnExcluirTodos;
		public System.Windows.Forms.Button btnExcluir;
		public System.Windows.Forms.DataGridView grdCampos;
		public System.Windows.Forms.Label lblTamanho;
		public System.Windows.Forms.Label lblNomeCampo;
		public System.Windows.Forms.GroupBox Frame1;
		public System.Windows.Forms.Label Label3;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalraVel.frmConfigAutoExp));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.txtTamanho = new System.Windows.Forms.TextBox();
			this.txtNomeCampo = new System.Windows.Forms.TextBox();
			this.btnVoltar = new System.Windows.Forms.Button();
			this.btnSalvar = new System.Windows.Forms.Button();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.lstCamposOrig = new System.Windows.Forms.ListBox();
			this.btnAdicionar = new System.Windows.Forms.Button();
			this.btnAdicionarTodos = new System.Windows.Forms.Button();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.btnAlterar = new System.Windows.Forms.Button();
			this.btnExcluirTodos = new System.Windows.Forms.Button();
			this.btnExcluir = new System.Windows.Forms.Button();
			this.grdCampos = new System.Windows.Forms.DataGridView();
			this.lblTamanho = new System.Windows.Forms.Label();
			this.lblNomeCampo = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Frame2.SuspendLayout();
			this.Frame1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grdCampos).BeginInit();
			this.SuspendLayout();
			//
			//txtTamanho
			//
			resources.ApplyResources(this.txtTamanho, "txtTamanho");
			this.txtTamanho.AcceptsReturn = true;
			this.txtTamanho.BackColor = System.Drawing.SystemColors.Window;
			this.txtTamanho.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtTamanho.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTamanho.Name = "txtTamanho";
			this.ToolTip1.SetToolTip(this.txtTamanho, resources.GetString("txtTamanho.ToolTip"));
			//
			//txtNomeCampo
			//
			resources.ApplyResources(this.txtNomeCampo, "txtNomeCampo");
			this.txtNomeCampo.AcceptsReturn = true;
			this.txtNomeCampo.BackColor = System.Drawing.SystemColors.Window;
			this.txtNomeCampo.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtNomeCampo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtNomeCampo.Name = "txtNomeCampo";
			this.ToolTip1.SetToolTip(this.txtNomeCampo, resources.GetString("txtNomeCampo.ToolTip"));
			//
			//btnVoltar
			//
			resources.ApplyResources(this.btnVoltar, "btnVoltar");
			this.btnVoltar.BackColor = System.Drawing.SystemColors.Control;
			this.btnVoltar.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnVoltar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnVoltar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnVoltar.Name = "btnVoltar";
			this.btnVoltar.UseVisualStyleBackColor = false;
			//
			//btnSalvar
			//
			resources.ApplyResources(this.btnSalvar, "btnSalvar");
			this.btnSalvar.BackColor = System.Drawing.SystemColors.Control;
			this.btnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnSalvar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSalvar.Name = "btnSalvar";
			this.btnSalvar.UseVisualStyleBackColor = false;
			//
			//Frame2
			//
			resources.ApplyResources(this.Frame2, "Frame2");
			this.Frame2.BackColor = System.Drawing.SystemColors.Control;
			this.Frame2.Controls.Add(this.lstCamposOrig);
			this.Frame2.Controls.Add(this.btnAdicionar);
			this.Frame2.Controls.Add(this.btnAdicionarTodos);
			this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame2.Name = "Frame2";
			this.Frame2.TabStop = false;
			//
			//lstCamposOrig
			//
			resources.ApplyResources(this.lstCamposOrig, "lstCamposOrig");
			this.lstCamposOrig.BackColor = System.Drawing.SystemColors.Window;
			this.lstCamposOrig.Cursor = System.Windows.Forms.Cursors.Default;
			this.lstCamposOrig.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lstCamposOrig.Name = "lstCamposOrig";
			//
			//btnAdicionar
			//
			resources.ApplyResources(this.btnAdicionar, "btnAdicionar");
			this.btnAdicionar.BackColor = System.Drawing.SystemColors.Control;
			this.btnAdicionar.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnAdicionar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAdicionar.Name = "btnAdicionar";
			this.btnAdicionar.UseVisualStyleBackColor = false;
			//
			//btnAdicionarTodos
			//
			resources.ApplyResources(this.btnAdicionarTodos, "btnAdicionarTodos");
			this.btnAdicionarTodos.BackColor = System.Drawing.SystemColors.Control;
			this.btnAdicionarTodos.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnAdicionarTodos.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAdicionarTodos.Name = "btnAdicionarTodos";
			this.btnAdicionarTodos.UseVisualStyleBackColor = false;
			//
			//Frame1
			//
			resources.ApplyResources(this.Frame1, "Frame1");
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Controls.Add(this.txtTamanho);
			this.Frame1.Controls.Add(this.txtNomeCampo);
			this.Frame1.Controls.Add(this.btnAlterar);
			this.Frame1.Controls.Add(this.btnExcluirTodos);
			this.Frame1.Controls.Add(this.btnExcluir);
			this.Frame1.Controls.Add(this.grdCampos);
			this.Frame1.Controls.Add(this.lblTamanho);
			this.Frame1.Controls.Add(this.lblNomeCampo);
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.Name = "Frame1";
			this.Frame1.TabStop = false;
			//
			//btnAlterar
			//
			resources.ApplyResources(this.btnAlterar, "btnAlterar");
			this.btnAlterar.BackColor = System.Drawing.SystemColors.Control;
			this.btnAlterar.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnAlterar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAlterar.Name = "btnAlterar";
			this.btnAlterar.UseVisualStyleBackColor = false;
			//
			//btnExcluirTodos
			//
			resources.ApplyResources(this.btnExcluirTodos, "btnExcluirTodos");
			this.btnExcluirTodos.BackColor = System.Drawing.SystemColors.Control;
			this.btnExcluirTodos.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnExcluirTodos.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnExcluirTodos.Name = "btnExcluirTodos";
			this.btnExcluirTodos.UseVisualStyleBackColor = false;
			//
			//btnExcluir
			//
			resources.ApplyResources(this.btnExcluir, "btnExcluir");
			this.btnExcluir.BackColor = System.Drawing.SystemColors.Control;
			this.btnExcluir.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnExcluir.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnExcluir.Name = "btnExcluir";
			this.btnExcluir.UseVisualStyleBackColor = false;
			//
			//grdCampos
			//
			resources.ApplyResources(this.grdCampos, "grdCampos");
			this.grdCampos.Name = "grdCampos";
			//
			//lblTamanho
			//
			resources.ApplyResources(this.lblTamanho, "lblTamanho");
			this.lblTamanho.BackColor = System.Drawing.SystemColors.Control;
			this.lblTamanho.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTamanho.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTamanho.Name = "lblTamanho";
			//
			//lblNomeCampo
			//
			resources.ApplyResources(this.lblNomeCampo, "lblNomeCampo");
			this.lblNomeCampo.BackColor = System.Drawing.SystemColors.Control;
			this.lblNomeCampo.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblNomeCampo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblNomeCampo.Name = "lblNomeCampo";
			//
			//Label3
			//
			resources.ApplyResources(this.Label3, "Label3");
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.ForeColor = System.Drawing.Color.Blue;
			this.Label3.Name = "Label3";
			//
			//frmConfigAutoExp
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.btnVoltar;
			this.Controls.Add(this.btnVoltar);
			this.Controls.Add(this.btnSalvar);
			this.Controls.Add(this.Frame2);
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this.Label3);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfigRel";
			this.Frame2.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.Frame1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.grdCampos).EndInit();
			this.ResumeLayout(false);
			this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
			this.btnAdicionarTodos.Click += new System.EventHandler(this.btnAdicionarTodos_Click);
			this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
			this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
			this.btnExcluirTodos.Click += new System.EventHandler(this.btnExcluirTodos_Click);
			this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
			this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
			this.Load += new System.EventHandler(this.frmConfigRel_Load);
			this.lstCamposOrig.SelectedIndexChanged += new System.EventHandler(this.lstCamposOrig_SelectedIndexChanged);
			this.grdCampos.CurrentCellChanged += new System.EventHandler(this.grdCampos_CurrentCellChanged);
		}
	}
}
