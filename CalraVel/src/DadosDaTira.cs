/*
 * Parses an id built as a leading 1, a two-digit tiquete length, the tiquete, a two-digit
 * num_pesagem length and the num_pesagem. When CarregarDados is true, VerificaId also checks the
 * matching SubPesagens row and copies its data into the properties. Tiquete and NumPesagem are
 * written only after every check passes. Rejections leave a message that LastError hands out.
 * SqlSubPesagens builds the query VerificaId opens, and SqlProdutosAcabados builds a similar query
 * over ProdutosAcabados.
 */
using System; // Exception

namespace CalraVel
{
    class DadosDaTira
    {
        private const string L_MODULO = "DadosDaTira"; // nome do formulário

        /// <summary>
        /// Defaults to true, so a fresh instance makes VerificaId query the database unless
        /// CarregarDados is switched off first.
        /// </summary>
        private bool lBlnCarregarDados = true;
        private long lLngTiquete;
        private int lIntNumPesagem;
        /// <summary>
        /// Set by VerificaId when it rejects an id for format, status or a missing row; it is not
        /// set when a database exception is shown instead.
        /// </summary>
        private string lStrLastError;
        private double lDblEspessura;
        private double lDblLargura;
        private string lStrCodProduto;
        private double lDblPeso;

        public bool CarregarDados
        {
            set
            {
                lBlnCarregarDados = value;
            }
            get
            {
                return lBlnCarregarDados;
            }
        }

        public double Peso { get => lDblPeso; set => lDblPeso = value; }
        public double Largura { get => lDblLargura; set => lDblLargura = value; }
        public string CodProduto { get => lStrCodProduto; set => lStrCodProduto = value; }
        public long Tiquete { get => lLngTiquete; set => lLngTiquete = value; }
        public int NumPesagem { get => lIntNumPesagem; set => lIntNumPesagem = value; }
        public double Espessura { get => lDblEspessura; set => lDblEspessura = value; }

        /// <summary>
        /// Returns the last message and resets it to empty, so a second call with no new failure in
        /// between returns an empty string.
        /// </summary>
        public string LastError()
        {
            string st = lStrLastError;
            lStrLastError = "";
            return st;
        }

        /// <summary>
        /// Returns true when the id is well formed and, with CarregarDados on, a SubPesagens row
        /// exists for it whose procstatus is SUBPESAGEM_TIRA_CORTADA. Rejections return false with
        /// the reason in lStrLastError, while an exception inside the database step goes to
        /// clsExibeErro and also returns false.
        /// </summary>
        public bool VerificaId(string aStrId)
        {
            clsExibeErro err = new clsExibeErro(L_MODULO, "VerificaId");
            //---------
            // verifica formato do id e exporta o tiquete e num pesagem (se aBlnCarregarDados == true, antes, verifica o status do tira - se não deve ou pode estar disponibilizado para gerar os produtos acabados -; e a data de cadastro  da pesagem e subpesagem.)

            // formato na tira "1AA[tiquete]BB[numpesagem]"

            long lLngTiquete = 0;
            int lIntNumPesagem = 0;

            int lIntLenId;
            int lIntIndexBeginTiquete = 0;
            int lIntIndexBeginNumPesagem;
            int lIntLenTiquete;
            int lIntLenNumPesagem;


            int lIntStatus = 0;
            // guarda o procstatus

            clsBanco.clsBanco lBanco = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
            string lStrWhere;


            // verifica tamanho mínimo do id
            if ((aStrId.Length < "sxxtyyn".Length))
            {
                // Seven characters is the shortest possible id: one prefix digit, two length
                // digits, one tiquete digit, two length digits and one num_pesagem digit.
                lStrLastError = "formato incorreto (tamanho<7)";
                return false;
            }
            // verifica se o id é numérico
            else if (!Simulate.IsNumeric(aStrId))
            {
                lStrLastError = "formato incorreto (campo deve ser numérico)";
                return false;
            }
            else
            {
                // verifica se é fardo (primeiro digito = 2)
                switch (aStrId.Substring(0, 1))
                {
                    // Prefix 1 is the only one accepted; 2 is rejected as a fardo code and any
                    // other digit as invalid.
                    case "1":
                        lIntStatus = (int)clsPesagem.Status.SUBPESAGEM_TIRA_CORTADA;
                        break;
                    case "2":
                        lStrLastError = "formato incorreto (primeiro número se refere ao código de um fardo)";
                        return false;
                    default:
                        lStrLastError = "formato incorreto (primeiro número inválido)";
                        return false;
                }


                lIntIndexBeginTiquete = 1;

                // recupera o tamanho do tiquete e da numpesagem
                lIntLenTiquete = Convert.ToInt32(aStrId.Substring(lIntIndexBeginTiquete, 2));

                // The num_pesagem length field starts after the prefix, the two tiquete-length
                // digits and the tiquete itself, e.g. a tiquete length of 3 gives offset 6.
                lIntIndexBeginNumPesagem = 3 + lIntLenTiquete;
                // Guards the next Substring: the two num_pesagem length digits must fit inside the
                // id, otherwise the declared tiquete length is too long.
                if (lIntIndexBeginNumPesagem + 2 > aStrId.Length)
                {
                    lStrLastError = "formato incorreto (tamanho dos campos não conferem com o informado)";
                    return false;
                }
                // Worked example: for 1031230245 the tiquete length is 03, the num_pesagem length
                // starts at 6 and reads 02, and the total 1+2+3+2+2 = 10 matches, giving tiquete
                // 123 and num_pesagem 45.
                lIntLenNumPesagem = Convert.ToInt32(aStrId.Substring(lIntIndexBeginNumPesagem, 2));

                // obtem o tamanho total do código
                lIntLenId = lIntIndexBeginTiquete + 2 + lIntLenTiquete + 2 + lIntLenNumPesagem;

                // verifica se o tamanho do para fazer o formato está correto
                if ((lIntLenId != aStrId.Length))
                {
                    // The declared lengths must add up to exactly the id length, so extra or
                    // missing digits are rejected.
                    lStrLastError = "formato incorreto (tamanho dos campos não conferem com o informado)";
                    return false;
                }
                else
                {
                    // recupera o tiquete e numpesagem
                    lLngTiquete = Convert.ToInt64(aStrId.Substring(lIntIndexBeginTiquete + 2, lIntLenTiquete));
                    // Both fields are parsed as numbers, so leading zeros are dropped, e.g.
                    // tiquete 007 becomes 7.
                    lIntNumPesagem = Convert.ToInt32(aStrId.Substring(lIntIndexBeginNumPesagem + 2, lIntLenNumPesagem));


                    // With loading off, the parsed values are stored and accepted without touching
                    // the database.
                    if (!CarregarDados)
                    {
                        this.lLngTiquete = lLngTiquete;
                        this.lIntNumPesagem = lIntNumPesagem;

                        return true;

                    }
                    else
                    {
                        // a validação será feito pela existencia de SubPesagens com o tiquete e num_pesagem informados

                        try
                        {
                            lStrWhere = "sp.tiquete = " + lLngTiquete.ToString() + " ";
                            lStrWhere += "AND sp.num_pesagem = " + lIntNumPesagem.ToString() + " ";

                            err.Acao += "Abrindo a tabela de subpesagens";
                            // Opens the joined SubPesagens/Pesagens query on mdlDados.cnnCalraVel;
                            // err.Acao names the step reported if this throws.
                            lBanco.Open(SqlSubPesagens(lStrWhere), mdlDados.cnnCalraVel);

                            if (lBanco.RecordCount > 0)
                            {

                                // The procstatus must equal the expected status, otherwise the
                                // tira is refused and the recordset is closed before returning.
                                if (!(Convert.ToInt32(lBanco.Fields("procstatus")) == lIntStatus))
                                {
                                    lStrLastError = "Tira não consta como indisponível";
                                    lBanco.Close();
                                    return false;
                                }
                                else
                                {
                                    // encontrou a tira e carrega alguns dados
                                    this.lLngTiquete = lLngTiquete;
                                    // Fields are written only now, after the status check, so a
                                    // refused id leaves the previous Tiquete and NumPesagem in
                                    // place.
                                    this.lIntNumPesagem = lIntNumPesagem;

                                    err.Acao = "Lendo informação de expessura da tira";
                                    // ExprEspessura is the espessura of the joined Pesagens row,
                                    // aliased in SqlSubPesagens; largura, codproduto and peso come
                                    // from SubPesagens itself.
                                    lDblEspessura = Convert.ToDouble(lBanco.Fields("ExprEspessura"));

                                    err.Acao = "Lendo informação de largura da tira";
                                    lDblLargura = Convert.ToDouble(lBanco.Fields("largura"));

                                    lStrCodProduto = Convert.ToString(lBanco.Fields("codproduto"));
                                    lDblPeso = Convert.ToDouble(lBanco.Fields("peso"));

                                    lBanco.Close();
                                    return true;
                                }

                            }
                            else
                            {
                                // não encontrou o id
                                lStrLastError = "Dados não encontrados no banco de dados (tiquete = " + lLngTiquete.ToString() + ", pesagem " + lIntNumPesagem.ToString() + ")";
                                lBanco.Close();

                                return false;
                            }

                        }
                        catch (Exception exc)
                        {
                            err.ExibeErro(exc);
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the SubPesagens query joined to Pesagens by tiquete. aStrWhere is inserted as-is
        /// and can refer to the sp and p aliases, and rows come back ordered by num_pesagem.
        /// </summary>
        public string SqlSubPesagens(string aStrWhere)
        {
            string result = null;

            result = "SELECT sp.*, p.espessura AS ExprEspessura ";
            result += "FROM (SubPesagens sp ";
            result += "LEFT OUTER JOIN Pesagens p ON sp.tiquete = p.tiquete) ";
            result += "WHERE " + aStrWhere + " ";
            result += "ORDER BY sp.num_pesagem";
            return result;
        }


        /// <summary>
        /// Same shape as SqlSubPesagens but over ProdutosAcabados (alias pa), ordered by num_prod;
        /// the left join keeps rows without a Pesagens match, with ExprEspessura then null.
        /// </summary>
        public string SqlProdutosAcabados(string aStrWhere)
        {
            string result = null;

            result = "SELECT pa.*, p.espessura AS ExprEspessura ";
            result += "FROM (ProdutosAcabados pa ";
            result += "LEFT OUTER JOIN Pesagens p ON pa.tiquete = p.tiquete) ";
            result += "WHERE " + aStrWhere + " ";
            result += "ORDER BY pa.num_prod";
            return result;
        }



    }
}
