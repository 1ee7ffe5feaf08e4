/*
 * Saves edits made on the tabs of frmCadastro for carriers, companies, products, sectors and
 * users, and handles a few combo box and truck-selection events. Each Alterar method follows the
 * same path: it raises a wait cursor, clears lBlnEvento.PodeEvento so control events return early,
 * and builds a comma-separated list of missing or invalid fields in sText. If the list is empty,
 * it writes the controls into a shared mdlDados recordset, calls Update, refreshes the record
 * count label and logs the change. On failure it cancels, reopens the recordset with its full
 * query and rebinds the grid. It then refreshes the group combo and restores the flag and cursor.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CalraVel
{
	internal partial class frmCadastro : System.Windows.Forms.Form
	{
		/// <summary>
		/// Opens the truck chooser as a dialog and applies the chosen truck type. The chooser
		/// returns its choice through the shared modDeclara.pIntCodTipoCaminhao rather than through
		/// a return value.
		/// </summary>
		void btnCaminhao_ClickEvent()
		{
			// MostraTela is handed this form as owner, and the code below reads the chooser's
			// result right after it returns.
			var frm = new frmEscolheCaminhao();
			modDeclara.MostraTela(frm, this);

			// The value must be copied before the reset below, or the choice would be lost.
			this.lIntCodTipoCaminhao = modDeclara.pIntCodTipoCaminhao;
			// Resetting to -1 keeps a later reader from picking up this choice as if it were a new
			// one.
			modDeclara.pIntCodTipoCaminhao = -1;

			// The button images come from the Caminhao found for the chosen code.
			CalraVel.Caminhao Caminhao = modDeclara.ProcurarCaminhao(this.lIntCodTipoCaminhao);
			this.btnCaminhao.NormalPicture = Caminhao.NormalPicture;
			this.btnCaminhao.OverPicure = Caminhao.OverPicture;
			// The pressed state reuses the hover image, and the disabled state reuses the normal
			// image.
			this.btnCaminhao.DownPicture = Caminhao.OverPicture;
			this.btnCaminhao.DisabledPicture = Caminhao.NormalPicture;

			// Both weight fields start at the truck's Pbt, so the shown weight matches the truck
			// until something else changes pbtInformado.
			this.pbtDenit = Caminhao.Pbt;
			this.pbtInformado = Caminhao.Pbt;
			// Called last so the button text shows the weight that was just set.
			this.MostrarBotaoPbt();
		}
		/// <summary>
		/// Makes the weight button visible and puts pbtInformado in its caption.
		/// </summary>
		void MostrarBotaoPbt()
		{
			this.btnPbtcCmt.Visible = true;
			// The custom format "0" drops decimals by rounding. A fractional 45000.6 would show as
			// 45001 kg.
			this.btnPbtcCmt.Text = string.Format("Peso bruto total (PBT/CMT): {0:0} kg", this.pbtInformado);
		}

		/// <summary>
		/// Refills a group combo when its text changes. The combo's Tag must hold a clsBanco
		/// instance, or the cast below throws.
		/// </summary>
		private void cmbGrupo_TextChanged(System.Object sender, System.EventArgs eventArgs)
		{
			var cmbGrupo = (System.Windows.Forms.ComboBox)sender;
			// Returns when another handler has switched events off. This stops PreencheCombo's own
			// text changes from re-entering this handler.
			if (!this.lBlnEvento.PodeEvento)
			{
				return;
			}
			// The flag stays off only while the combo is refilled and is turned back on right
			// after.
			this.lBlnEvento.PodeEvento = false;
			((clsBanco.clsBanco)cmbGrupo.Tag).PreencheCombo(cmbGrupo, "grupo", true);
			this.lBlnEvento.PodeEvento = true;
		}

		/// <summary>
		/// Opens the drop-down list while the user types in a group combo, keeping the caret where
		/// it was.
		/// </summary>
		private void cmbGrupo_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			char KeyChar = eventArgs.KeyChar;
			int KeyAscii = Microsoft.VisualBasic.Strings.Asc(KeyChar);
			short Aba = Convert.ToInt16(SSTab1.SelectedIndex);
            var cmbGrupo = (System.Windows.Forms.ComboBox)sender;

            if (!this.lBlnEvento.PodeEvento) return;

            // With no items there is nothing to drop down, so the combo is left alone.
            if (cmbGrupo.Items.Count > 0)
            {
                // The selection is saved before DroppedDown is set, because opening the list can
                // change the selected text.
                short SelStart = (short)cmbGrupo.SelectionStart;
                short SelLength = (short)cmbGrupo.SelectionLength;
                cmbGrupo.DroppedDown = true;
                // Clearing the length first lets SelectionStart move freely before the saved
                // length is applied again.
                cmbGrupo.SelectionLength = 0;
                cmbGrupo.SelectionStart = SelStart;
                cmbGrupo.SelectionLength = SelLength;
            }
        }

        private void oDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Turns text into a boxed double when Information.IsNumeric accepts it, and otherwise
        /// returns the given default unchanged. "3" gives 3.0, and "abc" gives aValorPadrao.
        /// </summary>
        private object AvaliaNumero(string aTxtValor, object aValorPadrao)
        {
            if (Information.IsNumeric(aTxtValor))
            {
                return Convert.ToDouble(aTxtValor);
            }
            else
            {
                return aValorPadrao;
            }
        }

        /// <summary>
        /// Returns the text itself, or DBNull.Value when the text is empty or holds only spaces, so
        /// blank input can be stored as a database null.
        /// </summary>
        private object AvaliaString(string aTxtValor)
        {
            object AvaliaString = null;

            // Only the space character is trimmed. A string of tabs is not blank here and is
            // returned as it is.
            if (!aTxtValor.Trim(new char[] { ' ' }).Equals(string.Empty))
            {
                AvaliaString = aTxtValor;
            }
            else
            {
                AvaliaString = DBNull.Value;
            }

            return AvaliaString;
        }

        /// <summary>
        /// Validates and saves the carrier tab through mdlDados.rscmdTransportadoras. aBlnNew
        /// selects whether AddNew starts a new record first.
        /// </summary>
        void AlterarTransportadora(bool aBlnNew)
        {
            // The wait cursor and the cleared event flag are restored at the end of the method on
            // every path.
            this.Cursor = Cursors.WaitCursor;
            lBlnEvento.PodeEvento = false;

            string sText = "";
            string txtCodigo = "";
            string txtNome = "";
            string txtEndereco = "";
            string txtBairro = "";
            string txtMunicipio = "";
            string cmbEstado = "";
            string txtCep = "";
            string txtIe = "";
            string txtFone = "";
            string txtEmail = "";
            short chkEmailEntrada = 0;
            short chkEmailSaida = 0;
            var rscmd = mdlDados.rscmdTransportadoras;
            string TRANSPORTADORA_C = TRANSPORTADORA_CONSULTACOMPLETA;

            // Each failed check adds its label to sText, separated by ", ". With both code and
            // name blank, sText becomes Strings.Codigo + ", " + Strings.Nome.
            sText = "";
            if (string.IsNullOrEmpty(txtCodigoTransportadora.Text))
            {
                sText = Strings.Codigo;
            }
            txtNome = txtNomeTransportadora.Text;
            if (string.IsNullOrEmpty(txtNome))
            {
                if (!sText.Equals(string.Empty))
                {
                    sText += ", ";
                }
                sText += Strings.Nome;
            }

            // The CNPJ/CPF number is checked only when it is filled and isFormatarCnpjCpf is set.
            // The radio option picks FU_ValidaCGC or FU_ValidaCPF.
            if (txtCgcCpfTransportadora.Text != "" & this.isFormatarCnpjCpf)
            {
                if (optCnpjTransportadora.Checked)
                {
                    if (!modDeclara.FU_ValidaCGC(txtCgcCpfTransportadora.Text))
                    {
                        if (!sText.Equals(string.Empty))
                        {
                            sText += ", ";
                        }
                        sText += Strings.CGCInvalido;
                    }
                }
                else
                {
                    if (!modDeclara.FU_ValidaCPF(txtCgcCpfTransportadora.Text))
                    {
                        if (!sText.Equals(string.Empty))
                        {
                            sText += ", ";
                        }
                        sText += Strings.CPFInvalido;
                    }
                }
            }

            // An e-mail address is required to pass VerificaEmail only when either e-mail checkbox
            // is ticked.
            if (chkEmailPesEntradaTransportadora.Checked | chkEmailPesSaidaTransportadora.Checked)
            {
                if (!(modDeclara.VerificaEmail(txtEmailTransportadora.Text) == true))
                {
                    sText = sText + Strings.Email;
                }
            }

            // Nothing is written unless every check passed. Otherwise the else branch lists the
            // failures in a message.
            if (string.IsNullOrEmpty(sText))
            {
                txtCodigo = txtCodigoTransportadora.Text.Trim();
                txtNome = txtNomeTransportadora.Text.Trim();
                txtEndereco = txtEnderecoTransportadora.Text.Trim();
                txtBairro = txtBairroTransportadora.Text.Trim();
                txtMunicipio = txtMunicipioTransportadora.Text.Trim();
                cmbEstado = cmbEstadoTransportadora.Text.Trim();
                txtCep = txtCepTransportadora.Text.Trim();
                txtIe = txtIeTransportadora.Text.Trim();
                txtFone = txtFoneTransportadora.Text.Trim();
                txtEmail = txtEmailTransportadora.Text.Trim();
                chkEmailEntrada = (short)chkEmailPesEntradaTransportadora.CheckState;
                chkEmailSaida = (short)chkEmailPesSaidaTransportadora.CheckState;

                // The insert button is disabled before saving and is not enabled again anywhere in
                // this method.
                btnInserirTransportadora.Enabled = false;
                try
                {
                    // When aBlnNew is false, no AddNew is made, so the fields go into the record
                    // the recordset already holds.
                    if (aBlnNew)
                        rscmd.AddNew();
                    // The column values come straight from the controls' Text, so they are stored
                    // as typed, without trimming.
                    rscmd.SetFields("codigo", txtCodigoTransportadora.Text);
                    rscmd.SetFields("nome", txtNomeTransportadora.Text);
                    rscmd.SetFields("endereco", txtEnderecoTransportadora.Text);
                    rscmd.SetFields("municipio", txtMunicipioTransportadora.Text);
                    rscmd.SetFields("bairro", txtBairroTransportadora.Text);
                    rscmd.SetFields("estado", cmbEstadoTransportadora.Text);
                    rscmd.SetFields("cep", txtCepTransportadora.Text);
                    rscmd.SetFields("cgccpf", txtCgcCpfTransportadora.Text);
                    rscmd.SetFields("ie", txtIeTransportadora.Text);
                    rscmd.SetFields("fone", txtFoneTransportadora.Text);
                    rscmd.SetFields("email", txtEmailTransportadora.Text);
                    rscmd.SetFields("emailpesentrada", chkEmailPesEntradaTransportadora.Checked);
                    rscmd.SetBoolean("emailpessaida", chkEmailPesSaidaTransportadora.Checked);
                    rscmd.SetBoolean("imprimir", chkImprimirTransportadora.Checked);
                    rscmd.SetFields("grupo", cmbGrupoTransportadora.Text);
                    // CheckState is stored as its integer value, so an indeterminate checkbox
                    // gives 2 rather than 0 or 1.
                    rscmd.SetFields("ativo", Convert.ToInt32(chkAtivoTransportadora.CheckState));

                    // The record count label and the log entry are updated only after Update
                    // succeeds. A failed Update goes to the catch block.
                    rscmd.Update();
                    lblNumRegistrosTransportadora.Text = rscmd.RecordCount.ToString() + Strings.Registro_s;

                    string LogText = Strings.EfetuouAlteracaoNoCadastroDe + " " + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
                    // The log text names the tab that is open, taken from SSTab1's selected page.
                    modDeclara.pblRegistraAcao(LogText, 1, modDeclara.pblJustificaAlt);
                }
                catch (Exception exc)
                {
                    // The recovery below cancels the pending edit, reopens the full carrier query
                    // and rebinds the grid so it shows the stored data again. Errors during
                    // recovery are ignored so the method still restores the cursor and the flag.
                    MessageBox.Show(Strings.ErroAlterandoRegistro + "\n" + exc.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    try
                    {
                        // CancelUpdate must come before Close so the failed edit is dropped rather
                        // than carried into the reopened set.
                        rscmd.CancelUpdate();
                        rscmd.Close();
                        rscmd.Open(TRANSPORTADORA_C);
                        this.dgrdTabelaTransportadora.DataSource = rscmd.DataSource();
                        this.AtualizaCamposTransportadora();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                try
                {
                    // The group list is reloaded only while the selected tab index is 3 or lower,
                    // so a group typed here appears in the combo.
                    if (SSTab1.SelectedIndex <= 3)
                    {
                        mdlDados.rscmdGrupoTransportadoras.Close();
                        mdlDados.rscmdGrupoTransportadoras.Open();
                        mdlDados.rscmdGrupoTransportadoras.PreencheCombo(cmbGrupoTransportadora, "Grupo", false);
                    }
                }
                catch (Exception ex)
                {
                }

                dgrdTabelaTransportadora.Focus();
            }
            else
            {
                MessageBox.Show(Strings.FaltouPreencherOscCampos + " " + sText, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Reached on both the saved and the rejected path, so events and the cursor always
            // come back.
            lBlnEvento.PodeEvento = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Validates and saves the company tab through mdlDados.rscmdEmpresa, using the same checks
        /// as the carrier tab. It also stores the nf_nao_obrigatoria flag.
        /// </summary>
        void AlterarEmpresa(bool aBlnNew)
        {
            Cursor = Cursors.WaitCursor;
            lBlnEvento.PodeEvento = false;

            string sText = "";
            string txtCodigo = "";
            string txtNome = "";
            string txtEndereco = "";
            string txtBairro = "";
            string txtMunicipio = "";
            string cmbEstado = "";
            string txtCep = "";
            string txtIe = "";
            string txtFone = "";
            string txtEmail = "";
            short chkEmailEntrada = 0;
            short chkEmailSaida = 0;
            // rscmd stays null until validation passes and is then pointed at rscmdEmpresa before
            // the try, so the catch block can use it.
            clsBanco.clsBanco rscmd = null;
            string EMPRESA_C = EMPRESA_CONSULTACOMPLETA;

            sText = "";
            if (string.IsNullOrEmpty(this.txtCodigoEmpresa.Text))
            {
                sText = Strings.Codigo;
            }
            txtNome = this.txtNomeEmpresa.Text;
            if (string.IsNullOrEmpty(txtNome))
            {
                if (!string.IsNullOrEmpty(sText))
                {
                    sText += ", ";
                }
                sText += Strings.Nome;
            }
            // The non-short-circuit & still evaluates both sides. The number is validated only
            // when it is filled and isFormatarCnpjCpf is set.
            if (!txtCgcCpfEmpresa.Text.Equals(string.Empty) & this.isFormatarCnpjCpf)
            {
                if (this.optCnpjEmpresa.Checked)
                {
                    if (!modDeclara.FU_ValidaCGC(this.txtCgcCpfEmpresa.Text))
                    {
                        if (!string.IsNullOrEmpty(sText))
                        {
                            sText += ", ";
                        }
                        sText += Strings.CGCInvalido;
                    }
                }
                else
                {
                    if (!modDeclara.FU_ValidaCPF(this.txtCgcCpfEmpresa.Text))
                    {
                        if (!string.IsNullOrEmpty(sText))
                        {
                            sText += ", ";
                        }
                        sText += Strings.CPFInvalido;
                    }
                }
            }

            if (this.chkEmailPesEntradaEmpresa.Checked | this.chkEmailPesSaidaEmpresa.Checked)
            {
                if (modDeclara.VerificaEmail(this.txtEmailEmpresa.Text) == false)
                {
                    sText += Strings.Email;
                }
            }

            if (string.IsNullOrEmpty(sText))
            {
                txtCodigo = this.txtCodigoEmpresa.Text.Trim();
                txtNome = this.txtNomeEmpresa.Text.Trim();
                txtEndereco = this.txtEnderecoEmpresa.Text.Trim();
                txtBairro = this.txtBairroEmpresa.Text.Trim();
                txtMunicipio = this.txtMunicipioEmpresa.Text.Trim();
                cmbEstado = this.cmbEstadoEmpresa.Text.Trim();
                txtCep = this.txtCepEmpresa.Text.Trim();
                txtIe = this.txtIeEmpresa.Text.Trim();
                txtFone = this.txtFoneEmpresa.Text.Trim();
                txtEmail = this.txtEmailEmpresa.Text.Trim();
                chkEmailEntrada = (short)this.chkEmailPesEntradaEmpresa.CheckState;
                chkEmailSaida = (short)this.chkEmailPesSaidaEmpresa.CheckState;

                this.btnInserirEmpresa.Enabled = false;
                // clsExibeErro carries the action text in Acao. ExibeErro shows it together with
                // the caught exception.
                var exception = new clsExibeErro();
                exception.Acao = Strings.ErroAlterandoRegistro;
                // rscmd and mdlDados.rscmdEmpresa refer to the same object. The writes use the
                // field, and the recovery uses the local.
                rscmd = mdlDados.rscmdEmpresa;
                try
                {
                    if (aBlnNew)
                        mdlDados.rscmdEmpresa.AddNew();
                    mdlDados.rscmdEmpresa.SetFields("codigo", this.txtCodigoEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("nome", this.txtNomeEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("endereco", this.txtEnderecoEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("municipio", this.txtMunicipioEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("bairro", this.txtBairroEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("estado", this.cmbEstadoEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("cep", this.txtCepEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("cgccpf", this.txtCgcCpfEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("ie", this.txtIeEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("fone", this.txtFoneEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("email", this.txtEmailEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetBoolean("emailpesentrada", this.chkEmailPesEntradaEmpresa.Checked);
                    mdlDados.rscmdEmpresa.SetBoolean("emailpessaida", this.chkEmailPesSaidaEmpresa.Checked);
                    mdlDados.rscmdEmpresa.SetBoolean("imprimir", this.chkImprimirEmpresa.Checked);
                    // This flag is a column of the company table only. The carrier save has no
                    // matching field.
                    mdlDados.rscmdEmpresa.SetBoolean("nf_nao_obrigatoria", this.chkNfNaoObrigatoria.Checked);
                    mdlDados.rscmdEmpresa.SetFields("grupo", this.cmbGrupoEmpresa.Text);
                    mdlDados.rscmdEmpresa.SetFields("ativo", Convert.ToInt32(this.chkAtivoEmpresa.CheckState));
                    mdlDados.rscmdEmpresa.Update();
                    this.lblNumRegistrosEmpresa.Text = mdlDados.rscmdEmpresa.RecordCount.ToString() + " Registros";

                    string LogText = Strings.EfetuouAlteracaoDoCadastroDe + " " + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
                    modDeclara.pblRegistraAcao(LogText, 1, modDeclara.pblJustificaAlt);

                }
                catch (Exception exc)
                {
                    // After the error is shown, the edit is cancelled and the full company query
                    // is reopened so the grid and fields match the stored data again.
                    exception.ExibeErro(exc);
                    try
                    {
                        rscmd.CancelUpdate();
                        rscmd.Close();
                        rscmd.Open(EMPRESA_C);
                        this.dgrdTabelaEmpresa.DataSource = rscmd.DataSource();
                        this.AtualizaCamposEmpresa();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // The group recordset is closed only if it is open, so Open can be called again
                // safely. It is then used to refill cmbGrupoEmpresa.
                if (SSTab1.SelectedIndex <= 3)
                {
                    if (mdlDados.rscmdGrupoEmpresa.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                    {
                        mdlDados.rscmdGrupoEmpresa.Close();
                    }
                    mdlDados.rscmdGrupoEmpresa.Open();
                    mdlDados.rscmdGrupoEmpresa.PreencheCombo(this.cmbGrupoEmpresa, "Grupo", false);
                }
                this.dgrdTabelaEmpresa.Focus();
            }
            else
            {
                MessageBox.Show(Strings.FaltouPreencherOscCampos + sText, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            this.lBlnEvento.PodeEvento = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Validates and saves the product tab through mdlDados.rscmdProdutos. Numeric columns are
        /// written only when their text is numeric.
        /// </summary>
        void AlterarProduto(bool aBlnNew)
        {
            this.Cursor = Cursors.WaitCursor;
            lBlnEvento.PodeEvento = false;

            string sText = "";
            short cmbUnidadePreco = 0;
            clsBanco.clsBanco rscmd = null;
            string PRODUTOS_C = PRODUTOS_CONSULTACOMPLETA;

            sText = "";
            if (string.IsNullOrEmpty(txtCodigoProduto.Text))
            {
                sText = Strings.Codigo;
            }
            string txtNome;
            // Both branches read txtNomeProduto, so the description check does not depend on which
            // tab is open.
            if ((SSTab1.SelectedIndex != 2))
            {
                txtNome = txtNomeProduto.Text;
            }
            else
            {
                txtNome = txtNomeProduto.Text;
            }
            if (string.IsNullOrEmpty(txtNome))
            {
                if (!string.IsNullOrEmpty(sText))
                {
                    sText += ", ";
                }
                sText += Strings.Descricao;
            }
            // When the counting scale option is ticked, a unit weight and a tare become required
            // as well.
            if (chkBalancaContadora.Checked)
            {
                if (string.IsNullOrEmpty(txtPesoUnitario.Text))
                {
                    if (!string.IsNullOrEmpty(sText))
                    {
                        sText += ", ";
                    }
                    sText += "Peso unitário";
                }
                if (string.IsNullOrEmpty(txtTaraProduto.Text))
                {
                    if (!string.IsNullOrEmpty(sText))
                    {
                        sText += ", ";
                    }
                    sText += "Tara";
                }
            }

            // With no missing fields, the product record is written. Any exception, including a
            // failed conversion, goes to the catch block.
            if (string.IsNullOrEmpty(sText))
            {
                // The price unit is stored as the combo's SelectedIndex, which is -1 when nothing
                // is selected.
                cmbUnidadePreco = Convert.ToInt16(this.cmbUnidadePreco.SelectedIndex);

                rscmd = mdlDados.rscmdProdutos;
                var exc1 = new clsExibeErro();

                try
                {
                    exc1.Acao = "Atualizanndo registro";
                    if (aBlnNew)
                        mdlDados.rscmdProdutos.AddNew();
                    mdlDados.rscmdProdutos.SetFields("codigo", txtCodigoProduto.Text.Trim());
                    mdlDados.rscmdProdutos.SetFields("descricao", txtNomeProduto.Text.Trim());
                    // When a numeric text is blank or not numeric, its column is not written by
                    // this call. Editing an existing record then keeps the stored value.
                    if (Information.IsNumeric(txtValor.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("valor", Convert.ToDouble(txtValor.Text));
                    }
                    if (Information.IsNumeric(txtIcms.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("icms", Convert.ToDouble(txtIcms.Text));
                    }
                    if (Information.IsNumeric(txtFatorDePerda.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("fatordeperda", Convert.ToDouble(txtFatorDePerda.Text));
                    }
                    if (Information.IsNumeric(txtIgnorarPerda.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("IgnorarPerda", Convert.ToDouble(txtIgnorarPerda.Text));
                    }
                    if (Information.IsNumeric(txtGrau.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("Grau", Convert.ToDouble(txtGrau.Text));
                    }
                    if (Information.IsNumeric(txtPesoInf.Text))
                    {
                        // AvaliaNumero runs inside the IsNumeric guard, so its DBNull default is
                        // never returned here.
                        mdlDados.rscmdProdutos.SetFields("pesoinf", Convert.ToDouble(AvaliaNumero(txtPesoInf.Text, DBNull.Value)));
                    }
                    if (Information.IsNumeric(txtPesoinfTolP.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("pesoinftol", Convert.ToDouble(txtPesoinfTolP.Text));
                    }
                    if (Information.IsNumeric(txtPesoinfTolPKg.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("pesoinftolkg", Convert.ToDouble(txtPesoinfTolPKg.Text));
                    }
                    // Validity is converted to short. A numeric text above 32767 throws
                    // OverflowException, which goes to the catch block and reloads the products.
                    if (Information.IsNumeric(txtValidade.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("validade", Convert.ToInt16(txtValidade.Text));
                    }
                    // valorunidade receives the combo index read earlier, not the combo's text.
                    mdlDados.rscmdProdutos.SetFields("valorunidade", cmbUnidadePreco);
                    if (Information.IsNumeric(txtQtde.Text))
                    {
                        // Quantity is stored as the boxed double from AvaliaNumero.
                        mdlDados.rscmdProdutos.SetFields("quantidade", AvaliaNumero(txtQtde.Text, DBNull.Value));
                    }

                    mdlDados.rscmdProdutos.SetFields("comandos", txtComando.Text);
                    mdlDados.rscmdProdutos.SetFields("HabilitarHiLo", chkHiLo.Checked);
                    mdlDados.rscmdProdutos.SetFields("residuo", chkResiduo.Checked);
                    // These numeric columns get the text itself rather than a converted number.
                    if (Information.IsNumeric(txtLimiteCargaAnual.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("limitecargaanual", txtLimiteCargaAnual.Text);
                    }
                    // The contract validity date is written only when Information.IsDate accepts
                    // the text, and it is passed as text.
                    if (Information.IsDate(txtVigenciaContrato.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("vigenciacontrato", txtVigenciaContrato.Text);
                    }
                    mdlDados.rscmdProdutos.SetFields("grupo", cmbGrupoProduto.Text);

                    if (Information.IsNumeric(txtLargura.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("largura", txtLargura.Text);
                    }

                    if (Information.IsNumeric(txtEspessura.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("espessura", txtEspessura.Text);
                    }

                    if (Information.IsNumeric(txtPecasPorFardo.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("pecasporfardo", txtPecasPorFardo.Text);
                    }

                    // Density has three outcomes: numeric text is stored, blank text stores
                    // DBNull.Value, and other text leaves the column unwritten.
                    if (Information.IsNumeric(txtDensidade.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("densidade", txtDensidade.Text);
                    }

                    else if (txtDensidade.Text.Trim() == "")
                    {
                        mdlDados.rscmdProdutos.SetFields("densidade", DBNull.Value);
                    }

                    // The volume unit is stored as the combo index through SetInt.
                    mdlDados.rscmdProdutos.SetInt("unidade_volume", cmbUnidadeVolume.SelectedIndex);

                    if (Information.IsNumeric(txtPesoPorMetro.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("pesopormetro", txtPesoPorMetro.Text);
                    }

                    // The counting scale column gets the CheckState value itself rather than an
                    // int conversion.
                    mdlDados.rscmdProdutos.SetFields("balanca_contadora", chkBalancaContadora.CheckState);

                    if (Information.IsNumeric(txtPesoUnitario.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("peso_unitario", txtPesoUnitario.Text);
                    }

                    if (Information.IsNumeric(txtTaraProduto.Text))
                    {
                        mdlDados.rscmdProdutos.SetFields("tara_produto", txtTaraProduto.Text);
                    }

                    mdlDados.rscmdProdutos.SetFields("ativo", Convert.ToInt32(chkAtivoProduto.CheckState));

                    mdlDados.rscmdProdutos.Update();
                    this.lblNumRegistrosProduto.Text = mdlDados.rscmdProdutos.RecordCount.ToString() + " Registros";

                    string LogText = Strings.EfetuouAlteracaoNoCadastroDe + " " + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
                    modDeclara.pblRegistraAcao(LogText, 1, modDeclara.pblJustificaAlt);

                }
                catch (Exception exc)
                {
                    // The error shown carries the Acao text set before the writes. The recovery
                    // then reloads the full product query and refreshes the fields.
                    exc1.ExibeErro(exc);
                    try
                    {
                        rscmd.CancelUpdate();
                        rscmd.Close();
                        rscmd.Open(PRODUTOS_C);
                        this.dgrdTabelaProduto.DataSource = rscmd.DataSource();
                        this.AtualizaCamposProduto();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // The product group list is reloaded after every save attempt, whichever tab is
                // selected. Errors here are ignored.
                try
                {
                    if (mdlDados.rscmdGrupoProdutos.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                    {
                        mdlDados.rscmdGrupoProdutos.Close();
                    }
                    mdlDados.rscmdGrupoProdutos.Open();
                    mdlDados.rscmdGrupoProdutos.PreencheCombo(cmbGrupoProduto, "Grupo", false);
                }
                catch (Exception ex)
                {
                }

                dgrdTabelaProduto.Focus();
            }
            else
            {
                MessageBox.Show(Strings.FaltouPreencherOscCampos + " " + sText, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            lBlnEvento.PodeEvento = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Validates and saves the sector tab through mdlDados.rscmdSetores. Only the code and name
        /// are required.
        /// </summary>
        void AlterarSetor(bool aBlnNew)
        {
            this.Cursor = Cursors.WaitCursor;
            this.lBlnEvento.PodeEvento = false;

            string sText = "";
            clsBanco.clsBanco rscmd = null;
            string SETORES_C = SETORES_CONSULTACOMPLETA;

            sText = "";
            if ((String.IsNullOrEmpty(this.txtCodigoSetor.Text)))
            {
                sText = Strings.Codigo;
            }
            // The name is trimmed before it is checked, so a name of only spaces counts as
            // missing. The code is checked untrimmed.
            string txtNome = this.txtNomeSetor.Text.Trim();
            if ((String.IsNullOrEmpty(txtNome)))
            {
                if ((!String.IsNullOrEmpty(sText)))
                {
                    sText += ", ";
                }
                sText += Strings.Nome;
            }

            // rscmd is set to rscmdSetores inside this branch, so the writes through rscmd and
            // through the field reach the same recordset.
            if ((string.IsNullOrEmpty(sText)))
            {
                var exc = new clsExibeErro();
                exc.Acao = Strings.ErroAlterandoRegistro;
                rscmd = mdlDados.rscmdSetores;
                try
                {
                    if (aBlnNew)
                        mdlDados.rscmdSetores.AddNew();
                    rscmd.SetFields("codigo", this.txtCodigoSetor.Text.Trim());
                    rscmd.SetFields("nome", txtNome);
                    rscmd.SetFields("grupo", this.cmbGrupoSetor.Text.Trim());
                    rscmd.SetFields("ativo", Convert.ToInt32(this.chkAtivoSetor.CheckState));
                    mdlDados.rscmdSetores.Update();

                    this.lblNumRegistrosSetor.Text = mdlDados.rscmdSetores.RecordCount.ToString() + " " + Strings.Registros;

                    string LogText = Strings.EfetuouAlteracaoNoCadastroDe + " " + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
                    modDeclara.pblRegistraAcao(LogText, 1, modDeclara.pblJustificaAlt);

                }
                catch (Exception exc1)
                {
                    exc.ExibeErro(exc1);
                    try
                    {
                        rscmd.CancelUpdate();
                        rscmd.Close();
                        rscmd.Open(SETORES_C);
                        this.dgrdTabelaSetor.DataSource = rscmd.DataSource();
                        this.AtualizaCamposSetor();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // On the lower tabs, the sector recordset is reopened with its full query and
                // rebound to the grid. The group combo is then refilled from rscmdGrupoSetores,
                // which is not reopened here.
                try
                {
                    if (SSTab1.SelectedIndex <= 3)
                    {
                        // Close is called only when the recordset is not already closed, which
                        // keeps the reopen from failing after the catch block has reopened it.
                        if (rscmd.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                        {
                            rscmd.Close();
                        }
                        rscmd.Open(SETORES_C);
                        this.dgrdTabelaSetor.DataSource = rscmd.DataSource();
                        mdlDados.rscmdGrupoSetores.PreencheCombo(cmbGrupoSetor, "Grupo", false);
                    }
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                MessageBox.Show(Strings.FaltouPreencherOscCampos + " " + sText, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            lBlnEvento.PodeEvento = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Validates and saves the user tab through mdlDados.rscmdUsuarios, including a password
        /// that must match its confirmation. isNew chooses between AddNew and writing to the record
        /// already held.
        /// </summary>
        void AlterarUsuario(bool isNew)
        {
            string sText = "";
            if ((String.IsNullOrEmpty(txtCodigoUsuario.Text)))
            {
                sText = Strings.Codigo;
            }
            if ((String.IsNullOrEmpty(txtNomeUsuario.Text)))
            {
                if ((!String.IsNullOrEmpty(sText)))
                {
                    sText += ", ";
                }
                sText += Strings.Nome;
            }
            // The confirmation is compared only when a password was entered, so a blank password
            // reports the missing field rather than a mismatch.
            if (string.IsNullOrEmpty(this.txtSenha.Text))
            {
                if ((!String.IsNullOrEmpty(sText)))
                {
                    sText += ", ";
                }
                sText += Strings.Senha;
            }
            else if (!this.txtSenha.Text.Equals(this.txtConfirmarSenha.Text))
            {
                if ((!String.IsNullOrEmpty(sText)))
                {
                    sText += ", ";
                }
                sText += "senha Não coincide com o campo de confirmação";

            }
            if (sText.Equals(string.Empty))
            {
                // For an existing user, PermAltOp must allow the change for this code. If it does
                // not, a message is shown and the method returns before the cursor or the event
                // flag has been changed.
                if (!isNew)
                {
                    if (!PermAltOp(true, this.txtCodigoUsuario.Text.Trim()))
                    {
                        MessageBox.Show(Strings.EsteUsuarioEOUnicoComAcessoAoCadastroPorIssoNaoPodeSerExcluido,
                                        string.Empty,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // Unlike the other tabs, the wait cursor and the cleared event flag are set only
                // after validation passes.
                Cursor = Cursors.WaitCursor;
                lBlnEvento.PodeEvento = false;

                string USUARIOS_C = USUARIOS_CONSULTACOMPLETA;

                btnInserirUsuario.Enabled = false;
                string txtCodigo = txtCodigoUsuario.Text.Trim();
                string txtNome = txtNomeUsuario.Text.Trim();
                string txtFuncao = this.txtFuncao.Text.Trim();
                // The password is trimmed before encryption, while the comparison with the
                // confirmation used the untrimmed texts.
                string txtValor = this.txtSenha.Text.Trim();
                double txtFora;
                double txtForaKg;

                // A blank role falls back to Strings.Usuario.
                if (string.IsNullOrEmpty(txtFuncao))
                {
                    txtFuncao = Strings.Usuario;
                }

                clsBanco.clsBanco rscmd = mdlDados.rscmdUsuarios;
                var exception = new clsExibeErro();
                exception.Acao = Strings.ErroAlterandoRegistro;
                try
                {
                    // Both tolerance limits are converted before AddNew. Blank or non-numeric text
                    // throws here, so no new record is started and the catch block reloads the
                    // users.
                    txtFora = Convert.ToDouble(txtLiberaForaTolMax.Text);
                    txtForaKg = Convert.ToDouble(txtLiberaForaTolMaxKg.Text);

                    if (isNew)
                        mdlDados.rscmdUsuarios.AddNew();

                    mdlDados.rscmdUsuarios.SetString("codigo", txtCodigo);
                    mdlDados.rscmdUsuarios.SetString("nome", txtNome);
                    // Only the output of modDeclara.encriptar is stored in the senha column.
                    mdlDados.rscmdUsuarios.SetString("senha", modDeclara.encriptar(txtValor));
                    mdlDados.rscmdUsuarios.SetString("funcao", txtFuncao);
                    // Each permission checkbox is stored as the string "1" or "0".
                    mdlDados.rscmdUsuarios.SetString("permPesagem", this.chkPesagem.Checked ? "1" : "0");
                    mdlDados.rscmdUsuarios.SetString("permCadastro", this.chkCadastro.Checked ? "1" : "0");
                    mdlDados.rscmdUsuarios.SetString("permConfiguracao", this.chkConfiguracao.Checked ? "1" : "0");
                    mdlDados.rscmdUsuarios.SetString("permRelatorios", this.chkRelatorio.Checked ? "1" : "0");
                    mdlDados.rscmdUsuarios.SetString("permPesManual", this.chkPesManual.Checked ? "1" : "0");
                    mdlDados.rscmdUsuarios.SetString("permPesagemForaTol", this.chkPesagemForaTol.Checked ? "1" : "0");
                    mdlDados.rscmdUsuarios.SetFields("LiberaForaTolMax", txtFora);
                    mdlDados.rscmdUsuarios.SetFields("LiberaForaTolMaxKg", txtForaKg);
                    // The allowed scale is stored as the combo's SelectedIndex, which is -1 when
                    // nothing is selected.
                    mdlDados.rscmdUsuarios.SetInt("balanca_permitida", cmbBalanca.SelectedIndex);
                    mdlDados.rscmdUsuarios.SetFields("ativo", Convert.ToInt32(this.chkAtivoUsuario.CheckState));
                    mdlDados.rscmdUsuarios.Update();
                    this.lblNumRegistrosUsuario.Text = mdlDados.rscmdUsuarios.RecordCount.ToString() + " " + Strings.Registro_s;

                    string LogText = Strings.EfetuouAlteracaoNoCadastroDe + " " + SSTab1.TabPages[SSTab1.SelectedIndex].Text;
                    modDeclara.pblRegistraAcao(LogText, 1, modDeclara.pblJustificaAlt);

                }
                catch (Exception exc)
                {
                    // After the error is shown, the edit is cancelled and the full user query is
                    // reopened and rebound so the grid reflects the stored rows.
                    exception.ExibeErro(exc);
                    try
                    {
                        rscmd.CancelUpdate();
                        rscmd.Close();
                        rscmd.Open(USUARIOS_C);
                        this.dgrdTabelaUsuario.DataSource = rscmd.DataSource();
                        this.AtualizaCamposUsuario();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // Focus, the event flag and the cursor are restored only on the save path, because
                // the validation-failure path never changed the flag or the cursor.
                dgrdTabelaUsuario.Focus();
                lBlnEvento.PodeEvento = true;
                Cursor = Cursors.Default;
            }
            else
            {
                // When the passwords differ, sText already holds the mismatch text, so it is shown
                // without the missing-fields prefix.
                if (this.txtSenha.Text != this.txtConfirmarSenha.Text)
                {
                    MessageBox.Show(sText,
                    this.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show(Strings.FaltouPreencherOscCampos + " " + sText,
                        this.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            }
        }

    }
}
