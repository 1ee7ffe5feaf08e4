/*
 * Copies the current record of each data source into the matching tab of the registration form,
 * and opens the search dialog for tares, users and vehicles. Each AtualizaCampos method follows
 * the same path: reset or clear its controls, read each column from the record set with a default
 * for missing values, update the record count label, and then set the Insert, Alter and Delete
 * buttons for an existing record. The record sets live in mdlDados (tares use the form's
 * tarasDao), so whichever record they point at when a method runs is the one shown. The remaining
 * handlers cover closing the form and keyboard handling in the state combos.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;
using WTButtonNet;
using CalraVel.Constantes;

namespace CalraVel
{
    internal partial class frmCadastro : Form
    {
        /// <summary>
        /// Opens frmLocaliza for the tare tab, offering Codigo and Nome as search columns. Only
        /// this search passes tarasDao to the dialog. The last column the user picked is kept in
        /// ProcurarTara_intCampo, so the next search opens on that same column.
        /// </summary>
        void ProcurarTara()
        {
            // The wait cursor stays on until the dialog returns, and is reset at the end.
            Cursor = Cursors.WaitCursor;
            var frmLocaliza = new frmLocaliza(Icon);
            // The dialog learns which tab called it from the selected tab index, narrowed to
            // Int16.
            frmLocaliza.IndiceTab = Convert.ToInt16(SSTab1.SelectedIndex);
            frmLocaliza.Taras = tarasDao;
            frmLocaliza.cmbCampo.Items.Add("Codigo");
            frmLocaliza.cmbCampo.Items.Add("Nome");
            // FormatoCampo[i] holds the prompt for combo item i, so these indexes must follow the
            // order the items were added.
            modDeclara.FormatoCampo[0] = Strings.DigiteCodigo;
            modDeclara.FormatoCampo[1] = Strings.DigiteNome;
            // Items are added before the index is set, because ComboBox rejects an index outside
            // its item list. With two items the stored value must lie between -1 and 1.
            frmLocaliza.cmbCampo.SelectedIndex = ProcurarTara_intCampo;
            modDeclara.MostraTela(frmLocaliza, this);
            // Read back after MostraTela returns, so a column change made in the dialog carries
            // over to the next search.
            ProcurarTara_intCampo = frmLocaliza.cmbCampo.SelectedIndex;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same flow as ProcurarTara with three columns (Codigo, Nome, Funcao). No data source is
        /// passed to the dialog. The last column used is kept in ProcurarUsuario_intCampo.
        /// </summary>
        void ProcurarUsuario()
        {
            Cursor = Cursors.WaitCursor;
            var frmLocaliza = new frmLocaliza(Icon);
            frmLocaliza.IndiceTab = Convert.ToInt16(SSTab1.SelectedIndex);
            frmLocaliza.cmbCampo.Items.Add("Codigo");
            frmLocaliza.cmbCampo.Items.Add("Nome");
            frmLocaliza.cmbCampo.Items.Add("Funcao");
            modDeclara.FormatoCampo[0] = Strings.DigiteCodigo;
            modDeclara.FormatoCampo[1] = Strings.DigiteNome;
            modDeclara.FormatoCampo[2] = Strings.DigiteFuncao;
            // The stored index must be valid for the three items just added, so it lies between -1
            // and 2.
            frmLocaliza.cmbCampo.SelectedIndex = ProcurarUsuario_intCampo;
            modDeclara.MostraTela(frmLocaliza, this);
            ProcurarUsuario_intCampo = frmLocaliza.cmbCampo.SelectedIndex;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same flow as ProcurarTara with six vehicle columns. The prompts in FormatoCampo[0..5]
        /// line up with Placa, UF, Carreta, Motorista, Rg and cod_acesso in that order. The last
        /// column used is kept in ProcurarVeiculo_intCampo.
        /// </summary>
        void ProcurarVeiculo()
        {
            Cursor = Cursors.WaitCursor;
            var frmLocaliza = new frmLocaliza(Icon);
            frmLocaliza.IndiceTab = Convert.ToInt16(SSTab1.SelectedIndex);
            frmLocaliza.cmbCampo.Items.Add("Placa");
            frmLocaliza.cmbCampo.Items.Add("UF");
            frmLocaliza.cmbCampo.Items.Add("Carreta");
            frmLocaliza.cmbCampo.Items.Add("Motorista");
            frmLocaliza.cmbCampo.Items.Add("Rg");
            frmLocaliza.cmbCampo.Items.Add("cod_acesso");
            modDeclara.FormatoCampo[0] = Strings.DigitePlaca;
            modDeclara.FormatoCampo[1] = Strings.DigiteUF;
            modDeclara.FormatoCampo[2] = Strings.DigiteCarreta;
            modDeclara.FormatoCampo[3] = Strings.DigiteMotorista;
            modDeclara.FormatoCampo[4] = Strings.DigiteRg;
            modDeclara.FormatoCampo[5] = Strings.DigiteCodigoDeAcesso;
            frmLocaliza.cmbCampo.SelectedIndex = ProcurarVeiculo_intCampo;
            modDeclara.MostraTela(frmLocaliza, this);
            ProcurarVeiculo_intCampo = frmLocaliza.cmbCampo.SelectedIndex;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the current carrier record in the carrier tab, then sets the buttons for an
        /// existing record.
        /// </summary>
        private void AtualizaCamposTransportadora()
        {
            try
            {
                // With no records the method leaves at once. Because the return is inside the try
                // block, the button updates below are skipped as well, so the buttons keep their
                // previous state.
                if (mdlDados.rscmdTransportadoras.RecordCount == 0)
                {
                    return;
                }

                // Clearing first means a column that fails to read stays blank instead of showing
                // the previous carrier's value.
                LimparCamposTransportadora();
                txtCodigoTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("codigo", "");
                txtNomeTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("nome", "");
                txtEnderecoTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("endereco", "");
                txtBairroTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("bairro", "");
                txtMunicipioTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("municipio", "");
                cmbEstadoTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("estado", "");
                txtCepTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("cep", "");
                txtIeTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("ie", "");
                txtFoneTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("fone", "");
                txtEmailTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("email", "");
                // The e-mail flags default to false when the column is missing, while "imprimir"
                // defaults to true.
                chkEmailPesEntradaTransportadora.Checked = mdlDados.rscmdTransportadoras.GetBoolean("emailpesentrada", false);
                chkEmailPesSaidaTransportadora.Checked = mdlDados.rscmdTransportadoras.GetBoolean("emailpessaida", false);
                chkImprimirTransportadora.Checked = mdlDados.rscmdTransportadoras.GetBoolean("imprimir", true);
                cmbGrupoTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("grupo", "");
                // When formatting is on, the length of the stored document picks the mask. A value
                // of up to 11 characters gets the 11-digit CPF mask; anything longer, such as 14
                // characters, gets the 14-digit CNPJ mask. When formatting is off, the mask is
                // left unchanged.
                if (isFormatarCnpjCpf)
                {
                    if (mdlDados.rscmdTransportadoras.GetString("cgccpf", "").Length <= 11)
                    {
                        txtCgcCpfTransportadora.Mask = @"000\.000\.000-00";
                        optCpfTransportadora.Checked = true;
                    }
                    else
                    {
                        optCnpjTransportadora.Checked = true;
                        txtCgcCpfTransportadora.Mask = @"00\.000\.000\/0000-00";
                    }
                }

                // The text is assigned after the mask is chosen, so it is laid into whichever mask
                // is now active.
                txtCgcCpfTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("cgccpf", "");
                // The stored integer is cast straight to CheckState: 0 is Unchecked, 1 is Checked
                // and 2 is Indeterminate. A missing value gives 1, so the record shows as active.
                chkAtivoTransportadora.CheckState = (CheckState)mdlDados.rscmdTransportadoras.GetInt("ativo", 1);
                lblNumRegistrosTransportadora.Text = mdlDados.rscmdTransportadoras.RecordCount + " " + CalraVel.Constantes.Strings.Registro_s;
            }
            catch (Exception ex)
            {
            }

            // Reached after a successful read, and also after an exception caught above; in the
            // second case some fields may already be filled. Insert is turned off because a record
            // is now on screen.
            btnInserirTransportadora.Enabled = false;
            // Delete is only ever enabled here. When the user lacks configuration permission, the
            // button keeps whatever state it had.
            if (modDeclara.pblPermConfiguracao)
            {
                btnExcluirTransportadora.Enabled = true;
            }

            btnAlterarTransportadora.Enabled = true;
        }

        /// <summary>
        /// Same flow as AtualizaCamposTransportadora for the client/supplier tab, plus the "nota
        /// fiscal não obrigatória" flag. There is no empty-record check, so with no records the
        /// reads rely on the catch below, and the buttons are still updated.
        /// </summary>
        private void AtualizaCamposEmpresa()
        {
            try
            {
                LimparCamposEmpresa();
                txtCodigoEmpresa.Text = mdlDados.rscmdEmpresa.GetString("codigo", "");
                txtNomeEmpresa.Text = mdlDados.rscmdEmpresa.GetString("nome", "");
                txtEnderecoEmpresa.Text = mdlDados.rscmdEmpresa.GetString("endereco", "");
                txtBairroEmpresa.Text = mdlDados.rscmdEmpresa.GetString("bairro", "");
                txtMunicipioEmpresa.Text = mdlDados.rscmdEmpresa.GetString("municipio", "");
                cmbEstadoEmpresa.Text = mdlDados.rscmdEmpresa.GetString("estado", "");
                txtCepEmpresa.Text = mdlDados.rscmdEmpresa.GetString("cep", "");
                txtIeEmpresa.Text = mdlDados.rscmdEmpresa.GetString("ie", "");
                txtFoneEmpresa.Text = mdlDados.rscmdEmpresa.GetString("fone", "");
                txtEmailEmpresa.Text = mdlDados.rscmdEmpresa.GetString("email", "");
                chkEmailPesEntradaEmpresa.Checked = mdlDados.rscmdEmpresa.GetBoolean("emailpesentrada", false);
                chkEmailPesSaidaEmpresa.Checked = mdlDados.rscmdEmpresa.GetBoolean("emailpessaida", false);
                chkImprimirEmpresa.Checked = mdlDados.rscmdEmpresa.GetBoolean("imprimir", true);
                chkNfNaoObrigatoria.Checked = mdlDados.rscmdEmpresa.GetBoolean("nf_nao_obrigatoria", false);
                cmbGrupoEmpresa.Text = mdlDados.rscmdEmpresa.GetString("grupo", "");
                // Same CPF/CNPJ mask choice as for carriers: up to 11 characters gives the CPF
                // mask, otherwise the CNPJ mask.
                if (isFormatarCnpjCpf)
                {
                    if (mdlDados.rscmdEmpresa.GetString("cgccpf", "").Length <= 11)
                    {
                        txtCgcCpfEmpresa.Mask = @"000\.000\.000-00";
                        optCpfEmpresa.Checked = true;
                    }
                    else
                    {
                        optCnpjEmpresa.Checked = true;
                        txtCgcCpfEmpresa.Mask = @"00\.000\.000\/0000-00";
                    }
                }

                txtCgcCpfEmpresa.Text = mdlDados.rscmdEmpresa.GetString("cgccpf", "");
                chkAtivoEmpresa.CheckState = (CheckState)mdlDados.rscmdEmpresa.GetInt("ativo", 1);
                lblNumRegistrosEmpresa.Text = mdlDados.rscmdEmpresa.RecordCount + " " + CalraVel.Constantes.Strings.Registro_s;
            }
            catch (Exception ex)
            {
            }

            btnInserirEmpresa.Enabled = false;
            if (modDeclara.pblPermConfiguracao)
            {
                btnExcluirEmpresa.Enabled = true;
            }

            btnAlterarEmpresa.Enabled = true;
        }

        /// <summary>
        /// Shows the current product record. Numeric columns are formatted through the third
        /// argument of GetString, for example "#,##0.000" for the value and "0.00" for percentages.
        /// </summary>
        private void AtualizaCamposProduto()
        {
            try
            {
                // Only these three fields are cleared first. The others keep the previous
                // product's values if an earlier read throws.
                txtNomeProduto.Text = "";
                cmbGrupoProduto.Text = "";
                txtPesoInf.Text = "";

                // This read has no default, unlike the others.
                txtCodigoProduto.Text = mdlDados.rscmdProdutos.GetString("codigo");
                txtNomeProduto.Text = mdlDados.rscmdProdutos.GetString("descricao", "");
                txtValor.Text = mdlDados.rscmdProdutos.GetString("valor", "", "#,##0.000");
                txtIcms.Text = mdlDados.rscmdProdutos.GetString("icms", "", "0.00");
                txtFatorDePerda.Text = mdlDados.rscmdProdutos.GetString("fatordeperda", "", "0.00");
                txtIgnorarPerda.Text = mdlDados.rscmdProdutos.GetString("ignorarperda", "", "0.00");
                txtGrau.Text = mdlDados.rscmdProdutos.GetString("grau", "", "0.00");
                // The declared weight uses the weight format held in modDeclara.pStrMasc rather
                // than a fixed pattern.
                txtPesoInf.Text = mdlDados.rscmdProdutos.GetString("Pesoinf", "", modDeclara.pStrMasc);
                // The tolerances fall back to "0,00", a comma-decimal zero, when the column is
                // missing.
                txtPesoinfTolP.Text = mdlDados.rscmdProdutos.GetString("PesoinfTol", "0,00", "0.00");
                txtPesoinfTolPKg.Text = mdlDados.rscmdProdutos.GetString("PesoinfTolkg", "0,00", "0.00");
                txtValidade.Text = mdlDados.rscmdProdutos.GetString("validade", "", "0");
                txtQtde.Text = mdlDados.rscmdProdutos.GetString("quantidade", "");
                txtComando.Text = mdlDados.rscmdProdutos.GetString("comandos", "");
                // This count text is overwritten further down by the version that uses the
                // Registro_s string.
                lblNumRegistrosProduto.Text = mdlDados.rscmdProdutos.RecordCount + " Registros";
                cmbGrupoProduto.Text = mdlDados.rscmdProdutos.GetString("grupo", "");
                chkHiLo.Checked = mdlDados.rscmdProdutos.GetBoolean("HabilitarHiLo", false);
                // The stored unit is used directly as an index into cmbUnidadePreco. A value
                // outside the list throws, which skips every later field in this try block.
                cmbUnidadePreco.SelectedIndex = Convert.ToInt32(mdlDados.rscmdProdutos.Fields("valorunidade", 0));
                chkResiduo.Checked = mdlDados.rscmdProdutos.GetBoolean("residuo", false);
                txtLimiteCargaAnual.Text = mdlDados.rscmdProdutos.GetString("limitecargaanual", "");
                txtVigenciaContrato.Text = mdlDados.rscmdProdutos.GetString("vigenciacontrato", "");
                txtEspessura.Text = mdlDados.rscmdProdutos.GetString("espessura", "");
                txtLargura.Text = mdlDados.rscmdProdutos.GetString("largura", "");
                txtPecasPorFardo.Text = mdlDados.rscmdProdutos.GetString("pecasporfardo", "");
                txtDensidade.Text = mdlDados.rscmdProdutos.GetString("densidade", "");
                // SetarCombo picks the volume unit in cmbUnidadeVolume, falling back to
                // Volume.METROS_CUBICOS when the column is missing.
                modDeclara.SetarCombo(cmbUnidadeVolume, mdlDados.rscmdProdutos.GetInt("unidade_volume", Volume.METROS_CUBICOS));
                txtPesoPorMetro.Text = mdlDados.rscmdProdutos.GetString("pesopormetro", "");

                // The counting scale flag defaults to 0 (Unchecked), unlike "ativo", which
                // defaults to 1 (Checked).
                chkBalancaContadora.CheckState = (CheckState)mdlDados.rscmdProdutos.GetInt("balanca_contadora", 0);
                txtPesoUnitario.Text = mdlDados.rscmdProdutos.GetString("peso_unitario", "");
                txtTaraProduto.Text = mdlDados.rscmdProdutos.GetString("tara_produto", "");
                chkAtivoProduto.CheckState = (CheckState)mdlDados.rscmdProdutos.GetInt("ativo", 1);
                lblNumRegistrosProduto.Text = mdlDados.rscmdProdutos.RecordCount + " " + CalraVel.Constantes.Strings.Registro_s;
            }
            catch (Exception ex)
            {
            }

            btnInserirProduto.Enabled = false;
            if (modDeclara.pblPermConfiguracao)
            {
                btnExcluirProduto.Enabled = true;
            }

            btnAlterarProduto.Enabled = true;
        }

        /// <summary>
        /// Shows the current sector record: code, name, active state, group and record count. The
        /// button states follow the same rules as for the other tabs.
        /// </summary>
        private void AtualizaCamposSetor()
        {
            try
            {
                txtNomeSetor.Text = "";
                txtCodigoSetor.Text = mdlDados.rscmdSetores.GetString("codigo", "");
                txtNomeSetor.Text = mdlDados.rscmdSetores.GetString("nome", "");
                chkAtivoSetor.CheckState = (CheckState)mdlDados.rscmdSetores.GetInt("ativo", 1);
                lblNumRegistrosSetor.Text = mdlDados.rscmdSetores.RecordCount + " " + CalraVel.Constantes.Strings.Registro_s;
                cmbGrupoSetor.Text = mdlDados.rscmdSetores.GetString("grupo", "");
            }
            catch (Exception)
            {
            }

            btnInserirSetor.Enabled = false;
            if (modDeclara.pblPermConfiguracao)
            {
                btnExcluirSetor.Enabled = true;
            }

            btnAlterarSetor.Enabled = true;
        }

        /// <summary>
        /// Shows the current tare from tarasDao. Unlike the other tabs, an empty set disables
        /// Delete before returning, so no tare can be deleted when there are none.
        /// </summary>
        private void AtualizaCamposTara()
        {
            if (tarasDao.RecordCount <= 0)
            {
                btnExcluirTara.Enabled = false;
                return;
            }

            try
            {
                txtCodigoTara.Text = tarasDao.GetString("codigo", "");
                txtNomeTara.Text = tarasDao.GetString("nome", "");
                // Here pStrMasc is the second argument, the position that holds the default value
                // in the other calls.
                txtPesoTara.Text = tarasDao.GetString("tara", modDeclara.pStrMasc);
                chkAtivoTara.CheckState = (CheckState)tarasDao.GetInt("ativo", 1);
                lblNumRegistrosTara.Text = tarasDao.RecordCount + " " + CalraVel.Constantes.Strings.Registro_s;
            }
            catch (Exception ex)
            {
            }

            btnInserirTara.Enabled = false;
            if (modDeclara.pblPermConfiguracao)
            {
                btnExcluirTara.Enabled = true;
            }

            btnAlterarTara.Enabled = true;
        }

        /// <summary>
        /// Shows the current user. Every field is reset first, so a read that throws leaves the
        /// rest blank or unchecked rather than showing the previous user's rights.
        /// </summary>
        private void AtualizaCamposUsuario()
        {
            try
            {
                txtNomeUsuario.Text = "";
                txtFuncao.Text = "";
                txtSenha.Text = "";
                txtConfirmarSenha.Text = "";
                chkPesagem.Checked = false;
                chkCadastro.Checked = false;
                chkConfiguracao.Checked = false;
                chkRelatorio.Checked = false;
                chkPesManual.Checked = false;
                chkPesagemForaTol.Checked = false;
                chkPreProducao.CheckState = CheckState.Unchecked;
                chkCriarOp.CheckState = CheckState.Unchecked;
                chkProduzirOp.CheckState = CheckState.Unchecked;
                chkCriarPedido.CheckState = CheckState.Unchecked;
                chkProduzirPedido.CheckState = CheckState.Unchecked;
                txtCodigoUsuario.Text = mdlDados.rscmdUsuarios.GetString("codigo", "");
                txtNomeUsuario.Text = mdlDados.rscmdUsuarios.GetString("nome", "");
                txtFuncao.Text = mdlDados.rscmdUsuarios.GetString("funcao", "");
                // The stored password goes through modDeclara.decriptar before display. The
                // confirmation box is then given the same text, so the two fields match until the
                // user edits one of them.
                txtSenha.Text = modDeclara.decriptar(mdlDados.rscmdUsuarios.GetString("senha", ""));
                txtConfirmarSenha.Text = txtSenha.Text;
                chkPesagem.Checked = mdlDados.rscmdUsuarios.GetBoolean("permPesagem", false);
                chkCadastro.Checked = mdlDados.rscmdUsuarios.GetBoolean("permCadastro", false);
                chkConfiguracao.Checked = mdlDados.rscmdUsuarios.GetBoolean("permConfiguracao", false);
                chkRelatorio.Checked = mdlDados.rscmdUsuarios.GetBoolean("permRelatorios", false);
                chkPesManual.Checked = mdlDados.rscmdUsuarios.GetBoolean("permPesManual", false);
                chkPesagemForaTol.Checked = mdlDados.rscmdUsuarios.GetBoolean("permPesagemForaTol", false);
                // The release limits for out-of-tolerance weighings, in percent and in kg, default
                // to "0,00" and are shown in "0.00" format.
                txtLiberaForaTolMax.Text = mdlDados.rscmdUsuarios.GetString("LiberaForaTolMax", "0,00", "0.00");
                txtLiberaForaTolMaxKg.Text = mdlDados.rscmdUsuarios.GetString("LiberaForaTolMaxKg", "0,00", "0.00");
                // The production permissions are stored as integers and cast to CheckState, so 2
                // would show as Indeterminate. The other permissions are read as booleans.
                chkPreProducao.CheckState = (CheckState)mdlDados.rscmdUsuarios.GetInt("permPreProducao", 0);
                chkCriarOp.CheckState = (CheckState)mdlDados.rscmdUsuarios.GetInt("permCriarOp", 0);
                chkProduzirOp.CheckState = (CheckState)mdlDados.rscmdUsuarios.GetInt("PermProduzirOp", 0);
                chkCriarPedido.CheckState = (CheckState)mdlDados.rscmdUsuarios.GetInt("permCriarPedido", 0);
                chkProduzirPedido.CheckState = (CheckState)mdlDados.rscmdUsuarios.GetInt("PermProduzirPedido", 0);
                // The allowed scale is used as a list index. A value beyond the items in
                // cmbBalanca throws, leaving the active flag and the record count unset.
                cmbBalanca.SelectedIndex = mdlDados.rscmdUsuarios.GetInt("balanca_permitida", 0);
                chkAtivoUsuario.CheckState = (CheckState)mdlDados.rscmdUsuarios.GetInt("ativo", 1);
                lblNumRegistrosUsuario.Text = mdlDados.rscmdUsuarios.RecordCount + " " + CalraVel.Constantes.Strings.Registro_s;
            }
            catch (Exception ex)
            {
            }

            btnInserirUsuario.Enabled = false;
            if (modDeclara.pblPermConfiguracao)
            {
                btnExcluirUsuario.Enabled = true;
            }

            btnAlterarUsuario.Enabled = true;
        }

        /// <summary>
        /// Shows the current registered vehicle, including its linked carrier, company, product and
        /// sector, and the truck type's pictures and gross weight.
        /// </summary>
        private void AtualizaCamposVeiculo()
        {
            try
            {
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
                // This needs cmbTipoTransporte to already hold at least one item, or setting index
                // 0 throws.
                cmbTipoTransporte.SelectedIndex = 0;
                txtCodAcesso.Text = "";
                // The fields are cleared before this check so an empty set shows a blank form. The
                // return leaves the try block, so the button updates below are skipped. txtPlaca
                // is not part of the clearing above.
                if (mdlDados.rscmdPlacasRegistradas.RecordCount == 0)
                {
                    return;
                }
                txtPlaca.Text = mdlDados.rscmdPlacasRegistradas.GetString("placa", "");
                cmbTipoTransporte.SelectedIndex = mdlDados.rscmdPlacasRegistradas.GetInt("tipo_transporte", 0);
                cmbUf.Text = mdlDados.rscmdPlacasRegistradas.GetString("uf", "");
                txtCarreta.Text = mdlDados.rscmdPlacasRegistradas.GetString("carreta", "");
                txtMotorista.Text = mdlDados.rscmdPlacasRegistradas.GetString("motorista", "");
                txtRg.Text = mdlDados.rscmdPlacasRegistradas.GetString("rg", "");
                txtTara.Text = mdlDados.rscmdPlacasRegistradas.GetString("tara", "");
                // The code columns are read without a default.
                txtCodTransportadora.Text = mdlDados.rscmdPlacasRegistradas.GetString("codtransp");
                txtCodEmpresa.Text = mdlDados.rscmdPlacasRegistradas.GetString("codempresa");
                txtCodProduto.Text = mdlDados.rscmdPlacasRegistradas.GetString("codproduto");
                txtCodSetor.Text = mdlDados.rscmdPlacasRegistradas.GetString("codsetor");
                // The Expr* columns supply the display names of the linked records for the combo
                // texts.
                dcmbTransportadora.Text = mdlDados.rscmdPlacasRegistradas.GetString("ExprTransportadora", "");
                dcmbEmpresa.Text = mdlDados.rscmdPlacasRegistradas.GetString("ExprEmpresa", "");
                dcmbProduto.Text = mdlDados.rscmdPlacasRegistradas.GetString("ExprProduto", "");
                dcmbSetor.Text = mdlDados.rscmdPlacasRegistradas.GetString("ExprSetor", "");
                chkRestricao.Checked = mdlDados.rscmdPlacasRegistradas.GetBoolean("restricao", false);
                txtMotivo.Text = mdlDados.rscmdPlacasRegistradas.GetString("motivo", "");
                txtCodAcesso.Text = mdlDados.rscmdPlacasRegistradas.GetString("cod_acesso", "");
                // The truck type is optional. A DBNull column takes the else branch, which hides
                // the PBT button and resets the truck picture.
                if (!Convert.IsDBNull(mdlDados.rscmdPlacasRegistradas.Fields("CodTipoCaminhao")))
                {
                    lIntCodTipoCaminhao = Convert.ToInt32(mdlDados.rscmdPlacasRegistradas.Fields("CodTipoCaminhao"));
                    Caminhao caminhao = modDeclara.ProcurarCaminhao(lIntCodTipoCaminhao);
                    // The down picture reuses the hover image and the disabled picture reuses the
                    // normal image.
                    btnCaminhao.NormalPicture = caminhao.NormalPicture;
                    btnCaminhao.OverPicure = caminhao.OverPicture;
                    btnCaminhao.DownPicture = caminhao.OverPicture;
                    btnCaminhao.DisabledPicture = caminhao.NormalPicture;
                    // The declared gross weight falls back to the truck type's Pbt when the column
                    // is missing, so both values match unless the record overrides it. pbtDenit
                    // always takes the type's value.
                    pbtInformado = mdlDados.rscmdPlacasRegistradas.GetDouble("pbt_informado", caminhao.Pbt);
                    pbtDenit = caminhao.Pbt;
                    MostrarBotaoPbt();
                }
                else
                {
                    btnPbtcCmt.Visible = false;
                    // -1 marks that no truck type is selected.
                    lIntCodTipoCaminhao = -1;
                    LimpaBtnCaminhao();
                }
                lblNumRegistrosVeiculo.Text = mdlDados.rscmdPlacasRegistradas.RecordCount + " " + CalraVel.Constantes.Strings.Registro_s;
            }
            catch (Exception ex)
            {
            }

            btnInserirVeiculo.Enabled = false;
            if (modDeclara.pblPermConfiguracao)
            {
                btnExcluirVeiculo.Enabled = true;
            }

            btnAlterarVeiculo.Enabled = true;
        }

        /// <summary>
        /// Every tab's Voltar button is wired to this handler, so any of them closes the whole
        /// form.
        /// </summary>
        private void btnVoltar_Click(Object sender, EventArgs eventArgs)
        {
            Close();
        }

        /// <summary>
        /// The reason field and its label are shown only while a restriction is checked. This
        /// handler also runs when AtualizaCamposVeiculo sets chkRestricao.Checked.
        /// </summary>
        private void chkRestricao_CheckStateChanged(Object sender, EventArgs eventArgs)
        {
            txtMotivo.Visible = chkRestricao.Checked;
            lblMotivo.Visible = chkRestricao.Checked;
        }
        /// <summary>
        /// Shared by the state combos of the carrier and client tabs. It upper-cases each typed
        /// character and, when NextControl returns false, opens the combo's list.
        /// </summary>
        private void cmbEstado_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            // When lBlnEvento.PodeEvento is false the key passes through unchanged, neither
            // upper-cased nor acted on.
            if (!lBlnEvento.PodeEvento)
            {
                return;
            }
            // Changing KeyChar before the control handles the key is what makes the typed letter
            // appear in upper case.
            eventArgs.KeyChar = char.ToUpper(eventArgs.KeyChar);
            if (!modDeclara.NextControl(this, eventArgs))
            {
                ((ComboBox)sender).DroppedDown = true;
            }
        }

        /// <summary>
        /// Selects the combo's text on entry via mdlDigitar.SelecText, so the next keystroke
        /// replaces it.
        /// </summary>
        private void cmbUf_Enter(object sender, EventArgs eventArgs)
        {
            mdlDigitar.SelecText(ActiveControl);
        }

        /// <summary>
        /// Same handling as cmbEstado_KeyPress, applied to the vehicle tab's UF combo.
        /// </summary>
        private void cmbUf_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            if (!lBlnEvento.PodeEvento)
            {
                return;
            }
            eventArgs.KeyChar = char.ToUpper(eventArgs.KeyChar);
            if (!modDeclara.NextControl(this, eventArgs))
            {
                ((ComboBox)sender).DroppedDown = true;
            }
        }
    }
}
