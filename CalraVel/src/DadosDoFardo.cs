/*
 * Decodes a numeric bale code into op, item and num_prod. Unless CarregarDados is false, it then
 * looks the bale up in ProdutosAcabados and fills this object's properties from that row.
 * VerificaId must succeed before CalculaPeso is used, because CalculaPeso divides the stored
 * weight by the stored piece count. A failure returns false and keeps a message for LastError; an
 * exception during the lookup goes to clsExibeErro.ExibeErro and also ends in false. The two Sql
 * methods wrap a caller-supplied WHERE text in a SELECT; VerificaId uses SqlProdutosAcabados for
 * its lookup.
 */
using System;

namespace CalraVel
{
    /// <summary>
    /// Data about one bale decoded from its identification code and loaded from ProdutosAcabados,
    /// plus the weight used and left over.
    /// </summary>
    class DadosDoFardo
    {
        /// <summary>
        /// Module name passed to clsExibeErro so that error reports from this class identify it.
        /// </summary>
        private const string L_MODULO = "DadosDoFardo";
        private long lLngOp;
        private int lIntItem;
        /// <summary>
        /// Message of the latest failed VerificaId. It is never initialised, so LastError returns
        /// null until the first failure and an empty string after it has been read.
        /// </summary>
        private string lStrLastError;
        private string lStrCodProduto;
        private string lStrProduto;
        private double lDblPesoPorPeca;
        private int lIntNumProd;
        private double lDblPeso;
        /// <summary>
        /// Piece count computed in VerificaId as peso over PesoPorPeca and rounded; it is not read
        /// from a column.
        /// </summary>
        private double lDblPecasNoFardo;
        /// <summary>
        /// Together with lDblFracaoSobra, filled only by CalculaPeso; the two always add up to
        /// lDblPeso.
        /// </summary>
        private double lDblFracaoUtilizada;
        private double lDblFracaoSobra;
        private long lLngTiquete;

        public bool CarregarDados
        {
            get { return lBlnCarregarDados; }
            set { lBlnCarregarDados = value; }
        }

        public double FracaoUtilizada
        {
            get { return lDblFracaoUtilizada; }
            set { lDblFracaoUtilizada = value; }
        }

        public double FracaoSobra
        {
            get { return lDblFracaoSobra; }
            set { lDblFracaoSobra = value; }
        }

        public double PecasNoFardo
        {
            get { return lDblPecasNoFardo; }
            set { lDblPecasNoFardo = value; }
        }

        public double Peso
        {
            get { return lDblPeso; }
            set { lDblPeso = value; }
        }

        public int NumProd
        {
            get { return lIntNumProd; }
            set { lIntNumProd = value; }
        }

        public double PesoPorPeca
        {
            get { return lDblPesoPorPeca; }
            set { lDblPesoPorPeca = value; }
        }

        public string CodProduto
        {
            get { return lStrCodProduto; }
            set { lStrCodProduto = value; }
        }

        public string Produto
        {
            get { return lStrProduto; }
            set { lStrProduto = value; }
        }

        public long Op
        {
            get { return lLngOp; }
            set { lLngOp = value; }
        }

        public int Item
        {
            get { return lIntItem; }
            set { lIntItem = value; }
        }

        public long Tiquete
        {
            get { return lLngTiquete; }
            set { lLngTiquete = value; }
        }

        /// <summary>
        /// When false, VerificaId only decodes the code without querying the database.
        /// </summary>
        private bool lBlnCarregarDados = true;

        /// <summary>
        /// Returns the last error and clears it, so a second call returns an empty string.
        /// </summary>
        public string LastError()
        {
            string lStrTemp = lStrLastError;

            lStrLastError = "";
            return lStrTemp;
        }

        /// <summary>
        /// Code layout: type digit, two-digit length of op, op, two-digit length of item, item,
        /// two-digit length of num_prod, num_prod. Example 2 03 123 02 45 01 7 gives op 123, item
        /// 45, num_prod 7, total length 3+2+1+7 = 13.
        /// </summary>
        public bool VerificaId(string aStrId, string aStrCodProduto)
        {
            const string L_SUB = "VerificaId";
            // Each step of the database work appends its description to Acao, so an error report
            // shows what was being done when it failed.
            clsExibeErro oClsExibeErro = new clsExibeErro(L_MODULO, L_SUB);


            int lIntOp = 0;
            int lIntItem = 0;
            int lIntNumProd = 0;
            int aux = 0;
            int lStatus = 0;
            int index = 0;
            string lStrSql = null;

            // The shared recordset from mdlDados is reused rather than a new one being created;
            // every return path inside the try closes it before leaving.
            clsBanco.clsBanco oRsTemp = mdlDados.rscmdProdutosAcabados;

            int lIntTamanhoOp = 0;
            int lIntTamanhoItem = 0;
            int lIntTamanhoNumProd = 0;
            
            // The template's length, 10, is the shortest valid code: one type digit, three
            // two-digit lengths and at least one digit for each of op, item and num_prod.
            if (aStrId.Length < "sxxpyyizzn".Length)
            {
                lStrLastError = "formato incorreto (tamanho<" + "sxxpyyizzn".Length + ")";
                return false;
            }else if (Simulate.IsNumeric(aStrId) == false)
            {
                lStrLastError = "formato incorreto (campo deve ser numérico)";
                return false;
            }

            switch (aStrId.Substring(0, 1))
            {
                // Type 1 codes are rejected here; type 2 bales must have procstatus 30.
                case "1":
                    lStrLastError = "formato incorreto (primeiro número se refere ao código de uma tira)";
                    return false;
                case "2":
                    lStatus = 30;
                    break;
                default:
                    lStrLastError = "formato incorreto (primeiro número inválido)";
                    return false;
            }
            

            // index points just past the type digit, at the two digits that give the length of op.
            index = 1;

            // For the code 2031230245017 these two characters are 03, so op is three digits long.
            lIntTamanhoOp = System.Convert.ToInt32(aStrId.Substring(index, 2));

            // After the type digit and two length digits, 3 + op length is where the item length
            // starts.
            aux = 3 + lIntTamanhoOp;

            // Keeps the next Substring inside the code. With an op length of 3, the item-length
            // digits sit at positions 6 and 7, so at least 8 characters are needed.
            if (aux + 2 > aStrId.Length)
            {
                lStrLastError = "formato incorreto (tamanho dos campos não conferem com o informado)";
                return false;
            }

            lIntTamanhoItem = System.Convert.ToInt32(aStrId.Substring(aux, 2));

            // The num_prod length starts after 1 type digit, two 2-digit lengths, op and item. In
            // the example that is 5 + 3 + 2 = 10, giving 01.
            aux = 5 + lIntTamanhoOp + lIntTamanhoItem;

            // Same guard for the num_prod length digits, so that aux + 2 does not run past the end
            // of the code.
            if (aux + 2 > aStrId.Length)
            {
                lStrLastError = "formato incorreto (tamanho dos campos não conferem com o informado)";
                return false;
            }

            lIntTamanhoNumProd = System.Convert.ToInt32(aStrId.Substring(aux, 2));

            // The seven fixed characters are the type digit and three two-digit lengths.
            if (lIntTamanhoItem + lIntTamanhoOp + lIntTamanhoNumProd + 7 != aStrId.Length)
            {
                lStrLastError = "formato incorreto (tamanho dos campos não conferem com o informado)";
                return false;
            }

            // Fields are cut only after the total-length check, so each Substring lies inside the
            // code. In the example, op is Substring(3, 3) = 123, item is Substring(8, 2) = 45 and
            // num_prod is Substring(12, 1) = 7.
            lIntOp = System.Convert.ToInt32(aStrId.Substring(index + 2, lIntTamanhoOp));
            lIntItem = System.Convert.ToInt32(aStrId.Substring(aux - lIntTamanhoItem, lIntTamanhoItem));
            lIntNumProd = System.Convert.ToInt32(aStrId.Substring(aux + 2, lIntTamanhoNumProd));

            // Decode-only mode stores just the three numbers; product, weight, piece and ticket
            // fields keep whatever values they held before.
            if (lBlnCarregarDados == false)
            {
                this.lLngOp = lIntOp;
                this.lIntItem = lIntItem;
                this.lIntNumProd = lIntNumProd;
                return true;
            }

            try
            {
                // The WHERE text is built only from the three parsed integers and uses the pa
                // alias that SqlProdutosAcabados defines.
                lStrSql = "pa.op = " + lIntOp.ToString() + " ";
                lStrSql = lStrSql + "AND pa.item = " + lIntItem.ToString() + " ";
                lStrSql = lStrSql + "AND pa.num_prod = " + lIntNumProd.ToString() + " ";
                oClsExibeErro.Acao = oClsExibeErro.Acao + "Abrindo a tabela ProdutosAcabados";
                oRsTemp.Open(SqlProdutosAcabados(lStrSql), CalraVel.mdlDados.cnnCalraVel);

                // The bale must exist, have the expected status and match the product the caller
                // expects.
                if (oRsTemp.RecordCount > 0)
                {
                    // lStatus was set by the type digit, and only type 2 reaches here, so the bale
                    // must have procstatus 30.
                    if (System.Convert.ToInt32(oRsTemp.Fields("procstatus")) != lStatus)
                    {
                        lStrLastError = "Fardo não consta como indisponível";
                        oRsTemp.Close();
                        return false;
                    }

                    // CodProduto is stored before the comparison. After a product mismatch it
                    // therefore holds the database code, while Op, Item, NumProd and the weights
                    // keep their earlier values.
                    this.lStrCodProduto = System.Convert.ToString(oRsTemp.Fields("ExprCodigo"));

                    if (this.lStrCodProduto != aStrCodProduto)
                    {
                        this.lStrLastError = "Produto incorreto. Produto código " + aStrCodProduto + " diferente do esperado (código " + this.lStrCodProduto + ")";
                        oRsTemp.Close();
                        return false;
                    }

                    // Only a bale that passes both checks overwrites the identification, weight,
                    // piece and ticket fields.
                    this.lLngOp = lIntOp;
                    this.lIntItem = lIntItem;
                    this.lIntNumProd = lIntNumProd;
                    this.lStrProduto = System.Convert.ToString(oRsTemp.Fields("exprproduto"));
                    this.lDblPesoPorPeca = System.Convert.ToDouble(oRsTemp.Fields("PesoPorPeca"));
                    this.lDblPeso = System.Convert.ToDouble(oRsTemp.Fields("peso"));
                    // Piece count is derived as rounded weight over weight per piece, e.g. 100 /
                    // 2.6 gives 38.
                    this.lDblPecasNoFardo = Math.Round((this.lDblPeso / this.lDblPesoPorPeca));
                    this.lLngTiquete = System.Convert.ToInt64(oRsTemp.Fields("tiquete"));
                    oRsTemp.Close();
                    return true;
                }


                // Reached when the query returns no rows; the message names op and item but not
                // num_prod.
                lStrLastError = "Dados não encontrados no banco de dados (op = " + lIntOp + ", item " + lIntItem + ")";
                oRsTemp.Close();
                return false;


            }
            catch (Exception eError)
            {
                // After an exception the method falls through to return false without setting
                // lStrLastError, so LastError does not describe this failure.
                oClsExibeErro.ExibeErro(eError);
            }

            return false;
        }

        //calcula o peso que deverá estar na coluna peso de produtosfornecidos
        public void CalculaPeso(double aDblPesoFaltando)
        {

            double pesoPorPeca = 0, sobra = 0, qtd = 0;

            // The weight per piece is recomputed from the bale weight and the rounded piece count,
            // so it can differ from PesoPorPeca. For example, peso 100 with 38 pieces gives
            // 2.6316.
            pesoPorPeca = (this.lDblPeso / this.lDblPecasNoFardo);
            // qtd is the fractional number of pieces that covers the missing weight. With the bale
            // above, 50 missing gives 19.0, which stays below 38; 99 missing gives 37.62, which
            // rounds to 38 and takes the whole bale.
            qtd = (aDblPesoFaltando / pesoPorPeca);

            // Rounding means being within half a piece of the whole bale already uses it entirely.
            if (Math.Round(qtd) >= this.lDblPecasNoFardo)
            {
                //o peso utilizado será igual ao valor total
                this.lDblFracaoUtilizada = this.lDblPeso;    //debita todo o peso
                this.lDblFracaoSobra = 0;                    //não deixa nada de sobra
                return;
            }


            // Below the full bale, the used weight equals the missing weight, since qtd times
            // pesoPorPeca undoes the division. Taking 50 from a 100 bale leaves a leftover of 50.
            this.lDblFracaoUtilizada = (qtd * pesoPorPeca);
            this.lDblFracaoSobra = this.lDblPeso - this.lDblFracaoUtilizada;
        }

        // As duas funções abaixo deve retornar os valores necessários para a leitura das um reccordset
        public string SqlProdutosAcabados(string aStrWhere)
        {
            // The left joins keep a ProdutosAcabados row even when no ItensDeOp or Produtos row
            // matches; ExprProduto and ExprCodigo are then null. aStrWhere is inserted as given
            // and must refer to the pa, io or prod aliases.
            string s = null;

            s = "SELECT pa.*, prod.descricao AS ExprProduto, prod.codigo AS ExprCodigo ";
            s = s + "FROM ((ProdutosAcabados pa ";
            s = s + "LEFT OUTER JOIN ItensDeOp io ON (pa.op = io.op AND pa.item = io.item)) ";
            s = s + "LEFT OUTER JOIN Produtos prod ON io.codproduto = prod.codigo) ";
            s = s + "WHERE " + aStrWhere + " ";
            s = s + "ORDER BY pa.num_prod";

            return s;
        }

        public string SqlProdutosFornecidos(string aStrWhere)
        {
            // Each ProdutosFornecidos row is joined to its item, to its finished bale by op, item
            // and num_prod, and to its product, and the rows come out ordered by num_prod.
            // aStrWhere is inserted as given and must use the pf, io, pa or prod aliases.
            string s = null;

            s = "SELECT pf.*, prod.descricao AS ExprProduto, pa.PesoPorPeca, pa.tiquete ";
            s = s + "FROM (((ProdutosFornecidos pf ";
            s = s + "LEFT OUTER JOIN ItensDeOp io ON (io.op = pf.op AND io.item = pf.item)) ";
            s = s + "LEFT OUTER JOIN ProdutosAcabados pa ON (pa.op = pf.op AND pa.item = pf.item AND pa.num_prod = pf.num_prod)) ";
            s = s + "LEFT OUTER JOIN Produtos prod ON (io.codproduto = prod.codigo)) ";
            s = s + "WHERE " + aStrWhere + " ";
            s = s + "ORDER BY pf.num_prod";

            return s;
        }
    }
}
