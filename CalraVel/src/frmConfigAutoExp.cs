/*
 * Lets the user choose which fields from a reference list go into the automatic export, and in
 * what order, then saves that choice to the database and to modDeclara.oCamposExpAuto. Two
 * clsCamposRel lists are kept in step with the screen. oCamposRefTemp holds the fields still
 * available, index for index with lstCamposOrig. oCamposExpAutoTemp holds the chosen fields, row
 * for row with oDataTable through oBindingSource. Adding and removing move one entry between the
 * two pairs, and nothing is stored until Save.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Resources;
using System.Windows.Forms;
using CalraVel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace CalraVel
{
	internal partial class frmConfigAutoExp : System.Windows.Forms.Form
	{
		
		[DebuggerNonUserCode()]
        	public frmConfigAutoExp()
		{
			InitializeComponent();
		}
	
		#region "Metodos"
		private const string L_MODULO = "frmConfigRel";
		private DataTable oDataTable = null;
		/// <summary>
		/// Query opened on rscmdConfigExpAuto when saving; all rows it returns are replaced.
		/// </summary>
		private string lStrSql = null;
		/// <summary>
		/// Shows the size column in the grid, plus the name and size editors and their change
		/// button.
		/// </summary>
		private bool lBlnExibirTamanho = false;
		/// <summary>
		/// Chosen fields; index i matches row i of oDataTable, so the binding position addresses
		/// both.
		/// </summary>
		private clsCamposRel oCamposExpAutoTemp = new clsCamposRel();
		/// <summary>
		/// Fields not yet chosen; index i matches item i of lstCamposOrig.
		/// </summary>
		private clsCamposRel oCamposRefTemp = new clsCamposRel();
		private BindingSource oBindingSource = new BindingSource();
		
        	public frmConfigAutoExp(string aStrSql, bool aBlnExibirTamanho)
		{
			InitializeComponent();
			 lStrSql = aStrSql;
			 lBlnExibirTamanho = aBlnExibirTamanho;
		}
		
		/// <summary>
		/// Moves the field selected in lstCamposOrig to the end of the chosen list, so a list item
		/// must be selected. The grid row and the chosen entry are both appended, keeping them
		/// aligned, and MoveLast puts the position on that row before AtualizaCampos loads it.
		/// </summary>
		private void btnAdicionar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			short indice = 0;
			DataRow lDataRow = null;
			indice = Convert.ToInt16(lstCamposOrig.SelectedIndex);
			lDataRow = oDataTable.NewRow();
			lDataRow["nomecampo"] = oCamposRefTemp.NomeCampo(Convert.ToInt16(lstCamposOrig.SelectedIndex));
			lDataRow["tamanho"] = oCamposRefTemp.Tamanho(Convert.ToInt16(lstCamposOrig.SelectedIndex));
			oDataTable.Rows.Add(lDataRow);
			oBindingSource.MoveLast();
			string mascara = oCamposRefTemp.Mascara(Convert.ToInt16(lstCamposOrig.SelectedIndex));
			oCamposExpAutoTemp.Add(oCamposRefTemp.Campo(Convert.ToInt16(lstCamposOrig.SelectedIndex)) , oCamposRefTemp.NomeCampo(Convert.ToInt16(lstCamposOrig.SelectedIndex)) , oCamposRefTemp.Tamanho(Convert.ToInt16(lstCamposOrig.SelectedIndex)) , mascara);
			AtualizaCampos();
			oCamposRefTemp.set_Mascara(Convert.ToInt16(lstCamposOrig.SelectedIndex), mascara);
			int position = lstCamposOrig.SelectedIndex;
			// The field then leaves the available list and the list item at the same index,
			// keeping those two aligned.
			oCamposRefTemp.Excluir(position);
			lstCamposOrig.SelectedIndex = position;
			lstCamposOrig.Items.RemoveAt(lstCamposOrig.SelectedIndex);
			if (oCamposRefTemp.Count <= 0) {
				btnAdicionar.Enabled = false;
				btnAdicionarTodos.Enabled = false;
			} else {
				// Keeps the selection at the same index, or at the last item if the removed one
				// was last: with 3 items and index 2 picked, 2 remain and index 1 is selected.
				if (indice < lstCamposOrig.Items.Count) {
					lstCamposOrig.SelectedIndex = indice;
				} else {
					lstCamposOrig.SelectedIndex = lstCamposOrig.Items.Count - 1;
				}
			}
			btnSalvar.Enabled = true;
		}
		
		/// <summary>
		/// Each pass moves the first available field, so fields are appended in list order and the
		/// loop ends once the available list is empty.
		/// </summary>
		private void btnAdicionarTodos_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			while (oCamposRefTemp.Count > 0) {
				lstCamposOrig.SelectedIndex = 0;
				btnAdicionar_Click(btnAdicionar, new System.EventArgs());
			}
		}
		
		private void btnAlterar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			double tamanho;
			// A size that double.TryParse rejects aborts the change with nothing updated.
			if (!double.TryParse(txtTamanho.Text, out tamanho)) {
				return;
			}
			// Stays disabled until AtualizaCampos re-enables it, for example on the next grid cell
			// change.
			btnAlterar.Enabled = false;
			// The chosen list and the bound row are both updated at the binding position so they
			// stay matched.
			oCamposExpAutoTemp.set_NomeCampo(Convert.ToInt16(oBindingSource.Position), txtNomeCampo.Text);
			oCamposExpAutoTemp.set_Tamanho(Convert.ToInt16(oBindingSource.Position), tamanho);
			((DataRowView) oBindingSource.Current)["nomecampo"] = txtNomeCampo.Text;
			((DataRowView) oBindingSource.Current)["tamanho"] = tamanho;
		}
		
		/// <summary>
		/// Returns the current grid row's field to the end of the available list.
		/// </summary>
		private void btnExcluir_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			short position = 0;
			// Position is stored plus one and every use subtracts one, so each read addresses the
			// removed row's index. After RemoveCurrent only the grid row is gone, so the chosen
			// entry can still be read; it is removed last.
			position = Convert.ToInt16(oBindingSource.Position + 1);
			oBindingSource.RemoveCurrent();
			double tam = oCamposExpAutoTemp.Tamanho(Convert.ToInt16(position - 1));
			string mascara = oCamposExpAutoTemp.Mascara(Convert.ToInt16(position - 1));
			oCamposRefTemp.Add(oCamposExpAutoTemp.Campo(Convert.ToInt16(position - 1)) , oCamposExpAutoTemp.NomeCampo(Convert.ToInt16(position - 1)) , tam , mascara);
			lstCamposOrig.Items.Add(oCamposExpAutoTemp.NomeCampo(Convert.ToInt16(position - 1)));
			int pos = position - 1;
			oCamposExpAutoTemp.Excluir(pos);
			// When nothing is left chosen, the editors are cleared and Save is disabled; otherwise
			// the editors reload from the row the binding source now points at.
			if (oCamposExpAutoTemp.Count <= 0) {
				btnExcluir.Enabled = false;
				btnExcluirTodos.Enabled = false;
				btnAlterar.Enabled = false;
				txtNomeCampo.Text = "";
				txtTamanho.Text = "";
				btnSalvar.Enabled = false;
			} else {
				AtualizaCampos();
			}
		}
		
		/// <summary>
		/// Emptying the grid row by row appends each field to the available list in removal order.
		/// The list is then discarded and rebuilt from CamposAutoExpReferencia so that it follows
		/// the reference order.
		/// </summary>
		private void btnExcluirTodos_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			short pos = 0;
			while (oCamposExpAutoTemp.Count > 0) {
				oBindingSource.MoveFirst();
				btnExcluir_Click(btnExcluir, new System.EventArgs());
			}
			oCamposRefTemp.Clear();
			lstCamposOrig.Items.Clear();
			clsCamposRel CamposOrigAux = modDeclara.CamposAutoExpReferencia();
			pos = 0;
			for (; pos < CamposOrigAux.Count; pos++) {
				lstCamposOrig.Items.Add(CamposOrigAux.NomeCampo(pos));
				string mascara = CamposOrigAux.Mascara(pos);
				oCamposRefTemp.Add(CamposOrigAux.Campo(pos) , CamposOrigAux.NomeCampo(pos) , CamposOrigAux.Tamanho(pos) , mascara);
				CamposOrigAux.set_Mascara(pos, mascara);
			}
			btnExcluir.Enabled = false;
			btnExcluirTodos.Enabled = false;
			btnAlterar.Enabled = false;
		}
		
		/// <summary>
		/// Replaces every stored row: after DeleteAll, each chosen field is added with its position
		/// as indice, and modDeclara.oCamposExpAuto is rebuilt the same way. The form closes only
		/// if Update succeeds.
		/// </summary>
		private void btnSalvar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			short pos = 0;
			
			clsExibeErro lErros = new clsExibeErro(L_MODULO, "btnSalvar_Click");
			try {
				
                mdlDados.rscmdConfigExpAuto.Open(lStrSql);
				mdlDados.rscmdConfigExpAuto.DeleteAll();
				modDeclara.oCamposExpAuto.Clear();
				pos = 0;
				for (; pos < oCamposExpAutoTemp.Count; pos++) {
					mdlDados.rscmdConfigExpAuto.AddNew();
					mdlDados.rscmdConfigExpAuto.SetFields("indice",pos);
					mdlDados.rscmdConfigExpAuto.SetFields("campo",oCamposExpAutoTemp.Campo(pos));
					mdlDados.rscmdConfigExpAuto.SetFields("nomecampo",oCamposExpAutoTemp.NomeCampo(pos));
					mdlDados.rscmdConfigExpAuto.SetFields("tamanho",oCamposExpAutoTemp.Tamanho(pos));
					mdlDados.rscmdConfigExpAuto.SetFields("mascara",oCamposExpAutoTemp.Mascara(pos));
					string mascara = oCamposExpAutoTemp.Mascara(pos);
					modDeclara.oCamposExpAuto.Add(oCamposExpAutoTemp.Campo(pos) , oCamposExpAutoTemp.NomeCampo(pos) , oCamposExpAutoTemp.Tamanho(pos) , mascara);
					oCamposExpAutoTemp.set_Mascara(pos, mascara);
				}
				mdlDados.rscmdConfigExpAuto.Update();
				mdlDados.rscmdConfigExpAuto.Close();
				Close();
			} catch (Exception excep) {
				// On failure the error is shown and the recordset closed, ignoring a second
				// failure, and the form stays open.
				lErros.ExibeErro(excep);
				try {
					 mdlDados.rscmdConfigExpAuto.Close();
				} catch (Exception) {
				}
			}
		}
		
		private void btnVoltar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			Close();
		}
		
		/// <summary>
		/// Columns are defined by hand and bound through DataPropertyName to the DataTable columns
		/// nomecampo and tamanho. The user cannot edit the grid directly, so changes go through the
		/// editors.
		/// </summary>
		private void FormataTabela()
		{
			
			clsExibeErro lErros = new clsExibeErro(L_MODULO, "FormatarTabelas");
			DataGridViewColumn lColuna = null;
			string campo = null;
			try {
				
				lErros.Acao = "Formatando tabela de campos";
				grdCampos.AutoGenerateColumns = false;
				grdCampos.DefaultCellStyle.NullValue = "";
				grdCampos.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grdCampos.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				grdCampos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				grdCampos.AllowUserToAddRows = false;
				grdCampos.AllowUserToDeleteRows = false;
				grdCampos.EditMode = DataGridViewEditMode.EditProgrammatically;
				campo = "nomecampo";
				grdCampos.Columns.Add(campo, Strings.NomeCampo);
				lColuna = grdCampos.Columns[campo];
				lColuna.DataPropertyName = campo;
				lColuna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomLeft;
				lColuna.Width = 200;
				if (lBlnExibirTamanho) {
					campo = "tamanho";
					grdCampos.Columns.Add(campo, Strings.Tamanho);
					lColuna = grdCampos.Columns[campo];
					lColuna.DataPropertyName = campo;
					lColuna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
					lColuna.Width = 50;
				}
				
			} catch (Exception excep) {
				lErros.ExibeErro(excep);
			}
		}
		
		/// <summary>
		/// Builds the grid table and the chosen list from modDeclara.oCamposExpAuto, then lists as
		/// available the reference fields not already chosen.
		/// </summary>
		private void frmConfigRel_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			short pos = 0;
			short posAux = 0;
			clsCamposRel CamposOrigTmp = new clsCamposRel();
			var campoEncontrado = false;
			DataRow lDataRow = null;
			lblTamanho.Visible = lBlnExibirTamanho;
			txtTamanho.Visible = lBlnExibirTamanho;
			lblNomeCampo.Visible = lBlnExibirTamanho;
			txtNomeCampo.Visible = lBlnExibirTamanho;
			btnAlterar.Visible = lBlnExibirTamanho;
			// Runs before the grid gets its DataSource, so AutoGenerateColumns is already off when
			// binding happens.
			FormataTabela();
			oDataTable = new DataTable();
			oDataTable.Columns.Add("nomecampo");
			oDataTable.Columns.Add("tamanho");
			oBindingSource.DataSource = oDataTable;
			grdCampos.DataSource = oBindingSource;
			oCamposRefTemp.Clear();
			oCamposExpAutoTemp.Clear();
			lstCamposOrig.Items.Clear();
			pos = 0;
			for (; pos < modDeclara.oCamposExpAuto.Count; pos++) {
				lDataRow = oDataTable.NewRow();
				lDataRow["nomecampo"] = modDeclara.oCamposExpAuto.NomeCampo(pos);
				lDataRow["tamanho"] = modDeclara.oCamposExpAuto.Tamanho(pos);
				oDataTable.Rows.Add(lDataRow);
				string mascara = modDeclara.oCamposExpAuto.Mascara(pos);
				CamposOrigTmp.Add(modDeclara.oCamposExpAuto.Campo(pos) , modDeclara.oCamposExpAuto.NomeCampo(pos) , modDeclara.oCamposExpAuto.Tamanho(pos) , mascara);
				modDeclara.oCamposExpAuto.set_Mascara(pos, mascara);
				string mascara2 = modDeclara.oCamposExpAuto.Mascara(pos);
				oCamposExpAutoTemp.Add(modDeclara.oCamposExpAuto.Campo(pos) , modDeclara.oCamposExpAuto.NomeCampo(pos) , modDeclara.oCamposExpAuto.Tamanho(pos) , mascara2);
				modDeclara.oCamposExpAuto.set_Mascara(pos, mascara2);
			}
			oBindingSource.MoveLast();
			btnExcluirTodos.Enabled = true;
			clsCamposRel CamposOrigAux = modDeclara.CamposAutoExpReferencia();
			// When the counts are equal, no comparison is made and the available list stays empty.
			if (modDeclara.oCamposExpAuto.Count != CamposOrigAux.Count) {
				pos = 0;
				for (; pos < CamposOrigAux.Count; pos++) {
					campoEncontrado = false;
					posAux = 0;
					// CamposOrigTmp is a scratch copy of the chosen fields; each match is removed
					// from it, so one chosen entry accounts for only one reference entry.
					for (; posAux < CamposOrigTmp.Count; posAux++) {
						if (CamposOrigAux.Campo(pos) == CamposOrigTmp.Campo(posAux)) {
							campoEncontrado = true;
							CamposOrigTmp.Excluir(posAux);
							break;
						}
					}
					if (!campoEncontrado) {
						lstCamposOrig.Items.Add(CamposOrigAux.NomeCampo(pos));
						string mascara = CamposOrigAux.Mascara(pos);
						oCamposRefTemp.Add(CamposOrigAux.Campo(pos) , CamposOrigAux.NomeCampo(pos) , CamposOrigAux.Tamanho(pos) , mascara);
						CamposOrigAux.set_Mascara(pos, mascara);
					}
				}
			}
			if (lstCamposOrig.Items.Count > 0) {
				btnAdicionarTodos.Enabled = true;
			}
		}
		private void AtualizaCampos()
		{
			// Editors are filled only while the grid position is a chosen field; otherwise they
			// keep their previous values.
			if (oBindingSource.Position < 0 || oBindingSource.Position >= oCamposExpAutoTemp.Count) {
				return;
			}
			txtNomeCampo.Text = oCamposExpAutoTemp.NomeCampo(Convert.ToInt16(oBindingSource.Position));
			txtTamanho.Text = Convert.ToString(oCamposExpAutoTemp.Tamanho(Convert.ToInt16(oBindingSource.Position)));
			btnExcluir.Enabled = true;
			btnExcluirTodos.Enabled = true;
			btnAlterar.Enabled = true;
		}
		
		private void lstCamposOrig_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (oCamposRefTemp.Count <= 0) {
				return;
			}
			btnAdicionarTodos.Enabled = true;
			btnAdicionar.Enabled = true;
		}
		
		private void grdCampos_CurrentCellChanged(System.Object eventSender, System.EventArgs e)
		{
			AtualizaCampos();
		}
		#endregion
	}
	
}
