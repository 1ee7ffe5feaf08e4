/*
 * Gathers error reports for one module and sub and shows them in a message box. Each logged
 * exception adds a block to an accumulated text: the current Acao, the message, source, stack
 * trace, module and sub. ExibeErro(Exception) shows that text at once, while ExibeSeTiverErro
 * shows it only if something was logged. Showing the text clears it, so each report appears once.
 */
using System;

namespace CalraVel
{
    class clsExibeErro
    {
        private string lStrModulo;
        private string lStrSub;
        private string lStrAcao;
        private string lStrErro;
        private string lStrLastErro;
        private bool lBlnTemErro;

        public bool TemErro()
        {
            return lBlnTemErro;
        }

        public void Clear()
        {
            lStrErro = "";
            lStrLastErro = "";
            lBlnTemErro = false;
        }

        public clsExibeErro()
        {
        }

        public clsExibeErro(string aStrModulo, string aStrSub)
        {
            lStrModulo = aStrModulo;
            lStrSub = aStrSub;
        }

        /// <summary>
        /// Callers set this before each step, so a later exception is reported with the step that
        /// was running.
        /// </summary>
        public string Acao
        {
            get
            {
                return lStrAcao;
            }
            set
            {
                lStrAcao = value;
            }
        }

        public void ExibeSeTiverErro()
        {
            if (lBlnTemErro)
            {
                ExibeErro();
            }
        }

        private void ExibeErro()
        {
            System.Windows.Forms.MessageBox.Show(lStrErro, CalraVel.My.MyApplication.Application.Info.Title,
                                                                                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            Clear();

        }

        public void ExibeErro(Exception aErro)
        {
            LogaErro(aErro);
            ExibeErro();
        }

        public void LogaErro(Exception aErro)
        {
            string lStrTemp = null;

            lStrTemp = lStrAcao + "\n";
            lStrTemp = lStrTemp + aErro.Message + "\n";
            lStrTemp = lStrTemp + "Source: " + aErro.Source + "\n";
            lStrTemp = lStrTemp + "Stacktrace: " + aErro.StackTrace + "\n";
            lStrTemp = lStrTemp + "Módulo: " + lStrModulo + "\nSub: " + lStrSub;

            lStrErro += lStrTemp;
            // Keeps only the latest block, while lStrErro keeps every block since the last Clear.
            lStrLastErro = lStrTemp;
            lBlnTemErro = true;
        }

        /// <summary>
        /// Logs the exception and returns the whole accumulated text without showing or clearing
        /// it.
        /// </summary>
        public string Erro(Exception ex)
        {
            LogaErro(ex);

            return lStrErro;
        }
    }
}
