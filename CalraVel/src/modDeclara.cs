/*
 * Holds the program's shared state as public static fields with no accessors, so any code can read
 * or change them at any time and the last write wins; nothing here enforces an order of setting.
 * Each field starts at its declared value or at the language default: bools false, numbers 0,
 * DateTime fields DateTime.MinValue, and struct fields with null strings rather than "". The
 * sub-weighing, tare, truck, axle and camera arrays each have two elements, and pBlnFalhaComm has
 * three, as many as the values documented for bal. The nested enums and structs give the numeric
 * codes and record layouts those fields use.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using CalraVel.Modelo;

namespace CalraVel
{
    /// <summary>
    /// Global state of the program: settings read from CalraVel.ini and from the Configuracao
    /// table, the logged-in user, the live weight of the selected scale and the weighing being
    /// edited. The helpers that work on this state are in modDeclara.Funcoes.cs.
    /// </summary>
    internal static partial class modDeclara
    {
        // ---- INI and folders (every folder ends with "\") ----
        public static ClsIni.Ini oClsIni = new ClsIni.Ini();
        /// <summary>
        /// Starts as an empty string rather than null, so calls such as Length or EndsWith work on
        /// it before it is set, and the same holds for each folder field here.
        /// </summary>
        public static string Pasta = "";
        public static string PastaDb = "";
        public static string PastaBk = "";
        public static string PastaTiquete = "";
        public static string PastaEmail = "";
        public static string PastaLogo = "";
        public static string PastaImagens = "";
        public static string PastaPlanilhas = "";
        public static string pStrArquivoIni = "";
        public static string arquivoTexto = "";
        /// <summary>
        /// The default language code is "pt", and the day-first date formats declared further down
        /// are the values in force until start-up changes them.
        /// </summary>
        public static string pStrIdioma = "pt";
        public static string pStrIdentificacao = "";

        // ---- Database ----
        public static clsBanco.ConnectionManager.TiposDeBanco pIntTipoBanco = clsBanco.ConnectionManager.TiposDeBanco.Mdb;
        /// <summary>
        /// Server, user, password and database name are kept for SQL Server and MySQL. Oracle has
        /// server, user and password but no database-name field.
        /// </summary>
        public static string pStrServidorSqlServer = "";
        public static string pStrUsuarioBancoSqlServer = "";
        public static string pStrSenhaSqlServer = "";
        public static string pStrNomeBancoSqlserver = "";
        public static string pStrServidorMySql = "";
        public static string pStrUsuarioBancoMySql = "";
        public static string pStrSenhaMySql = "";
        public static string pStrNomeBancoMySql = "";
        public static string pStrServidorOracle = "";
        public static string pStrUsuarioBancoOracle = "";
        public static string pStrSenhaOracle = "";
        public static bool pBlnUsuarioESenha;
        public static bool pBlnSetouArmazenamento;
        public static bool pblAlterouPath;
        /// <summary>Name of a file that was not found; frmArmazenamento shows it in its titles.</summary>
        public static string pblPathMsg = "";

        // ---- Logged-in user and permissions ----
        public static bool UsuarioLogado;
        public static bool IniciouAgora;
        public static bool pblEntrar;
        public static bool pBlnMostraLogin;
        public static bool pBlnMostrouLogin;
        public static bool pBlnMostraLoginAposPesagem;
        public static string pStrUsuario = "";
        public static string pStrCodUsuario = "";
        /// <summary>
        /// Permission flags start false by the language default, so each right reads as denied
        /// until the flags are filled.
        /// </summary>
        public static bool pblPermPesagem;
        public static bool pblPermCadastro;
        public static bool pblPermConfiguracao;
        public static bool pblPermRelatorio;
        public static bool pblPermPesManual;
        public static bool pblPermPreProducao;
        public static bool pblPermCriarOp;
        public static bool pblPermProduzirOp;
        public static bool pblPermCriarPedido;
        public static bool pblPermProduzirPedido;
        /// <summary>Scale the user may weigh on, 1-based; 0 means any.</summary>
        public static int pblBalancaPermitida;

        // ---- Events ----
        public static bool pblEvBalanca;
        public static bool pblEvBalancaObr;
        public static bool pblEvAlteracoes;
        public static bool pblEvAlteracoesObr;
        public static bool pblEvTransito;
        public static bool pblMostraEventos;
        public static bool pBlnObrigaEvento;
        /// <summary>0 = no justification asked, 2 = the event waits for one.</summary>
        public static int pblJustificaBal;
        public static int pblJustificaAlt;

        // ---- Live weight of the selected scale ----
        /// <summary>Selected scale: 0, 1, or 2 for the sum of both.</summary>
        public static int bal;
        /// <summary>
        /// Defaults to one active scale, while the two-element arrays further down have room for a
        /// second.
        /// </summary>
        public static int pIntBalancasAtivas = 1;
        public static int pIntPonto;
        public static double PesoAtual;
        public static double pDblPeso;
        public static double pDblPesoManual;
        public static double pDblPesoBruto;
        public static double pDblTotalLiquido;
        public static double pblPesoMinimo;
        public static int fatorSinal = 1;
        public static bool isEstavel;
        public static bool pBlnOscilando;
        public static bool pBlnSobreCarga;
        public static bool pBlnZero;
        public static bool pBlnIsLiquido;
        /// <summary>
        /// It has three entries, one for each value bal is documented to take (0, 1 and 2 for the
        /// sum), and all start false.
        /// </summary>
        public static bool[] pBlnFalhaComm = new bool[3];
        /// <summary>"ST" stable, "OL" overload, "US" unstable.</summary>
        public static string pStrStatus = "";
        /// <summary>"GS" gross, "NT" net, "TR" tare.</summary>
        public static string pStrBrLq = "GS";
        public static string pStrSinal = "+";
        public static string pStrMasc = "0";
        public static bool salvarPesoNegativo;

        // ---- Weighing being edited ----
        public static string Placa = "";
        public static string UsuarioI = "";
        public static string UsuarioPre = "";
        public static string UsuarioFinal = "";
        public static string pStrAutorizador = "";
        public static string pLngCodAutorizador = "";
        /// <summary>
        /// DateTime fields start at DateTime.MinValue, the first day of year 1, until something
        /// assigns them.
        /// </summary>
        public static DateTime DataPre;
        public static DateTime DataEntrada;
        public static DateTime DataSaida;
        /// <summary>0 entrada, 1 saída, 2 pré-cadastro.</summary>
        public static int pIntStatus;
        /// <summary>
        /// Starts at -1 instead of the int default 0, so it differs from 0 and from any positive
        /// code.
        /// </summary>
        public static int pIntCodTipoCaminhao = -1;
        public static double PesoInfDifKg;
        public static double PesoInfDesv;
        public static bool pBlnPodeDireto;
        public static bool pBlnCancelPEixo;
        public static bool pBlnCancelaMensagem;
        public static bool pBlnModoDemanda;
        public static bool pBlnPesagemAutomatica;
        public static bool pBlnTrem;
        public static bool pBlnTelaPesagemRealizada;
        public static bool pBlnCriarArquivoTexto;
        /// <summary>
        /// Created when the class loads, and the same instance is reused, so its contents remain
        /// until something clears or replaces them.
        /// </summary>
        public static clsNotasFiscais NFs = new clsNotasFiscais();
        /// <summary>
        /// Both sub-weighings and both tare lists are created up front, so indexes 0 and 1 are not
        /// null at start.
        /// </summary>
        public static clsSubPesagem[] SubPesagens = { new clsSubPesagem(), new clsSubPesagem() };
        public static List<Tara>[] Taras = { new List<Tara>(), new List<Tara>() };
        /// <summary>
        /// Has no initializer, so it is null until assigned and must be checked before use.
        /// </summary>
        public static clsComposicao otComposicao;

        // ---- Trucks and axles ----
        public static Caminhao[] pClsCaminhao = new Caminhao[2];
        public static clsListaDeCaminhoes pClsListaDeCaminhoes = new clsListaDeCaminhoes();
        public static clsListaDeConjutosDeEixos pClsListaDeConjuntosDeEixos = new clsListaDeConjutosDeEixos();
        /// <summary>
        /// Each queue returns axle weights first in, first out, in the order they were enqueued.
        /// </summary>
        public static Queue<double>[] pEixosRegistrdo = { new Queue<double>(), new Queue<double>() };
        public static bool pBlnPesarPorEixo;
        public static bool pBlnEstimarPesoPorEixo;
        public static bool isPesagemPorConjunto;
        public static bool pIsExibirTaraSubPesagem;
        /// <summary>
        /// An enum field with no initializer, so it starts as Nenhuma, the member with value 0.
        /// </summary>
        public static TipoSubPesagem pTspTipoSubPesagem;

        // ---- Captions chosen in the configuration ----
        public static string pblNomePlaca = "";
        public static string pblNomeUf = "";
        public static string pblNomeCarreta = "";
        public static string pblNomeMotorista = "";
        public static string pblNomeRg = "";
        public static string pblNomeTara = "";
        public static string pblNomeTaraSaida = "";
        public static string pblNomeTransportadora = "";
        public static string pblNomeEmpresa = "";
        public static string pblNomeProduto = "";
        public static string pblNomeSetor = "";
        public static string pblNomeNFiscal = "";
        public static string pblNomePesoInf = "";
        public static string pblNomeQuantidade = "";
        public static string pblNomeLargura = "";
        public static string pblNomeEspessura = "";
        public static string pblNomeDensidade = "";
        public static string pblNomeObs1 = "";
        public static string pblNomeObs2 = "";
        public static string pblNomeObs3 = "";

        // ---- Totals report ----
        public static string pblCadPri = "";
        public static string pblCadSec = "";
        public static string pblCodPri = "";
        public static string pblCodSec = "";
        public static string pblCampoPri = "";
        public static string pblCampoSec = "";
        public static string pSqlPri = "";

        // ---- Units ----
        public static string pStrUnidadePeso = "kg";
        public static string pStrUnidadeDensidade = "";
        public static string pStrUnidadeMetragem = "";
        public static string pStrUnidadeEspessuraLargura = "";
        public static string pStrUnidadePesoPadrao = "kg";
        public static string pStrUnidadeVolDensidadePadrao = "m3";
        public static string pStrUnidadeCompMetragemPadrao = "m";
        public static string pStrUnidadeEspessuraLarguraPadrao = "mm";
        public static bool pBlnPlacaLivrePadrao;
        public static string pStrMoeda = "R$";

        // ---- Date and number formats (set at start-up from the language) ----
        public static string FORMATO_DATA = "dd/MM/yyyy";
        public static string FORMATO_HORA = "HH:mm:ss";
        public static string FORMATO_DATA_CURTA = "dd/MM/yy";
        public static string FORMATO_HORA_CURTA = "HH:mm";
        public static string FORMATO_DATA_HORA = "dd/MM/yyyy HH:mm:ss";
        public static string FORMATO_DATA_HORA_CURTA = "dd/MM/yy HH:mm";
        /// <summary>
        /// Unlike the formats above, this one uses spreadsheet-style codes (lowercase mm for the
        /// month, aaaa for the year), which DateTime.ToString would read differently, taking mm as
        /// minutes.
        /// </summary>
        public static string FORMATO_DATAHORA_EXCEL = "dd/mm/aaaa hh:mm:ss";
        /// <summary>
        /// Gives three decimals, so 2.5 becomes "2.500" under the invariant culture and "2,500"
        /// where the comma is the decimal separator.
        /// </summary>
        public static string FORMATO_METROS_CUBICOS = "0.000";
        /// <summary>Prompt shown for each search field of frmLocaliza.</summary>
        public static string[] FormatoCampo = new string[20];

        // ---- E-mail ----
        public static bool pBlnMandaEmail;
        public static bool pBlnMandarEmailForaTol;
        public static bool pBlnEnableSsl;
        public static string pStrMailSmtp = "";
        /// <summary>
        /// The port is kept as text, defaulting to "25", the standard SMTP port, and must be
        /// converted to int wherever a numeric port is needed, such as SmtpClient.Port.
        /// </summary>
        public static string pStrPortaSmtp = "25";
        public static string pStrMailUsuario = "";
        public static string pStrMailSenha = "";
        public static string pStrMailDe = "";
        public static string pStrMailCorpo = "";
        public static string pStrEmailForaTol = "";
        public static string pEmailLimitePesoPorEixo = "";
        /// <summary>
        /// This list lives for the whole run, so what is added stays until something clears it.
        /// Attachment objects hold streams and are disposable.
        /// </summary>
        public static List<Attachment> anexos = new List<Attachment>();

        // ---- Other settings ----
        public static bool pblCapturaPlaca;
        public static bool AlterouConfiguracao;
        /// <summary>
        /// Ten FatorDePerda structs, each starting with Titulo null and both flags false. Because
        /// they are structs, tFatorDePerda[i].Mostrar = true changes the array element itself.
        /// </summary>
        public static FatorDePerda[] tFatorDePerda = new FatorDePerda[10];
        /// <summary>
        /// A struct field with no initializer: every bool starts false and every string starts
        /// null, and the same holds for Exp on the next line, whose FormaExp also starts at 0.
        /// </summary>
        public static Estoque pEstoque;
        public static ExportacaoAutomatica Exp;
        /// <summary>
        /// Two Camera structs whose Tipo starts as AxisAirLive, the value 0. Copying an element
        /// into a local and changing the copy leaves the array untouched, so assign through
        /// pTpCam[i] instead.
        /// </summary>
        public static Camera[] pTpCam = new Camera[2];
        /// <summary>
        /// Stays null until a camera form is assigned.
        /// </summary>
        public static frmCamera pFrmCamera;
        public static clsCamposRel oCamposEmUso = new clsCamposRel();
        public static clsCamposRel oCamposExpAuto = new clsCamposRel();

        // ---- Types ----
        public enum TipoSubPesagem
        {
            /// <summary>
            /// Nenhuma is 0, the value any unassigned TipoSubPesagem field holds.
            /// </summary>
            Nenhuma = 0,
            sbSubPesagem = 1,
            sbPreProducao = 2,
            sbPesoPorEixo_Caminhao = 3,
            sbPesoPorEixo_Eixo = 4,
            BalancaDedicada = 5,
            BalancaSistemaCaminhao = 6,
            BalancaSistemaEixo = 7,
            Batelada = 8,
            DosagemPorPerdaDePeso = 9
        }

        /// <summary>Stored in procstatus / status_item of orders.</summary>
        public enum OpStatus
        {
            /// <summary>
            /// These numbers are what the status columns hold, so renumbering or reordering the
            /// members would change the meaning of rows already written.
            /// </summary>
            AguardandoExecucao = 0,
            EmProducao = 1,
            Concluida = 2
        }

        public enum SelecionaStatusPesoInf
        {
            Todos = 0,
            Ok = 1,
            Acima = 2,
            Abaixo = 3,
            Divergente = 4
        }

        /// <summary>I/O module of the automation (INI tipo_io), in combo order: WT-CLP, EX-5029. The loader
        /// reads every value but EX5029 as W833IO, the WT-CLP whose reply tmrAutomacao_Tick reads.</summary>
        public enum TipoIo
        {
            W833IO = 0,
            EX5029 = 1,
            /// <summary>
            /// WTCLP is an alias with the same value 0 as W833IO, so a switch cannot list both as
            /// separate cases and casting 0 cannot tell them apart.
            /// </summary>
            WTCLP = W833IO
        }

        /// <summary>Camera models in the order of frmConfigCameras' combo.</summary>
        public enum TipoCamera
        {
            /// <summary>
            /// Each value equals a combo index, so inserting a model in the middle would shift
            /// every later value, while adding one after UrlInformada keeps them.
            /// </summary>
            AxisAirLive = 0,
            Greatek = 1,
            JflChd2030 = 2,
            JflDhd3020 = 3,
            UrlInformada = 4
        }

        public struct FatorDePerda
        {
            public string Titulo;
            public bool Mostrar;
            public bool Obrigatorio;
        }

        public struct Estoque
        {
            public bool ControlarEstoque;
            public bool Obrigatorio;
            public string NomeEntrada;
            public string NomeSaida;
            public string NomeNeutro;
        }

        public struct ExportacaoAutomatica
        {
            public bool Ativa;
            public bool AdLog;
            public int FormaExp;
            public string Separador;
            public string Arquivo;
            public string Programa;
        }

        public struct Camera
        {
            public TipoCamera Tipo;
            public string Url;
            public string Usuario;
            public string Senha;
            public string PastaDeImagens;
            public string Arquivo;
            public bool RegistrarImagens;
            public bool RegistroAutomatico;
            public bool PermitirFalha;
            public bool GravouImagem;
        }

        public struct DadosEmail
        {
            public string Email;
            public bool EnviaNaEntrada;
            public bool EnviaNaSaida;
        }

        /// <summary>RFID reader settings (INI [Config] *Antena).</summary>
        public struct Antena
        {
            public short Ativar;
            public short Leituras;
            public bool SomentePrePesagem;
            public bool JaIniciada;
            public string PortName;
        }
    }
}
