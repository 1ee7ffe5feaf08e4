/*
 * Lets the user edit the automatic backup settings and start a backup by hand. On load,
 * modAddZip.BackupIni refreshes modAddZip.pBk, and the form copies its folder, frequency, copy
 * limit and dates into the controls. OnFrequenciaChanged then fills the day list to match the
 * frequency and records that frequency in Freq. Salvar writes the controls back through
 * modDeclara.oClsIni and reloads pBk, and both the save and backup buttons call it. Only the save
 * button checks the folder, recomputes the next date from today and closes the form.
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
    /// <summary>
    /// Settings screen for automatic backups. The chosen folder, frequency, day and copy limit are
    /// written to the settings file, and modAddZip.BackupIni reloads them into modAddZip.pBk, which
    /// this form reads back when it loads.
    /// </summary>
    [DesignerGenerated()]
    internal class frmBkpConfig : Form
    {

        private IContainer components;
        public ToolTip ToolTip1;
        public Button btnBackup;
        public Button btnVoltar;
        public Button btnSalvar;
        public Label lblProxBkp;
        public Label lblUltBkp;
        public Label Label3;
        public Label Label2;
        public GroupBox Frame4;
        public TextBox txtQtdMax;
        public CheckBox chkIlimitado;
        public Label lblQtdMax;
        public GroupBox Frame3;
        public ComboBox cmbDia;
        public GroupBox fraDia;
        public GroupBox Frame2;
        public GroupBox Frame1;
        public Label Label1;
        internal Label Label4;
        public TextBox txtPath;
        public Button btnProcurar;
        public ComboBox cmbFrequencia;
        private int i;
        /// <summary>
        /// Frequency index last applied to the day list: 0 daily, 1 weekly, 2 monthly, in the item
        /// order built by frmBkpConfig_Load. Salvar reads it to decide whether a day is stored.
        /// </summary>
        private int Freq;

        [DebuggerNonUserCode()]
        public frmBkpConfig()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(Disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(frmBkpConfig));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnProcurar = new System.Windows.Forms.Button();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.Frame4 = new System.Windows.Forms.GroupBox();
            this.lblProxBkp = new System.Windows.Forms.Label();
            this.lblUltBkp = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtQtdMax = new System.Windows.Forms.TextBox();
            this.chkIlimitado = new System.Windows.Forms.CheckBox();
            this.lblQtdMax = new System.Windows.Forms.Label();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.cmbFrequencia = new System.Windows.Forms.ComboBox();
            this.fraDia = new System.Windows.Forms.GroupBox();
            this.cmbDia = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Frame1.SuspendLayout();
            this.Frame3.SuspendLayout();
            this.Frame4.SuspendLayout();
            this.Frame2.SuspendLayout();
            this.fraDia.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBackup
            // 
            this.btnBackup.BackColor = System.Drawing.SystemColors.Control;
            this.btnBackup.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBackup.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnBackup, "btnBackup");
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.UseVisualStyleBackColor = false;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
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
            this.Frame1.Controls.Add(this.Label4);
            this.Frame1.Controls.Add(this.txtPath);
            this.Frame1.Controls.Add(this.btnProcurar);
            this.Frame1.Controls.Add(this.Frame3);
            this.Frame1.Controls.Add(this.Frame2);
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // txtPath
            // 
            this.txtPath.AcceptsReturn = true;
            this.txtPath.BackColor = System.Drawing.SystemColors.Window;
            this.txtPath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPath.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtPath, "txtPath");
            this.txtPath.Name = "txtPath";
            // 
            // btnProcurar
            // 
            this.btnProcurar.BackColor = System.Drawing.SystemColors.Control;
            this.btnProcurar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnProcurar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnProcurar, "btnProcurar");
            this.btnProcurar.Name = "btnProcurar";
            this.btnProcurar.UseVisualStyleBackColor = false;
            this.btnProcurar.Click += new System.EventHandler(this.btnProcurar_Click);
            // 
            // Frame3
            // 
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Controls.Add(this.Frame4);
            this.Frame3.Controls.Add(this.txtQtdMax);
            this.Frame3.Controls.Add(this.chkIlimitado);
            this.Frame3.Controls.Add(this.lblQtdMax);
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame3, "Frame3");
            this.Frame3.Name = "Frame3";
            this.Frame3.TabStop = false;
            // 
            // Frame4
            // 
            this.Frame4.BackColor = System.Drawing.SystemColors.Control;
            this.Frame4.Controls.Add(this.lblProxBkp);
            this.Frame4.Controls.Add(this.lblUltBkp);
            this.Frame4.Controls.Add(this.Label3);
            this.Frame4.Controls.Add(this.Label2);
            this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame4, "Frame4");
            this.Frame4.Name = "Frame4";
            this.Frame4.TabStop = false;
            // 
            // lblProxBkp
            // 
            this.lblProxBkp.BackColor = System.Drawing.SystemColors.Control;
            this.lblProxBkp.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblProxBkp.ForeColor = Color.FromArgb(128, 64, 0);
            resources.ApplyResources(this.lblProxBkp, "lblProxBkp");
            this.lblProxBkp.Name = "lblProxBkp";
            // 
            // lblUltBkp
            // 
            this.lblUltBkp.BackColor = System.Drawing.SystemColors.Control;
            this.lblUltBkp.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblUltBkp.ForeColor = Color.FromArgb(0, 64, 0);
            resources.ApplyResources(this.lblUltBkp, "lblUltBkp");
            this.lblUltBkp.Name = "lblUltBkp";
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = Color.FromArgb(128, 64, 0);
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.ForeColor = Color.FromArgb(0, 64, 0);
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // txtQtdMax
            // 
            this.txtQtdMax.AcceptsReturn = true;
            this.txtQtdMax.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtdMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQtdMax.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtQtdMax, "txtQtdMax");
            this.txtQtdMax.Name = "txtQtdMax";
            this.txtQtdMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQtdMax_KeyPress);
            // 
            // chkIlimitado
            // 
            this.chkIlimitado.BackColor = System.Drawing.SystemColors.Control;
            this.chkIlimitado.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkIlimitado.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkIlimitado, "chkIlimitado");
            this.chkIlimitado.Name = "chkIlimitado";
            this.chkIlimitado.UseVisualStyleBackColor = false;
            this.chkIlimitado.CheckStateChanged += new System.EventHandler(this.chkIlimitado_CheckStateChanged);
            // 
            // lblQtdMax
            // 
            this.lblQtdMax.BackColor = System.Drawing.SystemColors.Control;
            this.lblQtdMax.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblQtdMax.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblQtdMax, "lblQtdMax");
            this.lblQtdMax.Name = "lblQtdMax";
            // 
            // Frame2
            // 
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Controls.Add(this.cmbFrequencia);
            this.Frame2.Controls.Add(this.fraDia);
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Frame2, "Frame2");
            this.Frame2.Name = "Frame2";
            this.Frame2.TabStop = false;
            // 
            // cmbFrequencia
            // 
            this.cmbFrequencia.BackColor = System.Drawing.SystemColors.Window;
            this.cmbFrequencia.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbFrequencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrequencia.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbFrequencia, "cmbFrequencia");
            this.cmbFrequencia.Name = "cmbFrequencia";
            this.cmbFrequencia.SelectedIndexChanged += new System.EventHandler(this.cmbFrequencia_SelectedIndexChanged);
            this.cmbFrequencia.SelectionChangeCommitted += new System.EventHandler(this.cmbFrequencia_SelectionChangeCommitted);
            // 
            // fraDia
            // 
            this.fraDia.BackColor = System.Drawing.SystemColors.Control;
            this.fraDia.Controls.Add(this.cmbDia);
            this.fraDia.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.fraDia, "fraDia");
            this.fraDia.Name = "fraDia";
            this.fraDia.TabStop = false;
            // 
            // cmbDia
            // 
            this.cmbDia.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDia.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDia.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbDia, "cmbDia");
            this.cmbDia.Name = "cmbDia";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = Color.FromArgb(0, 0, 192);
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // frmBkpConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnVoltar;
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.Label1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBkpConfig";
            this.Load += new System.EventHandler(this.frmBkpConfig_Load);
            this.Frame1.ResumeLayout(false);
            this.Frame1.PerformLayout();
            this.Frame3.ResumeLayout(false);
            this.Frame3.PerformLayout();
            this.Frame4.ResumeLayout(false);
            this.Frame2.ResumeLayout(false);
            this.fraDia.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Saves first so frmBkp runs with the choices now on screen. Once it closes, the form
        /// reloads to show the new last and next backup dates.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs eventArgs)
        {
            Salvar();
            var frm = new frmBkp();
            frm.ShowDialog();
            // Calling the Load handler directly refills every control from pBk. Because Salvar ran
            // first, the refilled values are the ones just saved, not older settings.
            frmBkpConfig_Load(this, new EventArgs());
        }

        private void btnSalvar_Click(object sender, EventArgs eventArgs)
        {
            Cursor = Cursors.WaitCursor;
            // Saving is refused unless the folder already exists. Salvar on its own does not check
            // this, so btnBackup saves without it.
            if (!System.IO.Directory.Exists(txtPath.Text))
            {
                // The form stays open and nothing is written, so the user can correct the path.
                MessageBox.Show(CalraVel.Properties.Resources.A_pasta_não_existe);
            }
            else
            {
                Salvar();
                // The next backup date is recomputed from today, so a changed frequency or day
                // applies straight away.
                modAddZip.ProximoBk(DateTime.Today);
                modAddZip.BackupIni();
                Close();
            }
        }

        private void Salvar()
        {
            // The frequency is stored as the combo index, so the item order set in
            // frmBkpConfig_Load defines what each stored number means.
            modDeclara.oClsIni.SetInt("Backup", "Frequencia", cmbFrequencia.SelectedIndex);
            // QtdeMax is stored as raw text. It is empty when Ilimitado is checked, and typed
            // characters are limited to digits by txtQtdMax_KeyPress.
            modDeclara.oClsIni.SetString("Backup", "QtdeMax", txtQtdMax.Text);
            // Freq holds the frequency index set by OnFrequenciaChanged. Daily (0) stores an empty
            // Dia. Weekly and monthly store a 1-based day, e.g. index 0 becomes "1".
            if (Freq > 0)
            {
                // Weekly with the fourth item (index 3) stores "4". Monthly with "15" (index 14)
                // stores "15", the same number the user saw.
                modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Backup", "Dia", (cmbDia.SelectedIndex + 1).ToString());
            }
            else
            {
                modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Backup", "Dia", "");
            }
            modDeclara.oClsIni.WriteINI(modAddZip.pBk.AppName, "Backup", "Path", txtPath.Text);
            modDeclara.oClsIni.SetBoolean("Backup", "Ilimitado", chkIlimitado.Checked);
            // Reloads pBk so it matches what was just written.
            modAddZip.BackupIni();
        }

        private void btnVoltar_Click(object sender, EventArgs eventArgs)
        {
            Close();
        }

        private void chkIlimitado_CheckStateChanged(object sender, EventArgs eventArgs)
        {
            // Unchecking re-enables the box but leaves it empty, so a limit has to be typed again.
            if (chkIlimitado.CheckState == CheckState.Unchecked)
            {
                lblQtdMax.Enabled = true;
                txtQtdMax.Enabled = true;
            }
            else
            {
                lblQtdMax.Enabled = false;
                txtQtdMax.Enabled = false;
                // Clearing the box means "Ilimitado" is saved together with an empty QtdeMax.
                txtQtdMax.Text = "";
            }
        }

        private void frmBkpConfig_Load(object sender, EventArgs eventArgs)
        {
            modAddZip.BackupIni();
            txtPath.Text = modAddZip.pBk.PastaBk;
            // Items must exist before SelectedIndex is set. Otherwise an index from the settings
            // would be out of range.
            cmbFrequencia.Items.Clear();
            cmbFrequencia.Items.Add(CalraVel.Properties.Resources.Diária_Recomendado);
            cmbFrequencia.Items.Add(CalraVel.Properties.Resources.Semanal);
            cmbFrequencia.Items.Add(CalraVel.Properties.Resources.Mensal);
            // pBk.Frequencia must fall within the three items just added, otherwise this
            // assignment throws.
            cmbFrequencia.SelectedIndex = modAddZip.pBk.Frequencia;
            txtQtdMax.Text = Convert.ToString(modAddZip.pBk.QtdMax);
            // Setting Checked after the limit text matters. When this changes the check to true,
            // chkIlimitado_CheckStateChanged disables and clears the box that was just filled.
            chkIlimitado.Checked = modAddZip.pBk.Ilimitado;
            // DateTime.MinValue marks that no backup has been made yet.
            if (modAddZip.pBk.UltimoBackup == DateTime.MinValue)
            {
                lblUltBkp.Text = Strings.Nenhum;
            }
            else
            {
                // FORMATO_DATA is used for both dates, so the last and next backups are shown in
                // the same format.
                lblUltBkp.Text = modAddZip.pBk.UltimoBackup.ToString(modDeclara.FORMATO_DATA);
            }
            lblProxBkp.Text = modAddZip.pBk.ProximoBackup.ToString(modDeclara.FORMATO_DATA);
            // SelectionChangeCommitted fires only on a user's choice, not when SelectedIndex is
            // set in code, so the day list is built here by hand.
            OnFrequenciaChanged();
        }

        private void optFreq_CheckedChanged(object sender, EventArgs eventArgs)
        {
        }

        private void cmbFrequencia_SelectionChangeCommitted(object sender, EventArgs e)
        {
            OnFrequenciaChanged();
        }

        /// <summary>
        /// Rebuilds the day list for the selected frequency. It preselects the stored day when the
        /// stored frequency is the same one, otherwise the first item.
        /// </summary>
        private void OnFrequenciaChanged()
        {
            // This local hides the field i, and the monthly loop below reuses it.
            int i = cmbFrequencia.SelectedIndex;
            // Saved here so Salvar knows later whether a day applies, without re-reading the
            // combo.
            Freq = i;
            switch (i)
            {
                case 0:
                    {
                        // Daily needs no day, so only the day box is hidden. cmbDia keeps its old
                        // items, and Salvar ignores them because Freq is 0.
                        fraDia.Visible = false;
                        break;
                    }

                case 1:
                    {
                        cmbDia.Items.Clear();
                        cmbDia.Items.Add(Strings.Domingo);
                        cmbDia.Items.Add(Strings.SegundaFeira);
                        cmbDia.Items.Add(Strings.TercaFeira);
                        cmbDia.Items.Add(Strings.QuartaFeira);
                        cmbDia.Items.Add(Strings.QuintaFeira);
                        cmbDia.Items.Add(Strings.SextaFeira);
                        cmbDia.Items.Add(Strings.Sabado);
                        cmbDia.SelectedIndex = 1;
                        fraDia.Text = Strings.SelecioneDiaDaSemana;
                        fraDia.Visible = true;
                        // The stored day is reused only when the stored frequency is also weekly,
                        // since a monthly day such as 20 has no matching weekday. Math.Max keeps a
                        // Dia of 0 at index 0 rather than -1. Dia 4 selects index 3.
                        if (modAddZip.pBk.Frequencia == 1)
                        {
                            cmbDia.SelectedIndex = Math.Max(modAddZip.pBk.Dia - 1, 0);
                        }
                        else
                        {
                            cmbDia.SelectedIndex = 0;
                        }

                        break;
                    }

                case 2:
                    {
                        cmbDia.Items.Clear();
                        // Days are shown as "01" to "31", so a day's index is the day minus one.
                        for (i = 1; i <= 31; i++)
                            cmbDia.Items.Add(i.ToString("00"));
                        // As in the weekly case, a stored monthly Dia of 15 selects index 14,
                        // shown as "15". A Dia of 0 selects "01".
                        if (modAddZip.pBk.Frequencia == 2)
                        {
                            cmbDia.SelectedIndex = Math.Max(modAddZip.pBk.Dia - 1, 0);
                        }
                        else
                        {
                            cmbDia.SelectedIndex = 0;
                        }

                        fraDia.Text = Strings.SelecioneDiaDoMes;
                        fraDia.Visible = true;
                        break;
                    }
            }
        }

        private void txtQtdMax_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            // KeyChar is reduced to its character code for the range checks below. For example,
            // '7' is 55 and passes unchanged, while 'x' is 120, so it beeps and is dropped.
            short KeyAscii = (short)Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
            // Only typed digits (48–57), Backspace (8) and 127 get through. Any other key beeps,
            // is turned into 0 and is marked Handled so it is dropped.
            if (KeyAscii < 48 || KeyAscii > 57)
            {
                if (KeyAscii != 8 && KeyAscii != 127)
                {
                    Interaction.Beep();
                    KeyAscii = Convert.ToInt16(0);
                }
            }

            eventArgs.KeyChar = (char)KeyAscii;
            if (KeyAscii == 0)
            {
                eventArgs.Handled = true;
            }
        }

        private void btnProcurar_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned value replaces the path text before the check below, so an empty
                // return leads to the fallback folder.
                txtPath.Text = modDeclara.BrowseForFolder(txtPath.Text, "&" + Strings.SelecioneUmaPasta);
                if (!string.IsNullOrEmpty(txtPath.Text))
                {
                    // The folder is kept with a trailing backslash. If nothing is picked, the
                    // database folder is used instead.
                    txtPath.Text = txtPath.Text + @"\";
                }
                else
                {
                    txtPath.Text = modDeclara.PastaDb;
                }
            }
            catch (Exception)
            {
            }
        }

        private void cmbFrequencia_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
