/*
 * Turns one stored weighing ticket into printer output or an HTML e-mail body. It fills a table of
 * numbered field slots, then expands a text template that refers to those slots. PrepararTiquete
 * loads the weighing record, PrepararCampos writes formatted values or lookup column names into
 * the static CampoPrint array, and DefinirImpressoras picks the printers and the template file for
 * the weighing status. LerArquivo reads the template, replaces '#' fields through fuDadosPrint,
 * interprets '@' commands for the printer format, and collects finished lines in LinhaPronta with
 * per-line commands in Comando. Imprimetiquete then sends those lines over serial, TCP, USB, LPT1
 * or the Windows spooler, where ImprimirWindows draws text, photos and barcodes page by page.
 * Every step shares static fields, so the steps must run in this order and for one ticket at a
 * time.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using System.Linq;

using CalraVel;
using CalraVel.Constantes;
using CalraVel.Modelo;
using System.Net.Mail;
using ZXing.Common;
using ZXing;

using System.Text;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using clsBanco;



namespace CalraVel
{
    internal static partial class mdlImpressao
    {
        /// <summary>
        /// The value 12 has several roles below: it is the column width for invoice numbers and
        /// weights in the lists, the slot index of the zero-padded ticket number, and the default
        /// font size that LerArquivo restores at the end of every template line.
        /// </summary>
        private const int TAM_NF = 12;

        /// <summary>
        /// Template file names for each kind of ticket. Several of them match the names
        /// DefinirImpressoras builds by adding a suffix to "Tiquete": for example "Tiquete" +
        /// "E.txt" gives the PesagemDeEntrada name.
        /// </summary>
        public class TiqueteNome
        {
            public const string PreProducaoGeral = "TiquetePPG.txt";
            public const string PreProducaoItens = "TiquetePPI.txt";
            public const string OpGeral = "TiqueteOPG.txt";
            public const string OpItens = "TiqueteOPI.txt";
            public const string PedidoGeral = "TiquetePedG.txt";
            public const string PedidoItens = "TiquetePedI.txt";
            public const string PesagemDeEntrada = "TiqueteE.txt";
            public const string PesagemDeSaida = "TiqueteS.txt";
            public const string PreCadastro = "TiqueteP.txt";
            public const string PesagemUnica = "TiqueteR.txt";
            public const string PesagemDeResiduo = "TiqueteResiduo.txt";
            public const string Acumulacao = "TiqueteAcumulacao.txt";
            public const string Conferencia = "TiqueteC.txt";
        }


        /// <summary>
        /// Holds the current token while ImprimirWindows walks the comma-separated command list of
        /// one line. Imprimetiquete clears it before each print.
        /// </summary>
        private static string BiParte;
        /// <summary>
        /// Shared percentage or font size taken from the last numeric command on a line. Photo code
        /// treats values outside 1..100 as 100, and barcode code treats them as 20, so a line with
        /// no numeric command still gets a usable size.
        /// </summary>
        private static int intReducao;
        /// <summary>
        /// Entry list at index 0 and exit list at index 1. PrepararCampos takes both from
        /// modDeclara, and the sub-weighing table builders read them by status.
        /// </summary>
        private static clsSubPesagem[] SubPesagensT = new clsSubPesagem[2];
        /// <summary>
        /// Invoices of the current ticket, rebuilt by every PrepararCampos call. Slots 5, 35, 37,
        /// 38, 54 and 248 read from it.
        /// </summary>
        private static clsNotasFiscais NfsT;
        /// <summary>
        /// Field table indexed by the number that follows '#' in a template, with valid indexes 0
        /// to 500. Most slots hold a value already fitted to a fixed width. The lookup slots
        /// (40-49, 60-69, 80, 90, 98, 99) instead hold a column name, which LeCadastro uses to read
        /// a value from a lookup table at print time.
        /// </summary>
        private static string[] CampoPrint = new string[(501)];
        /// <summary>
        /// Raw lines of the template file, read again by every LerArquivo call.
        /// </summary>
        private static string[] LinhaPrint;
        private const string L_MODULO = "mdlImpressao";
        /// <summary>
        /// Per-line command lists for the Windows driver path, kept index-aligned with LinhaPronta.
        /// LerArquivo adds one entry to each list for every line it emits, and ImprimirWindows uses
        /// Comando[n] to format LinhaPronta[n].
        /// </summary>
        private static List<string> Comando;
        private static List<string> LinhaPronta;
        /// <summary>
        /// Copy counter shared by the serial, USB and LPT1 send loops.
        /// </summary>
        private static int Vez4;

        private static int numCar;
        private static int numLinha;

        /// <summary>
        /// Set by LerArquivo when the template file was read. When it is false, nothing is printed
        /// and the e-mail body stays empty.
        /// </summary>
        private static bool AchouArquivo;
        /// <summary>
        /// Ticket number of the record being printed. Photo file names are built from it, padded to
        /// nine digits and followed by the command code.
        /// </summary>
        private static int lLngTiquete;

        /// <summary>
        /// Column widths used when fitting slot values; TAMANHO_PESO (7) is the standard width of
        /// every weight slot.
        /// </summary>
        private const short TAMANHO_USUARIO = 20;
        private const short TAMANHO_SISTEMA = 20;

        private const short TAMANHO_NUM = 6;
        private const short TAMANHO_PESO = 7;

        private const short TAMANHO_CODIGO = 10;
        private const short TAMANHO_NOME = 30;
        private const short TAMANHO_PRODUTO = 50;
        private const short TAMANHO_ENDERECO = 30;
        private const short TAMANHO_MUNICIPIO = 30;
        private const short TAMANHO_BAIRRO = 30;
        private const short TAMANHO_ESTADO = 30;
        private const short TAMANHO_CEP = 10;
        private const short TAMANHO_CNPJCPF = 20;
        private const short TAMANHO_IE = 20;
        private const short TAMANHO_FONE = 20;
        private const short TAMANHO_GRUPO = 10;

        /// <summary>
        /// Optional width and alignment for each slot. Only the lookup slots get one, in
        /// DadosCadastro, and LeCadastro applies it to the value it reads.
        /// </summary>
        private static Formato[] CampoFormato = new Formato[(501)];
        /// <summary>
        /// Paging state kept across PrintPage events: the number of copies already finished and the
        /// LinhaPronta index where the next page resumes. Imprimetiquete resets both before it
        /// starts printing.
        /// </summary>
        private static int lIntImprimindoCopia = 0;
        private static int lIntImprimindoLinha = 0;

        /// <summary>
        /// Template dialect of a printer. Lx300 and Urano_ZP250 turn numeric '@' codes into raw
        /// characters. Zebra_GC420t uses them for zero-padding and decimals. Nenhuma collects them
        /// as drawing commands for the Windows driver.
        /// </summary>
        public enum FormatoImpressora
        {
            Nenhuma,
            Lx300,
            Zebra_GC420t,
            Urano_ZP250
        }
        /// <summary>
        /// Transport chosen in Imprimetiquete. Serial and TcpClient use CmmImpressora, USB uses
        /// RawPrinterHelper, Lpt1 writes to the port device, and DriverDoWindows uses a
        /// PrintDocument.
        /// </summary>
        public enum TipoDeAcesso
        {
            Lpt1 = 0,
            DriverDoWindows = 1,
            Serial = 2,
            USB = 3,
            TcpClient = 4
        }

        /// <summary>
        /// The two configured printers. DefinirImpressoras selects from them by their per-status
        /// flags and falls back to entry 0.
        /// </summary>
        public static Impressora[] impressoras = new Impressora[2];

        /// <summary>
        /// Pending Zebra formatting set by '@' commands and used up by the next numeric '#' field.
        /// intFormat is the zero-padded width, intMasc the number of decimals, and strMasc the
        /// matching numeric format string.
        /// </summary>
        private static int intFormat;
        private static int intMasc;
        private static string strMasc;
        /// <summary>
        /// Printer whose copy count ImprimirWindows reads during spooler callbacks. PrepararTiquete
        /// sets it before each LerArquivo call.
        /// </summary>
        private static Impressora impressoraImp;

        /// <summary>
        /// Prints or e-mails one ticket. When no recordset is passed, a new one is created on the
        /// main connection. When the recordset is closed, it is opened with the ticket's weighings
        /// and all related data is reloaded. A recordset is closed again only if it was closed on
        /// entry, so a caller's open cursor stays open. Errors are shown to the user through
        /// clsExibeErro and are not thrown.
        /// </summary>
        public static void PrepararTiquete(int aLngTiquete, clsBanco.clsBanco rsPesagens, bool aBlnEmail, bool isAcumulacao, bool pesarPorEixo)
        {
            int lngState = 0;
            clsExibeErro lLogErro = new clsExibeErro();

            bool fecha = false;

            try
            {
                if (rsPesagens == null)
                {
                    rsPesagens = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
                }
                // The state is saved before opening, so the final close step can tell whether this
                // method opened the recordset.
                lngState = rsPesagens.State;
                if (rsPesagens.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                {
                    lLogErro.Acao = "Abrindo a tabela de Pesagens";
                    rsPesagens.Open(QuerysEmGeral.sqlPesagens($"p.tiquete = {aLngTiquete}", true));
                    fecha = true;
                }
                // carregarDados is true when this method opened the recordset, or for
                // accumulation. Ticket data, invoices, tares and sub-weighings are then re-read
                // from the database. Otherwise the values already held in modDeclara are printed
                // as they are.
                PrepararCampos(aLngTiquete, rsPesagens, fecha | isAcumulacao, pesarPorEixo);

                // The weighing status selects both the template file and the printers.
                // DefinirImpressoras always returns at least one printer, so lImpressoras[0] below
                // exists.
                List<Impressora> lImpressoras = DefinirImpressoras(rsPesagens.GetInt("status"), aBlnEmail, false, isAcumulacao);


                lLogErro.Acao = "Preparando variáveis 13";
                if (!aBlnEmail)
                {
                    foreach (Impressora impressora in lImpressoras)
                    {
                        // Set before each LerArquivo call, because the Windows driver path reads
                        // the copy count from this field inside the PrintPage handler.
                        impressoraImp = impressora;
                        LerArquivo(impressora, rsPesagens, aBlnEmail, isAcumulacao, pesarPorEixo);
                    }
                }
                else
                {
                    // The e-mail body is built once, from the first printer's template.
                    // DefinirImpressoras has pointed that template at the e-mail folder.
                    LerArquivo(lImpressoras[0], rsPesagens, aBlnEmail, isAcumulacao, pesarPorEixo);
                }

                // Closes only a recordset that was closed on entry and opened here.
                if (lngState == clsBanco.clsBanco.adStateEnum.adStateClosed)
                {
                    rsPesagens.Close();
                }

            }
            catch (Exception e)
            {
                lLogErro.ExibeErro(e);
            }
        }

        public static void PrepararCampos(int aLngTiquete, clsBanco.clsBanco rsPesagens, bool carregarDados, bool aBlnPesarPorEixo)
        {
            double x;
            bool cond;
            string fator;
            double total;
            double[] fatorArray;
            double peso;
            bool v_a, v_b;
            double unitario;
            clsExibeErro lLogErro = new clsExibeErro();
            SubPesagensT[0] = new clsSubPesagem();
            SubPesagensT[1] = new clsSubPesagem();

            try
            {
                lLogErro.Acao = "Preparando variáveis 1";
                // No record means there is nothing to print. The caller continues with the slots
                // left over from the previous ticket.
                if (rsPesagens.RecordCount == 0)
                {
                    MessageBox.Show("O tíquete Não existe", My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                lLogErro.Acao = "Preparando variáveis 2";
                if (carregarDados)
                {
                    // The ticket number is taken from the record, so the @FI path can pass 0 and
                    // still get the right ticket.
                    aLngTiquete = rsPesagens.GetInt("tiquete");

                    modDeclara.UsuarioPre = rsPesagens.GetString("ExprUsuarioPre", "");
                    modDeclara.UsuarioI = rsPesagens.GetString("ExprUsuarioI", "");
                    modDeclara.UsuarioFinal = rsPesagens.GetString("ExprUsuarioF", "");
                    modDeclara.pStrAutorizador = rsPesagens.GetString("ExprAutorizador", "");
                }

                lLngTiquete = aLngTiquete;

                // ler as notas fiscais do tiquete
                if (carregarDados)
                {
                    modDeclara.LerNf(aLngTiquete);
                    modDeclara.LerTaras(aLngTiquete);
                }

                // Rebuilt on every call from modDeclara.NFs, so after LerNf the invoice slots
                // follow the current record.
                NfsT = new clsNotasFiscais();
                NfsT.Clear();
                foreach (NotaFiscal lNf in modDeclara.NFs)
                {
                    NfsT.Add(lNf.NumeroNf, lNf.PesoInformado, lNf.LiquidoInformado, lNf.Pedido, lNf.Cnpj);
                }

                // ler as sub pesagens do tíquete
                if (carregarDados)
                {
                    int tipoEntrada = rsPesagens.GetInt("CodTipoCaminhaoE", 0);
                    int tipoSaida = rsPesagens.GetInt("CodTipoCaminhaoS", 0);
                    modDeclara.LerSubPesagem(aLngTiquete, tipoEntrada, tipoSaida);
                }
                else
                {
                    lLngTiquete = aLngTiquete;
                    // Sorting by product lets SubPesagemResumida group consecutive rows of the
                    // same product.
                    modDeclara.SubPesagens[0].OrdenarPorProduto();
                    modDeclara.SubPesagens[1].OrdenarPorProduto();
                }
                lLogErro.Acao = "Preparando variáveis 3";

                SubPesagensT[0] = modDeclara.SubPesagens[0];
                SubPesagensT[1] = modDeclara.SubPesagens[1];

                // Every text slot goes through FormatS with a fixed width and alignment, so
                // template columns line up in the monospaced output. Text is left-aligned; codes
                // and weights are right-aligned.
                CampoPrint[0] = mdlDigitar.FormatS(rsPesagens.GetString("Placa"), 15, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[1] = mdlDigitar.FormatS(rsPesagens.GetString("Uf", ""), 2, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[2] = mdlDigitar.FormatS(rsPesagens.GetString("Carreta", ""), 15, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[3] = mdlDigitar.FormatS(rsPesagens.GetString("Motorista", ""), 20, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[4] = mdlDigitar.FormatS(rsPesagens.GetString("Rg", ""), TAM_NF, ' ', mdlDigitar.AlinhaMento.Esquerda);
                lLogErro.Acao = "Preparando variáveis 4";
                string lStrN = "";
                if (NfsT.Count > 0)
                {
                    // Slot 5 shows only the first invoice number. Slots 54 and 248 give the full
                    // list.
                    lStrN = NfsT[0].NumeroNf;
                }
                CampoPrint[5] = mdlDigitar.FormatS(lStrN, TAM_NF, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[6] = mdlDigitar.FormatS(rsPesagens.GetString("Obs1", ""), 50, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[7] = mdlDigitar.FormatS(rsPesagens.GetString("Obs2", ""), 50, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[8] = mdlDigitar.FormatS(rsPesagens.GetString("Obs3", ""), 50, ' ', mdlDigitar.AlinhaMento.Esquerda);
                lLogErro.Acao = "Preparando variáveis 4.1";
                CampoPrint[9] = mdlDigitar.FormatS((modDeclara.UsuarioI ?? ""), 20, ' ', mdlDigitar.AlinhaMento.Esquerda);
                lLogErro.Acao = "Preparando variáveis 5";
                CampoPrint[10] = mdlDigitar.FormatS((modDeclara.UsuarioFinal ?? ""), 20, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[11] = mdlDigitar.FormatS(rsPesagens.GetString("Carga", ""), 8, ' ', mdlDigitar.AlinhaMento.Esquerda);

                lLogErro.Acao = "Preparando variáveis 6";
                // Slot 12 (TAM_NF) holds the ticket number padded to nine digits: 1234 becomes
                // "000001234".
                CampoPrint[TAM_NF] = aLngTiquete.ToString(new string('0', 9));
                CampoPrint[13] = mdlDigitar.FormatS(rsPesagens.GetString("CodTransportadora", ""), TAMANHO_CODIGO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[14] = mdlDigitar.FormatS(rsPesagens.GetString("CodEmpresa", ""), TAMANHO_CODIGO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[15] = mdlDigitar.FormatS(rsPesagens.GetString("CodProduto", ""), TAMANHO_CODIGO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[16] = mdlDigitar.FormatS(rsPesagens.GetString("CodUsuarioI", ""), TAMANHO_CODIGO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[17] = mdlDigitar.FormatS(rsPesagens.GetString("CodUsuarioF", ""), TAMANHO_CODIGO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                // Slots 18 and 20 hold the date and time of the first weighing, and slots 19 and
                // 21 those of the final one, both formatted with modDeclara's date and time
                // patterns.
                CampoPrint[18] = rsPesagens.Fields("Data", "", modDeclara.FORMATO_DATA);
                CampoPrint[20] = rsPesagens.Fields("Data", "", modDeclara.FORMATO_HORA);
                CampoPrint[19] = rsPesagens.Fields("Dataf", "", modDeclara.FORMATO_DATA);
                CampoPrint[21] = rsPesagens.Fields("Dataf", "", modDeclara.FORMATO_HORA);
                CampoPrint[22] = mdlDigitar.FormatS(rsPesagens.Fields("TaraInicial", "", modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[23] = mdlDigitar.FormatS(rsPesagens.GetString("TaraFinal", "", modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[24] = mdlDigitar.FormatS(rsPesagens.GetString("PesoBrutoE", "", modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[25] = mdlDigitar.FormatS(rsPesagens.GetString("PesoBrutoS", "", modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[26] = mdlDigitar.FormatS(rsPesagens.GetString("PesoLiqE", "", modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[27] = mdlDigitar.FormatS(rsPesagens.GetString("PesoLiqS", "", modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[28] = mdlDigitar.FormatS(rsPesagens.GetString("TotalLiq", "", modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[34] = mdlDigitar.FormatS(rsPesagens.GetString("PesoCorrigido", "", modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);

                CampoPrint[29] = rsPesagens.Fields("DataPre", "", modDeclara.FORMATO_DATA);
                CampoPrint[30] = rsPesagens.Fields("DataPre", "", modDeclara.FORMATO_HORA);
                CampoPrint[31] = mdlDigitar.FormatS(rsPesagens.GetString("CodSetor", ""), TAMANHO_CODIGO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[32] = mdlDigitar.FormatS(rsPesagens.GetString("CodUsuarioPre", ""), TAMANHO_CODIGO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[33] = mdlDigitar.FormatS((modDeclara.UsuarioPre ?? ""), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);

                lLogErro.Acao = "Preparando variáveis 7";
                // Slot 35 is the sum of the weights declared on all invoices.
                CampoPrint[35] = mdlDigitar.FormatS(NfsT.PesoInformadoTotal.ToString(), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[36] = mdlDigitar.FormatS(rsPesagens.GetString("PesoInfStatus", ""), 6, ' ', mdlDigitar.AlinhaMento.Esquerda);
                // Slot 37 is the corrected weight minus the declared total. It is blank when
                // PesoCorrigido is null: for example, corrected 10200 against declared 10000 gives
                // 200.
                if (Convert.IsDBNull(rsPesagens.Fields("PesoCorrigido")))
                {
                    cond = false;
                    CampoPrint[37] = mdlDigitar.FormatS("", TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, cond);
                }
                else
                {
                    cond = false;
                    CampoPrint[37] = mdlDigitar.FormatS((Convert.ToDouble(rsPesagens.Fields("PesoCorrigido", 0)) - Convert.ToDouble(NfsT.PesoInformadoTotal)).ToString(modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, cond);
                }
                // Slot 38 is that difference as a percentage of the declared total, and the zero
                // test avoids dividing by zero: 200 over 10000 gives "2.00". With no declared
                // weight it shows "0.00".
                if (Convert.ToDouble(NfsT.PesoInformadoTotal) > 0)
                {
                    cond = false;
                    CampoPrint[38] = mdlDigitar.FormatS((((Convert.ToDouble(rsPesagens.Fields("PesoCorrigido", 0)) - Convert.ToDouble(NfsT.PesoInformadoTotal)) / Convert.ToDouble(NfsT.PesoInformadoTotal)) * 100).ToString("0.00"), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Esquerda, cond);
                }
                else
                {
                    cond = false;
                    CampoPrint[38] = mdlDigitar.FormatS((0).ToString("0.00"), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Esquerda, cond);
                }

                cond = false;
                CampoPrint[39] = mdlDigitar.FormatS(Convert.ToDouble(rsPesagens.Fields("FatorDePerda", 0)).ToString("0.00"), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Esquerda, cond);

                lLogErro.Acao = "Preparando variáveis 8";
                CampoPrint[50] = mdlDigitar.FormatS(rsPesagens.GetString("IdentificacaoP", ""), 20, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[51] = mdlDigitar.FormatS(rsPesagens.GetString("IdentificacaoE", ""), 20, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[52] = mdlDigitar.FormatS(rsPesagens.GetString("IdentificacaoS", ""), 20, ' ', mdlDigitar.AlinhaMento.Esquerda);

                // Slot 53 is the loss weight, TotalLiq × FatorDePerda / 100. It is blank when
                // TotalLiq is null: 20000 with a factor of 1.5 gives 300.
                if (Convert.IsDBNull(rsPesagens.Fields("TotalLiq")))
                {
                    CampoPrint[53] = mdlDigitar.FormatS("", TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                }
                else
                {
                    CampoPrint[53] = mdlDigitar.FormatS(((Convert.ToDouble(rsPesagens.Fields("TotalLiq", 0)) * Convert.ToDouble(rsPesagens.Fields("FatorDePerda", 0))) * 0.01).ToString(modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                }

                // Fixed labels for slots 54, 58 and 59. fuDadosPrint replaces them at print time
                // with tables built from NfsT and SubPesagensT.
                CampoPrint[54] = "nf multipla";
                CampoPrint[55] = mdlDigitar.FormatS(rsPesagens.GetString("CodAutorizador", ""), TAMANHO_CODIGO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[56] = mdlDigitar.FormatS((modDeclara.pStrAutorizador ?? ""), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);
                // Slot 57 reads "Fornecedor" when Transacao is 0 or missing, and "Cliente" for any
                // other value.
                CampoPrint[57] = mdlDigitar.FormatS((rsPesagens.GetInt("Transacao", 0) == 0 ? "Fornecedor" : "Cliente"), TAMANHO_CODIGO, ' ', mdlDigitar.AlinhaMento.Esquerda);
                CampoPrint[58] = "sub pesagem entrada";
                CampoPrint[59] = "sub pesagem saída";

                lLogErro.Acao = "Preparando variáveis 9";
                total = 0;
                fatorArray = new double[modDeclara.tFatorDePerda.Length];
                peso = rsPesagens.GetDouble("TotalLiq", 0);
                // One pass per configured loss factor. The column names are "FatorDePerda" for the
                // first and "FatorDePerda2", "FatorDePerda3" and so on after it. The factors are
                // also summed into total for slot 89.
                for (short i = 0; i < modDeclara.tFatorDePerda.Length; i++)
                {
                    fator = i > 0 ? (i + 1).ToString() : "";
                    fatorArray[i] = rsPesagens.GetDouble("FatorDePerda" + fator, 0);
                    total += fatorArray[i];

                    int index = 0;
                    // The combined text "percent (weight)" goes to slots 85-88 for the first four
                    // factors, and from slot 213 onward for the rest: the fifth factor (i = 4)
                    // lands in 213.
                    if (i < 4)
                    {
                        index = i + 85;
                    }
                    else
                    {
                        index = i + 213 - 4;
                    }

                    // Example: TotalLiq 20000 with a factor of 2.5 gives "2.50 %" followed by "
                    // (500" plus the weight unit and ")".
                    CampoPrint[index] = mdlDigitar.FormatS(fatorArray[i].ToString("0.00") + " %", TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita)
                                            + mdlDigitar.FormatS(" (" + (peso * fatorArray[i] * 0.01).ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso + ")", TAM_NF, ' ', mdlDigitar.AlinhaMento.Direita, false);

                    // The same factor is also split into two separate slots: the percentage alone
                    // at 228 + i and the weight alone at 238 + i.
                    CampoPrint[i + 228] = mdlDigitar.FormatS(fatorArray[i].ToString("0.00"), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita);
                    CampoPrint[i + 228 + 10] = mdlDigitar.FormatS((peso * fatorArray[i] * 0.01).ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso, TAM_NF, ' ', mdlDigitar.AlinhaMento.Direita, false);

                }
                // Slot 89 holds the sum of all factors and the weight for that sum. Slots 226 and
                // 227 hold the same total as separate fields.
                x = total;
                lLogErro.Acao = "Preparando variáveis 10";
                CampoPrint[89] = mdlDigitar.FormatS(x.ToString("0.00") + " %", TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita)
                                        + mdlDigitar.FormatS(" (" + (peso * x * 0.01).ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso + ")", TAM_NF, ' ', mdlDigitar.AlinhaMento.Direita, false);

                lLogErro.Acao = "Preparando variáveis 11";
                v_a = false;
                CampoPrint[91] = mdlDigitar.FormatS(rsPesagens.GetString("Quantidade", ""), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, v_a);
                v_b = false;
                // Slot 92 (TAMANHO_PESO + 85 = 7 + 85) holds the shelf-life days from Validade.
                CampoPrint[TAMANHO_PESO + 85] = mdlDigitar.FormatS(rsPesagens.GetString("Validade", ""), TAMANHO_CODIGO, ' ', mdlDigitar.AlinhaMento.Direita, v_b);

                // Slot 93 is an expiry date: the fabrication date plus Validade days, or the final
                // weighing date when there is no fabrication date. For example, a base date plus
                // 30 days. Without Validade or Dataf it holds ten blanks, the width of a date.
                if (!Convert.IsDBNull(rsPesagens.Fields("Validade")) & !Convert.IsDBNull(rsPesagens.Fields("Dataf")))
                {
                    DateTime lDteData;
                    lDteData = new DateTime();
                    if (!Convert.IsDBNull(rsPesagens.Fields("data_de_fabricacao")))
                    {
                        lDteData = (DateTime)rsPesagens.Fields("data_de_fabricacao");
                    }
                    else
                    {
                        lDteData = (DateTime)rsPesagens.Fields("Dataf");
                    }
                    CampoPrint[93] = lDteData.AddDays(Convert.ToInt32(rsPesagens.Fields("Validade"))).ToString(modDeclara.FORMATO_DATA);
                }
                else
                {
                    CampoPrint[93] = new string(' ', 10);
                }

                // Slot 94 is the weight per unit. A stored peso_unitario is shown with four
                // decimals. Otherwise it is PesoCorrigido / quantidade with three decimals, for
                // example 1000 / 8 = "125.000". When neither is available it shows "------".
                unitario = rsPesagens.GetDouble("peso_unitario", 0);
                if (unitario > 0)
                {
                    CampoPrint[94] = unitario.ToString("0.0000");
                }
                else
                {
                    if (rsPesagens.GetInt("quantidade", 0) > 0)
                    {
                        unitario = rsPesagens.GetDouble("pesocorrigido", 0) / rsPesagens.GetInt("quantidade", 0);
                        CampoPrint[94] = unitario.ToString("0.000");
                    }
                    else
                    {
                        CampoPrint[94] = "------";
                    }
                }


                // Slot 97 holds the considered loss as "percent (weight)", using the same layout
                // and weight formula as the loss factors above.
                CampoPrint[97] = mdlDigitar.FormatS(rsPesagens.GetDouble("perdaconsiderada", 0).ToString("0.00") + " %", 7, ' ', mdlDigitar.AlinhaMento.Direita)
                                + mdlDigitar.FormatS(" (" + (rsPesagens.GetDouble("TotalLiq", 0) * rsPesagens.GetDouble("perdaconsiderada", 0) * 0.01).ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso + ")", TAM_NF, ' ', mdlDigitar.AlinhaMento.Direita, false);



                CampoPrint[200] = mdlDigitar.FormatS(rsPesagens.GetString("espessura",""), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[201] = mdlDigitar.FormatS(rsPesagens.GetString("largura",""), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[202] = mdlDigitar.FormatS(rsPesagens.GetString("densidade","" ), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                // Slots 81-84 hold the unit price, the ICMS rate, the total price from PrecoTotal
                // and the tax amount from IcmsTotal.
                CampoPrint[81] = mdlDigitar.FormatS(rsPesagens.GetString("valor"), 10, ' ', mdlDigitar.AlinhaMento.Esquerda, true, "#,##0.00");
                CampoPrint[82] = mdlDigitar.FormatS(rsPesagens.GetString("icms"), 10, ' ', mdlDigitar.AlinhaMento.Direita, true, "0.00");
                CampoPrint[83] = mdlDigitar.FormatS(PrecoTotal(rsPesagens).ToString(), 10, ' ', mdlDigitar.AlinhaMento.Esquerda, true, "#,##0.00");
                CampoPrint[84] = mdlDigitar.FormatS(IcmsTotal(rsPesagens).ToString(), 10, ' ', mdlDigitar.AlinhaMento.Esquerda, true, "#,##0.00");

                // The volume slots are cleared first, so a missing density or a failed lookup
                // leaves them blank; exceptions in this block are swallowed.
                CampoPrint[203] = "";
                CampoPrint[250] = "";
                CampoPrint[251] = "";
                try
                {
                    // Volume is the corrected weight divided by density: 5000 / 800 = 6.25 in slot
                    // 203, and 6.25 / 1000 = 0.00625 in slot 250. Slot 251 holds the unit name
                    // that unidade_volume selects from Volume.unidadesVolume.
                    double densidade = rsPesagens.GetDouble("densidade");
                    if (densidade > 0)
                    {
                        double volume = rsPesagens.GetDouble("pesocorrigido", 0) / densidade;
                        int unidadeIndex = rsPesagens.GetInt("unidade_volume");
                        CampoPrint[203] = volume.ToString(modDeclara.FORMATO_METROS_CUBICOS);
                        CampoPrint[250] = (volume / 1000).ToString(modDeclara.FORMATO_METROS_CUBICOS);
                        CampoPrint[251] = Volume.unidadesVolume[unidadeIndex];
                    }

                }
                catch(Exception)
                {

                }

                CampoPrint[203] = mdlDigitar.FormatS(CampoPrint[203], TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[250] = mdlDigitar.FormatS(CampoPrint[250], TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                CampoPrint[251] = mdlDigitar.FormatS(CampoPrint[251], Volume.TAMANHO_UNIDADE_VOLUME, ' ', mdlDigitar.AlinhaMento.Esquerda, false);
                // Slot 204 holds the fabrication date, fitted to the width of the date format
                // itself.
                CampoPrint[204] = mdlDigitar.FormatS(rsPesagens.GetString("data_de_fabricacao", "", modDeclara.FORMATO_DATA), modDeclara.FORMATO_DATA.Length);

                lLogErro.Acao = "Preparando variáveis 12";
                // DadosCadastro must run before printing, because it writes the column names that
                // LeCadastro reads for the lookup slots.
                DadosCadastro();
                // Labels for slots 207-211. fuDadosPrint replaces these at print time with the
                // axle tables and the maximum gross total.
                CampoPrint[207] = "Peso por eixo entrada";
                CampoPrint[208] = "Peso por eixo saída";

                CampoPrint[209] = "Peso por conjunto de eixo entrada";
                CampoPrint[210] = "Peso por conjunto de eixo saída";

                CampoPrint[211] = "PBT Máximo (t)";

                // Slot 219 holds the tractor plate recorded at exit.
                CampoPrint[219] = mdlDigitar.FormatS(rsPesagens.GetString("placa_cavalo_s",""), 15, ' ', mdlDigitar.AlinhaMento.Esquerda);

                // recemos com peso de saida antes de carregar os dados. pegar por default menor peso liquido e maior peso bruto
                if (!Convert.IsDBNull(rsPesagens.Fields("PesoLiqS")))
                {
                    // Slots 220 and 225 are filled only when an exit net weight exists. Slot 220
                    // takes the smaller of the entry and exit net weights, and slot 225 the larger
                    // of the entry and exit gross weights: nets of 12000 and 11800 give 11800.
                    double lLng1 = rsPesagens.GetDouble("PesoLiqE");
                    double lLng2 = rsPesagens.GetDouble("PesoLiqS");
                    double lLng3 = rsPesagens.GetDouble("PesoBrutoE");
                    double lLng4 = rsPesagens.GetDouble("PesoBrutoS");

                    double LngLiq = lLng1 < lLng2 ? lLng1 : lLng2;
                    double LngBruto = lLng3 > lLng4 ? lLng3 : lLng4;

                    CampoPrint[220] = mdlDigitar.FormatS(LngLiq.ToString(modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                    CampoPrint[225] = mdlDigitar.FormatS(LngBruto.ToString(modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                }
                else
                {
                    CampoPrint[220] = mdlDigitar.FormatS("", TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                    CampoPrint[225] = mdlDigitar.FormatS("", TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                }

                // recemos com peso de saida antes de carregar os dados. pegar por default menor peso liquido e maior peso bruto
                if (!Convert.IsDBNull(rsPesagens.Fields("PesoLiqS")))
                {
                    double lLng1 = rsPesagens.GetDouble("PesoLiqE");
                    double lLng2 = rsPesagens.GetDouble("PesoLiqS");

                    double LngLiq = lLng1 < lLng2 ? lLng1 : lLng2;

                    CampoPrint[220] = mdlDigitar.FormatS(LngLiq.ToString(modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                }
                else
                {
                    CampoPrint[220] = mdlDigitar.FormatS("", TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
                }

                CampoPrint[226] = mdlDigitar.FormatS(x.ToString("0.00") + " %", TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita);
                CampoPrint[227] = mdlDigitar.FormatS((peso * x * 0.01).ToString(modDeclara.pStrMasc) + modDeclara.pStrUnidadePeso, TAM_NF, ' ', mdlDigitar.AlinhaMento.Direita, false);


                // Slots 249 and 253 give "record n of m" for accumulated tickets, each padded to
                // four characters: the second of three records gives "   2" and "   3".
                CampoPrint[249] = (rsPesagens.Position + 1).ToString().PadLeft(4);
                CampoPrint[253] = rsPesagens.RecordCount.ToString().PadLeft(4);

                // Slot 254 holds cod_acesso as stored, with no width applied.
                CampoPrint[254] = rsPesagens.GetString("cod_acesso");
            }
            catch (Exception e)
            {
                // Rethrown with the action text, so PrepararTiquete's handler shows which step
                // failed.
                throw new Exception(lLogErro.Erro(e));
            }
        }

        /// <summary>
        /// The tax amount is PrecoTotal × rate / 100: 12500 at 12 gives 1500. A zero rate returns 0
        /// without computing the price.
        /// </summary>
        private static double IcmsTotal(clsBanco.clsBanco rsPesagens)
        {
            double lLngICMS = rsPesagens.GetDouble("icms", 0);
            if (lLngICMS != 0)
            {
                return (PrecoTotal(rsPesagens) * lLngICMS) / 100;
            }
            return 0;
        }

        // Funcao principal: Le o arquivo  e passa para as funcoes de tratamento "Efetiva impressao" *****
        public static void LerArquivo(Impressora impressora, clsBanco.clsBanco rsPesagens, bool isEmail, bool isAcumulacao, bool pesarPorEixo)
        {

            // Expands the template chosen for this printer. Each line is scanned character by
            // character. '@' starts a printer or formatting command, '#' starts a field resolved
            // through fuDadosPrint, and other text is copied. Lines holding @IN or @FI produce no
            // output. Every other line adds one entry to LinhaPronta and one to Comando. At the
            // end the method either builds the e-mail HTML or calls Imprimetiquete.
            int i;
            string CharAtu;
            string Sparte;
            string cAlgo;
            string linhaaux;
            int FonteN;
            bool lBlnNegrito = false;
            bool lBlnItaico = false;
            bool lBlnSublinhado = false;
            string cadeia;
            string lStrCodigoDeBarras;

            string lStrTextoCampo = "";
            string lStrTextoCodigoDeBarra = "";
            int lShtTipoCodigoDeBarras = 0;

            int workingLine = 0;
            int contLinkBarra = 0;

            // The font size in points for the e-mail line being built. It starts at 12 and goes
            // back to 12 after each line.
            FonteN = TAM_NF;
            // Attachments are reset on every call. Each photo or barcode added below becomes an
            // attachment that the HTML refers to by Content-ID.
            modDeclara.anexos = new List<Attachment>();

            AchouArquivo = false;

            LinhaPronta = new List<string>();
            Comando = new List<string>();

            try
            {
                // The template is read with the system's default encoding. Any read failure only
                // marks the file as missing, and the message below names the path.
                LinhaPrint = File.ReadAllLines(impressora.NomeTiqute, Encoding.Default);

                AchouArquivo = true;
            }
            catch (Exception)
            {
                AchouArquivo = false;
            }

            // Erro caso n recupere o arquivo
            if (!(AchouArquivo))
            {
                MessageBox.Show("Não foi possível imprimir o tiquete\nestá faltando o arquivo " + impressora.NomeTiqute, "Erro de impressão", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // checkar se os comandos não estão contidos nos campos variáveis.
                for (numLinha = 0; numLinha < LinhaPrint.Length; numLinha++)
                {
                    // Per-line state: -1 means this line holds no e-mail barcode, and the
                    // collected command list starts empty.
                    lShtTipoCodigoDeBarras = -1;

                    CharAtu = "";
                    lStrTextoCampo = "";
                    lStrTextoCodigoDeBarra = "";
                    lStrCodigoDeBarras = "";
                    // Set to false by @IN and @FI, which marks the line as a control line that
                    // emits nothing.
                    bool excedeLargura = true;

                    linhaaux = "";
                    cAlgo = "";
                    intReducao = 0;
                    for (numCar = 1; (numCar <= LinhaPrint[numLinha].Length); numCar++)
                    {
                        // numCar is 1-based, so the current character is at index numCar - 1.
                        Sparte = LinhaPrint[numLinha].Substring(numCar - 1, 1);

                        // A single quote right before '@' makes the '@' ordinary text instead of a
                        // command.
                        if (Sparte == "@" && CharAtu != "'")
                        {
                            cAlgo = "";

                            // A command is normally the next two characters: "@N1" gives "N1". An
                            // 'A' read while collecting is skipped and raises the length to three:
                            // "@A100" gives "100". After the loop, j is the 0-based index after
                            // the command, which is the 1-based position of its last character, so
                            // the outer numCar++ resumes right after it.
                            int tamanho = 2;
                            int j = 0;
                            for (j = numCar; j < LinhaPrint[numLinha].Length && cAlgo.Length < tamanho; j++)
                            {
                                if (LinhaPrint[numLinha][j] == 'A')
                                {
                                    tamanho = 3;
                                }
                                else
                                {
                                    cAlgo += LinhaPrint[numLinha][j];
                                }
                            }
                            numCar = j;

                            // comando de IN
                            if (cAlgo == "IN")
                            {
                                // @IN marks the first line of a block that @FI repeats once for
                                // each remaining record.
                                workingLine = numLinha + 1;
                                excedeLargura = false;
                                break;
                            }

                            // Comando de Fim do Label
                            if (cAlgo == "FI")
                            {
                                // @FI advances to the next record, refills every slot from it, and
                                // jumps back to the line after @IN. numLinha is set one lower
                                // because the for loop increments it. With three records the block
                                // prints three times. On the last record the scan falls through to
                                // the lines after @FI.
                                if (rsPesagens.Position < rsPesagens.RecordCount - 1)
                                {
                                    rsPesagens.MoveNext();
                                    PrepararCampos(0, rsPesagens, true, pesarPorEixo);
                                    numLinha = workingLine - 1;
                                }
                                excedeLargura = false;
                                break;
                            }

                            if (isEmail)
                            {
                                // In e-mail mode a numeric command sets both the font size in
                                // points and the size percentage of the next photo or barcode.
                                if (Information.IsNumeric(cAlgo))
                                {
                                    FonteN = Convert.ToInt16(cAlgo);
                                    intReducao = Convert.ToInt16(cAlgo);
                                }
                                else
                                {
                                    switch (cAlgo)
                                    {
                                        case "N1":
                                            lBlnNegrito = true;
                                            break;
                                        case "I1":
                                            lBlnItaico = true;
                                            break;
                                        case "S1":
                                            lBlnSublinhado = true;
                                            break;
                                        case "T1":
                                        case "U1":
                                        case "P1":
                                        case "E1":
                                        case "O1":
                                        case "R1":
                                        case "F1":
                                        case "P2":
                                        case "E2":
                                        case "O2":
                                        case "R2":
                                        case "F2":
                                            {
                                                // Photo commands. The size percentage defaults to
                                                // 100 when it is unset or out of range. O1 and O2
                                                // are mapped to S1 and S2 for the file name. F1 and
                                                // F2 are fixed images in the ticket folder; every
                                                // other photo is per ticket, in the first camera's
                                                // image folder.
                                                if (intReducao <= 0 || intReducao > 100)
                                                {
                                                    intReducao = 100;
                                                }

                                                if (cAlgo == "O1")
                                                {
                                                    cAlgo = "S1";
                                                }
                                                else if (cAlgo == "O2")
                                                {
                                                    cAlgo = "S2";
                                                }

                                                string lStrImgName, lStrLocalImg;
                                                if (cAlgo == "F1" || cAlgo == "F2")
                                                {
                                                    lStrImgName = cAlgo + ".jpg";
                                                    lStrLocalImg = modDeclara.PastaTiquete + lStrImgName;
                                                }
                                                else
                                                {
                                                    // Example: ticket 1234 with command E1 gives
                                                    // "000001234E1.jpg".
                                                    lStrImgName = lLngTiquete.ToString().PadLeft(9, '0') + cAlgo + ".jpg";
                                                    lStrLocalImg = modDeclara.pTpCam[0].PastaDeImagens + lStrImgName;
                                                }

                                                int fatorDeReducao = intReducao;
                                                Bitmap lImgFoto;
                                                // A missing or unreadable photo is replaced by the
                                                // placeholder resource, shown at 25%.
                                                try
                                                {
                                                    lImgFoto = Bitmap.FromFile(lStrLocalImg) as Bitmap;
                                                }
                                                catch (Exception)
                                                {
                                                    lImgFoto = Strings.foto_nao_disponivel as Bitmap;
                                                    fatorDeReducao = 25;
                                                }

                                                // A 640×480 photo at 50% gets an HTML size of
                                                // 320×240.
                                                int lWidth = lImgFoto.Width * fatorDeReducao / 100;
                                                int lHeight = lImgFoto.Height * fatorDeReducao / 100;

                                                var stream = modDeclara.ImageToStream(lImgFoto);

                                                String lStrContentId = lStrImgName;

                                                // The image goes into the message as an attachment
                                                // and is referenced from the HTML by cid.
                                                var attachment = new Attachment(stream, lStrImgName);
                                                attachment.ContentId = lStrContentId;

                                                modDeclara.anexos.Add(attachment);

                                                linhaaux += string.Format("<img src=\"cid:{0}\" width=\"{1}\" height=\"{2}\">", lStrContentId, lWidth, lHeight);


                                                break;
                                            }

                                        case "C1":
                                        case "C2":
                                            // C1 asks for a QR code and C2 for Code 128, matching
                                            // GerarBarCode types 1 and 2. The whole text of the
                                            // line becomes the barcode content at line end.
                                            lShtTipoCodigoDeBarras = cAlgo == "C1" ? 1 : 2;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // Printer branch, where each output format reads '@' commands its
                                // own way.
                                if (impressora.Formato == FormatoImpressora.Lx300 || impressora.Formato == FormatoImpressora.Urano_ZP250)
                                {
                                    // 1 Aqui converter em numericos
                                    if (Information.IsNumeric(cAlgo))
                                    {
                                        // A number becomes the character with that code, so "@27"
                                        // puts character 27 into the line; this lets templates
                                        // send control bytes.
                                        linhaaux += ((char)Convert.ToInt32(cAlgo)).ToString();
                                    }
                                    else if (impressora.Formato == FormatoImpressora.Urano_ZP250)
                                    {
                                        // On the Urano printer, C0 opens a QR code and C1 the
                                        // other barcode type. The rest of the line's text is then
                                        // collected as barcode data.
                                        if (cAlgo == "C0" || cAlgo == "C1")
                                        {
                                            lStrTextoCodigoDeBarra = cAlgo;
                                        }
                                    }
                                }
                                else if (impressora.Formato == FormatoImpressora.Zebra_GC420t)
                                {
                                    // ir colocando tudo na variavel e quando aparecer a segunda parte de comparar
                                    if (Information.IsNumeric(cAlgo))
                                    {
                                        // On Zebra, a numeric command sets the zero-padded width
                                        // of the next numeric field: "@08" followed by a field
                                        // value of 1500 prints "00001500".
                                        intFormat = Convert.ToInt16(cAlgo);
                                    }
                                    else if (cAlgo.Substring(0, 1) == "D" && Information.IsNumeric(cAlgo.Substring(cAlgo.Length - 1)))
                                    {
                                        // "D" followed by a digit sets the decimals of the next
                                        // numeric field: "@D2" gives the format "0.00", and "@D0"
                                        // gives "0", which only removes commas.
                                        intMasc = Convert.ToInt32(cAlgo.Substring(cAlgo.Length - 1));
                                        if (intMasc > 0)
                                        {
                                            strMasc = "0." + new string('0', intMasc);
                                        }
                                        else
                                        {
                                            strMasc = "0";
                                        }
                                    }
                                }
                                else if (impressora.Formato == FormatoImpressora.Nenhuma)
                                {
                                    // For the Windows driver the commands are kept as
                                    // two-character codes in a comma-separated list: "@14"
                                    // followed by "@N1" gives "14,N1". ImprimirWindows applies
                                    // that list to the line.
                                    if (!string.IsNullOrEmpty(lStrCodigoDeBarras))
                                    {
                                        lStrCodigoDeBarras += ",";
                                    }
                                    lStrCodigoDeBarras += cAlgo.PadLeft(2, '0');
                                }
                            }
                        }
                        else
                            if (Sparte == "#")
                        {
                            // PegaCampo reads up to three characters after '#' and moves numCar to
                            // the last one consumed.
                            cAlgo = PegaCampo(LinhaPrint[numLinha], ref numCar);

                            // Verificação ultilizada em relatórios personalizados
                            if (Information.IsNumeric(cAlgo) || (Microsoft.VisualBasic.Strings.Asc(cAlgo[0]) < 69 && Information.IsNumeric(cAlgo.Substring(1, cAlgo.Length - 1))))
                            {
                                // A field is either all digits ("#12") or a leading character
                                // below code 69 (A to D for letters) followed by digits ("#C70").
                                // The letter is passed to RefTab to pick which recordset supplies
                                // the lookup code; E and later letters fall through to the command
                                // branch.
                                if (Information.IsNumeric((object)cAlgo[0]))
                                {
                                    lStrTextoCampo = "";
                                }
                                else
                                {
                                    lStrTextoCampo = cAlgo[0].ToString();
                                    cAlgo = cAlgo.Substring(1, cAlgo.Length - 1);
                                }

                                // Zebra formatting path. It uses the plain field without a
                                // recordset prefix, converts dates written with "/" to yyMMdd,
                                // applies the pending decimals, and pads with zeros.
                                if (intFormat > 0 || intMasc > 0)
                                {
                                    cadeia = fuDadosPrint(rsPesagens, Convert.ToInt32(cAlgo), "", false, 0);
                                    cadeia = cadeia.Trim();
                                    if (cadeia.Contains("/") && Information.IsDate(cadeia))
                                    {
                                        cadeia = Convert.ToDateTime(cadeia).ToString("yyMMdd");
                                    }
                                    else
                                    {
                                        if (Information.IsNumeric(cadeia))
                                        {
                                            if (strMasc == "0")
                                            {
                                                cadeia = cadeia.Replace(",", "");
                                            }
                                            else if (!string.IsNullOrEmpty(strMasc))
                                            {
                                                cadeia = Convert.ToDouble(cadeia).ToString(strMasc);
                                            }
                                        }
                                        strMasc = "";
                                    }

                                    if (intFormat < cadeia.Length)
                                    {
                                        intFormat = cadeia.Length;
                                    }
                                    // When the value is longer than the width, the width grows to
                                    // the value's length, so nothing is cut. The pending width and
                                    // decimals are then cleared.
                                    linhaaux += new string('0', intFormat - cadeia.Length) + cadeia; ;
                                    intFormat = 0;
                                    intMasc = 0;
                                }
                                else
                                {
                                    // The current line length is passed as tamanhoDaLinha.
                                    // Multi-line tables use it to indent their continuation rows
                                    // under the column where the field began.
                                    linhaaux += fuDadosPrint(rsPesagens, Convert.ToInt32(cAlgo), lStrTextoCampo, isEmail, FonteN, linhaaux.Length);
                                }
                            }
                            else
                            {
                                // A non-numeric field such as "#E1" is a photo or barcode command.
                                // The Urano printer ignores it. Other outputs swap S1/S2 for
                                // O1/O2, so a "#S1" photo does not clash with the underline
                                // command S1 in ImprimirWindows, which swaps them back for the
                                // file name.
                                if (impressora.Formato == FormatoImpressora.Urano_ZP250)
                                {

                                }
                                else
                                {
                                    if (cAlgo == "S1") { cAlgo = "O1"; }
                                    else if (cAlgo == "S2") { cAlgo = "O2"; }

                                    if (!string.IsNullOrEmpty(lStrCodigoDeBarras))
                                    {
                                        lStrCodigoDeBarras += ",";
                                    }

                                    lStrCodigoDeBarras += cAlgo.PadLeft(2, '0');
                                }
                            }
                        }
                        else
                            {
                            if (CharAtu == "'" && Sparte != "@")
                            {
                                Sparte = CharAtu + "'";
                            }

                            // Imprimindo Codigos de barras Urano ZP250
                            if (!string.IsNullOrEmpty(lStrTextoCodigoDeBarra))
                            {
                                // While a Urano barcode is open, plain text goes into the barcode
                                // data instead of the printed line.
                                lStrTextoCampo += Sparte;
                            }
                            else if (Sparte != "'")
                            {
                                linhaaux += Sparte;
                            }

                        }
                        // The previous character is kept so the next step can tell whether an '@'
                        // was escaped by a quote.
                        CharAtu = Sparte;
                    }

                    if (excedeLargura)
                    {
                        //Imprimindo Codigos de barras Urano ZP250
                        if (!string.IsNullOrEmpty(lStrTextoCodigoDeBarra))
                        {
                            // The Urano barcode command, built from the collected data, is added
                            // to the end of the line.
                            int lIndex = linhaaux.IndexOf(lStrTextoCodigoDeBarra);
                            string lStrBruto = linhaaux.Substring(lIndex + lStrTextoCodigoDeBarra.Length);

                            linhaaux += CodigoDeBarrasUrano(lStrTextoCodigoDeBarra, lStrTextoCampo);
                        }

                        if (isEmail)
                        {
                            // In e-mail mode a barcode line becomes a centred image that replaces
                            // the line's text, and that text is the encoded content. If generation
                            // fails, the line keeps its plain text.
                            if(lShtTipoCodigoDeBarras > 0)
                            {
                                // Default size 20% of 500 px, which makes a 100×100 image.
                                if (intReducao <= 0 || intReducao > 100)
                                {
                                    intReducao = 20;
                                }

                                int lLarguraDaImagem = 500 * intReducao / 100;
                                int lAlturaDaImagem = 500 * intReducao / 100;

                                try
                                {
                                    Bitmap lImgReferencia = GerarBarCode(lLarguraDaImagem, lAlturaDaImagem, linhaaux, lShtTipoCodigoDeBarras);

                                    var stream = modDeclara.ImageToStream(lImgReferencia);

                                    String contentId = string.Format("barcode{0}", contLinkBarra++);

                                    var attachment = new Attachment(stream, contentId + ".bmp");
                                    attachment.ContentId = contentId;

                                    modDeclara.anexos.Add(attachment);

                                    linhaaux = string.Format("<p style=\"text-align:center\"><img src=\"cid:{0}\" width=\"{1}\" height=\"{2}\" style=\"horizontal-align:middle\"></p><BR>", contentId, lLarguraDaImagem, lAlturaDaImagem);
                                }
                                catch (Exception)
                                {
                                    
                                }
                            }
                            else
                            {
                                // Points are turned into CSS pixels at about 1.333 px per point:
                                // the default 12 pt becomes 16 px. Bold, italic and underline
                                // apply to this line only and are then reset.
                                int tamanho = Convert.ToInt32(FonteN * 1.333);
                                string styleString = string.Format("font-size:{0}px;", tamanho);
                                if (lBlnNegrito)
                                {
                                    styleString += "font-weight: bold;";
                                    lBlnNegrito = false;
                                }
                                if (lBlnItaico)
                                {
                                    styleString += "font-style: italic";
                                    lBlnItaico = false;
                                }
                                if (lBlnSublinhado)
                                {
                                    linhaaux = "<U>" + linhaaux + "</U>";
                                    lBlnSublinhado = false;
                                }

                                linhaaux = "<p style=\"" + styleString + "\">" + linhaaux + "</p>";
                            }
                        }

                        // LinhaPronta and Comando grow together, one entry each per emitted line,
                        // which keeps them index-aligned.
                        FonteN = TAM_NF;
                        LinhaPronta.Add(linhaaux);
                        Comando.Add(lStrCodigoDeBarras);
                    }
                }
            }

            // The e-mail body is a fixed HTML header, then each prepared line, then a fixed
            // footer. For printing the body stays empty.
            modDeclara.pStrMailCorpo = "";
            if (isEmail)
            {
                modDeclara.pStrMailCorpo = "<HTML><HEAD><style>p {font-family:'Lucida Console', monospace; margin-top: 0; margin-bottom: 0;}" +
                                                            "p.rodape {font-family:'tahoma'; font-size:16px; font-style: italic; margin-top: 0; margin-bottom: 0;}</style></HEAD><BODY bgColor=#ffffff>";
                for (i = 0; i < LinhaPronta.Count; i++)
                {
                    modDeclara.pStrMailCorpo = modDeclara.pStrMailCorpo + LinhaPronta[i] + Environment.NewLine;
                }
                modDeclara.pStrMailCorpo += "<br><p class = \"rodape\">Pesagem resgistrada através do software CalraVel</p>" +
                              "<p class = \"rodape\">Tecnologia Cyberia</p>" +
                              "<a href=http://www.cyberia.example>http://www.cyberia.example</a></BODY></HTML>";
            }
            else
            if (AchouArquivo)
            {
                // Printing goes ahead only when the template was found.
                Imprimetiquete(impressora);
            }

        }

        /// <summary>
        /// Chooses the Urano barcode builder for the command collected on the line. Any other code
        /// yields an empty string.
        /// </summary>
        private static string CodigoDeBarrasUrano(string tipo, string dado)
        {
            switch (tipo)
            {
                case "C0":
                    return QrCodeUradoZP250(dado);
                case "C1":
                    return Ean128UranoZP250(dado);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds the QR code command. The data length plus 3 is written as two byte values, low
        /// byte first: 300 characters give 303 = 1×256 + 47, so the bytes are 47 and 1. A fixed
        /// second command follows the data.
        /// </summary>
        private static string QrCodeUradoZP250(string strDado)
        {
            int lIntADD = strDado.Length + 3;
            int lIntBob = 0;

            while (lIntADD >= 256)
            {
                lIntADD -= 256;
                lIntBob++;
            }

            StringBuilder lStrComando = new StringBuilder();
            lStrComando.Append("\x1D(k" + ((char)lIntADD) + ((char)lIntBob) + "1P0");
            lStrComando.Append(strDado);
            lStrComando.Append("\x1D(k\u0003\u00001Q0");

            return lStrComando.ToString();
        }

        /// <summary>
        /// The data is prefixed with "{B", and the result is preceded by one character holding its
        /// length: "12345" becomes "{B12345", preceded by character 7.
        /// </summary>
        private static string Ean128UranoZP250(string strDado)
        {
            strDado = "{B" + strDado;

            string lStrComando = "";
            lStrComando += ((char)strDado.Length);
            lStrComando += strDado;

            return lStrComando;
        }

        // Pega o campo em um tiquete que vem entre #

        private static string PegaCampo(string aStrLinha, ref int index)
        {
            // Reads a field name that starts at index, the 0-based position right after '#'. It
            // takes up to three characters and leaves index on the next unread character. "#012"
            // gives "012". "#12x" gives "12" and leaves 'x' for the caller. The first two
            // characters are taken without checks, so "#A12" gives "A12".
            string cAlgo = "";
            int lngcntIndex = 0;
            string ChrTemp;

            do
            {
                ChrTemp = aStrLinha.Substring(index, 1);
                // From the third character on, a non-digit ends the field without being consumed.
                if (cAlgo.Length > 1)
                {
                    if (!Information.IsNumeric(ChrTemp))
                    {
                        break;
                    }
                }
                index = index + 1;
                lngcntIndex = lngcntIndex + 1;
                cAlgo = cAlgo + ChrTemp;

            } while ((lngcntIndex < 3 && index < aStrLinha.Length));

            return cAlgo;
        }

        private static string RefTab(clsBanco.clsBanco rsPesagens, string aStrCampoCod, string aStrRefTab)
        {
            // Picks the recordset that supplies the lookup code. No prefix uses the weighing
            // itself; A to E use the shared production-order, order-item, order, order-item and
            // sub-weighing recordsets.
            clsBanco.clsBanco lRsdDados = new clsBanco.clsBanco();
            switch (aStrRefTab)
            {
                case "":
                    lRsdDados = rsPesagens;
                    break;
                case "A":
                    lRsdDados = mdlDados.rscmdOrdensDeProducao;
                    break;
                case "B":
                    lRsdDados = mdlDados.rscmdItensDeOp;
                    break;
                case "C":
                    lRsdDados = mdlDados.rscmdPedidos;
                    break;
                case "D":
                    lRsdDados = mdlDados.rscmdItensDePedido;
                    break;
                case "E":
                    lRsdDados = mdlDados.rscmdSubPesagens;
                    break;
            }
            var refTab = lRsdDados.GetString(aStrCampoCod, "");
            return refTab;
        }

        /// <summary>
        /// Returns the printable text for one field number. By default it returns the slot value
        /// prepared in PrepararCampos. Number ranges then override that: some look up registry
        /// tables through LeCadastro, some are filled on demand from production and order
        /// recordsets, and some build multi-line tables. Numbers outside these ranges, such as
        /// 81-89 and 200-204, return the prepared slot as it is.
        /// </summary>
        private static string fuDadosPrint(clsBanco.clsBanco rsPesagens, int CampoP, string aStrRefTab = "", bool isEmail = false, int tamanhoFonte = 0, int tamanhoDaLinha = 0)
        {
            string lStrRetorno = null;
            lStrRetorno = "";

            lStrRetorno = CampoPrint[CampoP];
            // Slots 40-49 hold carrier columns looked up by the weighing's codtransportadora.
            if (CampoP >= 40 && CampoP < 50)
            {
                lStrRetorno = LeCadastro(mdlDados.rscmdTransportadoras, rsPesagens.GetString("codtransportadora", ""), CampoP);
            }
            else
            if (CampoP >= 50 && CampoP < 60)
            {
                // In 50-59, slots 54, 58 and 59 are tables built at print time; the others keep
                // their prepared value.
                switch (CampoP)
                {
                    case 54:
                        {
                            lStrRetorno = NotasFiscaisMultiplas(isEmail, tamanhoFonte);
                            break;
                        }
                    case 58:
                        {
                            lStrRetorno = SubPesagemDeEntrada(tamanhoDaLinha);
                            break;
                        }
                    case 59:
                        {
                            lStrRetorno = SubPesagemDeSaida(tamanhoDaLinha);
                            break;
                        }
                }
            }
            else
            if (CampoP >= 60 && CampoP < 70)
            {
                // Slots 60-69 hold company columns and slots 70-80 product columns, each looked up
                // by a code that the optional prefix letter can take from another recordset.
                lStrRetorno = LeCadastro(mdlDados.rscmdEmpresa, RefTab(rsPesagens, "codempresa", aStrRefTab), CampoP);
            }
            else
            if (CampoP >= 70 && CampoP < 81)
            {
                lStrRetorno = LeCadastro(mdlDados.rscmdProdutos, RefTab(rsPesagens, "codproduto", aStrRefTab), CampoP);
            }
            else
            if (CampoP >= 90 && CampoP < 100)
            {
                // Slots 90 and 99 hold sector columns and slot 98 a product column. Slots 91-97
                // keep their prepared values.
                if (CampoP == 90 | CampoP == 99)
                {
                    lStrRetorno = LeCadastro(mdlDados.rscmdSetores, RefTab(rsPesagens, "codsetor", aStrRefTab), CampoP);
                }
                else
                if (CampoP == 98)
                {
                    lStrRetorno = LeCadastro(mdlDados.rscmdProdutos, RefTab(rsPesagens, "codproduto", aStrRefTab), CampoP);
                }
            }
            else
            if (CampoP >= 100 && CampoP < 110)
            {
                // Slots 100-119 are pre-production data filled at print time from the current
                // weighing record.
                lStrRetorno = DadosPreProducao(rsPesagens, CampoP, tamanhoDaLinha);
            }
            else if (CampoP >= 110 && CampoP < 120)
            {
                lStrRetorno = DadosPreProducao(rsPesagens, CampoP, tamanhoDaLinha);
            }
            else if (CampoP >= 120 && CampoP < 140)
            {
                lStrRetorno = DadosOrdemDeProducao(rsPesagens, CampoP, tamanhoDaLinha);
            }
            else if (CampoP >= 140 && CampoP < 160)
            {
                lStrRetorno = DadosProducaoDeOp(rsPesagens, CampoP);
            }
            else if (CampoP >= 160 && CampoP < 180)
            {
                lStrRetorno = DadosPedidos(rsPesagens, CampoP, tamanhoDaLinha);
            }
            else if (CampoP >= 180 && CampoP < 200)
            {
                lStrRetorno = DadosProducaoDePedido(rsPesagens, CampoP);
            }
            else if (CampoP >= 205 && CampoP < 225)
            {
                // Slots 205-224: placa history and totals, axle and axle-group tables, maximum
                // gross weight, summarised sub-weighings and tares. Numbers in this range without
                // a case keep their prepared value.
                switch (CampoP)
                {
                    case 205:
                        lStrRetorno = ListaDePesagensDaPlaca(rsPesagens, tamanhoDaLinha);
                        break;
                    case 206:
                        lStrRetorno = TotalizacaoDaPlaca(rsPesagens, tamanhoDaLinha);
                        break;
                    case 207:
                        lStrRetorno = pesoPorEixo(0, tamanhoDaLinha, isEmail);
                        break;
                    case 208:
                        lStrRetorno = pesoPorEixo(1, tamanhoDaLinha, isEmail);
                        break;
                    case 209:
                        lStrRetorno = pesoPorConjunto(0, tamanhoDaLinha, isEmail);
                        break;
                    case 210:
                        lStrRetorno = pesoPorConjunto(1, tamanhoDaLinha, isEmail);
                        break;
                    case 211:
                        lStrRetorno = pesoBrutoTotalMaximo(0);
                        break;
                    case 212:
                        lStrRetorno = pesoBrutoTotalMaximo(1);
                        break;
                    case 221:
                        lStrRetorno = SubPesagemResumida(0, tamanhoDaLinha, isEmail);
                        break;
                    case 222:
                        lStrRetorno = SubPesagemResumida(1, tamanhoDaLinha, isEmail);
                        break;
                    case 223:
                        lStrRetorno = TarasDeEntrada(0, tamanhoDaLinha, rsPesagens, isEmail);
                        break;
                    case 224:
                        lStrRetorno = TarasDeEntrada(1, tamanhoDaLinha, rsPesagens, isEmail);
                        break;
                }
            }
            else
            if (CampoP >= 248 && CampoP < 249)
            {
                // Slot 248 lists every invoice number on one line.
                lStrRetorno = NotasFiscaisEmUmaLinha();
            }
            else if (CampoP >= 249 && CampoP < 260)
            {
                // Slot 252 is the accumulated weight; 249-259 otherwise keep the prepared record
                // counters and values.
                switch (CampoP)
                {
                    case 252:
                        lStrRetorno = PesoTotalAcumulado(rsPesagens);
                        break;
                }
            }
            else if (CampoP >= 260 && CampoP < 290)
            {
                // Slots 260-289 read further product columns named in their slots.
                lStrRetorno = LeCadastro(mdlDados.rscmdProdutos, RefTab(rsPesagens, "codproduto", aStrRefTab), CampoP);
            }
            return lStrRetorno;
        }

        /// <summary>
        /// Adds PesoCorrigido over every record of the recordset by index, for the accumulated
        /// total on multi-record tickets.
        /// </summary>
        private static string PesoTotalAcumulado(clsBanco.clsBanco rsPesagens)
        {
            double lDblTotal = 0;

            for (int i = 0; i < rsPesagens.RecordCount; i++)
            {
                lDblTotal += rsPesagens.GetDoubleP("PesoCorrigido", i, 0);
            }

            return mdlDigitar.FormatS(lDblTotal.ToString(modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita, false);
        }

        /// <summary>
        /// Adds the maximum allowed weight of each axle group of the entry (0) or exit (1) truck.
        /// With no truck loaded the field is empty.
        /// </summary>
        private static string pesoBrutoTotalMaximo(int status)
        {
            Caminhao lCaminhao = modDeclara.pClsCaminhao[status];
            if (lCaminhao == null)
            {
                return "";
            }
            double lDblTotal = 0;
            for (short i = 0; i < lCaminhao.ConjuntoCount; i++)
            {
                lDblTotal += lCaminhao.ConjuntoEixos(i).PesoMax;
            }
            return mdlDigitar.FormatS(lDblTotal.ToString(modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita);
        }

        /// <summary>
        /// Fills a pre-production slot on demand from the current record and caches it in
        /// CampoPrint. Slots in 100-119 without a branch return whatever that slot already holds.
        /// </summary>
        private static string DadosPreProducao(clsBanco.clsBanco rsPesagens, int aShtCampo, int tamanhoDaLinha)
        {
            if (aShtCampo == 100)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("data", "", modDeclara.FORMATO_DATA), TAMANHO_CODIGO);
            }
            else if (aShtCampo == 101)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("data", "", modDeclara.FORMATO_HORA), TAMANHO_CODIGO - 2);
            }
            else if (aShtCampo == 102)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("Codusuario1"), TAMANHO_NUM);
            }
            else if (aShtCampo == 103)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("ExprUsuario1"), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);
            }
            else if (aShtCampo == 104)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("Identificacao1"), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);
            }
            else if (aShtCampo == 105)
            {
                CampoPrint[aShtCampo] = ListaDeTiras(tamanhoDaLinha);
            }
            else if (aShtCampo == 110)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("num_pesagem"), TAMANHO_NUM, ' ', mdlDigitar.AlinhaMento.Direita);
            }
            else if (aShtCampo == 111)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("largura", "0"), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita);
            }
            else if (aShtCampo == 112)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("peso", "", modDeclara.pStrMasc), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita);
            }
            else if (aShtCampo == 113)
            {
                // Slot 113 holds the virtual strip code built from the ticket and weighing number
                // of the current sub-weighing record.
                CampoPrint[aShtCampo] = modDeclara.CodigoVirtualTira(Convert.ToInt32(mdlDados.rscmdSubPesagens.Fields("tiquete")), Convert.ToInt32(mdlDados.rscmdSubPesagens.Fields("num_pesagem")));
            }
            else if (aShtCampo == 114)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("data1", "", modDeclara.FORMATO_DATA), TAMANHO_CODIGO);
            }
            else if (aShtCampo == 115)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("data1", "", modDeclara.FORMATO_HORA), TAMANHO_CODIGO - 2);
            }
            else if (aShtCampo == 116)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("Codusuario2"), TAMANHO_NUM);
            }
            else if (aShtCampo == 117)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("ExprUsuario2"), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);
            }
            else if (aShtCampo == 118)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("Identificacao2"), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);
            }
            else if (aShtCampo == 119)
            {
                CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("codproduto"), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);
            }

            return CampoPrint[aShtCampo];
        }

        /// <summary>
        /// Builds a table of strip widths from the shared sub-weighing recordset. The header
        /// continues the current line. Each row starts with tamanhoDaLinha spaces, so it lines up
        /// under the column where the field began.
        /// </summary>
        private static string ListaDeTiras(int tamanhoDaLinha)
        {
            int i = 0;
            string retorno = "";
            int currentIndex = mdlDados.rscmdSubPesagens.Position;

            retorno = mdlDigitar.FormatS("Nº", 4) + "|";
            retorno += mdlDigitar.FormatS("Largura (mm)", 14, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            retorno += Environment.NewLine;

            mdlDados.rscmdSubPesagens.MoveFirst();

            for (i = 0; i < mdlDados.rscmdSubPesagens.RecordCount; i++)
            {
                // Damaged strips are skipped, but rows are numbered by record position: if the
                // second strip is damaged, the rows read 1 and 3.
                if (mdlDados.rscmdSubPesagens.GetInt("procstatus") != (int)clsSubPesagem.MyProcStatus.danifica)
                {
                    retorno += new string(' ', tamanhoDaLinha);
                    retorno += mdlDigitar.FormatS(Convert.ToString(i + 1), 4) + "|";
                    retorno += mdlDigitar.FormatS(mdlDados.rscmdSubPesagens.GetString("largura"), 14) + "|";
                    retorno += Environment.NewLine;
                }
                mdlDados.rscmdSubPesagens.MoveNext();
            }

            // The cursor position is restored, so later fields still read the record that was
            // current before the list.
            mdlDados.rscmdSubPesagens.Position = currentIndex;

            return retorno;
        }

        /// <summary>
        /// Production-order slots 120-127, filled on demand and cached in CampoPrint.
        /// </summary>
        private static string DadosOrdemDeProducao(clsBanco.clsBanco rsPesagens, int aShtCampo, int tamanhoDaLinha)
        {
            switch (aShtCampo)
            {
                case 120:
                    // The order number is right-aligned in nine characters with '0' as the fill
                    // character.
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("op"), TAMANHO_CODIGO - 1, '0', mdlDigitar.AlinhaMento.Direita);
                    break;
                case 121:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdOrdensDeProducao.Fields("data_i", "", modDeclara.FORMATO_DATA), TAMANHO_CODIGO);
                    break;
                case 122:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdOrdensDeProducao.Fields("data_i", "", modDeclara.FORMATO_HORA), TAMANHO_CODIGO - 5);
                    break;
                case 123:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("Codusuario"), TAMANHO_NUM);
                    break;
                case 124:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("ExprUsuario"), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    break;
                case 125:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("Identificacao"), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    break;
                case 126:
                    CampoPrint[aShtCampo] = ListaDeItensDeOp(tamanhoDaLinha);
                    break;
                case 127:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("codempresa"), TAMANHO_NUM);
                    break;
            }
            return CampoPrint[aShtCampo];
        }

        /// <summary>
        /// Lists the items of the current production order with product and target weight, in the
        /// same indented row layout as the strip list, and restores the cursor afterwards.
        /// </summary>
        private static string ListaDeItensDeOp(int tamanhoDaLinha)
        {
            int i = 0;
            string retorno = "";
            int currentIndex = mdlDados.rscmdItensDeOp.Position;

            retorno = mdlDigitar.FormatS("Item", 4) + "|";
            retorno += mdlDigitar.FormatS("Produto", TAMANHO_NOME, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            retorno += mdlDigitar.FormatS("Qtde (" + modDeclara.pStrUnidadePeso + ")", 15, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            retorno += Environment.NewLine;

            mdlDados.rscmdItensDeOp.MoveFirst();

            for (i = 0; i < mdlDados.rscmdItensDeOp.RecordCount; i++)
            {
                retorno += new string(' ', tamanhoDaLinha);
                retorno += mdlDigitar.FormatS(Convert.ToString(i + 1), 4) + "|";
                retorno += mdlDigitar.FormatS(mdlDados.rscmdItensDeOp.GetString("exprproduto"), TAMANHO_NOME, ' ', mdlDigitar.AlinhaMento.Esquerda) + "|";
                retorno += mdlDigitar.FormatS(mdlDados.rscmdItensDeOp.GetString("pesoalvo"), 15) + "|";
                retorno += Environment.NewLine;
                mdlDados.rscmdItensDeOp.MoveNext();
            }

            mdlDados.rscmdItensDeOp.Position = currentIndex;

            return retorno;
        }

        /// <summary>
        /// Production slots 140-149 read from the finished-production recordset.
        /// </summary>
        private static string DadosProducaoDeOp(clsBanco.clsBanco rsPesagens, int aShtCampo)
        {
            switch (aShtCampo)
            {
                case 140:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdProdAcabTemp.GetString("data", "", modDeclara.FORMATO_DATA), TAMANHO_CODIGO);
                    break;
                case 141:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdProdAcabTemp.GetString("data", "", modDeclara.FORMATO_HORA), TAMANHO_CODIGO - 2);
                    break;
                case 142:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdProdAcabTemp.GetString("pesoporpeca"), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    break;
                case 143:
                    if (Convert.ToDouble(mdlDados.rscmdProdAcabTemp.Fields("pesoporpeca", 0)) != 0)
                    {
                        // The piece count is weight / weight per piece, rounded: 1000 / 24 = 41.67
                        // gives 42. The "0" prefix turns a null field into "0" before conversion.
                        CampoPrint[aShtCampo] = mdlDigitar.FormatS(Math.Round(Convert.ToDouble("0" + mdlDados.rscmdProdAcabTemp.Fields("peso")?.ToString()) / Convert.ToDouble("0" + mdlDados.rscmdProdAcabTemp.Fields("pesoporpeca")?.ToString())).ToString(), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    }
                    else
                    {
                        CampoPrint[aShtCampo] = mdlDigitar.FormatS(rsPesagens.GetString("ExprQuantidade"), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita);
                    }
                    break;
                case 144:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdProdAcabTemp.GetString("peso"), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Direita);
                    break;
                case 145:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdItensDeOp.GetString("codproduto"), TAMANHO_NUM);
                    break;
                case 146:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdItensDeOp.GetString("codsetor"), TAMANHO_NUM);
                    break;
                case 147:
                    // Slot 147 holds the virtual bale code built from order, item and production
                    // number.
                    CampoPrint[aShtCampo] = modDeclara.CodigoVirtualFardo(Convert.ToInt32(mdlDados.rscmdProdAcabTemp.Fields("op")),
                                                                                        Convert.ToInt32(mdlDados.rscmdProdAcabTemp.Fields("item")),
                                                                                        Convert.ToInt32(mdlDados.rscmdProdAcabTemp.Fields("num_prod")));
                    break;
                case 148:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdProdAcabTemp.GetString("ExprSubItem"), TAMANHO_NUM, ' ', mdlDigitar.AlinhaMento.Direita);
                    break;
                case 149:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdProdAcabTemp.GetString("ExprMetragem"), TAMANHO_NUM, ' ', mdlDigitar.AlinhaMento.Direita);
                    break;
            }
            return CampoPrint[aShtCampo];
        }

        /// <summary>
        /// Order slots 160-167, read from the shared order recordset.
        /// </summary>
        private static string DadosPedidos(clsBanco.clsBanco rsPesagens, int aShtCampo, int tamanhoDaLinha)
        {
            switch (aShtCampo)
            {
                case 160:
                    // The order number is left-aligned in nine characters with '0' as the fill
                    // character.
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdPedidos.GetString("pedido"), TAMANHO_CODIGO - 1, '0', mdlDigitar.AlinhaMento.Esquerda);
                    break;
                case 161:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdPedidos.Fields("data_i", "", modDeclara.FORMATO_DATA), TAMANHO_CODIGO);
                    break;
                case 162:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdPedidos.Fields("data_i", "", modDeclara.FORMATO_HORA), TAMANHO_CODIGO - 5);
                    break;
                case 163:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdPedidos.GetString("Codusuario"), TAMANHO_NUM);
                    break;
                case 164:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdPedidos.GetString("ExprUsuario"), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    break;
                case 165:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdPedidos.GetString("Identificacao"), TAMANHO_SISTEMA, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    break;
                case 166:
                    CampoPrint[aShtCampo] = ListaDeItensDePedido(tamanhoDaLinha);
                    break;
                case 167:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdPedidos.GetString("codempresa"), TAMANHO_NUM);
                    break;
            }
            return CampoPrint[aShtCampo];
        }

        /// <summary>
        /// Lists the items of the current order with product and target weight, indenting each row
        /// by tamanhoDaLinha and restoring the cursor afterwards.
        /// </summary>
        private static string ListaDeItensDePedido(int tamanhoDaLinha)
        {
            int i = 0;
            string retorno = "";
            int currentIndex = mdlDados.rscmdItensDePedido.Position;

            retorno = mdlDigitar.FormatS("Item", 4) + "|";
            retorno += mdlDigitar.FormatS("Produto", TAMANHO_NOME, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            retorno += mdlDigitar.FormatS("Peso alvo (" + modDeclara.pStrUnidadePeso + ")", 15, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            retorno += Environment.NewLine;

            mdlDados.rscmdItensDePedido.MoveFirst();

            for (i = 0; i < mdlDados.rscmdItensDePedido.RecordCount; i++)
            {
                retorno += new string(' ', tamanhoDaLinha);
                retorno += mdlDigitar.FormatS(Convert.ToString(i + 1), 4) + "|";
                retorno += mdlDigitar.FormatS(mdlDados.rscmdItensDePedido.GetString("exprproduto"), TAMANHO_NOME, ' ', mdlDigitar.AlinhaMento.Esquerda) + "|";
                retorno += mdlDigitar.FormatS(mdlDados.rscmdItensDePedido.GetString("pesoalvo"), 15) + "|";
                retorno += Environment.NewLine;

                mdlDados.rscmdItensDePedido.MoveNext();
            }

            mdlDados.rscmdItensDePedido.Position = currentIndex;

            return retorno;
        }

        /// <summary>
        /// Supplied-product slots 180-186. Slot 183 is the rounded piece count when a weight per
        /// piece is set, and otherwise blanks.
        /// </summary>
        private static string DadosProducaoDePedido(clsBanco.clsBanco rsPesagens, int aShtCampo)
        {
            switch (aShtCampo)
            {
                case 180:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdProdutosFornecidos.Fields("data", "", modDeclara.FORMATO_DATA), TAMANHO_CODIGO);
                    break;
                case 181:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdProdutosFornecidos.Fields("data", "", modDeclara.FORMATO_HORA), TAMANHO_CODIGO - 5);
                    break;
                case 182:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdProdutosFornecidos.GetString("pesoporpeca"), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    break;
                case 183:
                    if (Convert.ToBoolean(Convert.ToInt32(mdlDados.rscmdProdutosFornecidos.Fields("pesoporpeca", 0))))
                    {
                        CampoPrint[aShtCampo] = mdlDigitar.FormatS(Math.Round(Convert.ToDouble(mdlDados.rscmdProdutosFornecidos.Fields("peso", 0)) / Convert.ToDouble(mdlDados.rscmdProdutosFornecidos.Fields("pesoporpeca", 0))).ToString(), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    }
                    else
                    {
                        CampoPrint[aShtCampo] = new string(' ', TAMANHO_PESO);
                    }
                    break;
                case 184:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdProdutosFornecidos.GetString("peso"), TAMANHO_PESO, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    break;
                case 185:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdItensDePedido.GetString("codproduto"), TAMANHO_NUM);
                    break;
                case 186:
                    CampoPrint[aShtCampo] = mdlDigitar.FormatS(mdlDados.rscmdItensDePedido.GetString("codsetor"), TAMANHO_NUM);
                    break;
            }
            return CampoPrint[aShtCampo];
        }

        /// <summary>
        /// The price is PesoCorrigido × valor / 1000^valorunidade. 25000 at 0.5 gives 12500 when
        /// valorunidade is 0, and 12.5 when it is 1.
        /// </summary>
        private static double PrecoTotal(clsBanco.clsBanco rsPesagens)
        {
            double lDblValor = rsPesagens.GetDouble("valor", 0);
            int lShtUnidade = rsPesagens.GetInt("valorunidade", 0);
            double lDblPesoCorrigido = rsPesagens.GetDouble("PesoCorrigido", 0);

            var preco = (lDblPesoCorrigido * lDblValor) / Math.Pow(1000, lShtUnidade);
            return preco;
        }

        /// <summary>
        /// Reads a registry value for the lookup slot. The slot holds the column name, and the
        /// record is found by its codigo. The table is opened if closed. When the code is not
        /// found, the value is an empty string. A width set in CampoFormato is then applied.
        /// </summary>
        private static string LeCadastro(clsBanco.clsBanco oBanco, string aStrCod, int aShtCampo)
        {
            string lStrValor = "";

            if (oBanco.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
            {
                oBanco.Open();
            }
            bool lBlnFind = false;
            if (oBanco.RecordCount > 0)
            {
                // The search is skipped when the cursor already sits on the wanted code.
                if (oBanco.GetString("codigo") != aStrCod)
                {
                    oBanco.MoveFirst();
                    oBanco.Find("codigo = '" + aStrCod + "'");
                    lBlnFind = !oBanco.EOF;
                }
                else
                {
                    lBlnFind = true;
                }
            }

            if (lBlnFind)
            {
                lStrValor = oBanco.GetString(CampoPrint[aShtCampo], "");
            }
            else
            {
                lStrValor = "";
            }
            if (CampoFormato[aShtCampo] != null)
            {
                lStrValor = mdlDigitar.FormatS(lStrValor, CampoFormato[aShtCampo]);
            }
            return lStrValor;
        }

        // Imprimir tiquete *****
        private static void Imprimetiquete(Impressora impressora)
        {
            // Sends LinhaPronta to the printer in the way its transport requires, repeating the
            // whole ticket once per configured copy.
            bool cond;
            string Buffer;
            BiParte = "";
            intReducao = 0;

            if (impressora.TipoAcesso == TipoDeAcesso.Serial || impressora.TipoAcesso == TipoDeAcesso.TcpClient)
            {
                // A connection is attempted only when none is open. If the attempt fails, a
                // message is shown and the check below reports that the printer is not connected.
                if (!impressora.CmmImpressora.Conectado)
                {
                    if (!impressora.CmmImpressora.Comunicar())
                    {
                        MessageBox.Show("Erro ao iniciar a comunicação com a impressora \n" + impressora.CmmImpressora.UltimoErro);
                    }
                }

                if (impressora.CmmImpressora.Conectado)
                {
                    // Each line is sent with a trailing "\n", once per copy.
                    for (Vez4 = 1; Vez4 <= impressora.Copias; Vez4++)
                    {
                        for (numLinha = 0; (numLinha <= LinhaPronta.Count - 1); numLinha++)
                        {
                            impressora.CmmImpressora.EnviaDados(LinhaPronta[numLinha] + "\n");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("A impressora não está conectada");
                }
            }
            else
            if (impressora.TipoAcesso == TipoDeAcesso.USB)
            {
                // All copies are joined into one buffer and handed to RawPrinterHelper in a single
                // call.
                Buffer = "";
                for (Vez4 = 1; Vez4 <= impressora.Copias; Vez4++)
                {
                    for (numLinha = 0; (numLinha <= LinhaPronta.Count - 1); numLinha++)
                    {
                        Buffer += LinhaPronta[numLinha] + "\n";
                    }
                }

                RawPrinterHelper.SendStringToPrinter(impressora.Printername, Buffer);

            }
            else
            if (impressora.TipoAcesso == TipoDeAcesso.Lpt1)
            {
                cond = false;
                if (!(cond == true))
                {
                    // The LPT1 port is opened as a stream with ISO-8859-1 encoding, so characters
                    // produced by numeric '@' codes are written as single bytes.
                    StreamWriter printer = new StreamWriter(@"\\.\LPT1:", true, System.Text.Encoding.GetEncoding("ISO-8859-1"));

                    StringBuilder lStrLpt = new StringBuilder();
                    for (Vez4 = 1; Vez4 <= impressora.Copias; Vez4++)
                    {
                        for (numLinha = 0; (numLinha <= LinhaPronta.Count - 1); numLinha++)
                        {
                            if (numLinha == 0)
                            {
                                // The first line of each copy is prefixed with ESC, 'C' and the
                                // SaltarLinhas value as a character.
                                LinhaPronta[numLinha] = "\x1B" + "C" + ((char)impressora.SaltarLinhas) + LinhaPronta[numLinha];
                            }
                            lStrLpt.Append(LinhaPronta[numLinha]);
                        }
                        // Character 12 (form feed) ends each copy.
                        lStrLpt.Append((char)12);
                    }

                    printer.Write(lStrLpt.ToString());
                    printer.Close();
                }
            }
            else
            if (impressora.TipoAcesso == TipoDeAcesso.DriverDoWindows)
            {
                // Counters are reset because ImprimirWindows keeps its page and copy position in
                // static fields between PrintPage events.
                lIntImprimindoCopia = 0;
                lIntImprimindoLinha = 0;
                PrintDocument lPrintDocument = new PrintDocument();
                lPrintDocument.PrinterSettings.PrinterName = impressora.Printername;
                lPrintDocument.OriginAtMargins = false;
                Margins margens = new Margins(0, 0, 0, 0);
                lPrintDocument.DefaultPageSettings.Margins = margens;
                lPrintDocument.PrintPage += new PrintPageEventHandler(ImprimirWindows);

                if (lPrintDocument.PrinterSettings.IsValid)
                {
                    lPrintDocument.Print();
                }
                else
                {
                    MessageBox.Show("Printer is invalid.");
                }
            }
        }

        /// <summary>
        /// PrintPage handler that draws LinhaPronta from the saved line onward. Each line starts
        /// with Lucida Console 11, then its Comando list changes size or style, or adds photos and
        /// a barcode. Photos and barcodes are placed left to right, and the tallest one sets the
        /// row height. When the vertical position passes the page height, it asks for another page.
        /// After the last line it starts another copy until impressoraImp.Copias copies are done.
        /// </summary>
        private static void ImprimirWindows(object sender, PrintPageEventArgs e)
        {

            // configurando o tamanho da fonte
            Font fonte = null;

            string[] formmatacao = null;


            // o espaço entre cada imagem
            int espaco = 3;
            int cont;

            // a posição inicial do papel
            int inicioPapelX = e.MarginBounds.Left;
            int inicioPapelY = e.MarginBounds.Top;

            // mapeando a posição do papel
            int _workingPointY = inicioPapelY;
            // _f is the barcode type for the current line: -1 means plain text, 1 QR and 2 Code
            // 128.
            int _f = 0;
            int atualX = inicioPapelX;
            int alturaDaLinha = 0;
            clsExibeErro erro = new clsExibeErro();

            intReducao = 100;
            for (numLinha = lIntImprimindoLinha; numLinha < LinhaPronta.Count; numLinha++)
            {
                _f = -1;

                // Size, style and reduction start fresh on every line, so a command affects only
                // its own line.
                intReducao = 0;
                // inicializando a fonte
                fonte = new Font("Lucida console", 11);

                // reinicando a posição do x
                atualX = inicioPapelX;

                // saltando uma linha
                _workingPointY += alturaDaLinha;
                // The previous row's height has been added to Y above, so the new row starts below
                // the tallest item of the last one.
                alturaDaLinha = 0;

                // verificando o comando de formatação
                if (!string.IsNullOrEmpty(Comando[numLinha]))
                {
                    formmatacao = Comando[numLinha].Split(',');

                    // percorrendo as configurações de formatação
                    for (cont = 0; cont < formmatacao.Length; cont++)
                    {
                        //setando o comando
                        BiParte = formmatacao[cont].Trim();

                        if (Information.IsNumeric(BiParte))
                        {
                            // A numeric command sets the font size in points and also the
                            // percentage for photos and barcodes on the line.
                            fonte = new Font(fonte.FontFamily, Convert.ToInt32(BiParte), fonte.Style);
                            intReducao = Convert.ToInt16(BiParte);
                        }
                        else
                        {
                            switch (BiParte)
                            {
                                case "N1":
                                    // FontStyle flags are Bold 1, Italic 2 and Underline 4, so
                                    // adding the value turns that style on for this line.
                                    fonte = new Font(fonte, (FontStyle)(fonte.Style + 1));
                                    break;
                                case "I1":
                                    fonte = new Font(fonte, (FontStyle)(fonte.Style + 2));
                                    break;
                                case "S1":
                                    fonte = new Font(fonte, (FontStyle)(fonte.Style + 4));
                                    break;
                                case "T1":
                                case "U1":
                                case "P1":
                                case "E1":
                                case "O1":
                                case "R1":
                                case "F1":
                                case "P2":
                                case "E2":
                                case "O2":
                                case "R2":
                                case "F2":
                                    // Photos default to 100% size when no valid percentage was
                                    // given on the line.
                                    if (intReducao <= 0 || intReducao > 100)
                                    {
                                        intReducao = 100;
                                    }

                                    // Turns O back into S: "#S1" was stored as O1 to keep it apart
                                    // from the underline command.
                                    BiParte = BiParte.Replace("O", "S");

                                    mdlPrincipal.pFrmPrincipal.pctTemp.Image = null;

                                    string localImagem;
                                    if (BiParte == "F1" || BiParte == "F2")
                                    {
                                        localImagem = modDeclara.PastaTiquete + BiParte + ".jpg";
                                    }
                                    else
                                    {
                                        localImagem = modDeclara.pTpCam[0].PastaDeImagens + lLngTiquete.ToString().PadLeft(9, '0') + BiParte + ".jpg";
                                    }

                                    // Photo size is the file size times the percentage: 640×480 at
                                    // 50% is drawn at 320×240. The next image starts 3 px to the
                                    // right.
                                    erro.Acao = "Carregando imagem " + localImagem;

                                    try
                                    {
                                        // adicionando a imagem
                                        Image img = Image.FromFile(localImagem);

                                        // calculando as dimencoes da imagens
                                        float largura = img.Width * intReducao / 100f;
                                        float altura = img.Height * intReducao / 100f;

                                        // desenha a imagens na coordenada x,y com as configurações setadas acima
                                        e.Graphics.DrawImage(img, atualX, _workingPointY, largura, altura);

                                        // caclulando os espacos restantes
                                        atualX += Convert.ToInt32(largura) + espaco;

                                        // verificando se o a maior imagem está na fileira atual
                                        alturaDaLinha = DefinirAltura(alturaDaLinha, Convert.ToInt32(altura));
                                    }
                                    catch (Exception)
                                    {
                                         // adicionando a imagem
                                        Image img = Strings.foto_nao_disponivel as Image;

                                        // fator de redução
                                        int lngReducao = 25;


                                        // calculando as dimencoes da imagens
                                        float largura = img.Width * lngReducao / 100f;
                                        // A missing photo is replaced by the placeholder, always
                                        // shown at 25%.
                                        float altura = img.Height * lngReducao / 100f;

                                        // desenha a imagens na coordenada x,y com as configurações setadas acima
                                        e.Graphics.DrawImage(img, atualX, _workingPointY, largura, altura);

                                        // caclulando os espacos restantes
                                        atualX += Convert.ToInt32(largura) + espaco;

                                        // verificando se o a maior imagem está na fileira atual
                                        alturaDaLinha = DefinirAltura(alturaDaLinha, Convert.ToInt32(altura));
                                    }


                                    break;
                                case "C1":
                                case "C2":
                                    // The digit after 'C' becomes the barcode type passed to
                                    // GerarBarCode.
                                    if (BiParte.Length >= 2)
                                    {
                                        if (BiParte[0] == 'C')
                                        {
                                            if (Information.IsNumeric(BiParte[1]))
                                            {
                                                _f = Convert.ToInt32((BiParte[1].ToString()));
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }

                // printando os textos no codigo
                string[] lines = LinhaPronta[numLinha].Split('\n');

                // percorrendo as linhas do tiquete
                for (int _i = 0; _i < lines.Length; _i++)
                {

                    // codigo de barras
                    if (_f >= 0)
                    {

                        // reduzindo o tamanho
                        if (intReducao <= 0 || intReducao > 100)
                        {
                            intReducao = 20;
                        }

                        // The barcode is square, 500 px scaled by the percentage: 100×100 at the
                        // default 20%. Each text part of the line is encoded as its own barcode.
                        float lLarguraDaImagem = 500 * intReducao / 100f;
                        float lAlturaDaImagem = 500 * intReducao / 100f;

                        Bitmap lImgReferencia = null;

                        try
                        {
                            int largura = Convert.ToInt32(lLarguraDaImagem);
                            int altura = Convert.ToInt32(lAlturaDaImagem);

                            lImgReferencia = GerarBarCode(largura, altura, lines[_i], _f);

                            // desenhando os codigo de barras
                            e.Graphics.DrawImage(lImgReferencia, atualX, _workingPointY, lImgReferencia.Width, lImgReferencia.Height);

                            // aumentando o desenho
                            atualX += lImgReferencia.Width + espaco;

                            // verificando se o a maior imagem está na fileira atual
                            alturaDaLinha = DefinirAltura(alturaDaLinha, lImgReferencia.Height);
                        }
                        catch (Exception)
                        {
                            // If generation fails, a fixed error text is printed and the line
                            // advances like normal text.
                            e.Graphics.DrawString("###Erro####", fonte, Brushes.Black, inicioPapelX, _workingPointY, new StringFormat());
                            _workingPointY += DefinirAltura(alturaDaLinha, Convert.ToInt32(fonte.GetHeight(e.Graphics) + espaco));
                            atualX += Convert.ToInt32(fonte.GetHeight(e.Graphics) + espaco);
                            alturaDaLinha = 0;
                        }


                    }
                    else
                    {
                        // desenha a string na coordenada x,y
                        e.Graphics.DrawString(lines[_i], fonte, Brushes.Black, inicioPapelX, _workingPointY, new StringFormat());

                        // Y moves down by the larger of the font height plus 3 and the height of
                        // any image on the row.
                        _workingPointY += DefinirAltura(alturaDaLinha, Convert.ToInt32(fonte.GetHeight(e.Graphics) + espaco));
                        atualX += Convert.ToInt32(fonte.GetHeight(e.Graphics) + espaco);
                        alturaDaLinha = 0;
                    }
                }

                //verificando se o chegou no limite da pagina
                if (_workingPointY > e.MarginBounds.Height)
                {
                    // A new page is requested, and drawing resumes from the saved line index at
                    // the next PrintPage call.
                    _workingPointY = Convert.ToInt32(inicioPapelY);

                    // quebrando o pagina para continuar a impressao
                    e.HasMorePages = true;
                    lIntImprimindoLinha = numLinha;
                    return;
                }
            }

            if ((++lIntImprimindoCopia) < impressoraImp.Copias)
            {
                lIntImprimindoLinha = 0;
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Returns the larger of the two heights, which gives the height of a row of side-by-side
        /// images.
        /// </summary>
        private static int DefinirAltura(int alturaDaLinha, int alturaNecessaria)
        {
            if (alturaDaLinha < alturaNecessaria)
            {
                return alturaNecessaria;
            }
            return alturaDaLinha;
        }


        /// <summary>
        /// Renders text as a barcode of the given size with ZXing, with no quiet-zone margin. Type
        /// 1 is QR code and type 2 is Code 128.
        /// </summary>
        private static Bitmap GerarBarCode(int width, int height, String text, int tipo)
        {
            BarcodeWriter barcodeWriter = new BarcodeWriter();

            // configurando a imagem
            EncodingOptions option = new EncodingOptions();
            option.Height = height;
            option.Width = width;
            option.Margin = 0;
            barcodeWriter.Options = option;

            // selecionando o tipo do codigo
            switch (tipo)
            {
                case 1: barcodeWriter.Format = ZXing.BarcodeFormat.QR_CODE; break;
                case 2: barcodeWriter.Format = ZXing.BarcodeFormat.CODE_128; break;
            }

            // The writer's output is copied into a new Bitmap.
            Bitmap btImagem = new Bitmap(barcodeWriter.Write(text));

            return btImagem;
        }

        /// <summary>
        /// Builds the invoice table: a header, then one row per invoice with number, gross, net,
        /// order and formatted CNPJ/CPF. Rows end with "&lt;BR&gt;" in e-mail mode and with a
        /// newline otherwise.
        /// </summary>
        private static string NotasFiscaisMultiplas(bool isEmail, int tamanhoFonte)
        {
            string lStrRetorno = "";

            // quanto vai saltar a linha
            string saltarLinha = Environment.NewLine;

            // verificando se é email
            if (isEmail)
            {
                saltarLinha = "<BR>";
            }

            // setando o titulo do campo
            lStrRetorno = mdlDigitar.FormatS("NF", TAM_NF, ' ', mdlDigitar.AlinhaMento.Centro);
            // Each column except CNPJ is TAM_NF (12) characters wide.
            lStrRetorno += mdlDigitar.FormatS("Bruto", TAM_NF, ' ', mdlDigitar.AlinhaMento.Centro);
            lStrRetorno += mdlDigitar.FormatS("Líquido", TAM_NF, ' ', mdlDigitar.AlinhaMento.Centro);
            lStrRetorno += mdlDigitar.FormatS("Pedido", TAM_NF, ' ', mdlDigitar.AlinhaMento.Centro);
            lStrRetorno += mdlDigitar.FormatS("CNPJ", TAMANHO_CNPJCPF, ' ', mdlDigitar.AlinhaMento.Centro);
            lStrRetorno += saltarLinha;

            foreach (NotaFiscal lNf in NfsT)
            {
                lStrRetorno += mdlDigitar.FormatS(lNf.NumeroNf, TAM_NF);
                lStrRetorno += mdlDigitar.FormatS(lNf.PesoInformado + " " + modDeclara.pStrUnidadePeso, TAM_NF, ' ', mdlDigitar.AlinhaMento.Direita, false);
                lStrRetorno += mdlDigitar.FormatS(lNf.LiquidoInformado + " " + modDeclara.pStrUnidadePeso, TAM_NF, ' ', mdlDigitar.AlinhaMento.Direita, false);
                lStrRetorno += mdlDigitar.FormatS(lNf.Pedido, TAM_NF, ' ', mdlDigitar.AlinhaMento.Direita, false);

                string cgcCpf = lNf.Cnpj;
                cgcCpf = formataCpfCnpj(cgcCpf);

                lStrRetorno += mdlDigitar.FormatS(cgcCpf, TAMANHO_CNPJCPF, ' ', mdlDigitar.AlinhaMento.Direita, false);
                lStrRetorno += saltarLinha;
            }

            return lStrRetorno;
        }

        /// <summary>
        /// Joins all invoice numbers with ", ": three invoices give "1001, 1002, 1003". No invoices
        /// give an empty string.
        /// </summary>
        private static string NotasFiscaisEmUmaLinha()
        {
            string lStrRetorno = "";

            for (int i = 0; i < NfsT.Count; i++)
            {
                lStrRetorno += NfsT[i].NumeroNf;

                if (i < NfsT.Count - 1)
                {
                    lStrRetorno += ", ";
                }
            }

            return lStrRetorno;
        }

        /// <summary>
        /// Masks 11-digit values as CPF and 14-digit values as CNPJ: "12345678000190" becomes
        /// "12.345.678/0001-90". Other lengths are returned unchanged, and null becomes an empty
        /// string.
        /// </summary>
        public static string formataCpfCnpj(string dado)
        {
            dado = dado ?? "";
            switch (dado.Length)
            {
                case 11:
                    dado = mascarar(dado, "000.000.000.00");
                    break;
                case 14:
                    dado = mascarar(dado, "00.000.000/0000-00");
                    break;
            }
            return dado;
        }
        public static string mascarar(string dado, string mascara)
        {
            string resultado = "";
            int cont = 0;
            try
            {
                for (int i = 0; i <= mascara.Length; i++)
                {
                    if (mascara[i] == '0')
                    {
                        resultado += dado[cont];
                        cont++;
                    }
                    else
                    {
                        resultado += mascara[i];
                    }
                    if (cont == dado.Length)
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return resultado;
        }

        // Mostra o peso por eixo
        private static string pesoPorEixo(int intStatus, int tamanhoDaLinha, bool isEmail)
        {

            // Builds the per-axle table for the entry (0) or exit (1) truck. Axles are numbered
            // continuously across groups, and group weight, limit, status and excess are filled
            // only on the last axle of each group, followed by a dashed separator. Groups of 2 and
            // 3 axles give rows 1-5, with group data on rows 2 and 5. With no truck the field is
            // empty.
            Caminhao lCaminhao = modDeclara.pClsCaminhao[intStatus];

            if (lCaminhao == null)
            {
                return "";
            }

            string texto = "";
            // Column widths of the table; the dashed separator uses the same widths, so the
            // columns line up.
            int tEixo = 8;
            int tPeso = 10;
            int tPesoMax = 10;
            int tLimite = 10;
            int tStatus = 10;
            int tExcedete = 20;

            string lStrPesoStatus = "Peso";
            string pesoLimite = "";

            string saltarLinha = Environment.NewLine;

            // verificando se é email
            if (isEmail)
            {
                saltarLinha = "<BR>";
            }
            // Continuation rows are indented by tamanhoDaLinha, so the table lines up under the
            // column where the field began.
            string espacamento = new string(' ', tamanhoDaLinha);

            //linha 1
            texto = mdlDigitar.FormatS("Eixo", tEixo, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("Peso", tPeso, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS(lStrPesoStatus, tPesoMax, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("Limite", tLimite, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("Status", tStatus, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("Excedente", tExcedete, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += saltarLinha;

            //linha 2
            texto += espacamento;
            texto += mdlDigitar.FormatS("", tEixo) + "|";
            texto += mdlDigitar.FormatS(pesoLimite, tPeso, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("conjunto", tPesoMax, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("conjunto", tLimite, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("", tStatus, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("", tExcedete, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += saltarLinha;

            string linhaRodape = espacamento + mdlDigitar.FormatS("", tEixo, '-') + "|" + mdlDigitar.FormatS("", tPeso, '-') + "|" + mdlDigitar.FormatS("", tPesoMax, '-')
                            + "|" + mdlDigitar.FormatS("", tLimite, '-') + "|" + mdlDigitar.FormatS("", tStatus, '-') + "|" + mdlDigitar.FormatS("", tExcedete, '-') + "|" + saltarLinha;

            texto += linhaRodape;

            // linhas dos them
            int lngCont = 1;

            // percorendo os conjuntos
            for (short j = 0; j < lCaminhao.ConjuntoCount; j++)
            {
                texto += espacamento;

                // pegando a quantidade de eixos
                short numEixos = lCaminhao.ConjuntoEixos(j).NumEixos;

                // percorrendo os eixos
                for (short i = 0; i < numEixos; i++)
                {
                    // mostrando o eixo e o peso 
                    texto += mdlDigitar.FormatS(Convert.ToString(lngCont++), tEixo) + "|";
                    texto += mdlDigitar.FormatS(lCaminhao.ConjuntoEixos(j).PesoEixo(i).ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso, tPeso) + "|";

                    string peso, maximo, status, excedente, footer;
                    // The last axle of a group carries the group totals and the separator. The
                    // other axles leave those columns blank.
                    if (i == numEixos - 1)
                    {

                        // peso e o maximo
                        peso = lCaminhao.ConjuntoEixos(j).PesoConjunto.ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso;
                        maximo = lCaminhao.ConjuntoEixos(j).PesoMax.ToString(modDeclara.pStrMasc) + " " + modDeclara.pStrUnidadePeso;
                        status = lCaminhao.ConjuntoEixos(j).StatusDescricaoSimples(modDeclara.pStrMasc);
                        excedente = lCaminhao.ConjuntoEixos(j).DescricaoExcedente(modDeclara.pStrMasc);

                        footer = linhaRodape;
                    }
                    else
                    {
                        peso = "";
                        maximo = "";
                        status = "";
                        footer = "";
                        excedente = "";
                    }

                    // mostrando os outros campos
                    texto += mdlDigitar.FormatS(peso, tPesoMax) + "|";
                    texto += mdlDigitar.FormatS(maximo, tLimite) + "|";
                    texto += mdlDigitar.FormatS(status, tStatus, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
                    texto += mdlDigitar.FormatS(excedente, tExcedete, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
                    texto += saltarLinha;
                    texto += footer;
                }
            }

            return texto;
        }

        // Mostra o peso por conjunto de eixos
        private static string pesoPorConjunto(int intStatus, int tamanhoDaLinha, bool isEmail)
        {

            // Builds one row per axle group with group weight, limit, status and excess, each
            // followed by a dashed separator. Weights here always end in " kg". With no truck
            // loaded the field is empty.
            Caminhao lCaminhao = modDeclara.pClsCaminhao[intStatus];

            if (lCaminhao == null)
            {
                return "";
            }

            string texto = "";
            int tEixo = 8;
            int tPesoconjunto = 15;
            int tLimite = 15;
            int tStatus = TAMANHO_CODIGO;
            int tExcedete = TAMANHO_CNPJCPF;

            string lStrConjunto = "Conjunto";
            
            string maximo;
            string saltarLinha = Environment.NewLine;

            // verificando se é email
            if (isEmail)
            {
                saltarLinha = "<BR>";
            }
            string espacamento = new string(' ', tamanhoDaLinha);

            //linha 1
            texto = mdlDigitar.FormatS(lStrConjunto, tEixo, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("Peso conjunto", tPesoconjunto, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("Limite", tLimite, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("Status", tStatus, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += mdlDigitar.FormatS("Excedente", tExcedete, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            texto += saltarLinha;

            string linhaRodape = espacamento + mdlDigitar.FormatS("", tEixo, '-') + "|" + mdlDigitar.FormatS("", tPesoconjunto, '-') + "|" + mdlDigitar.FormatS("", tLimite, '-')
                            + "|" + mdlDigitar.FormatS("", tStatus, '-') + "|" + mdlDigitar.FormatS("", tExcedete, '-') + "|" + saltarLinha;
            texto += linhaRodape;

            // linhas dos them
            int lngCont = 1;
            string peso;

            // percorendo os conjuntos
            for (short j = 0; j < lCaminhao.ConjuntoCount; j++)
            {
                peso = lCaminhao.ConjuntoEixos(j).PesoConjunto.ToString(modDeclara.pStrMasc) + " kg";
                maximo = lCaminhao.ConjuntoEixos(j).PesoMax.ToString(modDeclara.pStrMasc) + " kg";
                string status = lCaminhao.ConjuntoEixos(j).StatusDescricaoSimples(modDeclara.pStrMasc) ?? "";
                string excedente = lCaminhao.ConjuntoEixos(j).DescricaoExcedente(modDeclara.pStrMasc);

                texto += espacamento;
                texto += mdlDigitar.FormatS(Convert.ToString(lngCont++), tEixo) + "|";
                texto += mdlDigitar.FormatS(peso, tPesoconjunto) + "|";
                texto += mdlDigitar.FormatS(maximo, tLimite) + "|";
                texto += mdlDigitar.FormatS(status, tStatus, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
                texto += mdlDigitar.FormatS(excedente, tExcedete, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
                texto += saltarLinha;
                texto += linhaRodape;
            }

            return texto;
        }

        // Mostra as taras
        private static string TarasDeEntrada(int status, int tamanhoDaLinha, clsBanco.clsBanco rsPesagens, bool isEmail)
        {

            // Lists the tares for the given status, one row each with name and weight in kg. The
            // first row continues the current line without indent.
            string texto = "";
            int tNome = 30;
            int tPeso = 15;

            string saltarLinha = Environment.NewLine;

            // verificando se é email
            if (isEmail)
            {
                saltarLinha = "<br>";
            }
            string espacamento = new string(' ', tamanhoDaLinha);

            for (int i = 0; i < modDeclara.Taras[status].Count; i++)
            {
                Tara lTara = modDeclara.Taras[status][i];

                string espacamentoTmp = (i > 0) ? new string(' ', tamanhoDaLinha) : "";

                texto += espacamentoTmp + mdlDigitar.FormatS(lTara.Nome, tNome, ' ', mdlDigitar.AlinhaMento.Esquerda) + "|";
                texto += mdlDigitar.FormatS(lTara.PesoTara.ToString(modDeclara.pStrMasc) + " kg", tPeso, ' ', mdlDigitar.AlinhaMento.Direita) + "|";
                texto += saltarLinha;
            }

            return texto;
        }


        // Imprimir uma lista de produtos junto com o Peso ******
        private static string SubPesagemDeEntrada(int tamanhoDaLinha)
        {
            // verificando se tem conjunto para retorna
            if (SubPesagensT[0].Count == 0)
            {
                // With no entry sub-weighings the field prints nothing.
                return "";
            }

            // Builds the entry sub-weighing table: a header, then one row per sub-weighing with
            // number, date, time, product and weight followed by the weight unit. Rows are
            // indented by tamanhoDaLinha.
            int workingColumHour = 8;
            int workingColumDate = 10;
            int workingColumProd = 30;
            int workingColumWeigh = TAM_NF;

            string lStrEspacamento = new string(' ', tamanhoDaLinha);

            // montando o label
            string lStrRetorno = mdlDigitar.FormatS("Nº", 4) + "|";
            lStrRetorno += mdlDigitar.FormatS("Data", workingColumDate, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            lStrRetorno += mdlDigitar.FormatS("Hora", workingColumHour, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            lStrRetorno += mdlDigitar.FormatS("Produto", workingColumProd, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            lStrRetorno += mdlDigitar.FormatS("Peso", 15, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            lStrRetorno += Environment.NewLine;

            for (int i = 0; i < SubPesagensT[0].Count; i++)
            {
                lStrRetorno += lStrEspacamento;
                lStrRetorno += mdlDigitar.FormatS(Convert.ToString(i + 1), 4) + "|";
                lStrRetorno += mdlDigitar.FormatS(SubPesagensT[0].Data(Convert.ToInt16(i)).ToString(modDeclara.FORMATO_DATA_CURTA), workingColumDate) + "|";
                lStrRetorno += mdlDigitar.FormatS(SubPesagensT[0].Data(Convert.ToInt16(i)).ToString(modDeclara.FORMATO_HORA), workingColumHour) + "|";
                lStrRetorno += mdlDigitar.FormatS(SubPesagensT[0].Produto(Convert.ToInt16(i)), workingColumProd) + "|";
                lStrRetorno += mdlDigitar.FormatS(SubPesagensT[0].Peso(Convert.ToInt16(i)).ToString(modDeclara.pStrMasc), workingColumWeigh) + " " + modDeclara.pStrUnidadePeso + "|";
                lStrRetorno += Environment.NewLine;
            }
            return lStrRetorno;
        }

        /// <summary>
        /// Same table as SubPesagemDeEntrada, built from the exit list.
        /// </summary>
        private static string SubPesagemDeSaida(int tamanhoDaLinha)
        {
            if (SubPesagensT[1].Count == 0)
            {
                return "";
            }


            int workingColumHour = 8;
            int workingColumDate = 10;
            int workingColumProd = 30;
            int workingColumWeigh = TAM_NF;

            string lStrEspacamento = new string(' ', tamanhoDaLinha);

            // montando o label
            string lStrRetorno = mdlDigitar.FormatS("Nº", 4) + "|";
            lStrRetorno += mdlDigitar.FormatS("Data", workingColumDate, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            lStrRetorno += mdlDigitar.FormatS("Hora", workingColumHour, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            lStrRetorno += mdlDigitar.FormatS("Produto", workingColumProd, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            lStrRetorno += mdlDigitar.FormatS("Peso", 15, ' ', mdlDigitar.AlinhaMento.Centro) + "|";
            lStrRetorno += Environment.NewLine;

            for (int i = 0; i < SubPesagensT[1].Count; i++)
            {
                lStrRetorno += lStrEspacamento;
                lStrRetorno += mdlDigitar.FormatS(Convert.ToString(i + 1), 4) + "|";
                lStrRetorno += mdlDigitar.FormatS(SubPesagensT[1].Data(i).ToString(modDeclara.FORMATO_DATA_CURTA), workingColumDate) + "|";
                lStrRetorno += mdlDigitar.FormatS(SubPesagensT[1].Data(i).ToString(modDeclara.FORMATO_HORA), workingColumHour) + "|";
                lStrRetorno += mdlDigitar.FormatS(SubPesagensT[1].Produto(i), workingColumProd) + "|";
                lStrRetorno += mdlDigitar.FormatS(SubPesagensT[1].Peso(i).ToString(modDeclara.pStrMasc), workingColumWeigh) + " " + modDeclara.pStrUnidadePeso + "|";
                lStrRetorno += Environment.NewLine;
            }
            return lStrRetorno;
        }

        /// <summary>
        /// Groups consecutive sub-weighings of the same product. It prints the product name when
        /// the product changes, each weight, and a subtotal after the last row of each run. Weights
        /// A 100, A 200, B 50 give A, 100, 200, "Sub total: 300", B, 50, "Sub total: 50". Runs
        /// depend on the list being sorted by product.
        /// </summary>
        private static string SubPesagemResumida(int status, int tamanhoDaLinha, bool isEmail)
        {
            int i = 0;
            string retorno = "";
            string lStrProdutoAtu;
            double lDblSubTotal = 0;
            bool lBlnTotaliza = false;

            string lStrEspa = new string(' ', 4);

            string lStrIdeAnt;

            int lngUltimo = SubPesagensT[status].Count - 1;
            int lngPriemiro = 0;


            string saltarLinha = Environment.NewLine;

            // verificando se é email
            if (isEmail)
            {
                saltarLinha = "<br>";
            }

            lStrIdeAnt = null;

            for (i = 0; i < SubPesagensT[status].Count; i++)
            {
                lBlnTotaliza = false;

                // produto atual
                lStrProdutoAtu = SubPesagensT[status].Produto(i);

                // verificando se mudou o produto
                if (lStrIdeAnt != lStrProdutoAtu)
                {
                    // A new product starts a new run, and its subtotal begins with this row's
                    // weight.
                    retorno += mdlDigitar.FormatS(lStrProdutoAtu, TAMANHO_NOME, ' ', mdlDigitar.AlinhaMento.Esquerda) + saltarLinha;
                    lStrIdeAnt = lStrProdutoAtu;
                    lDblSubTotal = SubPesagensT[status].Peso(i);
                }
                else
                {
                    lDblSubTotal += SubPesagensT[status].Peso(i);
                }

                // The first row always begins a fresh subtotal.
                if (i == lngPriemiro)
                {
                    lBlnTotaliza = false;
                    lDblSubTotal = SubPesagensT[status].Peso(i);
                }

                // trataqualdo soh uma sub pesagem
                if (i == lngUltimo)
                {
                    // A run is totalled at the last row, or when the next row's product differs.
                    lBlnTotaliza = true;
                }
                else if (SubPesagensT[status].Produto(i + 1) != SubPesagensT[status].Produto(i))
                {
                    lBlnTotaliza = true;
                }

                // Rows after the first are indented by tamanhoDaLinha. The first continues the
                // line where the field sits.
                string espacamento = (i > 0) ? new string(' ', tamanhoDaLinha) : "";
                // mostrando o produto com o peso
                retorno += espacamento + lStrEspa + mdlDigitar.FormatS(SubPesagensT[status].Peso(i).ToString(modDeclara.pStrMasc), TAMANHO_PESO) + " " + modDeclara.pStrUnidadePeso + saltarLinha;
                if (lBlnTotaliza)
                {
                    retorno += lStrEspa + "Sub total: " + mdlDigitar.FormatS(lDblSubTotal.ToString(modDeclara.pStrMasc), TAMANHO_PESO) + " " + modDeclara.pStrUnidadePeso + saltarLinha;
                }
            }
            return retorno;
        }

        // Lista as pesagens que a placa tem e verifica como se fosse um limite para a placa
        private static string ListaDePesagensDaPlaca(clsBanco.clsBanco rsPesagens, int tamanhoDaLinha)
        {
            // Lists every finished weighing of this plate, ordered by final date, with date, time,
            // product and corrected weight. Only statuses loaded-truck and total weighing count.
            // With no match the field is empty.
            string espacamento = new string(' ', tamanhoDaLinha);
            clsBanco.clsBanco rsBanco = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
            rsBanco.ActiveConnection = mdlDados.cnnCalraVel;
            var query = "";

            query += "SELECT p.dataf, prod.descricao, p.PesoCorrigido ";
            query += "FROM  ";
            query += "Pesagens p LEFT OUTER JOIN Produtos prod ON (p.codproduto = prod.codigo) ";
            query += "WHERE ";
            // Single quotes in the plate are doubled, so the value stays a single SQL string
            // literal.
            query += "placa = '" + rsPesagens.Fields("Placa")?.ToString().Replace("'", "''") + "' AND (status ='" + ((int)Pesagens.MyStatus.PesagemCaminhaoCarregado) + "' OR status ='" + ((int)Pesagens.MyStatus.PesagemTotal) + "') ";
            query += "ORDER BY dataf ";

            rsBanco.Open(query);
            if (rsBanco.RecordCount == 0)
            {
                return "";
            }

            rsBanco.MoveFirst();

            StringBuilder retorno = new StringBuilder("");

            int columNum = 4, columDate = 10, columHour = 8, columProd = 30, columWeigh = TAM_NF;
            int i = 0;

            retorno.Append(mdlDigitar.FormatS("Nº", columNum) + "|");
            retorno.Append(mdlDigitar.FormatS("Data", columDate, ' ', mdlDigitar.AlinhaMento.Centro) + "|");
            retorno.Append(mdlDigitar.FormatS("Hora", columHour, ' ', mdlDigitar.AlinhaMento.Centro) + "|");
            retorno.Append(mdlDigitar.FormatS("Produto", columProd, ' ', mdlDigitar.AlinhaMento.Centro) + "|");
            retorno.Append(mdlDigitar.FormatS("Peso", 15, ' ', mdlDigitar.AlinhaMento.Centro) + "|");
            retorno.Append(Environment.NewLine);

            // The do-while runs at least once, which is safe because the empty result returned
            // above.
            do
            {
                retorno.Append(espacamento);
                retorno.Append(mdlDigitar.FormatS(Convert.ToString(i + 1), columNum) + "|");
                retorno.Append(mdlDigitar.FormatS(rsBanco.Fields("dataf", "", modDeclara.FORMATO_DATA_CURTA), columDate) + "|");
                retorno.Append(mdlDigitar.FormatS(rsBanco.Fields("dataf", "", modDeclara.FORMATO_HORA), columHour) + "|");
                retorno.Append(mdlDigitar.FormatS(rsBanco.GetString("descricao"), columProd) + "|");
                retorno.Append(mdlDigitar.FormatS(rsBanco.Fields("pesocorrigido", "", modDeclara.pStrMasc), columWeigh) + " " + modDeclara.pStrUnidadePeso + "|");
                retorno.Append(Environment.NewLine);

                i++;

                rsBanco.MoveNext();
            } while (!rsBanco.EOF);

            return retorno.ToString();
        }

        /// <summary>
        /// Totals finished weighings of this plate per product: count, total weight and average. A
        /// final row adds up all products. Products are ordered by code, and no match gives an
        /// empty field.
        /// </summary>
        private static string TotalizacaoDaPlaca(clsBanco.clsBanco rsPesagens, int tamanhoDaLinha)
        {

            double soma, qtde, media;
            string espacamento = new string(' ', tamanhoDaLinha);
            clsBanco.clsBanco rsBanco = new clsBanco.clsBanco(modDeclara.pIntTipoBanco);
            rsBanco.ActiveConnection = mdlDados.cnnCalraVel;
            var query = "";

            query += "SELECT prod.codigo, prod.descricao, count(*) AS qtde, SUM(p.PesoCorrigido) as soma, AVG(p.PesoCorrigido) AS media ";
            query += "FROM  ";
            query += "Pesagens p LEFT OUTER JOIN Produtos prod ON (p.codproduto = prod.codigo) ";
            query += "WHERE ";
            query += "placa = '" + rsPesagens.Fields("Placa")?.ToString().Replace("'", "''") + "' AND (status ='" + ((int)Pesagens.MyStatus.PesagemCaminhaoCarregado) + "' OR status ='" + ((int)Pesagens.MyStatus.PesagemTotal) + "') ";
            query += "GROUP BY ";
            query += "prod.codigo, prod.descricao ";
            query += "ORDER BY prod.codigo ";

            rsBanco.Open(query);
            if (rsBanco.RecordCount == 0)
            {
                return "";
            }

            rsBanco.MoveFirst();

            StringBuilder retorno = new StringBuilder("");

            int columProd = 30, columWeigh = 15;
            int i = 0;
            qtde = 0;
            soma = 0;
            media = 0;

            retorno.Append(mdlDigitar.FormatS("Código", 10) + "|");
            retorno.Append(mdlDigitar.FormatS("Produto", columProd, ' ', mdlDigitar.AlinhaMento.Centro) + "|");
            retorno.Append(mdlDigitar.FormatS("Quant.", 5, ' ', mdlDigitar.AlinhaMento.Centro) + "|");
            retorno.Append(mdlDigitar.FormatS("Peso", columWeigh, ' ', mdlDigitar.AlinhaMento.Centro) + "|");
            retorno.Append(mdlDigitar.FormatS("Média", 7, ' ', mdlDigitar.AlinhaMento.Centro) + "|");
            retorno.Append(Environment.NewLine);

            do
            {
                qtde += rsBanco.GetDouble("qtde");
                soma += rsBanco.GetDouble("soma");

                retorno.Append(espacamento);
                retorno.Append(mdlDigitar.FormatS(rsBanco.GetString("codigo"), 10) + "|");
                retorno.Append(mdlDigitar.FormatS(rsBanco.GetString("descricao"), columProd) + "|");
                retorno.Append(mdlDigitar.FormatS(rsBanco.GetString("qtde"), 5) + "|");
                retorno.Append(mdlDigitar.FormatS(rsBanco.Fields("soma", 0, modDeclara.pStrMasc), columWeigh) + "|");
                retorno.Append(mdlDigitar.FormatS(rsBanco.Fields("media", 0, modDeclara.pStrMasc), 7) + "|");
                retorno.Append(Environment.NewLine);

                i++;

                rsBanco.MoveNext();
            } while (!rsBanco.EOF);

            // The overall average is the total weight over the total count, not the mean of
            // product averages: A 2 weighings 30000 and B 1 weighing 12000 give 42000 / 3 = 14000.
            media = soma / qtde;

            retorno.Append(espacamento);
            retorno.Append(mdlDigitar.FormatS("", 10) + " ");
            retorno.Append(mdlDigitar.FormatS("", columProd) + " ");
            retorno.Append(mdlDigitar.FormatS(qtde.ToString(modDeclara.pStrMasc), 5) + " ");
            retorno.Append(mdlDigitar.FormatS(soma.ToString(modDeclara.pStrMasc), columWeigh) + " ");
            retorno.Append(mdlDigitar.FormatS(media.ToString(modDeclara.pStrMasc), 7) + " ");
            retorno.Append(Environment.NewLine);

            return retorno.ToString();
        }

        /// <summary>
        /// Looks up the weighing's product. It fills slots 95 and 96 with contract validity and
        /// annual load limit, and returns the product's residue flag. Without a product code it
        /// returns false and leaves both slots unchanged.
        /// </summary>
        private static bool DadosResiduo(clsBanco.clsBanco rsPesagens)
        {
            bool lBlnResiduo = false;
            if (!Convert.IsDBNull(rsPesagens.Fields("Codproduto")))
            {
                if (mdlDados.rscmdProdutos.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
                {
                    mdlDados.rscmdProdutos.Open();
                }
                bool lBlnAchou = false;
                if (mdlDados.rscmdProdutos.RecordCount > 0)
                {
                    mdlDados.rscmdProdutos.MoveFirst();
                    mdlDados.rscmdProdutos.Find("codigo = '" + rsPesagens.Fields("Codproduto")?.ToString() + "'");
                    lBlnAchou = !mdlDados.rscmdProdutos.EOF;
                }
                if (lBlnAchou)
                {
                    lBlnResiduo = mdlDados.rscmdProdutos.GetBoolean("residuo", false);
                    CampoPrint[95] = mdlDigitar.FormatS(mdlDados.rscmdProdutos.Fields("vigenciacontrato", "", modDeclara.FORMATO_DATA), TAMANHO_PRODUTO, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    CampoPrint[96] = mdlDigitar.FormatS(mdlDados.rscmdProdutos.GetString("limitecargaanual"), TAMANHO_PRODUTO, ' ', mdlDigitar.AlinhaMento.Esquerda);
                }
                else
                {

                    CampoPrint[95] = mdlDigitar.FormatS("", TAMANHO_PRODUTO, ' ', mdlDigitar.AlinhaMento.Esquerda);
                    CampoPrint[96] = mdlDigitar.FormatS("", TAMANHO_PRODUTO, ' ', mdlDigitar.AlinhaMento.Esquerda);
                }
            }
            return lBlnResiduo;
        }

        // Define qual a impressora que será utilizada
        private static List<Impressora> DefinirImpressoras(int intStatus, bool aBlnEmail, bool blnResiduo, bool isAcumulacao)
        {

            // Chooses the template file and the printers for a weighing status. The path is the
            // e-mail folder plus "Email" or the ticket folder plus "Tiquete", with a suffix per
            // status. Every printer whose flag matches gets that path in NomeTiqute and is
            // returned.
            string CmpTiquete = null;
            string nomeArquivo = "";

            List<Impressora> impressoras = new List<Impressora>();

            // E-mail and printing use separate template folders but the same suffixes.
            if (aBlnEmail)
            {
                CmpTiquete = modDeclara.PastaEmail + "Email";
            }
            else
            {
                CmpTiquete = modDeclara.PastaTiquete + "Tiquete";
            }

            // The residue flag takes priority over accumulation for loaded-truck and total
            // weighings; otherwise the normal exit or single-weighing template is used.
            switch (intStatus)
            {
                // entrada
                case (int)Pesagens.MyStatus.PesarVeiculoEntrada:
                case (int)Pesagens.MyStatus.SemMovimentacao:
                    // Entry and no-movement statuses share the entry template, "E.txt".
                    nomeArquivo = CmpTiquete + "E.txt";

                    foreach (Impressora impressora in mdlImpressao.impressoras)
                    {
                        if (impressora.ImpEntrada)
                        {
                            // NomeTiqute is written on the shared Impressora object, so it stays
                            // set after this call.
                            impressora.NomeTiqute = nomeArquivo;
                            impressoras.Add(impressora);
                        }
                    }
                    break;


                // pesagem de saida
                case (int)Pesagens.MyStatus.PesagemCaminhaoCarregado:
                    if (blnResiduo)
                    {
                        nomeArquivo = CmpTiquete + "Residuo.txt";
                    }
                    else if (isAcumulacao)
                    {
                        nomeArquivo = CmpTiquete + "Acumulacao.txt";
                    }
                    else
                    {
                        nomeArquivo = CmpTiquete + "S.txt";
                    }

                    foreach (Impressora impressora in mdlImpressao.impressoras)
                    {
                        if (impressora.ImpSaida)
                        {
                            impressora.NomeTiqute = nomeArquivo;
                            impressoras.Add(impressora);
                        }
                    }

                    break;

                // conferencia
                case (int)Pesagens.MyStatus.PesagemConferencia:
                    nomeArquivo = CmpTiquete + "C.txt";
                    foreach (Impressora impressora in mdlImpressao.impressoras)
                    {
                        if (impressora.ImpConferencia)
                        {
                            impressora.NomeTiqute = nomeArquivo;
                            impressoras.Add(impressora);
                        }
                    }
                    break;

                // pre producao
                case (int)Pesagens.MyStatus.PreCadastroProcessoSetorCarregado:
                case (int)Pesagens.MyStatus.PreCadastroCarrada:
                    nomeArquivo = CmpTiquete + "P.txt";
                    foreach (Impressora impressora in mdlImpressao.impressoras)
                    {
                        if (impressora.ImpPre)
                        {
                            impressora.NomeTiqute = nomeArquivo;
                            impressoras.Add(impressora);
                        }
                    }
                    break;

                // normal
                case (int)Pesagens.MyStatus.PesagemTotal:
                    if (blnResiduo)
                    {
                        nomeArquivo = CmpTiquete + "Residuo.txt";
                    }
                    else if (isAcumulacao)
                    {
                        nomeArquivo = CmpTiquete + "Acumulacao.txt";
                    }
                    else
                    {
                        nomeArquivo = CmpTiquete + "R.txt";
                    }

                    foreach (Impressora impressora in mdlImpressao.impressoras)
                    {
                        if (impressora.ImpSimples)
                        {
                            impressora.NomeTiqute = nomeArquivo;
                            impressoras.Add(impressora);
                        }
                    }
                    break;

                // normal em um cabeçalho
                case (int)Pesagens.MyStatus.PesagemCaminhaoTransbordo:
                    nomeArquivo = CmpTiquete + "R.txt";

                    foreach (Impressora impressora in mdlImpressao.impressoras)
                    {
                        if (impressora.ImpSimples)
                        {
                            impressora.NomeTiqute = nomeArquivo;
                            impressoras.Add(impressora);
                        }
                    }
                    break;

                // pesando o veiculo em um cabeçalho
                case (int)Pesagens.MyStatus.PesarVeiculoSaida:
                    nomeArquivo = CmpTiquete + "S.txt";
                    foreach (Impressora impressora in mdlImpressao.impressoras)
                    {
                        if (impressora.ImpSaida)
                        {
                            impressora.NomeTiqute = nomeArquivo;
                            impressoras.Add(impressora);
                        }
                    }
                    break;
            }

            // When no printer is flagged, printer 0 is used. An unmatched status leaves the file
            // name empty, so LerArquivo reports a missing file.
            if (impressoras.Count == 0)
            {
                mdlImpressao.impressoras[0].NomeTiqute = nomeArquivo;
                impressoras.Add(mdlImpressao.impressoras[0]);
            }

            return impressoras;
        }

        /// <summary>
        /// Writes the column names and widths of the lookup slots: 40-49 carrier, 60-69 company, 80
        /// and 98 product, 90 and 99 sector. fuDadosPrint and LeCadastro use these names to read
        /// values from the registry tables.
        /// </summary>
        public static void DadosCadastro()
        {
            // 1 cadastro da transportadora
            // 1.1 setando as variavies
            CampoPrint[40] = "nome";
            // Carrier columns, read from the carrier table by the weighing's codtransportadora.
            CampoPrint[41] = "endereco";
            CampoPrint[42] = "municipio";
            CampoPrint[43] = "bairro";
            CampoPrint[44] = "estado";
            CampoPrint[45] = "cep";
            CampoPrint[46] = "cgccpf";
            CampoPrint[47] = "ie";
            CampoPrint[48] = "fone";
            CampoPrint[49] = "grupo";

            // 1.2 setando as formatações
            CampoFormato[40] = new Formato(TAMANHO_NOME, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // nome
            // Width and left alignment applied to each carrier value after lookup.
            CampoFormato[41] = new Formato(TAMANHO_ENDERECO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // endereco
            CampoFormato[42] = new Formato(TAMANHO_MUNICIPIO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // municipio
            CampoFormato[43] = new Formato(TAMANHO_BAIRRO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // bairro
            CampoFormato[44] = new Formato(TAMANHO_ESTADO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // estado
            CampoFormato[45] = new Formato(TAMANHO_CEP, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // cep
            CampoFormato[46] = new Formato(TAMANHO_CNPJCPF, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // cgccpf
            CampoFormato[47] = new Formato(TAMANHO_IE, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // ie
            CampoFormato[48] = new Formato(TAMANHO_FONE, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // fone
            CampoFormato[49] = new Formato(TAMANHO_GRUPO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // grupo

            // 2 cadastro da empresa
            // 2.1 setando as variavies
            CampoPrint[60] = "nome";
            // Company columns, read by codempresa or by the code from a prefixed recordset.
            CampoPrint[61] = "endereco";
            CampoPrint[62] = "municipio";
            CampoPrint[63] = "bairro";
            CampoPrint[64] = "estado";
            CampoPrint[65] = "cep";
            CampoPrint[66] = "cgccpf";
            CampoPrint[67] = "ie";
            CampoPrint[68] = "fone";
            CampoPrint[69] = "grupo";

            // 2.2 setando as formatações
            CampoFormato[60] = new Formato(TAMANHO_NOME, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // nome
            // Width and left alignment applied to each company value after lookup.
            CampoFormato[61] = new Formato(TAMANHO_ENDERECO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // endereco
            CampoFormato[62] = new Formato(TAMANHO_MUNICIPIO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // municipio
            CampoFormato[63] = new Formato(TAMANHO_BAIRRO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // bairro
            CampoFormato[64] = new Formato(TAMANHO_ESTADO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // estado
            CampoFormato[65] = new Formato(TAMANHO_CEP, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // cep
            CampoFormato[66] = new Formato(TAMANHO_CNPJCPF, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // cgccpf
            CampoFormato[67] = new Formato(TAMANHO_IE, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // ie
            CampoFormato[68] = new Formato(TAMANHO_FONE, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // fone
            CampoFormato[69] = new Formato(TAMANHO_GRUPO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // grupo


            // 3 dados do produto
            CampoPrint[80] = "descricao";
            // Product description (80) and group (98), read by codproduto.
            CampoPrint[98] = "grupo";
            CampoFormato[80] = new Formato(TAMANHO_PRODUTO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // descricao
            CampoFormato[98] = new Formato(TAMANHO_GRUPO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // grupo

            // 4 dados do setor
            CampoPrint[90] = "nome";
            // Sector name (90) and group (99), read by codsetor.
            CampoPrint[99] = "grupo";
            CampoFormato[90] = new Formato(TAMANHO_NOME, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // nome
            CampoFormato[99] = new Formato(TAMANHO_GRUPO, ' ', mdlDigitar.AlinhaMento.Esquerda, true, ""); // grupo

        }
    }
}
