/*
 * Lets an operator fill the items of one order by scanning finished-product tags. On load, the
 * order's items still awaiting execution are queried into mdlDados.rscmdItensDePedido and shown in
 * grdItens. Selecting an item reloads that item's supplied-product rows, reads the item's target
 * weight and its product data, and enables btnProduzir while the item is short of its target.
 * btnProduzir locks the item grid on the current item. btnRegistrarFardo then checks the tag and,
 * inside one transaction, updates the tag's leftover weight, inserts a supplied-product row,
 * re-sums the total and marks the item and the order complete. Every step relies on the current
 * record of the shared mdlDados recordsets, and lBlnEvento keeps grid events from reloading data
 * while that record is being used or moved.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;

namespace CalraVel
{
    public partial class frmProduzirPedido
    {
        /// <summary>
        /// Order number from the constructor, used in every query filter and in the final
        /// order-status UPDATE.
        /// </summary>
        private long lLngPedido;
        /// <summary>
        /// Module name given to each clsExibeErro so that error messages show where they came from.
        /// </summary>
        private const string L_MODULO = "frmProduzirOp";
        /// <summary>
        /// Re-entrancy guard for the grid handlers: it is false while a method reloads or
        /// repositions recordsets, so grid events raised meanwhile do not call AtualizaCamposItens
        /// again; it starts false and first becomes true at the end of Load.
        /// </summary>
        private bool lBlnEvento;
        /// <summary>
        /// btnVoltar asks for confirmation only while this is true; IniciaCampos, a rejected tag
        /// and a completed item clear it.
        /// </summary>
        private bool lBlnBtnAdicionar;
        /// <summary>
        /// Sum of the "peso" column of the selected item's supplied-product rows, compared with
        /// lDblPesoAlvo to get the missing weight and to decide completion.
        /// </summary>
        private double lDblPesoTotal;
        private double lDblPesoAlvo;
        /// <summary>
        /// Pieces per bale and weight per piece of the item's product; a zero in either blocks
        /// production in AtualizaCamposItens and suppresses the piece estimate in ExibirTotal.
        /// </summary>
        private int lIntPpfOriginal;
        private double lDblPmpOriginal;
        private double lDblPesoInfTol;
        /// <summary>
        /// Product code of the selected item, passed together with the scanned code to
        /// oDadosFardo.VerificaId.
        /// </summary>
        private string lStrCodProduto;
        private int lIntNumItem;

        /// <summary>
        /// btnRegistrarFardo reads its Op, Item, NumProd, PesoPorPeca and Tiquete after VerificaId,
        /// and its FracaoSobra and FracaoUtilizada after CalculaPeso, so those calls must run in
        /// that order.
        /// </summary>
        private DadosDoFardo oDadosFardo  = new DadosDoFardo();

        /// <summary>
        /// InitializeComponent must run before any control is used; only the order number is stored
        /// here, and all data is loaded in Load.
        /// </summary>
        public frmProduzirPedido(long aLngPedido) : base()
        {

            // Esta chamada é exigida pelo designer.
            InitializeComponent();

            // Adicione qualquer inicialização após a chamada to InitializeComponent()
            this.lLngPedido = aLngPedido;
        }

        /// <summary>
        /// Builds three fixed columns bound by DataPropertyName to fields of
        /// rscmdProdutosFornecidos; called once from Load, before any data is bound.
        /// </summary>
        private void FormataTabelaProdutosFornecidos()
        {

            clsExibeErro LocalErrorHandler = new clsExibeErro(L_MODULO, "FormatarTabelas");
            DataGridViewColumn coluna = null;
            string campo = null;

            try
            {
                LocalErrorHandler.Acao = "Formatando tabela de notas fiscais";
                // Estilos

                this.grdProdutosFornecidos.AutoGenerateColumns = false;
                // With AutoGenerateColumns off, only these columns appear even though the query
                // returns more fields; NullValue shows DBNull cells as blank.
                this.grdProdutosFornecidos.DefaultCellStyle.NullValue = "";
                this.grdProdutosFornecidos.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.grdProdutosFornecidos.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.grdProdutosFornecidos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.grdProdutosFornecidos.AllowUserToAddRows = false;
                this.grdProdutosFornecidos.AllowUserToDeleteRows = false;
                // EditProgrammatically keeps the user from typing into cells; the rows change only
                // through the recordset.
                this.grdProdutosFornecidos.EditMode = DataGridViewEditMode.EditProgrammatically;

                // Colunas


                campo = "num_prod";
                this.grdProdutosFornecidos.Columns.Add(campo, "Número");
                coluna = grdProdutosFornecidos.Columns[campo];
                coluna.DataPropertyName = campo;
                coluna.Width = 50;


                campo = "fracao";
                this.grdProdutosFornecidos.Columns.Add(campo, "Fração");
                coluna = grdProdutosFornecidos.Columns[campo];
                coluna.DataPropertyName = campo;
                coluna.Width = 50;

                campo = "peso";
                this.grdProdutosFornecidos.Columns.Add(campo, "Peso(" + modDeclara.pStrUnidadePeso + ")");
                coluna = grdProdutosFornecidos.Columns[campo];
                coluna.DataPropertyName = campo;
                coluna.Width = 100;
                // The weight uses the same pStrMasc mask and unit text as the totals in
                // ExibirTotal, so grid and status label match.
                coluna.DefaultCellStyle.Format = modDeclara.pStrMasc;
            }
            catch (Exception ex)
            {
                LocalErrorHandler.ExibeErro(ex);
            }

        }


        /// <summary>
        /// Same layout rules as the supplied-products grid; "ExprProduto" is the alias that
        /// SqlItens gives to the product description.
        /// </summary>
        private void FormataTabelaItens()
        {

            clsExibeErro LocalErrorHandler = new clsExibeErro(L_MODULO, "FormatarTabelaItens");
            DataGridViewColumn coluna = null;
            string campo = null;

            try
            {
                LocalErrorHandler.Acao = "Formatando tabela de itens de pedido";

                this.grdItens.AutoGenerateColumns = false;
                this.grdItens.DefaultCellStyle.NullValue = "";
                this.grdItens.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.grdItens.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.grdItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.grdItens.AllowUserToAddRows = false;
                this.grdItens.AllowUserToDeleteRows = false;
                this.grdItens.EditMode = DataGridViewEditMode.EditProgrammatically;

                campo = "item";
                this.grdItens.Columns.Add(campo, "Item");
                coluna = grdItens.Columns[campo];
                coluna.DataPropertyName = campo;
                coluna.Width = 50;

                campo = "ExprProduto";
                this.grdItens.Columns.Add(campo, "Produto");
                coluna = grdItens.Columns[campo];
                coluna.DataPropertyName = campo;
                coluna.Width = 100;


                campo = "pesoalvo";
                this.grdItens.Columns.Add(campo, "Peso alvo(" + modDeclara.pStrUnidadePeso + ")");
                coluna = grdItens.Columns[campo];
                coluna.DataPropertyName = campo;
                coluna.Width = 100;
                coluna.DefaultCellStyle.Format = modDeclara.pStrMasc;

            }
            catch (Exception ex)
            {
                LocalErrorHandler.ExibeErro(ex);
            }
        }

        /// <summary>
        /// The LEFT OUTER JOIN keeps items whose product code has no Produtos row, with null Expr
        /// fields, which is why AtualizaCamposItens reads those fields with a second argument of 0.
        /// The filter is inserted as given, so for order 12 Load produces "WHERE ip.pedido = 12 AND
        /// ip.status_item = '&lt;status number&gt;'" with the status compared as a quoted string.
        /// </summary>
        private string SqlItens(string aStrWhere)
        {

            string SqlSelect = null;

            SqlSelect = "SELECT ip.*, prod.descricao AS ExprProduto,prod.pesoinf as ExprPesoInf, prod.pesoinftol AS ExprPesoInfTol,";
            SqlSelect = SqlSelect + "prod.espessura AS ExprEspessura, prod.pecasporfardo as ExprPecasPorFardo ";
            SqlSelect = SqlSelect + "FROM (ItensDePedido ip ";
            SqlSelect = SqlSelect + "LEFT OUTER JOIN Produtos prod ON ip.codproduto = prod.codigo) ";
            SqlSelect = SqlSelect + "WHERE " + aStrWhere + " ";
            SqlSelect = SqlSelect + "ORDER BY ip.pedido, ip.item";

            return SqlSelect;
        }



        /// <summary>
        /// Order matters: open the items, format the grid, bind it, reset the controls, then enable
        /// events, so handlers do not run against an unbound grid.
        /// </summary>
        private void frmProduzirPedido_Load(System.Object sender, System.EventArgs e)
        {

            clsExibeErro LocalErrorHandler = new clsExibeErro(L_MODULO, "frmOp_Load");

            grpPedido.Text = "Pedido nº" + lLngPedido.ToString();
            lblStatus.Text = "";
            lblProduto.Text = "";

            try
            {
                LocalErrorHandler.Acao = "Abrindo a tabela 'ItensDePedido'";
                // Only items awaiting execution are loaded, so items already completed do not
                // appear when the form is reopened.
                mdlDados.rscmdItensDePedido.Open(SqlItens("ip.pedido = " + lLngPedido + " AND ip.status_item = '" +
                                                            Convert.ToInt32(modDeclara.OpStatus.AguardandoExecucao) + "'"));

                // IniciaCampos, called later in this method, sets this flag back to false.
                lBlnBtnAdicionar = true;
            }
            catch (Exception ex)
            {
                LocalErrorHandler.ExibeErro(ex);
            }

            // Formata tabelas
            FormataTabelaItens();
            // Bound after FormataTabelaItens so the manual columns exist and automatic columns are
            // not generated.
            grdItens.DataSource = mdlDados.rscmdItensDePedido.DataSource();


            IniciaCampos();
            FormataTabelaProdutosFornecidos();

            tmrMostraPeso.Enabled = true;
            // Events raised while the grid was being bound were ignored, because the flag was
            // still false until here.
            lBlnEvento = true;
        }


        /// <summary>
        /// Production waits for an item to be selected and tag registration waits for btnProduzir,
        /// so both buttons start disabled.
        /// </summary>
        private void IniciaCampos()
        {

            btnProduzir.Enabled = false;
            btnRegistrarFardo.Enabled = false;

            lBlnBtnAdicionar = false;

            // Limpa caixas
            txtCodTira.Text = "";
            lblTiraInfo.Text = "";
        }



        /// <summary>
        /// Reloads everything that depends on the current item record: its supplied-product rows,
        /// target weight and product data, then the total and the status text.
        /// </summary>
        private void AtualizaCamposItens()
        {

            clsExibeErro LocalErrorHandler = new clsExibeErro(L_MODULO, "AtualizaCamposItens");
            string campo = null;


            if (!lBlnEvento)
                return;

            try
            {
                // Cleared while rebinding so grid events triggered by that work return early
                // instead of reloading again.
                lBlnEvento = false;
                btnProduzir.Enabled = false;

                LocalErrorHandler.Acao = "Lendo dados da tabela ItensDePedido";


                LocalErrorHandler.Acao = "Abrindo tabela de produtos acabados";
                campo = "pf.pedido = " + lLngPedido + " ";
                // For order 12, item 3 this gives "pf.pedido = 12 AND pf.item_pedido = 3 ".
                campo = campo + "AND pf.item_pedido = " + Convert.ToString(mdlDados.rscmdItensDePedido.Fields("item")) + " ";

                // These rows are the ones CalcularTotalDoItem sums and the ones btnRegistrarFardo
                // adds to.
                mdlDados.rscmdProdutosFornecidos.Open(oDadosFardo.SqlProdutosFornecidos(campo));
                grdProdutosFornecidos.DataSource = mdlDados.rscmdProdutosFornecidos.DataSource();


                lDblPesoAlvo = Convert.ToDouble(mdlDados.rscmdItensDePedido.Fields("pesoalvo"));
                lDblPmpOriginal = Convert.ToDouble(mdlDados.rscmdItensDePedido.Fields("ExprPesoInf", 0));
                lDblPesoInfTol = Convert.ToDouble(mdlDados.rscmdItensDePedido.Fields("ExprPesoInfTol", 0));
                lIntPpfOriginal = Convert.ToInt32(mdlDados.rscmdItensDePedido.Fields("ExprPecasPorFardo", 0));
                lStrCodProduto = Convert.ToString(mdlDados.rscmdItensDePedido.Fields("codproduto"));

                campo = "";
                // Collects the missing product fields: if both values are 0, campo ends as "'Peso
                // informado', 'Peças por fardo'".
                if (lDblPmpOriginal == 0)
                {
                    if (!string.IsNullOrEmpty(campo))
                        campo = ", ";
                    campo = "'Peso informado'";
                }


                if (lIntPpfOriginal == 0)
                {
                    if (!string.IsNullOrEmpty(campo))
                        campo = campo + ", ";
                    campo = campo + "'Peças por fardo'";
                }

                // When product data is missing, the total is not recalculated and btnProduzir
                // stays disabled.
                if (!string.IsNullOrEmpty(campo))
                {
                    MessageBox.Show("No cadastro do produto de código '" + lStrCodProduto + "'  falta preencher: " + campo);

                }
                else
                {
                    CalcularTotalDoItem();
                    ExibirTotal();

                    // Production is offered only while the item is still below its target weight.
                    if (lDblPesoTotal < lDblPesoAlvo)
                        btnProduzir.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LocalErrorHandler.ExibeErro(ex);
            }



            // Restored after the catch as well, so an error does not leave grid events switched
            // off.
            lBlnEvento = true;
        }

        /// <summary>
        /// With target 1000, total 700, weight per piece 2.5 and 50 pieces per bale: difference
        /// 300, 120 pieces, 2 bales and 20 pieces. Convert.ToInt32 rounds to the nearest integer,
        /// so 300 / 7 = 42.86 gives 43 pieces.
        /// </summary>
        private void ExibirTotal()
        {

            double dblDiferenca = 0;
            string strTotal = "";
            int intFardos = 0;
            int intPecas = 0;
            int intTotalPecas = 0;


            if (lDblPesoTotal < lDblPesoAlvo)
            {
                dblDiferenca = lDblPesoAlvo - lDblPesoTotal;
                strTotal = "Faltando: " + dblDiferenca.ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso;
                // The piece breakdown is skipped unless both product values are positive, which
                // also keeps the integer division and modulo away from zero.
                if (lDblPmpOriginal > 0 && lIntPpfOriginal > 0)
                {
                    intTotalPecas = Convert.ToInt32(dblDiferenca / lDblPmpOriginal);
                    intFardos = intTotalPecas / lIntPpfOriginal;
                    intPecas = intTotalPecas % lIntPpfOriginal;

                    strTotal = strTotal + " (";
                    if (intFardos > 0)
                        strTotal = strTotal + intFardos + " fardos e ";
                    strTotal = strTotal + intPecas + " peças). ";
                }
            }
            else
            {
                strTotal = strTotal + "Item completo. ";
            }

            strTotal = strTotal + "Total produzido: " + lDblPesoTotal.ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso + ". ";

            lblStatus.Text = strTotal;

        }

        private void grdItens_CurrentCellChanged(System.Object sender, System.EventArgs e)
        {

            if (!lBlnEvento)
                return;

            AtualizaCamposItens();
        }

        /// <summary>
        /// Re-reads the target from the current item and locks grdItens, so the current item record
        /// stays fixed while bales are registered. The grid is enabled again only when the item
        /// completes.
        /// </summary>
        private void btnProduzir_Click(System.Object sender, System.EventArgs e)
        {
            clsExibeErro LocalErrorHandler = new clsExibeErro(L_MODULO, "btnProduzir_Click");
            string strPreparar = null;

            try
            {
                lBlnEvento = false;

                LocalErrorHandler.Acao = "Lendo dados da tabela ItensDeOp";
                lDblPesoAlvo = Convert.ToDouble(mdlDados.rscmdItensDePedido.Fields("pesoalvo"));

                strPreparar = "Preparando o Item " + Convert.ToString(mdlDados.rscmdItensDePedido.Fields("item")) + " ";
                // Box com título
                grpProduto.Text = strPreparar;
                lblProduto.Text = Convert.ToString(mdlDados.rscmdItensDePedido.Fields("ExprProduto"));

                btnProduzir.Enabled = false;
                grdItens.Enabled = false;
                btnRegistrarFardo.Enabled = true;
            }
            catch (Exception ex)
            {
                LocalErrorHandler.ExibeErro(ex);
            }


            lBlnEvento = true;
        }

        /// <summary>
        /// Returns the highest fraction already recorded for a tag's op, item and num_prod.
        /// </summary>
        private string SqlFracao(string aStrCriterio)
        {
            string SqlSelect = null;
            SqlSelect = "SELECT MAX(fracao) FROM ProdutosFornecidos WHERE " + aStrCriterio;
            return SqlSelect;
        }

        /// <summary>
        /// Checks the scanned tag, then writes everything in one transaction: the leftover on
        /// ProdutosAcabados, the new ProdutosFornecidos row and, if reached, the completion of the
        /// item and the order.
        /// </summary>
        private void btnRegistrarFardo_Click(System.Object sender, System.EventArgs e)
        {
            clsExibeErro LocalErrorHandler = new clsExibeErro(L_MODULO, "btnRegistrarFardo_Click");
            string strCodigo = null;
            DateTime dtaDataProc = DateTime.Now;
            IDbTransaction dbtransaction = null;
            int intFracao = 0;


            // Captura código
            strCodigo = txtCodTira.Text;

            // Verifica se é uma etiqueta válida
            if (!oDadosFardo.VerificaId(strCodigo, lStrCodProduto))
            {
                // A rejected tag changes no data, and clearing the flag lets btnVoltar close
                // without asking.
                MessageBox.Show("ID inválido\n" + oDadosFardo.LastError());
                lBlnBtnAdicionar = false;
                return;
            }


            try
            {
                LocalErrorHandler.Acao = "Iniciando Transaction";
                // The same transaction is assigned to all four recordsets so their writes commit
                // or roll back together.
                dbtransaction      = mdlDados.cnnCalraVel.BeginTransaction();
                mdlDados.rscmdProdutosAcabados.Transaction = dbtransaction;
                mdlDados.rscmdItensDePedido.Transaction = dbtransaction;
                mdlDados.rscmdPedidos.Transaction = dbtransaction;
                mdlDados.rscmdProdutosFornecidos.Transaction = dbtransaction;


                // Calcula peso do fardo
                oDadosFardo.CalculaPeso(lDblPesoAlvo - lDblPesoTotal);

                // Atualiza o status e exibe se o fardo foi fechado
                if (oDadosFardo.FracaoSobra == 0)
                {
                    // CalculaPeso receives the weight still missing (target minus total); when
                    // FracaoSobra is 0 the tag's record is marked Concluida and stamped in data2;
                    // otherwise only its peso is set to the leftover.
                    mdlDados.rscmdProdutosAcabados.SetFields("procstatus", Convert.ToInt32(modDeclara.OpStatus.Concluida));
                    mdlDados.rscmdProdutosAcabados.SetFields("data2", dtaDataProc.ToString());
                }

                // Atualiza o peso da fração
                mdlDados.rscmdProdutosAcabados.SetFields("peso", oDadosFardo.FracaoSobra);


                LocalErrorHandler.Acao = "Atualizando tabela ProdutosAcabados";
                mdlDados.rscmdProdutosAcabados.Update();


                LocalErrorHandler.Acao = "Lendo número da fração";
                // The "0" prefix turns a null MAX (no fractions yet) into 0, so the first fraction
                // is 1; an existing maximum of 2 becomes "02", then 3.
                intFracao = Convert.ToInt32("0" + Convert.ToString(mdlDados.rscmdProdutosFornecidos.ExecutarEscalar(
                                                    SqlFracao("op=" + oDadosFardo.Op +
                                                        " And item=" + oDadosFardo.Item +
                                                        " And num_prod=" + oDadosFardo.NumProd)))) + 1;

                LocalErrorHandler.Acao = "Registrando dados";
                // The new row ties the tag to this order item and records the weight actually used
                // (FracaoUtilizada), not the whole tag.
                mdlDados.rscmdProdutosFornecidos.AddNew();
                mdlDados.rscmdProdutosFornecidos.SetFields("op", oDadosFardo.Op);
                mdlDados.rscmdProdutosFornecidos.SetFields("item", oDadosFardo.Item);
                mdlDados.rscmdProdutosFornecidos.SetFields("num_prod", oDadosFardo.NumProd);
                mdlDados.rscmdProdutosFornecidos.SetFields("fracao", intFracao);
                mdlDados.rscmdProdutosFornecidos.SetFields("procstatus", Convert.ToInt32(modDeclara.OpStatus.Concluida));
                mdlDados.rscmdProdutosFornecidos.SetFields("data", dtaDataProc.ToString());
                mdlDados.rscmdProdutosFornecidos.SetFields("peso", oDadosFardo.FracaoUtilizada);
                mdlDados.rscmdProdutosFornecidos.SetFields("pedido", lLngPedido);
                mdlDados.rscmdProdutosFornecidos.SetFields("item_pedido", mdlDados.rscmdItensDePedido.Fields("item"));
                mdlDados.rscmdProdutosFornecidos.SetFields("pesoporpeca", oDadosFardo.PesoPorPeca);
                mdlDados.rscmdProdutosFornecidos.SetFields("tiquete", oDadosFardo.Tiquete);


                lIntNumItem = oDadosFardo.Item;

                LocalErrorHandler.Acao = "Atualizando tabela ProdutosFornecidos";
                mdlDados.rscmdProdutosFornecidos.Update();


                // Kept false because the item Update and PedidoCompleto below move the item
                // recordset, which can raise grid events.
                lBlnEvento = false;

                // Re-summed from the recordset after Update, so the new row is included.
                lDblPesoTotal = mdlDados.rscmdProdutosFornecidos.Soma("peso");
                ExibirTotal();

                // Blnverifica se o item está completo
                if (lDblPesoTotal >= lDblPesoAlvo)
                {
                    // An item counts as complete once the total reaches or passes its target.
                    MessageBox.Show("Item concluído");

                    LocalErrorHandler.Acao = "Atualizando o status na tabela 'ItensDePedido'";
                    // Setting the status to Concluida keeps the item out of the list the next time
                    // the form loads.
                    mdlDados.rscmdItensDePedido.SetFields("status_item", Convert.ToInt32(modDeclara.OpStatus.Concluida));
                    mdlDados.rscmdItensDePedido.Update();

                    grdItens.Enabled = true;
                    lBlnBtnAdicionar = false;

                    // PedidoCompleto scans the item rows loaded in this form; the order UPDATE
                    // runs inside the same transaction.
                    if (PedidoCompleto())
                    {
                        LocalErrorHandler.Acao = "Atualizando o status na tabela 'Pedidos'";
                        mdlDados.rscmdPedidos.Execultar("UPDATE Pedidos SET status_pedido = '" + Convert.ToInt32(modDeclara.OpStatus.Concluida) +
                                                            "' WHERE pedido = " + lLngPedido);

                        MessageBox.Show("O pedido está completo");
                    }
                }
                // Reached only if every step above succeeded; any exception skips it and goes to
                // the catch.
                dbtransaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back through rscmdProdutosFornecidos.Transaction, which is the shared
                // transaction, then cancels and reopens ProdutosAcabados so its current data
                // matches the database again; errors during this cleanup are discarded.
                LocalErrorHandler.ExibeErro(ex);
                try {
                    mdlDados.rscmdProdutosFornecidos.Transaction.Rollback();
                    grdProdutosFornecidos.DataSource = null;
                    mdlDados.rscmdProdutosAcabados.CancelUpdate();
                    mdlDados.rscmdProdutosAcabados.ReOpen();
                }
                catch (Exception) {}
            }

            lBlnEvento = true;
        }



        /// <summary>
        /// Saves the current item number, walks the records from the first, stops at the first
        /// status that is not Concluida, and then restores the position with MoveFirst and Find,
        /// because the caller and the grid depend on the current record. On an exception it returns
        /// false and the position stays where the error occurred.
        /// </summary>
        private bool PedidoCompleto()
        {

            clsExibeErro LocalErrorHandler = new clsExibeErro(L_MODULO, "OpCompleta");
            bool blnCompleta = true;
            int intIndice = 0;
            int intItemAtual = 0;

            try
            {
                LocalErrorHandler.Acao = "Iniciando a verificação dos itens";

                // Armazena posição da tabela
                intItemAtual = Convert.ToInt32(mdlDados.rscmdItensDePedido.Fields("item"));

                // Verifica se todas as tiras estão concluídas
                mdlDados.rscmdItensDePedido.MoveFirst();
                // Runs RecordCount times, moving one record forward each time.
                for (intIndice = 0; intIndice <= mdlDados.rscmdItensDePedido.RecordCount - 1; intIndice++)
                {
                    LocalErrorHandler.Acao = "Lendo o registro " + intIndice;
                    if (Convert.ToInt32(mdlDados.rscmdItensDePedido.Fields("status_item", "")) != Convert.ToInt32(modDeclara.OpStatus.Concluida))
                    {
                        blnCompleta = false;
                        break;
                    }

                    // Próximo registro
                    mdlDados.rscmdItensDePedido.MoveNext();
                }

                // Retorna posição da tabela de OP
                mdlDados.rscmdItensDePedido.MoveFirst();
                mdlDados.rscmdItensDePedido.Find("item", intItemAtual);

                return blnCompleta;

            }
            catch (Exception ex)
            {
                LocalErrorHandler.ExibeErro(ex);

                return false;
            }
        }



        /// <summary>
        /// Marks the SubPesagens rows whose tiquete matches the tag's Op and whose num_pesagem
        /// matches its Item as Concluida with the given date; only rows still awaiting execution
        /// are changed, so running it twice changes nothing more.
        /// </summary>
        private void DarBaixaNaTira(DateTime aData)
        {

            string SqlUpdate = null;

            SqlUpdate = "UPDATE SubPesagens SET ";
            SqlUpdate = SqlUpdate + "procstatus='" + Convert.ToInt32(modDeclara.OpStatus.Concluida) + "', ";
            SqlUpdate = SqlUpdate + "data2='" + aData.ToString() + "' ";
            SqlUpdate = SqlUpdate + "WHERE ";
            SqlUpdate = SqlUpdate + "tiquete= " + oDadosFardo.Op + " ";
            SqlUpdate = SqlUpdate + "AND num_pesagem= " + oDadosFardo.Item + " ";
            SqlUpdate = SqlUpdate + "AND procstatus='" + Convert.ToInt32(modDeclara.OpStatus.AguardandoExecucao) + "' ";

            mdlDados.rscmdSubPesagens.Execultar(SqlUpdate);

        }


        /// <summary>
        /// The total is zeroed first, so if the sum fails, lDblPesoTotal ends as 0 rather than
        /// keeping the previous item's value.
        /// </summary>
        private void CalcularTotalDoItem()
        {

            clsExibeErro LocalErrorHandler = new clsExibeErro(L_MODULO, "CalcularTotalDasTiras");
            double dblTotal = 0;

            lDblPesoTotal = 0;
            try
            {
                LocalErrorHandler.Acao = "Iniciando o calculo do total";
                dblTotal = mdlDados.rscmdProdutosFornecidos.Soma("peso");
            }
            catch (Exception ex)
            {
                LocalErrorHandler.ExibeErro(ex);
            }

            lDblPesoTotal = dblTotal;

        }


        /// <summary>
        /// Closes right away unless lBlnBtnAdicionar is set, in which case it asks the user to
        /// confirm.
        /// </summary>
        private void btnVoltar_Click(System.Object sender, System.EventArgs e)
        {
            bool blnSair = false;

            // Caso um registro tenha sido incluído, verifica se o usuário
            // deseja cancelar a produção
            if (lBlnBtnAdicionar)
            {
                if (MessageBox.Show("Deseja cancelar a produção?", My.MyApplication.Application.Info.Title,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    blnSair = true;
                }
            }
            else
            {
                blnSair = true;
            }

            if (blnSair)
                Close();


        }

        private void btnImprimir_Click(System.Object sender, System.EventArgs e)
        {


            // Prints the tag of the current ProdutosFornecidos record, so the selection in that
            // recordset decides which tag is printed.
            mdlImpressao.PreparaTiquete(Convert.ToInt32(mdlDados.rscmdProdutosFornecidos.Fields("tiquete")),
                                                            true, false, false, "TiquetePedI.txt", -1,
                                                            false, false);


        }

        /// <summary>
        /// Clicking a cell reloads too, so clicking the row that is already current refreshes its
        /// data.
        /// </summary>
        private void grdItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (!lBlnEvento)
                return;

            AtualizaCamposItens();
        }

        private void grdProdutosFornecidos_CurrentCellChanged(object sender, EventArgs e)
        {


        }


        /// <summary>
        /// Copies num_prod of the current supplied-product record into lIntNumItem and enables
        /// printing, using the same guard as the item handlers.
        /// </summary>
        private void atualizaCamposProdutosFornecidos()
        {

            clsExibeErro LocalErrorHandler = new clsExibeErro(L_MODULO, "atualizaCamposProdutosAcabados");


            if (!lBlnEvento)
                return;

            try
            {
                lBlnEvento = false;

                lIntNumItem = Convert.ToInt32(mdlDados.rscmdProdutosFornecidos.Fields("num_prod"));

                btnImprimir.Enabled = true;
            }
            catch (Exception ex)
            {
                LocalErrorHandler.ExibeErro(ex);

            }



            lBlnEvento = true;
        }
    }

}
