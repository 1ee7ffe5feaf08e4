/*
 * Runs the main weighing form's mode switches, result panels, device reads and shutdown. The mode
 * is held in lIntTipoPesagem: 0 is the Pesagem_de_entrada label, 2 is PreCadastro, 3 is
 * PesagemUnica, and 22 is tested alongside them. Checkbox handlers first save their state to the
 * INI and then call the Modo* methods, which rewrite the entry labels and enable or disable
 * fraResult. ResultSimples, ResultEntrada and ResultSaida read the live weight and the tare boxes
 * through TaraQuantidade, and atualizarFatoresDePerda sets PesoCorrigido, which the total, price
 * and volume then use. Scanner characters are gathered on the comm event up to ETX and passed to
 * the UI thread, and closing may be held back for a login before devices are released.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using clsBanco;
using Microsoft.VisualBasic;
using System.Security.AccessControl;
using CalraVel.Modelo;
using System.Drawing;
using WTButtonNet;
using Brivalio;
using static Brivalio.WTRw;

namespace CalraVel
{
	partial class FrmPrincipal : System.Windows.Forms.Form
	{
		/// <summary>
		/// Switches the displayed scales between live and demo presentation; it runs over the first
		/// balancasExibidas entries of the per-scale label arrays.
		/// </summary>
		private void Demonstracao()
		{

			// Outside demo mode the status labels are hidden and the demo timer stopped.
			if( ! ModoDemo) {
				lBlnPesoDemoOk = true;
				for(int c = 0; c < balancasExibidas; c++)
				{
					lblSobreCarga[c].Visible = false;
					tmrDemonstracao.Enabled = false;
					lblOscilando[c].Visible = false;
					lblEstavel[c].Visible = false;
					lblZero[c].Visible = false;
				}
			} else {
				Microsoft.VisualBasic.VBMath.Randomize();
				// Rnd returns a value from 0 up to but not including 1, so the floor lands in
				// 25..8024 and the weight in 250..80240 in steps of 10. For example, 0.5 gives
				// 4025 and a weight of 40250.
				modDeclara.PesoAtual = System.Convert.ToInt32(System.Math.Floor(System.Convert.ToDouble(8000 * Microsoft.VisualBasic.VBMath.Rnd() + 25))) * 10;
				// Both weight fields get the same random value, so code reading either PesoAtual
				// or pDblPeso sees the demo weight.
				modDeclara.pDblPeso = modDeclara.PesoAtual;
				lBlnPesoDemoOk = true;
				for(int i = 0; i < balancasExibidas; i++) {
					lblPeso[i].Text = modDeclara.PesoAtual.ToString() + " ";
					lblKg[i].Text = modDeclara.pStrUnidadePeso;
					lblOscilando[i].Text = CalraVel.Strings.Oscilando;
					lblEstavel[i].Text = CalraVel.Strings.Estavel;
					lblZero[i].Text = CalraVel.Strings.Zero;
					lblDemo[i].Text = CalraVel.Strings.ModoDemonstracaoPesoAleatorio;
					// When oWtHs reports no hardkey, the demo banner says so on every shown scale.
					if ((oWtHs.Status == false)) {
						lblDemo[i].Text = lblDemo[i].Text + " - " + CalraVel.Strings.HardkeyNaoDetectada;
					}
					lblDemo[i].Visible = true;
					lblPeso[i].Visible = true;
					lblKg[i].Visible = true;
					lblEstavel[i].Visible = true;
				}
				// The weigh button is enabled here, so a demo weight can be registered.
				tmrDemonstracao.Enabled = true;
				lBlnPesoDireto = false;
				isBtnPesarEnable = true;
				btnPesar.Enabled = isBtnPesarEnable;
			}
		}
		/// <summary>
		/// Toggles the PesagemUnica mode. The INI key is written before any mode check, so the box
		/// state is saved even when the current type ignores it.
		/// </summary>
		private void chkPesagemUnica_CheckedChanged(System.Object sender, System.EventArgs eventArgs)
		{
			modDeclara.oClsIni.SetBoolean("Config", "AbSimples", chkPesagemUnica.Checked);

			// Only types 22, 2, 0 and 3 react to the box. Any other type keeps its screen
			// unchanged.
			if(lIntTipoPesagem != 22 && lIntTipoPesagem != 2 && lIntTipoPesagem != 0 && lIntTipoPesagem != 3) {
				return ;
			}

			// For type 22 only the tare display changes. Types 2 and 0 also switch to type 3 and
			// get the full single-weighing screen.
			if(chkPesagemUnica.Checked) {
				chkFixarPlaca.Visible = true;
				lblTara.Text = CalraVel.Strings.TaraINformada; //No caso da pesagem unica, essa label é somente para exibir a tara infomada
				ExibirTara(isExibirTaraPesagemUnica || isExibirTaras); //Mostra o label Tara e txtTara(caso esteja corretamente configurado);
				ExibirTarasPesagemUnica(isExibirTaras);
				if(lIntTipoPesagem == 2 || lIntTipoPesagem == 0) {
					lIntTipoPesagem = 3;
					bool btnImpAndamento = false;
					//recebe o valor para chkImprimir.Visible = true;
					foreach(Impressora impressao in mdlImpressao.impressoras) {
						if(impressao.ImpSaida) {
							btnImpAndamento = true;
						}
					}
					chkImprimir.Visible = btnImpAndamento;
					lblPesagem.Text = CalraVel.Strings.PesagemUnica;
					lblPesagem.ForeColor = System.Drawing.ColorTranslator.FromOle(0x0);
					modDeclara.SetImageList(btnPesar, "registrar");
					lblUsuarioE.Text = modDeclara.pStrCodUsuario;
					lblUsuarioS.Text = modDeclara.pStrCodUsuario;
					// ResultSimples fills entry and exit results at once, because a single
					// weighing has no second pass.
					ResultSimples();
					grpTotalLiq.Visible = true;
					//Habilita a tela de resultado
					fraResult.Enabled = true;
					// lblTit1 must hold at least 11 labels, indexes 0 through 10.
					for (int l = 0; l <= 10; l++) {
						lblTit1[l].Enabled = true;
					}

					txtTaraE.Enabled = true;
					lblTaraE.Enabled = true;

					txtTaraS.Enabled = true;
					lblTaraS.Enabled = true;
					txtTara.Enabled = true;
				}
			} else {
				// Unticking also clears chkFixarPlaca, so a fixed plate does not carry over into
				// two-pass weighing.
				chkFixarPlaca.Visible = false;
				chkFixarPlaca.Checked = false;
				ExibirTara(TaraVisivel);
				lblTara.Text = modDeclara.pblNomeTara;
				//No caso de um CaminhaoEmpresa que entra na fase 1 e libera a balança, deve-se esconder o totalizador
				ExibirTarasPesagemUnica(false);

				// Only leaving type 3 clears the exit results and totals and drops back to entry
				// mode. Type 22 just restores the normal tare display.
				if(lIntTipoPesagem == 3) {
					lblUsuarioS.Text = "";
					grpTotalLiq.Visible = false;
					grpTotalM3.Visible = false;
					txtTaraE.Enabled = false;
					lblTaraE.Enabled = false;
					txtTaraS.Enabled = false;
					lblTaraS.Enabled = false;
					lblDataS.Text = "";
					lblBrS.Text = "";
					lblTrS.Text = "";
					lblLqS.Text = "";
					lblTotalLiq.Text = "";
					grpTotalLiq.Visible = false;
					grpTotalM3.Visible = false;
					lblValorTotal.Text = "";
					lblPesoInfStatus.Text = "";
					ModoPesagemPesagemDeEntrada();
				} 
			}
			exibeDataDeValidade();
		}

		/// <summary>
		/// Applies the PreCadastro box to the mode. Ticking it while in type 0 switches to type 2.
		/// A call while in type 2 returns to entry mode whatever the box state. Unticking in type 0
		/// changes nothing.
		/// </summary>
		private void OnPrecadastroCheckedChanged()
		{
			//Apenas na pesagem de entrada é que chk não pode estar marcado
			if(chkPreCadastro.Checked && lIntTipoPesagem == 0) {
				ModoPesagemPreCadastro();
			} else if(lIntTipoPesagem == 2) {
				ModoPesagemPesagemDeEntrada();
			}
		}
		/// <summary>
		/// Puts the form in entry mode (type 0) and fills the entry column from the current weight.
		/// </summary>
		private void ModoPesagemPesagemDeEntrada()
		{
			double dblTara = 0;

			if(Simulate.IsNumeric(txtTara.Text)) {
				dblTara = System.Convert.ToDouble(txtTara.Text);
			}
			// Nothing happens while lblPesagem is empty.
			if(! string.IsNullOrEmpty(lblPesagem.Text)) {
				lIntTipoPesagem = 0;
				//recebe o valor para chkImprimir.Visible = true;
				bool btnImpEntrada = false;
				//recebe o valor para chkImprimir.Visible = true;
				foreach(Impressora impressao in mdlImpressao.impressoras) {
					if(impressao.ImpEntrada) {
						btnImpEntrada = true;
					}
				}
				chkImprimir.Visible = btnImpEntrada;
				lblPesagem.Text = CalraVel.Strings.Pesagem_de_entrada;
				lblPesagem.ForeColor = System.Drawing.ColorTranslator.FromOle(0x4000);
				modDeclara.SetImageList(btnPesar);
				lblDataE.Text = System.DateTime.Now.ToString(modDeclara.FORMATO_DATA_HORA_CURTA);
				lblBrE.Text = System.Convert.ToString(modDeclara.PesoAtual);
				// Example: PesoAtual 25000 and tare text "8000" show gross 25000, tare 8000 and
				// net 17000. The tare here is taken as typed, without the TaraQuantidade
				// multiplication.
				lblTrE.Text = System.Convert.ToString(dblTara);
				// dblTara is 0 when the tare text is empty or not numeric.
				lblLqE.Text = System.Convert.ToString((modDeclara.PesoAtual - dblTara));
				lblUsuarioE.Text = modDeclara.pStrCodUsuario;
				//Habilita a tela de resultado
				fraResult.Enabled = true;
				for(int l = 0; l <= 10; l++) {
					lblTit1[l].Enabled = true;
				}
			}
		}
		/// <summary>
		/// Switches to type 2. The entry column is blanked and the result frame and its titles are
		/// disabled, so no result is shown until the mode changes.
		/// </summary>
		private void ModoPesagemPreCadastro()
		{
			lblPesagem.Text = CalraVel.Strings.PreCadastro;
			lblPesagem.ForeColor = System.Drawing.ColorTranslator.FromOle(0x40C0);
			modDeclara.SetImageList(btnPesar, "registrar");
			lIntTipoPesagem = 2;
			bool btnImpPre = false;
			//recebe o valor para chkImprimir.Visible = true;
			foreach(Impressora impressao in mdlImpressao.impressoras) {
				if(impressao.ImpPre) {
					btnImpPre = true;
				}
			}
			chkImprimir.Visible = btnImpPre;
			lblDataE.Text = "";
			lblBrE.Text = "";
			lblTrE.Text = "";
			lblLqE.Text = "";
			lblUsuarioE.Text = "";
			fraResult.Enabled = false;
			for(int j = 0; j <= 10; j++) {
				lblTit1[j].Enabled = false;
			}
		}

		private void chkPreCadastro_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// The state is persisted before the mode logic runs, matching
			// chkPesagemUnica_CheckedChanged.
			modDeclara.oClsIni.SetBoolean("Config", "AbPrepesagem", chkPreCadastro.Checked);
			OnPrecadastroCheckedChanged();
		}
		/// <summary>
		/// Shows or hides the tare input. Hiding it also empties txtTara, so TaraQuantidade then
		/// reads it as 0.
		/// </summary>
		private void ExibirTara(bool exibir)
		{
			lblTara.Visible = exibir;
			txtTara.Visible = exibir;
			// The kg suffix is hidden when the tare is a count of tares, since TaraQuantidade
			// multiplies that count by taraPadronizada.
			lblTaraKg.Visible = exibir && !isQuantidadeDeTaras;
			if((!exibir)) {
				txtTara.Text = "";
			}
		}
		private void cmbUf_Enter(System.Object sender, System.EventArgs eventArgs)
		{
		}

		/// <summary>
		/// Upper-cases typed letters in the UF combo. Enter with text moves focus on; any other
		/// key, including Enter on an empty box, sends a Down key to open the list.
		/// </summary>
		private void cmbUf_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);

			KeyAscii = Microsoft.VisualBasic.Strings.Asc(System.Char.ToUpper((char) KeyAscii));

			if(KeyAscii == 13 && !string.IsNullOrEmpty(cmbUf.Text)) {
				// Convert.ToInt16(null) yields 0, and the zero key marks the event handled below,
				// so the Enter itself is swallowed.
				KeyAscii = System.Convert.ToInt16(null);
				//Transforma o enter em tab
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			} else {
				//Lista aberta como os itens digitados
				SendKeys.Send("{DOWN}");
			}

			// Writing the key back is what turns a typed lower-case letter into upper case.
			eventArgs.KeyChar = (char) KeyAscii;
			if(KeyAscii == 0) {
				eventArgs.Handled = true;
			}
			return;
		}

		/// <summary>
		/// Opens the configuration form, creating it again if it was never made or has been
		/// disposed. An existing window is only restored and brought forward.
		/// </summary>
		private void btnConfiguracao_ClickEvent()
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			var isFormPrecisaSerCriado = false;

			if((oFrmConfiguracao == null)) {
				isFormPrecisaSerCriado = true;
			} else if(oFrmConfiguracao.IsDisposed) {
				isFormPrecisaSerCriado = true;
			}

			if(isFormPrecisaSerCriado) {
				// A new configuration session starts with AlterouConfiguracao false. The camera
				// form and both panels are released here, and frmConfiguracao_FormClosed either
				// reloads the whole configuration or reconnects them.
				modDeclara.AlterouConfiguracao = false;
				if(modDeclara.pFrmCamera != null) {
					modDeclara.pFrmCamera.Fechar();
					modDeclara.pFrmCamera = null;
				}
				lCmmPainel[0].Desconectar();
				lCmmPainel[1].Desconectar();

				oFrmConfiguracao = new frmConfiguracao();
				oFrmConfiguracao.FormClosed += frmConfiguracao_FormClosed;
			} else if(oFrmConfiguracao.WindowState == System.Windows.Forms.FormWindowState.Minimized) {
				oFrmConfiguracao.WindowState = System.Windows.Forms.FormWindowState.Normal;
			}

			// The wait cursor is reset before Show, so it does not stay on while the configuration
			// window is open.
			this.Cursor = System.Windows.Forms.Cursors.Default;

			oFrmConfiguracao.Show();

			oFrmConfiguracao.Focus();
		}

		/// <summary>
		/// If the configuration changed, CarregaConfiguracao runs. Otherwise only the devices
		/// released on opening are restored: panels flagged in lBlnPainel, the antenna when Ativar
		/// is nonzero, and the cameras.
		/// </summary>
		private void frmConfiguracao_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if( modDeclara.AlterouConfiguracao ) {
				CarregaConfiguracao();
			} else {
				if(lBlnPainel[0]) {
					lCmmPainel[0].Comunicar();
				}
				if(lBlnPainel[1]) {
					lCmmPainel[1].Comunicar();
				}
				if(ltAntena.Ativar != 0) {
					oWtAntena.Conectar("tmr:///" + ltAntena.PortName);
				}
				mostrarCameras();
			}

			if( dcmbPlaca.Enabled ) {
				dcmbPlaca.Focus();
			}
			
		}
	
		/// <summary>
		/// Prints the accumulated weighings (status_acumulacao = 1) of this installation's
		/// identification. Single quotes in the identification are doubled before they go into the
		/// SQL text.
		/// </summary>
		private void btnImprimirAcumulado_Click(System.Object sender, System.EventArgs e)
		{
			string strSql = "p.status_acumulacao = 1 AND p.identificacaos = '" + (modDeclara.pStrIdentificacao ?? "").Replace("'", "''") + "'";
			clsBanco.clsBanco rscmdImpressao = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
			try {
				string sqlstr = QuerysEmGeral.sqlPesagens(strSql, false);
				rscmdImpressao.Open(sqlstr);

				// An empty result gives a "nothing to print" message. Any exception while building
				// or opening the query gives a different message instead of propagating.
				if( rscmdImpressao.RecordCount > 0 ) {
					mdlImpressao.PrepararTiquete(0, rscmdImpressao, false, true, false);
				} else {
					MessageBox.Show("Não há pesagens acumuladas para impressão");
				}
			} catch(Exception) {
				MessageBox.Show("Não foi encontrada nenhuma pesagem para impressão");
			}
		}
		/// <summary>
		/// Runs on the comm event for a scanner port. lIntAntena comes from the sender's Tag, which
		/// must hold a boxed int.
		/// </summary>
		private void cmmScanner_OnComm(object sender, Brivalio.WTComm.DadoRecebidoEventArgs eventArgs)
		{
			lIntAntena = (int) ((Brivalio.WTComm)sender).Tag;
			string MSComm1ComData = eventArgs.Dado;

			for(int i = 0; i < MSComm1ComData.Length; i++) {
				//vai pegando o caracter do vetor, descartando caracteres de controle (exceto CR, LF e ETX)
				char vetor = MSComm1ComData[i];
				// Keeps printable characters, CR, LF and ETX (0x3) and drops every other control
				// character. Characters accumulate in buffScannerTemp across events until an ETX
				// arrives.
				if(!(vetor < ' ' && vetor != '\n' && vetor != '\r') || vetor == ((char)0x3)) {
					buffScannerTemp = buffScannerTemp + vetor.ToString();
					if(buffScannerTemp.EndsWith(System.Convert.ToString((char)0x3))) {
						// quando chegar no ultimo caracter (" ETX "), processar.
						//Necessário para SystemLock 808B
						buffScannerTemp = buffScannerTemp.Replace(System.Convert.ToString((char)0x2), "");
						buffScannerTemp = buffScannerTemp.Replace(System.Convert.ToString((char)0x3), "");
						// Example: the input "\x02ABC123\r\x03" builds the buffer "ABC123\r\x03".
						// ETX triggers processing, the ETX is removed, and Trim strips the CR,
						// leaving "ABC123".
						buffScannerTemp = buffScannerTemp.Trim();

						if((buffScannerTemp != "") && PodeProcessarTag(buffScannerTemp)) {
							// Invoke runs the delegate on the UI thread and waits for it to
							// finish. The buffer is cleared only afterwards, so code reading
							// buffScannerTemp there still sees this tag.
							this.Invoke(subProcessaScanner);
						}
						buffScannerTemp = "";
					}
				}
			}
		}

		/// <summary>
		/// Decides whether a scanned tag starts a weighing. It works from the tag held in
		/// buffScannerTemp and the antenna stored in lIntAntena.
		/// </summary>
		private void processarScanner()
		{
			lblCodAcesso.Text = CalraVel.Strings.TagLido + ' ' + buffScannerTemp + " - " + System.DateTime.Now.ToLongTimeString();
			var epcAtual = new TagUhf() {
				antena = lIntAntena,
				dataLeitura = System.DateTime.Now,
				id = buffScannerTemp
			};

			// A read that comes while a scanner weighing is already running, or with no user
			// logged in, is ignored; the next read may be taken.
			if((lBlnPesandoScanner || !modDeclara.UsuarioLogado)) // botão de pesagem ativo? lBlnPesando?
			{
				isProcessandoLeitura = false;
			} else {
				bool isPesoAbaixoDoMinimo;

				// Without automation the weight always counts as below the minimum. In that case
				// the wait-for-empty branch below never runs.
				if (isAutomacao) {
					isPesoAbaixoDoMinimo = (modDeclara.pDblPeso < modDeclara.pblPesoMinimo); //verifica se a pesagem está no minimo ativo.
				} else
				{
					isPesoAbaixoDoMinimo = true;
				}

				// chama pesagem do caminhao da empresa
				if (lIntTipoPesagem == 2 || (lIntTipoPesagem == 22 && isPesoAbaixoDoMinimo) && dcmbPlaca.Text == "") {
					epcsIniciados.Add(epcAtual);
					lBlnPesandoScanner = true;
					processoEmAndamento = true;
					dblTime = System.Environment.TickCount;

					// With access codes the tag is kept as a code and tmrChamaPlaca is started.
					// Otherwise the tag is typed straight into the plate box.
					if(lblnUsandoCodigoDeAcesso) {
						lStrCodAcesso = buffScannerTemp;
						lblCodAcesso.Text = "Tag: " + lStrCodAcesso;
						tmrChamaPlaca.Enabled = true;
					} else {
						dcmbPlaca.Text = buffScannerTemp;
					}
					if(lBlnRegistroAuto) {
						tmrPesar.Enabled = true;
					}
				} else if (!isPesoAbaixoDoMinimo) { //se o peso estiver acima do minimo, ele aguarda o peso esvaziar
					lblCodAcesso.Text = lblCodAcesso.Text + " Aguardando esvaziar a plataforma";
					if(strEpcOld == epcAtual.id) {
						if((System.Environment.TickCount - dblTime < 30000)) {
							dblTime = System.Environment.TickCount;
							isProcessandoLeitura = false;
							return;
						}
					} else {
						dblTime = System.Environment.TickCount;
					}
					strEpcOld = epcAtual.id;
				}
				isProcessandoLeitura = false;
			}
		}
		public void RestaForm()
		{
			this.Visible = false;
			this.Visible = true;
		}
		private void dcmbPlaca_Enter(object sender, System.EventArgs eventArgs)
		{

		}

		/// <summary>
		/// When a login screen is in use and podeFecharCalraVel is false, closing is cancelled,
		/// frmLogin is shown and tmrFecharSistema is started. Without a login the close goes
		/// through unchanged.
		/// </summary>
		private void FrmPrincipal_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs eventArgs)
		{
			bool cancel = eventArgs.Cancel;
			System.Windows.Forms.CloseReason CloseMode = eventArgs.CloseReason;
			var frm = new frmLogin();

			if (modDeclara.pBlnMostraLogin || modDeclara.pBlnMostrouLogin) {

				// When a login was in use, closing is stopped, the login form is shown and
				// tmrFecharSistema finishes the shutdown later. Only podeFecharCalraVel lets the
				// close through.
				if (! podeFecharCalraVel) {
					
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					modDeclara.pblEntrar = false;
					modDeclara.MostraTela(frm, this);
					tmrFecharSistema.Enabled = true;
					cancel = true;
				}
			}
			eventArgs.Cancel = cancel;
		}

		/// <summary>
		/// Shuts down after the window has closed. Timers stop first so no tick touches devices as
		/// they disconnect, and DoEvents drains pending messages before the panels are blanked.
		/// </summary>
		private void FrmPrincipal_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
			clsExibeErro oClsExibeErro = new clsExibeErro();

			if(modDeclara.pFrmCamera != null) {
				modDeclara.pFrmCamera.Close();
			}

			tmrMostraPeso.Enabled = false;
			tmrDemonstracao.Enabled = false;
			tmrCheca.Enabled = false;
			tmrError.Enabled = false;
			tmrChamaEventos.Enabled = false;

			System.Windows.Forms.Application.DoEvents();

			// Panel numbers passed to MostrarNoPainel are 1-based, while lBlnPainel is 0-based.
			if( lBlnPainel[0] ) {
				int paineis = 1;
				MostrarNoPainel("", paineis);
			}
			if( lBlnPainel[1] ) {
				int painel = 2;
				MostrarNoPainel("", painel);
			}

			foreach (Brivalio.WTServer server in oWTServer) {
				server.Desconectar();
			}

			pRdBal[0].Desconectar();
			pRdBal[1].Desconectar();
			lCmmPainel[0].Desconectar();
			lCmmPainel[1].Desconectar();
			lCmmAutomacao.Desconectar();
			if(ltAntena.Ativar != 0) {
				oWtAntena.Desconectar();
			}

			try {
				var strSQLMascara = new StringBuilder();
				// Saves the current weight mask for this identification, with single quotes
				// doubled. Any database error is ignored so that closing continues.
				strSQLMascara.Append("UPDATE Configuracao SET peso_formato = '" + (modDeclara.pStrMasc ?? "").Replace("'", "''") + "'");
				strSQLMascara.Append(" WHERE identificacao = '" + (modDeclara.pStrIdentificacao ?? "").Replace("'", "''") + "'");

				mdlDados.rscmdConfiguracao.Execultar(strSQLMascara.ToString());
			} catch(Exception) {
			}
			fazerBackup(); //criar backup dos arquivos

			//Salva posição atual da janela
			modDeclara.SalvarPosicaoDaTela(this, false);

			// The INI object is dropped only after every step above that may still use it has run.
			modDeclara.oClsIni = null;
		}

		/// <summary>
		/// Builds a compressed backup only for Access databases. Acao is set before each stage, so
		/// an error report names the stage that failed, and errors are shown rather than rethrown.
		/// </summary>
		private void fazerBackup()
		{
			var oClsExibeErro = new clsExibeErro();

			if (modDeclara.pIntTipoBanco == clsBanco.ConnectionManager.TiposDeBanco.Access) {
				try {
					clsBkp objBKP = new clsBkp();
					objBKP.LimparArquivos();
					oClsExibeErro.Acao = "Adicionando arquivos de backup";
					foreach (string lStrArquivo in ArquivosDoBackup())
						objBKP.AdicionarArquivo(lStrArquivo);
					oClsExibeErro.Acao = "Compactando arquivo de backup";
					objBKP.compactar(modDeclara.PastaBk, My.MyApplication.Application.Info.Title);
					objBKP = null;
				} catch(Exception oError) {
					oClsExibeErro.ExibeErro(oError);
				}
			}
		}

		/// <summary>The files a backup holds: the database file, the ticket and e-mail templates and the INI.</summary>
		internal static string[] ArquivosDoBackup()
		{
			// The folder values are joined directly to file names, so each must end with a path
			// separator.
			return new string[] { modDeclara.PastaDb + "CalraVel.mdb",
				modDeclara.PastaTiquete + "TiqueteE.txt", modDeclara.PastaTiquete + "TiqueteP.txt", modDeclara.PastaTiquete + "TiqueteR.txt", modDeclara.PastaTiquete + "TiqueteS.txt",
				modDeclara.PastaEmail + "EmailE.txt", modDeclara.PastaEmail + "EmailP.txt", modDeclara.PastaEmail + "EmailR.txt", modDeclara.PastaEmail + "EmailS.txt",
				modDeclara.pStrArquivoIni };
		}

		/// <summary>
		/// Selects the active scale and recolours both scale frames. Outside type 22 the server
		/// must authorise first, otherwise nothing changes.
		/// </summary>
		private void IdentificarBal(int index)
		{
			if(lIntTipoPesagem != 22) {

				if(ServidorAutorizou(index)) {

					// modDeclara.bal still holds the previous scale here, because it is reassigned
					// only further down. So the previously held scale is the one released.
					LiberarServidor(modDeclara.bal, false);

				} else {

					return;

				}

			}

			// PodeEvento is saved here and written back at the end, so anything that changes it
			// during this call, including the checkbox CheckedChanged handlers, does not last
			// beyond the call.
			var triggerBalanceAugury = lBlnEvento.PodeEvento;

			//Cores selecionadas
			System.Drawing.Color[] corPeso = new[] {
				System.Drawing.Color.Black,
				System.Drawing.Color.SeaGreen
			};

			System.Drawing.Color[] corOsc = new[] {
				System.Drawing.Color.FromArgb(CorVinho, 0, 0),
				System.Drawing.Color.SeaGreen
			};

			System.Drawing.Color[] corEst = new[] {
				System.Drawing.Color.Blue,
				System.Drawing.Color.SeaGreen
			};

			System.Drawing.Color[] corEstOff = new[] {
				System.Drawing.Color.FromArgb(93, 154, 171),
				System.Drawing.Color.MediumSeaGreen
			};

			System.Drawing.Color[] corframe = new[] {
				System.Drawing.Color.Black,
				System.Drawing.Color.Gainsboro
			};

			//Carrega o Index no mdlcomum
			modDeclara.bal = index;

			chkExibirSomaBal.Enabled = modDeclara.pblBalancaPermitida == 0;
			// bal 2 is the summed view: one frame with no title and the sum box ticked. balOld is
			// updated only for real scales, so it keeps the last single scale.
			if(modDeclara.bal == 2) {
				grpBal[0].Text = "";
				grpBal[1].Visible = false;
				balancasExibidas = 1;
				if(! chkExibirSomaBal.Checked) chkExibirSomaBal.Checked = true;
			} else {
				balOld = modDeclara.bal;
				grpBal[0].Text = CalraVel.Strings.Balanca + " 1 [F1]";
				grpBal[1].Visible = modDeclara.pIntBalancasAtivas > 1;
				balancasExibidas = modDeclara.pIntBalancasAtivas;
				if(chkExibirSomaBal.Checked) chkExibirSomaBal.Checked = false;
			}

			//Verifica se a balança do índice está exibida
			if(index >= balancasExibidas) {
				// Example: index 1 with only one scale shown falls back to 0, and indexOld becomes
				// 1, whose frame is hidden but still recoloured.
				index = 0; //Seleciona a balança 1
			}

			//Se o index for relativo à balança 2, indexOld é 0, se não é 1
			int indexOld = (index == 0 ? 1 : 0);

			//Balança Selecionada
			grpBal[index].ForeColor = corframe[0];
			lblPeso[index].ForeColor = corPeso[0];
			lblKg[index].ForeColor = corPeso[0];
			lblPesoSinal[index].ForeColor = corPeso[0];
			lblOscilando[index].ForeColor = corOsc[0];
			lblDemo[index].ForeColor = corOsc[0];
			lblEstavel[index].ForeColor = corEst[0];
			lblZero[index].ForeColor = corEst[0];
			lblEstavelOff[index].ForeColor = corEstOff[0];
			lblZeroOff[index].ForeColor = corEstOff[0];
			//Balança Não Selecionada
			grpBal[indexOld].ForeColor = corframe[1];
			lblPeso[indexOld].ForeColor = corPeso[1];
			lblKg[((int) indexOld)].ForeColor = corPeso[1];
			lblPesoSinal[indexOld].ForeColor = corPeso[1];
			lblOscilando[indexOld].ForeColor = corOsc[1];
			lblDemo[indexOld].ForeColor = corOsc[1];
			lblEstavel[indexOld].ForeColor = corEst[1];
			lblZero[indexOld].ForeColor = corEst[1];
			lblEstavelOff[indexOld].ForeColor = corEstOff[1];
			lblZeroOff[indexOld].ForeColor = corEstOff[1];
			// The index stored in the INI is the adjusted one, not bal, so 2 is saved as 0.
			modDeclara.oClsIni.SetInt("Config", "BalancaSelecionada", index);

			lBlnEvento.PodeEvento = triggerBalanceAugury;
		}

		private void tmrAbre_Tick(System.Object sender, System.EventArgs eventArgs)
		{
			tmrAbre.Enabled = false;
		}

		/// <summary>
		/// Opens frmEventos once after start-up and then stops the timer. The ChamouEventos flag
		/// makes a tick that arrives while MostraTela is still running do nothing.
		/// </summary>
		private void tmrChamaEventos_Tick(System.Object sender, System.EventArgs eventArgs)
		{
			//Evento tick aguardando um tempo para abrir os eventos após tudo carregar.
			if(!ChamouEventos) {
				ChamouEventos = true;
				modDeclara.MostraTela(new frmEventos(Icon), this);
				ChamouEventos = false;
				tmrChamaEventos.Enabled = false;
			}
		}

		//Monta texto do resultado no modo de pesagem simples(passagem)
		private void ResultSimples()
		{
			double dblTaraInicial = 0;
			double dblTaraFinal = 0;
			double dblSomaPeso = 0;
			double PesoLiq = 0;
			double dblTaraUnificada = 0;
			double dblTaraInicialAux = TaraQuantidade(txtTaraE.Text);
			double dblTaraFinalAux = TaraQuantidade(txtTaraS.Text);

			// An empty or unreadable tare reads as 0.
			dblTaraInicial = TaraQuantidade(txtTara.Text);
			dblTaraFinal = dblTaraFinalAux;

			AtualizarForm.SetText(lblUsuarioE, modDeclara.pStrCodUsuario);
			AtualizarForm.SetText(lblDataE, System.DateTime.Now.ToString(modDeclara.FORMATO_DATA_HORA_CURTA));
			AtualizarForm.SetText(lblBrE, dblTaraInicial.ToString(modDeclara.pStrMasc));
			AtualizarForm.SetText(lblTrE, dblTaraInicialAux.ToString(modDeclara.pStrMasc));
			dblSomaPeso = System.Math.Abs(dblTaraInicial - dblTaraInicialAux);
			AtualizarForm.SetText(lblLqE, dblSomaPeso.ToString(modDeclara.pStrMasc));

			AtualizarForm.SetText(lblDataS, System.DateTime.Now.ToString(modDeclara.FORMATO_DATA_HORA_CURTA));
			AtualizarForm.SetText(lblTrS, dblTaraFinal.ToString(modDeclara.pStrMasc));

			// With a Produtech indicator the gross comes from pDblPesoBruto and PesoAtual is taken
			// as the unified value directly.
			if( pRdBal[modDeclara.bal].GetIndicador() == Indicador.Produtech ) {
				AtualizarForm.SetText(lblBrS, modDeclara.pDblPesoBruto.ToString(modDeclara.pStrMasc));
				//Como o PesoAtual vem sobrecarregado no caso de usar o Produtech, agora que eu sei o qual é o pesoBruto, eu subtraio o pesoTara para descobrir o líquido.
				PesoLiq = System.Math.Abs(modDeclara.pDblPesoBruto - dblTaraFinal);
				dblTaraUnificada = modDeclara.PesoAtual;
			} else {
				AtualizarForm.SetText(lblBrS, modDeclara.PesoAtual.ToString(modDeclara.pStrMasc));
				PesoLiq = System.Math.Abs(modDeclara.PesoAtual - dblTaraFinal);
				dblTaraUnificada = System.Math.Abs(dblSomaPeso - PesoLiq);
			}

			AtualizarForm.SetText(lblLqS, PesoLiq.ToString(modDeclara.pStrMasc));
			atualizarFatoresDePerda(dblTaraUnificada); //Verifica se a empresa cadastrou algum valor de perda
			double pesoTotal = PesoCorrigido;

			//Exibe o label bottom principal com o valor
			AtualizarForm.SetText(lblTotalLiq, pesoTotal.ToString(modDeclara.pStrMasc));

			// The price is divided by 1000 raised to valorUnidade. Example: valor 150,
			// valorUnidade 1 and 8000 corrected give 150/1000*8000 = 1,200.00.
			string valorTotal = (((valor / System.Math.Pow(1000, valorUnidade)) * PesoCorrigido).ToString("#,##0.00"));

			AtualizarForm.SetText(lblValorTotal, valorTotal);
			// The weight status is checked only when the informed-weight box or the invoice button
			// is visible.
			if((txtPesoInf.Visible || btnNf.Visible)) {
				PesoStatus(PesoLiq);
			}

			//Atualiza o volume total com densidade
			mostrarVolumeTotal(pesoTotal);
			// pDblTotalLiquido holds the corrected total, after loss factors, for later use.
			modDeclara.pDblTotalLiquido = pesoTotal;
		}

		/// <summary>
		/// Fills the entry column. The net is gross minus TaraQuantidade of txtTara, except with
		/// Produtech, where gross is pDblPesoBruto and net is PesoAtual.
		/// </summary>
		private void ResultEntrada()
		{
			double dblTara = TaraQuantidade(txtTara.Text);

			AtualizarForm.SetText(lblDataE, System.DateTime.Now.ToString(modDeclara.FORMATO_DATA_HORA_CURTA));
			AtualizarForm.SetText(lblTrE, dblTara.ToString(modDeclara.pStrMasc));
			if( pRdBal[modDeclara.bal].GetIndicador() == Indicador.Produtech ) {
				AtualizarForm.SetText(lblBrE, modDeclara.pDblPesoBruto.ToString(modDeclara.pStrMasc));
				AtualizarForm.SetText(lblLqE, modDeclara.PesoAtual.ToString(modDeclara.pStrMasc));
			} else {
				AtualizarForm.SetText(lblBrE, modDeclara.PesoAtual.ToString(modDeclara.pStrMasc));
				AtualizarForm.SetText(lblLqE, (modDeclara.PesoAtual - dblTara).ToString(modDeclara.pStrMasc));
			}
		}

		/// <summary>
		/// Fills both columns for an exit weighing. A matched AguardandoSaidaEmpresa record
		/// supplies stored values. Otherwise: PesoBrutoE 30000 and tare 10000 give entry net 20000;
		/// weight 18000 minus exit tare 10000 gives 8000; the total is |20000-8000| = 12000.
		/// </summary>
		private void ResultSaida()
		{
			double dblTaraFinal = 0;
			double PesoLiq = 0;
			double PesoLiqUso = 0;
			double PesoCavalo = 0;
			double dblTotalLiq = 0;
			double dblPesoCorrigido = 0;
			TaraInicial = TaraQuantidade(txtTara.Text);

			if(AchouAguardandoSaidaEmpresa) {

				dblTaraFinal = TaraFinal;

				AtualizarForm.SetText(lblDataS, modDeclara.DataSaida.ToString(modDeclara.FORMATO_DATA_HORA_CURTA));
				AtualizarForm.SetText(lblBrS, PesoBrutoS.ToString(modDeclara.pStrMasc));

				PesoLiq = PesoLiqS;
				PesoLiqUso = PesoLiqE;
				dblTotalLiq = TotalLiq;
				dblPesoCorrigido = PesoCorrigido;
				// On the stored path the price is recomputed only without loss factors, and from
				// TotalLiq rather than PesoCorrigido. The volume is not refreshed on that path.
				if(!lBlnUsaFatorDePerda) {
					AtualizarForm.SetText(lblValorTotal, (((valor / System.Math.Pow(1000, valorUnidade)) * dblTotalLiq).ToString("#,##0.00")));
				}

			} else {

				dblTaraFinal = TaraQuantidade(txtTaraSaida.Text);

				AtualizarForm.SetText(lblDataS, System.DateTime.Now.ToString(modDeclara.FORMATO_DATA_HORA_CURTA));

				if( pRdBal[modDeclara.bal].GetIndicador() == Indicador.Produtech ) {
					AtualizarForm.SetText(lblBrS, modDeclara.pDblPesoBruto.ToString(modDeclara.pStrMasc));
					PesoLiq = modDeclara.PesoAtual;
				} else {
					AtualizarForm.SetText(lblBrS, modDeclara.PesoAtual.ToString(modDeclara.pStrMasc));
					PesoLiq = System.Math.Abs(modDeclara.PesoAtual - dblTaraFinal);
				}

				PesoLiqUso = PesoBrutoE - TaraInicial;
				dblTotalLiq = System.Math.Abs(PesoLiqUso - PesoLiq);
				atualizarFatoresDePerda(dblTotalLiq);
				dblPesoCorrigido = PesoCorrigido;
				string valorTotal = (((valor / System.Math.Pow(1000, valorUnidade)) * PesoCorrigido).ToString("#,##0.00"));
				AtualizarForm.SetText(lblValorTotal, valorTotal);
				mostrarVolumeTotal(dblPesoCorrigido);
			}

			// The tares shown include the pesoCavaloE and pesoCavaloS values. Those are added
			// after the nets are computed, so they do not change the nets.
			PesoCavalo = TaraInicial + pesoCavaloE;
			dblTaraFinal = dblTaraFinal + pesoCavaloS;

			AtualizarForm.SetText(lblDataE, modDeclara.DataEntrada.ToString(modDeclara.FORMATO_DATA_HORA_CURTA));
			AtualizarForm.SetText(lblBrE, PesoBrutoE.ToString(modDeclara.pStrMasc));
			AtualizarForm.SetText(lblTrE, PesoCavalo.ToString(modDeclara.pStrMasc));
			AtualizarForm.SetText(lblTrS, dblTaraFinal.ToString(modDeclara.pStrMasc));
			AtualizarForm.SetText(lblLqE, PesoLiqUso.ToString(modDeclara.pStrMasc));
			AtualizarForm.SetText(lblLqS, PesoLiq.ToString(modDeclara.pStrMasc));
			AtualizarForm.SetText(lblTotalLiq, dblPesoCorrigido.ToString(modDeclara.pStrMasc));
			modDeclara.pDblTotalLiquido = dblPesoCorrigido;

			// AchouConferencia also triggers the weight-status check here, unlike ResultSimples.
			if(txtPesoInf.Visible || btnNf.Visible || AchouConferencia) {
				PesoStatus(PesoLiq);
			}
		}


		private double TaraQuantidade(string strTara)
		{
			try {
				var dblTara = System.Convert.ToDouble(strTara);

				if( isQuantidadeDeTaras ) {
					return dblTara * taraPadronizada;
				}
				return dblTara;
			} catch(Exception) {
				return 0;
			}
		}

		/// <summary>
		/// Shows the volume as weight divided by txtDensidade. An unreadable or zero density leaves
		/// unidadeDensidade at 0 and hides the group. The title names the unit from
		/// unidadesVolume[unidadeVolume].
		/// </summary>
		private void mostrarVolumeTotal(double pesoTotal)
		{
			double unidadeDensidade = 0;
			double volumeTotal = 0;
			string volumeUnidadeImprimir = "";
			try {
				unidadeDensidade = System.Convert.ToDouble(txtDensidade.Text);
				volumeTotal = pesoTotal / unidadeDensidade;
				volumeUnidadeImprimir = "Total (" + unidadesVolume[unidadeVolume] + ")";
			} catch(Exception) {

			}

			if(unidadeDensidade > 0) {
				AtualizarForm.SetVisible(grpTotalM3, true);
				AtualizarForm.SetText(grpTotalM3, volumeUnidadeImprimir);
				AtualizarForm.SetText(lblTotalM3, volumeTotal.ToString(modDeclara.FORMATO_METROS_CUBICOS));
			} else {
				AtualizarForm.SetVisible(grpTotalM3, false);
			}
		}

		/// <summary>
		/// Sets PesoCorrigido from the net. Without loss factors it is the net unchanged. Otherwise
		/// each numeric text box adds its value, with slot 0 going through CalculaPerda, and
		/// non-numeric boxes count as 0.
		/// </summary>
		private void atualizarFatoresDePerda(double dblTotalLiq)
		{

			if(!lBlnUsaFatorDePerda) { //Verifica situação do boolean de uso.
				PesoCorrigido = dblTotalLiq;
			} else {
			
				double tempFatorPerdaTotal = 0;

				// The loop is bounded by tFatorDePerda.Length, so FatorDePerda and txtFatorDePerda
				// need at least that many entries.
				for(int i = 0; i < modDeclara.tFatorDePerda.Length; i++) {
					//Verifica se é algum número ao invés de alfanumérico
					if(Simulate.IsNumeric(lFrmFatoresDePerda.txtFatorDePerda[i].Text)) {
						//Converte o texto da caixa no correspondente na array
						FatorDePerda[i] = System.Convert.ToDouble(lFrmFatoresDePerda.txtFatorDePerda[i].Text);
						if(i == 0) { //Armazena a perda diferente do peso em kg
							PerdaConsiderada = CalculaPerda();
							tempFatorPerdaTotal += PerdaConsiderada;
						} else {//Armazena a perda peso em kg
							tempFatorPerdaTotal += FatorDePerda[i];
						}
					} else {
						FatorDePerda[i] = 0;
					}
				}
				FatorDePerdaTotal = tempFatorPerdaTotal;

				//'Verifica situação da unidade da perda Porcentagem ou kilogramas
				if(lFrmFatoresDePerda.FatorDePerdaEmQuilos) {
					//Retira a perda em quilos
					PesoCorrigido = dblTotalLiq - FatorDePerdaTotal;
				} else {
					//Retira a perda em porcentagem
					PesoCorrigido = (1 - (FatorDePerdaTotal / 100)) * dblTotalLiq;
				}

			}

		}



		//Efetua o calculo da perda que é o output.
		private double CalculaPerda()
		{
			// The loss for slot 0 is the typed factor taken as is.
			return FatorDePerda[0];
		}

	}
}
