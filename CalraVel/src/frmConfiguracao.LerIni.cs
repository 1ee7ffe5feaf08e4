/*
 * Fills this configuration window and its child form oFrmConfigPesagens from the INI store
 * modDeclara.oClsIni, mostly from section "Config" plus the e-mail settings, passing a fallback
 * value with every read. LerDoArquivoIni reads values in groups: the two printers, weighing flags,
 * the two scales with their indicator formats, remote weighing, two displays, two scanners, the
 * estimation scale, general flags and e-mail. Values go straight into controls or into form fields
 * such as indicadorSelecionado, displayRemoto, scanner, tipoTara and taraPadronizada. All reads
 * share one try block, so the first one that throws skips every read after it.
 */
using System;
using clsBanco;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WTButtonNet;
using CalraVel.Modelo;

namespace CalraVel;
internal partial class frmConfiguracao
{
  /// <summary>
  /// Loads every stored setting into the form; the printer, indicator, display and scanner arrays
  /// and the child form must already exist, because the method only fills them and never creates
  /// them.
  /// </summary>
  private void LerDoArquivoIni()
  {
    // Acao is reassigned at the start of each group, so when an exception reaches the catch at the
    // end, Acao names the last group that was started.
    var clsExibeErro = new clsExibeErro();
    // One outer try: an exception in any read jumps to the catch, and every control after that
    // point keeps the value it had before the call.
    try
    {
      clsExibeErro.Acao = "Lendo dados da impressora no arquivo de inicialização";
      // These resets come before the reads because FormatoImpressora and BaudRate are used below
      // as the fallbacks for their own keys.
      imp1.FormatoImpressora = 0;
      imp1.TipoAcesso = 0;
      imp1.BaudRate = 9600;

      // The stored number is the access code SelecionarImpressora.TipoAcesso takes as it is.
      imp1.TipoAcesso = modDeclara.oClsIni.GetInt("Config", "TipoImpressora", 1);
      // ImprimirDadosPuros falls back to false, so the raw-data option stays off unless the INI
      // enables it.
      imp1.chkImprimirDadosPuros.Checked = modDeclara.oClsIni.GetBoolean("Config", "ImprimirDadosPuros", false);
      // The stored format is one-based and the combo index is zero-based: a stored 3 selects index
      // 2. With no key, the fallback is FormatoImpressora (0), so the index becomes -1 and no
      // format is selected.
      imp1.cmbFormatoImpressora.SelectedIndex = modDeclara.oClsIni.GetInt("Config", "FormatoImpressora", imp1.FormatoImpressora) - 1;
      // ReadINI returns text, so the numeric fallbacks are turned into strings here: COM port "2",
      // then baud "9600" from BaudRate, 8 data bits, 1 stop bit and parity "none".
      imp1.txtPortaComImp.Text = modDeclara.oClsIni.ReadINI("Config", "PortaComImp", 2.ToString());
      imp1.cmbBaudrateImp.Text = modDeclara.oClsIni.ReadINI("Config", "BaudRateImp", imp1.BaudRate.ToString());
      imp1.cmbDataBitsImp.Text = modDeclara.oClsIni.ReadINI("Config", "DataBitsImp", 8.ToString());
      imp1.cmbStopbitsImp.Text = modDeclara.oClsIni.ReadINI("Config", "StopBitsImp", 1.ToString());
      imp1.cmbParityImp.Text = modDeclara.oClsIni.ReadINI("Config", "ParityImp", "none");
      // The TCP port passes through GetInt before it is shown, so the box shows the integer form
      // of the stored value, or 23 when there is none.
      imp1.txtPortaTcpImp.Text = modDeclara.oClsIni.GetInt("Config", "PortaTcpImp", 23).ToString();
      imp1.txtIpImp.Text = modDeclara.oClsIni.GetString("Config", "IpImp", "127.0.0.1");
      // Copies and SaltarLinhas stay as text from ReadINI, with fallbacks "1" and "66".
      imp1.txtCopias.Text = modDeclara.oClsIni.ReadINI("Config", "Copias", 1.ToString());
      imp1.txtSaltarLinhas.Text = modDeclara.oClsIni.ReadINI("Config", "SaltarLinhas", 66.ToString());
      // With no "Impressora" key, the first entry of mdlImpressao.impressoras becomes the default
      // (none before the main window has loaded the printers, as on the first start); printer 2 reads entry [1].
      imp1.cmbImpressoras.Text = modDeclara.oClsIni.ReadINI("Config", "Impressora", mdlImpressao.impressoras[0]?.Printername ?? "");

      // These flags choose which kinds of ticket go to printer 1; all default to true except
      // conferencia, which defaults to false.
      chkImpEntrada.Checked = modDeclara.oClsIni.GetBoolean("Config", "impentrada", true);
      chkImpSaida.Checked = modDeclara.oClsIni.GetBoolean("Config", "impsaida", true);
      chkImpSimples.Checked = modDeclara.oClsIni.GetBoolean("Config", "impsimples", true);
      chkImpPre.Checked = modDeclara.oClsIni.GetBoolean("Config", "imppre", true);
      chkImpConferencia.Checked = modDeclara.oClsIni.GetBoolean("Config", "impconferencia", false);

      // Printer 2 repeats the printer 1 sequence with keys ending in "2", including the reset
      // before the reads that use FormatoImpressora and BaudRate as fallbacks.
      imp2.FormatoImpressora = 0;
      imp2.TipoAcesso = 0;

      imp2.BaudRate = 9600;

      imp2.TipoAcesso = modDeclara.oClsIni.GetInt("Config", "TipoImpressora2", 1);
      imp2.chkImprimirDadosPuros.Checked = modDeclara.oClsIni.GetBoolean("Config", "ImprimirDadosPuros2", false);
      // Same one-based to zero-based shift as printer 1, so with no key the index is again -1.
      imp2.cmbFormatoImpressora.SelectedIndex = modDeclara.oClsIni.GetInt("Config", "FormatoImpressora2", imp2.FormatoImpressora) - 1;
      imp2.txtPortaComImp.Text = modDeclara.oClsIni.ReadINI("Config", "PortaComImp2", 2.ToString());
      imp2.cmbBaudrateImp.Text = modDeclara.oClsIni.ReadINI("Config", "BaudRateImp2", imp2.BaudRate.ToString());
      imp2.cmbDataBitsImp.Text = modDeclara.oClsIni.ReadINI("Config", "DataBitsImp2", 8.ToString());
      imp2.cmbStopbitsImp.Text = modDeclara.oClsIni.ReadINI("Config", "StopBitsImp2", 1.ToString());
      imp2.cmbParityImp.Text = modDeclara.oClsIni.ReadINI("Config", "ParityImp2", "none");
      imp2.txtPortaTcpImp.Text = modDeclara.oClsIni.GetInt("Config", "PortaTcpImp2", 23).ToString();
      imp2.txtIpImp.Text = modDeclara.oClsIni.GetString("Config", "IpImp2", "127.0.0.1");
      imp2.txtCopias.Text = modDeclara.oClsIni.ReadINI("Config", "Copias2", 1.ToString());
      imp2.txtSaltarLinhas.Text = modDeclara.oClsIni.ReadINI("Config", "SaltarLinhas2", 66.ToString());
      // Printer 2 falls back to the second entry of mdlImpressao.impressoras, and to an empty name
      // when that entry is null.
      imp2.cmbImpressoras.Text = modDeclara.oClsIni.ReadINI("Config", "Impressora2", mdlImpressao.impressoras[1]?.Printername ?? "");

      // The same ticket flags for printer 2, with the same fallbacks as printer 1.
      chkImpEntrada2.Checked = modDeclara.oClsIni.GetBoolean("Config", "impentrada2", true);
      chkImpSaida2.Checked = modDeclara.oClsIni.GetBoolean("Config", "impsaida2", true);
      chkImpSimples2.Checked = modDeclara.oClsIni.GetBoolean("Config", "impsimples2", true);
      chkImpPre2.Checked = modDeclara.oClsIni.GetBoolean("Config", "imppre2", true);
      chkImpConferencia2.Checked = modDeclara.oClsIni.GetBoolean("Config", "impconferencia2", false);

      // PlacaLivre is the only flag here whose fallback comes from a module field
      // (pBlnPlacaLivrePadrao) and not from a literal.
      chkPlacaLivre.Checked = modDeclara.oClsIni.GetBoolean("Config", "PlacaLivre", modDeclara.pBlnPlacaLivrePadrao);
      chkSoLetrasNumeros.Checked = modDeclara.oClsIni.GetBoolean("Config", "SoLetrasNumeros", true);

      // From here, weighing options go into the child form oFrmConfigPesagens, which this form
      // fills but does not create.
      oFrmConfigPesagens.chkPreEntrada.Checked = modDeclara.oClsIni.GetBoolean("Config", "PreEntrada", true);
      oFrmConfigPesagens.chkSaidaDaEmpresa.Checked = modDeclara.oClsIni.GetBoolean("Config", "SaidaEmpresa", false);
      oFrmConfigPesagens.chkEditarPreEntrada.Checked = modDeclara.oClsIni.GetBoolean("Config", "EditarPreEntrada", false);
      oFrmConfigPesagens.chkModoDemo.Checked = modDeclara.oClsIni.GetBoolean("Config", "mododemo", true);
      oFrmConfigPesagens.chkCapturaPlaca.Checked = modDeclara.oClsIni.GetBoolean("Config", "CapturaPlaca", true);

      clsExibeErro.Acao = "Lendo configurações gerais 1 no arquivo de inicialização";
      oFrmConfigPesagens.chkExibeTaras.Checked = modDeclara.oClsIni.GetBoolean("Config", "ExibeTaras", true);
      oFrmConfigPesagens.chkExibeTaraSubPesagem.Checked = modDeclara.oClsIni.GetBoolean("Config", "ExibeTaraSubPesagem", false);
      oFrmConfigPesagens.chkExibeTaraPesagemUnica.Checked = modDeclara.oClsIni.GetBoolean("Config", "ExibeTaraPesagemUnica", true);
      oFrmConfigPesagens.chkPesoManual.Checked = modDeclara.oClsIni.GetBoolean("Config", "PesoManual", false);
      // TipoSubPesagem is stored as a value that listaTipoDePesagem.Posicao turns into a list
      // position. That position, not the raw stored number, becomes the combo index.
      int num1 = listaTipoDePesagem.Posicao(modDeclara.oClsIni.GetInt("Config", "TipoSubPesagem", 0));
      oFrmConfigPesagens.cmbTipoSubPesagem.SelectedIndex = num1;
      oFrmConfigPesagens.chkEstimarSoNaSaida.Checked = modDeclara.oClsIni.GetBoolean("Config", "EstimarSoNaSaida", true);
      oFrmConfigPesagens.chkPesagemPorConjunto.Checked = modDeclara.oClsIni.GetBoolean("Config", "PesagemPorConjunto", false);
      // The estimate tolerance is a double written to a property, not to a control; it falls back
      // to 5.0.
      oFrmConfigPesagens.EstimativaTol = modDeclara.oClsIni.GetDouble("Config", "EstimativaTol", 5.0);
      oFrmConfigPesagens.chkPesagemAutomatica.Checked = modDeclara.oClsIni.GetBoolean("Config", "PesagemAutomatica", false);
      oFrmConfigPesagens.chkPesagemDeSaidaImediata.Checked = modDeclara.oClsIni.GetBoolean("Config", "PesagemDeSaidaImediata", false);
      oFrmConfigPesagens.chkCriarArquivoTexto.Checked = modDeclara.oClsIni.GetBoolean("Config", "CriarArquivoTexto", false);
      oFrmConfigPesagens.chkPermiteAutorizar.Checked = modDeclara.oClsIni.GetBoolean("Config", "PermiteAutorizar", false);
      oFrmConfigPesagens.chkModoDemanda.Checked = modDeclara.oClsIni.GetBoolean("Config", "ModoDemanda", false);
      oFrmConfigPesagens.chkExiberBotaoDeZerar.Checked = modDeclara.oClsIni.GetBoolean("Config", "ExibirBotaoDeZerar", false);
      oFrmConfigPesagens.chkExiberBotaoDeTarar.Checked = modDeclara.oClsIni.GetBoolean("Config", "ExibirBotaoDeTarar", false);
      oFrmConfigPesagens.chkPesoNegativo.Checked = modDeclara.oClsIni.GetBoolean("Config", "PesoNegativo", false);
      oFrmConfigPesagens.chkMemorizarObs.Checked = modDeclara.oClsIni.GetBoolean("Config", "MemorizarObs", false);
      // The key is named TipoAcumulacao, but it is read as a boolean into chkAcumulacao.
      oFrmConfigPesagens.chkAcumulacao.Checked = modDeclara.oClsIni.GetBoolean("Config", "TipoAcumulacao", false);
      oFrmConfigPesagens.chkPesagemTresEtapas.Checked = modDeclara.oClsIni.GetBoolean("Config", "PesagemTresEtapas", false);
      oFrmConfigPesagens.chkPermiteTolConf.Checked = modDeclara.oClsIni.GetBoolean("Config", "PermiteTolConf", false);
      oFrmConfigPesagens.chkPermiteAutConf.Checked = modDeclara.oClsIni.GetBoolean("Config", "PermiteAutConf", false);
      // Conference tolerance in kilograms, a double that falls back to 100.0.
      oFrmConfigPesagens.ConferenciaTolKg = modDeclara.oClsIni.GetDouble("Config", "ConferenciaTolKg", 100.0);

      // Display names of the two scales; each falls back to its own key name.
      txtBal1.Text = modDeclara.oClsIni.ReadINI("Config", "Bal1", "Bal1");
      txtBal2.Text = modDeclara.oClsIni.ReadINI("Config", "Bal2", "Bal2");

      clsExibeErro.Acao = "Lendo configurações da balança 1 no arquivo de inicialização";
      // Scale 1 serial settings are kept as text, with fallbacks COM "1", 9600 baud, 8 data bits,
      // 1 stop bit and parity "none".
      cmbPorta1.Text = modDeclara.oClsIni.ReadINI("Config", "PortaSerial1", Convert.ToString(1));
      cmbBaudRate1.Text = modDeclara.oClsIni.ReadINI("Config", "BaudRate1", Convert.ToString(9600));
      cmbDataBits1.Text = modDeclara.oClsIni.ReadINI("Config", "DataBits1", Convert.ToString(8));
      cmbStopBits1.Text = modDeclara.oClsIni.ReadINI("Config", "StopBits1", Convert.ToString(1));
      cmbParity1.Text = modDeclara.oClsIni.ReadINI("Config", "Parity1", "none");
      // Indicador1 holds a stored value, not a list index; listaFormatoDeTransmissao.Posicao turns
      // it into the position used on the next lines.
      int position = modDeclara.oClsIni.GetInt("Config", "Indicador1", 0);
      // A new DadosFormato replaces slot 0 on every call. It has to exist before Posicao is
      // assigned, and Posicao has to be set before Tipo and Descricao, because both are looked up
      // with it.
      indicadorSelecionado[0] = new DadosFormato();
      indicadorSelecionado[0].Posicao = listaFormatoDeTransmissao.Posicao(position);
      // Tipo and Descricao always come from the list entry, never from the INI. Only the byte
      // layout below is stored separately for each scale.
      indicadorSelecionado[0].Tipo = listaFormatoDeTransmissao[indicadorSelecionado[0].Posicao].Tipo;
      indicadorSelecionado[0].Descricao = listaFormatoDeTransmissao[indicadorSelecionado[0].Posicao].Descricao;
      // The sync sequence is kept as the text string from the INI, falling back to "0D0A".
      indicadorSelecionado[0].BytesDeSincronizacao = modDeclara.oClsIni.GetString("Config", "BytesDeSincronizacao1", "0D0A");
      // Frame layout fallbacks: start byte 6, 8 weight bytes, 18 bytes in total.
      indicadorSelecionado[0].ByteInicial = modDeclara.oClsIni.GetInt("Config", "ByteInicial1", 6);
      indicadorSelecionado[0].BytesDePeso = modDeclara.oClsIni.GetInt("Config", "BytesDePeso1", 8);
      indicadorSelecionado[0].BytesTotal = modDeclara.oClsIni.GetInt("Config", "BytesTotal1", 18);
      // Decimal places fall back to -1, not 0, and PesoInvertido falls back to false.
      indicadorSelecionado[0].CasasDecimais = modDeclara.oClsIni.GetInt("Config", "CasasDecimais1", -1);
      indicadorSelecionado[0].PesoInvertido = modDeclara.oClsIni.GetBoolean("Config", "PesoInvertido1", false);
      // The indicator button shows the Descricao taken from the list entry chosen above.
      btnIndicador[0].Text = indicadorSelecionado[0].Descricao;
      txtPortaTcp1.Text = modDeclara.oClsIni.ReadINI("Config", "PortaTcp1", Convert.ToString(23));
      txtIp1.Text = modDeclara.oClsIni.ReadINI("Config", "IP1", "127.0.0.1");
      // Math.Abs makes the sign of the stored value irrelevant: 0 picks serial, and any other
      // value (1 or -1) picks TCP.
      int num2 = Math.Abs(modDeclara.oClsIni.GetInt("Config", "TipoComunicacao1", 0));
      if (num2 == 0)
        optSerial1.Checked = true;
      else
        optTcp1.Checked = true;

      clsExibeErro.Acao = "Lendo configurações da balança 2 no arquivo de inicialização";
      // Scale 2 is off unless AtivarBal2 is set; showing the sum of both scales is off by default
      // as well.
      chkBal2.Checked = modDeclara.oClsIni.GetBoolean("Config", "AtivarBal2", false);
      chkExibirSomaBalancas.Checked = modDeclara.oClsIni.GetBoolean("Config", "ExibirSomaBalancas", false);
      cmbPorta2.Text = modDeclara.oClsIni.ReadINI("Config", "PortaSerial2", Convert.ToString(1));
      cmbBaudRate2.Text = modDeclara.oClsIni.ReadINI("Config", "BaudRate2", Convert.ToString(9600));
      cmbDataBits2.Text = modDeclara.oClsIni.ReadINI("Config", "DataBits2", Convert.ToString(8));
      cmbStopBits2.Text = modDeclara.oClsIni.ReadINI("Config", "StopBits2", Convert.ToString(1));
      cmbParity2.Text = modDeclara.oClsIni.ReadINI("Config", "Parity2", "none");
      // Scale 2 builds slot 1 the same way: stored value, then Posicao, then Tipo and Descricao
      // from the list, then the per-scale byte layout.
      int position2 = modDeclara.oClsIni.GetInt("Config", "Indicador2", 0);
      indicadorSelecionado[1] = new DadosFormato();
      indicadorSelecionado[1].Posicao = listaFormatoDeTransmissao.Posicao(position2);
      indicadorSelecionado[1].Tipo = listaFormatoDeTransmissao[indicadorSelecionado[1].Posicao].Tipo;
      indicadorSelecionado[1].Descricao = listaFormatoDeTransmissao[indicadorSelecionado[1].Posicao].Descricao;
      indicadorSelecionado[1].BytesDeSincronizacao = modDeclara.oClsIni.GetString("Config", "BytesDeSincronizacao2", "0D0A");
      indicadorSelecionado[1].ByteInicial = modDeclara.oClsIni.GetInt("Config", "ByteInicial2", 6);
      indicadorSelecionado[1].BytesDePeso = modDeclara.oClsIni.GetInt("Config", "BytesDePeso2", 8);
      indicadorSelecionado[1].BytesTotal = modDeclara.oClsIni.GetInt("Config", "BytesTotal2", 18);
      indicadorSelecionado[1].CasasDecimais = modDeclara.oClsIni.GetInt("Config", "CasasDecimais2", -1);
      indicadorSelecionado[1].PesoInvertido = modDeclara.oClsIni.GetBoolean("Config", "PesoInvertido2", false);
      btnIndicador[1].Text = indicadorSelecionado[1].Descricao;
      txtPortaTcp2.Text = modDeclara.oClsIni.ReadINI("Config", "PortaTcp2", Convert.ToString(23));
      txtIp2.Text = modDeclara.oClsIni.ReadINI("Config", "IP2", "127.0.0.1");
      double position3 = Convert.ToDouble(modDeclara.oClsIni.ReadINI("Config", "TipoComunicacao2", Convert.ToString(0)));
      if (position3 == 0.0)
        optSerial2.Checked = true;
      else
        optTcp2.Checked = true;

      clsExibeErro.Acao = "Lendo configurações de pesagem remota no arquivo de inicialização";
      chkPesagemRemota.Checked = modDeclara.oClsIni.GetBoolean("Config", "PermitirPesagemRemota", false);
      // The remote weighing TCP ports fall back to 5002 for scale 1 and 5003 for scale 2.
      txtPortaTcpPesagemRemota.Text = modDeclara.oClsIni.ReadINI("Config", "PortaTcpPesagemRemota", Convert.ToString(5002));
      chkPesagemRemota2.Checked = modDeclara.oClsIni.GetBoolean("Config", "PermitirPesagemRemota2", false);
      txtPortaTcpPesagemRemota2.Text = modDeclara.oClsIni.ReadINI("Config", "PortaTcpPesagemRemota2", Convert.ToString(5003));

      clsExibeErro.Acao = "Lendo configurações do display 1 no arquivo de inicialização";
      chkAtivarDisplay1.Checked = modDeclara.oClsIni.GetBoolean("Config", "AtivarDisplay", false);
      // The stored number is used directly as the combo index, falling back to 0. An index outside
      // the combo's items makes the ComboBox throw, which ends the method at the catch.
      cmbDisplayBal1.SelectedIndex = modDeclara.oClsIni.GetInt("Config", "DisplayBal", 0);
      // Fields are written into the existing displayRemoto[0] object, which must already be in the
      // array. The serial port falls back to 5, the TCP port to 23 and the protocol to 0.
      displayRemoto[0].PortaCom = modDeclara.oClsIni.GetInt("Config", "PortaSerialDisplay", 5);
      displayRemoto[0].BaudRate = modDeclara.oClsIni.GetInt("Config", "BaudRateDisplay", 9600);
      displayRemoto[0].DataBits = modDeclara.oClsIni.GetInt("Config", "DataBitsDisplay", 8);
      displayRemoto[0].StopBits = modDeclara.oClsIni.GetInt("Config", "StopBitsDisplay", 1);
      displayRemoto[0].Parity = modDeclara.oClsIni.GetString("Config", "ParityDisplay", "none");
      displayRemoto[0].TipoComunicacao = modDeclara.oClsIni.GetInt("Config", "TipoComDisplay", 0);
      displayRemoto[0].Ip = modDeclara.oClsIni.GetString("Config", "IpDisplay", "127.0.0.1");
      displayRemoto[0].PortaTcp = modDeclara.oClsIni.GetInt("Config", "PortaTcpDisplay", 23);
      displayRemoto[0].Protocolo = modDeclara.oClsIni.GetInt("Config", "FormatoDisplay", 0);

      // Tag and Text are set only after all fields are filled, so the button caption from ToString
      // shows the values just read.
      btnConfigDisplay1.Tag = displayRemoto[0];
      btnConfigDisplay1.Text = displayRemoto[0].ToString();

      clsExibeErro.Acao = "Lendo configurações do display 2 no arquivo de inicialização";
      chkAtivarDisplay2.Checked = modDeclara.oClsIni.GetBoolean("Config", "AtivarDisplay2", false);
      // Display 2 is fed from scale index 1 by default; its other fallbacks match display 1.
      cmbDisplayBal2.SelectedIndex = modDeclara.oClsIni.GetInt("Config", "DisplayBal2", 1);
      displayRemoto[1].PortaCom = modDeclara.oClsIni.GetInt("Config", "PortaSerialDisplay2", 5);
      displayRemoto[1].BaudRate = modDeclara.oClsIni.GetInt("Config", "BaudRateDisplay2", 9600);
      displayRemoto[1].DataBits = modDeclara.oClsIni.GetInt("Config", "DataBitsDisplay2", 8);
      displayRemoto[1].StopBits = modDeclara.oClsIni.GetInt("Config", "StopBitsDisplay2", 1);
      displayRemoto[1].Parity = modDeclara.oClsIni.GetString("Config", "ParityDisplay2", "none");
      displayRemoto[1].TipoComunicacao = modDeclara.oClsIni.GetInt("Config", "TipoComDisplay2", 0);
      displayRemoto[1].Ip = modDeclara.oClsIni.GetString("Config", "IpDisplay2", "127.0.0.1");
      displayRemoto[1].PortaTcp = modDeclara.oClsIni.GetInt("Config", "PortaTcpDisplay2", 23);
      displayRemoto[1].Protocolo = modDeclara.oClsIni.GetInt("Config", "FormatoDisplay2", 0);

      // Same order as display 1: fill every field first, then set Tag and the caption from
      // ToString.
      btnConfigDisplay2.Tag = displayRemoto[1];
      btnConfigDisplay2.Text = displayRemoto[1].ToString();

      clsExibeErro.Acao = "Lendo configurações de scanner 1 no arquivo de inicialização";
      // Scanner 1 and its automatic registration are both off by default; its serial port falls
      // back to 4.
      chkAtivarScanner1.Checked = modDeclara.oClsIni.GetBoolean("Config", "AtivarScanner", false);
      chkRegistroAuto1.Checked = modDeclara.oClsIni.GetBoolean("Config", "RegistroAuto", false);
      scanner[0].PortaCom = modDeclara.oClsIni.GetInt("Config", "PortaSerialScanner", 4);
      scanner[0].BaudRate = modDeclara.oClsIni.GetInt("Config", "BaudRateScanner", 9600);
      scanner[0].DataBits = modDeclara.oClsIni.GetInt("Config", "DataBitsScanner", 8);
      scanner[0].StopBits = modDeclara.oClsIni.GetInt("Config", "StopBitsScanner", 1);
      scanner[0].Parity = modDeclara.oClsIni.GetString("Config", "ParityScanner", "none");
      scanner[0].TipoComunicacao = modDeclara.oClsIni.GetInt("Config", "TipoComScanner", 0);
      scanner[0].Ip = modDeclara.oClsIni.GetString("Config", "IpScanner", "127.0.0.1");
      scanner[0].PortaTcp = modDeclara.oClsIni.GetInt("Config", "PortaTcpScanner", 23);

      // Tag and the ToString caption are set after the scanner fields, as for the displays.
      btnConfigScanner1.Tag = scanner[0];
      btnConfigScanner1.Text = scanner[0].ToString();

      clsExibeErro.Acao = "Lendo configurações de scanner 1 no arquivo de inicialização";
      // Scanner 2 uses keys ending in "2"; its serial port falls back to 5, not 4.
      chkAtivarScanner2.Checked = modDeclara.oClsIni.GetBoolean("Config", "AtivarScanner2", false);
      chkRegistroAuto2.Checked = modDeclara.oClsIni.GetBoolean("Config", "RegistroAuto2", false);
      scanner[1].PortaCom = modDeclara.oClsIni.GetInt("Config", "PortaSerialScanner2", 5);
      scanner[1].BaudRate = modDeclara.oClsIni.GetInt("Config", "BaudRateScanner2", 9600);
      scanner[1].DataBits = modDeclara.oClsIni.GetInt("Config", "DataBitsScanner2", 8);
      scanner[1].StopBits = modDeclara.oClsIni.GetInt("Config", "StopBitsScanner2", 1);
      scanner[1].Parity = modDeclara.oClsIni.GetString("Config", "ParityScanner2", "none");
      scanner[1].TipoComunicacao = modDeclara.oClsIni.GetInt("Config", "TipoComScanner2", 0);
      scanner[1].Ip = modDeclara.oClsIni.GetString("Config", "IpScanner2", "127.0.0.1");
      scanner[1].PortaTcp = modDeclara.oClsIni.GetInt("Config", "PortaTcpScanner2", 23);

      // Tag and caption for scanner 2 are set after all its fields are filled.
      btnConfigScanner2.Tag = scanner[1];
      btnConfigScanner2.Text = scanner[1].ToString();

      clsExibeErro.Acao = "Lendo configurações da balança de estimativa no arquivo de inicialização";
      // The estimation scale reuses the child form's cmbPorta1 and related combos, with keys
      // ending in "E" and a COM port fallback of "6".
      oFrmConfigPesagens.cmbPorta1.Text = modDeclara.oClsIni.ReadINI("Config", "PortaSerialE", Convert.ToString(6));
      oFrmConfigPesagens.cmbBaudRate1.Text = modDeclara.oClsIni.ReadINI("Config", "BaudRateE", Convert.ToString(9600));
      oFrmConfigPesagens.cmbDataBits1.Text = modDeclara.oClsIni.ReadINI("Config", "DataBitsE", Convert.ToString(8));
      oFrmConfigPesagens.cmbStopBits1.Text = modDeclara.oClsIni.ReadINI("Config", "StopBitsE", Convert.ToString(1));
      oFrmConfigPesagens.cmbParity1.Text = modDeclara.oClsIni.ReadINI("Config", "ParityE", "none");

      clsExibeErro.Acao = "Lendo configurações gerais 2 no arquivo de inicialização";
      // General flags: only ExibeLogin falls back to true.
      chkObrigaEventos.Checked = modDeclara.oClsIni.GetBoolean("Config", "ObrigaEventos", false);
      chkExibeLogin.Checked = modDeclara.oClsIni.GetBoolean("Config", "ExibeLogin", true);
      chkExibeLoginAposPesagem.Checked = modDeclara.oClsIni.GetBoolean("Config", "ExibeLoginAposPesagem", false);
      // This inner try keeps a registry failure from reaching the outer catch, so the reads after
      // it still run.
      try
      {
        // Start with Windows is read from the current user's Run key, under a value named after
        // Application.ProductName. The box is checked only when that value is a non-empty string,
        // and a missing key or value leaves it unchecked.
        chkIniciar.Checked = !string.IsNullOrEmpty(Conversions.ToString(Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Run", System.Windows.Forms.Application.ProductName, "")));
      }
      catch (Exception)
      {
        chkIniciar.Checked = false;
      }
      // CadastroDeTaras is a boolean read only to pick the fallback for TipoDeTara. If TipoDeTara
      // is missing and CadastroDeTaras is true, tipoTara becomes 2; otherwise it becomes 0. A
      // stored TipoDeTara always wins.
      bool tara_antigo = modDeclara.oClsIni.GetBoolean("Config", "CadastroDeTaras", false);
      tipoTara = modDeclara.oClsIni.GetInt("Config", "TipoDeTara", tara_antigo == true ? 2 : 0);
      // The standard tare goes into a field, not a control, and falls back to 80.
      taraPadronizada = modDeclara.oClsIni.GetDouble("Config", "TaraPadronizada", 80d);
      chkNfMultipla.Checked = modDeclara.oClsIni.GetBoolean("Config", "NFMultipla", false);
      chkNfSoViaScanner.Checked = modDeclara.oClsIni.GetBoolean("Config", "NfSoViaScanner", false);
      chkEmpComNfNaoObrigatoria.Checked = modDeclara.oClsIni.GetBoolean("Config", "EmpComNfNaoObrigatoria", false);
      chkIncluirNf.Checked = modDeclara.oClsIni.GetBoolean("Config", "IncluirNf", false);
      chkNfPermitirEdicao.Checked = modDeclara.oClsIni.GetBoolean("Config", "NfPermitirEdicao", true);
      chkTransacao.Checked = modDeclara.oClsIni.GetBoolean("Config", "Transacao", false);
      // Only the kilogram option is stored; the percentage option is set to its opposite, so
      // exactly one of the two is checked.
      optFatorDePerdaEmQuilos.Checked = modDeclara.oClsIni.GetBoolean("Config", "FatorDePerdaEmQuilos", true);
      optFatorDePerdaEmPorcentagem.Checked = !optFatorDePerdaEmQuilos.Checked;

      // E-mail is off by default; the SMTP server and port fall back to empty text.
      chkMandaEmail.Checked = modDeclara.oClsIni.GetBoolean("E-MAIL", "Manda", false);
      txtMailSmtp.Text = modDeclara.oClsIni.ReadINI("E-Mail", "SMTP", "");
      // The user name and password are stored encrypted and pass through modDeclara.decriptar
      // before they are shown.
      txtMailUsuario.Text = modDeclara.decriptar(modDeclara.oClsIni.GetString("E-Mail", "Usuario", ""));
      txtMailSenha.Text = modDeclara.decriptar(modDeclara.oClsIni.ReadINI("E-Mail", "Senha", ""));
      txtPortaSmtp.Text = modDeclara.oClsIni.ReadINI("E-Mail", "PortaSmtp", "");
      chkEnableSsl.Checked = modDeclara.oClsIni.GetBoolean("E-Mail", "EnableSsl", true);
      chkEmailForaTol.Checked = modDeclara.oClsIni.GetBoolean("E-Mail", "MandarEmailForaTol", false);
      // The newer key EmailForaTolN holds the address as plain text. If it is empty or missing,
      // the older encrypted EmailForaTol is read and decrypted in its place.
      string value = modDeclara.oClsIni.GetString("E-Mail", "EmailForaTolN", "");
      if (value == "") value = modDeclara.decriptar(modDeclara.oClsIni.ReadINI("E-Mail", "EmailForaTol", ""));
      txtEmailForaTol.Text = value;
      // The status index is stored as text and converted with Convert.ToInt32, falling back to
      // "0"; a value that is not a number throws into the outer catch.
      cmbStatusPesoInf.SelectedIndex = Convert.ToInt32(modDeclara.oClsIni.ReadINI("E-Mail", "EmailForaTolSPI", "0"));

      chkPesagemDeSilo.Checked = modDeclara.oClsIni.GetBoolean("Config", "PesagemDeSilo", false);
      clsExibeErro.Acao = Strings.ImpressoraSelecionadaNaoFoiEncontrada;
      chkVazamento.Checked = modDeclara.oClsIni.GetBoolean("Config", "Vazamento", false);
      // Variacao is kept as text, falling back to "30"; the command and the four report header
      // lines fall back to empty text.
      txtVariacao.Text = modDeclara.oClsIni.ReadINI("Config", "Variacao", "30");
      txtComando.Text = modDeclara.oClsIni.ReadINI("Config", "Comando", "");
      txtCabecalho1.Text = modDeclara.oClsIni.GetString("Config", "Cabecalho1", "");
      txtCabecalho2.Text = modDeclara.oClsIni.GetString("Config", "Cabecalho2", "");
      txtCabecalho3.Text = modDeclara.oClsIni.GetString("Config", "Cabecalho3", "");
      txtCabecalho4.Text = modDeclara.oClsIni.GetString("Config", "Cabecalho4", "");
      // The report image path goes into a field just before CarrergarImagemRelatorio is called, so
      // any use of it in that call sees the stored path.
      imagemRelatorioPath = modDeclara.oClsIni.GetString("Config", "imagemRelatorioPath", "");
      CarrergarImagemRelatorio();
      // The volume unit is stored as a number, falling back to 1, and is applied to the combo
      // through modDeclara.SetarCombo, not through a direct index.
      modDeclara.SetarCombo(cmbUnidadeVolume, modDeclara.oClsIni.GetInt("Config", "UnidadeVolumeTotal", 1));
    }
    catch (Exception ex)
    {
      // A failure anywhere in the outer try ends up here with the clsExibeErro whose Acao names
      // the group being read; controls that were already filled keep their new values.
      clsExibeErro.ExibeErro(ex);
    }
  }
}
