/*
 * Loads and saves the automatic export settings kept in the "ExpAuto" section of the ini file held
 * by modDeclara.oClsIni. Load fills each control from its key, with a default when the key is
 * absent, and Save writes the same keys back, records the action and closes the form. Cancel
 * closes the form without writing anything. A separate button opens frmConfigAutoExp for the
 * export fields. The format combo shows or hides the separator box, but only once lBlnEvento has
 * been set at the end of Load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using System.Drawing;
namespace CalraVel
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal class frmExpAuto : System.Windows.Forms.Form
	{
        [System.Diagnostics.DebuggerNonUserCode()]
        public frmExpAuto()
		{
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			// Disposing is true only on an explicit Dispose call, which is when the container and
			// the ToolTip it owns are released.
			if (Disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		public System.Windows.Forms.ToolTip ToolTip1;
		public System.Windows.Forms.Button btnVoltar;
		public System.Windows.Forms.Button btnSalvar;
		/// <summary>
		/// optSobrLog and optAdLog sit together in Frame7, so checking one unchecks the other. Only
		/// optAdLog is saved, and optSobrLog is derived from it on load.
		/// </summary>
		public System.Windows.Forms.RadioButton optSobrLog;
		public System.Windows.Forms.RadioButton optAdLog;
		public System.Windows.Forms.GroupBox Frame7;
		public System.Windows.Forms.Label Label4;
		public System.Windows.Forms.GroupBox Frame6;
		public System.Windows.Forms.Button btnProg;
		public System.Windows.Forms.TextBox txtProg;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.GroupBox Frame5;
		public System.Windows.Forms.GroupBox Frame4;
		public System.Windows.Forms.Button btnArq;
		public System.Windows.Forms.TextBox txtArq;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.GroupBox Frame3;
		public System.Windows.Forms.CheckBox chkAtivar;
		public System.Windows.Forms.Button btnSelecionarCampos;
		public System.Windows.Forms.GroupBox Frame2;
		public System.Windows.Forms.GroupBox Frame1;
		/// <summary>
		/// InitialDirectory is fixed in InitializeComponent, while DefaultExt and Filter are set
		/// again by each button before the dialog is shown.
		/// </summary>
		public System.Windows.Forms.SaveFileDialog Dialog1Save;
        /// <summary>
        /// DropDownList style means only the two items added in Load can be chosen, so the saved
        /// index is 0, 1 or -1 with no selection.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbFormaExp;
        internal TextBox txtSeparador;
        internal Label lblSeparador;
        private bool lBlnEvento = false; //Bloqueia Eventos no Load.
        //NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpAuto));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnVoltar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.Frame6 = new System.Windows.Forms.GroupBox();
            this.Frame7 = new System.Windows.Forms.GroupBox();
            this.optSobrLog = new System.Windows.Forms.RadioButton();
            this.optAdLog = new System.Windows.Forms.RadioButton();
            this.Label4 = new System.Windows.Forms.Label();
            this.Frame5 = new System.Windows.Forms.GroupBox();
            this.btnProg = new System.Windows.Forms.Button();
            this.txtProg = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Frame4 = new System.Windows.Forms.GroupBox();
            this.txtSeparador = new System.Windows.Forms.TextBox();
            this.lblSeparador = new System.Windows.Forms.Label();
            this.cmbFormaExp = new System.Windows.Forms.ComboBox();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.btnArq = new System.Windows.Forms.Button();
            this.txtArq = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.chkAtivar = new System.Windows.Forms.CheckBox();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.btnSelecionarCampos = new System.Windows.Forms.Button();
            this.Dialog1Save = new System.Windows.Forms.SaveFileDialog();
            this.Frame1.SuspendLayout();
            this.Frame6.SuspendLayout();
            this.Frame7.SuspendLayout();
            this.Frame5.SuspendLayout();
            this.Frame4.SuspendLayout();
            this.Frame3.SuspendLayout();
            this.Frame2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = System.Drawing.SystemColors.Control;
            this.btnVoltar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnVoltar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVoltar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnVoltar, "btnVoltar");
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.SystemColors.Control;
            this.btnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSalvar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnSalvar, "btnSalvar");
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.Frame6);
            this.Frame1.Controls.Add(this.Frame5);
            this.Frame1.Controls.Add(this.Frame4);
            this.Frame1.Controls.Add(this.Frame3);
            this.Frame1.Controls.Add(this.chkAtivar);
            this.Frame1.Controls.Add(this.Frame2);
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // Frame6
            // 
            this.Frame6.BackColor = System.Drawing.SystemColors.Control;
            this.Frame6.Controls.Add(this.Frame7);
            this.Frame6.Controls.Add(this.Label4);
            resources.ApplyResources(this.Frame6, "Frame6");
            this.Frame6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame6.Name = "Frame6";
            this.Frame6.TabStop = false;
            // 
            // Frame7
            // 
            this.Frame7.BackColor = System.Drawing.SystemColors.Control;
            this.Frame7.Controls.Add(this.optSobrLog);
            this.Frame7.Controls.Add(this.optAdLog);
            this.Frame7.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame7, "Frame7");
            this.Frame7.Name = "Frame7";
            this.Frame7.TabStop = false;
            // 
            // optSobrLog
            // 
            this.optSobrLog.BackColor = System.Drawing.SystemColors.Control;
            this.optSobrLog.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optSobrLog, "optSobrLog");
            this.optSobrLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optSobrLog.Name = "optSobrLog";
            this.optSobrLog.TabStop = true;
            this.optSobrLog.UseVisualStyleBackColor = false;
            // 
            // optAdLog
            // 
            this.optAdLog.BackColor = System.Drawing.SystemColors.Control;
            this.optAdLog.Checked = true;
            this.optAdLog.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optAdLog, "optAdLog");
            this.optAdLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optAdLog.Name = "optAdLog";
            this.optAdLog.TabStop = true;
            this.optAdLog.UseVisualStyleBackColor = false;
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Name = "Label4";
            // 
            // Frame5
            // 
            this.Frame5.BackColor = System.Drawing.SystemColors.Control;
            this.Frame5.Controls.Add(this.btnProg);
            this.Frame5.Controls.Add(this.txtProg);
            this.Frame5.Controls.Add(this.Label2);
            resources.ApplyResources(this.Frame5, "Frame5");
            this.Frame5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame5.Name = "Frame5";
            this.Frame5.TabStop = false;
            // 
            // btnProg
            // 
            this.btnProg.BackColor = System.Drawing.SystemColors.Control;
            this.btnProg.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnProg, "btnProg");
            this.btnProg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnProg.Name = "btnProg";
            this.btnProg.UseVisualStyleBackColor = false;
            this.btnProg.Click += new System.EventHandler(this.btnProg_Click);
            // 
            // txtProg
            // 
            this.txtProg.AcceptsReturn = true;
            this.txtProg.BackColor = System.Drawing.SystemColors.Window;
            this.txtProg.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtProg, "txtProg");
            this.txtProg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtProg.Name = "txtProg";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Name = "Label2";
            // 
            // Frame4
            // 
            this.Frame4.BackColor = System.Drawing.SystemColors.Control;
            this.Frame4.Controls.Add(this.txtSeparador);
            this.Frame4.Controls.Add(this.lblSeparador);
            this.Frame4.Controls.Add(this.cmbFormaExp);
            resources.ApplyResources(this.Frame4, "Frame4");
            this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame4.Name = "Frame4";
            this.Frame4.TabStop = false;
            // 
            // txtSeparador
            // 
            resources.ApplyResources(this.txtSeparador, "txtSeparador");
            this.txtSeparador.Name = "txtSeparador";
            // 
            // lblSeparador
            // 
            resources.ApplyResources(this.lblSeparador, "lblSeparador");
            this.lblSeparador.Name = "lblSeparador";
            // 
            // cmbFormaExp
            // 
            this.cmbFormaExp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbFormaExp, "cmbFormaExp");
            this.cmbFormaExp.FormattingEnabled = true;
            this.cmbFormaExp.Name = "cmbFormaExp";
            this.cmbFormaExp.SelectionChangeCommitted += new System.EventHandler(this.cmbFormaExp_SelectionChangeCommitted);
            // 
            // Frame3
            // 
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Controls.Add(this.btnArq);
            this.Frame3.Controls.Add(this.txtArq);
            this.Frame3.Controls.Add(this.Label1);
            resources.ApplyResources(this.Frame3, "Frame3");
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame3.Name = "Frame3";
            this.Frame3.TabStop = false;
            // 
            // btnArq
            // 
            this.btnArq.BackColor = System.Drawing.SystemColors.Control;
            this.btnArq.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnArq.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnArq, "btnArq");
            this.btnArq.Name = "btnArq";
            this.btnArq.UseVisualStyleBackColor = false;
            this.btnArq.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // txtArq
            // 
            this.txtArq.AcceptsReturn = true;
            this.txtArq.BackColor = System.Drawing.SystemColors.Window;
            this.txtArq.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtArq.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtArq, "txtArq");
            this.txtArq.Name = "txtArq";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Name = "Label1";
            // 
            // chkAtivar
            // 
            this.chkAtivar.BackColor = System.Drawing.SystemColors.Control;
            this.chkAtivar.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkAtivar, "chkAtivar");
            this.chkAtivar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAtivar.Name = "chkAtivar";
            this.chkAtivar.UseVisualStyleBackColor = false;
            // 
            // Frame2
            // 
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Controls.Add(this.btnSelecionarCampos);
            resources.ApplyResources(this.Frame2, "Frame2");
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame2.Name = "Frame2";
            this.Frame2.TabStop = false;
            // 
            // btnSelecionarCampos
            // 
            this.btnSelecionarCampos.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelecionarCampos.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.btnSelecionarCampos, "btnSelecionarCampos");
            this.btnSelecionarCampos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSelecionarCampos.Name = "btnSelecionarCampos";
            this.btnSelecionarCampos.UseVisualStyleBackColor = false;
            this.btnSelecionarCampos.Click += new System.EventHandler(this.btnSelecionarCampos_Click);
            // 
            // Dialog1Save
            // 
            this.Dialog1Save.InitialDirectory = @"c:\arquivos de programas\CalraVel\";
            resources.ApplyResources(this.Dialog1Save, "Dialog1Save");
            // 
            // frmExpAuto
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnVoltar;
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.Frame1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExpAuto";
            this.Load += new System.EventHandler(this.frmExpAuto_Load);
            this.Frame1.ResumeLayout(false);
            this.Frame6.ResumeLayout(false);
            this.Frame7.ResumeLayout(false);
            this.Frame5.ResumeLayout(false);
            this.Frame5.PerformLayout();
            this.Frame4.ResumeLayout(false);
            this.Frame4.PerformLayout();
            this.Frame3.ResumeLayout(false);
            this.Frame3.PerformLayout();
            this.Frame2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #region "Eventos"
        private void btnArq_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Dialog1Save is shared with btnProg, so the extension and filter are reset on every
            // use.
            this.Dialog1Save.DefaultExt = ".txt";
            this.Dialog1Save.Filter = "Arquivo Texto (*.txt)|*.txt|Arquivo XML (*.xml)|*.xml|Todos os arquivos (*.*)|*.*";
            // Cancelling the dialog leaves the current path in txtArq unchanged.
            if (this.Dialog1Save.ShowDialog() == DialogResult.OK)
                this.txtArq.Text = this.Dialog1Save.FileName;
        }
        private void btnProg_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // An empty extension keeps the dialog from adding ".txt" to a program path.
            this.Dialog1Save.DefaultExt = "";
            this.Dialog1Save.Filter = "Arquivo Executável (*.exe;*.bat)|*.exe;*.bat|Todos os arquivos (*.*)|*.*";
            // Only OK replaces txtProg; the chosen name is stored as typed and is not checked to
            // exist.
            if (this.Dialog1Save.ShowDialog() == DialogResult.OK)
                this.txtProg.Text = this.Dialog1Save.FileName;
        }
        /// <summary>
        /// Writes every setting under the same keys that frmExpAuto_Load reads, so the two methods
        /// must change together.
        /// </summary>
        private void btnSalvar_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            modDeclara.oClsIni.SetBoolean("ExpAuto", "Ativar", this.chkAtivar.Checked);
            modDeclara.oClsIni.SetString("ExpAuto", "Arquivo", this.txtArq.Text.Trim(' '));
            // The combo index itself is stored, so reordering the items in Load would change what
            // saved values mean.
            modDeclara.oClsIni.SetInt("ExpAuto", "FormaExp", this.cmbFormaExp.SelectedIndex);
            modDeclara.oClsIni.SetString("ExpAuto", "Programa", this.txtProg.Text.Trim(' '));
            // Saving only this flag is enough, because the overwrite choice is its negation.
            modDeclara.oClsIni.SetBoolean("ExpAuto", "AdLog", this.optAdLog.Checked);
            // Not trimmed, unlike the paths, so a space stays a valid separator.
            modDeclara.oClsIni.SetString("ExpAuto", "Separador", this.txtSeparador.Text);
            // The change is logged before the form closes.
            modDeclara.pblRegistraAcao(Strings.SalvouConfiguracaoDeExportacaoAutomaticaDePesagens, 1, modDeclara.pblJustificaAlt);
            this.Close();
        }
        /// <summary>
        /// Opens the field configuration form through modDeclara.MostraTela with this form passed
        /// along. This form waits for nothing and saves nothing from it.
        /// </summary>
        private void btnSelecionarCampos_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Fields are listed in their saved order (indice).
            modDeclara.MostraTela(new frmConfigAutoExp("SELECT ca.indice, ca.campo, ca.nomecampo, ca.tamanho, ca.mascara FROM ConfigAutoExp ca ORDER BY indice", true), this);
        }
        private void btnVoltar_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // btnVoltar is also the form's CancelButton, so Escape ends here too and no ini key is
            // written.
            this.Close();
        }
        private void frmExpAuto_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Reads the in-memory export state first; the ini read a few lines below overwrites
            // it.
            this.chkAtivar.Checked = modDeclara.Exp.Ativa;
            // The item order matters: index 0 is text and 1 is XML, and the index itself is what
            // gets saved under FormaExp.
            this.cmbFormaExp.Items.Add("Arquivo texto (valores separados por um caractere como \";\")");
            this.cmbFormaExp.Items.Add("Arquivo xml");

            // Replaces the value set from modDeclara.Exp.Ativa above, so the ini file wins.
            this.chkAtivar.Checked = modDeclara.oClsIni.GetBoolean("ExpAuto", "Ativar", false);
            // A missing key leaves the path empty.
            this.txtArq.Text = modDeclara.oClsIni.GetString("ExpAuto", "Arquivo", "");
            try
            {
                // SelectedIndex throws if the stored value is outside the two items, so any bad or
                // odd value falls back to 0, the text format.
                this.cmbFormaExp.SelectedIndex = modDeclara.oClsIni.GetInt("ExpAuto", "FormaExp", 0);
            }
            catch (Exception)
            {
                //Erro encontrado quando a chave não foi criada.
                this.cmbFormaExp.SelectedIndex = 0;
            }
            // A missing key leaves the program path empty as well.
            this.txtProg.Text = modDeclara.oClsIni.GetString("ExpAuto", "Programa", "");
            this.optAdLog.Checked = modDeclara.oClsIni.GetBoolean("ExpAuto", "AdLog", false);
            // Both buttons are set explicitly; with no AdLog key the log is overwritten.
            this.optSobrLog.Checked = !this.optAdLog.Checked;
            // A missing key gives "|" as the separator.
            this.txtSeparador.Text = modDeclara.oClsIni.GetString("ExpAuto", "Separador", "|");

            // Set only after every control is filled, so the combo handler ignores anything that
            // happens before Load finishes.
            this.lBlnEvento = true;
        }
        /// <summary>
        /// SelectionChangeCommitted fires for user choices in the list, not for the SelectedIndex
        /// assignment in Load. The separator therefore keeps its designer visibility until the user
        /// picks a format.
        /// </summary>
        private void cmbFormaExp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.lBlnEvento == false)
                return;

            // Example: picking "Arquivo xml" gives index 1, which hides the separator label and
            // box; picking the text item (index 0) shows them.
            if (this.cmbFormaExp.SelectedIndex == 0)
                this.mostrarSeparador(true);
            else
                this.mostrarSeparador(false);
        }
        /// <summary>
        /// The separator only applies to the text format (index 0).
        /// </summary>
        private void mostrarSeparador(Boolean aBlnMostrar)
        {
            // Only visibility changes; the separator text is kept and is still saved by
            // btnSalvar_Click whatever the format.
            this.lblSeparador.Visible = aBlnMostrar;
            this.txtSeparador.Visible = aBlnMostrar;
        }
        #endregion
    }
}
