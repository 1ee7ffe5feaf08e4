/*
 * Brings a database schema up to a target version by running numbered SQL scripts stored as
 * resources. precisaAtulizar reads the highest version recorded in ControleDeVersao into
 * VersaoAtual and compares it with VersaoCorreta. atualizar then runs every version after
 * VersaoAtual up to VersaoCorreta, so VersaoAtual must be set first, either by that check or by
 * the setter. Each version runs in its own transaction on the shared connection.
 */
using System;

namespace PesoNet
{
    public class AtualizaVersaoDoBanco
    {
        /// <summary>
        /// Target schema version; VersaoCorreta starts from it but can be overridden through its
        /// setter.
        /// </summary>
        private const int VERSAO_CORRETA = 2;

        private int lIntVersaoCorreta = VERSAO_CORRETA;
        private clsBanco.clsBanco lBanco;
        private int lIntVersaoAtual;
        private int lIntTipoBanco;

        private string lStrProductName;
        private string L_MODULO = @"AtualizaVersaoDoBanco";

        public int TipoBanco
        {
            get { return lIntTipoBanco; }
            set { lIntTipoBanco = value; }
        }

        public int VersaoCorreta
        {
            get { return lIntVersaoCorreta; }
            set { lIntVersaoCorreta = value; }
        }

        public int VersaoAtual
        {
            get { return lIntVersaoAtual; }
            set { lIntVersaoAtual = value; }
        }


        public AtualizaVersaoDoBanco(clsBanco.clsBanco oBanco, string productName)
        {
            lBanco = oBanco;
            lIntTipoBanco = (int)oBanco.TipoBanco;
            lStrProductName = productName;
        }

        public bool precisaAtulizar()
        {
            try
            {
                // Any failure, such as the version table not existing yet, leaves version 0, so
                // with a target of 2 both scripts 1 and 2 run.
                lIntVersaoAtual = Convert.ToInt32(lBanco.ExecutarEscalar("SELECT MAX(versao_do_db) FROM ControleDeVersao"));
            }
            catch (Exception)
            {
                lIntVersaoAtual = 0;
            }

            return lIntVersaoAtual < lIntVersaoCorreta;
        }

        public void atualizar()
        {
            Fncbase.ExibeErro oExibeErro = new Fncbase.ExibeErro(lStrProductName);
            try
            { 
                oExibeErro.Acao = "Iniciando update ";
                

                // Example: current 0 and target 2 run versions 1 then 2; current equal to target
                // runs nothing.
                for (int versaoIndex = lIntVersaoAtual+1; versaoIndex <= lIntVersaoCorreta; versaoIndex++)
                {
                    lBanco.Transaction = lBanco.ActiveConnection.BeginTransaction();
                    oExibeErro.Acao = "Excutando update " + versaoIndex;
                    //resolve o problema de executar varios comandos separador por ';'
                    string[] arrComandos = Convert.ToString( Properties.Resources.ResourceManager.GetObject("update_" + lIntTipoBanco + "_" + versaoIndex.ToString()) ).Split(';');

                    // The resource name joins the bank type and the version, so type 1 and version
                    // 2 give update_1_2. A missing resource converts to an empty string, and that
                    // version commits with no commands. Blank pieces, such as the one after a
                    // trailing ';', are skipped.
                    for (int p = 0; p < arrComandos.Length; p++)
                    {
                        oExibeErro.Acao = "Excutando update " + versaoIndex + "," + p;
                        if (!string.IsNullOrEmpty(arrComandos[p].Trim()))
                        {
                            lBanco.Execultar(arrComandos[p].Trim());
                        }
                    }

                    oExibeErro.Acao = "Excutando tarefa adicional " + versaoIndex;
                    
                    // Committing per version keeps earlier versions applied if a later one fails.
                    lBanco.Transaction.Commit();
                }
                // A finished transaction must not stay on the recordset, whose next Open enlists it.
                lBanco.Transaction = null;

            }
            catch (Exception ex)
            {
                oExibeErro.ExibeErro(ex);
                try
                {
                    // Only the failing version is rolled back, after the error is shown. The call
                    // is wrapped because the failure may have come before a transaction began on
                    // this pass.
                    lBanco.Transaction.Rollback();

                }
                catch (Exception)
                { }
                lBanco.Transaction = null;
            }
        }

        private void tarefaAdicional(int aIntNumUpdate)
        {

        }
    }
}
