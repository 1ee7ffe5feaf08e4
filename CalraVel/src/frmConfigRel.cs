/*
 * Lets the user pick which fields go into the configuration stored through
 * mdlDados.rscmdConfigRel, and in what order. On load, the fields in modDeclara.oCamposEmUso fill
 * the grid, and the fields from modDeclara.CamposRelReferencia not already in use fill
 * lstCamposOrig. Two working collections stay aligned with what is on screen: oCamposEmUsoTemp
 * with the grid rows and oCamposRefTemp with the list items. Adding moves a field from list to
 * grid, and deleting moves it back. Saving replaces every stored record and rebuilds oCamposEmUso.
 * lBlnEvento mutes grid cell events while rows and collections are briefly out of step.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CalraVel
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmConfigRel : Form
    {
        /// <summary>
        /// Module name handed to clsExibeErro so error reports show where they came from.
        /// </summary>
        private const string L_MODULO = "frmConfigRel";
        /// <summary>
        /// Built in Load with the columns nomecampo and tamanho. Row i must match oCamposEmUsoTemp
        /// index i, because the binding position is used directly as the collection index.
        /// </summary>
        private System.Data.DataTable oDataTable;
        /// <summary>
        /// Query opened on rscmdConfigRel when saving; it selects the records that get deleted and
        /// rewritten.
        /// </summary>
        private string lStrSql;
        /// <summary>
        /// When false, the size column is not created and the name, size and edit controls are
        /// hidden.
        /// </summary>
        private bool lBlnExibirTamanho;
        /// <summary>
        /// False until Load finishes, so CurrentCellChanged raised while the grid is being filled
        /// does nothing; handlers that change rows save it, clear it and restore it.
        /// </summary>
        private bool lBlnEvento = false;
        private clsCamposRel oCamposEmUsoTemp = new clsCamposRel();
        private clsCamposRel oCamposRefTemp = new clsCamposRel();
        private System.Windows.Forms.BindingSource oBindingSource = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// Leaves lStrSql null and lBlnExibirTamanho false.
        /// </summary>
        [DebuggerNonUserCode()]
        public frmConfigRel() : base()
        {
            InitializeComponent();
        }

        public frmConfigRel(string aStrSql, bool aBlnExibirTamanho) : base()
        {
            InitializeComponent();
            lStrSql = aStrSql;
            lBlnExibirTamanho = aBlnExibirTamanho;
        }

        /// <summary>
        /// Moves the selected list field into the grid and oCamposEmUsoTemp. It reads SelectedIndex
        /// throughout, so an item must be selected; the button is enabled only through
        /// lstCamposOrig_SelectedIndexChanged.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs eventArgs)
        {
            short indice;
            System.Data.DataRow oDataRow = default(System.Data.DataRow);

            indice = Convert.ToInt16(lstCamposOrig.SelectedIndex);

            bool lBlnOld = lBlnEvento;
            // The row is added before the collection grows; a cell event in that gap would make
            // AtualizaCampos read an index not yet in oCamposEmUsoTemp.
            lBlnEvento = false;

            oDataRow = oDataTable.NewRow();
            oDataRow["nomecampo"] = oCamposRefTemp.NomeCampo(Convert.ToInt16(lstCamposOrig.SelectedIndex));
            oDataRow["tamanho"] = oCamposRefTemp.Tamanho(Convert.ToInt16(lstCamposOrig.SelectedIndex));
            oDataTable.Rows.Add(oDataRow);
            // Puts the binding position on the new row, so AtualizaCampos shows the field just
            // added.
            oBindingSource.MoveLast();

            string mascara = oCamposRefTemp.Mascara(Convert.ToInt16(lstCamposOrig.SelectedIndex));
            oCamposEmUsoTemp.Add(oCamposRefTemp.Campo(Convert.ToInt16(lstCamposOrig.SelectedIndex)), oCamposRefTemp.NomeCampo(Convert.ToInt16(lstCamposOrig.SelectedIndex)), oCamposRefTemp.Tamanho(Convert.ToInt16(lstCamposOrig.SelectedIndex)), mascara);
            lBlnEvento = lBlnOld;
            AtualizaCampos();
            oCamposRefTemp.set_Mascara(Convert.ToInt16(lstCamposOrig.SelectedIndex), mascara);
            int escolhido = lstCamposOrig.SelectedIndex;
            // Removes the field from oCamposRefTemp and lstCamposOrig at the same index, which
            // keeps the two aligned.
            oCamposRefTemp.Excluir(escolhido);

            lstCamposOrig.SelectedIndex = escolhido;
            lstCamposOrig.Items.RemoveAt(lstCamposOrig.SelectedIndex);

            if (oCamposRefTemp.Count <= 0)
            {
                btnAdicionar.Enabled = false;
                btnAdicionarTodos.Enabled = false;
            }
            else
            {
                // Selects the item that slid into the freed slot, or the new last item. Example:
                // with 3 items, removing index 2 leaves 2, so 2 is not below 2 and index 1 is
                // selected.
                if (indice < lstCamposOrig.Items.Count)
                {
                    lstCamposOrig.SelectedIndex = indice;
                }
                else
                {
                    lstCamposOrig.SelectedIndex = lstCamposOrig.Items.Count - 1;
                }
            }
            btnSalvar.Enabled = true;
        }

        /// <summary>
        /// Always takes index 0, so fields are appended in list order. Each call removes one field
        /// from oCamposRefTemp, which ends the loop.
        /// </summary>
        private void btnAdicionarTodos_Click(object sender, EventArgs eventArgs)
        {

            while (oCamposRefTemp.Count > 0)
            {
                lstCamposOrig.SelectedIndex = 0;
                btnAdicionar_Click(btnAdicionar, new System.EventArgs());
            }
        }

        /// <summary>
        /// Writes the edited name and size to the current row and to the same index in
        /// oCamposEmUsoTemp. Text that doesn't parse as a double, such as "abc", leaves everything
        /// unchanged and the button enabled.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs eventArgs)
        {
            double tamanho;
            if (!double.TryParse(txtTamanho.Text, out tamanho))
            {
                return;
            }
            btnAlterar.Enabled = false;
            oCamposEmUsoTemp.set_NomeCampo(Convert.ToInt16(oBindingSource.Position), txtNomeCampo.Text);
            oCamposEmUsoTemp.set_Tamanho(Convert.ToInt16(oBindingSource.Position), tamanho);
            ((DataRowView)oBindingSource.Current)["nomecampo"] = txtNomeCampo.Text;
            ((DataRowView)oBindingSource.Current)["tamanho"] = tamanho;
        }

        /// <summary>
        /// Moves the current grid field back to the end of lstCamposOrig and oCamposRefTemp, not to
        /// its earlier place.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs eventArgs)
        {
            short indice = 0;
            bool lBlnOld = false;

            lBlnOld = lBlnEvento;
            lBlnEvento = false;

            // indice is the position plus one, and each read below subtracts one, so all reads use
            // the removed row's former position. Example: removing row 0 gives indice 1, and every
            // read uses index 0.
            indice = Convert.ToInt16(oBindingSource.Position + 1);
            // The row is removed first, but the collection still holds the field, so its data can
            // be read at the old index.
            oBindingSource.RemoveCurrent();

            double tamanho = oCamposEmUsoTemp.Tamanho(Convert.ToInt16(indice - 1));
            string mascara = oCamposEmUsoTemp.Mascara(Convert.ToInt16(indice - 1));

            oCamposRefTemp.Add(oCamposEmUsoTemp.Campo(Convert.ToInt16(indice - 1)), oCamposEmUsoTemp.NomeCampo(Convert.ToInt16(indice - 1)), tamanho, mascara);
            lstCamposOrig.Items.Add(oCamposEmUsoTemp.NomeCampo(Convert.ToInt16(indice - 1)));
            int escolhido = indice - 1;
            oCamposEmUsoTemp.Excluir(escolhido);

            // When no field is left in use there is nothing to edit or save, so those controls are
            // cleared and disabled.
            if (oCamposEmUsoTemp.Count <= 0)
            {
                btnExcluir.Enabled = false;
                btnExcluirTodos.Enabled = false;
                btnAlterar.Enabled = false;
                txtNomeCampo.Text = "";
                txtTamanho.Text = "";
                btnSalvar.Enabled = false;
            }
            else
            {
                AtualizaCampos();
            }

            lBlnEvento = lBlnOld;
        }

        /// <summary>
        /// Deletes from the first row until none remain, then rebuilds the list from
        /// CamposRelReferencia so it follows reference order instead of the order fields were
        /// returned.
        /// </summary>
        private void btnExcluirTodos_Click(object sender, EventArgs eventArgs)
        {
            bool lBlnOld = lBlnEvento;
            lBlnEvento = false;
            short i;

            while (oCamposEmUsoTemp.Count > 0)
            {
                oBindingSource.MoveFirst();
                btnExcluir_Click(btnExcluir, new System.EventArgs());
            }

            oCamposRefTemp.Clear();
            lstCamposOrig.Items.Clear();

            clsCamposRel oLocalCampos = modDeclara.CamposRelReferencia();

            i = 0;
            for (; i < oLocalCampos.Count; i++)
            {
                lstCamposOrig.Items.Add(oLocalCampos.NomeCampo(i));
                string mascara = oLocalCampos.Mascara(i);
                oCamposRefTemp.Add(oLocalCampos.Campo(i), oLocalCampos.NomeCampo(i), oLocalCampos.Tamanho(i), mascara);
                oLocalCampos.set_Mascara(i, mascara);
            }

            btnExcluir.Enabled = false;
            btnExcluirTodos.Enabled = false;
            btnAlterar.Enabled = false;

            lBlnEvento = lBlnOld;
        }

        /// <summary>
        /// Deletes the stored records selected by lStrSql, then writes one record per field in use.
        /// indice runs 0 to n-1, so the stored order is the grid order. oCamposEmUso is rebuilt in
        /// the same loop, Update is called once, and the form closes only on success.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs eventArgs)
        {
            short indice = 0;

            clsExibeErro oErro = new clsExibeErro(L_MODULO, "btnSalvar_Click");

            try
            {
                // Excluí todas as configurações antigas
                mdlDados.rscmdConfigRel.Open(lStrSql);
                mdlDados.rscmdConfigRel.DeleteAll();

                // Zera a coleção de campos em uso
                modDeclara.oCamposEmUso.Clear();

                indice = 0;
                for (; indice < oCamposEmUsoTemp.Count; indice++)
                {
                    mdlDados.rscmdConfigRel.AddNew();
                    mdlDados.rscmdConfigRel.SetFields("indice", indice);
                    mdlDados.rscmdConfigRel.SetFields("campo", oCamposEmUsoTemp.Campo(indice));
                    mdlDados.rscmdConfigRel.SetFields("nomecampo", oCamposEmUsoTemp.NomeCampo(indice));
                    mdlDados.rscmdConfigRel.SetFields("tamanho", oCamposEmUsoTemp.Tamanho(indice));
                    mdlDados.rscmdConfigRel.SetFields("mascara", oCamposEmUsoTemp.Mascara(indice));

                    string mascara = oCamposEmUsoTemp.Mascara(indice);
                    modDeclara.oCamposEmUso.Add(oCamposEmUsoTemp.Campo(indice), oCamposEmUsoTemp.NomeCampo(indice), oCamposEmUsoTemp.Tamanho(indice), mascara);
                    oCamposEmUsoTemp.set_Mascara(indice, mascara);
                }

                mdlDados.rscmdConfigRel.Update();
                mdlDados.rscmdConfigRel.Close();

                Close();
            }
            catch (Exception ex)
            {
                // The form stays open; oCamposEmUso may by now be cleared or only partly rebuilt.
                // Any failure while closing the recordset is ignored so that the error already
                // shown is the one reported.
                oErro.ExibeErro(ex);
                try
                {
                    mdlDados.rscmdConfigRel.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        private void btnVoltar_Click(object sender, EventArgs eventArgs)
        {
            Close();
        }

        /// <summary>
        /// Builds the grid columns by hand. With AutoGenerateColumns off, only these columns
        /// appear, and their DataPropertyName ties them to the DataTable columns of the same name.
        /// </summary>
        private void FormataTabela()
        {
            clsExibeErro oErro = new clsExibeErro(L_MODULO, "FormatarTabelas");

            System.Windows.Forms.DataGridViewColumn oDataGridViewColumn = null;
            string nomeColuna = null;

            try
            {

                oErro.Acao = ("Formatando tabela de campos");
                grdCampos.AutoGenerateColumns = false;
                grdCampos.DefaultCellStyle.NullValue = "";
                grdCampos.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                grdCampos.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                grdCampos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                grdCampos.AllowUserToAddRows = false;
                grdCampos.AllowUserToDeleteRows = false;
                grdCampos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;

                nomeColuna = "nomecampo";
                grdCampos.Columns.Add(nomeColuna, Strings.NomeCampo);
                oDataGridViewColumn = grdCampos.Columns[nomeColuna];
                oDataGridViewColumn.DataPropertyName = nomeColuna;
                oDataGridViewColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
                oDataGridViewColumn.Width = 190;

                if (lBlnExibirTamanho)
                {
                    nomeColuna = "tamanho";
                    grdCampos.Columns.Add(nomeColuna, Strings.Tamanho);
                    oDataGridViewColumn = grdCampos.Columns[nomeColuna];
                    oDataGridViewColumn.DataPropertyName = nomeColuna;
                    oDataGridViewColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
                    oDataGridViewColumn.Width = 70;
                }
            }
            catch (Exception ex)
            {
                oErro.ExibeErro(ex);
            }
        }

        /// <summary>
        /// Copies the stored in-use fields into the grid and oCamposEmUsoTemp, then lists the
        /// reference fields not yet in use.
        /// </summary>
        private void frmConfigRel_Load(object sender, EventArgs eventArgs)
        {
            short i = 0;
            short j = 0;
            // Copy of the in-use fields. Each reference field that matches one is removed from the
            // copy, so a repeated field is matched only as often as it is in use. Example: in use
            // {A}, reference {A, A, B}: the first A matches, and the second A and B are listed.
            clsCamposRel oCamposJaUsados = new clsCamposRel();
            bool lBlnEncontrou = false;
            System.Data.DataRow oDataRow = null;

            lblTamanho.Visible = lBlnExibirTamanho;
            txtTamanho.Visible = lBlnExibirTamanho;
            lblNomeCampo.Visible = lBlnExibirTamanho;
            txtNomeCampo.Visible = lBlnExibirTamanho;
            btnAlterar.Visible = lBlnExibirTamanho;

            FormataTabela();

            // Cria a tabela na mão
            oDataTable = new System.Data.DataTable();
            oDataTable.Columns.Add("nomecampo");
            oDataTable.Columns.Add("tamanho");

            oBindingSource.DataSource = oDataTable;
            grdCampos.DataSource = oBindingSource;

            oCamposRefTemp.Clear();
            oCamposEmUsoTemp.Clear();
            lstCamposOrig.Items.Clear();

            i = 0;
            for (; i < modDeclara.oCamposEmUso.Count; i++)
            {
                oDataRow = oDataTable.NewRow();
                oDataRow["nomecampo"] = modDeclara.oCamposEmUso.NomeCampo(i);
                oDataRow["tamanho"] = modDeclara.oCamposEmUso.Tamanho(i);
                oDataTable.Rows.Add(oDataRow);

                string mascara = modDeclara.oCamposEmUso.Mascara(i);
                oCamposJaUsados.Add(modDeclara.oCamposEmUso.Campo(i), modDeclara.oCamposEmUso.NomeCampo(i), modDeclara.oCamposEmUso.Tamanho(i), mascara);
                modDeclara.oCamposEmUso.set_Mascara(i, mascara);

                string mascara2 = modDeclara.oCamposEmUso.Mascara(i);
                oCamposEmUsoTemp.Add(modDeclara.oCamposEmUso.Campo(i), modDeclara.oCamposEmUso.NomeCampo(i), modDeclara.oCamposEmUso.Tamanho(i), mascara2);
                modDeclara.oCamposEmUso.set_Mascara(i, mascara2);
            }

            // Events are still off here, so the text boxes stay empty until the current cell
            // changes.
            oBindingSource.MoveLast();

            btnExcluirTodos.Enabled = true;


            // confere se não foram utilizados todos os campos posíveis
            clsCamposRel oCampos = modDeclara.CamposRelReferencia();
            // When the counts are equal, the matching is skipped and the list stays empty.
            if (modDeclara.oCamposEmUso.Count != oCampos.Count)
            {
                i = 0;
                for (; i < oCampos.Count; i++)
                {
                    lBlnEncontrou = false;
                    j = 0;
                    for (; j < oCamposJaUsados.Count; j++)
                    {
                        if (oCampos.Campo(i) == oCamposJaUsados.Campo(j))
                        {
                            lBlnEncontrou = true;
                            oCamposJaUsados.Excluir(j);
                            break;
                        }
                    }
                    if (!lBlnEncontrou)
                    {
                        lstCamposOrig.Items.Add(oCampos.NomeCampo(i));
                        string mascara = oCampos.Mascara(i);
                        oCamposRefTemp.Add(oCampos.Campo(i), oCampos.NomeCampo(i), oCampos.Tamanho(i), mascara);
                        oCampos.set_Mascara(i, mascara);
                    }
                }
            }

            if (lstCamposOrig.Items.Count > 0)
            {
                btnAdicionarTodos.Enabled = true;
            }

            // Turned on only now, so later grid cell changes update the edit boxes.
            lBlnEvento = true;
        }

        /// <summary>
        /// Shows the field at the binding position and enables the edit buttons. This relies on the
        /// position matching the oCamposEmUsoTemp index; with no field in use it returns without
        /// touching anything.
        /// </summary>
        private void AtualizaCampos()
        {
            if (oCamposEmUsoTemp.Count <= 0)
            {
                return;
            }
            txtNomeCampo.Text = oCamposEmUsoTemp.NomeCampo(Convert.ToInt16(oBindingSource.Position));
            txtTamanho.Text = Convert.ToString(oCamposEmUsoTemp.Tamanho(Convert.ToInt16(oBindingSource.Position)));
            btnExcluir.Enabled = true;
            btnExcluirTodos.Enabled = true;
            btnAlterar.Enabled = true;
        }

        /// <summary>
        /// Restores the add buttons, which btnAdicionar_Click turns off when the list empties;
        /// nothing is enabled while no field is available.
        /// </summary>
        private void lstCamposOrig_SelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            if (oCamposRefTemp.Count <= 0)
            {
                return;
            }
            btnAdicionarTodos.Enabled = true;
            btnAdicionar.Enabled = true;
        }

        private void grdCampos_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!lBlnEvento)
                return;

            AtualizaCampos();
        }
    }
}
