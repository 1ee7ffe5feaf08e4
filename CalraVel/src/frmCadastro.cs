/*
 * A registration form with one tab each for carriers, companies, products, sectors, users,
 * registered vehicles and tares. Each tab has a grid bound to a shared recordset from mdlDados;
 * the tares tab uses tarasDao instead. Load builds the grid columns, combos and masks, then opens
 * the carrier recordset for the first tab. When the user commits a tab change, the handler defers
 * MostrarTab to the UI thread; it closes the shared recordsets and reopens the one for the
 * selected tab. The lBlnEvento.PodeEvento flag is shared by the handlers and silences them while
 * code changes controls. IniciouAgora is set at the end of load and cleared on Activated, and
 * MostrarTab skips reloading while it is true.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CalraVel.DAO;

namespace CalraVel
{
    [DesignerGenerated()]
    internal partial class frmCadastro : Form
    {
        /// <summary>
        /// Builds every grid's columns by hand. Each grid gets its own try block, so an exception
        /// in one grid is reported through ExibeErro and the remaining grids are still set up.
        /// </summary>
        private void FormatarTabelas()
        {
            var lClsExibeErro = new clsExibeErro(L_MODULO, "FormatarTabelas");

            // Transportadora
            try
            {
                lClsExibeErro.Acao = "Formatando tabela de transportadoras";

                // With auto-generation off, the grid shows only the columns added below when a
                // recordset is bound, so those columns must exist before any DataSource is
                // assigned.
                dgrdTabelaTransportadora.AutoGenerateColumns = false;
                // Cells whose bound value is null or DBNull display as empty text.
                dgrdTabelaTransportadora.DefaultCellStyle.NullValue = "";

                dgrdTabelaTransportadora.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgrdTabelaTransportadora.AllowUserToAddRows = false;
                dgrdTabelaTransportadora.AllowUserToDeleteRows = false;
                // Users cannot edit cells in the grid; cells change only when code starts an edit.
                dgrdTabelaTransportadora.EditMode = DataGridViewEditMode.EditProgrammatically;

                // The first argument is the column name, which the next line uses as the indexer
                // key. The second argument is the header text.
                dgrdTabelaTransportadora.Columns.Add("codigo", Strings.Codigo);
                dgrdTabelaTransportadora.Columns["codigo"].DataPropertyName = "codigo";

                dgrdTabelaTransportadora.Columns.Add("nome", Strings.Nome);
                dgrdTabelaTransportadora.Columns["nome"].DataPropertyName = "nome";

                dgrdTabelaTransportadora.Columns.Add("cgccpf", Strings.CNPJCPF);
                dgrdTabelaTransportadora.Columns["cgccpf"].DataPropertyName = "cgccpf";

                dgrdTabelaTransportadora.Columns.Add("ie", "IE");
                dgrdTabelaTransportadora.Columns["ie"].DataPropertyName = "ie";

                dgrdTabelaTransportadora.Columns.Add("endereco", Strings.Endereco);
                dgrdTabelaTransportadora.Columns["endereco"].DataPropertyName = "endereco";

                dgrdTabelaTransportadora.Columns.Add("grupo", Strings.Grupo);
                dgrdTabelaTransportadora.Columns["grupo"].DataPropertyName = "grupo";
            }
            catch (Exception ex)
            {
                lClsExibeErro.ExibeErro(ex);
            }


            // empresa
            try
            {
                dgrdTabelaEmpresa.AutoGenerateColumns = false;
                dgrdTabelaEmpresa.DefaultCellStyle.NullValue = "";

                dgrdTabelaEmpresa.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgrdTabelaEmpresa.AllowUserToAddRows = false;
                dgrdTabelaEmpresa.AllowUserToDeleteRows = false;
                dgrdTabelaEmpresa.EditMode = DataGridViewEditMode.EditProgrammatically;

                dgrdTabelaEmpresa.Columns.Add("codigo", Strings.Codigo);
                dgrdTabelaEmpresa.Columns["codigo"].DataPropertyName = "codigo";

                dgrdTabelaEmpresa.Columns.Add("nome", Strings.Nome);
                dgrdTabelaEmpresa.Columns["nome"].DataPropertyName = "nome";

                dgrdTabelaEmpresa.Columns.Add("cgccpf", "CGC/CPF");
                dgrdTabelaEmpresa.Columns["cgccpf"].DataPropertyName = "cgccpf";

                dgrdTabelaEmpresa.Columns.Add("ie", "IE");
                dgrdTabelaEmpresa.Columns["ie"].DataPropertyName = "ie";

                dgrdTabelaEmpresa.Columns.Add("endereco", Strings.Endereco);
                dgrdTabelaEmpresa.Columns["endereco"].DataPropertyName = "endereco";

                dgrdTabelaEmpresa.Columns.Add("grupo", Strings.Grupo);
                dgrdTabelaEmpresa.Columns["grupo"].DataPropertyName = "grupo";
            }
            catch (Exception ex)
            {
                lClsExibeErro.ExibeErro(ex);
            }


            // produto
            try
            {
                dgrdTabelaProduto.AutoGenerateColumns = false;
                dgrdTabelaProduto.DefaultCellStyle.NullValue = "";

                dgrdTabelaProduto.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgrdTabelaProduto.AllowUserToAddRows = false;
                dgrdTabelaProduto.AllowUserToDeleteRows = false;
                dgrdTabelaProduto.EditMode = DataGridViewEditMode.EditProgrammatically;

                dgrdTabelaProduto.Columns.Add("codigo", Strings.Codigo);
                dgrdTabelaProduto.Columns["codigo"].DataPropertyName = "codigo";

                dgrdTabelaProduto.Columns.Add("descricao", Strings.Descricao);
                dgrdTabelaProduto.Columns["descricao"].DataPropertyName = "descricao";

                dgrdTabelaProduto.Columns.Add("quantidade", Strings.Quantidade);
                dgrdTabelaProduto.Columns["quantidade"].DataPropertyName = "quantidade";

                dgrdTabelaProduto.Columns.Add("grau", Strings.Grau);
                dgrdTabelaProduto.Columns["grau"].DataPropertyName = "grau";

                dgrdTabelaProduto.Columns.Add("grupo", Strings.Grupo);
                dgrdTabelaProduto.Columns["grupo"].DataPropertyName = "grupo";
            }
            catch (Exception ex)
            {
                lClsExibeErro.ExibeErro(ex);
            }



            // setor
            try
            {
                dgrdTabelaSetor.AutoGenerateColumns = false;
                dgrdTabelaSetor.DefaultCellStyle.NullValue = "";

                dgrdTabelaSetor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgrdTabelaSetor.AllowUserToAddRows = false;
                dgrdTabelaSetor.AllowUserToDeleteRows = false;
                dgrdTabelaSetor.EditMode = DataGridViewEditMode.EditProgrammatically;

                dgrdTabelaSetor.Columns.Add("codigo", Strings.Codigo);
                dgrdTabelaSetor.Columns["codigo"].DataPropertyName = "codigo";

                dgrdTabelaSetor.Columns.Add("nome", Strings.Nome);
                dgrdTabelaSetor.Columns["nome"].DataPropertyName = "nome";
            }
            catch (Exception ex)
            {
                lClsExibeErro.ExibeErro(ex);
            }


            // tara
            try
            {
                dgrdTabelaTara.AutoGenerateColumns = false;
                dgrdTabelaTara.DefaultCellStyle.NullValue = "";

                dgrdTabelaTara.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgrdTabelaTara.AllowUserToAddRows = false;
                dgrdTabelaTara.AllowUserToDeleteRows = false;
                dgrdTabelaTara.EditMode = DataGridViewEditMode.EditProgrammatically;

                dgrdTabelaTara.Columns.Add("codigo", Strings.Codigo);
                dgrdTabelaTara.Columns["codigo"].DataPropertyName = "codigo";

                dgrdTabelaTara.Columns.Add("nome", Strings.Nome);
                dgrdTabelaTara.Columns["nome"].DataPropertyName = "nome";

                dgrdTabelaTara.Columns.Add("tara", Strings.Tara);
                dgrdTabelaTara.Columns["tara"].DataPropertyName = "tara";
            }
            catch (Exception ex)
            {
                lClsExibeErro.ExibeErro(ex);
            }


            // usuarios
            try
            {

                dgrdTabelaUsuario.AutoGenerateColumns = false;
                dgrdTabelaUsuario.DefaultCellStyle.NullValue = "";

                dgrdTabelaUsuario.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgrdTabelaUsuario.AllowUserToAddRows = false;
                dgrdTabelaUsuario.AllowUserToDeleteRows = false;
                dgrdTabelaUsuario.EditMode = DataGridViewEditMode.EditProgrammatically;

                dgrdTabelaUsuario.Columns.Add("codigo", Strings.Codigo);
                dgrdTabelaUsuario.Columns["codigo"].DataPropertyName = "codigo";

                dgrdTabelaUsuario.Columns.Add("nome", Strings.Nome);
                dgrdTabelaUsuario.Columns["nome"].DataPropertyName = "nome";

                dgrdTabelaUsuario.Columns.Add("funcao", "Função");
                dgrdTabelaUsuario.Columns["funcao"].DataPropertyName = "funcao";
            }
            catch (Exception ex)
            {
                lClsExibeErro.ExibeErro(ex);
            }



            // placas registradas
            try
            {
                dgrdTabelaVeiculo.AutoGenerateColumns = false;
                dgrdTabelaVeiculo.DefaultCellStyle.NullValue = "";

                dgrdTabelaVeiculo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgrdTabelaVeiculo.AllowUserToAddRows = false;
                dgrdTabelaVeiculo.AllowUserToDeleteRows = false;
                dgrdTabelaVeiculo.EditMode = DataGridViewEditMode.EditProgrammatically;

                dgrdTabelaVeiculo.Columns.Add("cod_acesso", "Cód. acesso");
                dgrdTabelaVeiculo.Columns["cod_acesso"].DataPropertyName = "cod_acesso";

                // These headers copy the captions of the main form's labels, so the grid matches
                // whatever captions the main form shows.
                dgrdTabelaVeiculo.Columns.Add("placa", mdlPrincipal.pFrmPrincipal.lblPlaca.Text);
                dgrdTabelaVeiculo.Columns["placa"].DataPropertyName = "placa";

                dgrdTabelaVeiculo.Columns.Add("carreta", mdlPrincipal.pFrmPrincipal.lblCarreta.Text);
                dgrdTabelaVeiculo.Columns["carreta"].DataPropertyName = "carreta";

                dgrdTabelaVeiculo.Columns.Add("motorista", mdlPrincipal.pFrmPrincipal.lblMotorista.Text);
                dgrdTabelaVeiculo.Columns["motorista"].DataPropertyName = "motorista";

                dgrdTabelaVeiculo.Columns.Add("rg", "RG");
                dgrdTabelaVeiculo.Columns["rg"].DataPropertyName = "rg";

                dgrdTabelaVeiculo.Columns.Add("transportadora", "Transportadora");
                // The column is named transportadora, but it reads the exprtransportadora field of
                // the vehicle recordset. Empresa and produto below follow the same pattern with
                // their expr fields.
                dgrdTabelaVeiculo.Columns["transportadora"].DataPropertyName = "exprtransportadora";

                dgrdTabelaVeiculo.Columns.Add("Empresa", "Empresa");
                dgrdTabelaVeiculo.Columns["Empresa"].DataPropertyName = "exprempresa";

                dgrdTabelaVeiculo.Columns.Add("produto", "Produto");
                dgrdTabelaVeiculo.Columns["produto"].DataPropertyName = "exprproduto";
            }
            catch (Exception ex)
            {
                lClsExibeErro.ExibeErro(ex);
            }
        }

        /// <summary>
        /// Clearing IniciouAgora here lets later tab changes reload data in MostrarTab. Until this
        /// event fires, MostrarTab skips the reload.
        /// </summary>
        private void frmCadastro_Activated(object sender, EventArgs e)
        {
            IniciouAgora = false;
        }
        private void frmCadastro_Load(object sender, EventArgs eventArgs)
        {

            // True only when the UI culture's language is Portuguese. This flag decides whether
            // the IE and CEP masks and the CNPJ/CPF radio buttons are used.
            isFormatarCnpjCpf = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "pt";
            // Pairs with SalvarPosicaoDaTela, which is called when the form closes.
            modDeclara.PosicaoDaTela(this, false);


            clsExibeErro lClsExibeErro = new clsExibeErro(L_MODULO, "Form_Load");

            // The flag object must exist before any handler runs, because every handler that
            // checks PodeEvento reads it.
            lBlnEvento = new AuxiliarCombo.AuxiliarEvento();
            cmbUnidadeVolume.Items.AddRange(new object[] { "Litros (L)", "Metros cúbicos (m³)", "Decâmetros cúb.(dam³)" });
            // The trailing numbers are the item indices that cmbBalanca.SelectedIndex returns for
            // each option.
            cmbBalanca.Items.Add("Todas");// 0
            cmbBalanca.Items.Add("Balança 1");// 1
            cmbBalanca.Items.Add("Balança 2");// 2
            cmbBalanca.Items.Add("Balança 1 + Balança 2");// 3

            modDeclara.preencheUf(this.cmbEstadoEmpresa);
            modDeclara.preencheUf(this.cmbEstadoTransportadora);
            modDeclara.preencheUf(this.cmbUf);
            modDeclara.SetImageList(this.btnCaminhao);

            this.cmbTipoTransporte.Items.Add("Caminhão - veículo independente");
            this.cmbTipoTransporte.Items.Add("Cavalo");
            this.cmbTipoTransporte.Items.Add("Carreta");

            this.cmbTipoTransporte.SelectedIndex = 0;

            // Created once per form and used only when the tares tab (index 6) is shown in
            // MostrarTab.
            this.tarasDao = new TarasDao(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);

            try
            {
                // Must run before any DataSource assignment, so the bound grids get these columns.
                this.FormatarTabelas();
                if (this.isFormatarCnpjCpf)
                {
                    // With this format, Text returns only the digits. For example, a box showing
                    // 123.456.789.0123 gives "1234567890123".
                    txtIeTransportadora.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    txtIeEmpresa.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;

                    // The IE mask takes 13 digits in groups of 3.3.3.4. The CEP masks take 8
                    // digits as 5-3.
                    this.txtIeTransportadora.Mask = "000\\.000\\.000\\.0000";
                    this.txtIeEmpresa.Mask = "000\\.000\\.000\\.0000";
                    this.txtCepTransportadora.Mask = "00000-000";
                    this.txtCepEmpresa.Mask = "00000-000";

                    // Each radio button's Tag holds the masked box it reformats.
                    // optCnpj_CheckedChanged and optCpf_CheckedChanged cast Tag to MaskedTextBox,
                    // and they return early when formatting is off, which is the only case where
                    // these Tags are left unset.
                    this.optCnpjTransportadora.Tag = this.txtCgcCpfTransportadora;
                    this.optCpfTransportadora.Tag = this.txtCgcCpfTransportadora;
                    this.optCnpjEmpresa.Tag = this.txtCgcCpfEmpresa;
                    this.optCpfEmpresa.Tag = this.txtCgcCpfEmpresa;
                }
                // Each group combo's Tag holds the recordset of its groups.
                cmbGrupoTransportadora.Tag = mdlDados.rscmdGrupoTransportadoras;
                cmbGrupoEmpresa.Tag = mdlDados.rscmdGrupoEmpresa;
                cmbGrupoProduto.Tag = mdlDados.rscmdGrupoProdutos;
                cmbGrupoSetor.Tag = mdlDados.rscmdGrupoSetores;

                lblFatorDePerda.Text = mdlPrincipal.pFrmPrincipal.lFrmFatoresDePerda.lblfatorDePerda1.Text;

                // Delete buttons are enabled only for users with configuration permission.
                btnExcluirTransportadora.Enabled = modDeclara.pblPermConfiguracao;
               btnExcluirEmpresa.Enabled = modDeclara.pblPermConfiguracao;
                btnExcluirProduto.Enabled = modDeclara.pblPermConfiguracao;
               btnExcluirSetor.Enabled = modDeclara.pblPermConfiguracao;
               btnExcluirUsuario.Enabled = modDeclara.pblPermConfiguracao;

                btnExcluirUsuario.Enabled = modDeclara.pblPermConfiguracao;

                // Set last in the try, so MostrarTab will not reload the tab while the form is
                // still opening.
                this.IniciouAgora = true;

                this.lIntCodTipoCaminhao = -1;

                this.SSTab1.SelectedIndex = 0;

                // Tab index 4 is the users tab (see MostrarTab case 4). It is disabled for users
                // without configuration permission.
                if (!modDeclara.pblPermConfiguracao)
                 {
                    this.SSTab1.TabPages[4].Enabled = false;
                }

                // The recordset belongs to mdlDados and may still be open, so it is opened only
                // when closed.
                if (mdlDados.rscmdTransportadoras.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                {
                    // permite identificar se é fechado ou não.
                    mdlDados.rscmdTransportadoras.Open(TRANSPORTADORA_CONSULTACOMPLETA);
                }

               this.dgrdTabelaTransportadora.DataSource = mdlDados.rscmdTransportadoras.DataSource();
                // Moves to the first row and fills the edit fields only when there are records. An
                // empty table leaves the fields as they are.
                if (mdlDados.rscmdTransportadoras.RecordCount > 0)
                {
                   mdlDados.rscmdTransportadoras.MoveFirst();

                   this.AtualizaCamposTransportadora();
                    lBlnEvento.PodeEvento = false;
                }

                // Shows the row count followed by the localized word for records, e.g. "12 " plus
                // Strings.Registro_s.
                lblNumRegistrosTransportadora.Text = mdlDados.rscmdTransportadoras.RecordCount + " " + Strings.Registro_s;

                // carrega o combo de grupos
                mdlDados.rscmdGrupoTransportadoras.PreencheCombo(cmbGrupoTransportadora, "Grupo");



                // Tab captions follow the main form's captions. Tabs 4 (users) and 6 (tares) keep
                // their designer text.
                SSTab1.TabPages[0].Text = mdlPrincipal.pFrmPrincipal.lblTransportadora.Text;
                SSTab1.TabPages[1].Text = mdlPrincipal.pFrmPrincipal.frmEmpresa.Text;
                SSTab1.TabPages[2].Text = mdlPrincipal.pFrmPrincipal.frmProduto.Text;
                SSTab1.TabPages[3].Text = mdlPrincipal.pFrmPrincipal.frmSetor.Text;
                SSTab1.TabPages[5].Text = mdlPrincipal.pFrmPrincipal.frmVeiculo.Text;

                // Each subtitle label appears only when the main form's caption differs from the
                // default word. For example, if lblTransportadora reads "Transportador",
                // lblTransportadoraTit is shown.
                lblTransportadoraTit.Visible = mdlPrincipal.pFrmPrincipal.lblTransportadora.Text != "Transportadora";
                lblEmpresaTit.Visible = mdlPrincipal.pFrmPrincipal.frmEmpresa.Text != "Empresa";
                lblProdutoTit.Visible = mdlPrincipal.pFrmPrincipal.frmProduto.Text != "Produto";
                lblSetorTit.Visible = mdlPrincipal.pFrmPrincipal.frmSetor.Text != "Setor";
                lblVeiculoTit.Visible = mdlPrincipal.pFrmPrincipal.frmVeiculo.Text != "Veículo";

                lblPlaca.Text = mdlPrincipal.pFrmPrincipal.lblPlaca.Text;
                lblUf.Text = mdlPrincipal.pFrmPrincipal.lblUf.Text;
                lblCarreta.Text = mdlPrincipal.pFrmPrincipal.lblCarreta.Text;
                lblMotorista.Text = mdlPrincipal.pFrmPrincipal.lblMotorista.Text;
                lblRg.Text = mdlPrincipal.pFrmPrincipal.lblRg.Text;
                lblTransportadora.Text = mdlPrincipal.pFrmPrincipal.lblTransportadora.Text;
                lblEmpresa.Text = mdlPrincipal.pFrmPrincipal.frmEmpresa.Text;
                lblProduto.Text = mdlPrincipal.pFrmPrincipal.frmProduto.Text;
                lblSetor.Text = mdlPrincipal.pFrmPrincipal.frmSetor.Text;


                dgrdTabelaTransportadora.Focus();

                // A per-kg price unit is always offered. A per-tonne unit is added only when the
                // configured weight unit is exactly "kg".
                cmbUnidadePreco.Items.Add(modDeclara.pStrMoeda + "/kg");
                if (modDeclara.pStrUnidadePeso == "kg")
                {
                    cmbUnidadePreco.Items.Add(modDeclara.pStrMoeda + "/t");
                }

                prepararAuxiliarDosCombos();

                // Logs entry into the form. SaiuDeCadastro is logged the same way in FormClosed.
                modDeclara.pblRegistraAcao(Strings.EntrouEmCadastro, 2);
            }
            catch (Exception ex)
            {
                lClsExibeErro.ExibeErro(ex);
            }

            // Outside the try, so handlers are re-enabled even if loading failed partway.
            lBlnEvento.PodeEvento = true;

            carregaTitulos();


            // These handlers are attached only at the end of load, so the mask and text
            // assignments made earlier do not trigger them.
            this.txtCgcCpfEmpresa.KeyPress += this.CampoNumerico_KeyPress;
            this.txtIeEmpresa.KeyPress += this.CampoNumerico_KeyPress;
            this.txtCepEmpresa.KeyPress += this.CampoNumerico_KeyPress;
            this.txtCgcCpfTransportadora.KeyPress += this.CampoNumerico_KeyPress;
            this.txtIeTransportadora.KeyPress += this.CampoNumerico_KeyPress;
            this.txtCepTransportadora.KeyPress += this.CampoNumerico_KeyPress;

            this.txtCgcCpfEmpresa.TextChanged += this.EditTextBox_TextChanged;
            this.txtIeEmpresa.TextChanged += this.EditTextBox_TextChanged;
            this.txtCepEmpresa.TextChanged += this.EditTextBox_TextChanged;
            this.txtCgcCpfTransportadora.TextChanged += this.EditTextBox_TextChanged;
            this.txtIeTransportadora.TextChanged += this.EditTextBox_TextChanged;
            this.txtCepTransportadora.TextChanged += this.EditTextBox_TextChanged;

            // In Portuguese, radio buttons choose between CNPJ and CPF formatting. Otherwise the
            // radio buttons are hidden and a plain label is shown instead.
            lblCTransportadora.Visible = !this.isFormatarCnpjCpf;
            lblCEmpresa.Visible = !this.isFormatarCnpjCpf;
            optCnpjTransportadora.Visible = this.isFormatarCnpjCpf;
            optCnpjEmpresa.Visible =  this.isFormatarCnpjCpf;
            optCpfTransportadora.Visible = this.isFormatarCnpjCpf;
            optCpfEmpresa.Visible = this.isFormatarCnpjCpf;
       }

        /// <summary>
        /// Atualiza os títulos dos campos com as unidades configuradas
        /// </summary>
        private void carregaTitulos()
        {

            // Appends the configured unit in parentheses. For example, with weight unit "kg" the
            // label becomes Strings.PesoInformado followed by " (kg)".
            lblPesoInformado.Text = Strings.PesoInformado + " (" + modDeclara.pStrUnidadePeso + ")";
            lblToleranciaPeso.Text = Strings.tolerancia + " (" + modDeclara.pStrUnidadePeso + ")";
            lblDensidade.Text = Strings.Densidade + " (" + modDeclara.pStrUnidadeDensidade + ")";
            lblEspessura.Text = Strings.Espessura + " (" + modDeclara.pStrUnidadeEspessuraLargura + ")";
            lblLargura.Text = Strings.Largura + " (" + modDeclara.pStrUnidadeEspessuraLargura + ")";
            lblMetragem.Text = modDeclara.pStrUnidadeMetragem;
        }

        /// <summary>
        /// Closes only the recordset of the tab that is selected when the form closes. Tab 6 has no
        /// case, so tarasDao is not closed here.
        /// </summary>
        private void frmCadastro_FormClosed(object sender, FormClosedEventArgs eventArgs)
        {
            try
            {
                // Any exception from Close is swallowed, so logging and saving the screen position
                // below still run.
                switch (this.SSTab1.SelectedIndex)
                {
                    case 0:
                        mdlDados.rscmdTransportadoras.Close();
                        break;
                    case 1:
                        mdlDados.rscmdEmpresa.Close();
                        break;
                    case 2:
                        mdlDados.rscmdProdutos.Close();
                        break;
                    case 3:
                        mdlDados.rscmdSetores.Close();
                        break;
                    case 4:
                        mdlDados.rscmdUsuarios.Close();
                        break;
                    case 5:
                        mdlDados.rscmdPlacasRegistradas.Close();
                        break;
                }
            }
            catch (Exception ex)
            {

            }
            modDeclara.pblRegistraAcao(Strings.SaiuDeCadastro, 2);
            modDeclara.SalvarPosicaoDaTela(this, false);
        }

        /// <summary>
        /// Acts only when events are enabled, formatting is on, and the sender is the button
        /// becoming checked. It skips the matching uncheck event of the other button.
        /// </summary>
        private void optCnpj_CheckedChanged(object sender, EventArgs eventArgs)
        {
            if (!lBlnEvento.PodeEvento)
            {
                return;
            }

            if (!this.isFormatarCnpjCpf)
                return;

            if (((RadioButton)sender).Checked)
            {
                // The flag is lowered while the mask changes and focus moves, so handlers that
                // check PodeEvento ignore the resulting changes. It is raised again afterwards.
                lBlnEvento.PodeEvento = false;
                ((MaskedTextBox)((RadioButton)sender).Tag).Mask = "00\\.000\\.000\\/0000-00";
                ((MaskedTextBox)((RadioButton)sender).Tag).Focus();
                lBlnEvento.PodeEvento = true;
            }
        }

        /// <summary>
        /// Mirrors optCnpj_CheckedChanged, but applies the 11-digit CPF mask 000.000.000-00 instead
        /// of the 14-digit CNPJ mask.
        /// </summary>
        private void optCpf_CheckedChanged(object sender, EventArgs eventArgs)
        {

            RadioButton lRadio = (RadioButton)sender;
            if (!lBlnEvento.PodeEvento)
            {
                return;
            };
            if (!this.isFormatarCnpjCpf)
                return;

            if (lRadio.Checked)
            {
                lBlnEvento.PodeEvento = false;
                ((MaskedTextBox)((RadioButton)sender).Tag).Mask = "000\\.000\\.000-00";
                ((MaskedTextBox)((RadioButton)sender).Tag).Focus();
                lBlnEvento.PodeEvento = true;
            }
        }


        /// <summary>
        /// The handler returns at once, so the tab switch finishes first. The worker thread then
        /// uses Invoke to run MostrarTab on the UI thread, and Invoke blocks that worker until
        /// MostrarTab completes.
        /// </summary>
        private void SSTab1_SelectionChangeCommitted(object sender, EventArgs eventArgs)
        {
            // https://stackoverflow.com/questions/10214699/how-does-delayed-tabpage-loading-work
            // aplica uma técnicaa de delay, permitindo que o Tab mude, e somente depois faça a exibição dos tabpages
            // https://stackoverflow.com/questions/13057006/code-works-on-windows-7-but-not-on-windows-10
            Task.Run(() =>
            {
                this.Invoke(new MethodInvoker(MostrarTab));
            });

        }
        /// <summary>
        /// Rebinds the newly selected tab. It closes every shared recordset, then opens the one for
        /// the current tab, binds its grid, fills its combos and refreshes its edit fields.
        /// </summary>
        private void MostrarTab()
        {
            string lStrSQLUser = null;
            var lClsExibeErro = new clsExibeErro(L_MODULO, "SSTab1_SelectionChangeCommitted");

            // Only the users tab uses this query. The other tabs use their constant queries.
            lStrSQLUser = "SELECT * FROM Usuarios ORDER BY nome";

            // While IniciouAgora is true, for example during load, nothing is reloaded and only
            // the previous-tab index is updated.
            if (!IniciouAgora)
            {
                // Desabilita o controle de eventos das texts - troca de recordeset
                lBlnEvento.PodeEvento = false;

                try
                {
                    lClsExibeErro.Acao = "Fechando tabelas";
                    // All six shared recordsets are closed before the switch, so the State checks
                    // below find them closed and reopen them with their full queries.
                    if (mdlDados.rscmdTransportadoras.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                    {
                        mdlDados.rscmdTransportadoras.Close();
                    }
                    if (mdlDados.rscmdEmpresa.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                    {
                        mdlDados.rscmdEmpresa.Close();
                    }
                    if (mdlDados.rscmdProdutos.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                    {
                        mdlDados.rscmdProdutos.Close();
                    }
                    if (mdlDados.rscmdSetores.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                    {
                        mdlDados.rscmdSetores.Close();
                    }
                    if (mdlDados.rscmdUsuarios.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                    {
                        mdlDados.rscmdUsuarios.Close();
                    }
                    if (mdlDados.rscmdPlacasRegistradas.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                    {
                        mdlDados.rscmdPlacasRegistradas.Close();
                    }


                    switch (this.SSTab1.SelectedIndex)
                    {
                        case 0:
                            lClsExibeErro.Acao = "Abrindo a tabela Transportadoras";
                            if (mdlDados.rscmdTransportadoras.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                            {
                                mdlDados.rscmdTransportadoras.Open(TRANSPORTADORA_CONSULTACOMPLETA);
                            }
                            dgrdTabelaTransportadora.DataSource = mdlDados.rscmdTransportadoras.DataSource();

                            // carrega os combols
                            mdlDados.rscmdGrupoTransportadoras.PreencheCombo(cmbGrupoTransportadora, "Grupo");
                            AtualizaCamposTransportadora();
                            break;
                        case 1:
                            lClsExibeErro.Acao = "Abrindo a tabela Empresa";
                            if (mdlDados.rscmdEmpresa.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                            {
                                mdlDados.rscmdEmpresa.Open(EMPRESA_CONSULTACOMPLETA);
                            }
                            dgrdTabelaEmpresa.DataSource = mdlDados.rscmdEmpresa.DataSource();

                            // carrega os combols
                            mdlDados.rscmdGrupoEmpresa.PreencheCombo(cmbGrupoEmpresa, "Grupo");
                            AtualizaCamposEmpresa();
                            break;
                        case 2:
                            lClsExibeErro.Acao = "Abrindo a tabela Produtos";
                            if (mdlDados.rscmdProdutos.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                            {
                                mdlDados.rscmdProdutos.Open(PRODUTOS_CONSULTACOMPLETA);
                            }
                            dgrdTabelaProduto.DataSource = mdlDados.rscmdProdutos.DataSource();

                            // carrega os combols
                            mdlDados.rscmdGrupoProdutos.PreencheCombo(cmbGrupoProduto, "Grupo");
                            AtualizaCamposProduto();
                            break;
                        case 3:
                            lClsExibeErro.Acao = "Abrindo a tabela Setores";
                            if (mdlDados.rscmdSetores.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                            {
                                mdlDados.rscmdSetores.Open(SETORES_CONSULTACOMPLETA);
                            }
                            dgrdTabelaSetor.DataSource = mdlDados.rscmdSetores.DataSource();

                            // carrega os combols
                            mdlDados.rscmdGrupoSetores.PreencheCombo(cmbGrupoSetor, "Grupo");
                            AtualizaCamposSetor();
                            break;
                        case 4:
                            lClsExibeErro.Acao = "Abrindo a tabela Usuarios";
                            // The users recordset is always closed and reopened, even if something
                            // reopened it after the close above, so the grid always shows users
                            // ordered by name.
                            if (mdlDados.rscmdUsuarios.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                            {
                                mdlDados.rscmdUsuarios.Close();
                            }
                            mdlDados.rscmdUsuarios.Open(lStrSQLUser);
                            dgrdTabelaUsuario.DataSource = mdlDados.rscmdUsuarios.DataSource();
                            AtualizaCamposUsuario();
                            break;
                        case 5:
                            lClsExibeErro.Acao = "Abrindo a tabela PlacasRegistradas";
                            if (mdlDados.rscmdPlacasRegistradas.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                            {
                                // This recordset is opened without a query argument, unlike the
                                // other tabs.
                                mdlDados.rscmdPlacasRegistradas.Open();
                            }
                            dgrdTabelaVeiculo.DataSource = mdlDados.rscmdPlacasRegistradas.DataSource();
                            AtualizaCamposVeiculo();
                            // The vehicle tab fills its carrier, company, product and sector
                            // combos from their recordsets, showing the nome or descricao field.
                            mdlDados.rscmdTransportadoras.PreencheCombo(this.dcmbTransportadora, "nome");
                            mdlDados.rscmdEmpresa.PreencheCombo(dcmbEmpresa, "nome");
                            mdlDados.rscmdProdutos.PreencheCombo(dcmbProduto, "descricao");
                            mdlDados.rscmdSetores.PreencheCombo(dcmbSetor, "nome");

                            break;
                        case 6:
                            lClsExibeErro.Acao = "Abrindo a tabela taras";
                            // The tares data comes from tarasDao, not from mdlDados, and it is not
                            // among the recordsets closed above.
                            if (tarasDao.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                            {
                                tarasDao.Open(TARAS_CONSULTACOMPLETA);
                            }
                            dgrdTabelaTara.DataSource = tarasDao.DataSource();
                            AtualizaCamposTara();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    lClsExibeErro.ExibeErro(ex);
                }

                // Re-enabled after the try, so an error while opening a table does not leave the
                // handlers silenced.
                lBlnEvento.PodeEvento = true;
            }

            // Stored as Int16 whether or not data was reloaded.
            SSTab1_SelectionChangeCommitted_PreviousTab = Convert.ToInt16(SSTab1.SelectedIndex);
        }

        /// <summary>
        /// When events are enabled, Enter (13) moves focus to the next control, and Handled stops
        /// the key from reaching the text box.
        /// </summary>
        private void txtBairro_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            int lKeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);

            if (!lBlnEvento.PodeEvento)
            {
                return;
            };
            if (lKeyAscii == 13)
            {
                eventArgs.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void txtCarreta_Enter(object sender, EventArgs eventArgs)
        {
            mdlDigitar.SelecText(this.ActiveControl);
        }

        /// <summary>
        /// Enter moves focus to the next control and turns the key into 0. Any other key is
        /// uppercased, e.g. 'a' (97) becomes 'A' (65).
        /// </summary>
        private void txtCarreta_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            int lKeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);

            if (!lBlnEvento.PodeEvento)
            {
                return;
            }

            if (lKeyAscii == 13)
            {
                // Convert.ToInt16(null) returns 0, which marks the key as consumed for the check
                // below.
                lKeyAscii = Convert.ToInt16(null);
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                lKeyAscii = Microsoft.VisualBasic.Strings.Asc(char.ToUpper((char)lKeyAscii));
            }

            eventArgs.KeyChar = (char)lKeyAscii;

            // A zero key is flagged as handled, so nothing is inserted into the box.
            if (lKeyAscii == 0)
            {
                eventArgs.Handled = true;
            }
        }

        /// <summary>
        /// Selecting the whole masked text lets typing replace the value instead of inserting into
        /// the mask.
        /// </summary>
        private void txtCep_Enter(object sender, EventArgs eventArgs)
        {
            ((MaskedTextBox)sender).SelectAll();
        }

        private void txtCgcCpf_Enter(object sender, EventArgs eventArgs)
        {
            var lText = (MaskedTextBox)sender;

            lText.SelectAll();
        }

        private void txtCodEmpresa_Enter(object sender, EventArgs eventArgs)
        {
            mdlDigitar.SelecText(this.ActiveControl);
        }

        private void txtCodProduto_Enter(object sender, EventArgs eventArgs)
        {
            mdlDigitar.SelecText(this.ActiveControl);
        }

        private void txtCodSetor_Enter(object sender, EventArgs eventArgs)
        {
            mdlDigitar.SelecText(this.ActiveControl);
        }

        private void txtCodTransportadora_Enter(object sender, EventArgs eventArgs)
        {
            mdlDigitar.SelecText(this.ActiveControl);
        }

 
        // Preenche a tela com os dados da transportadora de acordo com o
        // código passado em <aStrCodigo>, filtrando as transportadoras
        // pelo critério obtido em QuerysEmGeral.CriterioDados.
        private void DadosTransportadora(string aStrCodigo)
        {

            bool lSisLinkActivate = false;
            string lStrCriterioDados;
            lStrCriterioDados = QuerysEmGeral.CriterioDados(aStrCodigo);


            // The caller's flag state is saved here and restored at the end. If the caller had
            // events disabled, they stay disabled.
            lSisLinkActivate = lBlnEvento.PodeEvento;

            lBlnEvento.PodeEvento = false;

            // An empty criterion clears both the code and the name, without touching the
            // recordset.
            if (!string.IsNullOrEmpty(lStrCriterioDados))
            {
                try
                {
                    // The filter is applied to the shared carrier recordset, so the bound grid
                    // sees the filtered rows until the filter is removed.
                    mdlDados.rscmdTransportadoras.Filter = lStrCriterioDados;

                    // Exactly one match fills the code and name. The name combo is changed and
                    // focused only when its text differs, which avoids an unneeded focus change.
                    if (mdlDados.rscmdTransportadoras.RecordCount == 1)
                    {
                        txtCodTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("codigo");
                        var lTxtNomeTransportadora = mdlDados.rscmdTransportadoras.GetString("nome");
                        if (this.dcmbTransportadora.Text != lTxtNomeTransportadora)
                        {
                            this.dcmbTransportadora.Text = lTxtNomeTransportadora;
                            this.dcmbTransportadora.Focus();
                        }
                    }
                    else if (mdlDados.rscmdTransportadoras.RecordCount == 0)
                    {
                        txtCodTransportadora.Text = "";
                        this.dcmbTransportadora.Text = "";
                    }
                    // Removing the filter gives the grid and other users of the recordset back the
                    // full table. Exceptions in this block are swallowed without any message.
                    mdlDados.rscmdTransportadoras.RemoveFilter();
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                txtCodTransportadora.Text = "";
                this.dcmbTransportadora.Text = "";
            }

            lBlnEvento.PodeEvento = lSisLinkActivate;
        }
    }
}
