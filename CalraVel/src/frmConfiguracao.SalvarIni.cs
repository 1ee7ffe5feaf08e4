using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Windows.Forms;
namespace CalraVel
{
	internal partial class frmConfiguracao : Form
	{
		void SalvarNoArquivoIni()
		{
			clsExibeErro oClsExibeErro = new clsExibeErro();
			modDeclara.oClsIni.SetDiretorioIni(modDeclara.pStrArquivoIni);
			try
			{
				using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
				{
					if (chkIniciar.Checked)
						key.SetValue(System.Windows.Forms.Application.ProductName, "\"" + System.Windows.Forms.Application.ExecutablePath + "\"");
					else
						key.DeleteValue(System.Windows.Forms.Application.ProductName, false);
				}
			}
			catch
			{
			}
			imp1.FormatoImpressora = imp1.cmbFormatoImpressora.SelectedIndex + 1;
			imp1.TipoAcesso = Conversions.ToInteger(imp1.TipoAcesso);
			try
			{
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 1";
				modDeclara.oClsIni.SetInt("Config", "TipoImpressora", imp1.TipoAcesso);
				modDeclara.oClsIni.SetInt("Config", "FormatoImpressora", imp1.FormatoImpressora);
				modDeclara.oClsIni.SetBoolean("Config", "ImprimirDadosPuros", imp1.chkImprimirDadosPuros.Checked);
				if (Microsoft.VisualBasic.Information.IsNumeric(imp1.txtPortaComImp.Text))
					modDeclara.oClsIni.WriteINI("Config", "PortaComImp", imp1.txtPortaComImp.Text);
				if (imp1.TipoAcesso == 4)
				{
					modDeclara.oClsIni.WriteINI("Config", "BaudRateImp", imp1.cmbBaudrateImp.Text);
					modDeclara.oClsIni.WriteINI("Config", "DataBitsImp", imp1.cmbDataBitsImp.Text);
					modDeclara.oClsIni.WriteINI("Config", "StopBitsImp", imp1.cmbStopbitsImp.Text);
					modDeclara.oClsIni.WriteINI("Config", "ParityImp", imp1.cmbParityImp.Text);
				}
				else if (imp1.TipoAcesso == 5)
				{
					try
					{
						modDeclara.oClsIni.SetInt("Config", "PortaTcpImp", Conversions.ToInteger(imp1.txtPortaTcpImp.Text));
					}
					catch
					{
					}

					modDeclara.oClsIni.SetString("Config", "IpImp", imp1.txtIpImp.Text);
				}
				modDeclara.oClsIni.WriteINI("Config", "Copias", Conversions.ToString(Conversions.ToInteger(imp1.txtCopias.Text)));
				modDeclara.oClsIni.WriteINI("Config", "SaltarLinhas", Conversions.ToString(Conversions.ToShort(imp1.txtSaltarLinhas.Text)));
				modDeclara.oClsIni.WriteINI("Config", "Impressora", imp1.cmbImpressoras.Text);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 2";
				modDeclara.oClsIni.SetBoolean("Config", "impEntrada", chkImpEntrada.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "impSaida", chkImpSaida.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "impSimples", chkImpSimples.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "imppre", chkImpPre.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "impconferencia", chkImpConferencia.Checked);
				imp2.FormatoImpressora = imp2.cmbFormatoImpressora.SelectedIndex + 1;
				imp2.TipoAcesso = Conversions.ToInteger(imp2.TipoAcesso);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 1";
				modDeclara.oClsIni.SetInt("Config", "TipoImpressora2", imp2.TipoAcesso);
				modDeclara.oClsIni.SetInt("Config", "FormatoImpressora2", imp2.FormatoImpressora);
				modDeclara.oClsIni.SetBoolean("Config", "ImprimirDadosPuros2", imp2.chkImprimirDadosPuros.Checked);
				if (Microsoft.VisualBasic.Information.IsNumeric(imp2.txtPortaComImp.Text))
					modDeclara.oClsIni.WriteINI("Config", "PortaComImp2", imp2.txtPortaComImp.Text);
				if (imp2.TipoAcesso == 4)
				{
					modDeclara.oClsIni.WriteINI("Config", "BaudRateImp2", imp2.cmbBaudrateImp.Text);
					modDeclara.oClsIni.WriteINI("Config", "DataBitsImp2", imp2.cmbDataBitsImp.Text);
					modDeclara.oClsIni.WriteINI("Config", "StopBitsImp2", imp2.cmbStopbitsImp.Text);
					modDeclara.oClsIni.WriteINI("Config", "ParityImp2", imp2.cmbParityImp.Text);
				}
				else if (imp2.TipoAcesso == 5)
				{
					try
					{
						modDeclara.oClsIni.SetInt("Config", "PortaTcpImp2", Conversions.ToInteger(imp2.txtPortaTcpImp.Text));
					}
					catch
					{
					}

					modDeclara.oClsIni.SetString("Config", "IpImp2", imp2.txtIpImp.Text);
				}
				modDeclara.oClsIni.WriteINI("Config", "Copias2", Conversions.ToString(Conversions.ToInteger(imp2.txtCopias.Text)));
				modDeclara.oClsIni.WriteINI("Config", "SaltarLinhas2", Conversions.ToString(Conversions.ToShort(imp2.txtSaltarLinhas.Text)));
				modDeclara.oClsIni.WriteINI("Config", "Impressora2", imp2.cmbImpressoras.Text);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 2.1";
				modDeclara.oClsIni.SetBoolean("Config", "impEntrada2", chkImpEntrada2.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "impSaida2", chkImpSaida2.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "impSimples2", chkImpSimples2.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "imppre2", chkImpPre2.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "impconferencia2", chkImpConferencia2.Checked);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 3";
				modDeclara.oClsIni.SetBoolean("Config", "SoLetrasNumeros", chkSoLetrasNumeros.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "PlacaLivre", chkPlacaLivre.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "PreEntrada", oFrmConfigPesagens.chkPreEntrada.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "SaidaEmpresa", oFrmConfigPesagens.chkSaidaDaEmpresa.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "EditarPreEntrada", oFrmConfigPesagens.chkEditarPreEntrada.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "ModoDemo", oFrmConfigPesagens.chkModoDemo.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "CapturaPlaca", oFrmConfigPesagens.chkCapturaPlaca.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "PesagemAutomatica", oFrmConfigPesagens.chkPesagemAutomatica.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "PesagemDeSaidaImediata", oFrmConfigPesagens.chkPesagemDeSaidaImediata.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "CriarArquivoTexto", oFrmConfigPesagens.chkCriarArquivoTexto.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "ModoDemanda", oFrmConfigPesagens.chkModoDemanda.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "ExibirBotaoDeZerar", oFrmConfigPesagens.chkExiberBotaoDeZerar.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "ExibirBotaoDeTarar", oFrmConfigPesagens.chkExiberBotaoDeTarar.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "PesoNegativo", oFrmConfigPesagens.chkPesoNegativo.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "MemorizarObs", oFrmConfigPesagens.chkMemorizarObs.Checked);
				modDeclara.oClsIni.SetInt("Config", "TipoAcumulacao", oFrmConfigPesagens.chkAcumulacao.Checked ? 1 : 0);
				modDeclara.oClsIni.SetBoolean("Config", "PesagemTresEtapas", oFrmConfigPesagens.chkPesagemTresEtapas.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "PermiteTolConf", oFrmConfigPesagens.chkPermiteTolConf.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "PermiteAutConf", oFrmConfigPesagens.chkPermiteAutConf.Checked);
				modDeclara.oClsIni.SetDouble("Config", "ConferenciaTolKg", oFrmConfigPesagens.ConferenciaTolKg);
				modDeclara.oClsIni.WriteINI("Config", "Identificacao", oFrmConfigPesagens.txtIdentificacao.Text);
				modDeclara.oClsIni.SetBoolean("Config", "PesoManual", oFrmConfigPesagens.chkPesoManual.Checked);
				modDeclara.oClsIni.WriteINI("Config", "Bal1", txtBal1.Text);
				modDeclara.oClsIni.WriteINI("Config", "Bal2", txtBal2.Text);
				modDeclara.oClsIni.SetBoolean("Config", "PermitirPesagemRemota", chkPesagemRemota.Checked);
				modDeclara.oClsIni.WriteINI("Config", "PortaTcpPesagemRemota", txtPortaTcpPesagemRemota.Text);
				modDeclara.oClsIni.SetBoolean("Config", "PermitirPesagemRemota2", chkPesagemRemota2.Checked);
				modDeclara.oClsIni.WriteINI("Config", "PortaTcpPesagemRemota2", txtPortaTcpPesagemRemota2.Text);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 4";
				modDeclara.oClsIni.SetBoolean("Config", "ObrigaEventos", chkObrigaEventos.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "ExibeTaras", oFrmConfigPesagens.chkExibeTaras.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "ExibeTaraSubPesagem", oFrmConfigPesagens.chkExibeTaraSubPesagem.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "ExibeTaraPesagemUnica", oFrmConfigPesagens.chkExibeTaraPesagemUnica.Checked);
				int Tipo = listaTipoDePesagem[oFrmConfigPesagens.cmbTipoSubPesagem.SelectedIndex].Tipo;
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 5";
				modDeclara.oClsIni.WriteINI("Config", "TipoSubPesagem", Conversions.ToString(Tipo));
				modDeclara.oClsIni.SetBoolean("Config", "EstimarSoNaSaida", oFrmConfigPesagens.chkEstimarSoNaSaida.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "PesagemPorConjunto", oFrmConfigPesagens.chkPesagemPorConjunto.Checked);
				modDeclara.oClsIni.SetDouble("Config", "EstimativaTol", oFrmConfigPesagens.EstimativaTol);
				modDeclara.oClsIni.SetBoolean("Config", "ExibeLogin", chkExibeLogin.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "ExibeLoginAposPesagem", chkExibeLoginAposPesagem.Checked);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 6";
				modDeclara.oClsIni.SetInt("Config", "TipoDeTara", tipoTara);
				modDeclara.oClsIni.SetDouble("Config", "TaraPadronizada", taraPadronizada);
				modDeclara.oClsIni.SetBoolean("Config", "NFMultipla", chkNfMultipla.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "NfSoViaScanner", chkNfSoViaScanner.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "EmpComNfNaoObrigatoria", chkEmpComNfNaoObrigatoria.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "IncluirNf", chkIncluirNf.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "NfPermitirEdicao", chkNfPermitirEdicao.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "PermiteAutorizar", oFrmConfigPesagens.chkPermiteAutorizar.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "Transacao", chkTransacao.Checked);
				modDeclara.oClsIni.WriteINI("Config", "FatorDePerdaEmQuilos", Conversions.ToString(System.Convert.ToInt16(optFatorDePerdaEmQuilos.Checked)));
				modDeclara.oClsIni.SetBoolean("E-MAIL", "Manda", chkMandaEmail.Checked);
				modDeclara.oClsIni.SetString("E-Mail", "SMTP", txtMailSmtp.Text.Trim());
				modDeclara.oClsIni.SetString("E-Mail", "Usuario", modDeclara.encriptar(txtMailUsuario.Text.Trim()));
				modDeclara.oClsIni.SetString("E-Mail", "Senha", modDeclara.encriptar(txtMailSenha.Text.Trim()));
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 7";
				modDeclara.oClsIni.WriteINI("E-Mail", "PortaSmtp", txtPortaSmtp.Text.Trim());
				modDeclara.oClsIni.SetBoolean("E-Mail", "EnableSsl", chkEnableSsl.Checked);
				modDeclara.oClsIni.SetBoolean("E-Mail", "MandarEmailForaTol", chkEmailForaTol.Checked);
				modDeclara.oClsIni.SetString("E-Mail", "EmailForaTolN", txtEmailForaTol.Text.Trim());
				modDeclara.oClsIni.SetString("E-Mail", "EmailForaTol", txtEmailForaTol.Text.Trim());
				modDeclara.oClsIni.WriteINI("E-Mail", "EmailForaTolSPI", Conversions.ToString(cmbStatusPesoInf.SelectedIndex));
				modDeclara.oClsIni.SetBoolean("Config", "PesagemDeSilo", chkPesagemDeSilo.Checked);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 7";
				modDeclara.oClsIni.WriteINI("Config", "PortaSerial1", cmbPorta1.Text);
				modDeclara.oClsIni.WriteINI("Config", "BaudRate1", cmbBaudRate1.Text);
				modDeclara.oClsIni.WriteINI("Config", "DataBits1", cmbDataBits1.Text);
				modDeclara.oClsIni.WriteINI("Config", "StopBits1", cmbStopBits1.Text);
				modDeclara.oClsIni.WriteINI("Config", "Parity1", cmbParity1.Text);
				modDeclara.oClsIni.WriteINI("Config", "PortaTcp1", txtPortaTcp1.Text);
				modDeclara.oClsIni.WriteINI("Config", "IP1", txtIp1.Text);
				modDeclara.oClsIni.WriteINI("Config", "TipoComunicacao1", Conversions.ToString(System.Convert.ToInt16(optTcp1.Checked)));
				modDeclara.oClsIni.SetInt("Config", "Indicador1", indicadorSelecionado[0].Tipo);
				if (indicadorSelecionado[0].Tipo == 31)
				{
					modDeclara.oClsIni.SetString("Config", "BytesDeSincronizacao1", indicadorSelecionado[0].BytesDeSincronizacao);
					modDeclara.oClsIni.SetInt("Config", "ByteInicial1", indicadorSelecionado[0].ByteInicial);
					modDeclara.oClsIni.SetInt("Config", "BytesDePeso1", indicadorSelecionado[0].BytesDePeso);
					modDeclara.oClsIni.SetInt("Config", "BytesTotal1", indicadorSelecionado[0].BytesTotal);
					modDeclara.oClsIni.SetInt("Config", "CasasDecimais1", indicadorSelecionado[0].CasasDecimais);
					modDeclara.oClsIni.SetBoolean("Config", "PesoInvertido1", indicadorSelecionado[0].PesoInvertido);
				}
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 8";
				modDeclara.oClsIni.SetBoolean("Config", "ExibirSomaBalancas", chkExibirSomaBalancas.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "AtivarBal2", chkBal2.Checked);
				modDeclara.oClsIni.WriteINI("Config", "PortaSerial2", cmbPorta2.Text);
				modDeclara.oClsIni.WriteINI("Config", "BaudRate2", cmbBaudRate2.Text);
				modDeclara.oClsIni.WriteINI("Config", "DataBits2", cmbDataBits2.Text);
				modDeclara.oClsIni.WriteINI("Config", "StopBits2", cmbStopBits2.Text);
				modDeclara.oClsIni.WriteINI("Config", "Parity2", cmbParity2.Text);
				modDeclara.oClsIni.WriteINI("Config", "PortaTcp2", txtPortaTcp2.Text);
				modDeclara.oClsIni.WriteINI("Config", "IP2", txtIp2.Text);
				modDeclara.oClsIni.WriteINI("Config", "TipoComunicacao2", Conversions.ToString(System.Convert.ToInt16(optTcp2.Checked)));
				modDeclara.oClsIni.SetInt("Config", "Indicador2", indicadorSelecionado[1].Tipo);
				if (indicadorSelecionado[1].Tipo == 31)
				{
					modDeclara.oClsIni.SetString("Config", "BytesDeSincronizacao2", indicadorSelecionado[1].BytesDeSincronizacao);
					modDeclara.oClsIni.SetInt("Config", "ByteInicial2", indicadorSelecionado[1].ByteInicial);
					modDeclara.oClsIni.SetInt("Config", "BytesDePeso2", indicadorSelecionado[1].BytesDePeso);
					modDeclara.oClsIni.SetInt("Config", "BytesTotal2", indicadorSelecionado[1].BytesTotal);
					modDeclara.oClsIni.SetInt("Config", "CasasDecimais2", indicadorSelecionado[1].CasasDecimais);
					modDeclara.oClsIni.SetBoolean("Config", "PesoInvertido2", indicadorSelecionado[1].PesoInvertido);
				}
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 9";
				modDeclara.oClsIni.SetBoolean("Config", "AtivarDisplay", chkAtivarDisplay1.Checked);
				modDeclara.oClsIni.SetInt("Config", "DisplayBal", cmbDisplayBal1.SelectedIndex);
				modDeclara.oClsIni.SetInt("Config", "PortaSerialDisplay", displayRemoto[0].PortaCom);
				modDeclara.oClsIni.SetInt("Config", "BaudRateDisplay", displayRemoto[0].BaudRate);
				modDeclara.oClsIni.SetInt("Config", "DataBitsDisplay", displayRemoto[0].DataBits);
				modDeclara.oClsIni.SetInt("Config", "StopBitsDisplay", displayRemoto[0].StopBits);
				modDeclara.oClsIni.SetString("Config", "ParityDisplay", displayRemoto[0].Parity);
				modDeclara.oClsIni.SetInt("Config", "TipoComDisplay", displayRemoto[0].TipoComunicacao);
				modDeclara.oClsIni.SetString("Config", "IpDisplay", displayRemoto[0].Ip);
				modDeclara.oClsIni.SetInt("Config", "PortaTcpDisplay", displayRemoto[0].PortaTcp);
				modDeclara.oClsIni.SetInt("Config", "FormatoDisplay", displayRemoto[0].Protocolo);
				modDeclara.oClsIni.SetBoolean("Config", "AtivarDisplay2", chkAtivarDisplay2.Checked);
				modDeclara.oClsIni.SetInt("Config", "DisplayBal2", cmbDisplayBal2.SelectedIndex);
				modDeclara.oClsIni.SetInt("Config", "PortaSerialDisplay2", displayRemoto[1].PortaCom);
				modDeclara.oClsIni.SetInt("Config", "BaudRateDisplay2", displayRemoto[1].BaudRate);
				modDeclara.oClsIni.SetInt("Config", "DataBitsDisplay2", displayRemoto[1].DataBits);
				modDeclara.oClsIni.SetInt("Config", "StopBitsDisplay2", displayRemoto[1].StopBits);
				modDeclara.oClsIni.SetString("Config", "ParityDisplay2", displayRemoto[1].Parity);
				modDeclara.oClsIni.SetInt("Config", "TipoComDisplay2", displayRemoto[1].TipoComunicacao);
				modDeclara.oClsIni.SetString("Config", "IpDisplay2", displayRemoto[1].Ip);
				modDeclara.oClsIni.SetInt("Config", "PortaTcpDisplay2", displayRemoto[1].PortaTcp);
				modDeclara.oClsIni.SetInt("Config", "FormatoDisplay2", displayRemoto[1].Protocolo);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 10";
				modDeclara.oClsIni.SetBoolean("Config", "AtivarScanner", chkAtivarScanner1.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "RegistroAuto", chkRegistroAuto1.Checked);
				modDeclara.oClsIni.SetInt("Config", "PortaSerialScanner", scanner[0].PortaCom);
				modDeclara.oClsIni.SetInt("Config", "BaudRateScanner", scanner[0].BaudRate);
				modDeclara.oClsIni.SetInt("Config", "DataBitsScanner", scanner[0].DataBits);
				modDeclara.oClsIni.SetInt("Config", "StopBitsScanner", scanner[0].StopBits);
				modDeclara.oClsIni.SetString("Config", "ParityScanner", scanner[0].Parity);
				modDeclara.oClsIni.SetInt("Config", "TipoComScanner", scanner[0].TipoComunicacao);
				modDeclara.oClsIni.SetString("Config", "IpScanner", scanner[0].Ip);
				modDeclara.oClsIni.SetInt("Config", "PortaTcpScanner", scanner[0].PortaTcp);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 11";
				modDeclara.oClsIni.SetBoolean("Config", "AtivarScanner2", chkAtivarScanner2.Checked);
				modDeclara.oClsIni.SetBoolean("Config", "RegistroAuto2", chkRegistroAuto2.Checked);
				modDeclara.oClsIni.SetInt("Config", "PortaSerialScanner2", scanner[1].PortaCom);
				modDeclara.oClsIni.SetInt("Config", "BaudRateScanner2", scanner[1].BaudRate);
				modDeclara.oClsIni.SetInt("Config", "DataBitsScanner2", scanner[1].DataBits);
				modDeclara.oClsIni.SetInt("Config", "StopBitsScanner2", scanner[1].StopBits);
				modDeclara.oClsIni.SetString("Config", "ParityScanner2", scanner[1].Parity);
				modDeclara.oClsIni.SetInt("Config", "TipoComScanner2", scanner[1].TipoComunicacao);
				modDeclara.oClsIni.SetString("Config", "IpScanner2", scanner[1].Ip);
				modDeclara.oClsIni.SetInt("Config", "PortaTcpScanner2", scanner[1].PortaTcp);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 11";
				modDeclara.oClsIni.WriteINI("Config", "PortaSerialE", oFrmConfigPesagens.cmbPorta1.Text);
				modDeclara.oClsIni.WriteINI("Config", "BaudRateE", oFrmConfigPesagens.cmbBaudRate1.Text);
				modDeclara.oClsIni.WriteINI("Config", "DataBitsE", oFrmConfigPesagens.cmbDataBits1.Text);
				modDeclara.oClsIni.WriteINI("Config", "StopBitsE", oFrmConfigPesagens.cmbStopBits1.Text);
				modDeclara.oClsIni.WriteINI("Config", "ParityE", oFrmConfigPesagens.cmbParity1.Text);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 12";
				if (!modDeclara.oClsIni.ExisteArquivo)
					System.Windows.Forms.MessageBox.Show("O arquivo " + modDeclara.oClsIni.GetDiretorioIni() + " Não pôde ser criado verifique se a pasta existe", CalraVel.My.MyApplication.Application.Info.Title + " - Erro ao salvar os dados", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 13";
				modDeclara.oClsIni.WriteINI("Config", "Language", IdiomaIndexToString(cmbIdioma.SelectedIndex));
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 14";
				modDeclara.oClsIni.SetBoolean("Config", "Vazamento", chkVazamento.Checked);
				if (Microsoft.VisualBasic.Information.IsNumeric(txtVariacao.Text))
					modDeclara.oClsIni.WriteINI("Config", "Variacao", txtVariacao.Text);
				modDeclara.oClsIni.WriteINI("Config", "Comando", txtComando.Text);
				oClsExibeErro.Acao = "SalvarNoArquivoIni Etapa 15";
				modDeclara.oClsIni.SetString("Config", "Cabecalho1", txtCabecalho1.Text);
				modDeclara.oClsIni.SetString("Config", "Cabecalho2", txtCabecalho2.Text);
				modDeclara.oClsIni.SetString("Config", "Cabecalho3", txtCabecalho3.Text);
				modDeclara.oClsIni.SetString("Config", "Cabecalho4", txtCabecalho4.Text);
				modDeclara.oClsIni.SetString("Config", "imagemRelatorioPath", imagemRelatorioPath);
				modDeclara.oClsIni.SetInt("Config", "UnidadeVolumeTotal", cmbUnidadeVolume.SelectedIndex);
			}
			catch (Exception exception)
			{
				oClsExibeErro.ExibeErro(exception);
			}
		}

		private void btnTestar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			clsExibeErro oClsExibeErro = new clsExibeErro();
			btnTestar_Click_strEmailPara = Interaction.InputBox(Strings.DigiteEmailDestino, CalraVel.My.MyApplication.Application.Info.Title, btnTestar_Click_strEmailPara, -1, -1);
			try
			{
				oClsExibeErro.Acao = "Preparando para enviar e-mail";
				oEmail.AutenticarServidor = true;
				oEmail.ServidorSmtp = txtMailSmtp.Text;
				oEmail.Usuario = txtMailUsuario.Text;
				oEmail.Senha = txtMailSenha.Text;
				oEmail.PortaSmtp = Conversions.ToInteger(txtPortaSmtp.Text);
				oEmail.EnableSsl = chkEnableSsl.Checked;
				oEmail.From = txtMailUsuario.Text;
				oEmail.Para = btnTestar_Click_strEmailPara;
				oEmail.Assunto = Strings.TesteNotificacaoPesagem;
				oEmail.Corpo = Strings.TesteEnvioEmail;
				oEmail.BodyHtml = true;
				tmrEmailEvento.Enabled = true;
				oClsExibeErro.Acao = Strings.EnviandoEmail;
				oEmail.EnviarAssincrono();
			}
			catch (Exception exception)
			{
				oClsExibeErro.ExibeErro(exception);
			}
		}

		private void tmrEmailEvento_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!string.IsNullOrEmpty(oEmail.Erro))
			{
				tmrEmailEvento.Enabled = false;
				System.Windows.Forms.MessageBox.Show(Strings.ErroEnviandoEmail + " \n" + oEmail.Erro);
			}
		}

		private void chkAlteracoes_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			if (!chkAlteracoes.Checked)
				chkAlteracoesObr.Checked = false;
		}

		private void chkAlteracoesObr_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			if (chkAlteracoesObr.Checked)
				chkAlteracoes.Checked = true;
			else
			{
				if (!chkBalancaObr.Checked)
					chkMostraEventos.Checked = false;
			}
		}

		private void chkBalanca_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			if (!chkBalanca.Checked)
				chkBalancaObr.Checked = false;
		}

		private void chkBalancaObr_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			if (chkBalancaObr.Checked)
				chkBalanca.Checked = true;
			else
			{
				if (!chkAlteracoesObr.Checked)
					chkMostraEventos.Checked = false;
			}
		}

		private void chkMostraEventos_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			if (chkMostraEventos.Checked)
			{
				if (!chkAlteracoesObr.Checked && !chkBalancaObr.Checked)
				{
					chkAlteracoesObr.Checked = true;
					chkBalancaObr.Checked = true;
				}
				chkObrigaEventos.Enabled = true;
			}
			else
			{
				chkObrigaEventos.Checked = false;
				chkObrigaEventos.Enabled = false;
			}
		}

		private void cmbCopias_KeyPress(short KeyAscii)
		{
			KeyAscii = 0;
		}

		private void cmbPorta1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			mdlDigitar.Fu_TeclaNumerica(eventArgs);
		}

		private void cmbPorta2_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			mdlDigitar.Fu_TeclaNumerica(eventArgs);
		}

		[Conditional("DEBUG")]
		private void habilitarBotaoTeste()
		{
			btnTestar.Visible = true;
		}
	}
}
