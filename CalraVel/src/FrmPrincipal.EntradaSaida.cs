/*
 * Handles a vehicle arriving at the scale and exporting a finished weighing record. EntradaSaida
 * looks up the vehicle's open weighing by plate, access code or trailer code, sorts its status
 * into one flag, and passes control to one carregar* method that sets up the form. Those methods
 * share form fields such as lIntTipoPesagem, lLngTiquete and the open rscmdPesagens recordset, and
 * they read the current row of that recordset. ExportaPesagem writes the current rscmdPesagens row
 * to a text or XML file. SetarSinaisW12 drives the traffic display for the active direction, and
 * TextoSql escapes text placed in SQL literals.
 */
using ClsIni;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using WTButtonNet;
using CalraVel.auxiliar;
using CalraVel.Modelo;
using CalraVel.Modulo;
using CalraVel.Properties;
using ZXing;

namespace CalraVel

{
    internal partial class FrmPrincipal : Form
	{
        /// <summary>
        /// Writes the current row of rscmdPesagens to modDeclara.Exp.Arquivo using the field list
        /// in oCamposExpAuto. FormaExp 0 gives one fixed-width text line, and any other value gives
        /// XML. Afterwards it can launch an external program. Any failure is logged with the last
        /// Acao text, so Acao is updated before each risky step.
        /// </summary>
        private void ExportaPesagem()
        {
            var valor = default(string);
            var linha = default(string);
            var dMsg = new clsExibeErro();
            // dMsg.Acao always holds the current step, so the log written in the outer catch names
            // the step that failed.
            dMsg.Acao = "Iniciando exportação";
            try
            {
                // TavaAberto records whether the recordset was already open before this call, so
                // that the method closes only a recordset it opened itself.
                if (mdlDados.rscmdPesagens.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                {
                    this.TavaAberto = false;
                    dMsg.Acao = "Abrindo tabela de pesagens";
                    mdlDados.rscmdPesagens.Open();
                }
                else
                    this.TavaAberto = true;


                dMsg.Acao = "Preparando dados para o arquivo";
                linha = "";
                // The text format pads every value to the width set for its field. Numeric text is
                // right-aligned and other text is left-aligned. For example, "125" at width 6
                // becomes "   125" and "AB" at width 4 becomes "AB  ". Padding never shortens a
                // value that is longer than its width.
                if (modDeclara.Exp.FormaExp == 0)
                {
                    var ultimoCampo = modDeclara.oCamposExpAuto.Count - 1;
                    int indice;
                    for (indice = 0; indice <= ultimoCampo; indice++)
                    {
                        valor = mdlDados.rscmdPesagens.GetString(modDeclara.oCamposExpAuto.Campo(Convert.ToInt32(indice)), "");
                        if (Microsoft.VisualBasic.Information.IsNumeric(valor))
                            valor = valor.PadLeft((int)modDeclara.oCamposExpAuto.Tamanho(Convert.ToInt16(indice)), ' ');
                        else
                            valor = valor.PadRight((int)modDeclara.oCamposExpAuto.Tamanho(Convert.ToInt16(indice)), ' ');

                        linha = linha + valor;
                        // The separator goes only between fields. With three fields the line is
                        // v0+sep+v1+sep+v2, ending in a newline.
                        if (indice < modDeclara.oCamposExpAuto.Count - 1)
                            linha = linha + modDeclara.Exp.Separador;
                    }
                    linha = linha + "\n";
                    dMsg.Acao = "Salvando arquivo " + modDeclara.Exp.Arquivo;
                    // AdLog makes the file a growing log with one line per weighing. Without it,
                    // each export replaces the file with only the latest line.
                    if (modDeclara.Exp.AdLog)
                        File.AppendAllText(modDeclara.Exp.Arquivo, linha);
                    else
                        File.WriteAllText(modDeclara.Exp.Arquivo, linha);
                    linha = "";
                }
                else
                {
                    dMsg.Acao = "Salvando arquivo xml" + modDeclara.Exp.Arquivo;
                    var gravou = false;
                    // In append mode the method loads the existing document and adds a new Pesagem
                    // element under its root. Each configured field becomes a child element named
                    // after the field, so field names must be valid XML element names.
                    if (modDeclara.Exp.AdLog)
                    {
                        try
                        {
                            var arquivo = modDeclara.Exp.Arquivo;
                            var documento = new XmlDocument();
                            documento.Load(arquivo);
                            var raiz = documento.DocumentElement;
                            var pesagem = documento.CreateElement(Strings.Pesagem);
                            var ultimoCampo = modDeclara.oCamposExpAuto.Count - 1;
                            for (var indice = 0; indice <= ultimoCampo; indice++)
                            {
                                dMsg.Acao = "Lendo o campo " + modDeclara.oCamposExpAuto.Campo(Convert.ToInt32(indice));
                                var campo = documento.CreateElement(modDeclara.oCamposExpAuto.Campo(Convert.ToInt32(indice)));
                                campo.InnerText = mdlDados.rscmdPesagens.GetString(modDeclara.oCamposExpAuto.Campo(Convert.ToInt32(indice)), "");
                                _ = pesagem.AppendChild(campo);
                            }
                            _ = raiz.AppendChild(pesagem);
                            documento.Save(arquivo);
                            gravou = true;
                        }
                        catch (Exception ex)
                        {
                            // Any failure here, such as a missing or malformed file, leaves gravou
                            // false. The block below then writes a fresh document instead.
                            gravou = false;
                        }
                    }
                    // A new document is written whenever append mode is off or appending failed.
                    // XmlWriter.Create replaces any existing file, so a failed append discards the
                    // earlier records. The output is a Pesagens root holding a single Pesagem.
                    if (!(modDeclara.Exp.AdLog & gravou))
                    {
                        var configuracao = new XmlWriterSettings() { Indent = true, IndentChars = "    " };
                        var escritor = XmlWriter.Create(modDeclara.Exp.Arquivo, configuracao);
                        escritor.WriteStartElement(Strings.Pesagens);
                        escritor.WriteStartElement(Strings.Pesagem);
                        var ultimoCampo = modDeclara.oCamposExpAuto.Count - 1;
                        for (var indice = 0; indice <= ultimoCampo; indice++)
                        {
                            dMsg.Acao = "Lendo o campo " + modDeclara.oCamposExpAuto.Campo(Convert.ToInt16(indice));
                            valor = mdlDados.rscmdPesagens.GetString(modDeclara.oCamposExpAuto.Campo(Convert.ToInt32(indice)), "");
                            escritor.WriteElementString(modDeclara.oCamposExpAuto.Campo(Convert.ToInt32(indice)), valor);
                        }
                        escritor.WriteEndElement();
                        escritor.WriteEndElement();
                        escritor.Flush();
                        escritor.Close();
                    }
                    dMsg.Acao = "Criando arquivo de notas fiscais";
                }
                // An external program runs only when Exp.Programa is not empty. It is started
                // minimized with focus and is not waited on, so the export returns at once.
                if (Operators.CompareString(modDeclara.Exp.Programa, "", false) != 0)
                    _ = Interaction.Shell(modDeclara.Exp.Programa, Microsoft.VisualBasic.AppWinStyle.MinimizedFocus, false, -1);

                // The recordset is closed only if this method opened it, which leaves a caller's
                // open recordset and its current row untouched.
                if (!this.TavaAberto)
                    mdlDados.rscmdPesagens.Close();
            }
            catch (Exception ex)
            {
                dMsg.LogaErro(ex);
            }
        }
        /// <summary>
        /// Appends the exception message to ExpAutoLog.txt. The folder path is joined by plain
        /// concatenation, so modDeclara.Pasta must already end with a path separator.
        /// </summary>
        private void ErrorLog(Exception ex)
        {
            Microsoft.VisualBasic.FileIO.FileSystem.WriteAllText(modDeclara.Pasta + "ExpAutoLog.txt", ex.Message, true);
        }
        /// <summary>
        /// Entry point for a vehicle identified at the scale. It clears per-vehicle state, opens
        /// rscmdPesagens with a filter that depends on the mode (batch, scanner/access code,
        /// four-stage, ERP integration or plain plate), checks the result, then calls exactly one
        /// carregar* method. Every exit path sets isProcessandoEntradaSaida back to false; a return
        /// that skipped this would leave later calls waiting forever on the flag.
        /// </summary>
        private void EntradaSaida()
        {
            var dMsg = new clsExibeErro();
            while (isProcessandoEntradaSaida) ;
            // The flag blocks another run from starting while this one works on the shared
            // recordsets and form fields.
            isProcessandoEntradaSaida = true;
            if (!lBlnAbrirPeloSensor || (lBlnAbrirPeloSensor && isProcessandoEntradaSaida == false))
                processoEmAndamento = true;
            // The Achou* flags and lBlnPesavel are reset here and set by the status check further
            // down. At most one status flag becomes true, and that flag picks the loader.
            var lBlnPesavel = false;
            AchouConferencia = false;
            var AchouPesagemSaidaCarreta1 = false;
            var AchouPesagemSaidaCavalo = false;
            var AchouPesagemSaidaCarreta2 = false;
            AchouPreCadastro = false;
            AchouAguardandoSaidaEmpresa = false;
            AchouBatelada = false;
            int status = 0;
            int tipoEsperado;
            var podeEvento = false;
            // The current PodeEvento value is saved so it can be restored after the code sets the
            // plate or trailer text boxes. Events stay off while the state below is reset.
            podeEvento = lBlnEvento.PodeEvento;
            lBlnEvento.PodeEvento = false;
            int? tipoTransporte;

            // Clears the sub-weighings, invoice list, taras and authorizer left from the previous
            // vehicle before the new lookup.
            modDeclara.SubPesagens[0].Clear();
            modDeclara.SubPesagens[1].Clear();
            modDeclara.NFs.Clear();
            modDeclara.Taras[0].Clear();
            modDeclara.Taras[1].Clear();
            modDeclara.pLngCodAutorizador = "";
            modDeclara.pStrAutorizador = "";
            tipoTransporte = null;
            try
            {
                // Closes the supporting recordsets so the loaders reopen them for this vehicle.
                // Errors while closing are ignored so the lookup still goes ahead.
                if (mdlDados.rscmdTransportadoras.State == clsBanco.clsBanco.adStateEnum.adStateOpen)
                    mdlDados.rscmdTransportadoras.Close();

                if (mdlDados.rscmdEmpresa.State == clsBanco.clsBanco.adStateEnum.adStateOpen)
                    mdlDados.rscmdEmpresa.Close();

                if (mdlDados.rscmdProdutos.State == clsBanco.clsBanco.adStateEnum.adStateOpen)
                    mdlDados.rscmdProdutos.Close();

                if (mdlDados.rscmdSetores.State == clsBanco.clsBanco.adStateEnum.adStateOpen)
                    mdlDados.rscmdSetores.Close();
            }
            catch (Exception ex)
            {
            }
            lBlnEvento.PodeEvento = true;
            var lBlnListar = true;
            // An empty access code falls back to what was typed, so a manual entry is searched the
            // same way as a scanned code.
            if (lStrCodAcessoCarreta == "")
                lStrCodAcessoCarreta = txtCarreta.Text;
            if (lStrCodAcesso == "")
                lStrCodAcesso = dcmbPlaca.Text;
            dMsg.Acao = "Abrindo tabela de pesagens";
            string SqlWhere;
            string SqlWhere_EntradaBase;
            string SqlWhere_CarregandoBases;
            string flt;
            try
            {
                // A record counts only when ativo is 1 or null.
                SqlWhere_EntradaBase = "(p.ativo = 1 OR p.ativo is null)";
                // SQL's AND binds tighter than OR, so the filter means: status is not 20, and
                // either status_trans is 1 or status is none of 1, 3, 18, 21. For example, status
                // 3 with status_trans 1 is found (awaiting exit from the company), status 3 with
                // status_trans 0 is excluded, and status 20 is never found.
                SqlWhere_CarregandoBases = SqlWhere_EntradaBase + " AND " + String.Format("(p.status <> '{0}' AND ", 20) + "(p.status_trans = 1 " +
                                            String.Format("OR p.status <> '{0}' ", 1) + String.Format("AND p.status <> '{0}' ", 3) +
                                            String.Format("AND p.status <> '{0}' ", 18) + String.Format("AND p.status <> '{0}')) ", 21);

                // Batch mode searches only by plate for records with status 33 or 34.
                if (lBlnBatelada == true)
                {
                    SqlWhere = "(p.placa = '" +
                                TextoSql(dcmbPlaca.Text) + "') AND " +
                                SqlWhere_EntradaBase + " AND (p.status = '" + 33 + "' OR p.status = '" + 34 + "' ) ";

                    mdlDados.rscmdPesagens.Open(QuerysEmGeral.sqlPesagens(SqlWhere, true));
                }
                else if (((lBlnPesandoScanner) && (lblnUsandoCodigoDeAcesso)) || (isPermitirQuatroEtapas))
                {
                    // While the code waits for the trailer, the search uses the trailer's access
                    // code and excludes statuses 1, 3, 18 and 21. Status 20 is still allowed here,
                    // so the second trailer-exit stage can be found.
                    if (isAguardandoCarreta)
                    {
                        flt = SqlWhere_EntradaBase + " AND " + String.Format("(p.status <> '{0}' ", 1) +
                                                               String.Format("AND p.status <> '{0}' ", 3) +
                                                               String.Format("AND p.status <> '{0}' ", 18) +
                                                               String.Format("AND p.status <> '{0}') ", 21);

                        // For tipo 37 and 18 the code only checks, with a scalar query, whether
                        // this trailer already has an open weighing. Any query error counts as
                        // open, which blocks the weighing. lBlnListar is cleared because no row is
                        // read in this case.
                        if (lIntTipoPesagem == 37)
                        {
                            SqlWhere = "(p.cod_acesso_carreta = '" + TextoSql(lStrCodAcessoCarreta) + "') AND " + flt;
                            try
                            {
                                var consulta = QuerysEmGeral.CarretaDaPesagem(SqlWhere);
                                var carreta = (string)mdlDados.rscmdPesagens.ExecutarEscalar(consulta);
                                if (carreta == null)
                                    isCarretaComPesagemEmAberto = false;
                                else
                                    isCarretaComPesagemEmAberto = true;
                            }
                            catch (Exception ex)
                            {
                                isCarretaComPesagemEmAberto = true;
                            }
                            lBlnListar = false;
                        }
                        else if (lIntTipoPesagem == 18)
                        {
                            SqlWhere = "(p.cod_acesso_carreta = '" + TextoSql(lStrCodAcessoCarreta) + "') AND " + flt;
                            try
                            {
                                var consulta = QuerysEmGeral.CarretaDaPesagem(SqlWhere);
                                var carreta = (string)mdlDados.rscmdPesagens.ExecutarEscalar(consulta);
                                if (carreta == null)
                                    isCarretaComPesagemEmAberto = false;
                                else
                                    isCarretaComPesagemEmAberto = true;
                            }
                            catch (Exception ex)
                            {
                                isCarretaComPesagemEmAberto = true;
                            }
                            lBlnListar = false;
                        }
                        else
                        {
                            SqlWhere = "(p.cod_acesso_carreta = '" + TextoSql(lStrCodAcessoCarreta) + "') AND " + flt;
                            mdlDados.rscmdPesagens.Open(QuerysEmGeral.sqlPesagens(SqlWhere, true));
                        }
                        // A trailer with an open weighing is rejected with a 5-second message and
                        // processing stops.
                        if (isCarretaComPesagemEmAberto)
                        {
                            var mensagem = Strings.Essa_carreta_já_tem_uma_pesage;
                            modDeclara.MostraMensagem(mensagem, 5000, this);
                            MostrarNoPainel(mensagem + "");
                            isProcessandoEntradaSaida = false;
                            return;
                        }
                    }
                    else
                    {
                        // In scanner or four-stage mode without a trailer wait, the search uses
                        // the vehicle's access code and the loading-base filter.
                        SqlWhere = "(p.cod_acesso = '" + TextoSql(lStrCodAcesso) + "') AND " + SqlWhere_CarregandoBases;
                        mdlDados.rscmdPesagens.Open(QuerysEmGeral.sqlPesagens(SqlWhere, true));
                    }
                }
                else if (tipoIntegracao == 1)
                {
                    // In ERP integration mode the ERP supplies the released weighing. If none
                    // exists yet, the label shows that the code is waiting for the ERP and the
                    // method returns.
                    SqlWhere = QuerysEmGeral.PesagemLiberada();
                    mdlDados.rscmdPesagens.Open(SqlWhere);
                    if (mdlDados.rscmdPesagens.RecordCount == 0)
                    {
                        lblCodAcesso.Text = "Dados do veículo não encontrados, aguardando ERP.";
                        isProcessandoEntradaSaida = false;
                        return;
                    }
                    else
                        lblCodAcesso.Text = "";
                }
                else
                {
                    // The default search is by the plate text with the loading-base filter.
                    SqlWhere = "(p.placa = '" + TextoSql(dcmbPlaca.Text) + "') AND " + SqlWhere_CarregandoBases;
                    SqlWhere = QuerysEmGeral.sqlPesagens(SqlWhere, true);
                    mdlDados.rscmdPesagens.Open(SqlWhere);
                }
            }
            catch (Exception ex)
            {
                // If opening the recordset fails, the error is shown, the operation is cancelled
                // and the lock is released.
                dMsg.ExibeErro(ex);
                Cancelar();
                isProcessandoEntradaSaida = false;
                return;
            }
            try
            {
                dMsg.Acao = "EntradaSaida - Pegando informações sobre a pesagem";
                if (lBlnListar)
                {
                    // An empty result turns off row reading. Only the trailer wait stops here: a
                    // trailer with no earlier weighing is rejected, the antenna stops, and its tag
                    // is queued in tagsParaApagar.
                    if (mdlDados.rscmdPesagens.RecordCount == 0)
                    {
                        lBlnListar = false;
                        if (isAguardandoCarreta)
                        {
                            var mensagem = Strings.Essa_carreta_ainda_não_fez_pes;
                            modDeclara.MostraMensagem(mensagem, 5000, this);
                            MostrarNoPainel(mensagem + "");
                            if (ltAntena.Ativar != 0)
                            {
                                oWtAntena.StopReading();
                                tagsParaApagar.Enqueue(lStrCodAcessoCarreta);
                            }
                            lStrCodAcessoCarreta = "";
                            isProcessandoEntradaSaida = false;
                            return;
                        }
                    }
                }
                if (lBlnListar)
                {
                    // Reads tiquete, status_trans and status from the current row, passing 2 as
                    // the default for status. The if-chain gives each status one flag. 1 or 3 with
                    // status_trans 1 means awaiting exit, 0 means ready to weigh, 4 means check, 2
                    // means pre-registration, 37, 19 and 20 are the trailer/tractor exit stages,
                    // and 33 or 34 means batch.
                    lLngTiquete = mdlDados.rscmdPesagens.GetInt("tiquete");
                    var statusTrans = mdlDados.rscmdPesagens.GetInt("status_trans", 0);
                    status = mdlDados.rscmdPesagens.GetInt("status", 2);
                    if ((status == 1 || status == 3) && statusTrans == 1)
                        AchouAguardandoSaidaEmpresa = true;
                    else if (status == 0)
                        lBlnPesavel = true;
                    else if (status == 4)
                        AchouConferencia = true;
                    else if (status == 2)
                        AchouPreCadastro = true;
                    else if (status == 37)
                        AchouPesagemSaidaCarreta1 = true;
                    else if (status == 19)
                        AchouPesagemSaidaCavalo = true;
                    else if (status == 20)
                        AchouPesagemSaidaCarreta2 = true;
                    else if (status == 33 || status == 34)
                        AchouBatelada = true;

                    // When the vehicle was found by access code or from the ERP, the plate or
                    // trailer box is filled from the row with events off. The saved PodeEvento
                    // value is then put back.
                    if ((lblnUsandoCodigoDeAcesso) || (tipoIntegracao == 1))
                    {
                        lBlnEvento.PodeEvento = false;
                        if (isAguardandoCarreta)
                            txtCarreta.Text = Convert.ToString(mdlDados.rscmdPesagens.Fields("carreta"));
                        else
                        {
                            dcmbPlaca.Text = Convert.ToString(mdlDados.rscmdPesagens.Fields("placa"));
                            PlacaOk = true;
                        }
                        lBlnEvento.PodeEvento = podeEvento;
                    }
                }
                else
                {
                    // No weighing was found. In scanner or four-stage mode the code must be
                    // registered in PlacasRegistradas before a new entry can start; otherwise the
                    // method stops here.
                    if ((lBlnPesandoScanner) || (isPermitirQuatroEtapas))
                    {
                        bool PlacaOK = false;
                        if (isPesarPeloCadastro)
                        {
                            var placaCadastrada = "";
                            string codigoLido;
                            try
                            {
                                if (isAguardandoCarreta)
                                    codigoLido = lStrCodAcessoCarreta;
                                else
                                    codigoLido = lStrCodAcesso;
                                // The code read is matched against cod_acesso when access codes
                                // are in use and against placa otherwise.
                                if (lblnUsandoCodigoDeAcesso)
                                    flt = "cod_acesso = '" + TextoSql(codigoLido) + "'";
                                else
                                    flt = "placa = '" + TextoSql(codigoLido) + "'";

                                mdlDados.rscmdPlacasRegistradas.Open("SELECT placa, tipo_transporte FROM PlacasRegistradas WHERE " + flt);
                                if (mdlDados.rscmdPlacasRegistradas.RecordCount == 0)
                                {
                                    string Mensagem;
                                    if (lBlnPesandoScanner) { Mensagem = Strings.Cartão_não_cadastrado; } else { Mensagem = Strings.Placa_não_cadastrada; }
                                    modDeclara.MostraMensagem(Mensagem, 5000, this);
                                    MostrarNoPainel(Mensagem + "");
                                }
                                else
                                {
                                    placaCadastrada = mdlDados.rscmdPlacasRegistradas.GetString("Placa");
                                    // When the registered plate differs from the code read, every
                                    // occurrence of the code is removed from it. When they are
                                    // equal, the plate is kept as is.
                                    if (placaCadastrada != codigoLido)
                                        placaCadastrada = placaCadastrada.Replace(codigoLido, "");
                                    if (isPermitirQuatroEtapas)
                                    {
                                        // In four-stage mode tipo_transporte is read with -1 as
                                        // the default, and -1 rejects the vehicle. Outside
                                        // four-stage mode tipoTransporte is set to 0, so neither
                                        // tractor nor trailer routing applies later.
                                        tipoTransporte = mdlDados.rscmdPlacasRegistradas.GetInt("tipo_transporte", -1);
                                        tipoEsperado = -1;
                                        PlacaOK = !(tipoTransporte.GetValueOrDefault() == tipoEsperado & (tipoTransporte.HasValue == true));
                                    }
                                    else
                                    {
                                        tipoTransporte = 0;
                                        PlacaOK = true;
                                    }
                                }
                                mdlDados.rscmdPlacasRegistradas.Close();
                            }
                            catch (Exception ex)
                            {
                                // If the lookup throws in four-stage mode, the operator is told no
                                // transport type was given and the vehicle is rejected.
                                if (isPermitirQuatroEtapas)
                                {
                                    var Mensagem = "Tipo de transporte não informado";
                                    modDeclara.MostraMensagem(Mensagem, 5000, this);
                                    MostrarNoPainel(Mensagem + "");
                                    PlacaOK = false;
                                }
                            }
                            lBlnEvento.PodeEvento = false;
                            // Type 2 is the type that later routes to
                            // carregarPesagemDeEntradaCarreta. It is accepted only while waiting
                            // for the trailer, and a type 2 tag read at any other time is rejected
                            // with a message.
                            tipoEsperado = 2;
                            if (tipoTransporte.GetValueOrDefault() == tipoEsperado & (tipoTransporte.HasValue == true))
                            {
                                if (isAguardandoCarreta)
                                    txtCarreta.Text = lStrCodAcessoCarreta;
                                else
                                {
                                    var Mensagem = Strings.Foi_lida_uma_tag_de_carreta_ma;
                                    modDeclara.MostraMensagem(Mensagem, 5000, this);
                                    MostrarNoPainel(Mensagem + "");
                                    PlacaOK = false;
                                }
                            }
                            else
                            {
                                // Any other type while waiting for the trailer is rejected. A
                                // typed plate that was otherwise valid gets an extra message, and
                                // the tag is dropped and queued for deletion. Outside the trailer
                                // wait, the registered plate is put into the plate box.
                                if (isAguardandoCarreta)
                                {
                                    if (lblnUsandoCodigoDeAcesso == false && PlacaOK == true)
                                        modDeclara.MostraMensagem(Strings.A_placa_digitada_não_é_referen, 5000, this);
                                    if (ltAntena.Ativar != 0)
                                    {
                                        oWtAntena.StopReading();
                                        tagsParaApagar.Enqueue(lStrCodAcessoCarreta);
                                    }
                                    lStrCodAcessoCarreta = "";
                                    PlacaOK = false;
                                }
                                else
                                    dcmbPlaca.Text = placaCadastrada;
                            }
                            lBlnEvento.PodeEvento = podeEvento;
                        }
                        else
                        {
                            string Mensagem;
                            if (lBlnPesandoScanner) { Mensagem = Strings.Cartão_não_cadastrado; } else { Mensagem = Strings.Placa_não_cadastrada; }
                            modDeclara.MostraMensagem(Mensagem, 5000, this);
                            MostrarNoPainel(Mensagem + "");
                            PlacaOK = false;
                        }
                        // On rejection, scanner and in-progress state is reset only outside the
                        // trailer wait. During the wait, the tractor's session is kept so another
                        // trailer read can continue it.
                        if (PlacaOK == false)
                        {
                            if (isAguardandoCarreta == false)
                            {
                                mdlDados.rscmdPesagens.Close();
                                processoEmAndamento = false;
                                lBlnPesandoScanner = false;
                            }
                            isProcessandoEntradaSaida = false;
                            return;
                        }
                    }
                }
                // With an antenna active, reading stops once the vehicle is accepted, so a new tag
                // is not processed during this weighing.
                if (ltAntena.Ativar != 0)
                {
                    oWtAntena.StopReading();
                }
            }
            catch (Exception ex)
            {
                // An error here is shown but does not stop the method. The loader below is then
                // chosen from whatever flags were already set.
                dMsg.ExibeErro(ex);
            }
            // The order of this chain is the precedence rule. Status flags from an existing
            // weighing come first, then batch, pre-registration, single weighing, four-stage
            // tractor or trailer entry, and finally a normal entry. carregou becomes true only if
            // the chosen loader finished without throwing.
            bool carregou = false;
            if (AchouAguardandoSaidaEmpresa)
            {
                try
                {
                    carregarPesagemDeSaida(dMsg, status);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else if (AchouPesagemSaidaCarreta1)
            {
                try
                {
                    carregarPesagemSaidaCarretaEtapa1(dMsg);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else if (AchouPesagemSaidaCavalo)
            {
                try
                {
                    carregarPesagemSaidaCavalo(dMsg);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else if (AchouPesagemSaidaCarreta2)
            {
                // The second trailer-exit stage ends the trailer wait before loading.
                isAguardandoCarreta = false;
                try
                {
                    carregarPesagemSaidaCarretaEtapa2(dMsg);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else if (lBlnPesavel)
            {
                try
                {
                    // A weighing that is ready for its next pass is loaded as an exit. The status
                    // passed is 4 when three-stage weighing is on and 1 otherwise.
                    if (pesagemTresEtapas)
                        carregarPesagemDeSaida(dMsg, 4);
                    else
                        carregarPesagemDeSaida(dMsg, 1);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else if (AchouConferencia)
            {
                try
                {
                    carregarPesagemDeSaida(dMsg, 1);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else if (lBlnBatelada & AchouBatelada)
            {
                try
                {
                    carregarPreCadastroBatelada(dMsg);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else if ((AchouPreCadastro == false && chkPreCadastro.Checked == true) || (AchouPreCadastro == true && chkEditarPreCadastro.Checked == true))
            {
                try
                {
                    carregarPreCadastro(dMsg);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else if (chkPesagemUnica.Checked)
            {
                try
                {
                    carregarPesagemUnica(dMsg);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else if ((isPermitirQuatroEtapas) && (tipoTransporte.GetValueOrDefault() == (tipoEsperado = 1) & (tipoTransporte.HasValue == true)))
            {
                try
                {
                    // In four-stage mode, transport type 1 starts a tractor entry weighing.
                    carregarPesagemEntradaCavalo(dMsg);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else if ((isPermitirQuatroEtapas) && (tipoTransporte.GetValueOrDefault() == (tipoEsperado = 2) & (tipoTransporte.HasValue == true)))
            {
                try
                {
                    // Type 2 starts a trailer entry. The trailer wait ends only after the trailer
                    // loads without error.
                    carregarPesagemDeEntradaCarreta(dMsg);
                    isAguardandoCarreta = false;
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            else
            {
                try
                {
                    carregarPesagemDeEntrada(dMsg);
                    carregou = true;
                }
                catch (Exception ex)
                {
                    dMsg.ExibeErro(ex);
                }
            }
            // After a successful load, focus moves on except for tipo 22, 37 and 21, and the
            // plate-disable timer is started.
            if (carregou)
            {
                if (!((lIntTipoPesagem == 22) || lIntTipoPesagem == 37 || lIntTipoPesagem == 21))//permanecer no campo placa(entrada simples ou dupla)
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
                tmrDesabilitaPlaca.Enabled = true;
            }
            else
            {
                // When no loader succeeded, the form is cleared and disabled, tipo goes back to 22
                // and the recordset is closed, so the next vehicle starts from a clean state.
                DesabilitaCampos();
                LimparCampos();
                lIntTipoPesagem = 22;
                if (mdlDados.rscmdPesagens.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
                    mdlDados.rscmdPesagens.Close();
            }
            lBlnPesandoScanner = false;
            btnCancelar.Enabled = true;
            isProcessandoEntradaSaida = false;
        }
        /// <summary>
        /// Sets the form up for pre-registration (status and tipo 2). An existing pre-registration
        /// is loaded from the current rscmdPesagens row; otherwise registered plate data and
        /// invoices for the typed plate are loaded. The print box is shown only if at least one
        /// printer has ImpPre set.
        /// </summary>
        private void carregarPreCadastro(clsExibeErro oErro)
        {
            oErro.Acao = "Pré-Pesagem - concluindo";
            modDeclara.pIntStatus = 2;
            lIntTipoPesagem = 2;
            var temImpressora = false;
            var enumerador = mdlImpressao.impressoras.GetEnumerator();
            while (enumerador.MoveNext())
            {
                var impressora = (Impressora)enumerador.Current;
                if (impressora.ImpPre)
                    temImpressora = true;
            }
            chkImprimir.Visible = temImpressora;
            lblPesagem.Text = Strings.PreCadastro;
            lblPesagem.ForeColor = ColorTranslator.FromOle(16576);
            modDeclara.SetImageList(btnPesar, "registrar");
            if (AchouPreCadastro)
            {
                chkPreCadastro.Enabled = false;
                chkPreCadastro.Enabled = false;
                // The stored initial tare, date, user, ticket, identification and scale are copied
                // from the row so that editing keeps the original pre-registration data.
                txtTara.Text = mdlDados.rscmdPesagens.GetString("tarainicial");
                modDeclara.DataPre = (DateTime)mdlDados.rscmdPesagens.Fields("datapre");
                CodUsuarioPre = mdlDados.rscmdPesagens.GetString("codusuariopre");
                lLngTiquete = Convert.ToInt32(mdlDados.rscmdPesagens.Fields("tiquete"));
                IdentificacaoP = mdlDados.rscmdPesagens.GetString("identificacaop");
                BalP = mdlDados.rscmdPesagens.GetString("balp");
                PreencheCampos();
            }
            else
            {
                // For a new pre-registration, CapturaPlacasReg is called with false, unlike the
                // true used by single weighing.
                CapturaPlacasReg(false);
                modDeclara.LerNf(0, dcmbPlaca.Text);
            }
            // Login, report and correction buttons stay disabled while the form is being filled,
            // and the entry fields are then enabled.
            btnLogin.Enabled = false;
            btnRelatorio.Enabled = false;
            btnCorrige.Enabled = false;
            HabilitarCampos();
        }

        /// <summary>
        /// Starts a single-pass weighing (pIntStatus 1, tipo 3), but only after ServidorAutorizou
        /// approves the current scale. A refusal closes the recordset, cancels and clears the
        /// plate.
        /// </summary>
        private void carregarPesagemUnica(clsExibeErro oErro)
        {
            if (ServidorAutorizou(modDeclara.bal) == false)
            {
                mdlDados.rscmdPesagens.Close();
                Cancelar();
                dcmbPlaca.Text = "";
            }
            else
            {
                // With antenna direction or sensor opening, the direction comes from the antenna
                // that fired; otherwise it is the configured exit direction. lIntSentido also
                // chooses the W12 display used below.
                if ((lBlnUsarSentidoAntena) || (lBlnAbrirPeloSensor))
                    lIntSentido = lIntAntena;
                else
                    lIntSentido = lIntSentidoSaida;
                ExibirTarasPesagemUnica(isExibirTaras);
                modDeclara.SetImageList(btnPesar);
                modDeclara.pIntStatus = 1;
                lIntTipoPesagem = 3;
                var temImpressora = false;
                var enumerador = mdlImpressao.impressoras.GetEnumerator();
                while (enumerador.MoveNext())
                {
                    var impressora = (Impressora)enumerador.Current;
                    if (impressora.ImpSimples)
                        temImpressora = true;
                }
                chkImprimir.Visible = temImpressora;
                lblPesagem.Text = Strings.PesagemDeUnica;
                lblPesagem.ForeColor = ColorTranslator.FromOle(0);
                // Pre-registration data is reused only when there is no ERP integration. In ERP
                // mode, or with no pre-registration, data comes from the registered plate instead.
                if ((AchouPreCadastro) && (tipoIntegracao == 0))
                {
                    oErro.Acao = "Pesagem de única - carregando informações de pesagem de entrada";
                    chkPreCadastro.Enabled = false;
                    PreencheCampos();
                    txtTara.Text = Convert.ToString(mdlDados.rscmdPesagens.Fields("tarainicial"));
                    modDeclara.DataPre = Convert.ToDateTime(mdlDados.rscmdPesagens.Fields("datapre"));
                    CodUsuarioPre = Convert.ToString(mdlDados.rscmdPesagens.Fields("codusuariopre"));
                    lLngTiquete = Convert.ToInt32(mdlDados.rscmdPesagens.Fields("tiquete"));
                    IdentificacaoP = Convert.ToString(mdlDados.rscmdPesagens.Fields("identificacaop"));
                    BalP = Convert.ToString(mdlDados.rscmdPesagens.Fields("balp"));
                }
                else
                {
                    CapturaPlacasReg(true);
                    modDeclara.LerNf(0, dcmbPlaca.Text);
                }
                oErro.Acao = "Pesagem de única - Setando automacao";
                if ((isAutomacao) && (tipoIntegracao == 0) && (!lBlnAbrirPeloSensor))
                {
                    // The two outputs are set in opposite states by direction. Sentido 0 turns on
                    // output 1 and barrier 1, and sentido 1 turns on output 2 and barrier 2. Any
                    // nonzero sentido counts as true.
                    var ligarSaida1 = !System.Convert.ToBoolean(lIntSentido);
                    var ligarSaida2 = System.Convert.ToBoolean(lIntSentido);
                    if (lBlnUsandoCancelas)
                    {
                        var cancela = Convert.ToInt16(lIntSentido + 1);
                        SetaSaidas(ligarSaida1, ligarSaida2, false, cancela);
                    }
                    else
                        SetaSaidas(ligarSaida1, ligarSaida2, false, 0);
                }
                // When the sensor opens the process, the panel message and W12 signal are skipped
                // here.
                if (!lBlnAbrirPeloSensor)
                {
                    MostrarNoPainel(Strings.Placa + ": " + dcmbPlaca.Text + "ª\u000F\u0002. " + Strings.Posicione + ".ª\u000F\u0002");
                    SetarSinaisW12(EtapaW12.permitirEntrada);
                }
                oErro.Acao = "Pesagem de única - conluindo";
                btnLogin.Enabled = false;
                btnRelatorio.Enabled = false;
                btnCorrige.Enabled = false;
                ResultSimples();
                // In a single weighing the same user records both entry and exit.
                lblUsuarioE.Text = modDeclara.pStrCodUsuario;
                lblUsuarioS.Text = modDeclara.pStrCodUsuario;
                lBlnTaraNornalE = true;
                grpTotalLiq.Visible = true;
                fraResult.Enabled = true;
                // Enables all eleven result title labels, indexes 0 to 10.
                var ultimoTitulo = 10;
                for (var indice = 0; indice <= ultimoTitulo; indice++)
                    lblTit1[indice].Enabled = true;
                lblPesoInfStatusTit.Enabled = true;

                // In ERP mode the demand timer starts in place of enabling the fields for manual
                // entry.
                if (tipoIntegracao == 1)
                    tmrModoDemanda.Start();
                else
                    HabilitarCampos();
            }
        }


        /// <summary>
        /// Sets the W12 display of the current direction for a weighing stage. It does nothing when
        /// that direction has no display or w12Manual is set. Each stage sets the semaphore type,
        /// colour, blinking and message together. Only the finished stage shows a blinking green up
        /// arrow, and stages not listed leave the display unchanged.
        /// </summary>
        private void SetarSinaisW12(EtapaW12 etapa)
        {
            if (Modulo.ModW12.displayW12[lIntSentido] != null)
                if (!w12Manual)
                {
                    var w12 = Modulo.ModW12.displayW12[lIntSentido];
                    switch (etapa)
                    {
                        case EtapaW12.permitirEntrada:
                            w12.SetarTipoSemaforos(TipoSemaforo.semaforo);
                            w12.SetarCorSemaforos(CorSemaforo.amarelo);
                            w12.SetarPiscantes(false);
                            w12.Mensagem = TipoMensagens.siga;
                            break;
                        case EtapaW12.veiculoSubindo:
                            w12.SetarTipoSemaforos(TipoSemaforo.semaforo);
                            w12.SetarCorSemaforos(CorSemaforo.amarelo);
                            w12.SetarPiscantes(false);
                            w12.Mensagem = TipoMensagens.nenhuma;
                            break;
                        case EtapaW12.aguarde:
                            w12.SetarTipoSemaforos(TipoSemaforo.semaforo);
                            w12.SetarCorSemaforos(CorSemaforo.apagado);
                            w12.SetarPiscantes(false);
                            w12.Mensagem = TipoMensagens.aguarde;
                            break;
                        case EtapaW12.pesagemFinalizada:
                            w12.SetarTipoSemaforos(TipoSemaforo.setaPraCima);
                            w12.SetarCorSemaforos(CorSemaforo.verde);
                            w12.SetarPiscantes(true);
                            w12.Mensagem = TipoMensagens.siga;
                            break;
                        case EtapaW12.processoConluido:
                            w12.SetarTipoSemaforos(TipoSemaforo.semaforo);
                            w12.SetarCorSemaforos(CorSemaforo.apagado);
                            w12.SetarPiscantes(false);
                            w12.Mensagem = TipoMensagens.pare;
                            break;
                    }
                }
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal; for example,
        /// D'AGUA becomes D''AGUA. Null input returns null.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return valor?.Replace("'", "''");
        }
    }
}
