using System;
using System.IO;
using CalraVel.Modelo;

namespace CalraVel
{
    /// <summary>
    /// Entry points of the production screens (pre-production, orders, supplied products): each
    /// prints a TiqueteNome template on the ticket printer, with the fields read from the record
    /// sets those screens keep on the row being printed.
    /// </summary>
    internal static partial class mdlImpressao
    {
        /// <summary>The ticket printer with another template (a name in PastaTiquete or a full path).</summary>
        private static Impressora ImpressoraDoTiquete(string arquivo)
        {
            Impressora impressora = impressoras[0];
            impressora.NomeTiqute = Path.IsPathRooted(arquivo) || arquivo.StartsWith(modDeclara.PastaTiquete) ? arquivo : modDeclara.PastaTiquete + arquivo;
            return impressora;
        }

        /// <summary>
        /// Prints a general list of an order (TiqueteOPG, from the current OrdensDeProducao row) or
        /// of a sales order (TiquetePedG, from Pedidos and its items). aBlnLista starts the
        /// @IN..@FI loop of the template on the first row.
        /// </summary>
        public static void LerArquivo(string arquivo, bool isEmail, bool aBlnLista)
        {
            clsBanco.clsBanco rs = Path.GetFileName(arquivo).StartsWith("TiquetePed", StringComparison.OrdinalIgnoreCase)
                ? mdlDados.rscmdPedidos : mdlDados.rscmdOrdensDeProducao;
            if (aBlnLista && rs.RecordCount > 0) rs.MoveFirst();
            LerArquivo(ImpressoraDoTiquete(arquivo), rs, isEmail, false, false);
        }

        /// <summary>
        /// Prints a pre-production ticket (TiquetePPI/PPG, rows of SubPesagens of the ticket) or
        /// the ticket of a supplied product (TiquetePedI, the current ProdutosFornecidos row).
        /// aBlnRegistroAtual keeps the row the screen is on; otherwise numPesagem (when not -1)
        /// picks the sub-weighing. aBlnLista starts the template's @IN..@FI loop on the first row.
        /// </summary>
        public static void PreparaTiquete(long tiquete, bool aBlnRegistroAtual, bool aBlnEmail, bool isAcumulacao, string arquivo,
                                          int numPesagem, bool aBlnLista, bool pesarPorEixo)
        {
            clsExibeErro lLogErro = new clsExibeErro();
            try
            {
                clsBanco.clsBanco rs = arquivo.StartsWith("TiquetePed", StringComparison.OrdinalIgnoreCase)
                    ? mdlDados.rscmdProdutosFornecidos : mdlDados.rscmdSubPesagens;
                lLogErro.Acao = "Preparando o tíquete " + arquivo + " da pesagem " + tiquete;
                if (aBlnLista && rs.RecordCount > 0)
                    rs.MoveFirst();
                else if (!aBlnRegistroAtual && numPesagem >= 0)
                    rs.Find("num_pesagem", numPesagem);
                LerArquivo(ImpressoraDoTiquete(arquivo), rs, aBlnEmail, isAcumulacao, pesarPorEixo);
            }
            catch (Exception e)
            {
                lLogErro.ExibeErro(e);
            }
        }

        /// <summary>Prints the label (TiqueteOPI) of one bale of an order item.</summary>
        public static void ImprimirFardos(long op, int item, int numProd)
        {
            clsExibeErro lLogErro = new clsExibeErro();
            try
            {
                lLogErro.Acao = "Abrindo o fardo " + numProd + " do item " + item + " da OP " + op;
                mdlDados.rscmdProdAcabTemp.Open(QuerysEmGeral.SqlItensSubItens("pa.op = " + op + " AND pa.item = " + item + " AND pa.num_prod = " + numProd));
                if (mdlDados.rscmdProdAcabTemp.RecordCount > 0)
                {
                    LerArquivo(ImpressoraDoTiquete(TiqueteNome.OpItens), mdlDados.rscmdProdAcabTemp, false, false, false);
                }
                mdlDados.rscmdProdAcabTemp.Close();
            }
            catch (Exception e)
            {
                lLogErro.ExibeErro(e);
            }
        }
    }
}
