/*
 * Turns the pending Visual Basic Err state into a message built from the action, error number,
 * description, module and routine. Depending on the method, the message is returned, shown in a
 * message box, written to ErrorLog.Txt, or a mix of these. Every method acts only when
 * Err().Number is nonzero and clears Err afterwards, so each error is handled by one call only.
 * lBlnStart is shared by the whole instance: the first log write opens ErrorLog.Txt in Output
 * mode, which replaces its content, and later writes append. ErroString and ExibeErro also set the
 * flag, so a log write that follows them appends.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;

namespace BBase
{
    [ProgId("clsExibeErro_NET.clsExibeErro")]
    public class clsExibeErro
    {
        public struct myMsgBox
        {
            public short Resposta;
            public string Msg;
        }

        /// <summary>
        /// Stays false until the first reported error, and decides between Output and Append for
        /// the log file.
        /// </summary>
        private bool lBlnStart;
        public string ErroString(string Acao, string aStrModulo, string aStrSub)
        {
            string returnval;
            // Stays empty, and is returned that way, when no error is pending.
            string strErro = "";

            if (Information.Err().Number != 0)
            {
                strErro = Acao + "\n" + "Erro nº " + Conversions.ToString(Information.Err().Number) + " - " + Information.Err().Description + "\n" + "Módulo: " + aStrModulo + "\n" + "Sub: " + aStrSub;

                if (!lBlnStart)
                {
                    lBlnStart = true;
                }

                // Clearing here means a later EErro or GravaErro call sees no error for this same
                // failure.
                Information.Err().Clear();

            }

            returnval = strErro;
            return returnval;
        }
        public void ExibeErro(string Acao, string aStrModulo, string aStrSub, string aStrTitle)
        {

            if (Information.Err().Number != 0)
            {
                string strErro = Acao + "\n" + "Erro nº " + Conversions.ToString(Information.Err().Number) + " - " + Information.Err().Description + "\n" + "Módulo: " + aStrModulo + "\n" + "Sub: " + aStrSub;

                // ExibeErro only shows the message; it writes nothing to the log.
                Interaction.MsgBox(strErro, MsgBoxStyle.Exclamation, aStrTitle);
                if (!lBlnStart)
                {
                    lBlnStart = true;
                }

                Information.Err().Clear();

            }


        }
        public bool EErro(string Acao, string aStrModulo, string aStrSub, string aStrTitle)
        {
            // Stays false when Err was already clear, so true means the error was both shown and
            // logged.
            bool returnval = default;
            if (Information.Err().Number != 0)

            {
                string strErro = Acao + "\n" + "Erro nº " + Conversions.ToString(Information.Err().Number) + " - " + Information.Err().Description + "\n" + "Módulo: " + aStrModulo + "\n" + "Sub: " + aStrSub;

                Interaction.MsgBox(strErro, MsgBoxStyle.Exclamation, aStrTitle);
                if (!lBlnStart)
                {
                    // The log sits in the application directory. File number 1 is fixed, so the
                    // file is opened, written and closed within this call, which frees number 1
                    // again on return.
                    FileSystem.FileOpen(1, BBase.My.MyProject.Application.Info.DirectoryPath + @"\" + "ErrorLog.Txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
                    lBlnStart = true;
                }
                else
                {
                    FileSystem.FileOpen(1, BBase.My.MyProject.Application.Info.DirectoryPath + @"\" + "ErrorLog.Txt", OpenMode.Append, OpenAccess.Default, OpenShare.Default, -1);
                }

                // Each log line holds today's date, the time, the action, the error number and
                // description, the module and the routine.
                FileSystem.PrintLine(1, Support.Format(DateAndTime.Today, "dd/mm/aa") + " - " + Support.Format(DateAndTime.TimeOfDay, "hh:mm:ss") + " - " + Acao + " - Erro:" + Conversions.ToString(Information.Err().Number) + " - " + Information.Err().Description + " - Módulo: & " + aStrModulo + " - Sub: " + aStrSub);
                FileSystem.FileClose(1);
                Information.Err().Clear();
                returnval = true;

            }
            return returnval;
        }
        public void GravaErro(string Acao, string aStrModulo, string aStrSub, string aStrTitle, string aStrPath)
        {

            if (Information.Err().Number != 0)
            {

                if (!lBlnStart)
                {
                    // Works like EErro's log write, but the file sits under aStrPath instead of
                    // the application directory, and no message box is shown.
                    FileSystem.FileOpen(1, aStrPath + @"\" + "ErrorLog.Txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
                    lBlnStart = true;
                }

                else
                {
                    FileSystem.FileOpen(1, aStrPath + @"\" + "ErrorLog.Txt", OpenMode.Append, OpenAccess.Default, OpenShare.Default, -1);
                }

                FileSystem.PrintLine(1, Support.Format(DateAndTime.Today, "dd/mm/aa") + " - " + Support.Format(DateAndTime.TimeOfDay, "hh:mm:ss") + " - " + Acao + " - Erro:" + Conversions.ToString(Information.Err().Number) + " - " + Information.Err().Description + " - Módulo: & " + aStrModulo + " - Sub: " + aStrSub);
                FileSystem.FileClose(1);
                Information.Err().Clear();

            }

        }
        /// <summary>
        /// Same log write as GravaErro, but also returns true when an error was logged and false
        /// when none was pending.
        /// </summary>
        public bool GravouErro(string Acao, string aStrModulo, string aStrSub, string aStrTitle, string aStrPath)
        {
            bool returnval = default;
            if (Information.Err().Number != 0)
            {
                if (!lBlnStart)
                {
                    FileSystem.FileOpen(1, aStrPath + @"\" + "ErrorLog.Txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
                    lBlnStart = true;
                }

                else
                {
                    FileSystem.FileOpen(1, aStrPath + @"\" + "ErrorLog.Txt", OpenMode.Append, OpenAccess.Default, OpenShare.Default, -1);
                }

                FileSystem.PrintLine(1, Support.Format(DateAndTime.Today, "dd/mm/aa") + " - " + Support.Format(DateAndTime.TimeOfDay, "hh:mm:ss") + " - " + Acao + " - Erro:" + Conversions.ToString(Information.Err().Number) + " - " + Information.Err().Description + " - Módulo: & " + aStrModulo + " - Sub: " + aStrSub);
                FileSystem.FileClose(1);
                returnval = true;
                Information.Err().Clear();
            }
            return returnval;
        }
        public void LimpaErros()
        {
            // Drops any pending error without reporting it.
            if (Information.Err().Number != 0)
            {
                Information.Err().Clear();
            }
        }
    }
}
