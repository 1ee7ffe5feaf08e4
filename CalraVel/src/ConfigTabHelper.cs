/*
 * Shows a list of CampoOpcional objects in a DataGridView for editing and writes the edits back.
 * The constructor builds a four-column DataTable and binds it through a BindingSource. It then
 * formats the grid columns by name, adds one row per field and subscribes to the cell events. The
 * handlers keep the Obrigatorio checkbox cleared and locked while Visivel is unchecked, and the
 * lBlnEvento flag stops them from acting on their own changes. PegaLista copies each table row
 * back into the matching object of the same list and returns that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace CalraVel
{
    class ConfigTabHelper
    {
        private const string L_MODULO = "ConfigTabHelper";
        private DataGridView lTab;
        /// <summary>
        /// The list passed in; PegaLista updates these objects in place instead of making new ones.
        /// </summary>
        private List<CampoOpcional> lCampos;

        private DataTable oDataTable;
        private BindingSource oBindingSource;
        /// <summary>
        /// Guard for the cell handlers: false until construction ends, and false while
        /// CellValueChanged is changing cells itself.
        /// </summary>
        private bool lBlnEvento;

        private void lTab_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (lBlnEvento == false)
                return;

            // Committing the edit on a checkbox click makes CellValueChanged fire right away, not
            // only when the cell loses focus.
            if ((lTab.Columns[e.ColumnIndex].Name == "Visivel") || (lTab.Columns[e.ColumnIndex].Name == "Obrigatorio"))
            {
                lTab.EndEdit();
            }
        }

        private void lTab_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if( lBlnEvento == false )
                return;

            if( lTab.Columns[e.ColumnIndex].Name != "Visivel" )
                return;

            // Turned off while Obrigatorio is set below, so the value change this causes is not
            // handled again.
            lBlnEvento = false;

            // Unchecking Visivel clears Obrigatorio and locks it. Checking Visivel only unlocks
            // Obrigatorio and leaves it unchecked.
            if( System.Convert.ToBoolean(lTab.Rows[e.RowIndex].Cells["Visivel"].Value) == false ) 
            {
                lTab.Rows[e.RowIndex].Cells["Obrigatorio"].Value = false;
                HabilitaDesabilitaCelula((DataGridViewCheckBoxCell)lTab.Rows[e.RowIndex].Cells["Obrigatorio"], false);
            } else
            {
                HabilitaDesabilitaCelula((DataGridViewCheckBoxCell)lTab.Rows[e.RowIndex].Cells["Obrigatorio"], true);
            }
            lBlnEvento = true;
        }

        private void FormataTabela()
        {
            clsExibeErro oExibeErro = new clsExibeErro(L_MODULO, "FormataTabelas");
            DataGridViewColumn lColuna = null;
            string strColuna = null;
            System.Drawing.Font headerFont = null;
            
            try
            {
                oExibeErro.Acao = "Formatando tabela";

                headerFont = new System.Drawing.Font("microsoft sans serif", 8.25f, System.Drawing.FontStyle.Bold );

                // Columns are found by name below, so the grid must already hold columns named
                // TituloPadrao, Visivel, Obrigatorio and Titulo. DataPropertyName ties each one to
                // the DataTable column of the same name.
                lTab.AutoGenerateColumns = false;
                lTab.DefaultCellStyle.NullValue = "";
                lTab.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                lTab.ColumnHeadersDefaultCellStyle.Font = headerFont;
                lTab.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                lTab.SelectionMode = DataGridViewSelectionMode.CellSelect;
                lTab.AllowUserToAddRows = false;
                lTab.AllowUserToDeleteRows = false;
                lTab.EditMode = DataGridViewEditMode.EditOnEnter;

                strColuna = "TituloPadrao";

                lColuna = lTab.Columns[strColuna];

                lColuna.DataPropertyName = strColuna;
                lColuna.Width = 100;
                lColuna.DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
                // The default title is shown read-only on a blue background; only visibility,
                // required and title can be edited.
                lColuna.ReadOnly = true;
                lColuna.HeaderText = Strings.Campo;

                strColuna = "Visivel";

                lColuna = lTab.Columns[strColuna];

                lColuna.HeaderText = Strings.Visivel;
                lColuna.DataPropertyName = strColuna;
                lColuna.Width = 50;

                strColuna = "Obrigatorio";

                lColuna = lTab.Columns[strColuna];
                lColuna.HeaderText = Strings.Obrigatorio;
                lColuna.DataPropertyName = strColuna;
                lColuna.Width = 70;

                strColuna = "Titulo";

                lColuna = lTab.Columns[strColuna];
                lColuna.HeaderText = Strings.Titulo;
                lColuna.DataPropertyName = strColuna;
                lColuna.Width = 130;
            }
            catch (System.Exception eError)
            {
                // Errors are shown, not thrown, so construction carries on with whatever
                // formatting was already applied.
                oExibeErro.ExibeErro(eError);
            }
        }

        /// <summary>
        /// Makes SubscribeToEvents attach the handlers only once.
        /// </summary>
        private bool EventsSubscribed{ get; set; }
        public ConfigTabHelper( DataGridView aTab, List<CampoOpcional> aCampos )
        {
            EventsSubscribed = false;
            clsExibeErro oClsExibeErro = new clsExibeErro(L_MODULO, "New");

            lTab = aTab;
            lCampos = aCampos;

            try
            {
                oClsExibeErro.Acao = "FormataTabela";

                oClsExibeErro.Acao = "Setando Datatable";
                oDataTable = new DataTable("CamposOpcionais");
                oDataTable.Columns.Add("TituloPadrao");
                // Typed Boolean so the bound checkbox cells get true or false values.
                oDataTable.Columns.Add("Visivel", System.Type.GetType("System.Boolean"));
                oDataTable.Columns.Add("Obrigatorio", System.Type.GetType("System.Boolean"));
                oDataTable.Columns.Add("Titulo");

                oBindingSource = new BindingSource();

                oClsExibeErro.Acao = "Setando datasource binding";

                oBindingSource.DataSource = oDataTable;

                oClsExibeErro.Acao = "Setando datasource datagridview";

                // Mono binds a grid again when its handle is made (its tab first shown), dropping the
                // columns the binding made and the rows: the handle is made before the binding.
                IntPtr lHandle = lTab.Handle;

                // Binding comes before FormataTabela and PreencheTabela, which need the grid
                // columns and rows it provides.
                lTab.DataSource = oBindingSource;

                FormataTabela();
                PreencheTabela();
            }
            catch (System.Exception eError)
            {
                // On failure the error is shown, and construction still goes on to enable and
                // subscribe the handlers.
                oClsExibeErro.ExibeErro(eError);
            }

            lBlnEvento = true;

            SubscribeToEvents();

        }
            
        /// <summary>
        /// Reads every table row back into the list. lInt is the index the row is expected at, and
        /// it moves on only after a row has been copied. Each failure is logged, such as a title
        /// that matches no field (null from EncontrarCampo), and all failures are shown together in
        /// one message after the loop.
        /// </summary>
        public List<CampoOpcional> PegaLista()
        {
            clsExibeErro oClsExibeErro = new clsExibeErro(L_MODULO, "PegaLista");

            int lInt = 0;
            CampoOpcional oCampoOpcional = null;
            foreach (System.Data.DataRow lRow in oDataTable.Rows )
            {
                try
                {
                    oCampoOpcional = EncontrarCampo(System.Convert.ToString(lRow["TituloPadrao"]), lInt);
                    // The lower-case names still find the columns, because DataTable column lookup
                    // falls back to a case-insensitive match.
                    oCampoOpcional.Visivel = System.Convert.ToBoolean(lRow["visivel"]);
                    oCampoOpcional.PreenchimentoObrigatorio = System.Convert.ToBoolean(lRow["obrigatorio"]);
                    oCampoOpcional.Titulo = lRow["titulo"].ToString();

                    ++lInt;
                }
                catch (Exception eError)
                {
                    oClsExibeErro.LogaErro(eError);
                }
            }

            oClsExibeErro.ExibeSeTiverErro();

            return lCampos;
        }

        /// <summary>
        /// DBNull reads as false; any other value goes through Convert.ToBoolean.
        /// </summary>
        private bool RetornaBool(object aObject)
        {
            if (System.Convert.IsDBNull(aObject))
            {
                return false;
            }
            else
            {
                return System.Convert.ToBoolean(aObject);
            }
        }

        public void UpDate()
        {
            // Commits a pending edit of the current row to the DataTable, so it should run before
            // PegaLista reads the rows.
            oBindingSource.EndEdit();
        }

        /// <summary>
        /// Returns the field whose TituloPadrao equals the given title, or null when none matches.
        /// It tries the given index first, then steps forward with wrap-around for up to Count
        /// steps. With fields A, B, C, title C and index 0, A fails, then index 1 (B) fails, and
        /// index 2 (C) is returned. The index must be below Count, or the first lookup throws.
        /// </summary>
        private CampoOpcional EncontrarCampo( string aStrTituloPadrao, int index )
        {
            int lInt = index;
            CampoOpcional oCampoOpcional = null;

            if (lCampos[lInt].TituloPadrao == aStrTituloPadrao)
            {
                oCampoOpcional = lCampos[lInt];
            }else
            {
                for (int i = 0; i < lCampos.Count; i++ )
                {
                    ++lInt;
                    if( lInt >= lCampos.Count )
                    {
                        lInt = 0;
                    }

                    if( lCampos[lInt].TituloPadrao == aStrTituloPadrao )
                    {
                        oCampoOpcional = lCampos[lInt];
                        break;
                    }
                }
            }

            return oCampoOpcional;
        }

        private void PreencheTabela()
        {
            foreach (CampoOpcional oCampoOpcional in lCampos)
            {
                System.Data.DataRow oDataRow = oDataTable.NewRow();
                System.Drawing.Font verdanaFont = new System.Drawing.Font("verdana", 12, FontStyle.Regular);
                oDataRow["TituloPadrao"] = oCampoOpcional.TituloPadrao;
                oDataRow["Visivel"] = oCampoOpcional.Visivel;
                oDataRow["obrigatorio"] = oCampoOpcional.PreenchimentoObrigatorio;
                oDataRow["titulo"] = oCampoOpcional.Titulo;

                oDataTable.Rows.Add(oDataRow);

                // Relies on the bound grid having appended the new row last, so the last grid row
                // is the one just added.
                if (oCampoOpcional.VisivelObrigatorio)
                {
                    // A forced-visible field locks both checkboxes.
                    HabilitaDesabilitaCelula((DataGridViewCheckBoxCell)lTab.Rows[lTab.Rows.Count - 1].Cells["Visivel"], false);
                    HabilitaDesabilitaCelula((DataGridViewCheckBoxCell)lTab.Rows[lTab.Rows.Count - 1].Cells["Obrigatorio"], false);
                }

                // Visivel includes the forced flag, so this locks Obrigatorio only for fields that
                // are hidden.
                if (oCampoOpcional.Visivel == false)
                {
                    HabilitaDesabilitaCelula((DataGridViewCheckBoxCell)lTab.Rows[lTab.Rows.Count - 1].Cells["Obrigatorio"], false);
                }
            }
         }

        /// <summary>
        /// Enabled cells get the standard look and become editable. Disabled cells get a flat, dark
        /// gray look and become read-only, so clicks cannot change them.
        /// </summary>
        private void HabilitaDesabilitaCelula(DataGridViewCheckBoxCell aCell, bool aBlnHabilitar)
        {
            if (aBlnHabilitar)
            {
                aCell.FlatStyle = FlatStyle.Standard;
                aCell.Style.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
                aCell.ReadOnly = false;
            }
            else
            {
                aCell.FlatStyle = FlatStyle.Flat;
                aCell.Style.ForeColor = System.Drawing.Color.DarkGray;
                aCell.ReadOnly = true;
            }
        }

        private Color CorCinza()
        {
            // Opaque gray with 230 in each of red, green and blue.
            int lInt = 230;
            return Color.FromArgb(lInt, lInt, lInt);
        } 

        private void SubscribeToEvents()
        {
            if (EventsSubscribed) return;

            EventsSubscribed = true;

            lTab.CellContentClick += new DataGridViewCellEventHandler(lTab_CellContentClick);
            lTab.CellValueChanged += new DataGridViewCellEventHandler(lTab_CellValueChanged);
        }
    }
}
