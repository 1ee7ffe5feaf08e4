/*
 * Runs the production screen for one production order. It lists the order's items that are still
 * awaiting execution, lets the operator pick an item and register a strip by code, records
 * finished bundles weighed on the scale, and closes the item once the produced weight reaches its
 * target. Load opens the order into mdlDados.rscmdItensDeOp and binds it to grdItens. Moving to
 * another item row loads that item's bundles from rscmdProdutosAcabados and recomputes the weight
 * per bundle and the running total. Through the buttons the steps run in order: btnProduzir
 * enables strip registration, and a registered strip sets the flag that lets the 200 ms timer
 * enable btnAdicionar while the scale reading is usable. Each bundle is saved in one transaction
 * together with the strip's weight deduction and any item or order status change, and the shared
 * lBlnEvento flag makes grid handlers ignore events raised while the code itself rebinds or moves
 * recordsets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalraVel.My;

namespace CalraVel
{
    public partial class frmProduzirOp : Form
    {
        /// <summary>
        /// Number of the order shown on screen; set by the constructor and replaced by AbrirOp,
        /// including when a scanned OP command opens another order.
        /// </summary>
        private int lLngOp = 0;
        /// <summary>
        /// Module name handed to every clsExibeErro so that error reports identify this form.
        /// </summary>
        private const string L_MODULO = "frmProduzirOp";

        /// <summary>
        /// Event guard: grid CurrentCellChanged handlers do nothing while it is false. It stays
        /// false until Load finishes, and methods that rebind grids or move recordsets clear it so
        /// their own changes do not re-enter the update logic.
        /// </summary>
        private bool lBlnEvento = false;
        /// <summary>
        /// Set when a strip is registered and cleared after a bundle is saved successfully.
        /// </summary>
        private bool lBlnNovaTira = false;
        /// <summary>
        /// True while a valid, thickness-compatible strip is registered. The timer needs it to
        /// enable btnAdicionar, and btnVoltar asks for confirmation only while it is set.
        /// </summary>
        private bool lBlnBtnAdicionar = false;

        /// <summary>
        /// Sum of the peso column over all bundles loaded for the current item, rebuilt by
        /// CalcularTotalDoItem.
        /// </summary>
        private double lDblPesoTotal = 0;

        //NI 07/10/2011
        private double lDblPesoAlvo = 0;
        /// <summary>
        /// Pieces per bundle and weight per piece of the current item's product; their product
        /// gives lDblPesoPorFardo.
        /// </summary>
        private double lDblPecasPorFardo = 0;
        private double lDblPesoPorPeca = 0;
        /// <summary>
        /// Expected weight of one bundle. Zero disables the weight check in CriticaPesoFardo.
        /// </summary>
        private double lDblPesoPorFardo = 0;
        /// <summary>
        /// Tolerance read from the product and compared in CriticaPesoFardo as a percentage of
        /// lDblPesoPorFardo.
        /// </summary>
        private double lDblPesoInfTol = 0;
        /// <summary>
        /// Remaining weight of the registered strip. It is lowered by each bundle in DarBaixaNaTira
        /// and restored if the save fails.
        /// </summary>
        private double lDblPesoDaTira = 0;
        /// <summary>
        /// Bundle number that btnImprimir reprints: the last one saved, or the row picked in
        /// grdProdutosAcabados.
        /// </summary>
        private int lIntNumItem = 0;
        //NO 07/10/2011

        DadosDaTira oDadosTira = new DadosDaTira();

        /// <summary>
        /// Only stores the order number; the order is opened in the Load handler, once the controls
        /// exist.
        /// </summary>
        public frmProduzirOp(int aLngOp)
            : base()
        {
            InitializeComponent();
            lLngOp = aLngOp;
        }

        /// <summary>
        /// Sets up grdProdutosAcabados with fixed, read-only columns. AutoGenerateColumns is off,
        /// so only num_prod and peso are shown from the bound bundle rows.
        /// </summary>
        private void FormataTabelaProdutosAcabados()
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "FormatarTabelas");
            System.Windows.Forms.DataGridViewColumn lcolColuna = null;
            string strColuna = null;

            try
            {
                aclsExibeErro.Acao = "Formatando tabela de notas fiscais";

                // Configura as celulas da grade de acordo com o tipo de valor
                // inserido.
                grdProdutosAcabados.AutoGenerateColumns = false;
                grdProdutosAcabados.DefaultCellStyle.NullValue = "";
                grdProdutosAcabados.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                grdProdutosAcabados.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                grdProdutosAcabados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                grdProdutosAcabados.AllowUserToAddRows = false;
                grdProdutosAcabados.AllowUserToDeleteRows = false;
                grdProdutosAcabados.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;

                // Each column takes the source field name as its column name and as its
                // DataPropertyName, so binding matches columns by that name.
                strColuna = "num_prod";
                grdProdutosAcabados.Columns.Add(strColuna, "Número");
                lcolColuna = grdProdutosAcabados.Columns[strColuna];
                lcolColuna.DataPropertyName = strColuna;
                lcolColuna.Width = 50;

                strColuna = "peso";
                // The header shows the configured weight unit, and the values use the shared
                // numeric mask.
                grdProdutosAcabados.Columns.Add(strColuna, "Peso(" + modDeclara.pStrUnidadePeso + ")");
                lcolColuna = grdProdutosAcabados.Columns[strColuna];
                lcolColuna.DataPropertyName = strColuna;
                lcolColuna.DefaultCellStyle.Format = modDeclara.pStrMasc;
                lcolColuna.Width = 100;
            }
            catch (Exception e)
            {
                aclsExibeErro.ExibeErro(e);
            }
        }

        /// <summary>
        /// Sets up grdItens in the same way as the bundle grid, showing the item number, the
        /// product description from the join and the target weight.
        /// </summary>
        private void FormataTabelaItens()
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "FormatarTabelaItens");
            System.Windows.Forms.DataGridViewColumn lcolColuna = null;
            string strColuna = null;

            try
            {
                aclsExibeErro.Acao = "Formatando tabela de itens de OP";

                // Configura as celulas da grade de acordo com o tipo de valor
                // inserido.
                grdItens.AutoGenerateColumns = false;
                grdItens.DefaultCellStyle.NullValue = "";
                grdItens.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                grdItens.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                grdItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                grdItens.AllowUserToAddRows = false;
                grdItens.AllowUserToDeleteRows = false;
                grdItens.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;

                strColuna = "item";
                grdItens.Columns.Add(strColuna, "Item");
                lcolColuna = grdItens.Columns[strColuna];
                lcolColuna.DataPropertyName = strColuna;
                lcolColuna.Width = 50;

                strColuna = "ExprProduto";
                grdItens.Columns.Add(strColuna, "Produto");
                lcolColuna = grdItens.Columns[strColuna];
                lcolColuna.DataPropertyName = strColuna;
                lcolColuna.Width = 100;

                strColuna = "pesoalvo";
                grdItens.Columns.Add(strColuna, "Peso alvo(" + modDeclara.pStrUnidadePeso + ")");
                lcolColuna = grdItens.Columns[strColuna];
                lcolColuna.DataPropertyName = strColuna;
                lcolColuna.DefaultCellStyle.Format = modDeclara.pStrMasc;
                lcolColuna.Width = 100;
            }
            catch (Exception e)
            {
                aclsExibeErro.ExibeErro(e);
            }
        }

        /// <summary>
        /// Builds the item query for any WHERE clause. The LEFT OUTER JOIN keeps items whose
        /// product row is missing; their Expr fields come back null.
        /// </summary>
        private string SqlItens(string aStrWhere)
        {
            string lstrSql = null;

            lstrSql = "SELECT io.*, prod.descricao AS ExprProduto, prod.pesoinf as ExprPesoInf, prod.pesoinftol as ExprPesoInfTol, ";
            lstrSql += " prod.espessura AS ExprEspessura, prod.pesopormetro as ExprPesoPorMetro ";
            lstrSql += "FROM (ItensDeOp io ";
            lstrSql += "LEFT OUTER JOIN Produtos prod ON io.codproduto = prod.codigo) ";
            lstrSql += "WHERE " + aStrWhere + " ";
            // Ordering by op and then item gives the grid and OpCompleta a stable row order.
            lstrSql += "ORDER BY io.op, io.item";

            return lstrSql;
        }

        /// <summary>
        /// Startup order matters: the item grid is formatted before data arrives, the order is
        /// opened and bound, the fields are reset, the bundle grid is formatted, and the scale
        /// timer starts. lBlnEvento is turned on last, so binding noise during setup is ignored.
        /// </summary>
        private void frmProduzirOp_Load(object sender, System.EventArgs e)
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "frmOp_Load");

            FormataTabelaItens();
            AbrirOp(lLngOp);

            grdItens.DataSource = mdlDados.rscmdItensDeOp.DataSource();

            IniciaCampos();
            FormataTabelaProdutosAcabados();
            tmrMostraPeso.Enabled = true;

            lBlnEvento = true;
        }

        /// <summary>
        /// Loads the items of order aLngOp that are still awaiting execution and binds them to
        /// grdItens. It is reused after an item is concluded, which drops the finished item from
        /// the list, and by the OP scanner command.
        /// </summary>
        private void AbrirOp(int aLngOp)
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "AbrirOp");

            lLngOp = aLngOp;
            grpOp.Text = "OP nº" + lLngOp.ToString();

            // The caller's guard state is saved and restored. That way the grid events raised by
            // rebinding are ignored, and a caller that has already disabled events does not get
            // them turned back on.
            bool lblnEventoAntes = lBlnEvento;
            lBlnEvento = false;

            try
            {
                aclsExibeErro.Acao = "Abrindo a tabela de ordens de \"ItensDeProducao\"";
                // Only rows whose status_item equals the AguardandoExecucao value are loaded, so
                // an order whose items are all finished yields no rows.
                mdlDados.rscmdItensDeOp.Open(SqlItens("io.op = " + lLngOp + " AND io.status_item = '" + (int)modDeclara.OpStatus.AguardandoExecucao + "'"));
                grdItens.DataSource = mdlDados.rscmdItensDeOp.DataSource();
                if (mdlDados.rscmdItensDeOp.RecordCount > 0)
                {
                    mdlDados.rscmdItensDeOp.MoveFirst();
                    lBlnBtnAdicionar = false;
                }
                else
                {
                    // An empty result is reported as an order that is already finished; the grid
                    // is left bound to the empty set.
                    MessageBox.Show("A OP " + lLngOp.ToString() + " já foi concluída");
                }
            }
            catch (Exception e)
            {
                aclsExibeErro.ExibeErro(e);
            }

            lBlnEvento = lblnEventoAntes;
        }

        /// <summary>
        /// Returns the action buttons and text fields to their idle state. The flag that gates
        /// btnAdicionar is cleared as well, so a strip has to be registered again.
        /// </summary>
        private void IniciaCampos()
        {
            btnImprimir.Enabled = false;
            btnProduzir.Enabled = false;
            btnAdicionar.Enabled = false;
            btnRegistrarCodTira.Enabled = false;
            lBlnBtnAdicionar = false;
            txtCodTira.Text = "";
            lblTiraInfo.Text = "";
            lblFardo.Text = "";
            lblProduto.Text = "";
        }

        /// <summary>
        /// Runs when the item row changes. It loads that item's bundles, reads the product data
        /// used for the bundle weight check, and refreshes the produced total. btnProduzir follows
        /// the production permission flag, but stays off once the target is met.
        /// </summary>
        private void AtualizaCamposItens()
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "AtualizaCamposItens");
            string strSql = null;

            if (!lBlnEvento) return;

            try
            {
                lBlnEvento = false;

                btnProduzir.Enabled = modDeclara.pblPermProduzirOp;
                btnAdicionar.Enabled = false;

                aclsExibeErro.Acao = "Lendo dados da tabela ItensDeOp";

                aclsExibeErro.Acao = "Abrindo tabela de produtos acabados";

                strSql = "pa.op = " + lLngOp + " ";
                // The bundle query is limited to the open order and the item of the current
                // rscmdItensDeOp record.
                strSql += "AND pa.item = " + Convert.ToDouble(mdlDados.rscmdItensDeOp.Fields("item")) + " ";
                mdlDados.rscmdProdutosAcabados.Open(oDadosTira.SqlProdutosAcabados(strSql));
                grdProdutosAcabados.DataSource = mdlDados.rscmdProdutosAcabados.DataSource();

                //NI 07/10/2011
                lDblPesoAlvo = Convert.ToDouble(mdlDados.rscmdItensDeOp.Fields("pesoalvo"));
                // Acao is changed before each conversion. If a product field is empty, the
                // reported error then names the field that failed.
                aclsExibeErro.Acao = "O produto código " + Convert.ToString(mdlDados.rscmdItensDeOp.Fields("codproduto")) + " não foi preenchido o valor do peso informado";
                lDblPesoPorPeca = Convert.ToDouble(mdlDados.rscmdItensDeOp.Fields("ExprPesoInf"));
                aclsExibeErro.Acao = "O produto código " + Convert.ToString(mdlDados.rscmdItensDeOp.Fields("codproduto")) + " não foi preenchido o valor da tolerância do peso informado";
                lDblPesoInfTol = Convert.ToDouble(mdlDados.rscmdItensDeOp.Fields("ExprPesoInfTol", 0));
                aclsExibeErro.Acao = "O produto código " + Convert.ToString(mdlDados.rscmdItensDeOp.Fields("codproduto")) + " não foi preenchido o valor de peças por fardo";
                lDblPecasPorFardo = Convert.ToDouble(mdlDados.rscmdItensDeOp.Fields("pecasporfardo", 0));
                // For example, 10 pieces per bundle at 2.5 per piece gives an expected bundle
                // weight of 25.
                lDblPesoPorFardo = lDblPecasPorFardo * lDblPesoPorPeca;

                //~~ NI 19/07/2013 - Alterado o bloco abaixo desde que a informação do peso por fardo em 
                //apresentada em kg ao inves de apresentar o valor em peças precisou alterar o que era informado
                //em peças para o valor do peso
                if ((lDblPecasPorFardo > 0) && (lDblPesoPorFardo > 0))
                {
                    // The bundle label appears only when both pieces and weight are positive;
                    // otherwise it is cleared.
                    lblFardo.Text = "Fardos de " + lDblPecasPorFardo + " peças (" + lDblPesoPorFardo.ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso + " )";
                }
                else
                {
                    lblFardo.Text = "";
                };
                //~~ NF 19/07-2013 - Alterado o bloco abaixo desde que a informação do peso por fardo em 
                //apresentada em kg ao inves de apresentar o valor em peças precisou alterar o que era informado

                //NF 07/10/2011

                CalcularTotalDoItem();

                // The total has to be recalculated before it is shown, since ExibirTotal only
                // formats lDblPesoTotal.
                ExibirTotal();

                // A zero target never disables production. Otherwise the item counts as complete
                // once the total reaches the target.
                if ((lDblPesoAlvo > 0) && (lDblPesoTotal >= lDblPesoAlvo)) btnProduzir.Enabled = false;
            }
            catch (Exception e)
            {
                // If an error occurs, the fields read so far keep their new values and the rest
                // keep their old ones.
                aclsExibeErro.ExibeErro(e);
            }

            lBlnEvento = true;
        }

        /// <summary>
        /// Runs when a bundle row is picked. It records the bundle's num_prod for reprinting and
        /// enables btnImprimir.
        /// </summary>
        private void atualizaCamposProdutosAcabados()
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "atualizaCamposProdutosAcabados");

            if (!lBlnEvento) return;

            try
            {
                lBlnEvento = false;

                lIntNumItem = Convert.ToInt32(mdlDados.rscmdProdutosAcabados.Fields("num_prod"));
                btnImprimir.Enabled = true;
            }
            catch (Exception e)
            {
                aclsExibeErro.ExibeErro(e);
            }

            lBlnEvento = true;
        }

        /// <summary>
        /// Formats the progress line. For example, with a target of 100 and a total of 60 it shows
        /// "Faltando: 40kg. Total produzido: 60kg. ", and at 100 or more it shows the total
        /// followed by "(Item completo)". A zero target clears the line.
        /// </summary>
        private void ExibirTotal()
        {
            if (lDblPesoAlvo == 0)
            {
                lblStatus.Text = "";
            }
            else
            {
                lblStatus.Text = "Total produzido: " + lDblPesoTotal.ToString(modDeclara.pStrMasc) + "kg. ";
                if (lDblPesoTotal < lDblPesoAlvo)
                {
                    lblStatus.Text = "Faltando: " + ((lDblPesoAlvo - lDblPesoTotal).ToString(modDeclara.pStrMasc)) + "kg. " + lblStatus.Text;
                }
                else
                {
                    lblStatus.Text += "(Item completo)";
                }
            }
        }

        /// <summary>
        /// All work happens in AtualizaCamposItens, which checks the guard again and turns it off
        /// while it runs.
        /// </summary>
        private void grdItens_CurrentCellChanged(object sender, System.EventArgs e)
        {
            if (!lBlnEvento) return;

            AtualizaCamposItens();
        }

        /// <summary>
        /// Starts production of the selected item. It shows the item and product, locks grdItens so
        /// the item cannot change mid-production, and enables strip registration.
        /// </summary>
        private void btnProduzir_Click(object sender, System.EventArgs e)
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "btnProduzir_Click");
            string lstrTitulo = null;

            try
            {
                lBlnEvento = false;

                // Verificação de dados do item
                aclsExibeErro.Acao = "Lendo dados da tabela ItensDeOp";
                lDblPesoAlvo = Convert.ToDouble(mdlDados.rscmdItensDeOp.Fields("pesoalvo"));

                lstrTitulo = "Produzindo o Item " + Convert.ToString(mdlDados.rscmdItensDeOp.Fields("item")) + " ";
                grpProduto.Text = lstrTitulo;
                lblProduto.Text = Convert.ToString(mdlDados.rscmdItensDeOp.Fields("ExprProduto"));
                // This replaces the weight-bearing text set in AtualizaCamposItens with a label
                // that shows pieces only.
                lblFardo.Text = "Fardos de " + lDblPecasPorFardo + " peças ";
                btnProduzir.Enabled = false;
                grdItens.Enabled = false;
                btnRegistrarCodTira.Enabled = true;
            }
            catch (Exception ex)
            {
                aclsExibeErro.ExibeErro(ex);
            }

            lBlnEvento = true;
        }

        private void btnRegistrarCodTira_Click(object sender, System.EventArgs e)
        {
            RegistrarCodTira(txtCodTira.Text);
        }

        /// <summary>
        /// Accepts a strip code typed into txtCodTira or read by the scanner. It must pass
        /// oDadosTira.VerificaId, and the strip's thickness must equal the current item's product
        /// thickness. Only then are the strip's weight and identification stored and bundle adding
        /// allowed.
        /// </summary>
        private void RegistrarCodTira(string aStrCodTira)
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "RegistrarCodTira");
            string strCodTira = null;
            string strMsg = null;

            strCodTira = aStrCodTira;

            if (!oDadosTira.VerificaId(strCodTira))
            {
                // An invalid code also drops any previously registered strip, so adding stays
                // blocked.
                MessageBox.Show("ID inválido" + "\n" + oDadosTira.LastError());
                lBlnBtnAdicionar = false;
                return;
            }

            // Prefixing "0" makes an empty thickness field convert to 0 instead of failing. A
            // product with no thickness therefore only matches a strip whose thickness is 0.
            if (oDadosTira.Espessura != Convert.ToDouble("0" + Convert.ToString(mdlDados.rscmdItensDeOp.Fields("exprespessura"))))
            {
                strMsg = "Espessura da tira(" + oDadosTira.Espessura + "mm) \n";
                strMsg += "não é compatível com a espessura do produto(" + Convert.ToString(mdlDados.rscmdItensDeOp.Fields("exprespessura")) + "mm).";
                MessageBox.Show(strMsg, My.MyApplication.Application.Info.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // On a thickness mismatch, the previously registered strip, if any, remains
                // active.
                return;
            }

            //NI 07/10/2011
            lDblPesoDaTira = oDadosTira.Peso;
            lblTiraInfo.Text = "Tira: " + oDadosTira.Tiquete + "," + oDadosTira.NumPesagem;
            //NF 07/10/2011

            lBlnBtnAdicionar = true;
            lBlnNovaTira = true;
            // Registration is disabled until the strip runs out, at which point
            // AdicionarProdutoAcabado turns it back on.
            btnRegistrarCodTira.Enabled = false;
        }

        private void btnAdicionar_Click(object sender, System.EventArgs e)
        {
            AdicionarProdutoAcabado();
        }

        /// <summary>
        /// MAX over the item's bundles returns null when the item has none yet.
        /// </summary>
        private string SqlItemPa(string aStrCriterio)
        {
            string lstrSql = null;

            lstrSql = "SELECT MAX(num_prod) FROM ProdutosAcabados WHERE " + aStrCriterio;
            return lstrSql;
        }

        /// <summary>
        /// Saves one bundle at the current scale weight. The new ProdutosAcabados row, the strip
        /// deduction, and any item or order status change all run in one transaction. After the
        /// commit, the label is printed and the screen reacts to a finished strip or a completed
        /// item.
        /// </summary>
        private void AdicionarProdutoAcabado()
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "AdicionarSubPesagem");
            int lintNumItem = 0;
            DateTime ldtDataProduzido = DateTime.Now;
            System.Data.IDbTransaction objTransaction = null;
            bool TiraTerminada = false;
            // The strip weight is kept because DarBaixaNaTira lowers lDblPesoDaTira before the
            // commit; the catch block restores it if the save fails.
            double lngPesoDaTiraAnterior = lDblPesoDaTira;
            lBlnEvento = false;
            bool blnItemConcluido = false;
            bool blnCommitado = false;

            try
            {
                aclsExibeErro.Acao = "Adicionado registro";

                // All four recordsets share the same transaction, so every write in this method
                // commits or rolls back together.
                objTransaction = mdlDados.cnnCalraVel.BeginTransaction();
                mdlDados.rscmdProdutosAcabados.Transaction = objTransaction;
                mdlDados.rscmdItensDeOp.Transaction = objTransaction;

                mdlDados.rscmdOrdensDeProducao.Transaction = objTransaction;
                mdlDados.rscmdSubPesagens.Transaction = objTransaction;

                mdlDados.rscmdProdutosAcabados.AddNew();

                aclsExibeErro.Acao = "Lendo número do item";
                // The "0" prefix turns a null maximum into "0". For example, no bundles yet gives
                // 0 + 1 = 1, and a maximum of 4 gives "04", which is 4, so the next is 5.
                lintNumItem = Convert.ToInt32("0" + Convert.ToString(mdlDados.rscmdProdutosAcabados.ExecutarEscalar(SqlItemPa("op=" + lLngOp + " And item=" + Convert.ToString(mdlDados.rscmdItensDeOp.Fields("item")))))) + 1;

                //    Colocando valores nos campos do lrsmPA
                aclsExibeErro.Acao = "Registrando dados";

                //NI 18/10/2011
                mdlDados.rscmdProdutosAcabados.SetFields("op", lLngOp);
                mdlDados.rscmdProdutosAcabados.SetFields("item", mdlDados.rscmdItensDeOp.Fields("item"));
                mdlDados.rscmdProdutosAcabados.SetFields("num_prod", lintNumItem);
                ////NF 18/10/2011

                // Sub-pesagem
                mdlDados.rscmdProdutosAcabados.SetFields("tiquete", oDadosTira.Tiquete);
                mdlDados.rscmdProdutosAcabados.SetFields("num_pesagem", oDadosTira.NumPesagem);

                // Peso da OP
                mdlDados.rscmdProdutosAcabados.SetFields("data", ldtDataProduzido.ToString());

                mdlDados.rscmdProdutosAcabados.SetFields("procstatus", 10);

                // The bundle weight is the scale reading at the moment of the click, the same
                // value that the timer showed and checked.
                mdlDados.rscmdProdutosAcabados.SetFields("peso", modDeclara.pDblPeso);

                //NI 06/10/2011
                mdlDados.rscmdProdutosAcabados.SetFields("pesoporpeca", lDblPesoPorPeca);
                // The bundle code is derived from the order, the item and the new bundle number.
                mdlDados.rscmdProdutosAcabados.SetFields("codigo", modDeclara.CodigoVirtualFardo(lLngOp, Convert.ToInt32(mdlDados.rscmdItensDeOp.Fields("item")), lintNumItem));
                //NF 06/10/2011

                aclsExibeErro.Acao = "Salvando tabela ProdutosAcabados";

                aclsExibeErro.Acao = "Registrando baixa na tira";
                // The strip deduction is written before the bundle row is saved, and both are
                // inside the transaction.
                TiraTerminada = DarBaixaNaTira(ldtDataProduzido);

                mdlDados.rscmdProdutosAcabados.Update();

                //NI 12/10/2011
                if ((Convert.ToInt32(mdlDados.rscmdItensDeOp.Fields("status_item")) != (int)modDeclara.OpStatus.AguardandoExecucao) && (Convert.ToInt32(mdlDados.rscmdItensDeOp.Fields("status_item")) != (int)modDeclara.OpStatus.Concluida))
                {
                    aclsExibeErro.Acao = "Alterando status do item para em produção";
                    mdlDados.rscmdItensDeOp.SetFields("status_item", (int)modDeclara.OpStatus.AguardandoExecucao);
                    mdlDados.rscmdItensDeOp.Update();
                }
                //NF 12/10/2011

                CalcularTotalDoItem();

                // The total is recalculated from the bundle recordset before the completion test
                // below.
                ExibirTotal();

                //NI 07/10/2011
                if ((lDblPesoTotal >= lDblPesoAlvo) && (lDblPesoAlvo > 0))
                {
                    blnItemConcluido = true;
                    // With true, concluirItem uses the open transaction and rethrows its errors,
                    // so a failed completion rolls back the bundle as well.
                    concluirItem(true);
                }
                //NF 07/10/2011

                objTransaction.Commit();
                blnCommitado = true;
                lngPesoDaTiraAnterior = lDblPesoDaTira;
                lIntNumItem = lintNumItem;
                // The label is printed with the number just saved; lIntNumItem keeps that number
                // so btnImprimir can print it again.
                mdlImpressao.ImprimirFardos(lLngOp, Convert.ToInt32(mdlDados.rscmdItensDeOp.Fields("item")), lintNumItem);

                //NI 07/10/2011
                if (TiraTerminada)
                {
                    // When the strip weight reaches zero, adding is blocked and registration is
                    // reopened for the next strip.
                    MessageBox.Show("Tira terminada. Por favor entre com uma nova tira");
                    txtCodTira.Focus();
                    btnRegistrarCodTira.Enabled = true;
                    lBlnBtnAdicionar = false;
                }
                // Cleared after every successful bundle. A failure after the commit does not roll
                // back the transaction, only cancels the pending row.
                lBlnNovaTira = false;
                //NF 07/10/2011

                //NI 07/10/2011
                //      'Bloquear acesso ao itens se a OP for concluida
                if (blnItemConcluido)
                {
                    // The grid is unlocked and the order reloaded, which removes the concluded
                    // item because only items awaiting execution are loaded.
                    grdItens.Enabled = true;
                    lBlnBtnAdicionar = false;
                    btnConcluir.Enabled = false;
                    AbrirOp(lLngOp);
                }
                //NF 07/10/2011
            }
            catch (Exception e)
            {
                //NI 07/10/2011
                lDblPesoDaTira = lngPesoDaTiraAnterior;
                //NF 07/10/2011
                aclsExibeErro.ExibeErro(e);

                // Cleanup errors are swallowed so that the original error, already shown, is the
                // one reported.
                try
                {
                    // The transaction is rolled back only while it has not been committed.
                    if (objTransaction != null && !blnCommitado)
                    {
                        // This is the same transaction object assigned to every recordset above.
                        mdlDados.rscmdProdutosAcabados.Transaction.Rollback();
                    }
                    // The grid is unbound before the pending row is cancelled and the recordset
                    // reopened, and it is bound again after the catch block.
                    grdProdutosAcabados.DataSource = null;
                    mdlDados.rscmdProdutosAcabados.CancelUpdate();
                    mdlDados.rscmdProdutosAcabados.ReOpen();
                }
                catch (Exception e1)
                {
                }
            }

            // Runs on success and on failure, so the grid always shows the current bundle
            // recordset, and events are turned back on.
            grdProdutosAcabados.DataSource = mdlDados.rscmdProdutosAcabados.DataSource();
            lBlnEvento = true;
        }

        /// <summary>
        /// Marks the current item Concluida and, if every loaded item is now Concluida, marks the
        /// whole order Concluida too. With false, which is the btnConcluir path, it opens, commits
        /// or rolls back its own transaction and refreshes the screen. With true, it relies on the
        /// caller's transaction and rethrows its errors.
        /// </summary>
        private void concluirItem(bool aBlnTemTransaction)
        {
            try
            {
                if (!aBlnTemTransaction)
                {
                    mdlDados.rscmdItensDeOp.Transaction = mdlDados.cnnCalraVel.BeginTransaction();
                    // The order update must join the same transaction as the item update so both
                    // commit together.
                    mdlDados.rscmdOrdensDeProducao.Transaction = mdlDados.rscmdItensDeOp.Transaction;
                }
                mdlDados.rscmdItensDeOp.SetFields("status_item", (int)modDeclara.OpStatus.Concluida);
                mdlDados.rscmdItensDeOp.Update();

                if (OpCompleta())
                {
                    mdlDados.rscmdOrdensDeProducao.Execultar("UPDATE OrdensDeProducao SET status_op = '" + (int)modDeclara.OpStatus.Concluida + "' " +
                                                "WHERE op = " + lLngOp);
                }

                if (!aBlnTemTransaction)
                {
                    mdlDados.rscmdItensDeOp.Transaction.Commit();
                }
                // The message appears after the commit when the method owns the transaction.
                // Inside a caller's transaction it appears before the caller commits.
                MessageBox.Show("Item concluído");

                if (!aBlnTemTransaction)  //NI 12/10/2011
                {
                    //NI 07/10/2011
                    //          'Bloquear acesso ao itens se a OP for concluida
                    grdItens.Enabled = true;
                    lBlnBtnAdicionar = false;
                    btnConcluir.Enabled = false;
                    AbrirOp(lLngOp);
                    //NF 07/10/2011
                }
            }
            catch (Exception e)
            {
                // On its own transaction, the failure is undone quietly, without showing an error.
                if (!aBlnTemTransaction) //NI 12/10/2011
                {
                    mdlDados.rscmdItensDeOp.CancelUpdate();
                    try
                    {
                        mdlDados.rscmdItensDeOp.Transaction.Rollback();
                    }
                    catch (Exception erb)
                    {
                    }
                }
                else //NI 12/10/2011
                {
                    throw new Exception(e.Message, e);
                }
            }
        }

        /// <summary>
        /// Returns true only if every row loaded in rscmdItensDeOp has status_item equal to
        /// Concluida. Any read error counts as not complete.
        /// </summary>
        private bool OpCompleta()
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "OpCompleta");
            bool functionReturnValue = false;
            int intRegAtual = 0;
            int intItemAtual = 0;

            try
            {
                aclsExibeErro.Acao = "Iniciando a verificação dos itens";
                functionReturnValue = true;
                intItemAtual = Convert.ToInt32(mdlDados.rscmdItensDeOp.Fields("item"));
                for (intRegAtual = 0; intRegAtual < mdlDados.rscmdItensDeOp.RecordCount; intRegAtual++)
                {
                    aclsExibeErro.Acao = "Lendo o registro " + intRegAtual;
                    // Rows are read by index, so the current record position is not moved.
                    if (Convert.ToInt32(mdlDados.rscmdItensDeOp.FieldsP("status_item", intRegAtual, "")) != (int)modDeclara.OpStatus.Concluida)
                    {
                        functionReturnValue = false;
                        return functionReturnValue;
                    }
                }
            }
            catch (Exception e)
            {
                aclsExibeErro.ExibeErro(e);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Deducts the current scale weight from the registered strip and writes the result to
        /// SubPesagens, updating only the strip row whose procstatus is '7'. It returns true when
        /// the strip is used up.
        /// </summary>
        private bool DarBaixaNaTira(DateTime aData)
        {
            string strSql = null;
            bool BaixaTotal = false;

            strSql = "UPDATE SubPesagens SET ";

            // For example, 50 on the strip and 20 on the scale leaves 30, which is written as the
            // new weight. With 15 on the strip and 20 on the scale, the result is at or below
            // zero, so the weight becomes 0, procstatus becomes '8', data2 is stamped, and true is
            // returned.
            if (lDblPesoDaTira - modDeclara.pDblPeso <= 0)
            {
                strSql += "peso=0, ";
                strSql += "procstatus='8', ";
                strSql += "data2='" + aData.ToString() + "' ";
                BaixaTotal = true;
            }
            else
            {
                lDblPesoDaTira = lDblPesoDaTira - modDeclara.pDblPeso;
                // The decimal comma is replaced by a point so the number fits the SQL literal
                // whatever the culture settings.
                strSql += "peso=" + lDblPesoDaTira.ToString().Replace(",", ".") + " ";
                BaixaTotal = false;
            }

            strSql += "WHERE ";
            strSql += "tiquete= " + oDadosTira.Tiquete + " ";
            strSql += "AND num_pesagem= " + oDadosTira.NumPesagem + " ";
            strSql += "AND procstatus='7' ";

            //NI 07/10/2011
            mdlDados.rscmdSubPesagens.Execultar(strSql);
            //NF 07/10/2011

            return BaixaTotal;
        }

        /// <summary>
        /// Adds up peso over every bundle of the current item into lDblPesoTotal. On an error, the
        /// partial sum reached so far is stored.
        /// </summary>
        private void CalcularTotalDoItem()
        {
            clsExibeErro aclsExibeErro = new clsExibeErro(L_MODULO, "CalcularTotalDasTiras");
            int intRegAtual = 0;
            double lDblPesoTotalTmp = 0;

            //NI 07/10/2011 - A variavel abaixo precisou ser globalizada para que a fução de exibir o
            //total ser chamado de fora da função
            lDblPesoTotal = 0;

            try
            {
                aclsExibeErro.Acao = "Iniciando o calculo do total";

                for (intRegAtual = 0; intRegAtual < mdlDados.rscmdProdutosAcabados.RecordCount; intRegAtual++)
                {
                    aclsExibeErro.Acao = "Lendo o registro " + intRegAtual;
                    // The loop runs RecordCount times from the current position and jumps to the
                    // first record at EOF, so each record is read once. For example, with 3
                    // records starting at position 1, it reads 1 and 2, hits EOF, then reads 0.
                    if (mdlDados.rscmdProdutosAcabados.EOF)
                    {
                        mdlDados.rscmdProdutosAcabados.MoveFirst();
                    }
                    lDblPesoTotalTmp = lDblPesoTotalTmp + Convert.ToDouble(mdlDados.rscmdProdutosAcabados.Fields("peso"));
                    mdlDados.rscmdProdutosAcabados.MoveNext();
                }
            }
            catch (Exception e)
            {
                aclsExibeErro.ExibeErro(e);
            }

            lDblPesoTotal = lDblPesoTotalTmp;
        }

        /// <summary>
        /// Runs every 200 ms to show the scale reading and status. It enables btnAdicionar only
        /// when the scale has no communication failure and no overload, is not oscillating, has no
        /// negative sign, and a strip is registered.
        /// </summary>
        private void tmrMostraPeso_Tick(object sender, System.EventArgs e)
        {
            if (!modDeclara.pBlnFalhaComm[modDeclara.bal] && !modDeclara.pBlnSobreCarga)
            {
                lblPeso.Text = modDeclara.pDblPeso.ToString(modDeclara.pStrMasc);
                if (modDeclara.pStrSinal == "-")
                    lblSinal.Text = "-";
                else
                    lblSinal.Text = "";

                // The group box title shows the bundle weight check for the current reading.
                grpPeso.Text = CriticaPesoFardo();
            }
            else
            {
                // On a communication failure or overload, the weight shows placeholder marks and
                // the bundle check is left unchanged.
                lblPeso.Text = "++++++";
            }

            lblFalha.Visible = modDeclara.pBlnFalhaComm[modDeclara.bal];
            lblEstavel.Visible = !modDeclara.pBlnOscilando;
            lblOscilando.Visible = modDeclara.pBlnOscilando;

            //NI 07/10/2011
            btnAdicionar.Enabled = !modDeclara.pBlnFalhaComm[modDeclara.bal]
                && !modDeclara.pBlnOscilando
                && !modDeclara.pBlnSobreCarga
                && (modDeclara.pStrSinal != "-")
                && (lBlnBtnAdicionar);
            //NF 07/10/2011
        }

        //    'NI 07/10/2011
        private string CriticaPesoFardo()
        {
            double Diferenca = 0;
            double PorcDif = 0;

            // With no expected bundle weight there is nothing to compare, and this also avoids
            // dividing by zero below.
            if (lDblPesoPorFardo == 0)
            {
                return "Peso";
            }

            Diferenca = modDeclara.pDblPeso - lDblPesoPorFardo;
            // The deviation is a percentage of the expected bundle weight. For example, an
            // expected 25 with a reading of 26 gives 4%: with a tolerance of 5 it is "Peso Ok",
            // with a tolerance of 3 it is "Peso acima" with a difference of 1.
            PorcDif = 100 * (Diferenca) / lDblPesoPorFardo;
            if (Math.Abs(PorcDif) <= lDblPesoInfTol)
            {
                return "Peso Ok";
            }
            else if (PorcDif >= 0)
            {
                return "Peso acima (" + Diferenca.ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso + ")";
            }
            else
            {
                return "Peso abaixo(" + Diferenca.ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso + ")";
            }
        }
        //    'NF 07/10/2011

        private void btnVoltar_Click(object sender, System.EventArgs e)
        {
            bool blnFechar = false;

            // Confirmation is asked only while a strip is registered; otherwise the form closes at
            // once.
            if (lBlnBtnAdicionar)
            {
                if (MessageBox.Show("Deseja cancelar a produção?",
                    My.MyApplication.Application.Info.Title,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    blnFechar = true;
                }
            }
            else
            {
                blnFechar = true;
            }

            if (blnFechar)
            {
                Close();
            }
        }

        private void btnImprimir_Click(object sender, System.EventArgs e)
        {
            // Reprints the label of the last saved or selected bundle of the current item.
            mdlImpressao.ImprimirFardos(lLngOp, Convert.ToInt32(mdlDados.rscmdItensDeOp.Fields("item")), lIntNumItem);
        }

        // Condição para solucionar problema com leitura do scanner
        private string frmProduzirOp_KeyPress_strTemp = "";

        // Ajustar o KeyPress para ler o valor do scanner em duas partes,
        // verificando o tipo de scanner utilizado
        private void frmProduzirOp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPreview is on, so the form sees every key first. Characters are buffered until
            // Enter (code 13), and the buffer is then read as COMMAND:VALUE.
            if (e.KeyChar == Convert.ToChar(13))
            {
                // Os valores de entrada por scanner são recebidos de duas formas,
                // na primeira os valores são inseridos por LF primeiramente
                // e depois os valores do código. A condição abaixo separa os
                // valores, executa o comando e limpa a variável
                string[] lstrParametros = frmProduzirOp_KeyPress_strTemp.Split(':');
                // Exactly two parts are passed to the scanner handler; Handled is set only when
                // the command was recognised. For example, "CODT:123" followed by Enter registers
                // strip 123.
                if (lstrParametros.Length == 2)
                {
                    e.Handled = trataComandoScanner(lstrParametros[0], lstrParametros[1]);
                    frmProduzirOp_KeyPress_strTemp = "";
                }
                else if (lstrParametros.Length >= 2)
                {
                    // More than two parts cannot be a command, so the buffer is discarded. A
                    // buffer with no colon is kept and keeps growing.
                    frmProduzirOp_KeyPress_strTemp = "";
                }
            }
            else
            {
                frmProduzirOp_KeyPress_strTemp += e.KeyChar.ToString();
                // The buffer is reset after 255 characters so that stray typing cannot grow it
                // without limit.
                if (frmProduzirOp_KeyPress_strTemp.Length > 255)
                    frmProduzirOp_KeyPress_strTemp = "";
            }
        }

        // Tratamento do comando enviado pelo código de barras
        private bool trataComandoScanner(string aStrComando, string aStrValor)
        {
            // Recognises OP, ITEM and CODT followed by a numeric value. Any other command, or a
            // non-numeric value, returns false and leaves the key unhandled.
            switch (aStrComando)
            {
                case "OP":
                    if (Simulate.IsNumeric(aStrValor))
                    {
                        AbrirOp(Convert.ToInt32(aStrValor));
                        return true;
                    }
                    break;

                case "ITEM":
                    if (Simulate.IsNumeric(aStrValor))
                    {
                        SelecionaItem(Convert.ToInt32(aStrValor));
                        return true;
                    }
                    break;

                case "CODT":
                    if (Simulate.IsNumeric(aStrValor))
                    {
                        RegistrarCodTira(aStrValor);
                        return true;
                    }
                    break;
            }
            return false;
        }


        // Posicionando no item lido
        private void SelecionaItem(int aIntItem)
        {
            // Procurando o item com o código lido
            if (mdlDados.rscmdItensDeOp.State == clsBanco.clsBanco.adStateEnum.adStateOpen && mdlDados.rscmdItensDeOp.RecordCount > 0)
            {
                // The search starts from the first record, so an item that comes before the
                // current record can still be found.
                mdlDados.rscmdItensDeOp.MoveFirst();
                mdlDados.rscmdItensDeOp.Find("item=" + aIntItem);

            }
            else
            {
                // This message appears only when the recordset is closed or empty, not when the
                // item number is missing from it.
                System.Windows.Forms.MessageBox.Show("Item " + aIntItem + " não encontrado");
            }

        }

        /// <summary>
        /// Because a handler is attached, even an empty one, the grid does not show its default
        /// error dialog, and data errors in grdItens are ignored silently.
        /// </summary>
        private void grdItens_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {

        }

        private void btnConcluir_Click(object sender, System.EventArgs e)
        {
            // Concludes the current item in its own transaction, regardless of how much weight has
            // been produced.
            concluirItem(false);
        }

        private void grdProdutosAcabados_CurrentCellChanged(object sender, System.EventArgs e)
        {
            if (!lBlnEvento) return;

            //NI 07/10/2011
            atualizaCamposProdutosAcabados();
            //NF 07/10/2011
        }
    }
}
