/*
 * Part of the main form that gates automatic weighings on PLC inputs and shows status text on the
 * gate panels and in a blinking label. It also publishes each scale's reading to its server object
 * as a scrambled 21-byte frame. It loads company, product, sector and carrier records into the
 * form by filtering shared recordsets, handles Enter on numeric fields, turns a plate entry into a
 * silo choice, and requests or releases remote-weighing authorisation. SensoresOk feeds
 * MostrarNoPainel and starts tmrMsg, which blinks lblDemo0 until isCancelarTmrMsg is set.
 * tmrServer_Tick drives formatoEnigma, which uses conv_base, rand and ByteArrayToString.
 */
using System;
using System.Windows.Forms;
using Brivalio;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CalraVel
{
	internal partial class FrmPrincipal : Form
	{
		/// <summary>
		/// Returns true when weighing may go on: always when automation is off, otherwise only when
		/// the PLC answers and the checked inputs are clear. The checks run in a fixed order and
		/// the first failure wins: communication, gate release inputs 2 and 3, gate closing inputs
		/// 0 and 1 (only when gates are used), then positioning sensors 8 and 9. Example: sensors
		/// in use, input 8 low, input 9 high and lIntSentido 0 give adrFora 1. The panel then says
		/// to move forward, while lStrMsg keeps the sensor text.
		/// </summary>
		private bool SensoresOk()
		{
			// While the gates move, the blinking message is told to stop and no input is read. The
			// result is true without automation and false with it.
			if (lBlnMovendoCancelas)
			{
				isCancelarTmrMsg = true;
				return !isAutomacao;
			}
			var SensoresOk = default(bool);
			string strMsg = "";
			string strMsgFora = "";
			int adrFora = 0;

			SensoresOk = false;

			// This test comes after the gate-moving test, so a moving gate still cancels the
			// message timer even when automation is off.
			if (!isAutomacao)
				return true;

			if (!isClpOk)
				strMsg = "### " + Strings.ErroDeComunicaoCLP + " ####";
			else if (!isClpIn[2] && lBlnUsandoCancelas)
			{
				strMsg = Strings.AguardandoLiberacaoCancela1;
				// For the gate cases and the two-sensor case the panel gets the same text as the
				// label. The single-sensor cases leave strMsgFora empty and set adrFora instead.
				strMsgFora = strMsg;
			}
			else if (!isClpIn[3] && lBlnUsandoCancelas)
			{
				strMsg = Strings.AguardandoLiberacaoCancela2;
				strMsgFora = strMsg;
			}

			else if (isClpIn[0] && lBlnUsandoCancelas)
			{
				strMsg = Strings.AguardandoFechamentoCancela1;
				strMsgFora = strMsg;
			}
			else if (isClpIn[1] && lBlnUsandoCancelas)
			{
				strMsg = Strings.AguardandoFechamentoCancela2;
				strMsgFora = strMsg;
			}

			else if (isUsarSensorPosicionamento && !isClpIn[8] && !isClpIn[9])
			{
				strMsg = Strings.AguardandoLiberacaoSensores1e2;
				strMsgFora = strMsg;
			}
			else if (isUsarSensorPosicionamento && !isClpIn[8])
			{
				strMsg = Strings.AguardandoLiberacaoSensores1;
				// adrFora records which sensor is open, so the panel text below can become a
				// forward or backward instruction.
				adrFora = 1;
			}
			else if (isUsarSensorPosicionamento && !isClpIn[9])
			{
				strMsg = Strings.AguardandoLiberacaoSensores2;
				adrFora = 2;
			}
			else
				SensoresOk = true;

			if (!SensoresOk)
			{
				// lStrMsg is the text that tmrMsg_Tick copies into lblDemo0.
				lStrMsg = strMsg;

				// Sensor 1 with direction 0, or sensor 2 with direction 1, means move forward; the
				// crossed pairs mean move back. && binds tighter than ||, so each pair is tested
				// as a unit.
				if (adrFora == 1 && lIntSentido == 0 || adrFora == 2 && lIntSentido == 1)
					strMsgFora = Strings.VeiculoForaDePosicaoPosicioneFrente;
				else if (adrFora == 1 && lIntSentido == 1 || adrFora == 2 && lIntSentido == 0)
					strMsgFora = Strings.VeiculoForaDePosicaoPosicioneTras;
				// For the communication error strMsgFora is still empty, and an empty text is sent
				// unless it matches the last message sent.
				MostrarNoPainel(strMsgFora);

				// The timer is started only once. Clearing isCancelarTmrMsg lets a blink that was
				// cancelled earlier run again.
				if (!tmrMsg.Enabled)
				{
					isCancelarTmrMsg = false;
					tmrMsg.Enabled = true;
				}
			}
			else
			{
				// Se o sensor fechou, ou passou, 
				// parar de exibir mensagem
				if (tmrMsg.Enabled)
					isCancelarTmrMsg = true;
			}
			return SensoresOk;
		}

		// mostrar no painel das porteiras
		// se uma balanca não usa painel
		// usa outra que tem painel
		// ou da que esta na pesagem
		private void MostrarNoPainel(string aStrMensagem, int aIntAdr)
		{
			// Passes aBlnRepete false, so a text equal to the last one sent is dropped.
			bool aBlnRepete = false;
			MostrarNoPainel(aStrMensagem, aIntAdr, aBlnRepete);
		}

		private void MostrarNoPainel(string aStrMensagem)
		{
			// Address 0 lets the panel be chosen from the weighing direction.
			MostrarNoPainel(aStrMensagem, 0, false);
		}

		/// <summary>
		/// Sends a text, formatted by oClsPainel.formatoSpider, to one gate panel. A repeat of the
		/// last text is dropped unless aBlnRepete is true. The text is remembered before a panel is
		/// chosen, so a message that finds no panel still counts as the last one sent.
		/// </summary>
		private void MostrarNoPainel(string aStrMensagem, int aIntAdr, bool aBlnRepete)
		{
			int i;
			if (aStrMensagem == MostraNoPainel_strMensagemOld && !aBlnRepete)
			{
				return;
			}
			else
				MostraNoPainel_strMensagemOld = aStrMensagem;

			// An explicit address is 1-based, so address 1 uses lCmmPainel[0]. Otherwise the panel
			// opposite the direction is tried first: with lIntSentido 0, Math.Abs(1 - 0) = 1 comes
			// before 0. If neither lBlnPainel entry is set, nothing is sent.
			if (aIntAdr > 0)
			{
				i = aIntAdr - 1;
			}
			else if (lBlnPainel[Math.Abs(1 - lIntSentido)])
			{
				i = Math.Abs(1 - lIntSentido);
			}
			else if (lBlnPainel[lIntSentido])
			{
				i = lIntSentido;
			}
			else
			{
				return;
			}

			aStrMensagem = oClsPainel.formatoSpider(1, aStrMensagem);
			lCmmPainel[i].EnviaDados(aStrMensagem);
		}

		/// <summary>
		/// Blinks lblDemo0 with lStrMsg while a weighing waits. passo_tmrMsg counts the ticks: the
		/// label shows while the count before incrementing is below 2, and on the third tick it
		/// hides and the count resets. The label is therefore visible two ticks out of three.
		/// </summary>
		private void tmrMsg_Tick(object sender, EventArgs e)
		{
			bool showlbl;
			// se a demontração está ativa, não pode mexer no demo
			if (tmrDemonstracao.Enabled)
				return;

			if (lblDemo0.Text != lStrMsg)
				lblDemo0.Text = lStrMsg;

			// The blink ends, with the label hidden and the timer off, once it is cancelled, once
			// naoPesou is false, or while the gates move.
			if (isCancelarTmrMsg || !naoPesou || lBlnMovendoCancelas)
			{
				showlbl = false;
				tmrMsg.Enabled = false;
			}
			else
			{
				if (passo_tmrMsg++ < 2)
				{
					showlbl = true;
				}
				else
				{
					passo_tmrMsg = 0;
					showlbl = false;
				}
			}
			if (lblDemo0.Visible != showlbl)
				lblDemo0.Visible = showlbl;
		}
		/// <summary>
		/// Works as a one-shot: it starts tmrAbre and disables itself, so the delay runs once per
		/// enable.
		/// </summary>
		private void tmrPesagemAutomatica_Tick(object sender, EventArgs e)
		{
			tmrAbre.Enabled = true;
			tmrPesagemAutomatica.Enabled = false;
		}

		/// <summary>
		/// The timer is disabled before Pesar runs, so each enable starts exactly one weighing.
		/// </summary>
		private void tmrPesar_Tick(object sender, EventArgs e)
		{
			tmrPesar.Enabled = false;
			Pesar();
		}

		/// <summary>
		/// On every tick each active scale's server object gets a newly built frame and the
		/// combined status flag. Because the frame is rebuilt each time, its base and filler bytes
		/// change over time.
		/// </summary>
		private void tmrServer_Tick(object sender, EventArgs e)
		{
			for (int bal = 0, loopTo = modDeclara.pIntBalancasAtivas - 1; bal <= loopTo; bal++)
			{
				string formatoEnigmaRet = formatoEnigma(bal);
				oWTServer[bal].DadoParaEnviar = formatoEnigmaRet;
				oWTServer[bal].HsStatus = isHsStatus || oWtHs.Status;
			}
		}

		/// <summary>
		/// Builds the 21-byte frame for one scale. The weight is scaled to an integer by its
		/// decimal point, padded to seven digits, rearranged, and prefixed with "9" and the global
		/// decimal count. It is then written in base baseEnigma, which changes at random intervals.
		/// The base is itself written in base 7 and spread through the frame. Bytes 0 and 20 are
		/// always 254 and 255.
		/// </summary>
		private string formatoEnigma(int bal)
		{
			var buff = new byte[21];
			byte status = 0;
			bool sobrePeso = false;
			// Without a status source the scale is reported as weighing (3). Otherwise the scale
			// status picks the byte, and a status not listed leaves 0.
			if (isHsStatus || oWtHs.Status)
			{
				switch (pRdBal[bal].GetStatus())
				{
					case WTRw.BalStatus.BalStatus_Pesando:
						{
							status = 3;
							break;
						}
					case WTRw.BalStatus.BalStatus_Erro:
						{
							status = 2;
							break;
						}
					case WTRw.BalStatus.BalStatus_Instavel:
						{
							// An unstable status sets sobrePeso, which makes byte 4 'Z' when the
							// weight is also exactly zero.
							sobrePeso = true;
							status = (byte)'S';
							break;
						}
					case WTRw.BalStatus.BalStatus_Standby:
						{
							status = (byte)'U';
							break;
						}
				}
			}
			else
			{
				status = 3;
			}
			if (!startEnigma)
			{
				// First call only: base 100 and timeout 5, with the counter preset from
				// TEMPO_ABRIR_PESAGEM_START.
				startEnigma = true;
				mudabaseEnigma = TEMPO_ABRIR_PESAGEM_START;
				baseEnigma = 100;
				baseTimeOut = 5;
			}
			byte final = 254;
			byte final2 = 255;
			double peso = pRdBal[bal].GetPeso();
			int ponto = pRdBal[bal].GetPonto();
			// Example: peso 12.34 with ponto 2 gives 1234, formatted "0001234". The first two
			// digits "00" reversed stay "00", and digits 2 to 6, "01234", reversed become "43210".
			// With pIntPonto 2, ponto9 is "920043210".
			string strPeso = (Math.Abs(peso) * Math.Pow(10d, ponto)).ToString("0000000");
			string strPeso2 = Simulate.StrReverse(strPeso.Substring(2, 5));
			var ponto9 = "9" + modDeclara.pIntPonto + Simulate.StrReverse(strPeso.Substring(0, 2)) + strPeso2;
			// With a one-digit pIntPonto, ponto9 has nine digits and fits in Int32. A longer value
			// goes past Int32 range and Convert.ToInt32 throws.
			int peso9 = Convert.ToInt32(ponto9);
			mudabaseEnigma++;
			// After baseTimeOut frames the counter returns to 0, and a new base from 100 to 253
			// and a new timeout from 5 to 20 are drawn. A counter of 0 also marks the frame in
			// which the filler bytes are redrawn.
			if (mudabaseEnigma > baseTimeOut)
			{
				mudabaseEnigma = 0;
				baseEnigma = rand(100, 253);
				baseTimeOut = rand(5, 20);
			}
			// Digits come least significant first. Base 100 in base 7 is 2,0,2, since 100 = 2*49 +
			// 0*7 + 2.
			byte[] baseConv = conv_base(baseEnigma, 7);
			// A nine-digit peso9 takes at most five digits in a base of 100 or more, so
			// pesoConv[5] and pesoConv[6] stay 0.
			byte[] pesoConv = conv_base(peso9, baseEnigma);
			byte brLiq;
			if (pRdBal[bal].GetBrLq() == WTRw.BalBrLq.BalBrLq_Bruto)
				brLiq = (byte)'G'; // 71
			else
				brLiq = (byte)'L'; // 76
			byte positivoNegativo;
			if (peso >= 0d)
				positivoNegativo = (byte)'+'; // 43;
			else
				positivoNegativo = 45;

			byte ZeroVal;
			if (sobrePeso & peso == 0d)
				ZeroVal = (byte)'Z'; // 90
			else
				ZeroVal = (byte)'N'; // 78;

			// Base digits go to bytes 5, 8 and 17, and weight digits to 6, 7, 9, 10, 11, 18 and 19
			// in a shuffled order. Byte 13 is always '#'.
			buff[0] = final;
			buff[1] = status;
			buff[2] = brLiq;
			buff[3] = positivoNegativo;
			buff[4] = ZeroVal;
			buff[5] = baseConv[0];
			buff[6] = pesoConv[0];
			buff[7] = pesoConv[1];
			buff[8] = baseConv[1];
			buff[9] = pesoConv[4];
			buff[10] = pesoConv[2];
			buff[11] = pesoConv[3];
			// 85 is 'U', the standby code. Bytes 12, 14, 16 and the index LenNf get random values
			// only when the base has just changed or the scale is in standby. Otherwise they stay
			// 0, because buff is new on every call.
			if (mudabaseEnigma == 0 || status == 85)
			{
				// se base mudou ou está em standby
				buff[12] = Convert.ToByte(rand(0, 255));
				buff[14] = Convert.ToByte(rand(0, 255));
				buff[LenNf] = Convert.ToByte(rand(0, 255));
				buff[16] = Convert.ToByte(rand(0, 255));
			}
			buff[13] = (byte)'#';
			buff[17] = baseConv[2];
			buff[18] = pesoConv[6];
			buff[19] = pesoConv[5];
			buff[20] = final2;
			// Each byte becomes a char with the same code, so 254 and 255 become U+00FE and
			// U+00FF.
			string formatoEnigmaRet = ByteArrayToString(buff);
			return formatoEnigmaRet;
		}

		/// <summary>
		/// Writes numero in base Base as digits, least significant first, into a 21-byte array.
		/// Each pass stores the remainder and moves on to the quotient while the last quotient is
		/// above Base. The final quotient is then added to the current slot as the top digit. The
		/// start value 256 only forces the first pass. Trace for 100 in base 7: the remainder is 2
		/// with quotient 14, then 0 with quotient 2, and 2 becomes the top digit, giving 2,0,2.
		/// </summary>
		private byte[] conv_base(int numero, int Base)
		{
			int index = 0;
			int quociente = 0;
			var retorno = new byte[21];

			// === Laco para conversao da base apartir do numero fornecido
			quociente = 256;
			while (quociente > Base)
			{
				// numero / Base is already integer division, so Math.Floor changes nothing for
				// non-negative numbers.
				quociente = Convert.ToInt32(Math.Floor((double)(numero / Base)));
				retorno[index] = Convert.ToByte(numero - quociente * Base);
				numero = quociente;
				index += 1;
			}

			// === Recupera o ultimo digito
			retorno[index] = Convert.ToByte(retorno[index] + Convert.ToByte(quociente));

			return retorno;
		}

		/// <summary>
		/// Returns an integer from inicial to final inclusive, seeding the VB generator only on the
		/// first call through rand_blnStart. Rnd lies in [0,1), so rand(5, 20) floors 16*Rnd + 5
		/// into 5..20. Convert.ToInt16 throws outside short range.
		/// </summary>
		private int rand(int inicial, int final)
		{
			if (!rand_blnStart)
			{
				VBMath.Randomize();
				rand_blnStart = true;
			}

			return Convert.ToInt16(Convert.ToInt32(Math.Floor(Convert.ToDouble((final - inicial + 1) * VBMath.Rnd() + inicial))));
		}

		/// <summary>
		/// One char per byte, so the result length always equals buff.Length (21 for a frame).
		/// </summary>
		private string ByteArrayToString(byte[] buff)
		{
			string ByteArrayToStringRet = "";
			for (int i = 0, loopTo = buff.Length - 1; i <= loopTo; i++)
			{
				ByteArrayToStringRet += ((char)buff[i]).ToString();
			}
			return ByteArrayToStringRet;
		}

		private void txtCarreta_Enter(object sender, EventArgs e)
		{
			txtCarreta.SelectAll();
		}

		/// <summary>
		/// Looks up a company by code and fills the code box and name combo. The email and
		/// no-NF/no-print flags are reset first, so an empty or failed lookup leaves them off.
		/// lBlnEvento.PodeEvento is cleared while controls are written and restored afterwards,
		/// even after an exception, because the catch swallows it.
		/// </summary>
		private void DadosEmpresa(string aStrCodigo)
		{
			var lBlnEventoOld = default(bool);
			string w = QuerysEmGeral.CriterioDados(aStrCodigo);
			this.Cursor = Cursors.WaitCursor;
			lBlnEventoOld = lBlnEvento.PodeEvento;
			lBlnEvento.PodeEvento = false;
			lEmailEmpresa.EnviaNaEntrada = false;
			lEmailEmpresa.EnviaNaSaida = false;
			naoExigirNfDessaEmp = false;
			naoImprimirEmpresa = false;
			if (!string.IsNullOrEmpty(w))
			{
				try
				{
					if (mdlDados.rscmdEmpresa.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
						mdlDados.rscmdEmpresa.Open();
					// The filter narrows the shared recordset, and RemoveFilter below returns it
					// to the full set.
					mdlDados.rscmdEmpresa.Filter = w;
					// Only a single match fills the form. Several matches leave the controls as
					// they were, and no match clears them.
					if (mdlDados.rscmdEmpresa.RecordCount == 1)
					{
						txtCodEmpresa.Text = mdlDados.rscmdEmpresa.GetString("codigo");
						string strNomeEmp = mdlDados.rscmdEmpresa.GetString("nome");
						// The name is written and focus moved only when the combo shows something
						// else.
						if (dcmbEmpresa.Text != strNomeEmp)
						{
							dcmbEmpresa.Text = strNomeEmp;
							dcmbEmpresa.Focus();
						}
						if (modDeclara.pBlnMandaEmail)
						{
							lEmailEmpresa.Email = mdlDados.rscmdEmpresa.Fields("email")?.ToString() ?? "";
							// A missing field defaults to false and reads as 0. Stored values go
							// through Int32 to bool, so any nonzero value means send.
							lEmailEmpresa.EnviaNaEntrada = Convert.ToBoolean(Convert.ToInt32(mdlDados.rscmdEmpresa.Fields("emailpesentrada", false)));
							lEmailEmpresa.EnviaNaSaida = Convert.ToBoolean(Convert.ToInt32(mdlDados.rscmdEmpresa.Fields("emailpessaida", false)));
						}

						//   recuperar e validar seta se emite nf ou não ..
						if (naoExigirNfDeAlgumasEmp)
						{
							// Read only when the global no-NF option is on; otherwise the flag
							// stays false.
							naoExigirNfDessaEmp = mdlDados.rscmdEmpresa.GetBoolean("nf_nao_obrigatoria",false);
						}

						// recuperar se a empresa admite impressao ou não
						naoImprimirEmpresa = !mdlDados.rscmdEmpresa.GetBoolean("imprimir",true);
					}
					else if (mdlDados.rscmdEmpresa.RecordCount == 0)
					{
						txtCodEmpresa.Text = "";
						dcmbEmpresa.Text = "";
					}
					mdlDados.rscmdEmpresa.RemoveFilter();
				}
				catch (Exception ex)
				{
				}
			}
			else
			{
				txtCodEmpresa.Text = "";
				dcmbEmpresa.Text = "";
			}

			lBlnEvento.PodeEvento = lBlnEventoOld;
			this.Cursor = Cursors.Default;
		}

		private void DadosProduto(string aStrCodigo)
		{
			// Loads the detail fields by default.
			DadosProduto(aStrCodigo, true);
		}

		/// <summary>
		/// Loads a product by code: price, ICMS, loss factor, tolerances, grade, default declared
		/// weight, labels, optional detail fields, indicator commands and counting-scale setup.
		/// Unlike the other lookups it runs even when w is empty. It also sets the cursor to
		/// Default without having set WaitCursor.
		/// </summary>
		private void DadosProduto(string aStrCodigo, bool aBlnDetalhes)
		{
			double tol = 0d;
			double tolKg = 0d;
			double pesoInf = 0d;
			bool setHiLo = false;
			int cmdCont = 0;
			var lBlnEventoOld = default(bool);
			string w = QuerysEmGeral.CriterioDados(aStrCodigo);
			lBlnEventoOld = lBlnEvento.PodeEvento;
			lBlnEvento.PodeEvento = false;

			try
			{
				if (mdlDados.rscmdProdutos.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
					mdlDados.rscmdProdutos.Open();
				mdlDados.rscmdProdutos.MoveFirst();
				mdlDados.rscmdProdutos.Filter = w;
				if (mdlDados.rscmdProdutos.RecordCount == 1)
				{
					txtCodProduto.Text = mdlDados.rscmdProdutos.GetString("codigo");
					string strNomeProd = mdlDados.rscmdProdutos.GetString("descricao");
					if (dcmbProduto.Text != strNomeProd)
					{
						dcmbProduto.Text = strNomeProd;
						dcmbProduto.Focus();
					}
					valor = mdlDados.rscmdProdutos.GetDouble("valor", 0d);
					valorUnidade = mdlDados.rscmdProdutos.GetInt("valorunidade", 0);
					// Prefixing "0" makes a null or empty field parse as 0. Text that is not
					// numeric throws, and the empty catch then skips every step after it.
					Icms = Convert.ToDouble("0" + (mdlDados.rscmdProdutos.Fields("icms")?.ToString() ?? ""));
					FatorDePerda[0] = Convert.ToDouble("0" + (mdlDados.rscmdProdutos.Fields("fatordeperda")?.ToString() ?? ""));
					PesoInfTolP = Convert.ToDouble("0" + (mdlDados.rscmdProdutos.Fields("pesoinftol")?.ToString() ?? ""));
					PesoInfTolPKg = Convert.ToDouble("0" + (mdlDados.rscmdProdutos.Fields("pesoinftolKg")?.ToString() ?? ""));
					lDblIgnorarPerda = Convert.ToDouble("0" + (mdlDados.rscmdProdutos.Fields("IgnorarPerda")?.ToString() ?? ""));
					lDblGrau = Convert.ToDouble("0" + (mdlDados.rscmdProdutos.Fields("Grau")?.ToString() ?? ""));
					// A grade of 0 is treated as 1.
					if (lDblGrau == 0d)
						lDblGrau = 1d;

					// Peso informado, traz default
					string strPesoInf;
					// With multiple invoices the declared-weight box is left alone; otherwise a
					// non-blank default replaces it.
					if (!lBlnNFMultipla)
					{
						string pesoInfAux = mdlDados.rscmdProdutos.GetString("pesoinf", "").Trim();
						if (pesoInfAux != "")
						{
							txtPesoInf.Text = pesoInfAux;
						}
					}

					// A nonzero valorUnidade labels the price per "t"; otherwise the configured
					// weight unit is used.
					if (valorUnidade == 0)
						strPesoInf = modDeclara.pStrUnidadePeso;
					else
						strPesoInf = "t";

					lblValor.Text = Strings.Preco + " (" + modDeclara.pStrMoeda + "/" + strPesoInf + "): " + valor.ToString("#,##0.000");
					lblIcms.Text = Strings.ICMS + " (%): " + Icms.ToString("0.00");

					// TolGeral picks the general tolerances over the product's, both for the
					// labels and for the HI/LO setpoints below.
					tol = TolGeral ? PesoInfTol : PesoInfTolP; // se eh usado tolerancia da geral ou do produto
					tolKg = TolGeral ? PesoInfTolKg : PesoInfTolPKg; // se eh usado tolerancia Kg da geral ou do produto

					lblTol.Text = Strings.tolerancia + " (%): " + tol.ToString("0.00");
					lblTolKg.Text = Strings.tolerancia + " (" + modDeclara.pStrUnidadePeso + "): " + tolKg.ToString("0.00");

					if (FatorDePerda[0] > 0d)
						lFrmFatoresDePerda.txtFatorDePerda1.Text = FatorDePerda[0].ToString("0.00");

					pesoInf = Convert.ToDouble("0" + (mdlDados.rscmdProdutos.Fields("pesoinf")?.ToString() ?? ""));
					unidadeVolume = mdlDados.rscmdProdutos.GetInt("unidade_volume",1); // unid medida de volume

					if (aBlnDetalhes)
					{
						txtEspessura.Text = mdlDados.rscmdProdutos.GetString("espessura", "");
						txtLargura.Text = mdlDados.rscmdProdutos.GetString("largura", "");
						txtValidade.Text = mdlDados.rscmdProdutos.GetString("validade", "");
						txtDensidade.Text = mdlDados.rscmdProdutos.GetString("densidade", "");
					}

					if (!string.IsNullOrEmpty(mdlDados.rscmdProdutos.GetString("Comandos")))
					{
						// The commands are split on newlines, and cmdCont holds the last index.
						lStrEnvio = Microsoft.VisualBasic.Strings.Split(mdlDados.rscmdProdutos.GetString("Comandos"), Environment.NewLine);
						cmdCont = lStrEnvio.GetUpperBound(0);
						setHiLo = true;
					}
					else
					{
						lStrEnvio = new string[1];
					}

					// Appends HI/LO setpoints from the declared weight. Example: pesoInf 1000 and
					// tol 5 give HI 1050 and LO 950.
					if (!Convert.IsDBNull(mdlDados.rscmdProdutos.Fields("HabilitarHiLo")))
					{
						if (Convert.ToBoolean(Convert.ToInt32(mdlDados.rscmdProdutos.Fields("HabilitarHiLo"))))
						{
							// With three commands (cmdCont 2) the array grows to 5 and cmdCont
							// becomes 3, so HI goes to slot 3 and LO to slot 4. Without commands,
							// a new two-slot array takes HI at 0 and LO at 1.
							if ((cmdCont >= 0) & setHiLo)
							{
								// se ja tem,
								// redimensiona
								Array.Resize(ref lStrEnvio, cmdCont + 2 + 1);
								cmdCont += 1;
							}
							else
							{
								lStrEnvio = new string[2];
							}

							// Only these two indicator types get setpoint text. For other types
							// the slots stay null, but setHiLo is still set.
							if (pRdBal[0].GetIndicador() == WTRw.Indicador.Ind_MasterTP)
							{
								lStrEnvio[cmdCont] = "WSHI" + (pesoInf * (1d + tol / 100.0d)).ToString();
								lStrEnvio[cmdCont + 1] = "WSLO" + (pesoInf * (1d - tol / 100.0d)).ToString();
							}
							else if (pRdBal[0].GetIndicador() == WTRw.Indicador.Ind_proceq)
							{
								lStrEnvio[cmdCont] = "WS00HI" + (pesoInf * (1d + tol / 100.0d)).ToString();
								lStrEnvio[cmdCont + 1] = "WS00LO" + (pesoInf * (1d - tol / 100.0d)).ToString();
							}
							setHiLo = true;
						}
					}

					// Whenever there are commands or setpoints, tmrEnvio starts sending from entry
					// 0.
					if (setHiLo)
					{
						lIntEnvioIndex = 0;
						tmrEnvio.Enabled = true;
					}

					// For a counting scale, the product tare goes to txtTara. The BalancaContadora
					// object is created once and reprogrammed on every load; a unit weight of 0
					// shows a 3-second message instead.
					lBlnBalancaContadora = Convert.ToBoolean(Convert.ToInt32(mdlDados.rscmdProdutos.Fields("balanca_contadora", false)));
					if (lBlnBalancaContadora)
					{
						pesoUnitario = Convert.ToDouble(mdlDados.rscmdProdutos.Fields("peso_unitario", 0));
						double tara_produto = Convert.ToDouble(mdlDados.rscmdProdutos.Fields("tara_produto", 0));
						txtTara.Text = tara_produto.ToString();
						if (pesoUnitario > 0d)
						{
							if (oBalancaContadora == null)
								oBalancaContadora = new BalancaContadora();
							oBalancaContadora.programarContadora(pesoUnitario, tara_produto);
						}
						else
						{
							string msg = "Peso unitário Não definido";
							modDeclara.MostraMensagem(msg, 3000, this, false, true, false, false);
						}
					}

				}
				else if (mdlDados.rscmdProdutos.RecordCount == 0)
				{
					// No match clears both fields.
					txtCodProduto.Text = "";
					dcmbProduto.Text = "";
				}
				mdlDados.rscmdProdutos.RemoveFilter();
			}
			catch (Exception ex)
			{
			}
			this.Cursor = Cursors.Default;
			lBlnEvento.PodeEvento = lBlnEventoOld;
		}

		/// <summary>
		/// Same lookup pattern for a sector, with no extra flags.
		/// </summary>
		private void DadosSetor(string aStrCodigo)
		{
			string w = QuerysEmGeral.CriterioDados(aStrCodigo);
			bool lBlnEventoOld = lBlnEvento.PodeEvento;
			lBlnEvento.PodeEvento = false;
			this.Cursor = Cursors.WaitCursor;
			if (!string.IsNullOrEmpty(w))
			{
				try
				{
					if (mdlDados.rscmdSetores.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
						mdlDados.rscmdSetores.Open();
					mdlDados.rscmdSetores.Filter = w;
					if (mdlDados.rscmdSetores.RecordCount == 1)
					{
						txtCodSetor.Text = mdlDados.rscmdSetores.GetString("codigo");
						string strNomeSet = mdlDados.rscmdSetores.GetString("nome");
						if (dcmbSetor.Text != strNomeSet)
						{
							dcmbSetor.Text = strNomeSet;
							dcmbSetor.Focus();
						}
					}
					else if (mdlDados.rscmdSetores.RecordCount == 0)
					{
						txtCodSetor.Text = "";
						dcmbSetor.Text = "";
					}
					mdlDados.rscmdSetores.RemoveFilter();
				}
				catch (Exception ex)
				{
				}
			}
			else
			{
				txtCodSetor.Text = "";
				dcmbSetor.Text = "";
			}
			this.Cursor = Cursors.Default;
			lBlnEvento.PodeEvento = lBlnEventoOld;
		}

		/// <summary>
		/// Same lookup pattern for a carrier. It resets the carrier email and print flags and
		/// leaves the cursor unchanged.
		/// </summary>
		private void DadosTransportadora(string aStrCodigo)
		{
			bool lBlnEventoOld = default;
			string w = QuerysEmGeral.CriterioDados(aStrCodigo);
			lBlnEventoOld = lBlnEvento.PodeEvento;
			lBlnEvento.PodeEvento = false;
			lEmailTransp.EnviaNaEntrada = false;
			lEmailTransp.EnviaNaSaida = false;
			naoImprimirTransp = false;

			if (!string.IsNullOrEmpty(w))
			{
				try
				{
					if (mdlDados.rscmdTransportadoras.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
						mdlDados.rscmdTransportadoras.Open();
					mdlDados.rscmdTransportadoras.Filter = w;
					if (mdlDados.rscmdTransportadoras.RecordCount == 1)
					{
						txtCodTransportadora.Text = mdlDados.rscmdTransportadoras.GetString("codigo");
						string strNomeTrsp = mdlDados.rscmdTransportadoras.GetString("nome");
						if (dcmbTransportadora.Text != strNomeTrsp)
						{
							dcmbTransportadora.Text = strNomeTrsp;
							dcmbTransportadora.Focus();
						}
						if (modDeclara.pBlnMandaEmail)
						{
							lEmailTransp.Email = mdlDados.rscmdTransportadoras.Fields("email")?.ToString() ?? "";
							lEmailTransp.EnviaNaEntrada = Convert.ToBoolean(Convert.ToInt32(mdlDados.rscmdTransportadoras.Fields("emailpesentrada", false)));
							lEmailTransp.EnviaNaSaida = Convert.ToBoolean(Convert.ToInt32(mdlDados.rscmdTransportadoras.Fields("emailpessaida", false)));
						}

						// recuperar se a empresa admite impressao ou não
						naoImprimirTransp = !mdlDados.rscmdTransportadoras.GetBoolean("imprimir",true);
					}
					else if (mdlDados.rscmdTransportadoras.RecordCount == 0)
					{
						txtCodTransportadora.Text = "";
						dcmbTransportadora.Text = "";
					}
					mdlDados.rscmdTransportadoras.RemoveFilter();
				}
				catch (Exception ex)
				{
				}
			}
			else
			{
				txtCodTransportadora.Text = "";
				dcmbTransportadora.Text = "";
			}

			lBlnEvento.PodeEvento = lBlnEventoOld;
		}

		private void TxtValidade_TextChanged(object sender, EventArgs e)
		{
			exibeDataDeValidade();
		}

		/// <summary>
		/// For weighing types 1, 3 and 4, or when a fabrication date is checked, the expiry shown
		/// is the fabrication date (or now if unchecked) plus txtValidade days. Example: validity
		/// "30" shows a date 30 days later. Non-numeric text leaves the labels as they were.
		/// </summary>
		private void exibeDataDeValidade()
		{
			if (lIntTipoPesagem == 1 || lIntTipoPesagem == 4 || lIntTipoPesagem == 3 || dtpDataDeFabricacao.Checked)
			{
				if (Simulate.IsNumeric(txtValidade.Text))
				{
					var dataDeFabricacao = default(DateTime);
					if (dtpDataDeFabricacao.Checked)
						dataDeFabricacao = dtpDataDeFabricacao.Value;
					else
						dataDeFabricacao = DateTime.Now;
					lblValidoAte.Visible = true;
					lblValidoAteTit.Visible = true;
					lblValidoAteTit.Text = Strings.ValidoAte;
					lblValidoAte.Text = dataDeFabricacao.AddDays(Convert.ToDouble(txtValidade.Text)).ToString(modDeclara.FORMATO_DATA);
				}
			}
			else
			{
				lblValidoAte.Visible = false;
				lblValidoAteTit.Visible = false;
			}

		}

		/// <summary>
		/// Enter is swallowed and moves focus to the next control; every other key goes to
		/// Fu_TeclaNumerica.
		/// </summary>
		private void TxtValidade_KeyPress(object sender, KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
			if (KeyAscii == 13)
			{
				eventArgs.Handled = true;
				SelectNextControl(ActiveControl, true, true, true, true);
			}
			else
				mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
		}

		private void TxtQuantidade_KeyPress(object sender, KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
			// se pressionar ENTER
			if (KeyAscii == 13)
			{
				eventArgs.Handled = true;
				SelectNextControl(ActiveControl, true, true, true, true);
			}
			else
				mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
		}

		private void TextoNumerico_KeyPress(object sender, KeyPressEventArgs eventArgs)
		{
			if (eventArgs.KeyChar == (char)(Keys)13)
			{
				eventArgs.Handled = true;
				SelectNextControl(ActiveControl, true, true, true, true);
			}
			else
				mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
		}

		private void TxtMotorista_Enter(object sender, EventArgs e)
		{
			mdlDigitar.SelecText(ActiveControl);
		}

		/// <summary>
		/// Enter advances only when the driver name is not empty. Convert.ToInt16(null) yields 0,
		/// so the key becomes '\0' and is marked handled. When the text is empty, Enter passes
		/// through unchanged.
		/// </summary>
		private void TxtMotorista_KeyPress(object sender, KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
			if ((KeyAscii == 13) && !string.IsNullOrEmpty(txtMotorista.Text))
			{
				KeyAscii = Convert.ToInt16(null);
				SelectNextControl(ActiveControl, true, true, true, true);
			}
			eventArgs.KeyChar = (char)KeyAscii;
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
		}

		/// <summary>
		/// A silo weighing must first select a silo from the plate text. The plate is then trimmed
		/// and upper-cased before EntradaSaida.
		/// </summary>
		private void ChamaPlaca()
		{
			if (lBlnPesagemDeSilo)
			{
				if (!SelecionaSilo())
				{
					return;
				}
			}
			Interaction.Beep();
			PlacaOk = true;
			dcmbPlaca.Text = dcmbPlaca.Text.Trim().ToUpper();
			EntradaSaida();
		}
		private bool SelecionaSilo()
		{
			var SelecionaSiloRet = default(bool);
			string nf = null;
			int numSilo = 0;
			if (dcmbPlaca.Text.Length < 3)
			{
				SelecionaSiloRet = false;
			}
			else if (!Simulate.IsNumeric(dcmbPlaca.Text.Substring(dcmbPlaca.Text.Length - 3)))
			{
				SelecionaSiloRet = false;
			}
			else
			{
				numSilo = Convert.ToInt16(dcmbPlaca.Text.Substring(dcmbPlaca.Text.Length - 2 - 1, 1));
				numSilo -= 1;
				// Silo digits other than 1 and 2 are rejected, and every rejection shows
				// NomeDoSiloINvalido.
				if (numSilo < 0 | numSilo > 1)
				{
					SelecionaSiloRet = false;
				}
				else
				{
					IdentificarBal(numSilo);
					nf = dcmbPlaca.Text.Substring(dcmbPlaca.Text.Length - 2);
					pRdBal[modDeclara.bal].Cmda = "@" + nf + "RW" + Environment.NewLine;
					SelecionaSiloRet = true;
				}
			}


			if (!SelecionaSiloRet)
			{
				MessageBox.Show(Strings.NomeDoSiloINvalido);
			}

			return SelecionaSiloRet;
		}

		/// <summary>
		/// Decides whether remote weighing on scale bal may go on; bal 2 stands for both scales. As
		/// server, it asks each oWTServer through SolicitaAuth. As a client with a Spider
		/// indicator, it reads AuthStatus; when no request has been made yet it flags one, starts
		/// tmrAuth and returns the stored lBlnServidorAutorizou value. Clients with other
		/// indicators are always authorised.
		/// </summary>
		private bool ServidorAutorizou(int bal)
		{
			var ServidorAutorizourRet = default(bool);
			if (lBlnSouServidor)
			{
				string strMsg = "";
				if (bal == 2) // ver dual
				{
					ServidorAutorizourRet = oWTServer[0].SolicitaAuth(modDeclara.pStrIdentificacao) && oWTServer[1].SolicitaAuth(modDeclara.pStrIdentificacao);
					// The dual loop stops at the first refusal and names that server's host.
					for (int adr = 0, loopTo = modDeclara.pIntBalancasAtivas - 1; adr <= loopTo; adr++)
					{
						if (oWTServer[adr].SolicitaAuth(modDeclara.pStrIdentificacao))
						{
							ServidorAutorizourRet = true;
						}
						else
						{
							strMsg = Strings.PesagemRemotaNaoPermitida + " " + oWTServer[adr].AuthHostName;
							ServidorAutorizourRet = false;
							break;
						}
					}

				}
				else if (oWTServer[bal].SolicitaAuth(modDeclara.pStrIdentificacao))
				{
					ServidorAutorizourRet = true;
				}
				else
				{
					strMsg = Strings.PesagemRemotaNaoPermitida + " " + oWTServer[bal].AuthHostName;
				}

				// A message is shown only on refusal.
				if (!ServidorAutorizourRet)
				{
					modDeclara.MostraMensagem(strMsg, 0, this, false, true, false, false);
				}
			}
			else if (!(pRdBal[bal].GetIndicador() == WTRw.Indicador.Ind_Spider))
			{
				ServidorAutorizourRet = true;
			}

			else if (bal == 2) // ver dual
			{
				var loopTo1 = modDeclara.pIntBalancasAtivas - 1;
				ServidorAutorizourRet = true;
				for (int adr = 0; adr <= loopTo1; adr++)
				{
					if (pRdBal[adr].AuthStatus == WTServer.enAuthStatus.AuthStatus_NaoSolicitado)
					{
						lBlnServidorAutorizou[adr] = false;
						lBlnSolicitarAuth[adr] = true;
						tmrAuth[adr].Enabled = true;
						modDeclara.MostraMensagem(Strings.AguardandoAutorizacaoParaPesagemRemota, 0, this, false, false, false, true);
						ServidorAutorizourRet = lBlnServidorAutorizou[bal];
						if (!ServidorAutorizourRet)
						{
							break;
						}
					}
					else if (pRdBal[adr].AuthStatus == WTServer.enAuthStatus.AuthStatus_NaoPermitido)
					{
						lBlnServidorAutorizou[adr] = false;
						string strMsg = Strings.PesagemRemotaNaoPermitida + " " + pRdBal[adr].AuthHostName + " ";
						modDeclara.MostraMensagem(strMsg, 0, this, false, true, false, false);
						ServidorAutorizourRet = lBlnServidorAutorizou[bal];
						break;
					}
					else if (pRdBal[adr].AuthStatus == WTServer.enAuthStatus.AuthStatus_Semhardkey)
					{
						lBlnServidorAutorizou[adr] = false;
						string strMsg = "Hardkey não detectada no servidor " + pRdBal[adr].AuthHostName + " ";
						modDeclara.MostraMensagem(strMsg, 0, this, false, true, false, false);
						ServidorAutorizourRet = lBlnServidorAutorizou[bal];
						break;
					}
				}


			}
			else if (pRdBal[bal].GetIndicador() == WTRw.Indicador.Ind_Spider)
			{
				if (pRdBal[bal].AuthStatus == WTServer.enAuthStatus.AuthStatus_NaoSolicitado)
				{
					lBlnServidorAutorizou[bal] = false;
					lBlnSolicitarAuth[bal] = true;
					tmrAuth[bal].Enabled = true;
					modDeclara.MostraMensagem(Strings.AguardandoAutorizacaoParaPesagemRemota + " ", 0, this, false, false, false, true);
				}
				else if (pRdBal[bal].AuthStatus == WTServer.enAuthStatus.AuthStatus_NaoPermitido)
				{
					lBlnServidorAutorizou[bal] = false;
					string strMsg = Strings.PesagemRemotaNaoPermitida + " " + pRdBal[bal].AuthHostName + " ";
					modDeclara.MostraMensagem(strMsg, 0, this, false, true, false, false);
				}
				else if (pRdBal[bal].AuthStatus == WTServer.enAuthStatus.AuthStatus_Semhardkey)
				{
					lBlnServidorAutorizou[bal] = false;
					string strMsg = "Hardkey não detectada no servidor " + pRdBal[bal].AuthHostName + " ";
					modDeclara.MostraMensagem(strMsg, 0, this, false, true, false, false);
				}
				ServidorAutorizourRet = lBlnServidorAutorizou[bal];
			}
			else
			{
				ServidorAutorizourRet = true;
			}

			return ServidorAutorizourRet;
		}

		/// <summary>
		/// As server, it releases authorisation through LiberaAuth(0, true) on one server, or on
		/// all of them for bal 2 or todas. As client, it clears lBlnSolicitarAuth and starts
		/// tmrAuth. In dual or all mode this happens only for Spider scales whose status is
		/// Permitido; for a single scale it always happens.
		/// </summary>
		private void LiberarServidor(int bal, bool todas = false)
		{
			if (lBlnSouServidor)
			{
				if (bal == 2 | todas) // ver dual
				{
					for (int adr = 0, loopTo = modDeclara.pIntBalancasAtivas - 1; adr <= loopTo; adr++)
						oWTServer[adr].LiberaAuth(0, true); // numero da operacao a manter 
				}
				else
				{
					oWTServer[bal].LiberaAuth(0, true); // numero da operacao a manter 
				}
			}
			else
			{
				// se  for dual
				if (bal == 2 | todas) // ver dual
				{
					for (int adr = 0, loopTo1 = modDeclara.pIntBalancasAtivas - 1; adr <= loopTo1; adr++)
					{
						if (pRdBal[adr].GetIndicador() == WTRw.Indicador.Ind_Spider)
						{
							if (pRdBal[adr].AuthStatus == WTServer.enAuthStatus.AuthStatus_Permitido)
							{
								lBlnSolicitarAuth[adr] = false;
								tmrAuth[adr].Enabled = true;
							}
						}
					}
				}
				else
				{
					lBlnSolicitarAuth[bal] = false;
					tmrAuth[bal].Enabled = true;
				}
			}
		}
	}
}
