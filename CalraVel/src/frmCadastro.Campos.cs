/*
 * Event handlers for a registration form that keep code boxes and their matching name combos in
 * step with shared recordsets, format numeric entry boxes, move focus on Enter, and route the
 * insert, alter, delete and search buttons. Lookups follow one pattern: apply a Filter or
 * MoveFirst plus Find on a recordset in mdlDados (or tarasDao), then fill the form from the match
 * or clear it for a new record. Every lookup turns off lBlnEvento.PodeEvento while it writes to
 * controls, so handlers fired by those writes return at once. prepararAuxiliarDosCombos must run
 * before the combos are used, since it attaches the Dados* lookups to each combo's AuxiliarCombo.
 */
using System;
using Microsoft.VisualBasic;
using VB = Microsoft.VisualBasic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;


namespace CalraVel
{
	partial class frmCadastro 
	{
		/// <summary>
		/// Fills the company code box and combo from the company whose code matches aStrCodigo.
		/// With exactly one filtered row, both fields get that row's values. With zero rows, both
		/// are cleared. With two or more rows, both are left as they were.
		/// </summary>
		private void DadosEmpresa(string aStrCodigo)
		{
			bool vblnTemp = false;
			// The caller's flag value is saved here and put back at the end, so a caller that had
			// already disabled events still has them disabled afterwards.
			vblnTemp = lBlnEvento.PodeEvento;
			string vstrCriterio = QuerysEmGeral.CriterioDados(aStrCodigo);
			this.Cursor = Cursors.WaitCursor;
			// Writing to txtCodEmpresa and dcmbEmpresa below raises their events; with the flag
			// off those handlers return without doing anything.
			lBlnEvento.PodeEvento = false;
			// An empty criterion means there is no code to search, so the fields are cleared
			// instead of filtering.
			if (!string.IsNullOrEmpty(vstrCriterio)) {
				try {
					mdlDados.rscmdEmpresa.Filter = vstrCriterio;
					if (mdlDados.rscmdEmpresa.RecordCount == 1) {
						txtCodEmpresa.Text = mdlDados.rscmdEmpresa.GetString("codigo");
						string vstrNomeCliente = mdlDados.rscmdEmpresa.GetString("nome");
						// The combo is rewritten and focused only when its name differs, so
						// selecting a name that is already shown does not move focus again.
						if (dcmbEmpresa.Text != vstrNomeCliente) {
							dcmbEmpresa.Text = vstrNomeCliente;
							dcmbEmpresa.Focus();
						}
					} else if (mdlDados.rscmdEmpresa.RecordCount == 0) {
						txtCodEmpresa.Text = "";
						dcmbEmpresa.Text = "";
					}
					// The filter is removed so other users of the shared company recordset see
					// every row again. This step is skipped if an exception is thrown above it.
					mdlDados.rscmdEmpresa.RemoveFilter();
				} catch (Exception exc) {
				}
			} else {
				txtCodEmpresa.Text = "";
				dcmbEmpresa.Text = "";
			}
			lBlnEvento.PodeEvento = vblnTemp;
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// The one-argument overload has the same shape as the other Dados methods that are
		/// subscribed to DadosDoCodigo, and it always passes true for the details argument.
		/// </summary>
		private void DadosProduto(string aStrCodigo)
		{
			DadosProduto(aStrCodigo, true);
		}

		/// <summary>
		/// Same lookup as DadosEmpresa, but for products and using the "descricao" column. It does
		/// not check for an empty criterion, and it opens the product recordset if that recordset
		/// is closed.
		/// </summary>
		private void DadosProduto(string aStrCodigo, bool aBlnDetalhes)
		{
			bool vblnTemp = false;
			string vstrCriterio = QuerysEmGeral.CriterioDados(aStrCodigo);
			vblnTemp = lBlnEvento.PodeEvento;
			lBlnEvento.PodeEvento = false;
			try {
				// The product recordset may still be closed when this runs, so it is opened on
				// demand before it is moved or filtered.
				if (mdlDados.rscmdProdutos.State == clsBanco.clsBanco.adStateEnum.adStateClosed) {
					mdlDados.rscmdProdutos.Open();
				}
				// The cursor is moved to the first row before the filter is applied, so the lookup
				// starts from a known position.
				mdlDados.rscmdProdutos.MoveFirst();
				mdlDados.rscmdProdutos.Filter = vstrCriterio;
				// One match fills both fields, no match clears both, and two or more matches leave
				// the fields unchanged.
				if (mdlDados.rscmdProdutos.RecordCount == 1) {
					txtCodProduto.Text = mdlDados.rscmdProdutos.GetString("codigo");
					string vstrNomeProduto = mdlDados.rscmdProdutos.GetString("descricao");
                    if (dcmbProduto.Text != vstrNomeProduto) {
                        dcmbProduto.Text = vstrNomeProduto;
                        dcmbProduto.Focus();
					}
				} else if (mdlDados.rscmdProdutos.RecordCount == 0) {
					txtCodProduto.Text = "";
                    dcmbProduto.Text = "";
				}
				mdlDados.rscmdProdutos.RemoveFilter();
			} catch (Exception exc) {
            }
			this.Cursor = Cursors.Default;
			// The saved flag value is restored, not forced to true, so this method can run inside
			// another handler that has already turned events off.
			lBlnEvento.PodeEvento = vblnTemp;
		}

		/// <summary>
		/// Sector version of DadosEmpresa: it filters rscmdSetores by the code and fills
		/// txtCodSetor and dcmbSetor from the "codigo" and "nome" columns.
		/// </summary>
		private void DadosSetor(string aStrCodigo)
		{
			string vstrCriterio = QuerysEmGeral.CriterioDados(aStrCodigo);
			bool vblnTemp = lBlnEvento.PodeEvento;
			lBlnEvento.PodeEvento = false;
			this.Cursor = Cursors.WaitCursor;
			// With no criterion there is nothing to look up, so both sector fields are blanked.
			if (!string.IsNullOrEmpty(vstrCriterio)) {
				try {
					mdlDados.rscmdSetores.Filter = vstrCriterio;
					if (mdlDados.rscmdSetores.RecordCount == 1) {
						txtCodSetor.Text = mdlDados.rscmdSetores.GetString("codigo");
						string vstrNomeSetor = mdlDados.rscmdSetores.GetString("nome");
						if (dcmbSetor.Text != vstrNomeSetor) {
							dcmbSetor.Text = vstrNomeSetor;
							dcmbSetor.Focus();
						}
					} else if (mdlDados.rscmdSetores.RecordCount == 0) {
						txtCodSetor.Text = "";
						dcmbSetor.Text = "";
					}
					mdlDados.rscmdSetores.RemoveFilter();
				} catch (Exception exc) {
				}
			} else {
				txtCodSetor.Text = "";
				dcmbSetor.Text = "";
			}
			this.Cursor = Cursors.Default;
			lBlnEvento.PodeEvento = vblnTemp;
		}
		/// <summary>
		/// Creates one AuxiliarCombo for each lookup combo. Each one is tied to a recordset, this
		/// form, the combo, its code text box and the shared event flag. The helper is stored in
		/// the combo's Tag, and the matching Dados* method is attached to its DadosDoCodigo event.
		/// </summary>
		private void prepararAuxiliarDosCombos()
		{
			AuxiliarCombo objAuxiliar = null;
			objAuxiliar = new AuxiliarCombo(mdlDados.rscmdTransportadoras, this, dcmbTransportadora, txtCodTransportadora, lBlnEvento);
			objAuxiliar.DadosDoCodigo += DadosTransportadora;
			dcmbTransportadora.Tag = objAuxiliar;
			// CampoNome is the column that holds the display name. Here it is "nome", the same
			// column DadosEmpresa and DadosSetor read; products use "descricao".
			objAuxiliar.CampoNome = "nome";

			objAuxiliar = new AuxiliarCombo(mdlDados.rscmdEmpresa, this, dcmbEmpresa, txtCodEmpresa, lBlnEvento);
			objAuxiliar.DadosDoCodigo += DadosEmpresa;
			dcmbEmpresa.Tag = objAuxiliar;
			objAuxiliar.CampoNome = "nome";

			objAuxiliar = new AuxiliarCombo(mdlDados.rscmdProdutos, this, dcmbProduto, txtCodProduto, lBlnEvento);
			objAuxiliar.DadosDoCodigo += DadosProduto;
			dcmbProduto.Tag = objAuxiliar;
			objAuxiliar.CampoNome = "descricao";

			// Same wiring for the sectors.
			objAuxiliar = new AuxiliarCombo(mdlDados.rscmdSetores, this, dcmbSetor, txtCodSetor, lBlnEvento);
			objAuxiliar.DadosDoCodigo += DadosSetor;
			dcmbSetor.Tag = objAuxiliar;
			objAuxiliar.CampoNome = "nome";
		}

		/// <summary>
		/// Entering the box selects its text, so the next keystroke replaces the old value.
		/// </summary>
		private void txtMotivo_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}

		private void txtMotorista_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}

		/// <summary>
		/// The Enter key (13) is turned into character 0 and marked handled, which swallows it, and
		/// focus moves to the next control in tab order. Every other key passes through unchanged.
		/// </summary>
		private void txtMotorista_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			// The key code is read before the flag check. While events are off, the handler
			// returns and leaves the key untouched.
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (!lBlnEvento.PodeEvento)
				return;
			if (KeyAscii == 13) {
				KeyAscii = System.Convert.ToInt16(0);
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			}
			// The key is written back in every case. A 0 only appears when Enter was pressed, and
			// only then is Handled set.
			eventArgs.KeyChar = (char)(KeyAscii);
			if (KeyAscii == 0) {
				eventArgs.Handled = true;
			}
		}


		private void txtPesoInf_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}

		private void txtPesoInf_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);

		}

		/// <summary>
		/// On leaving the box, numeric text is reformatted with the mask in modDeclara.pStrMasc.
		/// Text that is not numeric is replaced with an empty string.
		/// </summary>
		private void txtPesoInf_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			txtPesoInf.Text = FormataSeForNumerico(txtPesoInf.Text, modDeclara.pStrMasc, "");
		}


		private void txtIgnorarPerda_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}

		private void txtIgnorarPerda_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);

		}

		private void txtIgnorarPerda_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			// Numeric text is reformatted to two decimals. For example, "3" becomes "3.00" in a
			// culture that uses a point for decimals, while "x" becomes "".
			txtIgnorarPerda.Text = FormataSeForNumerico(txtIgnorarPerda.Text, "0.00", "");
		}


		private void txtgrau_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}

		private void txtgrau_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);

		}

		private void txtgrau_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			txtGrau.Text = FormataSeForNumerico(txtGrau.Text, "0.00", "");
		}
		private void txtPlaca_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}

		/// <summary>
		/// Works like txtMotorista_KeyPress, but every key except Enter is also converted to upper
		/// case. For example, 'b' becomes 'B' as it is typed.
		/// </summary>
		private void txtPlaca_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (!lBlnEvento.PodeEvento)
				return;
			if (KeyAscii == 13) {
				KeyAscii = System.Convert.ToInt16(0);
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			} else {
				// The key is converted to a one-character string, made upper case, and its code is
				// taken back from the first character.
				KeyAscii = Strings.Asc(Strings.ChrW(KeyAscii).ToString().ToUpper()[0]);
			}
			eventArgs.KeyChar = (char)(KeyAscii);
			if (KeyAscii == 0) {
				eventArgs.Handled = true;
			}
		}

		/// <summary>
		/// This Leave handler is shared by txtCodAcesso and txtPlaca; the sender's Name decides
		/// which box is the source. It then looks up the plate among the registered plates and
		/// either loads the vehicle or clears the vehicle fields for a new entry.
		/// </summary>
		private void txtPlaca_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			TextBox vobjSender = null;
			vobjSender = ((TextBox)sender);
			// Both values are trimmed, so surrounding spaces do not count toward the length test
			// or the empty test.
			string vstrCampo = txtCodAcesso.Text.Trim();
			string vstrCampo2 = txtPlaca.Text.Trim();
			if (vobjSender.Name == this.txtCodAcesso.Name) {
				// Only an access code of 6 or 7 characters is copied into the plate. For example,
				// "ABC1234" (length 7) is copied, but "12345" (length 5) clears the plate.
				if (vstrCampo.Length == 6 | vstrCampo.Length == 7) {
					txtPlaca.Text = vstrCampo;
				} else {
					txtPlaca.Text = "";
				}
			} else {
				// Leaving the plate box fills the access code only when the access code is empty.
				// If it already has text, the handler stops here and does no lookup.
				if (vstrCampo == "") {
					vstrCampo = vstrCampo2;
					txtCodAcesso.Text = vstrCampo;
				} else {
					return;
				}
			}
			// If neither box holds a value, there is nothing to look up.
			if (vstrCampo == "")
				return;
			this.Cursor = Cursors.WaitCursor;
			lBlnEvento.PodeEvento = false;
			clsExibeErro objExibe = new clsExibeErro();
			try {
				objExibe.Acao = "Erro";
				bool esta = false;

				// Find needs a current row, so the search only runs when the plate recordset has
				// rows. If it is empty, the plate counts as not registered.
				if (mdlDados.rscmdPlacasRegistradas.RecordCount > 0) {
					mdlDados.rscmdPlacasRegistradas.MoveFirst();
					// Single quotes in the plate are doubled so they stay inside the quoted
					// criterion. For example, O'X becomes placa='O''X'.
					mdlDados.rscmdPlacasRegistradas.Find("placa='" + this.txtPlaca.Text.Replace("'", "''") + "'");
					// Find leaves the recordset at EOF when no row matches, so "not EOF" means the
					// plate was found.
					esta = !(mdlDados.rscmdPlacasRegistradas.EOF);
				}

				if (esta) {
					AtualizaCamposVeiculo();
				} else {
					// For an unknown plate, only insert is allowed, and every vehicle, driver and
					// lookup field is cleared so it can be typed fresh.
					btnInserirVeiculo.Enabled = true;
					btnExcluirVeiculo.Enabled = false;
					btnAlterarVeiculo.Enabled = false;
					cmbUf.Text = "";
					txtCarreta.Text = "";
					txtMotorista.Text = "";
					txtRg.Text = "";
					txtTara.Text = "";
					txtCodTransportadora.Text = "";
					txtCodEmpresa.Text = "";
					txtCodProduto.Text = "";
					txtCodSetor.Text = "";
					dcmbTransportadora.Text = "";
					dcmbEmpresa.Text = "";
					dcmbProduto.Text = "";
					dcmbSetor.Text = "";
					chkRestricao.Checked = false;
					txtMotivo.Text = "";
					LimpaBtnCaminhao();
                    btnPbtcCmt.Visible = false;
				}
			} catch (Exception exc) {
				objExibe.ExibeErro(exc);
			}
			// Events are turned back on unconditionally, not restored to an earlier value, after
			// either branch or a caught error.
			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Sets all three images of the truck button back to the "informar" pictures. The over and
		/// down states use the same image.
		/// </summary>
		private void LimpaBtnCaminhao()
		{

			btnCaminhao.NormalPicture = Properties.Resources.caminhao_informar_n;
			btnCaminhao.OverPicure = Properties.Resources.caminhao_informar_o;
			btnCaminhao.DownPicture = Properties.Resources.caminhao_informar_o;
		}

		/// <summary>
		/// Looks up the carrier code in rscmdTransportadoras. A match loads its fields. No match
		/// clears the fields, allows only insert, and moves focus to the name box.
		/// </summary>
		private void txtCodigoTransportadora_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			clsExibeErro vobjExibe = new clsExibeErro();
			this.Cursor = Cursors.WaitCursor;
			lBlnEvento.PodeEvento = false;
			vobjExibe.Acao = "Erro";
			try {
				bool esta = false;
				if (mdlDados.rscmdTransportadoras.RecordCount > 0) {
					mdlDados.rscmdTransportadoras.MoveFirst();
					// The code is quoted with its single quotes doubled, as in the plate search.
					mdlDados.rscmdTransportadoras.Find("codigo='" + this.txtCodigoTransportadora.Text.Replace("'", "''") + "'");
					esta = !(mdlDados.rscmdTransportadoras.EOF);
				}
				if (esta) {
					AtualizaCamposTransportadora();
				} else {
					LimparCamposTransportadora();
					btnInserirTransportadora.Enabled = true;
					btnExcluirTransportadora.Enabled = false;
					btnAlterarTransportadora.Enabled = false;
					txtNomeTransportadora.Focus();
				}
			} catch (Exception exc) {
				vobjExibe.ExibeErro(exc);
			}
			// Any exception from the lookup or the field updates is shown through clsExibeErro,
			// and the handler still re-enables events and resets the cursor.
			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Company version of the code lookup. It searches rscmdEmpresa by txtCodigoEmpresa and
		/// either loads the company or resets the form for a new one.
		/// </summary>
		private void txtCodigoEmpresa_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			clsExibeErro vobjExibe = new clsExibeErro();
			this.Cursor = Cursors.WaitCursor;
			lBlnEvento.PodeEvento = false;
			vobjExibe.Acao = "Erro";

			try {
				bool esta = false;
				if (mdlDados.rscmdEmpresa.RecordCount > 0) {
					mdlDados.rscmdEmpresa.MoveFirst();
					mdlDados.rscmdEmpresa.Find("codigo='" + this.txtCodigoEmpresa.Text.Replace("'", "''") + "'");
					esta = !(mdlDados.rscmdEmpresa.EOF);
				}
				if (esta) {
					AtualizaCamposEmpresa();
				} else {
					LimparCamposEmpresa();
					btnInserirEmpresa.Enabled = true;
					btnExcluirEmpresa.Enabled = false;
					btnAlterarEmpresa.Enabled = false;
					txtNomeEmpresa.Focus();
				}
			} catch (Exception exc) {
				vobjExibe.ExibeErro(exc);
			}
			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Resets the company fields to the defaults for a new company: text is blanked, e-mail and
		/// "not required" boxes are unchecked, and active and print are checked.
		/// </summary>
		private void LimparCamposEmpresa()
		{
			txtNomeEmpresa.Text = "";
			txtEnderecoEmpresa.Text = "";
			txtBairroEmpresa.Text = "";
			txtMunicipioEmpresa.Text = "";
			cmbEstadoEmpresa.Text = "";
			txtCepEmpresa.Text = "";
			txtCgcCpfEmpresa.Text = "";
			txtIeEmpresa.Text = "";
			txtFoneEmpresa.Text = "";
			txtEmailEmpresa.Text = "";
			chkEmailPesEntradaEmpresa.Checked = false;
			chkEmailPesSaidaEmpresa.Checked = false;
            chkNfNaoObrigatoria.Checked = false;
            cmbGrupoEmpresa.Text = "";
			// A new company defaults to the CNPJ document type, and the document box gets the CNPJ
			// mask to match (14 digits shown as 00.000.000/0000-00).
			optCnpjEmpresa.Checked = true;
			txtCgcCpfEmpresa.Mask = "00\\.000\\.000\\/0000-00";
			chkAtivoEmpresa.Checked = true;
			chkImprimirEmpresa.Checked = true;
		}

		/// <summary>
		/// Carrier counterpart of LimparCamposEmpresa, with the same defaults: CNPJ type and mask,
		/// active and print checked.
		/// </summary>
		private void LimparCamposTransportadora()
		{
			txtNomeTransportadora.Text = "";
			txtEnderecoTransportadora.Text = "";
			txtBairroTransportadora.Text = "";
			txtMunicipioTransportadora.Text = "";
			cmbEstadoTransportadora.Text = "";
			txtCepTransportadora.Text = "";
			txtCgcCpfTransportadora.Text = "";
			txtIeTransportadora.Text = "";
			txtFoneTransportadora.Text = "";
			txtEmailTransportadora.Text = "";
			chkEmailPesEntradaTransportadora.Checked = false;
			chkEmailPesSaidaTransportadora.Checked = false;
			cmbGrupoTransportadora.Text = "";
			optCnpjTransportadora.Checked = true;
			txtCgcCpfTransportadora.Mask = "00\\.000\\.000\\/0000-00";
			chkAtivoTransportadora.Checked = true;
			chkImprimirTransportadora.Checked = true;
		}

		/// <summary>
		/// Product version of the code lookup. When the code is not found, every product field is
		/// cleared and the two unit combos are set to fixed default positions.
		/// </summary>
		private void txtCodigoProduto_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			clsExibeErro vobjExibe = new clsExibeErro();
			this.Cursor = Cursors.WaitCursor;
			lBlnEvento.PodeEvento = false;
			vobjExibe.Acao = "Erro";
			try {
				bool esta = false;
				if (mdlDados.rscmdProdutos.RecordCount > 0) {
					mdlDados.rscmdProdutos.MoveFirst();
					mdlDados.rscmdProdutos.Find("codigo='" + this.txtCodigoProduto.Text.Replace("'", "''") + "'");
					esta = !(mdlDados.rscmdProdutos.EOF);
				}
				if (esta) {
					AtualizaCamposProduto();
				} else {
					// Index 1 is the default volume unit for a new product; the price unit further
					// down defaults to index 0.
					cmbUnidadeVolume.SelectedIndex = 1;
					txtNomeProduto.Text = "";
					txtValor.Text = "";
					txtIcms.Text = "";
					txtFatorDePerda.Text = "";
					txtPesoInf.Text = "";
					this.txtPesoinfTolP.Text = "";
					txtPesoinfTolPKg.Text = "";
					txtValidade.Text = "";
					cmbUnidadePreco.SelectedIndex = 0;
					txtFatorDePerda.Text = "";
					txtIgnorarPerda.Text = "";
					txtGrau.Text = "";
					txtDensidade.Text = "";
					txtQtde.Text = "";
					txtEspessura.Text = "";
					txtLargura.Text = "";
					txtPesoPorMetro.Text = "";
					txtPecasPorFardo.Text = "";
					cmbGrupoProduto.Text = "";
					chkHiLo.Checked = false;
					txtComando.Text = "";
					btnInserirProduto.Enabled = true;
					btnExcluirProduto.Enabled = false;
					btnAlterarProduto.Enabled = false;
					chkBalancaContadora.Checked = false;
					txtPesoUnitario.Text = "";
					txtTaraProduto.Text = "";
					chkAtivoProduto.Checked = true;
					txtNomeProduto.Focus();
				}
			} catch (Exception exc) {
				vobjExibe.ExibeErro(exc);
			}
			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Sector version of the code lookup. When no sector has this code, it clears the name and
		/// group, checks active, and allows only insert.
		/// </summary>
		private void txtCodigoSetor_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			clsExibeErro vobjExibe = new clsExibeErro();
			this.Cursor = Cursors.WaitCursor;
			lBlnEvento.PodeEvento = false;
			try {
				bool esta = false;
				if (mdlDados.rscmdSetores.RecordCount > 0) {
					mdlDados.rscmdSetores.MoveFirst();
					mdlDados.rscmdSetores.Find("codigo='" + this.txtCodigoSetor.Text.Replace("'", "''") + "'");
					esta = !(mdlDados.rscmdSetores.EOF);
				}
				if (esta) {
					AtualizaCamposSetor();
				} else {
					btnInserirSetor.Enabled = true;
					btnExcluirSetor.Enabled = false;
					btnAlterarSetor.Enabled = false;
					txtNomeSetor.Text = "";
					cmbGrupoSetor.Text = "";
					chkAtivoSetor.Checked = true;
					txtNomeSetor.Focus();
				}
			} catch (Exception exc) {
				vobjExibe.ExibeErro(exc);
			}
			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Tare version of the code lookup. It searches tarasDao rather than a recordset in
		/// mdlDados and uses the same MoveFirst, Find and EOF test.
		/// </summary>
		private void txtCodigoTara_Leave(System.Object sender, System.EventArgs e)
		{
			clsExibeErro vobjExibe = new clsExibeErro();
			this.Cursor = Cursors.WaitCursor;
			lBlnEvento.PodeEvento = false;
			try {
				bool esta = false;
				if (tarasDao.RecordCount > 0) {
					tarasDao.MoveFirst();
					tarasDao.Find("codigo='" + this.txtCodigoTara.Text.Replace("'", "''") + "'");
					esta = !(tarasDao.EOF);
				}

				if (esta) {
					AtualizaCamposTara();
				} else {
					btnInserirTara.Enabled = true;
					btnExcluirTara.Enabled = false;
					btnAlterarTara.Enabled = false;
					txtNomeTara.Text = "";
					txtPesoTara.Text = "";
					chkAtivoTara.Checked = true;
					txtNomeTara.Focus();
				}
			} catch (Exception exc) {
				vobjExibe.ExibeErro(exc);
			}
			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// User version of the code lookup. A new user starts with every permission box unchecked
		/// and active checked.
		/// </summary>
		private void txtCodigoUsuario_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			clsExibeErro vobjExibe = new clsExibeErro();
			this.Cursor = Cursors.WaitCursor;
			lBlnEvento.PodeEvento = false;
			vobjExibe.Acao = "Erro";
			try {
				// An empty user table has no first row to search from: every code is new there.
				bool achou = false;
				if (mdlDados.rscmdUsuarios.RecordCount > 0) {
					mdlDados.rscmdUsuarios.MoveFirst();
					mdlDados.rscmdUsuarios.Find("codigo='" + this.txtCodigoUsuario.Text.Replace("'", "''") + "'");
					achou = !(mdlDados.rscmdUsuarios.EOF);
				}
				if (achou) {
					AtualizaCamposUsuario();
				} else {
					btnInserirUsuario.Enabled = true;
					btnExcluirUsuario.Enabled = false;
					btnAlterarUsuario.Enabled = false;
					txtNomeUsuario.Text = "";
					txtSenha.Text = "";
					txtFuncao.Text = "";
					chkPesagem.Checked = false;
					chkCadastro.Checked = false;
					chkConfiguracao.Checked = false;
					chkRelatorio.Checked = false;
					chkPesManual.Checked = false;
					chkAtivoUsuario.Checked = true;
					txtNomeUsuario.Focus();
				}
			} catch (Exception e) {
				vobjExibe.ExibeErro(e);
			}
			lBlnEvento.PodeEvento = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Enter moves focus to the next control. Marking the key handled keeps it from reaching
		/// the text box.
		/// </summary>
		private void txtEndereco_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			if (eventArgs.KeyChar == System.Convert.ToChar("\r")) {
				eventArgs.Handled = true;
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			}
		}

		private void txtFatorDePerda_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}

		private void txtFatorDePerda_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);

		}

		private void txtFatorDePerda_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			txtFatorDePerda.Text = FormataSeForNumerico(txtFatorDePerda.Text, "0.00", "");
		}


		private void txtFone_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			if (eventArgs.KeyChar == System.Convert.ToChar("\r")) {
				eventArgs.Handled = true;
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			}
		}


		private void txtIcms_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}

		private void txtIcms_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);

		}

		private void txtIcms_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			txtIcms.Text = FormataSeForNumerico(txtIcms.Text, "0.00", "");
		}

		/// <summary>
		/// Selects all text in the masked box on entry. The sender must be a MaskedTextBox, or the
		/// cast throws.
		/// </summary>
		private void txtIe_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			((MaskedTextBox)sender).SelectAll();
		}

		/// <summary>
		/// Selects all text on entry. Only TextBox senders can use this handler.
		/// </summary>
		private void txtCodigo_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			((TextBox)sender).SelectAll();
		}


		/// <summary>
		/// Like the other Enter-to-next handlers, but any other key is upper-cased, so codes are
		/// always typed in capitals.
		/// </summary>
		private void txtCodigo_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			if (eventArgs.KeyChar == System.Convert.ToChar("\r")) {
				eventArgs.Handled = true;
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			} else {
				// char.ToUpper uses the current culture, so 'a' becomes 'A'.
				eventArgs.KeyChar = char.ToUpper(eventArgs.KeyChar);
			}
		}


		private void txtMunicipio_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			if (eventArgs.KeyChar == System.Convert.ToChar("\r")) {
				eventArgs.Handled = true;
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			}
		}

		private void txtNome_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			if (eventArgs.KeyChar == System.Convert.ToChar("\r")) {
				eventArgs.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);

            }
		}


		/// <summary>
		/// Unlike most Enter handlers, this one does nothing while events are off, so entering the
		/// box from code does not select its text.
		/// </summary>
		private void txtPesoinfTolP_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			mdlDigitar.SelecText(this.ActiveControl);
		}

		private void txtPesoinfTolP_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);

		}


		private void txtQtde_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			mdlDigitar.SelecText(this.ActiveControl);
		}

		private void txtQtde_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);

		}

		private void txtRg_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}

		private void txtRg_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (!lBlnEvento.PodeEvento)
				return;
			if (KeyAscii == 13) {
				KeyAscii = System.Convert.ToInt16(0);
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			}
			eventArgs.KeyChar = (char)(KeyAscii);
			if (KeyAscii == 0) {
				eventArgs.Handled = true;
			}
		}


		/// <summary>
		/// Has no event-flag check. Only a character with code 0 is marked handled; every other key
		/// passes through unchanged.
		/// </summary>
		private void txtSenha_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			eventArgs.KeyChar = (char)(KeyAscii);
			if (KeyAscii == 0) {
				eventArgs.Handled = true;
			}
		}
		/// <summary>
		/// Keeps the tare box numeric. Any text that is not numeric, including an empty box, is
		/// replaced with "0" and then selected.
		/// </summary>
		private void txtTara_TextChanged(System.Object sender, System.EventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			// The flag is turned off before the text is rewritten. Setting Text raises TextChanged
			// again, and this stops that nested call from running the check a second time.
			lBlnEvento.PodeEvento = false;
			// For example, "12a" is not numeric and becomes "0", while "120" is left as it is.
			if (Simulate.IsNumeric(txtTara.Text) == false) {
				txtTara.Text = System.Convert.ToString(0);
				mdlDigitar.SelecText(this.ActiveControl);
			}
			lBlnEvento.PodeEvento = true;
		}



		/// <summary>
		/// Enter moves to the next control. Every other key goes to the numeric-key filter.
		/// </summary>
		private void txtTara_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			if (!lBlnEvento.PodeEvento)
				return;
			if (KeyAscii == 13) {
				eventArgs.Handled = true;
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			} else {
				mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
			}

		}
		private void txtTara_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}

		private void txtValor_Enter(System.Object sender, System.EventArgs eventArgs)
		{
			mdlDigitar.SelecText(this.ActiveControl);
		}


		private void txtValor_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);

		}

		/// <summary>
		/// Amounts get thousands grouping and two decimals. For example, 1234.5 shows as "1,234.50"
		/// in a culture with comma grouping and point decimals.
		/// </summary>
		private void txtValor_Leave(System.Object sender, System.EventArgs eventArgs)
		{
			txtValor.Text = FormataSeForNumerico(txtValor.Text, "#,##0.00", "");
		}


		/// <summary>
		/// Returns aStrValor reformatted with aStrFormato when it parses as a number, and
		/// aStrPadrao otherwise. All callers in this file pass "" as the default, so bad input
		/// leaves the box blank.
		/// </summary>
		private string FormataSeForNumerico(string aStrValor, string aStrFormato, string aStrPadrao)
		{
			string vstrRetorno = "";
			if (Simulate.IsNumeric(aStrValor)) {
				// The value is parsed and formatted with the current culture. For example, "2.5"
				// with "0.00" gives "2.50" in a culture that uses a point for decimals.
				vstrRetorno = System.Convert.ToDouble(aStrValor).ToString(aStrFormato);
			} else {
				vstrRetorno = aStrPadrao;
			}
			return vstrRetorno;
		}

        private void _SSTab1_TabPage5_Click(System.Object sender, System.EventArgs e)
		{
		}

		private void Frame1_Enter(System.Object sender, System.EventArgs e)
		{
		}

		private void optCpfEmpresa_CheckedChanged(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The alter and insert buttons share one Alterar* method per entity: false alters the
		/// current record, true inserts a new one.
		/// </summary>
		private void btnAlterarTransportadora_Click(System.Object sender, System.EventArgs e)
		{
			AlterarTransportadora(false);
		}

		private void btnAlterarEmpresa_Click(System.Object sender, System.EventArgs e)
		{
			AlterarEmpresa(false);
		}

		private void btnAlterarProduto_Click(System.Object sender, System.EventArgs e)
		{
			AlterarProduto(false);
		}

		private void btnAlterarSetor_Click(System.Object sender, System.EventArgs e)
		{
			AlterarSetor(false);
		}

		private void btnAlterarUsuario_Click(System.Object sender, System.EventArgs e)
		{
			AlterarUsuario(false);
		}

		private void btnAlterarVeiculo_Click(System.Object sender, System.EventArgs e)
		{
			AlterarVeiculo(false);
		}

        /// <summary>
        /// Insert uses the same Alterar* method as alter, called with true.
        /// </summary>
        private void btnInserirTransportadora_Click(System.Object sender, System.EventArgs e)
        {
            AlterarTransportadora(true);
        }

        private void btnInserirEmpresa_Click(System.Object sender, System.EventArgs e)
        {
            AlterarEmpresa(true);
        }

        private void btnInserirProduto_Click(System.Object sender, System.EventArgs e)
        {
            AlterarProduto(true);
        }

        private void btnInserirSetor_Click(System.Object sender, System.EventArgs e)
        {
            AlterarSetor(true);
        }

        private void btnInserirUsuario_Click(System.Object sender, System.EventArgs e)
        {
            AlterarUsuario(true);
        }

        private void btnInserirVeiculo_Click(System.Object sender, System.EventArgs e)
        {
            AlterarVeiculo(true);
        }

        /// <summary>
        /// Each delete button calls the Excluir method for its entity.
        /// </summary>
        private void btnExcluirTransportadora_Click(System.Object sender, System.EventArgs e)
		{
			ExcluirTransportadora();
		}

		private void btnExcluirEmpresa_Click(System.Object sender, System.EventArgs e)
		{
			ExcluirEmpresa();
		}

		private void btnExcluirProduto_Click(System.Object sender, System.EventArgs e)
		{
			ExcluirProduto();
		}

		private void btnExcluirSetor_Click(System.Object sender, System.EventArgs e)
		{
			ExcluirSetor();
		}

		private void btnExcluirUsuario_Click(System.Object sender, System.EventArgs e)
		{
			ExcluirUsuario();
		}

		private void btnExcluirVeiculo_Click(System.Object sender, System.EventArgs e)
		{
			ExcluirVeiculo();
		}

		/// <summary>
		/// Each search button calls the Procurar method for its entity.
		/// </summary>
		private void btnProcurarTransportadora_Click(System.Object sender, System.EventArgs e)
		{
			ProcurarTransportadora();
		}

		private void btnProcurarEmpresa_Click(System.Object sender, System.EventArgs e)
		{
			ProcurarEmpresa();
		}

		private void btnProcurarProduto_Click(System.Object sender, System.EventArgs e)
		{
			ProcurarProduto();
		}

		private void btnProcurarSetor_Click(System.Object sender, System.EventArgs e)
		{
			ProcurarSetor();
		}

		private void btnProcurarUsuario_Click(System.Object sender, System.EventArgs e)
		{
			ProcurarUsuario();
		}

		private void btnProcurarVeiculo_Click(System.Object sender, System.EventArgs e)
		{
			ProcurarVeiculo();
		}

		/// <summary>
		/// Moving the grid's current cell reloads the carrier fields. The flag check skips this
		/// while code is changing the grid.
		/// </summary>
		private void dgrdTabelaTransportadora_CurrentCellChanged(System.Object sender, System.EventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
				return;
			// Events are switched off while the fields are updated, so text changes made by
			// AtualizaCamposTransportadora do not start further lookups.
			lBlnEvento.PodeEvento = false;
			AtualizaCamposTransportadora();
			lBlnEvento.PodeEvento = true;
		}
	}
}
