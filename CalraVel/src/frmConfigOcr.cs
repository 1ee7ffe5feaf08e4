/*
 * Loads the OCR settings from the "Config" section of modDeclara.oClsIni into the dialog, lets the
 * user edit them, and writes them back only when OK passes its folder check. Load fills every
 * control first and then calls AtualizarOpcoes, so which controls are enabled matches the loaded
 * values. Both check boxes share one CheckedChanged handler, which reruns the same enabling logic.
 * The lighting hours are stored as "HH:mm" text and read back through Hora, which falls back to a
 * default when the stored text can't be parsed. Cancel saves nothing and closes through the
 * button's DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVel
{
	/// <summary>
	/// Plate recognition (OCR) settings FrmPrincipal reads at start (carregaConfiguracao_OcrRinnert):
	/// on/off, the folder the OCR camera drops its images in, confirm each plate, and the hours the
	/// OCR lighting is on.
	/// </summary>
	internal partial class frmConfigOcr : Form
	{
		public frmConfigOcr(Icon icon)
		{
			InitializeComponent();
			this.Icon = icon;
		}

		private void frmConfigOcr_Load(object sender, EventArgs e)
		{
			chkUsarOcr.Checked = modDeclara.oClsIni.GetBoolean("Config", "UsarOcr", false);
			txtPastaOcr.Text = modDeclara.oClsIni.GetString("Config", "PastaOcr", @"C:\ImagemOCR");
			chkConfirmarOcr.Checked = modDeclara.oClsIni.GetBoolean("Config", "ConfirmarOcr", false);
			chkIluminacaoOcr.Checked = modDeclara.oClsIni.GetBoolean("Config", "IluminacaoOcr", false);
			// DateTimePicker needs a full DateTime, so today's date is added to the time of day;
			// only the hour and minute shown in the "HH:mm" format matter.
			dtpLigar.Value = DateTime.Today + Hora("HoraLigarIlumOcr", "17:00");
			dtpDesligar.Value = DateTime.Today + Hora("HoraDesligarIlumOcr", "06:00");
			AtualizarOpcoes();
		}

		/// <summary>
		/// Reads the key as text; if it isn't a valid time it parses the default instead, so the
		/// default must itself parse or DateTime.Parse throws. Seconds are dropped: "17:30:45"
		/// gives 17:30:00, and "abc" with default "06:00" gives 06:00.
		/// </summary>
		private static TimeSpan Hora(string chave, string padrao)
		{
			DateTime hora;
			if (!DateTime.TryParse(modDeclara.oClsIni.GetString("Config", chave, padrao), out hora))
				hora = DateTime.Parse(padrao);
			return new TimeSpan(hora.Hour, hora.Minute, 0);
		}

		private void chkUsarOcr_CheckedChanged(object sender, EventArgs e)
		{
			AtualizarOpcoes();
		}

		/// <summary>
		/// Every option depends on chkUsarOcr; the two time pickers also need chkIluminacaoOcr, so
		/// they are enabled only when both boxes are checked.
		/// </summary>
		private void AtualizarOpcoes()
		{
			txtPastaOcr.Enabled = chkUsarOcr.Checked;
			btnPasta.Enabled = chkUsarOcr.Checked;
			chkConfirmarOcr.Enabled = chkUsarOcr.Checked;
			chkIluminacaoOcr.Enabled = chkUsarOcr.Checked;
			dtpLigar.Enabled = chkUsarOcr.Checked && chkIluminacaoOcr.Checked;
			dtpDesligar.Enabled = dtpLigar.Enabled;
		}

		private void btnPasta_Click(object sender, EventArgs e)
		{
			string pasta = modDeclara.BrowseForFolder(txtPastaOcr.Text, Strings.SelecioneUmaPasta);
			// An empty result keeps the current folder text.
			if (!string.IsNullOrEmpty(pasta))
				txtPastaOcr.Text = pasta;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// FrmPrincipal watches the folder and fails without it.
			if (chkUsarOcr.Checked && !System.IO.Directory.Exists(txtPastaOcr.Text))
			{
				MessageBox.Show(Strings.SelecioneUmaPasta, My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtPastaOcr.Focus();
				return;
			}
			// The folder check runs only when OCR is on, so with OCR off any folder text, existing
			// or not, is saved.
			modDeclara.oClsIni.SetBoolean("Config", "UsarOcr", chkUsarOcr.Checked);
			modDeclara.oClsIni.SetString("Config", "PastaOcr", txtPastaOcr.Text);
			modDeclara.oClsIni.SetBoolean("Config", "ConfirmarOcr", chkConfirmarOcr.Checked);
			modDeclara.oClsIni.SetBoolean("Config", "IluminacaoOcr", chkIluminacaoOcr.Checked);
			// Saved in the same "HH:mm" form that Hora parses on the next load.
			modDeclara.oClsIni.SetString("Config", "HoraLigarIlumOcr", dtpLigar.Value.ToString("HH:mm"));
			modDeclara.oClsIni.SetString("Config", "HoraDesligarIlumOcr", dtpDesligar.Value.ToString("HH:mm"));
			// Sets the shared flag that tells the rest of the program the configuration was
			// changed.
			modDeclara.AlterouConfiguracao = true;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
