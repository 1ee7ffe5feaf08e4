namespace CalraVel
{
    /// <summary>
    /// Printing entry points of the production screens (pre-production, production orders,
    /// orders). Each prints a ticket template of PastaTiquete through LerArquivo on the first
    /// printer; the template's production fields (100-199) read the record sets the screen keeps
    /// positioned (strip in rscmdSubPesagens, bale in rscmdProdAcabTemp, order in rscmdPedidos,
    /// production order in rscmdOrdensDeProducao, supplied item in rscmdProdutosFornecidos).
    /// </summary>
    internal static partial class mdlImpressao
    {
        private static void ImprimirModelo(string arquivo, clsBanco.clsBanco rs, bool isEmail)
        {
            impressoras[0].NomeTiqute = arquivo;
            LerArquivo(impressoras[0], rs, isEmail, false, false);
        }

        /// <summary>General ticket of a production order or an order (TiqueteOPG/TiquetePedG); imprimir false prints nothing.</summary>
        public static void LerArquivo(string arquivo, bool isEmail, bool imprimir)
        {
            if (imprimir)
                ImprimirModelo(arquivo, mdlDados.rscmdOrdensDeProducao, isEmail);
        }

        /// <summary>
        /// Ticket of a strip or strip list of a coil (TiquetePPI/TiquetePPG) or of an order item
        /// supplied (TiquetePedI): the fields of the weighing aLngTiquete, then the template. The
        /// other flags of the old call (copies, list) are the template's and the printer's.
        /// </summary>
        public static void PreparaTiquete(int aLngTiquete, bool aBlnEmail, bool isAcumulacao, bool pesarPorEixo, string arquivo, int copias, bool lista, bool reimpressao)
        {
            var rsPesagens = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
            rsPesagens.Open(QuerysEmGeral.sqlPesagens($"p.tiquete = {aLngTiquete}", true));
            PrepararCampos(aLngTiquete, rsPesagens, true, pesarPorEixo);
            rsPesagens.Close();
            ImprimirModelo(modDeclara.PastaTiquete + arquivo, mdlDados.rscmdSubPesagens, aBlnEmail);
        }

        /// <summary>Label of bale num of item item of production order op (TiqueteOPI).</summary>
        public static void ImprimirFardos(int op, int item, int num)
        {
            if (mdlDados.rscmdProdAcabTemp.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                mdlDados.rscmdProdAcabTemp.Close();
            mdlDados.rscmdProdAcabTemp.Open(QuerysEmGeral.SqlItensSubItens($"pa.op = {op} AND pa.item = {item} AND pa.num_prod = {num}"));
            if (mdlDados.rscmdProdAcabTemp.RecordCount > 0)
                ImprimirModelo(modDeclara.PastaTiquete + TiqueteNome.OpItens, mdlDados.rscmdProdAcabTemp, false);
        }
    }
}
