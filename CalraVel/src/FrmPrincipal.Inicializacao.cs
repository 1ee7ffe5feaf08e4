/*
 * Sets up and runs part of the main weighing form. The Load handler runs the startup steps in a
 * fixed order and keeps the form invisible until they finish: it builds the folder paths and the
 * ini reader, wires the two scale readers, servers and timers, fills the combo helpers and logs
 * the user in. State kept per scale lives in two-element arrays indexed 0 and 1, and each
 * authorization timer carries its index in its Tag. The text and combo handlers share the
 * lBlnEvento flag, which is switched off while code changes controls so their own events do not
 * fire again inside them. The automation link is polled by LeEntradas, which checks each reply
 * frame with a one's complement checksum before it reads the inputs.
 */
using Brivalio;
using ControleDeDosagem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using WTButtonNet;
using CalraVel.Modelo;

namespace CalraVel
{
    internal partial class FrmPrincipal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on each tick of one of the per-scale authorization timers. While
        /// lBlnSolicitarAuth[i] is set, it resends the request and stops once the server has
        /// authorized, denied or stayed silent too long. Once the flag is cleared, it sends release
        /// commands and then stops.
        /// </summary>
        private void TmrAuth_Tick(object sender, EventArgs eventArgs)
        {
            System.Windows.Forms.Timer argsender = (System.Windows.Forms.Timer)sender;
            // The Tag was set to the timer's position in tmrAuth by inicializarVariaves, so it is
            // the scale index; a timer without that Tag would fail the unboxing cast here.
            int i = (int)argsender.Tag;
            if (lBlnSolicitarAuth[i])
            {
                // The command goes to the scale of index i, taken from the timer's Tag.
                pRdBal[i].EnviaDados("SAT" + modDeclara.pStrIdentificacao);
                // After authorization is granted, later ticks only resend the request and skip the
                // status checks, because lBlnServidorAutorizou[i] stays true until the release
                // branch clears it.
                if (!lBlnServidorAutorizou[i])
                {
                    if (pRdBal[i].AuthStatus == WTServer.enAuthStatus.Authorized)
                    {
                        // Clears any pending waiting message before the authorization is marked.
                        modDeclara.CancelaMensagem();
                        lBlnServidorAutorizou[i] = true;
                    }
                    else if (pRdBal[i].AuthStatus == WTServer.enAuthStatus.Denied)
                    {
                        string mensagem = Strings.PesagemRemotaNaoPermitida + " " + pRdBal[i].AuthHostName;
                        modDeclara.MostraMensagem(mensagem, 5000, this, false, true, false, true);
                        modDeclara.CancelaMensagem();
                        // Disabling the timer ends the request cycle for this scale; nothing in
                        // this method turns it back on.
                        argsender.Enabled = false;
                    }
                    else
                    {
                        // Counts ticks without an answer; the elapsed time is Interval times this
                        // count. For example, with an Interval of 1000 ms the eighth tick gives
                        // 8000 > 7000 and the attempt is abandoned.
                        intAuthTm[i] += 1;
                        if (argsender.Interval * intAuthTm[i] > 7000)
                        {
                            // The count is reset before the timer stops, so the next request cycle
                            // starts again from zero.
                            intAuthTm[i] = 0;
                            modDeclara.MostraMensagem(Strings.PesagemRemotaSemRespostaDoServidor, 5000, this, false, true, false, true);
                            modDeclara.CancelaMensagem();
                            argsender.Enabled = false;
                        }
                    }
                }
            }
            else
            {
                // This release counter is a single field, not an array, so both scale timers add
                // to the same count.
                TmrAuth_Tick_intRlsTm += 1;
                lBlnServidorAutorizou[i] = false;
                // The release command is sent on every tick. The counter goes 1, 2, 3, 4, and only
                // at 4 does it pass 3, so one timer alone sends "RLS" four times before it
                // disables itself.
                pRdBal[i].EnviaDados("RLS");
                if (TmrAuth_Tick_intRlsTm > 3)
                {
                    TmrAuth_Tick_intRlsTm = 0;
                    argsender.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Uppercases the trailer plate once it reaches 7 characters, then either starts the plate
        /// lookup or moves focus to the next control.
        /// </summary>
        private void TxtCarreta_TextChanged(object sender, EventArgs e)
        {

            // lBlnEvento is null until prepararAuxiliarDosCombos runs during Load, so a text
            // change before that point would throw here.
            if (lBlnEvento.PodeEvento == false)
            {
            }
            else
            {
                var aux = false;
                // Always true at this point, because the else branch is only reached when
                // PodeEvento is true; it is restored at the end of the block.
                aux = lBlnEvento.PodeEvento;
                {
                    if (PlacaLivre)
                    {
                        // Free-plate mode skips the automatic handling, and it returns before the
                        // flag is touched, so PodeEvento stays true.
                        return;
                    }
                    // Assigning Text below raises TextChanged again; with the flag off, that
                    // nested call falls into the empty branch instead of repeating this logic.
                    lBlnEvento.PodeEvento = false;
                    if (txtCarreta.Text.Length == 7)
                    {
                        txtCarreta.Text = txtCarreta.Text.ToUpper();
                        // The plate lookup runs only when no scanner weighing is in progress and
                        // the four-step flow is enabled; otherwise the plate just moves focus on.
                        if (!lBlnPesandoScanner && isPermitirQuatroEtapas)
                        {
                            lStrCodAcessoCarreta = txtCarreta.Text;
                            ChamaPlaca();
                        }
                        else
                        {
                            SelectNextControl(ActiveControl, true, true, true, true);
                        }
                    }
                    lBlnEvento.PodeEvento = aux;
                }
            }
        }
        /// <summary>
        /// Handles keys in the trailer plate box. Outside free-plate mode it only uppercases the
        /// key. In free-plate mode, a 7-character value cannot trigger TextChanged, so Enter starts
        /// the same lookup or focus move by hand.
        /// </summary>
        private void TxtCarreta_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeyAscii = e.KeyChar;

            sinalizarDigitacaoDePlaca();

            if (!PlacaLivre)
            {
                // Replacing KeyChar changes the character that the TextBox inserts, so typed
                // letters arrive already in upper case.
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
            else
            {
                // An apostrophe beeps and is discarded (Handled = true). The later else branch
                // still uppercases it, which has no effect on that character.
                if (e.KeyChar == '\'')
                {
                    Interaction.Beep();
                    e.Handled = true;
                }

                // Enter (13) is acted on only when the box holds text; on an empty box it falls to
                // the else branch and is passed through.
                if (KeyAscii == 13 && !string.IsNullOrEmpty(txtCarreta.Text))
                {
                    txtCarreta.Text = txtCarreta.Text.ToUpper();
                    if (!lBlnPesandoScanner && isPermitirQuatroEtapas)
                    {
                        lStrCodAcessoCarreta = txtCarreta.Text;
                        ChamaPlaca();
                    }
                    else
                    {
                        SelectNextControl(ActiveControl, true, true, true, true);
                    }
                }
                else
                {
                    e.KeyChar = char.ToUpper(e.KeyChar);
                }
            }
        }
        /// <summary>
        /// Copies the code of the focused transportadora combo's selected row into the code box,
        /// and with isSoCodigo false also loads the rest of that record. ActiveControl must be a
        /// ComboBox, or the cast throws.
        /// </summary>
        private void atualizarCamposTransportadora(bool isSoCodigo)
        {
            // A negative SelectedIndex means nothing is selected, so the fields are left
            // unchanged.
            if (((System.Windows.Forms.ComboBox)this.ActiveControl).SelectedIndex < 0)
                return;
            // CampoVinculado reads the "codigo" column of the row at the combo's index; the
            // combo's order must therefore match the order of the recordset.
            txtCodTransportadora.Text = (string)mdlDados.rscmdTransportadoras.CampoVinculado("codigo", ((System.Windows.Forms.ComboBox)this.ActiveControl).SelectedIndex, "");
            if (!isSoCodigo)
                DadosTransportadora(txtCodTransportadora.Text.Trim());
        }
        /// <summary>
        /// Same as the transportadora version, but for the empresa combo, recordset and code box.
        /// </summary>
        private void atualizarCamposEmpresa(bool isSoCodigo)
        {
            if (((System.Windows.Forms.ComboBox)this.ActiveControl).SelectedIndex < 0)
                return;
            txtCodEmpresa.Text = (string)mdlDados.rscmdEmpresa.CampoVinculado("codigo", ((System.Windows.Forms.ComboBox)this.ActiveControl).SelectedIndex, "");
            if (!isSoCodigo)
                DadosEmpresa(txtCodEmpresa.Text.Trim());
        }
        /// <summary>
        /// Same pattern for products. The code is kept in a local variable and passed to
        /// DadosProduto untrimmed, with true as the second argument.
        /// </summary>
        private void atualizarCamposProduto(bool isSoCodigo)
        {
            if (((System.Windows.Forms.ComboBox)this.ActiveControl).SelectedIndex < 0)
                return;
            string codProd = (string)mdlDados.rscmdProdutos.CampoVinculado("codigo", ((System.Windows.Forms.ComboBox)this.ActiveControl).SelectedIndex, "");
            txtCodProduto.Text = codProd;
            if (!isSoCodigo)
                DadosProduto(codProd, true);
        }
        /// <summary>
        /// Same pattern for setores, using the trimmed code like the empresa and transportadora
        /// versions.
        /// </summary>
        private void atualizarCamposSetor(bool isSoCodigo)
        {
            if (((System.Windows.Forms.ComboBox)this.ActiveControl).SelectedIndex < 0)
                return;
            txtCodSetor.Text = (string)mdlDados.rscmdSetores.CampoVinculado("codigo", ((System.Windows.Forms.ComboBox)this.ActiveControl).SelectedIndex, "");
            if (!isSoCodigo)
                DadosSetor(txtCodSetor.Text.Trim());
        }
        #region Botões
        /// <summary>
        /// Opens the registration window. It creates a new one only when none exists or the old one
        /// was disposed; otherwise it shows and focuses the open instance.
        /// </summary>
        private void BtnCadastro_ClickEvent()
        {
            Cursor = Cursors.WaitCursor;
            bool pregunta = false;
            // A closed form is disposed but the field still holds it, so both null and IsDisposed
            // must lead to a new instance.
            if (oFrmCadastro is null)
            {
                pregunta = true;
            }
            else if (oFrmCadastro.IsDisposed)
            {
                pregunta = true;
            }
            if (pregunta)
            {
                {
                    var oErro = new clsExibeErro();
                    // The four lookup recordsets are closed before the registration window opens.
                    // Each one is closed only if it is not already closed, and any error is shown
                    // through clsExibeErro without stopping the window from opening.
                    try
                    {
                        oErro.Acao = "Fechando tabelas";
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
                    }
                    catch (Exception ex)
                    {
                        oErro.ExibeErro(ex);
                    }
                }
                var suporte = Icon;

                oFrmCadastro = new frmCadastro(suporte);
                // The handler is attached once per new instance, so a reused window does not get a
                // second subscription.
                oFrmCadastro.FormClosed += new FormClosedEventHandler(FrmCadastro_FormClosed);
            }
            oFrmCadastro.Show();
            oFrmCadastro.Focus();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// When the registration window closes, the four combos are emptied so they are not left
        /// showing data from before the edits.
        /// </summary>
        private void FrmCadastro_FormClosed(object sender, FormClosedEventArgs e)
        {
            {
                var oErro = new clsExibeErro();
                // The flag is turned off before the clear so that the combo helpers' handlers
                // ignore the changes this causes; it is turned back on even if clearing fails.
                lBlnEvento.PodeEvento = false;
                try
                {
                    oErro.Acao = "Reabrindo tabelas";
                    dcmbTransportadora.Items.Clear();
                    dcmbEmpresa.Items.Clear();
                    dcmbProduto.Items.Clear();
                    dcmbSetor.Items.Clear();
                }
                catch (Exception ex)
                {
                    oErro.ExibeErro(ex);
                }
            }
            lBlnEvento.PodeEvento = true;
        }

        #endregion

        #region Configuração Inicial
        /// <summary>
        /// Builds every data path under CommonApplicationData\CompanyName\ProductName\, and points
        /// the ini reader at the first ini file that exists among a list of fixed candidates.
        /// </summary>
        private void inicializaNomeDasPastas()
        {
            // --------------------------------------
            // inicializa caminhos
            modDeclara.Pasta = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\";
            modDeclara.Pasta = modDeclara.Pasta + Application.CompanyName + @"\";
            modDeclara.Pasta = modDeclara.Pasta + Application.ProductName + @"\";

            modDeclara.PastaImagens = modDeclara.Pasta + @"Imagens\";
            modDeclara.PastaLogo = modDeclara.Pasta + @"Logo\";
            modDeclara.PastaPlanilhas = modDeclara.Pasta + @"Planilhas\";
            modDeclara.pStrArquivoIni = modDeclara.Pasta + "CalraVel.ini";
            modDeclara.arquivoTexto = modDeclara.Pasta + "Peso" + @"\Peso.txt";


            // -------------- 4.100.3 
            {
                // Candidates are checked in list order and the first existing file wins. If none
                // exists, aux keeps the default path and the ini reader is given it anyway.
                var pastas = new List<string>();
                pastas.Add(modDeclara.pStrArquivoIni);
                pastas.Add(modDeclara.Pasta + "CalraVel.ini");
                pastas.Add(@"C:\Program Files (x86)\Weightech\CalraVel\DB\CalraVel.ini");
                pastas.Add(@"C:\Arquivos de programas\Cyberia\CalraVel\DB\CalraVel.ini");
                pastas.Add(@"C:\Program Files\Cyberia\CalraVel\DB\CalraVel.ini");

                string aux = modDeclara.pStrArquivoIni;
                for (int c = 0; c < pastas.Count; c++)
                {
                    if (System.IO.File.Exists(pastas[c]))
                    {
                        aux = pastas[c];
                        break;
                    }
                }
                // The chosen path goes only to oClsIni; modDeclara.pStrArquivoIni keeps the
                // default value assigned above.
                modDeclara.oClsIni = new ClsIni.Ini();
                modDeclara.oClsIni.SetDiretorioIni(aux);
            }
        }
        /// <summary>
        /// Backs up the ini file when the running application version is newer than the one
        /// recorded in the ini, then records the current version.
        /// </summary>
        private void fazerCopiaDoArquivoIni()
        {
            string iniVersao;
            iniVersao = modDeclara.oClsIni.ReadINI(MyProject.Application.Info.Title, "Version", "iniVersion", "");

            string sIniVersao = null;
            System.Version vIniVersao = null;
            if (string.IsNullOrEmpty(iniVersao))
            {
                sIniVersao = "1.0.0.0";
            }
            else
            {
                sIniVersao = iniVersao;
            }
            try
            {
                vIniVersao = new System.Version(sIniVersao);
            }
            catch (Exception)
            {
                vIniVersao = new System.Version("1.0.0.0");
            }

            if (MyProject.Application.Info.Version.CompareTo(vIniVersao) > 0)
            {
                //Houve um atualização da versao;
                string arq = modDeclara.Pasta + @"CalraVel_";
                // The backup name uses the raw ini value, which is empty when the key was missing,
                // e.g. CalraVel__20240101120000.ini.
                arq += iniVersao + "_";
                // The timestamp to the second keeps backup names distinct, because File.Copy
                // without overwrite throws when the target already exists.
                arq += System.DateTime.Now.ToString("yyyyMMddHHmmss");
                arq += ".ini";
                try
                {
                    System.IO.File.Copy(modDeclara.pStrArquivoIni, arq);

                    // The version is written only after the copy succeeds. If the copy throws, the
                    // empty catch skips this write, so the backup is tried again on the next
                    // start.
                    modDeclara.oClsIni.WriteINI(MyProject.Application.Info.Title, "Version", "iniVersion", MyProject.Application.Info.Version.ToString());
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Points the ticket and email template folders at a language subfolder. These paths have
        /// no trailing backslash, unlike the ones built in inicializaNomeDasPastas.
        /// </summary>
        private void inicializaNomeDasPastasEmailTiquete(string aStrIdioma)
        {
            modDeclara.PastaTiquete = modDeclara.Pasta + @"Tiquete\" + aStrIdioma;
            modDeclara.PastaEmail = modDeclara.Pasta + @"Email\" + aStrIdioma;
        }
        /// <summary>
        /// Creates the form's runtime objects and settings before the splash screen is shown. The
        /// paths and oClsIni must already be set, because PastaDb is read from the ini here.
        /// </summary>
        private void inicializarVariaves()
        {
            modDeclara.fatorSinal = 1;

            // ------------------- 4.100.0 - CAMINHOES
            modDeclara.pClsCaminhao = new Caminhao[2];
            // FatorDePerda and FatorDePerdaObr are sized from tFatorDePerda, so an index into one
            // is valid for both.
            lblEixos.Text = "";

            FatorDePerda = new double[modDeclara.tFatorDePerda.Length];

            // ------------------- 4.100.0 - CAMINHOES


            FatorDePerdaObr = new bool[modDeclara.tFatorDePerda.Length];

            // The designer controls for scale 0 and scale 1 are gathered into arrays, so code can
            // reach a scale's controls by its index.
            grpBal = new GroupBox[] { grpBal0, grpBal1 };
            pctBal = new Panel[] { pctBal0, pctBal1 };
            lblSobreCarga = new Label[] { lblSobreCarga0, lblSobreCarga1 };
            lblSubCarga = new Label[] { lblSubCarga0, lblSubCarga1 };
            lblOscilando = new Label[] { lblOscilando0, lblOscilando1 };
            lblEstavel = new Label[] { lblEstavel0, lblEstavel1 };
            lblZero = new Label[] { lblZero0, lblZero1 };
            lblPesoSinal = new Label[] { lblPesoSinal0, lblPesoSinal1 };
            lblPeso = new Label[] { lblPeso0, lblPeso1 };
            lblPesoBruto = new Label[] { lblPesoBruto0, lblPesoBruto1 };
            lblKg = new Label[] { lblKg0, lblKg1 };
            lblDemo = new Label[] { lblDemo0, lblDemo1 };
            lblOscilandoOff = new Label[] { lblOscilandoOff0, lblOscilandoOff1 };
            lblEstavelOff = new Label[] { lblEstavelOff0, lblEstavelOff1 };
            lblZeroOff = new Label[] { lblZeroOff0, lblZeroOff1 };
            zerarToolStripMenuItem = new ToolStripMenuItem[] { zerarToolStripMenuItem0, zerarToolStripMenuItem1 };
            tararToolStripMenuItem = new ToolStripMenuItem[] { tararToolStripMenuItem0, tararToolStripMenuItem1 };


            // Define configuracoes do combo
            mdlComboBox.lComboFont = new System.Drawing.Font("Verdana", 9.75f);
            mdlComboBox.preparaComboBox(dcmbProduto);

            // --------------- inicializa configuracao

            modDeclara.oCamposEmUso = new clsCamposRel();
            modDeclara.NFs = new clsNotasFiscais();
            modDeclara.otComposicao = new clsComposicao();

            // BancoPath from the ini overrides the database folder; without it the folder is DB\
            // under Pasta.
            modDeclara.PastaDb = modDeclara.oClsIni.ReadINI(MyProject.Application.Info.Title, "Banco", "BancoPath", modDeclara.Pasta + @"DB\");

            // Inicializa filas
            modDeclara.pEixosRegistrdo[0] = new Queue<double>();
            modDeclara.pEixosRegistrdo[1] = new Queue<double>();

            modDeclara.SubPesagens[0] = new clsSubPesagem();
            modDeclara.SubPesagens[1] = new clsSubPesagem();

            modDeclara.Taras[0] = new List<Tara>();
            modDeclara.Taras[1] = new List<Tara>();

            // BalMngr holds the two readers in slots 0 and 1, which is the index later used as
            // pRdBal[i] in TmrAuth_Tick.
            pRdBal = new BalMngr();

            pRdBal1 = new Brivalio.WTRw();
            pRdBal2 = new Brivalio.WTRw();

            pRdBal.set_Bapp(0, pRdBal1);
            pRdBal.set_Bapp(1, pRdBal2);

            // Only the first scale reader and rdEpe raise NovoEixo into rdEpe_NovoEixo; no handler
            // is attached for pRdBal2 here.
            pRdBal1.NovoEixo += rdEpe_NovoEixo;

            rdEpe = new Brivalio.WTRw();
            rdEpe.NovoEixo += rdEpe_NovoEixo;

            lCmmPainel[0] = new WTComm();
            lCmmPainel[1] = new WTComm();


            lCmmAutomacao = new WTComm();
            // Replies from the automation link arrive through this handler; LeEntradas later reads
            // the frame from lStrDadoClp.
            lCmmAutomacao.DadoRecebido += lCmmAutomacao_DadoRecebido;

            oWTServer = new global::Brivalio.WTServer[] { new global::Brivalio.WTServer(), new global::Brivalio.WTServer() };

            // Both servers share the same three handlers, so each handler has to work out from its
            // arguments which scale is involved.
            oWTServer.ToList().ForEach(x =>
            {
                x.DadoParaRepassar += oWTServer_DadoParaRepassar;
                x.onTarar += oWTServer_onTarar;
                x.onZerar += oWTServer_onZerar;
            });

            // ------------- 4.100.1
            tmrAuth.ToList().ForEach(ass =>
            {
                // IndexOf returns each timer's position in tmrAuth, and TmrAuth_Tick uses that
                // stored index to choose the scale.
                ass.Tag = tmrAuth.ToList().IndexOf(ass); // Atribui a propriedade tag para controlar em qual balanca será utilizado o timer.
                ass.Interval = TEMPO_ABRIR_PESAGEM_START;
                ass.Tick += TmrAuth_Tick;
            });


            // -1 marks that no truck type has been chosen yet; the module-level copy is kept equal
            // to it.
            lIntCodTipoCaminhao = -1;
            modDeclara.pIntCodTipoCaminhao = lIntCodTipoCaminhao;

            pbtInformado = null;

            lStrEnvio = new string[1];

            // The same request frame that LeEntradas sends to the automation link.
            lStrComandoClp = "R_IN" + "\r" + "ª" + "\n";

            // Le versao e testa, somente programa de desenvolvimento
            lBlnTrial = DateTime.Now < Convert.ToDateTime("02/05/2012");

            // inicializa botões
            lblCodAcesso.Text = "";

            // Direct weighing starts enabled, both on the form and in the module-level flag.
            lBlnPesoDireto = true;

            modDeclara.pBlnPodeDireto = true;

            // Limpa informacoes das balanças
            lblPesoSinal0.Text = "";
            lblPesoSinal1.Text = "";

            lblVersao.Text = Strings.Versao + " " + MyProject.Application.Info.Version.ToString();

            Teste1 = Convert.ToString(67); // C9 = 67  // letra c

            modDeclara.pblEntrar = true;
            ContaInicio = 0;

            lBlnRegistrouPesagem = false;


            // The starting weighing type is 22; the value is kept as it stands.
            lIntTipoPesagem = 22;

            // The initial status code "ST" and the code "GS" are stored in the module; this method
            // does not use them itself.
            modDeclara.pStrStatus = "ST";
            modDeclara.pStrBrLq = "GS";

            // --------------- Controla se usuário logou para evitar mensagens repetidas
            oClsPainel = new clsDisplaySpider();

            // Inicia verificar se WT-HS esta sendo executado em outra maquina

            oWtHs = new Wths();
            oEmail = new SendMail();

            // Usado no login padrao -> controla se o login saiu automatico
            modDeclara.IniciouAgora = true;

            modDeclara.preencheUf(cmbUf);

            // Preenche vetor de labels caminhões
            lblTit1[0] = _lblTit1_0;
            lblTit1[1] = _lblTit1_1;
            lblTit1[2] = _lblTit1_2;
            lblTit1[3] = _lblTit1_3;
            lblTit1[4] = _lblTit1_4;
            lblTit1[5] = _lblTit1_4;
            lblTit1[6] = _lblTit1_6;
            lblTit1[7] = _lblTit1_7;
            lblTit1[8] = _lblTit1_8;
            lblTit1[9] = lblValorFinal;
            lblTit1[10] = lblValorFinal;

            // The antenna and scanner handlers are stored as delegates, to be called from
            // elsewhere when a tag or scan arrives.
            subTagRead = inciarProcessaAntena;
            subProcessaScanner = processarScanner;

            // This timer is created with the same start interval as the authorization timers, but
            // it is not enabled here.
            tmrAbrirPesagem = new System.Windows.Forms.Timer();
            tmrAbrirPesagem.Interval = TEMPO_ABRIR_PESAGEM_START;
            tmrAbrirPesagem.Tick += tmrAbrirPesagem_Tick;
        }
        /// <summary>
        /// Gives the buttons their image lists, then replaces the top logo and the minimize and
        /// close button images with files matched by the name patterns.
        /// </summary>
        private void CarregarImagens()
        {
            modDeclara.SetImageList(btnPesar);
            modDeclara.SetImageList(btnCadastro);
            modDeclara.SetImageList(btnRelatorio);
            modDeclara.SetImageList(btnConfiguracao);
            modDeclara.SetImageList(btnLogin);
            modDeclara.SetImageList(btnCorrige);
            modDeclara.SetImageList(btnCancelar);
            modDeclara.SetImageList(btnTiquete);
            modDeclara.SetImageList(btnSai);
            modDeclara.SetImageList(btnMinimizar);
            modDeclara.SetImageList(btnFechar);

            modDeclara.SetImageList(btnMinimizar);
            modDeclara.SetImageList(btnFechar);
            pctTopo.BackgroundImage = modDeclara.setaImagem(pctTopo.BackgroundImage, "Logo2.*");

            // setaImagem takes the current image as its first argument, so each button state keeps
            // its image when no matching file is found.
            btnMinimizar.NormalPicture = modDeclara.setaImagem(btnMinimizar.NormalPicture, "m1.*");
            btnMinimizar.OverPicure = modDeclara.setaImagem(btnMinimizar.OverPicure, "m2.*");
            btnMinimizar.DownPicture = modDeclara.setaImagem(btnMinimizar.DownPicture, "m2.*");
            btnFechar.NormalPicture = modDeclara.setaImagem(btnFechar.NormalPicture, "f1.*");
            btnFechar.OverPicure = modDeclara.setaImagem(btnFechar.OverPicure, "f2.*");
            btnFechar.DownPicture = modDeclara.setaImagem(btnFechar.DownPicture, "f2.*");

            // fundo
            Image rodapeAnterior = imgRodape.Image;
            imgRodape.Image = modDeclara.setaImagem(rodapeAnterior, "Logo3.*");
            imgRodape.Image = rodapeAnterior;
        }
        /// <summary>
        /// Hides every optional automation image, then sets their stacking order. Each BringToFront
        /// puts a control above those called before it, so lblEmProcesso, called last, ends up on
        /// top of this group.
        /// </summary>
        private void ImagensAutomacao()
        {
            // Opcionais
            imgPlataforma.Visible = false;
            pctAutomacao.Visible = false;

            imgCaminha0.Visible = false;
            imgCaminha1.Visible = false;

            imgS1EVD.Visible = false;
            imgS1SVD.Visible = false;
            imgS2EVD.Visible = false;
            imgS2SVD.Visible = false;

            imgS1EVM.Visible = false;
            imgS1SVM.Visible = false;
            imgS2EVM.Visible = false;
            imgS2SVM.Visible = false;

            imgC1A.Visible = false;
            imgC1F.Visible = false;
            imgC2A.Visible = false;
            imgC2F.Visible = false;

            imgCf1.Visible = false;
            imgCf2.Visible = false;

            imgS1.Visible = false;
            imgS2.Visible = false;

            imgPC1.Visible = false;
            imgPC2.Visible = false;

            lblEmProcesso.Visible = false;

            imgCaminha0.Visible = false;
            imgCaminha1.Visible = false;

            imgPlataforma.BringToFront();

            imgS1SVM.BringToFront();
            imgS1SVD.BringToFront();
            imgS1EVM.BringToFront();
            imgS1EVD.BringToFront();

            imgS2SVM.BringToFront();
            imgS2SVD.BringToFront();
            imgS2EVM.BringToFront();
            imgS2EVD.BringToFront();

            imgC1F.BringToFront();
            imgC2F.BringToFront();

            imgC1A.BringToFront();
            imgC2A.BringToFront();

            imgCf1.BringToFront();
            imgCf2.BringToFront();

            imgS1.BringToFront();
            imgS2.BringToFront();

            imgPC1.BringToFront();
            imgPC2.BringToFront();

            chkCancela1.BringToFront();
            chkCancela2.BringToFront();
            lblChkCancela1.BringToFront();
            lblChkCancela2.BringToFront();

            lblEmProcesso.BringToFront();
        }
        /// <summary>
        /// Logs in with the modal dialog, or, when the login screen is turned off, sets up a
        /// default session that allows registration and configuration but not weighing, reports or
        /// manual weighing.
        /// </summary>
        private void Logar(Form owner)
        {
            //  -------------------------------------
            //  Faz login de usuário

            var frm = new frmLogin();
            if (modDeclara.pBlnMostraLogin)
            {
                // The splash screen passed in as owner keeps the dialog in front of it while
                // startup waits.
                frm.ShowDialog(owner);
            }
            else
            {
                modDeclara.UsuarioLogado = true;
                modDeclara.pblPermPesagem = false;
                modDeclara.pblPermCadastro = true;
                modDeclara.pblPermConfiguracao = true;
                modDeclara.pblPermRelatorio = false;
                modDeclara.pblPermPesManual = false;
                modDeclara.pblBalancaPermitida = 0;
                // In the default session pblPermPesagem is false, so the plate combo is always
                // disabled here.
                dcmbPlaca.Enabled = modDeclara.pblPermPesagem && tipoIntegracao == 0;
                configuracoesDeUsuario();
            }
            // IniciouAgora is cleared and the close timer is started after either path, once login
            // has finished.
            modDeclara.IniciouAgora = false;
            tmrFecharSistema.Enabled = true;
        }
        /// <summary>
        /// Runs the whole startup. The form is kept invisible with Opacity 0 until the last step,
        /// and the order matters: variables first, then the database and configuration, then login,
        /// then the visual setup.
        /// </summary>
        private void FrmPrincipal_Load(object sender, EventArgs eventArgs)
        {

            Opacity = 0;
            Size = new Size(WIDTH_PADRAO, HEIGHT_PADRAO);
            

            // The check for an earlier running instance comes before any objects or the splash
            // screen are created.
            VerificarInstaciaPrevia();

            frmSplash splashScreen = new frmSplash();
            mdlPrincipal.pFrmPrincipal = this;

            // Must run before anything that touches pRdBal, the arrays of scale controls or the
            // servers.
            inicializarVariaves();

            // ShowDialog on the splash screen blocks here until the splash closes itself; the
            // splash is then reused as the owner of the login dialog.
            splashScreen.ShowDialog();

            Application.DoEvents();

            modDeclara.VerificarSeBancoExiste();

            DesabilitaCampos();

            modDeclara.pblConectString(Icon);
            // Creates lBlnEvento. The text handlers read it, so it must exist before they can
            // fire.
            prepararAuxiliarDosCombos();
           
            ImagensAutomacao();

            CarregaConfiguracao();
            Logar(splashScreen);
            // The splash is closed only after Logar, because it is the login dialog's owner.
            splashScreen.Close();
            

            CarregarImagens();

            modDeclara.PosicaoDaTela(this, false);

            AbilitaSimples_E_Pre();

            mdlImpressao.DadosCadastro();

            dcmbPlaca.Focus();

            salvarVersao();

            // Esconde controles para simular ERP (DesenvImplant)
            btnSimularErp.Visible = false;
            
            if (isAcumulacao)
                atualizarPesoAcumulado();

            // Events are allowed only now, so changes made to controls during loading do not
            // trigger the combo and plate handlers.
            lBlnEvento.PodeEvento = true;
            Opacity = 1;
            lBlnWTHS = false;
            tmrCheca.Enabled = true;
            // The background check and the timer start after the form becomes visible.
            oWtHs.Start();
        }
        /// <summary>
        /// Writes a marker file named after the product version, containing the time of the first
        /// start of that version. The file is never rewritten, and write errors are ignored.
        /// </summary>
        private void salvarVersao()
        {
            string arquivo = modDeclara.Pasta + @"Versao_" + Application.ProductVersion.ToString() + ".txt";
            if (!File.Exists(arquivo))
            {
                try
                {
                    File.WriteAllText(arquivo, DateTime.Now.ToString());
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Turns on scrolling when the screen's working area is narrower or shorter than the
        /// default form size; it never turns scrolling off.
        /// </summary>
        private void exibirAutoScroll()
        {
            if (Screen.GetWorkingArea(this).Width < WIDTH_PADRAO || Screen.GetWorkingArea(this).Height < HEIGHT_PADRAO)
            {
                this.AutoScroll = true;
            }
        }
        /// <summary>
        /// Attaches one AuxiliarCombo to each of the four lookup combos, linking it to its
        /// recordset, code box and data loader. All four share one new AuxiliarEvento instance, so
        /// PodeEvento switches them on and off together.
        /// </summary>
        private void prepararAuxiliarDosCombos()
        {
            AuxiliarCombo AuxCombo = null;
            lBlnEvento = new AuxiliarCombo.AuxiliarEvento();
            AuxCombo = new AuxiliarCombo(mdlDados.rscmdTransportadoras, this, dcmbTransportadora, txtCodTransportadora, lBlnEvento);
            AuxCombo.DadosDoCodigo += new AuxiliarCombo.DadosDoCodigoEventHandler(DadosTransportadora);
            // The helper is kept in the combo's Tag; code that needs it later has to read it back
            // from there.
            dcmbTransportadora.Tag = AuxCombo;
            AuxCombo.CampoNome = "nome";

            AuxCombo = new AuxiliarCombo(mdlDados.rscmdEmpresa, this, dcmbEmpresa, txtCodEmpresa, lBlnEvento);
            AuxCombo.DadosDoCodigo += new AuxiliarCombo.DadosDoCodigoEventHandler(DadosEmpresa);
            dcmbEmpresa.Tag = AuxCombo;
            AuxCombo.CampoNome = "nome";

            AuxCombo = new AuxiliarCombo(mdlDados.rscmdProdutos, this, dcmbProduto, txtCodProduto, lBlnEvento);
            AuxCombo.DadosDoCodigo += new AuxiliarCombo.DadosDoCodigoEventHandler(DadosProduto);
            dcmbProduto.Tag = AuxCombo;
            // Products show the "descricao" column; the other three combos show "nome".
            AuxCombo.CampoNome = "descricao";

            AuxCombo = new AuxiliarCombo(mdlDados.rscmdSetores, this, dcmbSetor, txtCodSetor, lBlnEvento);
            AuxCombo.DadosDoCodigo += new AuxiliarCombo.DadosDoCodigoEventHandler(DadosSetor);
            dcmbSetor.Tag = AuxCombo;
            AuxCombo.CampoNome = "nome";
        }
        #endregion

        /// <summary>
        /// Builds the labels with the unit and currency from the module, for example "(%)" or "(" +
        /// pStrUnidadePeso + ")"; any error leaves the labels as they were.
        /// </summary>
        private void carregaTitulos()
        {
            try
            {
                lblTol.Text = Strings.tolerancia + " (%):";
                lblTolKg.Text = Strings.tolerancia + " (" + modDeclara.pStrUnidadePeso + "):";
                lblValor.Text = Strings.Preco + " (" + modDeclara.pStrMoeda + "/" + modDeclara.pStrUnidadePeso + "):";
                lblIcms.Text = Strings.ICMS + " (%):";
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sums the character codes as bytes, which wraps modulo 256, then inverts the bits. For
        /// "AB": 65 + 66 = 131, ~131 = 124, so the result is '|'. Characters above 255 are cut to
        /// their low byte.
        /// </summary>
        private char ComplementoDe1(string buff)
        {
            int i = 0;
            byte bin = 0;

            for (i = 0; i < buff.Length; i++)
            {
                bin += (byte)(buff[i]);
            }
            bin = (byte)(~bin);
            return (char)(bin);
        }
        private void LeEntradas()
        {
            int n;
            string buff;
            // A request goes out when the previous reply has been flagged in lBlnMandaClp or when
            // a forced resend is pending; otherwise only the timeouts are checked.
            if (lBlnMandaClp || LeEntradas_blnForcaEnvio == true)
            {
                if (lBlnMandaClp)
                {
                    isClpOk = true;
                    // o clp está ativo
                    // controla o tempo de resposta
                    LeEntradas_dblTime = Environment.TickCount;
                    // Both timers restart on each reply: one sets the time for the next forced
                    // resend, the other the time for the CLP to count as offline.
                    LeEntradas_dblTimeMax = LeEntradas_dblTime;

                    {
                        string dadoRecebido = lStrDadoClp;
                        // A valid frame is 29 characters: 27 data characters, one checksum
                        // character at index 27, and the final CR.
                        if (dadoRecebido.Length == 27 + 2) // + 1 do cs e + 1 do CR
                        {
                            char Cs = ComplementoDe1(dadoRecebido.Substring(0, 27));
                            char Cs2 = Convert.ToChar(dadoRecebido.Substring(27, 1));
                            // Frames with a wrong checksum are dropped silently and isClpIn keeps
                            // its previous values; the request is still sent below.
                            if (Cs == Cs2)
                            {
                                // novo dado -> entradas
                                n = 0;

                                while (n <= LenNf)
                                {
                                    // Input n is read from character n + 2, so the first two
                                    // characters of the frame are skipped. The character "1"
                                    // means the input is on; any other character means off.
                                    isClpIn[n] = dadoRecebido.Substring(n + 3 - 1, 1) == "1";
                                    n += 1;
                                }
                            }
                        }
                    }

                }

                // The request is sent again after every reply or forced resend, so polling goes on
                // for as long as the CLP keeps answering.
                buff = "R_IN" + "\r" + "ª" + "\n";
                lCmmAutomacao.EnviaDados(buff);

                // zera a flag forçar envio
                LeEntradas_blnForcaEnvio = false;
            }
            else
            {
                // Verifica se deve forçar envio
                if (Math.Abs(Environment.TickCount - LeEntradas_dblTime) > TM)
                {
                    LeEntradas_blnForcaEnvio = true;
                    LeEntradas_dblTime = Environment.TickCount;
                }
                // controla tempo max.
                if (Math.Abs(Environment.TickCount - LeEntradas_dblTimeMax) > TM_MAX)
                {
                    isClpOk = false;
                }
            }
        }
        /// <summary>
        /// Rewrites the datapre, data and dataf columns so that each holds the date from its own
        /// column combined with the time from the matching hora column. Only rows with horapre are
        /// changed, and a flag in the ini records that the update has been done.
        /// </summary>
        private void AtualizaDataHora()
        {
            string SQL = "";
            switch (modDeclara.pIntTipoBanco)
            {
                case clsBanco.ConnectionManager.TiposDeBanco.MSAccess:
                    {
                        SQL = "UPDATE Pesagens SET ";

                        // The Access version joins the formatted date and time as text and turns
                        // the result back into a date with CDATE.
                        SQL += "datapre = CDATE(";
                        SQL += "FORMAT(datapre,'dd/MM/yyyy')";
                        SQL += " & ' ' & ";
                        SQL += "FORMAT(horapre, 'HH:mm:SS')";
                        SQL += "), ";

                        SQL += "data = CDATE(";
                        SQL += "FORMAT(data,'dd/MM/yyyy')";
                        SQL += " & ' ' & ";
                        SQL += "FORMAT(hora, 'HH:mm:SS')";
                        SQL += "), ";

                        SQL += "dataf = CDATE(";
                        SQL += "FORMAT(dataf, 'dd/MM/yyyy')";
                        SQL += " & ' ' & ";
                        SQL += "FORMAT(horaf, 'HH:mm:SS')";
                        SQL += ") ";

                        SQL += "WHERE horapre IS NOT NULL";

                        break;
                    }
                case clsBanco.ConnectionManager.TiposDeBanco.Oracle:
                    {
                        SQL = "UPDATE Pesagens SET ";

                        SQL += "datapre = TO_DATE(";
                        SQL += "TO_CHAR(datapre,'dd/MM/yyyy')";
                        SQL += " || ' ' || ";
                        // Oracle HH24 and MI give a 24-hour clock, so afternoon times are kept
                        // as they are.
                        SQL += "TO_CHAR(horapre, 'HH24:MI:SS')";
                        SQL += ",'dd/MM/yyyy HH24:MI:SS'), ";

                        SQL += "data = TO_DATE(";
                        SQL += "TO_CHAR(data,'dd/MM/yyyy')";
                        SQL += " || ' ' || ";
                        SQL += "TO_CHAR(hora, 'HH24:MI:SS')";
                        SQL += ",'dd/MM/yyyy HH24:MI:SS'), ";

                        SQL += "dataf = TO_DATE(";
                        SQL += "TO_CHAR(dataf, 'dd/MM/yyyy')";
                        SQL += " || ' ' || ";
                        SQL += "TO_CHAR(horaf, 'HH24:MI:SS')";
                        SQL += ",'dd/MM/yyyy HH24:MI:SS') ";

                        SQL += "WHERE horapre IS NOT NULL";

                        break;
                    }
                case clsBanco.ConnectionManager.TiposDeBanco.SqlServer:
                    {
                        SQL = "UPDATE Pesagens SET ";

                        SQL += "datapre = cast(";
                        // SQL Server style 101 gives mm/dd/yyyy and style 108 gives hh:mi:ss, and
                        // the joined text is cast back to datetime.
                        SQL += "convert(varchar,datapre,101)";
                        SQL += " + ' ' + ";
                        SQL += "convert(varchar,horapre, 108)";
                        SQL += ",datetime), ";

                        SQL += "data = cast(";
                        SQL += "convert(varchar,data,101)";
                        SQL += " + ' ' + ";
                        SQL += "convert(varchar,hora, 108)";
                        SQL += ",datetime), ";

                        SQL += "dataf = cast(";
                        SQL += "convert(varchar,dataf, 101)";
                        SQL += " + ' ' + ";
                        SQL += "convert(varchar,horaf, 108)";
                        SQL += ",datetime) ";

                        SQL += "WHERE horapre IS NOT NULL";

                        break;
                    }
                case clsBanco.ConnectionManager.TiposDeBanco.MySql:
                    {
                        // Não estão convertendo as datas
                        break;
                    }
            }

            // The MySql case leaves SQL empty, and this check keeps that empty statement from
            // running because MySql is not below itself.
            if (modDeclara.pIntTipoBanco < clsBanco.ConnectionManager.TiposDeBanco.MySql)
            {
                mdlDados.rscmdPesagens.Execultar(SQL);
            }

            // The flag is written for every bank type, MySql included, even though no update was
            // run for it.
            modDeclara.oClsIni.WriteINI(MyProject.Application.Info.Title, "Config", "Atualizado", Convert.ToString(1));
        }
        /// <summary>
        /// Reads the highest ticket number in Pesagens and shows it padded to nine digits, for
        /// example 123 as "000000123".
        /// </summary>
        private void LeNumeroDoTiquete()
        {
            clsExibeErro oErro = new clsExibeErro();
            try
            {
                oErro.Acao = "Lendo o tíquete atual na tabela de pesagens";
                // When the table is empty the scalar gives null, so "0" + null is "0" and the
                // result is 0; a value of 123 becomes "0123", which parses as 123. A result too
                // large for Int32 throws and is handled below.
                lLngTiquete = Convert.ToInt32(Convert.ToInt64("0" + mdlDados.rscmdPesagens.ExecutarEscalar("SELECT MAX(tiquete) FROM Pesagens")?.ToString()));
            }
            catch (Exception ex)
            {
                // On any error the number falls back to 0, the error is shown, and the label is
                // still updated.
                lLngTiquete = 0;
                oErro.ExibeErro(ex);
            }
            lblTiquete.Text = Strings.PesagemNumero + " " + lLngTiquete.ToString("000000000");
        }
     }
}
