/*
 * Records the weighings that make up one load, either as plain sub-weighings (net weight with an
 * optional tare and a product) or axle by axle for a chosen truck type. Readings come from shared
 * state in modDeclara, such as pDblPeso, isEstavel and the fault flags. The 200 ms tmrMostraPeso
 * tick polls that state, refreshes the labels, decides when btnOk may be used and carries out any
 * pending confirmation. btnOk_Click only raises isConfirmarPeso, and the next tick calls
 * ConfirmarPeso, which dispatches on pTspTipoSubPesagem. Each result goes both to
 * modDeclara.SubPesagens[pIntStatus] and to oDataTable, which is shown in grdPeso through
 * oBindingSource.
 */
using clsBanco;
using ControleDeDosagem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalraVel.auxiliar;
using CalraVel.Modulo;

namespace CalraVel
{
    [DesignerGenerated()]
    internal partial class frmPesoPorEixo : System.Windows.Forms.Form
    {
        #region Métodos

        public string Placa { get; internal set; }

        /// <summary>
        /// Opens the truck-type chooser with this form as owner; unlike Load, it does not reload
        /// pClsCaminhao or the truck images afterwards.
        /// </summary>
        private void btnCaminhao_ClickEvent()
        {
            {
                var frmEscolha = new frmEscolheCaminhao();
                modDeclara.MostraTela(frmEscolha, this);
            }
        }

        #endregion

        #region Atributos

        /// <summary>
        /// Font for the grid cells and headers, set in both table formatting methods.
        /// </summary>
        private const string FONT_NAME = "Verdana";
        private const float FONT_SIZE = 9.75f;
        /// <summary>
        /// Module name passed to clsExibeErro so that error reports name this form.
        /// </summary>
        private const string L_MODULO = "frmPesoPorEixo";
        /// <summary>
        /// Sits between oDataTable and grdPeso; ConfirmarPesoSubPesagem moves it to the last row so
        /// the newest sub-weighing is current.
        /// </summary>
        private BindingSource oBindingSource = new BindingSource();
        /// <summary>
        /// While true, the timer leaves btnOk's Enabled state alone and shows lblPesoRegistrado. A
        /// confirmation sets it, and the timer clears it once the load changes by more than
        /// pblPesoMinimo or the scale empties.
        /// </summary>
        private bool disableBtnOk;
        private const short BTNOK_TM = 1500;
        /// <summary>
        /// One-based number of the next axle to record. Load sets it to 1 and ConfirmarPesoCaminhao
        /// advances it; once it exceeds the truck's NumEixos the weighing is complete.
        /// </summary>
        private short lIntEixo;
        /// <summary>
        /// Set when the last axle is recorded; from then on the timer keeps btnOk disabled.
        /// </summary>
        private bool lBlnFinalizou;
        /// <summary>
        /// Weight refreshed on every tick. In sbPesoPorEixo_Caminhao it is the live reading minus
        /// what is already recorded, so 18000 on the scale with 6000 recorded gives 12000 for the
        /// axles just added.
        /// </summary>
        private double lDblPeso;
        /// <summary>
        /// Truck type copied from modDeclara.pIntCodTipoCaminhao in Load; a negative value makes
        /// Load open the chooser, and the timer only drains queued axles when it is at least 0.
        /// </summary>
        private int lIntCodTipoCaminhao;
        /// <summary>
        /// Rows shown in grdPeso; Load picks its columns by weighing mode.
        /// </summary>
        private DataTable oDataTable;
        /// <summary>
        /// Set when the signed reading falls to pblPesoMinimo or below. The next reading above that
        /// minimum counts as a new load and, in automatic mode, starts tmrModoDemanda.
        /// </summary>
        private bool esvaziou;
        /// <summary>
        /// When salvarPesoNegativo is on, each sub-weighing clears this flag. Only a zero reading
        /// seen by the timer sets it again, so the scale must return to zero between loads.
        /// </summary>
        private bool isPodePesar = true;
        /// <summary>
        /// Visibility of btnZerar and btnTarar, taken from the constructor.
        /// </summary>
        private bool isPodeZerar;
        private bool isPodeTarar;
        /// <summary>
        /// Scale handler indexed by bal for the zero and tare commands.
        /// </summary>
        private BalMngr rdBal;
        private int bal;
        /// <summary>
        /// lblTotalLiquido is shown only when this is true and pIntStatus is 1.
        /// </summary>
        private bool exibirTotalLiquido;
        private bool isW12Manual;
        /// <summary>
        /// Signal pictures indexed in the order 0 to 4; built on the first Load, and the null check
        /// keeps the click handlers from being attached a second time.
        /// </summary>
        private PictureBox[] pctSinalDisplay;

        #endregion


        #region Construtores e métodos

        /// <summary>
        /// InitializeComponent must run before anything touches the controls; the arguments are
        /// only stored here, and Load resets all weighing state.
        /// </summary>
        public frmPesoPorEixo(Icon icon, bool isPodeTarar, bool isPodeZerar, BalMngr rdBal, int bal, bool exibirTotalLiquido, bool isW12Manual)
        {
            InitializeComponent();

            this.Icon = icon;
            this.isPodeZerar = isPodeZerar;
            this.isPodeTarar = isPodeTarar;
            this.rdBal = rdBal;
            this.bal = bal;
            this.exibirTotalLiquido = exibirTotalLiquido;
            this.isW12Manual = isW12Manual;
        }

        /// <summary>
        /// Set by btnFinalizar; the timer then closes the form, and FormClosing lets that close
        /// through without asking.
        /// </summary>
        private bool isPodeFechar = false;

        /// <summary>
        /// Pending confirmation raised by btnOk_Click and consumed by the next timer tick.
        /// </summary>
        private bool isConfirmarPeso = false;
        /// <summary>
        /// Signed reading at the last confirmation; the timer compares later readings with it to
        /// detect a new or changed load.
        /// </summary>
        private double pesoConfirmado = 0d;
        /// <summary>
        /// Set true on each confirmation and false when the timer shows a live subtotal.
        /// </summary>
        private bool isPesoConfirmado = false;

        /// <summary>
        /// Every close except the finish path asks the user first. Answering No cancels the close.
        /// Answering Yes sets pBlnCancelPEixo so the weighing is marked as cancelled. btnCancela is
        /// the form's CancelButton, so Escape also ends up here.
        /// </summary>
        private void frmPesoPorEixo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isPodeFechar)
            {
                return;
            }

            if (MessageBox.Show(Strings.DesejaCancelarPesagem, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            modDeclara.pBlnCancelPEixo = true;
        }

        /// <summary>
        /// Goes through FormClosing, so the user is still asked to confirm.
        /// </summary>
        private void btnCancela_Click(object sender, EventArgs eventArgs)
        {
            Close();
        }

        /// <summary>
        /// Does not close directly. Within one tick (200 ms or less) the timer sees the flag, stops
        /// itself, fixes PesoAtual for sub-weighing and calls Close.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs eventArgs)
        {
            isPodeFechar = true;
        }

        private void frmPesoPorEixo_Activated(object sender, EventArgs eventArgs)
        {
        }

        /// <summary>
        /// Enter (13) moves focus to the product combo and is swallowed: ToShort(null) yields 0, so
        /// KeyChar becomes '\0' and Handled is set. Every other key passes through unchanged.
        /// </summary>
        private void txtCodProduto_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            {
                int keyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
                if (keyAscii == 13)
                {
                    keyAscii = Conversions.ToShort(null);
                    this.dcmbProduto.Focus();
                }

                eventArgs.KeyChar = Conversions.ToChar((char)keyAscii);
                if (keyAscii == 0)
                {
                    eventArgs.Handled = true;
                }
            }
        }

        private void txtCodProduto_Leave(object sender, EventArgs eventArgs)
        {
            DadosProduto();
        }

        /// <summary>
        /// Checks the typed code against mdlDados.rscmdProdutos. Apostrophes are doubled so the
        /// Find filter stays well-formed. A match copies the description into the combo. A missing
        /// match, an empty code or an exception clears both fields, and the cursor is reset on
        /// every path.
        /// </summary>
        private void DadosProduto()
        {
            var exibeErro = new clsExibeErro();
            if (modDeclara.Preenchido(txtCodProduto.Text))
            {
                try
                {
                    exibeErro.Acao = "Lendo dados da tabela de produtos";
                    mdlDados.rscmdProdutos.MoveFirst();
                    mdlDados.rscmdProdutos.Find("codigo='" + txtCodProduto.Text.Replace("'", "''") + "'");
                    if (!mdlDados.rscmdProdutos.EOF)
                    {
                        dcmbProduto.Text = mdlDados.rscmdProdutos.GetString("descricao");
                    }
                    else
                    {
                        txtCodProduto.Text = "";
                        dcmbProduto.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    exibeErro.ExibeErro(ex);
                    txtCodProduto.Text = "";
                    dcmbProduto.Text = "";
                }

            }
            else
            {
                txtCodProduto.Text = "";
                dcmbProduto.Text = "";
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// While true, the sub-weighing subtotal tracks the live reading; a confirmation clears it
        /// so the subtotal stays at the recorded sum until a new load is detected.
        /// </summary>
        private bool podeAtualizarSubTotal = true;

        /// <summary>
        /// Records one axle weight for the current truck and returns true once that axle's group is
        /// complete. When every axle is already recorded, it only re-enables btnOk and returns
        /// true, which also ends the loop in confirmarEixoEstatico.
        /// </summary>
        private bool ConfirmarPesoCaminhao(double aDblPeso)
        {
            string produto = null;
            int conjunto = 0;
            // Height of one text line in a grid row, used to grow rows that list several axles.
            int AltLinha = this.grdPeso.DefaultCellStyle.Font.Height + 9;
            DataRow linha = null;
            bool confirmacao = false;
            var caminhao = modDeclara.pClsCaminhao[modDeclara.pIntStatus];

            if (lIntEixo > caminhao.NumEixos)
            {
                this.btnOk.Enabled = true;
                return true;
            }

            produto = txtCodProduto.Text;

            // Maps the zero-based axle index to the index of its axle group.
            conjunto = caminhao.NumConjunto(lIntEixo - 1);

            var tempConjunto = caminhao.ConjuntoEixos(conjunto);
            // In per-group weighing the reading covers the whole group and is split evenly. For
            // example, 20000 on a two-axle group records 10000 per call, and confirmarEixoEstatico
            // calls again for the second axle.
            if (modDeclara.isPesagemPorConjunto)
            {
                aDblPeso /= tempConjunto.NumEixos;
            }

            // Stored with tare 0 and the current product; the group then receives the weight just
            // stored, read back from the sub-weighings.
            modDeclara.SubPesagens[modDeclara.pIntStatus].Add(conjunto, aDblPeso, 0, produto, this.dcmbProduto.Text, DateAndTime.Now);
            tempConjunto.AddPesoEixo(modDeclara.SubPesagens[modDeclara.pIntStatus].Peso(modDeclara.SubPesagens[modDeclara.pIntStatus].Count - 1));
            isPesoConfirmado = true;

            // When EixoIndex is 0 a new table row is started; otherwise the last row is reused and
            // grown to EixoIndex + 1 lines, for example 3 × AltLinha when it is 2.
            if (tempConjunto.EixoIndex == 0)
            {
                oDataTable.Rows.Add();
            }
            else
            {
                this.grdPeso.Rows[oDataTable.Rows.Count - 1].Height = AltLinha * (tempConjunto.EixoIndex + 1);
            }

            linha = oDataTable.Rows[oDataTable.Rows.Count - 1];

            // Axle numbers and weights pile up in the same cells as lines separated by newlines.
            if (!string.IsNullOrEmpty(linha[0].ToString()))
            {
                linha[0] = linha[0].ToString() + "\n";
            }

            linha[0] += modDeclara.SubPesagens[modDeclara.pIntStatus].Count.ToString();

            if (!string.IsNullOrEmpty(linha[1].ToString()))
            {
                linha[1] = linha[1].ToString() + "\n";
            }

            linha[1] += modDeclara.SubPesagens[modDeclara.pIntStatus].Peso(Conversions.ToShort(modDeclara.SubPesagens[modDeclara.pIntStatus].Count - 1)).ToString(modDeclara.pStrMasc);

            // Once the group is complete, its row gets the total, the limit and the status. The
            // status is bold, lime when PesoOk and red otherwise, with one extra line of height
            // when the group is Acima.
            if (tempConjunto.PesoCompleto)
            {
                confirmacao = true;

                oDataTable.Rows[oDataTable.Rows.Count - 1][2] = tempConjunto.PesoConjunto.ToString(modDeclara.pStrMasc);
                oDataTable.Rows[oDataTable.Rows.Count - 1][3] = tempConjunto.PesoMax.ToString(modDeclara.pStrMasc);
                oDataTable.Rows[oDataTable.Rows.Count - 1][4] = tempConjunto.StatusDescricao(modDeclara.pStrMasc);

                this.grdPeso.Rows[oDataTable.Rows.Count - 1].Cells[4].Style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
                
                if (tempConjunto.StatusNumber == ConjuntoDeEixos.StatusConjunto.PesoOk)
                {
                    this.grdPeso.Rows[oDataTable.Rows.Count - 1].Cells[4].Style.ForeColor = System.Drawing.Color.Lime;
                }
                else
                {
                    this.grdPeso.Rows[oDataTable.Rows.Count - 1].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                    if (tempConjunto.StatusNumber == ConjuntoDeEixos.StatusConjunto.Acima)
                    {
                        this.grdPeso.Rows[oDataTable.Rows.Count - 1].Height += AltLinha;
                    }
                }
                
            }

            this.grdPeso.Rows[oDataTable.Rows.Count - 1].Selected = true;


            // Only these two modes update PesoAtual here, to the signed total of everything
            // recorded.
            if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.sbPesoPorEixo_Eixo || modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaEixo)
            {
                modDeclara.PesoAtual = modDeclara.fatorSinal * modDeclara.SubPesagens[modDeclara.pIntStatus].PesoTotal;
            }

            lIntEixo += 1;

            // While axles remain, the button shows the next number. In per-group mode that is
            // conjunto + 2 (group 0 done gives "2"); otherwise it is lIntEixo.
            if (lIntEixo <= caminhao.NumEixos)
            {
                lblSubTotal.Text = Strings.SubTotal + " " + modDeclara.PesoAtual.ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso;
                lblSubTotal.ForeColor = System.Drawing.Color.Blue;
                int newCount;
                if (modDeclara.isPesagemPorConjunto)
                {
                    newCount = conjunto + 2;
                }
                else
                {
                    newCount = lIntEixo;
                }

                this.btnOk.Text = Strings.ConfirmarPeso + " " + newCount;
                this.disableBtnOk = true;
            }
            else
            {
                this.btnOk.Text = Strings.ConfirmarPeso;
                lblSubTotal.Text = Strings.Total + " " + modDeclara.PesoAtual.ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso;
                lblSubTotal.ForeColor = System.Drawing.Color.Blue;
                lBlnFinalizou = true;
                this.btnFinalizar.Enabled = true;
                if (modDeclara.pBlnEstimarPesoPorEixo)
                {
                    lblDifPesoBruto.Text = Strings.DiferencaPesoBruto + " " + (modDeclara.SubPesagens[modDeclara.pIntStatus].PesoTotal - modDeclara.pDblPeso).ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso;
                }

                if (caminhao.status == ConjuntoDeEixos.StatusConjunto.PesoOk)
                {
                    this.lblMsg.Text = Strings.PesagemFinalizadaComPesoDentroDaTolerancia;
                    this.lblMsg.ForeColor = Color.Blue;
                }
                else
                {
                    this.lblMsg.Text = Strings.PesagemFinalizadaComPesoAcimaDaTolerancia;
                    this.lblMsg.ForeColor = Color.Red;
                }
            }

      
            // Beeps on every axle, except in per-group mode, where it beeps only when a group
            // completes.
            if (!(modDeclara.isPesagemPorConjunto) || confirmacao)
            {
                Interaction.Beep();
            }

            return confirmacao;
        }

        /// <summary>
        /// Stores one sub-weighing. The tare comes from txtTara only when tare is shown, and text
        /// that does not convert leaves it at 0. For example, a reading of 1500 with fatorSinal 1
        /// and tare 200 stores 1300 net and 200 tare.
        /// </summary>
        private void ConfirmarPesoSubPesagem(double aDblPeso)
        {
            double tara = 0d;
            if (modDeclara.pIsExibirTaraSubPesagem)
            {
                try
                {
                    tara = Conversions.ToDouble(this.txtTara.Text);
                }
                catch (Exception)
                {
                }
            }

            string produto = null;
            DataRow linha = null;

            // Blocks further weighing until the timer sees the scale back at zero.
            if (modDeclara.salvarPesoNegativo)
            {
                isPodePesar = false;
            }

            produto = this.txtCodProduto.Text;

            double pesoReal = aDblPeso * modDeclara.fatorSinal;
            double pesoLiquido = pesoReal - tara;
            modDeclara.SubPesagens[modDeclara.pIntStatus].Add(0, pesoLiquido, tara, produto, this.dcmbProduto.Text, DateAndTime.Now);


            // Column names here must match those created in Load and the DataPropertyName values
            // set in FormataTabelaSubPesagem.
            linha = oDataTable.NewRow();
            linha["numero"] = modDeclara.SubPesagens[modDeclara.pIntStatus].Count;
            linha["peso"] = modDeclara.SubPesagens[modDeclara.pIntStatus].Peso(modDeclara.SubPesagens[modDeclara.pIntStatus].Count - 1).ToString(modDeclara.pStrMasc);
            linha["tara"] = modDeclara.SubPesagens[modDeclara.pIntStatus].Tara(modDeclara.SubPesagens[modDeclara.pIntStatus].Count - 1).ToString(modDeclara.pStrMasc);
            linha["produto"] =modDeclara. SubPesagens[modDeclara.pIntStatus].Produto(modDeclara.SubPesagens[modDeclara.pIntStatus].Count - 1);
            oDataTable.Rows.Add(linha);

            oBindingSource.MoveLast();
            // Subtotal becomes the signed sum of the recorded net weights; Finalizar becomes
            // available after the first sub-weighing.
            modDeclara.PesoAtual = modDeclara.fatorSinal * modDeclara.SubPesagens[modDeclara.pIntStatus].PesoTotal;
            isPesoConfirmado = true;
            lblSubTotal.Text = Strings.SubTotal + " " + modDeclara.PesoAtual.ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso;
            lblSubTotal.ForeColor = System.Drawing.Color.Blue;
            this.btnFinalizar.Enabled = true;
            Interaction.Beep();
        }

        /// <summary>
        /// Rejects signed readings below pblPesoMinimo; with a minimum of 100, a reading of 80 only
        /// shows the message. Otherwise nothing is recorded here: the button is locked and the next
        /// tick records the weight. tmrModoDemanda also calls this for automatic weighing.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs eventArgs)
        {
            if (lDblPeso * modDeclara.fatorSinal < modDeclara.pblPesoMinimo)
            {
                MessageBox.Show(Strings.PesoAbaixoDoPesoMinimo + " (" + modDeclara.pblPesoMinimo.ToString(modDeclara.pStrMasc) + " kg)", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.disableBtnOk = true;
            this.btnOk.Enabled = false;
            this.btnCaminhao.Visible = false;
            isConfirmarPeso = true;
        }

        /// <summary>
        /// Sub-weighing takes pDblPeso, and the per-axle modes take lDblPeso from the last tick.
        /// Any other mode records nothing here, because its axles arrive through pEixosRegistrdo in
        /// the timer.
        /// </summary>
        private void ConfirmarPeso()
        {
            switch (modDeclara.pTspTipoSubPesagem)
            {
                case modDeclara.TipoSubPesagem.sbSubPesagem:
                    {
                        ConfirmarPesoSubPesagem(modDeclara.pDblPeso);
                        break;
                    }

                case modDeclara.TipoSubPesagem.sbPesoPorEixo_Eixo:
                    {
                        confirmarEixoEstatico(lDblPeso);
                        break;
                    }

                case modDeclara.TipoSubPesagem.sbPesoPorEixo_Caminhao:
                    {
                        confirmarEixoEstatico(lDblPeso);
                        break;
                    }

                case modDeclara.TipoSubPesagem.BalancaSistemaEixo:
                    {
                        ConfirmarPesoCaminhao(lDblPeso);
                        break;
                    }
            }
        }

        /// <summary>
        /// Records from lDblPeso. By axle this runs once; by group it repeats until
        /// ConfirmarPesoCaminhao reports the group complete, so one reading fills every axle of the
        /// group.
        /// </summary>
        private void confirmarEixoEstatico(double aDblPeso)
        {
            bool result;
            do
            {
                var confParCaminhao = ConfirmarPesoCaminhao(lDblPeso);
                result = modDeclara.isPesagemPorConjunto && !confParCaminhao;
            }
            while (result);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Resets all weighing state for a new session and builds the grid for the current mode. In
        /// truck modes it makes sure a truck type is known, asking for one if needed. Any exception
        /// is reported, and carregaTitulos still runs.
        /// </summary>
        private void frmPesoPorEixo_Load(object sender, EventArgs eventArgs)
        {
            this.btnFinalizar.Enabled = false;
            modDeclara.PosicaoDaTela(this, false);

            var exibeErro = new clsExibeErro(L_MODULO, System.Reflection.MethodBase.GetCurrentMethod().Name);

            frmEscolheCaminhao frm = null;
            this.podeAtualizarSubTotal = true;

            try
            {
                // Takes the preselected truck type and resets the shared value to -1.
                lIntCodTipoCaminhao = modDeclara.pIntCodTipoCaminhao;
                modDeclara.pIntCodTipoCaminhao = -1;
                lblMsg.Text = "";
                btnOk.Text = "Ok";
                btnOk.Visible = true;
                btnOk.Enabled = true;
                lblBtnOkTm.Text = "";
                disableBtnOk = false;
                // Starts with an empty list of sub-weighings for this status.
                modDeclara.SubPesagens[modDeclara.pIntStatus].Clear();

                mdlDados.rscmdProdutos.PreencheCombo(dcmbProduto, "descricao", false);

                lblPeso.Text = Conversions.ToString(modDeclara.pDblPeso);
                lblSubTotal.Text = Strings.SubTotal + " " + modDeclara.PesoAtual + " " + modDeclara.pStrUnidadePeso;
                lblSubTotal.ForeColor = System.Drawing.Color.Black;
                lblSubTotal.Visible = true;
                fraPeso.Text = Strings.Peso;
                lIntEixo = 1;
                tmrMostraPeso.Enabled = true;
                oDataTable = new DataTable("SubPesagens");

                // The total net label is only used when pIntStatus is 1.
                lblTotalLiquido.Visible = modDeclara.pIntStatus == 1 && this.exibirTotalLiquido;

                bool IsW12Manual = false;
                if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.sbSubPesagem)
                {
                    imgCaminhao.Visible = false;
                    FormataTabelaSubPesagem();
                    // These DataTable columns must match the DataPropertyName values set by
                    // FormataTabelaSubPesagem.
                    oDataTable.Columns.Add("numero");
                    oDataTable.Columns.Add("peso");
                    oDataTable.Columns.Add("tara");
                    oDataTable.Columns.Add("produto");
                    btnOk.Text = "Confirmar peso";
                    Text = "Sub pesagem";
                    grpSubPesagem.Visible = true;
                    grpCaminhao.Visible = false;

                    lblTara.Text = Strings.Tara + " (" + modDeclara.pStrUnidadePeso + ")";
                    lblTara.Visible = modDeclara.pIsExibirTaraSubPesagem;
                    txtTara.Visible = modDeclara.pIsExibirTaraSubPesagem;

                    if (modDeclara.pIsExibirTaraSubPesagem) grpProduto.Text = modDeclara.pblNomeProduto;
                }
                else
                {
                    FormataTabelaPesoPorEixo();
                    oDataTable.Columns.Add("numero");
                    oDataTable.Columns.Add("peso");
                    oDataTable.Columns.Add("pesoconjunto");
                    oDataTable.Columns.Add("limiteconjunto");
                    oDataTable.Columns.Add("status");
                    btnOk.Text = "Confirmar peso " + this.lIntEixo;
                    grpSubPesagem.Visible = false;
                    grpCaminhao.Visible = true;
                    // When axle weights are estimated outside BalancaSistemaEixo, manual
                    // confirmation is hidden and axles come from pEixosRegistrdo in the timer.
                    if (modDeclara.pBlnEstimarPesoPorEixo && modDeclara.pTspTipoSubPesagem != modDeclara.TipoSubPesagem.BalancaSistemaEixo)
                    {
                        lblTotalLiquido.Visible = false;
                        lblSubTotal.Visible = false;
                        btnOk.Visible = false;
                    }
                    IsW12Manual = this.isW12Manual;
                    if (this.isW12Manual)
                    {
                        if (pctSinalDisplay == null)
                        {
                            pctSinalDisplay = new PictureBox[5]
                            {
                                pctSinalDisplay0,
                                pctSinalDisplay1,
                                pctSinalDisplay2,
                                pctSinalDisplay3,
                                pctSinalDisplay4
                            };
                            Label[] lblSinais = new Label[5]
                            {
                                lblSinalDisplay0,
                                lblSinalDisplay1,
                                lblSinalDisplay2,
                                lblSinalDisplay3,
                                lblSinalDisplay4
                            };
                            // Replaces the designer's string tags with int indexes, because the
                            // click handler unboxes Tag to StatusW12Manual and a string tag would
                            // not cast.
                            for (int i = 0; i < pctSinalDisplay.Length; i++)
                            {
                                pctSinalDisplay[i].Tag = i;
                                pctSinalDisplay[i].Click += PctSinalDisplay_OnClick;
                                lblSinais[i].Tag = i;
                                lblSinais[i].Click += PctSinalDisplay_OnClick;
                            }
                            CalraVel.Modulo.ModW12.mostrarSinalSelecionado(pctSinalDisplay);
                        } 
                    }
                }
                grpW12.Visible = IsW12Manual;
                oBindingSource.DataSource = oDataTable;
                grdPeso.DataSource = oBindingSource;
                imgCaminhao.BringToFront();
                btnCaminhao.BringToFront();

                // Truck modes need a truck type. A preselected one (0 or more) just shows the
                // change button; otherwise the chooser opens and its selection is read back from
                // the shared value.
                if (!(modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.sbSubPesagem))
                {
                    frm = new frmEscolheCaminhao();
                    if (!(lIntCodTipoCaminhao < 0))
                    {
                        btnCaminhao.Visible = true;
                    }
                    else
                    {
                        btnCaminhao.Visible = false;
                        modDeclara.MostraTela(frm, this);
                        lIntCodTipoCaminhao = modDeclara.pIntCodTipoCaminhao;
                    }

                    // Resolves the truck for this status and copies its pictures onto the image
                    // and the button states.
                    modDeclara.pClsCaminhao[modDeclara.pIntStatus] = modDeclara.ProcurarCaminhao(lIntCodTipoCaminhao);
                    imgCaminhao.Image = modDeclara.pClsCaminhao[modDeclara.pIntStatus].NormalPicture;
                    btnCaminhao.NormalPicture = modDeclara.pClsCaminhao[modDeclara.pIntStatus].NormalPicture;
                    btnCaminhao.OverPicure = modDeclara.pClsCaminhao[modDeclara.pIntStatus].OverPicture;
                    btnCaminhao.DownPicture = modDeclara.pClsCaminhao[modDeclara.pIntStatus].OverPicture;
                    btnCaminhao.DisabledPicture = modDeclara.pClsCaminhao[modDeclara.pIntStatus].NormalPicture;
                }

                btnZerar.Visible = isPodeZerar;
                btnTarar.Visible = isPodeTarar;
            }
            catch (Exception ex)
            {
                exibeErro.ExibeErro(ex);
            }
            carregaTitulos();
        }

        /// <summary>
        /// A click on either a picture or its label selects the signal whose index is stored in
        /// Tag, redraws the selection and applies it through ModW12.
        /// </summary>
        private void PctSinalDisplay_OnClick(object sender, EventArgs e)
        {
            if(sender is PictureBox)
            {
                ModW12.statusW12Manual = (StatusW12Manual)((PictureBox)sender).Tag;
            }
            else
            {
                ModW12.statusW12Manual = (StatusW12Manual)((Label)sender).Tag;
            }
            ModW12.mostrarSinalSelecionado(pctSinalDisplay);
            ModW12.SetarSinaisW12Manual();
        }

        /// <summary>
        /// Puts the weight unit on the label beside the reading.
        /// </summary>
        private void carregaTitulos()
        {
            this.lblKg.Text = modDeclara.pStrUnidadePeso;
        }

        /// <summary>
        /// Builds the grid columns by hand and turns off AutoGenerateColumns so the bound table
        /// adds no columns of its own. The order is number, optional tare, net weight, then
        /// product. The product column takes 280 pixels, or 220 when the 60-pixel tare column is
        /// shown.
        /// </summary>
        private void FormataTabelaSubPesagem()
        {
            var exibeErro = new clsExibeErro(L_MODULO, System.Reflection.MethodBase.GetCurrentMethod().Name);

            DataGridViewColumn lDGVObj = null;
            string Campo = null;

            try
            {
                exibeErro.Acao = "Formatando tabela de subpesagem";
                this.grdPeso.AutoGenerateColumns = false;

                this.grdPeso.DefaultCellStyle = new DataGridViewCellStyle() { BackColor = System.Drawing.SystemColors.Window, ForeColor = System.Drawing.SystemColors.ControlText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, Font = new Font(FONT_NAME, FONT_SIZE, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("1"), false), WrapMode = DataGridViewTriState.True, Alignment = DataGridViewContentAlignment.MiddleRight, NullValue = "" };

                this.grdPeso.RowHeadersWidth = 10;

                this.grdPeso.ColumnHeadersDefaultCellStyle.Font = this.grdPeso.DefaultCellStyle.Font;
                // Header height fits two lines of text plus 9 pixels of padding.
                this.grdPeso.ColumnHeadersHeight = 2 * this.grdPeso.DefaultCellStyle.Font.Height + 9;
                this.grdPeso.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                this.grdPeso.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.grdPeso.AllowUserToAddRows = false;
                this.grdPeso.AllowUserToDeleteRows = false;
                this.grdPeso.EditMode = DataGridViewEditMode.EditProgrammatically;

                Campo = "numero";
                this.grdPeso.Columns.Add(Campo, Strings.Num);
                lDGVObj = this.grdPeso.Columns[Campo];
                lDGVObj.DataPropertyName = Campo;
                lDGVObj.Width = 40;

                int w = 280;
                int wCelulas = 60;
                if (modDeclara.pIsExibirTaraSubPesagem)
                {
                    Campo = "tara";
                    this.grdPeso.Columns.Add(Campo, Strings.Tara + " (" + modDeclara.pStrUnidadePeso + ")");
                    lDGVObj = this.grdPeso.Columns[Campo];
                    lDGVObj.DataPropertyName = Campo;
                    lDGVObj.Width = wCelulas;

                    w -= wCelulas;
                }

                Campo = "peso";
                this.grdPeso.Columns.Add(Campo, "Líquido" + " (" + modDeclara.pStrUnidadePeso + ")");
                lDGVObj = this.grdPeso.Columns[Campo];
                lDGVObj.DataPropertyName = Campo;
                lDGVObj.Width = wCelulas;

                Campo = "produto";
                this.grdPeso.Columns.Add(Campo, Strings.Produto);
                lDGVObj = this.grdPeso.Columns[Campo];
                lDGVObj.DataPropertyName = Campo;
                lDGVObj.Width = w;
                lDGVObj.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            catch (Exception ex)
            {
                exibeErro.ExibeErro(ex);
            }
        }

        /// <summary>
        /// Five columns bound by name to the table built in Load. The per-axle weight column is
        /// hidden in per-group mode, where every axle of a group shows the same share.
        /// </summary>
        private void FormataTabelaPesoPorEixo()
        {
            var exibeErro = new clsExibeErro(L_MODULO, System.Reflection.MethodBase.GetCurrentMethod().Name);

            DataGridViewColumn lDGVObj = null;
            string Campo = null;

            try
            {
                exibeErro.Acao = "Formatando tabela de peso por eixo";
                this.grdPeso.AutoGenerateColumns = false;
                this.grdPeso.DefaultCellStyle = new DataGridViewCellStyle() { BackColor = SystemColors.Window, ForeColor = SystemColors.ControlText, SelectionBackColor = SystemColors.Highlight, SelectionForeColor = SystemColors.HighlightText, Font = new Font(FONT_NAME, FONT_SIZE, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("1"), false), WrapMode = DataGridViewTriState.True, Alignment = DataGridViewContentAlignment.MiddleCenter, NullValue = "" };

                this.grdPeso.RowHeadersWidth = 10;

                this.grdPeso.ColumnHeadersDefaultCellStyle.Font = this.grdPeso.DefaultCellStyle.Font;
                this.grdPeso.ColumnHeadersHeight = 2 * this.grdPeso.DefaultCellStyle.Font.Height + 9;
                this.grdPeso.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                this.grdPeso.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.grdPeso.AllowUserToAddRows = false;
                this.grdPeso.AllowUserToDeleteRows = false;
                this.grdPeso.EditMode = DataGridViewEditMode.EditProgrammatically;

                Campo = "numero";
                this.grdPeso.Columns.Add(Campo, Strings.Eixo);
                lDGVObj = this.grdPeso.Columns[Campo];
                lDGVObj.DataPropertyName = Campo;
                lDGVObj.Width = 40;

                Campo = "peso";
                this.grdPeso.Columns.Add(Campo, Strings.Peso + " (" + modDeclara.pStrUnidadePeso + ")");
                lDGVObj = this.grdPeso.Columns[Campo];
                lDGVObj.DataPropertyName = Campo;
                lDGVObj.Width = 60;
                lDGVObj.Visible = !modDeclara.isPesagemPorConjunto;

                Campo = "pesoconjunto";
                this.grdPeso.Columns.Add(Campo, Strings.PesoConjunto + " (" + modDeclara.pStrUnidadePeso + ")");
                lDGVObj = this.grdPeso.Columns[Campo];
                lDGVObj.DataPropertyName = Campo;
                lDGVObj.Width = 80;

                Campo = "limiteconjunto";
                this.grdPeso.Columns.Add(Campo, Strings.LimiteConjunto + " (" + modDeclara.pStrUnidadePeso + ")");
                lDGVObj = this.grdPeso.Columns[Campo];
                lDGVObj.DataPropertyName = Campo;
                lDGVObj.Width = 80;

                Campo = "status";
                this.grdPeso.Columns.Add(Campo, Strings.Status);
                lDGVObj = this.grdPeso.Columns[Campo];
                lDGVObj.DataPropertyName = Campo;
                lDGVObj.Width = 120;
            }
            catch (Exception ex)
            {
                exibeErro.ExibeErro(ex);
            }
        }

        /// <summary>
        /// Main loop, run every 200 ms. It refreshes the shown weight and fault text, enables
        /// btnOk, and then does one of three things: finishes the form, performs a pending
        /// confirmation, or watches for the next load. It also drains queued axle weights when they
        /// are estimated.
        /// </summary>
        private void tmrMostraPeso_Tick(object sender, EventArgs eventArgs)
        {
            if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.sbPesoPorEixo_Caminhao)
            {
                lDblPeso = modDeclara.pDblPeso - modDeclara.SubPesagens[modDeclara.pIntStatus].PesoTotal;
            }
            else
            {
                lDblPeso = modDeclara.pDblPeso;
            }

            // A communication fault or overload hides the weight behind "++++++".
            if (!modDeclara.pBlnFalhaComm[modDeclara.bal] && !modDeclara.pBlnSobreCarga)
            {
                AtualizarForm.SetText(lblPeso, lDblPeso.ToString(modDeclara.pStrMasc));
                if (modDeclara.pBlnIsLiquido)
                {
                    AtualizarForm.SetVisible(lblPesoBruto, true);
                    AtualizarForm.SetText(lblPesoBruto, "Bruto: " + modDeclara.pDblPesoBruto.ToString(modDeclara.pStrMasc) + " kg");
                }
                else
                {
                    AtualizarForm.SetVisible(lblPesoBruto, false);
                }
            }
            else
            {
                AtualizarForm.SetText(lblPeso, "++++++");
                AtualizarForm.SetVisible(lblPesoBruto, false);
            }

            lblPesoRegistrado.Visible = disableBtnOk;

            if (!disableBtnOk)
            {
                // Re-arms weighing after a sub-weighing once the scale reads exactly 0.
                if (modDeclara.salvarPesoNegativo && lDblPeso == 0)
                {
                    isPodePesar = true;
                }

                // btnOk is usable only when there is no fault or overload, the scale is stable,
                // the signed reading is positive, the weighing is not finished and isPodePesar
                // holds.
                this.btnOk.Enabled = !modDeclara.pBlnFalhaComm[modDeclara.bal] && modDeclara.isEstavel && !modDeclara.pBlnSobreCarga && modDeclara.pDblPeso * modDeclara.fatorSinal > 0 && !lBlnFinalizou && this.isPodePesar;
            }

            // Only one problem is shown, in priority order: communication fault, unstable weight,
            // then a negative weight unless negative weights may be saved.
            if (modDeclara.pBlnFalhaComm[modDeclara.bal])
            {
                lblFalha.Text = Strings.FalhaDeComunicacao;
            }
            else if (!modDeclara.isEstavel)
            {
                lblFalha.Text = Strings.PesoOscilando;
            }
            else if (lDblPeso < 0 && !modDeclara.salvarPesoNegativo)
            {
                lblFalha.Text = Strings.PesoNegativo;
            }
            else
            {
                lblFalha.Text = "";
            }

            double peso = modDeclara.fatorSinal * modDeclara.pDblPeso;

            // Finish path: stops the timer, freezes the sub-weighing total into PesoAtual and
            // closes, which FormClosing allows because isPodeFechar is set.
            if (isPodeFechar)
            {
                this.podeAtualizarSubTotal = false;
                this.tmrMostraPeso.Stop();
                if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.sbSubPesagem)
                {
                    modDeclara.PesoAtual = modDeclara.fatorSinal * modDeclara.SubPesagens[modDeclara.pIntStatus].PesoTotal;
                }
                Close();
            }
            else
            {
                // Carries out the confirmation requested by btnOk_Click. The timer is stopped
                // around the call, and pesoConfirmado stores the signed reading as the reference
                // for detecting the next load.
                if (isConfirmarPeso)
                {
                    isConfirmarPeso = false;
                    this.tmrMostraPeso.Stop();
                    esvaziou = false;
                    podeAtualizarSubTotal = false;
                    pesoConfirmado = peso;
                    ConfirmarPeso();
                    this.tmrMostraPeso.Start();
                }

                // Detecting the next load, with pblPesoMinimo 100 and pesoConfirmado 5000: a
                // reading of 5200 is a new load, 4800 stable means some load was removed, and 50
                // marks the scale empty. After an empty scale, a reading above 100 starts the next
                // cycle, and in automatic mode it starts tmrModoDemanda once the reading is
                // stable.
                if (esvaziou && peso > modDeclara.pblPesoMinimo)
                {

                    podeAtualizarSubTotal = true;
                    if (modDeclara.pBlnPesagemAutomatica)
                    {
                        if (modDeclara.isEstavel)
                        {
                            tmrModoDemanda.Enabled = true;
                            esvaziou = false;
                        }
                    }
                    else
                    {
                        esvaziou = false;

                    }
                }
                else if (peso - pesoConfirmado > modDeclara.pblPesoMinimo)
                {
                    podeAtualizarSubTotal = true;
                    if (modDeclara.isEstavel)
                    {
                        disableBtnOk = false;
                    }

                }
                else if (modDeclara.isEstavel && peso > modDeclara.pblPesoMinimo && pesoConfirmado - peso > modDeclara.pblPesoMinimo)
                {
                    disableBtnOk = false;
                    podeAtualizarSubTotal = true;
                }
                else if (peso <= modDeclara.pblPesoMinimo)
                {
                    disableBtnOk = false;
                    esvaziou = true;
                }

                // Live subtotal is the current reading plus the signed recorded total; with 1000
                // on the scale and 3000 recorded it shows 4000. After a confirmation it shows only
                // the recorded total.
                if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.sbSubPesagem)
                {
                    if (podeAtualizarSubTotal)
                    {
                        isPesoConfirmado = false;
                        modDeclara.PesoAtual = modDeclara.pDblPeso + modDeclara.fatorSinal * modDeclara.SubPesagens[modDeclara.pIntStatus].PesoTotal;        
                        ExibirSubTotal(modDeclara.PesoAtual);
                    }
                    else
                    {
                        modDeclara.PesoAtual = modDeclara.fatorSinal * modDeclara.SubPesagens[modDeclara.pIntStatus].PesoTotal;
                    }
                }

                if (lblTotalLiquido.Visible)
                {
                    var texto = "Total líquido " + modDeclara.pDblTotalLiquido.ToString(modDeclara.pStrMasc).PadLeft(6, ' ') + " " + modDeclara.pStrUnidadePeso;
                    if (lblTotalLiquido.Text != texto) lblTotalLiquido.Text = texto;
                }

                // Scale index 2 shares queue 0. While more entries are queued than the truck has
                // axles, the oldest are dropped, so 4 queued for a 3-axle truck discards the
                // first. In BalancaSistemaCaminhao each entry is a cumulative reading, so the
                // recorded total is subtracted.
                if (lIntCodTipoCaminhao >= 0 && modDeclara.pBlnEstimarPesoPorEixo)
                {
                    int i = modDeclara.bal == 2 ? 0 : modDeclara.bal;
                    while (modDeclara.pEixosRegistrdo[i].Count > 0)
                    {
                        if (modDeclara.pEixosRegistrdo[i].Count <= modDeclara.pClsCaminhao[modDeclara.pIntStatus].NumEixos)
                        {

                            if (modDeclara.pTspTipoSubPesagem == modDeclara.TipoSubPesagem.BalancaSistemaCaminhao)
                            {
                                ConfirmarPesoCaminhao(modDeclara.pEixosRegistrdo[i].Dequeue() - modDeclara.SubPesagens[modDeclara.pIntStatus].PesoTotal);
                            }
                            else
                            {
                                ConfirmarPesoCaminhao(modDeclara.pEixosRegistrdo[i].Dequeue());
                            }
                        }
                        else
                        {
                            modDeclara.pEixosRegistrdo[i].Dequeue();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Assigns the text and colour only when they change, so the 200 ms tick does not redraw an
        /// unchanged label.
        /// </summary>
        private void ExibirSubTotal(double pesoAtual)
        {
            var texto = Strings.SubTotal + " " + pesoAtual.ToString(modDeclara.pStrMasc).PadLeft(6, ' ') + " " + modDeclara.pStrUnidadePeso;
            if (this.lblSubTotal.Text != texto) this.lblSubTotal.Text = texto;
            if (this.lblSubTotal.ForeColor != System.Drawing.Color.Black) this.lblSubTotal.ForeColor = Color.Black;
        }
        /// <summary>
        /// Two-step cycle. The first tick (interval 1) sends three "MG" lines to the scale,
        /// confirms the weight through btnOk_Click and waits 2000 ms. The second tick sends three
        /// "MN" lines and restores interval 1 with the timer disabled, ready for the next load.
        /// </summary>
        private void tmrModoDemanda_Tick(object sender, EventArgs eventArgs)
        {
            if (tmrModoDemanda.Interval == 1)
            {
                mdlPrincipal.pFrmPrincipal.pRdBal[modDeclara.bal].EnviaDados("MG" + Constants.vbCrLf + "MG" + Constants.vbCrLf + "MG" + Constants.vbCrLf);
                btnOk_Click(btnOk, new EventArgs());
                tmrModoDemanda.Interval = 2000;
            }
            else
            {
                mdlPrincipal.pFrmPrincipal.pRdBal[modDeclara.bal].EnviaDados("MN" + Constants.vbCrLf + "MN" + Constants.vbCrLf + "MN" + Constants.vbCrLf);
                tmrModoDemanda.Interval = 1;
                tmrModoDemanda.Enabled = false;
            }
        }

        /// <summary>
        /// Enter with a description moves focus on; any other key opens the drop-down list.
        /// </summary>
        private void dcmbProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // retornar na descrição foi pressionado e tem algo na descrição
            if (e.KeyChar == Conversions.ToChar("\r") && !string.IsNullOrEmpty(dcmbProduto.Text))
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else modDeclara.ShowDropDown((ComboBox)sender);
        }

        /// <summary>
        /// Fills the code from the field bound at the selected index, then DadosProduto checks that
        /// code and rewrites the description.
        /// </summary>
        private void dcmbProduto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(dcmbProduto.SelectedItem.ToString()))
            {
                txtCodProduto.Text = Conversions.ToString(mdlDados.rscmdProdutos.CampoVinculado("codigo", dcmbProduto.SelectedIndex));
                DadosProduto();
            }
        }

        private void fraTudo_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops both timers so no tick runs against a closed form, then stores the window
        /// position.
        /// </summary>
        private void frmPesoPorEixo_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.tmrMostraPeso.Stop();
            this.tmrModoDemanda.Stop();
            modDeclara.SalvarPosicaoDaTela(this, false);
        }

        /// <summary>
        /// Sends the zero command to the scale chosen in the constructor.
        /// </summary>
        private void btnZerar_Click(object sender, EventArgs e)
        {
            this.rdBal[bal].zerar();
        }
        /// <summary>
        /// Sends the tare command to the same scale.
        /// </summary>
        private void btnTarar_Click(object sender, EventArgs e)
        {
            this.rdBal[bal].tarar();
        }

        /// <summary>
        /// Key filtering is left to mdlDigitar.Fu_TeclaNumerica.
        /// </summary>
        private void txtTara_KeyPress(object sender, KeyPressEventArgs e)
        {
            mdlDigitar.Fu_TeclaNumerica(e, true, sender);
        }

        private void txtTara_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        #endregion
    }
}
