using System;
using System.Drawing;
using System.Windows.Forms;
using Brivalio;
using static CalraVel.modDeclara;

namespace CalraVel
{
    /// <summary>
    /// Handlers the designer wires (and the ones the code adds by name) that no other part of
    /// FrmPrincipal holds.
    /// </summary>
    partial class FrmPrincipal
    {
        #region Janela

        /// <summary>
        /// F1 and F2 pick scale 1 or 2, as the display captions say.
        /// </summary>
        private void FrmPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                SelecionarBalanca(0);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F2)
            {
                SelecionarBalanca(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The window has no frame and is dragged by MoverTela; its place is kept for the next
        /// start. Moves made while the form loads or restores its place are not saved.
        /// </summary>
        private void FrmPrincipal_LocationChanged(object sender, EventArgs e)
        {
            if (lBlnEvento == null || !lBlnEvento.PodeEvento || WindowState != FormWindowState.Normal)
                return;
            modDeclara.SalvarPosicaoDaTela(this, false);
        }

        /// <summary>
        /// The frameless window gets a thin border drawn around its main panel.
        /// </summary>
        private void pctPanel_Paint(object sender, PaintEventArgs e)
        {
            Rectangle borda = pctPanel.ClientRectangle;
            borda.Width -= 1;
            borda.Height -= 1;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, borda);
        }

        /// <summary>
        /// Ends a temporary always-on-top state after the timer's 5 s.
        /// </summary>
        private void tmrTopMost_Tick(object sender, EventArgs e)
        {
            tmrTopMost.Enabled = false;
            TopMost = false;
        }

        #endregion

        #region Botões

        private void btnSai_Click()
        {
            btnSai_ClickEvent();
        }

        /// <summary>
        /// The button's second click event leads to the same close; enabling tmrFecha twice closes
        /// once.
        /// </summary>
        private void btnSai_ButtonClick(object sender, EventArgs e)
        {
            btnSai_ClickEvent();
        }

        /// <summary>
        /// Opens the configuration, or brings the open one to the front.
        /// </summary>
        private void btnConfiguracao_ButtonClick(object sender, EventArgs e)
        {
            btnConfiguracao_ClickEvent();
        }

        /// <summary>
        /// Cancels the weighing in progress. After btnCancelar_Click has cancelled it, the screen
        /// is idle and nothing is cancelled twice.
        /// </summary>
        private void btnCancelar_ButtonClick(object sender, EventArgs e)
        {
            if (lIntTipoPesagem != Constantes.PesagemStatus.Nenhuma)
            {
                Cancelar();
            }
        }

        /// <summary>
        /// Prints the ticket of the last weighing again (the number shown in lblTiquete).
        /// </summary>
        private void btnTiquete_Click(object sender, EventArgs e)
        {
            if (lLngTiquete <= 0)
                return;
            Cursor = Cursors.WaitCursor;
            mdlImpressao.PrepararTiquete(lLngTiquete, null, false, false, modDeclara.pBlnPesarPorEixo);
            Cursor = Cursors.Default;
        }

        private void btnIncluirNf_Click(object sender, EventArgs e)
        {
            incluirNf();
        }

        /// <summary>
        /// Opens the batch window for the dosing controllers, or brings the open one forward.
        /// </summary>
        private void btnIniciarBatelada_Click(object sender, EventArgs e)
        {
            if (lFrmBatelada == null || lFrmBatelada.IsDisposed)
            {
                lFrmBatelada = new frmBatelada(Icon, lControle, this);
            }
            lFrmBatelada.Show();
            lFrmBatelada.Focus();
        }

        private void btnLimparAcumulado_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja zerar o peso acumulado?", Text, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                limparPesoAcumulado();
            }
        }

        /// <summary>
        /// The loss-factor window is built once by the configuration loader and kept; it is shown
        /// modally so its values are in place when the weighing goes on.
        /// </summary>
        private void btnMostraFatoresDePerda_Click(object sender, EventArgs e)
        {
            if (lFrmFatoresDePerda == null)
                return;
            lFrmFatoresDePerda.ShowDialog(this);
        }

        private void btnSimularErp_Click(object sender, EventArgs e)
        {
            SimularErpForm frm = new SimularErpForm();
            frm.Icon = Icon;
            frm.Show(this);
        }

        private void btnZerar_Click(object sender, EventArgs e)
        {
            pRdBal[modDeclara.bal].zerar();
        }

        private void btnTarar_Click(object sender, EventArgs e)
        {
            pRdBal[modDeclara.bal].tarar();
        }

        /// <summary>
        /// The menu items carry their scale index in Tag (HabilitarZeroTara).
        /// </summary>
        private void zerarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pRdBal[Convert.ToInt32(((ToolStripItem)sender).Tag)].zerar();
        }

        private void tararToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pRdBal[Convert.ToInt32(((ToolStripItem)sender).Tag)].tarar();
        }

        #endregion

        #region Opções de pesagem

        // The states below are read back from the ini at the next start (AbilitaSimples_E_Pre,
        // CarregaConfiguracao), like AbSimples and AbPrepesagem.
        private void chkEditarPreCadastro_CheckedChanged(object sender, EventArgs e)
        {
            modDeclara.oClsIni.SetBoolean("Config", "AbEditarPrepesagem", chkEditarPreCadastro.Checked);
        }

        private void chkFixarPlaca_CheckedChanged(object sender, EventArgs e)
        {
            modDeclara.oClsIni.SetBoolean("Config", "FixarPlaca", chkFixarPlaca.Checked);
        }

        private void chkPesoManual_CheckedChanged(object sender, EventArgs e)
        {
            modDeclara.oClsIni.SetBoolean("Config", "PesoManualMarcado", chkPesoManual.Checked);
        }

        private void chkPesoPorEixo_CheckedChanged(object sender, EventArgs e)
        {
            modDeclara.oClsIni.SetBoolean("Config", "PesoPorEixoV", chkPesoPorEixo.Checked);
        }

        #endregion

        #region Balanças

        /// <summary>
        /// A click on any part of a scale display selects that scale (Tag holds its index).
        /// </summary>
        private void BalDisplayClick(object sender, EventArgs e)
        {
            SelecionarBalanca(Convert.ToInt32(((Control)sender).Tag));
        }

        /// <summary>
        /// Selects a shown scale when the user may choose (no fixed scale, sum not shown).
        /// </summary>
        private void SelecionarBalanca(int index)
        {
            if (modDeclara.pblBalancaPermitida != 0 || modDeclara.bal == 2)
                return;
            if (index >= balancasExibidas || index == modDeclara.bal)
                return;
            IdentificarBal(index);
        }

        /// <summary>
        /// Ticked: one display with the sum of both scales (index 2). Unticked: back to the scale
        /// shown before. IdentificarBal ticks and unticks the box itself, so nothing runs twice.
        /// </summary>
        private void chkExibirSomaBal_CheckedChanged(object sender, EventArgs e)
        {
            if (lBlnEvento == null || !lBlnEvento.PodeEvento)
                return;
            lBlnEvento.PodeEvento = false;
            if (chkExibirSomaBal.Checked)
            {
                if (modDeclara.bal != 2)
                    IdentificarBal(2);
            }
            else if (modDeclara.bal == 2)
            {
                IdentificarBal(balOld);
            }
            lBlnEvento.PodeEvento = true;
        }

        #endregion

        #region Placa

        /// <summary>
        /// The list shows the plates (or access codes) of the weighings still open.
        /// </summary>
        private void dcmbPlaca_DropDown(object sender, EventArgs e)
        {
            bool podeEvento = lBlnEvento.PodeEvento;
            lBlnEvento.PodeEvento = false;
            try
            {
                if (mdlDados.rscmdPlacasPendentes.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                    mdlDados.rscmdPlacasPendentes.Close();
                mdlDados.rscmdPlacasPendentes.PreencheCombo(dcmbPlaca, lblnUsandoCodigoDeAcesso ? "cod_acesso" : "placa", false);
            }
            catch (Exception ex)
            {
                new clsExibeErro(L_MODULO, "dcmbPlaca_DropDown").ExibeErro(ex);
            }
            lBlnEvento.PodeEvento = podeEvento;
        }

        /// <summary>
        /// A plate picked from the list is looked up at once; the timer lets the combo set its
        /// text first.
        /// </summary>
        private void dcmbPlaca_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!lBlnEvento.PodeEvento || dcmbPlaca.SelectedIndex < 0 || PlacaOk)
                return;
            if (lblnUsandoCodigoDeAcesso)
            {
                lStrCodAcesso = Convert.ToString(dcmbPlaca.SelectedItem);
            }
            tmrChamaPlaca.Enabled = true;
        }

        /// <summary>
        /// A fixed-format plate is looked up when its 7th character is typed. A free-format plate
        /// waits for Enter while the user types; set by a scanner or the OCR it is looked up at
        /// once.
        /// </summary>
        private void dcmbPlaca_TextChanged(object sender, EventArgs e)
        {
            if (!lBlnEvento.PodeEvento || PlacaOk || string.IsNullOrEmpty(dcmbPlaca.Text))
                return;
            bool aux = lBlnEvento.PodeEvento;
            lBlnEvento.PodeEvento = false;
            if ((!PlacaLivre && dcmbPlaca.Text.Length == 7) || (PlacaLivre && !isDigitandoPlaca))
            {
                dcmbPlaca.Text = dcmbPlaca.Text.ToUpper();
                dcmbPlaca.SelectionStart = dcmbPlaca.Text.Length;
                tmrChamaPlaca.Enabled = true;
            }
            lBlnEvento.PodeEvento = aux;
        }

        /// <summary>
        /// Same rules as txtCarreta: upper case, Enter looks a free-format plate up. With
        /// SoLetrasNumeros only letters and digits are typed. The first key after a click on a
        /// filled combo starts a new plate.
        /// </summary>
        private void dcmbPlaca_KeyPress(object sender, KeyPressEventArgs e)
        {
            sinalizarDigitacaoDePlaca();

            if (dcmbPlaca_KeyPress_blnApagaPlaca && !char.IsControl(e.KeyChar))
            {
                dcmbPlaca_KeyPress_blnApagaPlaca = false;
                dcmbPlaca.Text = "";
            }

            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                if (PlacaLivre && !string.IsNullOrEmpty(dcmbPlaca.Text) && !PlacaOk)
                {
                    dcmbPlaca.Text = dcmbPlaca.Text.ToUpper();
                    ChamaPlaca();
                }
                return;
            }

            if (e.KeyChar == '\'' || (PlacaLivre && soLetrasNumeros && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar)))
            {
                Microsoft.VisualBasic.Interaction.Beep();
                e.Handled = true;
                return;
            }
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void dcmbPlaca_MouseDown(object sender, MouseEventArgs e)
        {
            dcmbPlaca_KeyPress_blnApagaPlaca = !string.IsNullOrEmpty(dcmbPlaca.Text) && !PlacaOk;
        }

        /// <summary>
        /// Marks that a plate is being typed: tags read meanwhile are dropped
        /// (PodeProcessarTag) until DIGITACAO_TIMEOUT passes without a key.
        /// </summary>
        private void sinalizarDigitacaoDePlaca()
        {
            isDigitandoPlaca = true;
            digitandoPlacaTm = 0;
            tmrDigitandoPlaca.Start();
        }

        private void tmrDigitandoPlaca_Tick(object sender, EventArgs e)
        {
            digitandoPlacaTm += tmrDigitandoPlaca.Interval;
            if (digitandoPlacaTm >= DIGITACAO_TIMEOUT)
            {
                tmrDigitandoPlaca.Stop();
                isDigitandoPlaca = false;
            }
        }

        #endregion

        #region Campos

        private void txtEspessura_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextoNumerico_KeyPress(sender, e);
        }

        private void txtLargura_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextoNumerico_KeyPress(sender, e);
        }

        /// <summary>
        /// The validity date counts from the fabrication date.
        /// </summary>
        private void dtpDataDeFabricacao_ValueChanged(object sender, EventArgs e)
        {
            exibeDataDeValidade();
        }

        /// <summary>
        /// With MemorizarObs the text typed is kept in the ini at once, as LimparCampos does at the
        /// end of a weighing.
        /// </summary>
        private void txtObs1_TextChanged(object sender, EventArgs e)
        {
            if (isMemorizarObs && txtObs1.Enabled && lBlnEvento != null && lBlnEvento.PodeEvento)
            {
                modDeclara.oClsIni.SetString("Obs", "Obs1", txtObs1.Text);
            }
        }

        /// <summary>
        /// The exit tare opens the tare registry like the other tare boxes.
        /// </summary>
        private void txtTaraSaida_Click(object sender, EventArgs e)
        {
            txtTaraE_S_Click(sender, e);
        }

        /// <summary>
        /// Without the tare registry, a double click takes the current weight as the exit tare.
        /// </summary>
        private void txtTaraS_DoubleClick(object sender, EventArgs e)
        {
            if (isCadastroDeTaras || isQuantidadeDeTaras || !txtTaraS.Enabled)
                return;
            txtTaraS.Text = modDeclara.pDblPeso.ToString(modDeclara.pStrMasc);
        }

        #endregion

        #region Automação e pesagem remota

        /// <summary>
        /// Collects the I/O controller's reply for tmrAutomacao_Tick. Text controllers end each
        /// reply with LF (RESPOSTA_OK, TAMANHO_RESPOSTA); the EX5029 answers in Modbus frames,
        /// whose input coils become isClpIn and whose turn picks the next command.
        /// </summary>
        private void lCmmAutomacao_DadoRecebido(object sender, WTComm.DadoRecebidoEventArgs e)
        {
            if (tipoIo == TipoIo.EX5029)
            {
                if (ex5029 == null || !ex5029.RespostaCompleta(e.Dado))
                    return;
                byte[] resposta = ex5029.Resposta;
                ex5029.LeituraOk = resposta[1] == Constantes.MapaModbus.MB_RD_COILS;
                ex5029.EscritaOk = resposta[1] == Constantes.MapaModbus.MB_WR_FMCOILS;
                if (ex5029.LeituraOk)
                {
                    byte[] coils = ex5029.SepararCoils(resposta);
                    for (int i = 0; i < coils.Length * 8 && i < isClpIn.Length; i++)
                    {
                        isClpIn[i] = (coils[i / 8] & (1 << (i % 8))) != 0;
                    }
                }
                ex5029.Cmd = ex5029.FilaDeEscrita.Count > 0 ? ex5029.FilaDeEscrita.Dequeue() : ex5029.CmdStatusEntradas();
                lBlnMandaClp = true;
                return;
            }

            lCmmAutomacao_DadoRecebido_strTemp += e.Dado;
            int fim = lCmmAutomacao_DadoRecebido_strTemp.IndexOf('\n');
            if (fim < 0)
                return;
            lStrDadoClp = lCmmAutomacao_DadoRecebido_strTemp.Substring(0, fim + 1);
            lCmmAutomacao_DadoRecebido_strTemp = lCmmAutomacao_DadoRecebido_strTemp.Substring(fim + 1);
            lBlnMandaClp = true;
        }

        /// <summary>
        /// A remote station's command that the server does not handle itself goes on to this
        /// server's scale.
        /// </summary>
        private void oWTServer_DadoParaRepassar(object sender, WTServer.WTServerEventArgs e)
        {
            int index = Array.IndexOf(oWTServer, (WTServer)sender);
            if (index >= 0 && !string.IsNullOrEmpty(e.Dado))
                pRdBal[index].EnviaDados(e.Dado);
        }

        private void oWTServer_onZerar(object sender, WTServer.WTServerEventArgs e)
        {
            int index = Array.IndexOf(oWTServer, (WTServer)sender);
            if (index >= 0)
                pRdBal[index].zerar();
        }

        private void oWTServer_onTarar(object sender, WTServer.WTServerEventArgs e)
        {
            int index = Array.IndexOf(oWTServer, (WTServer)sender);
            if (index >= 0)
                pRdBal[index].tarar();
        }

        #endregion
    }
}
