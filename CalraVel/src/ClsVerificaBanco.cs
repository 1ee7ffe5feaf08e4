/*
 * Prepares the Access database at start-up, then builds the connection string. It reads the
 * database type from the INI file. For any other type it resets the update flag and returns at
 * once, without reaching pblConectString. For Access it compares the stored version with the
 * running one and resolves the database folder. When CalraVel.mdb is absent it copies Base.mdb
 * into place, records the running version and copies the ticket and email text files into their
 * folders; any exception is shown through clsExibeErro and ends the process.
 */
using System;


namespace CalraVel
{
    public class clsVerificaBanco
    {
        private const string L_MODULO = "clsVerificaBanco";

        /// <summary>
        /// Runs at start-up for Access databases: creates CalraVel.mdb from Base.mdb when missing,
        /// then builds the connection string.
        /// </summary>
        public void Verificar(System.Drawing.Icon icon)
        {
            AtualizaBanco.clsAtualizaBanco oAtualiza = new AtualizaBanco.clsAtualizaBanco();

            Int16 MajorOld = 0;
            Int16 MinorOld = 0;
            Int16 RevisionOld = 0;
            bool blnAtualizar = false;
            string strDir = null;
            string strBkp = null;

            // Timestamp used as the suffix of the backup file name, so backups made in different
            // seconds get distinct names.
            string aStrTime = System.DateTime.Now.ToString("yyyy_MM_dd_hhmmss");



            clsExibeErro oClsExibeErro = new clsExibeErro();

            try
            {
                // Each step sets Acao first, so the message shown on failure names the step that
                // was running.
                oClsExibeErro.Acao = "Verificando a versão";

                modDeclara.pIntTipoBanco = (clsBanco.ConnectionManager.TiposDeBanco)System.Convert.ToInt16(modDeclara.oClsIni.ReadINI("Banco", "Tipo", "0"));

                // The return sits inside try, so for non-Access databases the pblConectString call
                // at the end is skipped as well.
                if (modDeclara.pIntTipoBanco != clsBanco.ConnectionManager.TiposDeBanco.Access)
                {
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Config", "AtualizaBanco", System.Convert.ToString(0));

                    return;
                }

                MajorOld = System.Convert.ToInt16(modDeclara.oClsIni.ReadINI("Version", "Major", System.Convert.ToString(0)));
                MinorOld = System.Convert.ToInt16(modDeclara.oClsIni.ReadINI("Version", "Minor", System.Convert.ToString(0)));
                RevisionOld = System.Convert.ToInt16(modDeclara.oClsIni.ReadINI("Version", "Revision", System.Convert.ToString(0)));

                // Chain of version checks: stored 1.2.5 against running 1.3.0 fails the major test
                // but passes the second one (1 >= 1 and 3 > 2). An all-zero stored version, which
                // is what the INI defaults give when the keys are missing, also sets the flag, as
                // does the AtualizaBanco flag in the INI.
                blnAtualizar = (My.MyApplication.Application.Info.Version.Major > MajorOld);
                blnAtualizar = blnAtualizar || ((My.MyApplication.Application.Info.Version.Major >= MajorOld)
                    && (My.MyApplication.Application.Info.Version.Minor > MinorOld));
                blnAtualizar = blnAtualizar || ((My.MyApplication.Application.Info.Version.Major >= MajorOld)
                    && (My.MyApplication.Application.Info.Version.Minor >= MinorOld)
                    && (My.MyApplication.Application.Info.Version.Revision > RevisionOld));
                blnAtualizar = blnAtualizar || ((MajorOld == 0) && (MinorOld == 0) && (RevisionOld == 0));

                blnAtualizar = blnAtualizar || modDeclara.oClsIni.GetBoolean("Config", "AtualizaBanco", false);


                // When the INI asks for an update, Atualizado is reset to 0.
                if (modDeclara.oClsIni.GetBoolean("Config", "AtualizaBanco", false))
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Config", "Atualizado", Convert.ToString(0));


                oClsExibeErro.Acao = "Lendo configuração de pasta";

                // Falls back to a DB subfolder of the application folder when the INI has no
                // BancoPath.
                modDeclara.PastaDb = modDeclara.oClsIni.ReadINI("Banco", "BancoPath", modDeclara.Pasta + "DB\\");

                // Dir returns an empty string when no matching file exists, and that empty result
                // is what selects the copy below.
                strDir = Microsoft.VisualBasic.FileSystem.Dir(modDeclara.PastaDb + "CalraVel.MDB", Microsoft.VisualBasic.FileAttribute.Normal);

                blnAtualizar = false;

                if (blnAtualizar || string.IsNullOrEmpty(strDir))
                {
                    // Acao is set before the file operations, so a failure shows the full database
                    // path and the resource hint.
                    oClsExibeErro.Acao = "Erro ao tentar criar ou substituir os arquivos" 
                    + "\n" 
                    + modDeclara.PastaDb + "CalraVel.mdb" + "\n" 
                    + Properties.Resources.Por_favor_tente_renomear_o_arq;
                    //Se nao tiver um arquivo para atualizar
                    if (string.IsNullOrEmpty(strDir))
                    {
                        //Copia o base.mdb para a pasta
                        System.IO.File.Copy(modDeclara.Pasta + "DB\\Base.mdb", modDeclara.PastaDb + "CalraVel.mdb");
                    }
                    else
                    {
                        //Renomeia o arquivo atual com data e hora (armazena em strBkp)
                        strBkp = modDeclara.PastaDb + "CalraVel" + aStrTime + ".mdb";

                        // The current database is moved aside to the timestamped name and a fresh
                        // copy of Base.mdb takes its place. ImportaDados then receives both the
                        // new path and the backup path.
                        System.IO.File.Move(modDeclara.PastaDb + "CalraVel.mdb", strBkp);

                        System.IO.File.Copy(modDeclara.Pasta + "DB\\Base.mdb", modDeclara.PastaDb + "CalraVel.mdb");

                        oAtualiza.ImportaDados(modDeclara.PastaDb + "CalraVel.MDB", strBkp, Properties.Resources.CalraVel_importando_dados, icon, modDeclara.Pasta);

                        // The update request is cleared once the old data has been imported.
                        modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Config", "AtualizaBanco", Convert.ToString(0));
                    }

                    // The running version is written only after the database files were handled
                    // without an exception, so a failure leaves the old version in the INI.
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Version", "Major", Convert.ToString(My.MyApplication.Application.Info.Version.Major));
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Version", "Minor", Convert.ToString(My.MyApplication.Application.Info.Version.Minor));
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Version", "Revision", Convert.ToString(My.MyApplication.Application.Info.Version.Revision));

                    oClsExibeErro.Acao = Properties.Resources.Erro_ao_copiar_os_arquivos_de_ + " 'T'";

                    // Matching text files in the application folder are copied into PastaTiquete
                    // under the same names, overwriting any already there.
                    if (Microsoft.VisualBasic.FileSystem.Dir(My.MyApplication.Application.Info.DirectoryPath + "\\tiquete*.txt", Microsoft.VisualBasic.FileAttribute.Normal) != "")
                    {
                        foreach (string strArquivo in System.IO.Directory.GetFiles(My.MyApplication.Application.Info.DirectoryPath, "tiquete*.txt"))
                            System.IO.File.Copy(strArquivo, System.IO.Path.Combine(modDeclara.PastaTiquete, System.IO.Path.GetFileName(strArquivo)), true);
                    }

                    oClsExibeErro.Acao = Properties.Resources.Erro_ao_copiar_os_arquivos_de_ + " 'E'";

                    //Copia o email para a pasta de email
                    if( Microsoft.VisualBasic.FileSystem.Dir(My.MyApplication.Application.Info.DirectoryPath + "\\email*.txt", Microsoft.VisualBasic.FileAttribute.Normal) != "")
                    {
                        foreach (string strArquivo in System.IO.Directory.GetFiles(My.MyApplication.Application.Info.DirectoryPath, "email*.txt"))
                            System.IO.File.Copy(strArquivo, System.IO.Path.Combine(modDeclara.PastaEmail, System.IO.Path.GetFileName(strArquivo)), true);
                    }

                }
            }
            catch (Exception eError)
            {
                // The error is shown before exit code 1 ends the process, so the connection string
                // is never built after a failure.
                oClsExibeErro.ExibeErro(eError);
                Environment.Exit(1);
            }

            modDeclara.pblConectString(icon);
        }
    }
}
