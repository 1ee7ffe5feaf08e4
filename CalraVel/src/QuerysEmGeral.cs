/*
 * Builds SQL text for weighings (Pesagens), sub-weighings, finished products with their sub-items,
 * accumulated totals and the release queue; every method only returns a string and runs nothing.
 * Where syntax differs, the method switches on modDeclara.pIntTipoBanco and limits rows with TOP
 * (Access, SqlServer), ROWNUM (Oracle) or LIMIT (Mysql). Callers pass filters as bare SQL
 * conditions pasted after WHERE or AND; CriterioDados builds one such condition itself.
 * PesagemLiberada and cancelarPesagem both aim at the queue head, the smallest data_fila among
 * rows with pesagem_liberada = 1.
 */
using clsBanco;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CalraVel {
    static class QuerysEmGeral {
        /// <summary>
        /// Returns weighings matching where with their joined lookup names; with ultimaPesagem true
        /// the query yields at most the one with the highest tiquete, otherwise all matches in
        /// ascending tiquete order.
        /// </summary>
        public static string sqlPesagens(String where, bool ultimaPesagem = true) {
            string expr = "";
            // The dialect is read on every call, so pIntTipoBanco must already hold the active
            // database type; an unrecognised value leaves expr empty.
            switch (modDeclara.pIntTipoBanco) {
                case (ConnectionManager.TiposDeBanco)ConnectionManager.TiposDeBanco.Access:
                    expr = "SELECT ";
                    expr += ultimaPesagem ? "TOP 1 " : "";
                    // The four Usuarios joins reuse one table under different aliases, one per
                    // user column of the weighing, and the Expr aliases keep those names apart
                    // from the p.* columns.
                    expr += " u_i.nome AS ExprUsuarioI, u_pre.nome AS ExprUsuarioPre, u_f.nome AS ExprUsuarioF, u_a.nome AS ExprAutorizador, p.*, t.nome as ExprTransportadora, e.nome as ExprEmpresa, pr.descricao as ExprProduto, s.nome as ExprSetor, pr.residuo, p_ce.totalliq AS peso_cavalo_e, p_cs.totalliq AS peso_cavalo_s, p_ce.placa AS placa_cavalo_e, p_cs.placa AS placa_cavalo_s ";
                    // Access accepts several joins only when each is wrapped in parentheses, hence
                    // nine opening brackets, one closed after each join but the last.
                    expr += "FROM (((((((((Pesagens p ";
                    expr += "LEFT JOIN Transportadoras t ON p.codtransportadora = t.codigo) ";
                    expr += "LEFT JOIN Empresa e ON p.codempresa = e.codigo) ";
                    expr += "LEFT JOIN Produtos pr ON p.codproduto = pr.codigo) ";
                    expr += "LEFT JOIN Setores s ON p.codsetor = s.codigo) ";
                    expr += "LEFT JOIN Usuarios u_i ON p.codusuarioi = u_i.codigo) ";
                    expr += "LEFT JOIN Usuarios u_pre ON p.codusuariopre = u_pre.codigo) ";
                    expr += "LEFT JOIN Usuarios u_f ON p.codusuariof = u_f.codigo) ";
                    expr += "LEFT JOIN Usuarios u_a ON p.codautorizador = u_a.codigo) ";
                    // Pesagens is joined to itself twice: tiquete_cavalo_e and tiquete_cavalo_s
                    // point at other weighing tickets, whose totalliq and placa come back as the
                    // peso_cavalo and placa_cavalo columns; an unmatched ticket gives nulls, not a
                    // lost row.
                    expr += "LEFT JOIN Pesagens p_ce ON p.tiquete_cavalo_e = p_ce.tiquete) ";
                    expr += "LEFT JOIN Pesagens p_cs ON p.tiquete_cavalo_s = p_cs.tiquete ";
                    // where must not be null here, as Trim is called on it; an empty or
                    // whitespace-only condition drops the WHERE clause.
                    if (!String.IsNullOrEmpty(where.Trim())) {
                        expr += " WHERE ";
                        expr += where + " ";
                    }
                    expr += " ORDER BY p.tiquete ";
                    if (ultimaPesagem)
                        expr += "DESC ";
                    break;
                case (ConnectionManager.TiposDeBanco)ConnectionManager.TiposDeBanco.Oracle:
                    expr = "SELECT ";
                    expr += " u_i.nome AS ExprUsuarioI, u_pre.nome AS ExprUsuarioPre, u_f.nome AS ExprUsuarioF, u_a.nome AS ExprAutorizador, p.*, t.nome as ExprTransportadora, e.nome as ExprEmpresa, pr.descricao as ExprProduto, s.nome as ExprSetor, pr.residuo, p_ce.totalliq AS peso_cavalo_e, p_cs.totalliq AS peso_cavalo_s, p_ce.placa AS placa_cavalo_e, p_cs.placa AS placa_cavalo_s ";
                    expr += "FROM Pesagens p ";
                    expr += "LEFT JOIN Transportadoras t ON (p.codtransportadora = t.codigo) ";
                    expr += "LEFT JOIN Empresa e ON (p.codempresa = e.codigo) ";
                    expr += "LEFT JOIN Produtos pr ON (p.codproduto = pr.codigo) ";
                    expr += "LEFT JOIN Setores s ON (p.codsetor = s.codigo) ";
                    expr += "LEFT JOIN Usuarios u_i ON (p.codusuarioi = u_i.codigo) ";
                    expr += "LEFT JOIN Usuarios u_pre ON (p.codusuariopre = u_pre.codigo) ";
                    expr += "LEFT JOIN Usuarios u_f ON (p.codusuariof = u_f.codigo) ";
                    expr += "LEFT JOIN Usuarios u_a ON (p.codautorizador = u_a.codigo) ";
                    expr += "LEFT JOIN Pesagens p_ce ON (p.tiquete_cavalo_e = p_ce.tiquete) ";
                    expr += "LEFT JOIN Pesagens p_cs ON (p.tiquete_cavalo_s = p_cs.tiquete) ";

                    // Oracle gathers the filter and the row limit into one WHERE clause, and where
                    // is neither trimmed nor required to be non-null. Example: where "p.placa='X'"
                    // with ultimaPesagem true gives "WHERE p.placa='X' AND ROWNUM <= 1 "; an empty
                    // where with ultimaPesagem false adds no WHERE at all.
                    String expr1 = "";
                    if (!String.IsNullOrEmpty(where)) {
                        if (expr1 != "")
                            expr1 += " AND ";
                        expr1 = where;
                    }
                    if (ultimaPesagem) {
                        if (expr1 != "")
                            expr1 += " AND ";
                        expr1 += "ROWNUM <= 1 ";
                    }
                    if (expr1 != "") {
                        expr1 = "WHERE " + expr1 + " ";
                    }
                    expr += expr1;
                    expr += "ORDER BY p.tiquete ";
                    if (ultimaPesagem)
                        expr += "DESC ";
                    break;
                // SQL Server takes the Access shape without the join parentheses.
                case (ConnectionManager.TiposDeBanco)ConnectionManager.TiposDeBanco.SqlServer:
                    expr = "SELECT ";
                    expr += ultimaPesagem ? "TOP 1 " : "";
                    expr += "u_i.nome AS ExprUsuarioI, u_pre.nome AS ExprUsuarioPre, u_f.nome AS ExprUsuarioF, u_a.nome AS ExprAutorizador, p.*, t.nome as ExprTransportadora, e.nome as ExprEmpresa, pr.descricao as ExprProduto, s.nome as ExprSetor, pr.residuo, p_ce.totalliq AS peso_cavalo_e, p_cs.totalliq AS peso_cavalo_s, p_ce.placa AS placa_cavalo_e, p_cs.placa AS placa_cavalo_s ";
                    expr += "FROM Pesagens p ";
                    expr += "LEFT JOIN Transportadoras t ON (p.codtransportadora = t.codigo) ";
                    expr += "LEFT JOIN Empresa e ON (p.codempresa = e.codigo) ";
                    expr += "LEFT JOIN Produtos pr ON (p.codproduto = pr.codigo) ";
                    expr += "LEFT JOIN Setores s ON (p.codsetor = s.codigo) ";
                    expr += "LEFT JOIN Usuarios u_i ON (p.codusuarioi = u_i.codigo) ";
                    expr += "LEFT JOIN Usuarios u_pre ON (p.codusuariopre = u_pre.codigo) ";
                    expr += "LEFT JOIN Usuarios u_f ON (p.codusuariof = u_f.codigo) ";
                    expr += "LEFT JOIN Usuarios u_a ON (p.codautorizador = u_a.codigo) ";
                    expr += "LEFT JOIN Pesagens p_ce ON (p.tiquete_cavalo_e = p_ce.tiquete) ";
                    expr += "LEFT JOIN Pesagens p_cs ON (p.tiquete_cavalo_s = p_cs.tiquete) ";
                    // Only spaces are trimmed, so a where holding just tabs or newlines still
                    // produces a WHERE clause.
                    if (!String.IsNullOrEmpty(where.Trim(' '))) {
                        expr += " WHERE ";
                        expr += where + " ";
                    }
                    expr += " ORDER BY p.tiquete ";
                    if (ultimaPesagem)
                        expr += "DESC ";
                    break;
                case (ConnectionManager.TiposDeBanco)ConnectionManager.TiposDeBanco.Mysql:
                    // MySQL has no TOP; the single-row limit is appended after ORDER BY instead.
                    expr = "SELECT  u_i.nome AS ExprUsuarioI, u_pre.nome AS ExprUsuarioPre, u_f.nome AS ExprUsuarioF, u_a.nome AS ExprAutorizador, p.*, t.nome as ExprTransportadora, e.nome as ExprEmpresa, pr.descricao as ExprProduto, s.nome as ExprSetor, pr.residuo, p_ce.totalliq AS peso_cavalo_e, p_cs.totalliq AS peso_cavalo_s, p_cs.placa AS placa_cavalo_s ";
                    expr += "FROM Pesagens p ";
                    expr += "LEFT JOIN Transportadoras t ON (p.codtransportadora = t.codigo) ";
                    expr += "LEFT JOIN Empresa e ON (p.codempresa = e.codigo) ";
                    expr += "LEFT JOIN Produtos pr ON (p.codproduto = pr.codigo) ";
                    expr += "LEFT JOIN Setores s ON (p.codsetor = s.codigo) ";
                    expr += "LEFT JOIN Usuarios u_i ON (p.codusuarioi = u_i.codigo) ";
                    expr += "LEFT JOIN Usuarios u_pre ON (p.codusuariopre = u_pre.codigo) ";
                    expr += "LEFT JOIN Usuarios u_f ON (p.codusuariof = u_f.codigo) ";
                    expr += "LEFT JOIN Usuarios u_a ON (p.codautorizador = u_a.codigo) ";
                    expr += "LEFT JOIN Pesagens p_ce ON (p.tiquete_cavalo_e = p_ce.tiquete) ";
                    expr += "LEFT JOIN Pesagens p_cs ON (p.tiquete_cavalo_s = p_cs.tiquete) ";
                    if (!String.IsNullOrEmpty(where.Trim(' '))) {
                        expr += " WHERE ";
                        expr += where + " ";
                    }
                    expr += " ORDER BY p.tiquete ";
                    if (ultimaPesagem)
                        expr += "DESC LIMIT 1";
                    break;
            }
            return expr;
        }

        /// <summary>
        /// Sums pesocorrigido and counts the matching weighings still flagged status_acumulacao =
        /// 1; where must be a non-empty condition because it follows AND directly. COUNT skips null
        /// weights, and SUM over no rows yields null rather than 0.
        /// </summary>
        public static string sqlTotalAcumulado(String where) {
            string expr = "SELECT SUM(p.pesocorrigido) AS TOTAL_ACUMULADO, COUNT(p.pesocorrigido) AS NUM_PESAGENS FROM PESAGENS p "
                + "WHERE p.status_acumulacao = 1 AND " + where;
            return expr;
        }

        /// <summary>
        /// Given the same where, it touches exactly the rows sqlTotalAcumulado counted, setting
        /// their flag to 0 so they drop out of the next total.
        /// </summary>
        internal static string limparTotalAcumulado(String where) {
            string expr = "UPDATE PESAGENS p SET p.status_acumulacao = 0 "
                + "WHERE p.status_acumulacao = 1 AND " + where;
            return expr;
        }

        /// <summary>
        /// Picks the first released weighing by data_fila among rows with pesagem_liberada = 1; an
        /// unrecognised database type returns an empty string.
        /// </summary>
        public static String PesagemLiberada() {
            String expr = "";
            switch (modDeclara.pIntTipoBanco) {
                case (ConnectionManager.TiposDeBanco)ConnectionManager.TiposDeBanco.Access:
                    expr = "SELECT TOP 1 p.* FROM pesagens p WHERE p.pesagem_liberada = 1 ORDER BY data_fila ASC";
                    break;
                case (ConnectionManager.TiposDeBanco)ConnectionManager.TiposDeBanco.Oracle:
                    expr = "SELECT p.* FROM pesagens p WHERE p.pesagem_liberada = 1 AND ROWNUM <= 1 ORDER BY data_fila ASC";
                    break;
                case (ConnectionManager.TiposDeBanco)ConnectionManager.TiposDeBanco.SqlServer:
                    expr = "SELECT TOP 1 p.* FROM pesagens p WHERE p.pesagem_liberada = 1 ORDER BY data_fila ASC";
                    break;
                case (ConnectionManager.TiposDeBanco)ConnectionManager.TiposDeBanco.Mysql:
                    expr = "SELECT p.* FROM pesagens p WHERE p.pesagem_liberada = 1 ORDER BY data_fila ASC LIMIT 1 ";
                    break;
            }
            return expr;
        }

        /// <summary>
        /// The trailer of one weighing that matches where (a bare condition), in the form of the
        /// active database type. An unrecognised database type returns an empty string.
        /// </summary>
        public static String CarretaDaPesagem(String where) {
            String expr = "";
            switch (modDeclara.pIntTipoBanco) {
                // Access and SQL Server share the TOP 1 form, so both fall through to one
                // statement.
                case ConnectionManager.TiposDeBanco.Access:
                case ConnectionManager.TiposDeBanco.SqlServer:
                    expr = "SELECT TOP 1 p.carreta FROM pesagens p WHERE " + where;
                    break;
                case ConnectionManager.TiposDeBanco.Oracle:
                    expr = "SELECT p.carreta FROM pesagens p WHERE " + where + " AND ROWNUM <= 1";
                    break;
                case ConnectionManager.TiposDeBanco.Mysql:
                    expr = "SELECT p.carreta FROM pesagens p WHERE " + where + " LIMIT 1";
                    break;
            }
            return expr;
        }

        /// <summary>
        /// Lists sub-weighings matching aStrWhere with their product description, the names of
        /// their two users and the espessura of the parent weighing, ordered by tiquete then
        /// num_pesagem; the text is the same for every database type and aStrWhere must be
        /// non-empty.
        /// </summary>
        public static String SqlSubPesagens(String aStrWhere) {
            String expr = null;

            expr = "SELECT sp.*, u1.nome AS ExprUsuario1, u2.nome AS ExprUsuario2, ";
            expr += "p.espessura AS ExprEspessura, prod.descricao AS ExprProduto ";
            // The nested parentheses follow the form Access needs for several joins.
            expr += "FROM ((((SubPesagens sp ";
            expr += "LEFT OUTER JOIN Produtos prod ON (sp.codproduto = prod.codigo)) ";
            expr += "LEFT OUTER JOIN Usuarios u1 ON (sp.codusuario1 = u1.codigo)) ";
            expr += "LEFT OUTER JOIN Usuarios u2 ON (sp.codusuario2 = u2.codigo)) ";
            expr += "LEFT OUTER JOIN Pesagens p ON sp.tiquete = p.tiquete) ";
            expr += "WHERE " + aStrWhere + " ";
            expr += "ORDER BY sp.tiquete, sp.num_pesagem";
            return expr;
        }

        /// <summary>
        /// Lists finished products matching aStrWhere with quantity, metragem and subitem of their
        /// OP sub-items; a product with several sub-items appears once per sub-item, and one with
        /// none appears once with null Expr columns.
        /// </summary>
        public static String SqlItensSubItens(String aStrWhere) {
            String expr = null;

            expr = "SELECT pa.*, sio.quantidade AS ExprQuantidade, sio.metragem AS ExprMetragem, sio.subitem AS ExprSubItem ";
            expr += "FROM (ProdutosAcabados pa ";
            expr += "LEFT OUTER JOIN SubItensDeOp sio ON pa.op = sio.op AND pa.item = sio.item ) ";
            expr += "WHERE " + aStrWhere + " ";
            expr += "ORDER BY pa.num_prod";
            return expr;
        }

        /// <summary>
        /// Returns whole SubItensDeOp rows matching aStrWhere, ordered by metragem.
        /// </summary>
        public static String SqlSubItens(String aStrWhere) {
            String expr = null;

            expr = "SELECT sio.* ";
            expr += "FROM SubItensDeOp sio ";
            expr += "WHERE " + aStrWhere + " ";
            expr += "ORDER BY metragem";
            return expr;
        }

        /// <summary>
        /// Builds the condition for one codigo, doubling single quotes so the value stays one
        /// string literal: A'1 becomes codigo='A''1'. A null or empty code yields an empty string.
        /// </summary>
        public static String CriterioDados(String aStrCodigo) {
            String lStrWhere;

            lStrWhere = "";

            if (!String.IsNullOrEmpty(aStrCodigo)) {
                if (!String.IsNullOrEmpty(lStrWhere))
                    lStrWhere += " AND ";
                lStrWhere += "codigo='" + aStrCodigo.Replace("'", "''") + "'";
            }
            return lStrWhere;
        }

        /// <summary>
        /// Sets pesagem_liberada = 4 on every row whose data_fila equals the smallest data_fila
        /// among rows with pesagem_liberada = 1; when isPesagemUnica is false, status is rewritten
        /// as well through cancelarPesagemAux.
        /// </summary>
        internal static string cancelarPesagem(bool isPesagemUnica) {
            // The auxiliary text starts with a comma and ends with a space, so it extends the SET
            // list and still leaves a gap before WHERE.
            string sql = "UPDATE Pesagens p SET p.pesagem_liberada = 4 " + ((isPesagemUnica) ? "" : cancelarPesagemAux()) + "WHERE p.data_fila = (SELECT MIN(p2.data_fila) FROM pesagens p2 WHERE(p2.pesagem_liberada = 1)) ";
            return sql;
        }

        /// <summary>
        /// Returns an extra SET item that moves status: null becomes '0', '0' becomes '1', '2'
        /// becomes '0', and any other value, '1' included, becomes null because no branch matches.
        /// </summary>
        private static string cancelarPesagemAux() {
            string aux;
            // Access SQL has no CASE, so SWITCH carries the same condition and value pairs in the
            // same order.
            if (modDeclara.pIntTipoBanco == ConnectionManager.TiposDeBanco.Access)
                aux = ", p.status = SWITCH(p.status IS NULL, '0', p.status = '0', '1', p.status = '2', '0' ) ";
            else
                aux = ", p.status = (CASE WHEN p.status IS NULL THEN '0' WHEN p.status = '0' THEN '1' WHEN p.status = '2' THEN '0' END) ";
            return aux;
        }
    }
}
