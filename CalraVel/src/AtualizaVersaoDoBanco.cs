using System;
using Microsoft.VisualBasic.CompilerServices;

/**
 * *==============================================================================================
 * ^                                         Classe AtualizaVersaoDoBanco
 * <summary>
 * Classe para atualizar a versao do banco de dados de acordo com os scripts gravados
 * nos recursos do programa
 * </summary>
 * ==============================================================================================
 */
namespace CalraVel
{
    /// <summary>
    /// Brings the schema from the stored version up to lIntVersaoCorreta, one numbered script at a
    /// time.
    /// </summary>
    internal class AtualizaVersaoDoBanco
    {
        private const int VERSAO_CORRETA = 45;
        private clsBanco.clsBanco lBanco;
        private int lIntVersaoAtual;
        private clsBanco.ConnectionManager.TiposDeBanco lIntTipoBanco;
        private bool lBlnFalhaConsulta;
        public const int NAO_PRECISA_ATUALIZAR = 0;
        public const int PRECISA_ATUALIZAR = 1;
        public const int PRECISA_IMPORTAR_DADOS = 2;

        public clsBanco.ConnectionManager.TiposDeBanco TipoBanco
        {
            get
            {
                return lIntTipoBanco;
            }
            set
            {
                lIntTipoBanco = value;
                if (lBlnFalhaConsulta)
                {
                    StatusVersao = lIntTipoBanco == clsBanco.ConnectionManager.TiposDeBanco.tbAccess ? PRECISA_IMPORTAR_DADOS : PRECISA_ATUALIZAR;
                }
            }
        }

        public int VersaoCorreta
        {
            get
            {
                return lIntVersaoCorreta;
            }
            set
            {
                lIntVersaoCorreta = value;
            }
        }

        public int VersaoAtual
        {
            get
            {
                return lIntVersaoAtual;
            }
            set
            {
                lIntVersaoAtual = value;
            }
        }

        /// <summary>
        /// Starts at VERSAO_CORRETA. Setting VersaoCorreta before atualizar changes the last step
        /// that runs.
        /// </summary>
        private int lIntVersaoCorreta = VERSAO_CORRETA;
        private string L_MODULO = "AtualizaVersaoDoBanco";

        /**
         * ^======================================================================
         * ^ Construtor
         * <summary>
         * Faz uma consulta no banco de dados para saber qual é a sua versão
         * e define StatusVersao conforme ela seja menor que a versão correta
         * </summary>
         * ======================================================================
         * */
        public AtualizaVersaoDoBanco(clsBanco.clsBanco oBanco)
        {
            lBanco = oBanco;
            // The type is needed below, before the caller's initializer could set TipoBanco.
            lIntTipoBanco = oBanco.TipoBanco;
            try
            {
                // A missing table throws here. An empty table does too, because MAX returns DBNull
                // and Convert.ToInt32 rejects it. Both cases land in the catch as version 0.
                lIntVersaoAtual = Convert.ToInt32(lBanco.ExecutarEscalar("SELECT MAX(versao_do_db) FROM ControleDeVersao"));
                // A stored version equal to or above the target needs no update.
                if (lIntVersaoAtual < lIntVersaoCorreta)
                {
                    StatusVersao = PRECISA_ATUALIZAR;
                }
                else
                {
                    StatusVersao = NAO_PRECISA_ATUALIZAR;
                }
            }
            catch (Exception Ex)
            {
                lIntVersaoAtual = 0;
                lBlnFalhaConsulta = true;
                if (lIntTipoBanco == clsBanco.ConnectionManager.TiposDeBanco.tbAccess)
                {
                    // With tbAccess the status asks for a data import instead of an upgrade.
                    StatusVersao = PRECISA_IMPORTAR_DADOS;
                }
                else
                {
                    StatusVersao = PRECISA_ATUALIZAR;
                }
            }
        }

        public int StatusVersao { get; set; }

        /**
         * ^======================================================================
         * ^ 
         * <summary>
         * Método responsável por fazer o update propriamente 
         * dito. Ele vai fazer a leitura e a execução do SQL
         * encontrado nos recursos do programa dando
         * um commit caso não de problemas
         * </summary>
         * ======================================================================
         * */
        public void atualizar()
        {
            var L_FNC = "atualizar";
            clsExibeErro lclsEx = new clsExibeErro(L_MODULO, L_FNC);
            try
            {
                lclsEx.Acao = "Iniciando update ";
                string sIn = "";
                // Each version step runs in its own transaction and is committed before the next.
                // A failure rolls back only the failing step, and earlier steps stay committed.
                for (int intCurrUpdate = lIntVersaoAtual + 1; intCurrUpdate <= lIntVersaoCorreta; intCurrUpdate++)
                {
                    lBanco.Transaction = lBanco.ActiveConnection.BeginTransaction();
                    lclsEx.Acao = "Excutando update " + intCurrUpdate;
                    // The resource name uses the numeric database type and the step, as in
                    // update_<type>_<step>. Statements are split on ';', so no statement may
                    // contain a literal semicolon. A missing resource converts to an empty string,
                    // so that step commits without running anything.
                    string[] arraySQL = Convert.ToString(Properties.Resources.ResourceManager.GetObject("update_" + (long)lIntTipoBanco + "_" + intCurrUpdate)).Split(';');
                    for (int j = 0; j < arraySQL.Length; j++)
                    {
                        lclsEx.Acao = "Excutando update " + intCurrUpdate + "," + j + "\n" + arraySQL[j];
                        // Blank pieces, such as the one after the last ';', are skipped.
                        if (!string.IsNullOrEmpty(arraySQL[j].Trim()))
                        {
                            sIn = arraySQL[j].Trim();
                            lBanco.Execultar(sIn);
                        }
                    }
                    lclsEx.Acao = "Excutando tarefa adicional " + intCurrUpdate;
                    lBanco.Transaction.Commit();
                }
                // A finished transaction must not stay on the record set, whose next command would enlist it.
                lBanco.Transaction = null;
            }
            catch (Exception ex)
            {
                lclsEx.ExibeErro(ex);
                // A failed rollback is ignored. Callers get only the generic message, and the
                // details were already shown by ExibeErro.
                try
                {
                    lBanco.Transaction.Rollback();
                }
                catch (Exception eTrans)
                {
                }
                lBanco.Transaction = null;
                throw new Exception("Erro ao atualizar banco de dados");
            }
        }

        /**
         * ^======================================================================
         * ^ Método tarefaAdicional()
         * <summary>
         * Método para executar alguma tarefa no update. Exemplo de tarefa, 
         * importar algum relatorio configuravel para status da balança
         * </summary>
         * <param name="aIntNumUpdate"></param>
         * ======================================================================
         * */
        private void tarefaAdicional(int aIntNumUpdate)
        {
            switch (aIntNumUpdate)
            {
                case 2:
                    {

                        break;
                    }
            }
        }
    }
}
