/*
 * Runs one backup the first time the form becomes active. Load prepares modAddZip with this form
 * and txtZip. Activated then compresses every queued file into a timestamped zip, records the
 * backup, trims old archives and closes the form. TxtZip_TextChanged parses whatever appears in
 * txtZip into Estatus, the progress label and the progress bar, and Compactar reads Estatus to
 * spot failures.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace CalraVel
{
	[DesignerGenerated()]
	internal partial class frmBkp : Form
	{

		[DebuggerNonUserCode()]
		public frmBkp() => InitializeComponent();

		private void frmBkp_Activated(object sender, EventArgs eventArgs)
		{
			// Activated fires again each time the form regains focus, so Iniciado limits the
			// backup to the first activation.
			if (Iniciado)
			{
				return;
			}
			Iniciado = true;
			Compactar();
			Cursor = Cursors.Default;
			Close();
		}

		private void frmBkp_Load(object sender, EventArgs eventArgs)
		{
			Cursor = Cursors.WaitCursor;
			modAddZip.BackupIni();
			var objFrmBackup = this;
			modAddZip.InicializaZip(objFrmBackup, txtZip);
		}

		private void frmBkp_FormClosing(object sender, FormClosingEventArgs eventArgs)
		{
			bool Cancel = eventArgs.Cancel;
			CloseReason UnloadMode = eventArgs.CloseReason;
			// A close with CloseReason.None is cancelled, and any other reason is let through.
			if (UnloadMode == CloseReason.None)
			{
				Cancel = true;
			}
			eventArgs.Cancel = Cancel;
		}

		private bool Falha;
		private bool Iniciado;
		private string[] ArqOrigem = new string[11];
		private string Estatus;
		private int i;

		private void Compactar()
		{
			string Zip = null;

			// The name is PastaBk + "Backup_" + AppName + "_" + a yyyyMMdd_HHmmss timestamp +
			// ".zip". PastaBk is joined without a separator, so it must end in one, as
			// Configurar's default directory path does.
			Zip = modAddZip.pBk.PastaBk + "Backup_" + modAddZip.pBk.AppName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip";

			Falha = false;

			for (i = 0; i < modAddZip.pBk.ArqCount; i++)
			{
				modAddZip.Compacta(ref Zip, ref modAddZip.pBk.Arquivo[i]);
				// Estatus is only set by TxtZip_TextChanged, so this sees the last action parsed
				// during Compacta. An "Erro" counts as failure only for the first two files (i 0
				// and 1); errors on later files still let the backup be recorded.
				if (Estatus == "Erro")
				{
					if (i == 0 || i == 1)
					{
						Falha = true;
					}
				}
			}

			if ((Falha == false))
			{
				// Only on success are the last-backup date stored and the next date computed from
				// today, so a failed run is attempted again next time.
				modDeclara.oClsIni.SetDate("Backup", "UltimoBackup", DateTime.Now);
				modAddZip.ProximoBk(DateTime.Today);
				if (!(modAddZip.pBk.Ilimitado))
				{
					ApagaAntigos();
				}
			}
			lblProgresso.Text = "";
		}

		private void ApagaAntigos()
		{
			string Arquivo = null;
			DateTime DtArquivo;
			DateTime DtArquivoAntigo = DateTime.Now;
			var OOpendir = new System.IO.DirectoryInfo(modAddZip.pBk.PastaBk);
			// Counts every file in the folder, not only backup zips. Each pass rescans, finds the
			// file with the oldest CreationTime and deletes it. For example, QtdMax 5 with 7 files
			// deletes the two oldest in two passes.
			while (OOpendir.GetFiles().Count() > modAddZip.pBk.QtdMax)
			{
				Arquivo = "";

				foreach (System.IO.FileInfo Arq in OOpendir.GetFiles())
				{
					DtArquivo = Arq.CreationTime;

					if (string.IsNullOrEmpty(Arquivo))
					{
						Arquivo = Arq.Name;
						DtArquivoAntigo = DtArquivo;
					}
					else
					{
						if (DtArquivo < DtArquivoAntigo)
						{
							Arquivo = Arq.Name;
							DtArquivoAntigo = DtArquivo;
						}
					}
				}

				if (!string.IsNullOrEmpty(Arquivo))
				{
					System.IO.File.Delete(modAddZip.pBk.PastaBk + Arquivo);
				}
			}
		}

		private void TxtZip_TextChanged(object sender, EventArgs eventArgs)
		{
			//EXIBE NA TELA OS ARQUIVOS QUE ESTÃO SENDO COMPACTADOS
			string txtZipTextLocal = txtZip.Text; ;
			// Each read passes a copy of txtZip.Text by ref and writes it back. The label ends up
			// as action, a space, file name, " -> " and then the percentage followed by "%".
			Estatus = modAddZip.TipoAcao(modAddZip.GetAction(ref txtZipTextLocal));
			txtZip.Text = txtZipTextLocal;
			string txtZipTextLocal1 = txtZip.Text; ;
			lblProgresso.Text = modAddZip.TipoAcao(modAddZip.GetAction(ref txtZipTextLocal1)) + " ";
			txtZip.Text = txtZipTextLocal1;
			string txtZipTextLocal2 = txtZip.Text; ;
			lblProgresso.Text += modAddZip.GetFileName(ref txtZipTextLocal2) + " -> ";
			txtZip.Text = txtZipTextLocal2;
			string txtZipTextLocal3 = txtZip.Text; ;
			lblProgresso.Text += modAddZip.GetPercentComplete(ref txtZipTextLocal3) + "%";
			txtZip.Text = txtZipTextLocal3;
			string txtZipTextLocal4 = txtZip.Text; ;
			ProgressBar1.Value = (int)modAddZip.GetPercentComplete(ref txtZipTextLocal4);
			txtZip.Text = txtZipTextLocal4;
			// DoEvents processes pending window messages so the updated label and bar can be
			// painted.
			Application.DoEvents();
		}
	}
}
