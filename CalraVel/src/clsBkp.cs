/*
 * Drives a backup through the settings shared in modAddZip.pBk. The constructor resets them,
 * callers set the application name and queue files, and compactar opens the frmBkp compression
 * dialog only once the stored next-backup date has been reached.
 */
using System;
using CalraVel.My;

namespace CalraVel
{

	class clsBkp
	{
		public void compactar(string aStrPastaBk, string aStrAppName)
		{
			modAddZip.pBk.AppName = aStrAppName;
			modAddZip.BackupIni();
			if (DateTime.Today >= modAddZip.pBk.ProximoBackup)
			{
				frmBkp objFrmBkp = new frmBkp();
				objFrmBkp.ShowDialog();
			}
		}

		public void AdicionarArquivo(string aStrArquivo)
		{
			// ArqCount is both the next free slot and the number of queued files. LimparArquivos
			// only resets it, so old entries stay until they are overwritten.
			modAddZip.pBk.Arquivo[modAddZip.pBk.ArqCount] = aStrArquivo;
			modAddZip.pBk.ArqCount = modAddZip.pBk.ArqCount + 1;
		}

		public void LimparArquivos()
		{
			modAddZip.pBk.ArqCount = 0;
		}

		public void Configurar(string aStrAppName)
		{
			modAddZip.pBk.AppName = aStrAppName;
			modAddZip.BackupIni();
			modAddZip.pBk.PastaBk = modDeclara.oClsIni.ReadINI(modAddZip.pBk.AppName, "Backup", "Path", MyApplication.Application.Info.DirectoryPath + "\\");
			frmBkpConfig objFrmConfig = new frmBkpConfig();
			objFrmConfig.ShowDialog();
		}

		public void exibeConfiguracao(string aStrPastaBk, string aStrAppName)
		{
			modAddZip.pBk.AppName = aStrAppName;

			// Writes the given folder only when no Path is stored, so an existing setting wins.
			if (string.IsNullOrEmpty(modDeclara.oClsIni.ReadINI(modAddZip.pBk.AppName, "Backup", "Path", "")))
			{
				modDeclara.oClsIni.WriteINI(modAddZip.pBk.AppName, "Backup", "Path", aStrPastaBk);
			}

			frmBkpConfig objFrmConfig = new frmBkpConfig();
			objFrmConfig.ShowDialog();
		}

		public clsBkp()
		{
			modAddZip.pBk = default;
			modAddZip.pBk.Initialize();
		}
	}
}
