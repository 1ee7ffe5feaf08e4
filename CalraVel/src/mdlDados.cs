/*
 * Builds and holds, in static fields, one clsBanco accessor per table or query of the weighing
 * database, all meant to share the single connection kept in cnnCalraVel. AssociarRecordset is the
 * entry point. It recreates every accessor through inicializarRecordset, using the database type
 * read from modDeclara. It then points most of them at cnnCalraVel, gives many a default SELECT
 * through ConsultaPadrao, and runs a PrepararInserUpdate method for each accessor that saves rows,
 * which registers its columns and builds its write commands. The accessors are process-wide shared
 * state, so code that reads them has to run after AssociarRecordset. A later call swaps in fresh
 * instances rather than changing the ones already handed out.
 */
using System;
using clsBanco;
using Microsoft.VisualBasic;
using System.Data;
using CalraVel.DAO;
namespace CalraVel
{
	/// <summary>
	/// Static holder whose only state is the fields below. Every field is public and writable, so
	/// any code in the assembly can replace the connection or an accessor between calls. Nothing
	/// here locks, so two threads running AssociarRecordset at once would overwrite each other's
	/// objects.
	/// </summary>
	internal static class mdlDados
	{
		/// <summary>
		/// The one connection handed to the accessors. This class never opens or closes it.
		/// AssociarRecordset and the TarasDaPesagemDao constructor take the reference as it stands
		/// when they run. Assigning a new connection to this field later therefore does not reach
		/// accessors already built until AssociarRecordset runs again.
		/// </summary>
		public static IDbConnection cnnCalraVel;
		/// <summary>
		/// Each rscmd field holds one clsBanco accessor for a single table or query. As static
		/// reference fields they stay null until AssociarRecordset has run inicializarRecordset, so
		/// using one earlier throws a NullReferenceException on the first member access.
		/// </summary>
		public static clsBanco.clsBanco rscmdTransportadoras;
		public static clsBanco.clsBanco rscmdUsuarios;
		public static clsBanco.clsBanco rscmdConfiguracao;
		public static clsBanco.clsBanco rscmdPesagens;
		public static clsBanco.clsBanco rscmdProdutos;
		public static clsBanco.clsBanco rscmdTotaisPri;
		public static clsBanco.clsBanco rscmdTotaisSec;
		public static clsBanco.clsBanco rscmdPlacasRegistradas;
		public static clsBanco.clsBanco rscmdSetores;
		/// <summary>
		/// Receives a TarasDaPesagemDao in inicializarRecordset, so that type has to be assignable
		/// to clsBanco. It is the only accessor that gets its connection through a constructor
		/// instead of the ActiveConnection property, and AssociarRecordset neither gives it a
		/// default query nor registers columns on it.
		/// </summary>
		public static clsBanco.clsBanco rscmdTarasDasPesagens;
		public static clsBanco.clsBanco rscmdPlacasPendentes;
		public static clsBanco.clsBanco rscmdRelPesagens;
		public static clsBanco.clsBanco rscmdEmpresa;
		public static clsBanco.clsBanco rscmdEventos;
		public static clsBanco.clsBanco rscmdRegsOld;
		public static clsBanco.clsBanco rscmdSubPesagens;
		public static clsBanco.clsBanco rscmdNotasFiscais;
		public static clsBanco.clsBanco rscmdRelPesagensSec;
		public static clsBanco.clsBanco rscmdRelPesagensNf;
		public static clsBanco.clsBanco rscmdRelPesagensNfSec;
		public static clsBanco.clsBanco rscmdRelPesagensSb;
		public static clsBanco.clsBanco rscmdRelPesagensSbSec;
		public static clsBanco.clsBanco rscmdSomaProduto;
		public static clsBanco.clsBanco rscmdConfigRel;
		public static clsBanco.clsBanco rscmdComposicao;
		
		/// <summary>
		/// Read-only in this class. It receives a connection and a query ordered by codigo but no
		/// column registration, so no write commands are built for it here.
		/// </summary>
		public static clsBanco.clsBanco rscmdTiposDeEixos;
		public static clsBanco.clsBanco rscmdGrupoTransportadoras; //Variavel para trazer apenas os grupos das transportadoras para a tela
		/// <summary>
		/// Like rscmdGrupoTransportadoras, the Empresa, Produtos and Setores grupo accessors only
		/// get a connection and a GROUP BY query; none of the four has columns registered, so they
		/// serve as lists and not for saving.
		/// </summary>
		public static clsBanco.clsBanco rscmdGrupoEmpresa;
		public static clsBanco.clsBanco rscmdGrupoProdutos;
		public static clsBanco.clsBanco rscmdGrupoSetores;
		public static clsBanco.clsBanco rscmdOrdensDeProducao;
		public static clsBanco.clsBanco rscmdItensDeOp;
		public static clsBanco.clsBanco rscmdSubItensDeOp;
		public static clsBanco.clsBanco rscmdProdutosAcabados;
		public static clsBanco.clsBanco rscmdProdAcabTemp;
		public static clsBanco.clsBanco rscmdPedidos;
		public static clsBanco.clsBanco rscmdItensDePedido;
		public static clsBanco.clsBanco rscmdProdutosFornecidos;
		/// <summary>
		/// Backs the table ConfigAutoExp; the words in the field name and the table name are in a
		/// different order. It has the same five columns and the same indice key as rscmdConfigRel.
		/// </summary>
		public static clsBanco.clsBanco rscmdConfigExpAuto;
		
		/// <summary>
		/// Replaces every accessor with a new clsBanco built for the current database type. The
		/// type is read once from modDeclara.pIntTipoBanco, so all objects agree even if that value
		/// changes mid-run. Because the objects are new, columns registered on earlier instances
		/// are not carried over, and a second AssociarRecordset run registers each column once
		/// instead of twice on the same object. Any reference another part of the program cached
		/// before this runs still points at the old object.
		/// </summary>
		private static void inicializarRecordset()
		{
			//retorna o tipo do banco de dados ativo
			clsBanco.ConnectionManager.TiposDeBanco tipoBanco = modDeclara.pIntTipoBanco;
			//cria vários objetos clsBanco passando como parâmetro o tipo de banco ativo
			rscmdTransportadoras = new clsBanco.clsBanco(tipoBanco);
			// Creation order here does not matter; each assignment is independent, and the tables
			// are only tied together later when AssociarRecordset configures the objects.
			rscmdUsuarios = new clsBanco.clsBanco(tipoBanco);
			rscmdConfiguracao = new clsBanco.clsBanco(tipoBanco);
			rscmdPesagens = new clsBanco.clsBanco(tipoBanco);
			rscmdProdutos = new clsBanco.clsBanco(tipoBanco);
			rscmdTotaisPri = new clsBanco.clsBanco(tipoBanco);
			rscmdTotaisSec = new clsBanco.clsBanco(tipoBanco);
			rscmdPlacasRegistradas = new clsBanco.clsBanco(tipoBanco);
			rscmdSetores = new clsBanco.clsBanco(tipoBanco);
			// This accessor is built through TarasDaPesagemDao and takes cnnCalraVel at
			// construction, so cnnCalraVel must already be assigned before AssociarRecordset runs or
			// it receives whatever value the field holds at that moment.
			rscmdTarasDasPesagens = new TarasDaPesagemDao(cnnCalraVel, tipoBanco);
			rscmdPlacasPendentes = new clsBanco.clsBanco(tipoBanco);
			rscmdRelPesagens = new clsBanco.clsBanco(tipoBanco);
			rscmdEmpresa = new clsBanco.clsBanco(tipoBanco);
			rscmdEventos = new clsBanco.clsBanco(tipoBanco);
			rscmdRegsOld = new clsBanco.clsBanco(tipoBanco);
			rscmdSubPesagens = new clsBanco.clsBanco(tipoBanco);
			rscmdNotasFiscais = new clsBanco.clsBanco(tipoBanco);
			rscmdRelPesagensSec = new clsBanco.clsBanco(tipoBanco);
			rscmdRelPesagensNf = new clsBanco.clsBanco(tipoBanco);
			rscmdRelPesagensNfSec = new clsBanco.clsBanco(tipoBanco);
			rscmdRelPesagensSb = new clsBanco.clsBanco(tipoBanco);
			rscmdRelPesagensSbSec = new clsBanco.clsBanco(tipoBanco);
			rscmdSomaProduto = new clsBanco.clsBanco(tipoBanco);
			rscmdConfigRel = new clsBanco.clsBanco(tipoBanco);
			rscmdConfigExpAuto = new clsBanco.clsBanco(tipoBanco);
			rscmdComposicao = new clsBanco.clsBanco(tipoBanco);
			rscmdTiposDeEixos = new clsBanco.clsBanco(tipoBanco);
			rscmdGrupoTransportadoras = new clsBanco.clsBanco(tipoBanco);
			rscmdGrupoEmpresa = new clsBanco.clsBanco(tipoBanco);
			rscmdGrupoProdutos = new clsBanco.clsBanco(tipoBanco);
			rscmdGrupoSetores = new clsBanco.clsBanco(tipoBanco);
			rscmdOrdensDeProducao = new clsBanco.clsBanco(tipoBanco);
			rscmdItensDeOp = new clsBanco.clsBanco(tipoBanco);
			rscmdSubItensDeOp = new clsBanco.clsBanco(tipoBanco);
			rscmdProdutosAcabados = new clsBanco.clsBanco(tipoBanco);
			rscmdProdAcabTemp = new clsBanco.clsBanco(tipoBanco);
			rscmdPedidos = new clsBanco.clsBanco(tipoBanco);
			rscmdItensDePedido = new clsBanco.clsBanco(tipoBanco);
			rscmdProdutosFornecidos = new clsBanco.clsBanco(tipoBanco);
		}

		/// <summary>
		/// Public entry point. Its four phases run in order: create the objects, attach the
		/// connection, set each ConsultaPadrao, then register columns and build the write commands.
		/// Every later phase writes to the objects the first phase created, so inicializarRecordset
		/// has to come first. If an exception escapes partway through, the fields are left holding
		/// new instances, only some of which are configured.
		/// </summary>
		public static void AssociarRecordset()
		{
			// Associa o recordSet no caminho da base de dados
			inicializarRecordset();
			// Every accessor here shares the single cnnCalraVel connection; it has to be assigned
			// before this method runs.
			rscmdTransportadoras.ActiveConnection = cnnCalraVel;
			rscmdEmpresa.ActiveConnection = cnnCalraVel;
			rscmdProdutos.ActiveConnection = cnnCalraVel;
			rscmdSetores.ActiveConnection = cnnCalraVel;
			rscmdUsuarios.ActiveConnection = cnnCalraVel;
			rscmdConfiguracao.ActiveConnection = cnnCalraVel;
			rscmdPesagens.ActiveConnection = cnnCalraVel;
			rscmdPlacasRegistradas.ActiveConnection = cnnCalraVel;
			rscmdPlacasPendentes.ActiveConnection = cnnCalraVel;
			rscmdEventos.ActiveConnection = cnnCalraVel;
			rscmdSubPesagens.ActiveConnection = cnnCalraVel;
			rscmdNotasFiscais.ActiveConnection = cnnCalraVel;
			rscmdSomaProduto.ActiveConnection = cnnCalraVel;
			rscmdConfigRel.ActiveConnection = cnnCalraVel;
			rscmdConfigExpAuto.ActiveConnection = cnnCalraVel;
			rscmdTiposDeEixos.ActiveConnection = cnnCalraVel;
			rscmdGrupoTransportadoras.ActiveConnection = cnnCalraVel;
			rscmdGrupoEmpresa.ActiveConnection = cnnCalraVel;
			rscmdGrupoProdutos.ActiveConnection = cnnCalraVel;
			rscmdGrupoSetores.ActiveConnection = cnnCalraVel;
			rscmdOrdensDeProducao.ActiveConnection = cnnCalraVel;
			rscmdItensDeOp.ActiveConnection = cnnCalraVel;
			rscmdSubItensDeOp.ActiveConnection = cnnCalraVel;
			rscmdProdutosAcabados.ActiveConnection = cnnCalraVel;
			rscmdProdAcabTemp.ActiveConnection = cnnCalraVel;
			rscmdPedidos.ActiveConnection = cnnCalraVel;
			rscmdItensDePedido.ActiveConnection = cnnCalraVel;
			rscmdProdutosFornecidos.ActiveConnection = cnnCalraVel;

			// Insere o select principal do recordset
			rscmdTransportadoras.ConsultaPadrao = "SELECT codigo, nome, cgccpf, ie, fone, endereco, bairro, municipio, estado, cep, email, emailpesentrada, emailpessaida, imprimir, grupo, ativo FROM Transportadoras WHERE ativo = 1 ORDER BY nome";
			// Same column set as Transportadoras plus nf_nao_obrigatoria, again limited to ativo =
			// 1 and sorted by nome. The seventeen columns match those registered in
			// PrepararInserUpdateEmpresa.
			rscmdEmpresa.ConsultaPadrao = "SELECT codigo, nome, cgccpf, ie, fone, endereco, bairro, municipio, estado, cep, email, emailpesentrada, emailpessaida, imprimir, grupo, nf_nao_obrigatoria, ativo FROM Empresa WHERE ativo = 1 ORDER BY nome";
			// Selects every column through prod.* but filters and sorts like the other master
			// tables. The prod alias has to stay while ORDER BY refers to prod.descricao.
			rscmdProdutos.ConsultaPadrao = "SELECT prod.* FROM Produtos prod WHERE ativo = 1 ORDER BY prod.descricao";
			// Selects the same four columns that PrepararInserUpdateSetores registers, and hides
			// rows whose ativo is not 1.
			rscmdSetores.ConsultaPadrao = "SELECT codigo,  nome , grupo, ativo FROM Setores WHERE ativo = 1 ORDER BY nome";
			// Inactive users are left out of the default list exactly as in the other master
			// tables. Every Usuarios column is read through the star, including the permission
			// flags registered below.
			rscmdUsuarios.ConsultaPadrao = "SELECT  * FROM Usuarios WHERE ativo = 1 ORDER BY nome";
			// No filter, so every Configuracao row comes back. Rows are told apart by
			// identificacao, the key passed in PrepararInserUpdateConfiguracao.
			rscmdConfiguracao.ConsultaPadrao = "SELECT * FROM Configuracao";
			rscmdPesagens.ConsultaPadrao = "";
			// Each Expr alias carries a display name from one lookup table. Because every join is
			// a LEFT OUTER JOIN, a plate whose code is empty or matches no row still appears, with
			// NULL in that Expr column. The lookups are not filtered by ativo, so names of
			// inactive records still show. The parentheses nest the four joins one inside the
			// next, left to right, ahead of pr.* and the sort by placa.
			rscmdPlacasRegistradas.ConsultaPadrao = "SELECT trans.nome AS ExprTransportadora,  e.nome AS ExprEmpresa,  prod.descricao AS ExprProduto,  s.nome AS ExprSetor, pr.*  FROM  ((((PlacasRegistradas pr LEFT OUTER JOIN  Transportadoras trans ON pr.codtransp = trans.codigo ) LEFT OUTER JOIN  Empresa e ON pr.codempresa = e.codigo ) LEFT OUTER JOIN  Produtos prod ON pr.codproduto = prod.codigo ) LEFT OUTER JOIN  Setores s ON pr.codsetor = s.codigo)  ORDER BY pr.placa";
			// Lists placa and cod_acesso of Pesagens rows that have ativo 1 or NULL and a status
			// of '0', '2', '4', '5' or '6'. Status is compared as quoted text because
			// PrepararInserUpdatePesagens registers it as a two-character text column. A row whose
			// status is '1' or '3', for example, is left out, and so is a row with ativo 0.
			rscmdPlacasPendentes.ConsultaPadrao = "SELECT p.placa, p.cod_acesso FROM Pesagens p WHERE (ativo = 1 OR ativo is null) AND (p.status = '0' OR p.status = '2' OR p.status = '4' OR p.status = '5' OR p.status = '6') ORDER BY p.placa";
			// Shows only events whose Justificativa still equals the literal 'Aguardando
			// justificativa', with the highest CHAVE first. The LEFT OUTER JOIN keeps an event
			// even when codusuario matches no user, leaving usuario NULL. An event saved with any
			// other Justificativa text no longer appears in this list.
			rscmdEventos.ConsultaPadrao = "SELECT  u.nome as usuario, CHAVE, DATA, CODUSUARIO, ACAO, JUSTIFICATIVA, TipoEvento  FROM EVENTOS ev  LEFT OUTER JOIN Usuarios u on (u.codigo = ev.codusuario)  WHERE Justificativa = 'Aguardando justificativa'  ORDER BY CHAVE DESC ";
			// SubPesagens and NotasFiscais both read their whole table with no filter or sort;
			// callers narrow the rows themselves.
			rscmdSubPesagens.ConsultaPadrao = "Select * from SubPesagens";
			rscmdNotasFiscais.ConsultaPadrao = "select * from notasfiscais";
			// Returns a single row with the column soma: the total peso of SubPesagens for
			// codproduto 1 only, because the product code is fixed in the text. If no row matches,
			// SQL SUM yields NULL rather than 0, so readers of soma must handle a null value.
			rscmdSomaProduto.ConsultaPadrao = "SELECT SUM(sb.peso) AS soma FROM SubPesagens sb WHERE sb.codproduto = 1 ";
			rscmdTiposDeEixos.ConsultaPadrao = "select te.* from TiposDeEixos te order by codigo";
			// GROUP BY returns each distinct grupo once, sorted. NULL forms its own single group
			// row. Unlike the main Transportadoras list, it also counts inactive rows, so a group
			// used only by inactive carriers still appears; the other three grupo queries behave
			// the same way.
			rscmdGrupoTransportadoras.ConsultaPadrao = "select trans.grupo from Transportadoras trans group by trans.grupo order by trans.grupo";
			rscmdGrupoEmpresa.ConsultaPadrao = "select e.grupo from Empresa e group by e.grupo order by e.grupo";
			rscmdGrupoProdutos.ConsultaPadrao = "select prod.grupo from Produtos prod group by prod.grupo order by prod.grupo";
			rscmdGrupoSetores.ConsultaPadrao = "select s.grupo from Setores s group by s.grupo order by s.grupo";
			// Convert.ToInt32 turns the enum member into its underlying number and ToString makes
			// that text. An underlying value of 1, for example, gives WHERE status_op = '1'. The
			// quotes are needed because status_op is registered as a two-character text column.
			// Only orders in that state are listed, sorted by op.
			rscmdOrdensDeProducao.ConsultaPadrao = "SELECT * FROM OrdensDeProducao WHERE status_op = '" + Convert.ToInt32(modDeclara.OpStatus.AguardandoExecucao).ToString() + "' ORDER BY op";
			// Sorted by op and then item, the same columns and order as the ItensDeOp key, so the
			// items of one order come out together.
			rscmdItensDeOp.ConsultaPadrao = "select * from ItensDeOp ORDER BY op, item";
			// No filter and no ORDER BY, so the row order is whatever the database returns.
			rscmdProdutosAcabados.ConsultaPadrao = "select pa.* FROM ProdutosAcabados pa";
			// Uses the same OpStatus member as the production orders, but matches it against
			// status_pedido, which is also registered as two-character text. Orders in any other
			// status are left out.
			rscmdPedidos.ConsultaPadrao = "SELECT * FROM Pedidos WHERE status_pedido = '" + Convert.ToInt32(modDeclara.OpStatus.AguardandoExecucao).ToString() + "' ORDER BY pedido";
			// Sorted by pedido and item, matching the two-part ItensDePedido key.
			rscmdItensDePedido.ConsultaPadrao = "select * from ItensDePedido ORDER BY pedido, item";
			// Sorted by op, item, num_prod and fracao, which are the four key columns of
			// PrepararInserUpdateProdutosFornecidos in the same order.
			rscmdProdutosFornecidos.ConsultaPadrao = "select * from ProdutosFornecidos ORDER BY op,item,num_prod,fracao";
			// Reads exactly the five columns PrepararInserUpdateConfigRel registers, in indice
			// order; the next query does the same for ConfigAutoExp.
			rscmdConfigRel.ConsultaPadrao = "SELECT cr.indice, cr.campo, cr.nomecampo, cr.tamanho, cr.mascara FROM ConfigRel cr ORDER BY indice";
			rscmdConfigExpAuto.ConsultaPadrao = "SELECT ca.indice, ca.campo, ca.nomecampo, ca.tamanho, ca.mascara FROM ConfigAutoExp ca ORDER BY indice";

			// Monta os campos para salvar o registro
			// Transportadoras
			PrepararInserUpdateTransportadora(rscmdTransportadoras);
			// Empresa
			PrepararInserUpdateEmpresa(rscmdEmpresa);
			// Produtos
			PrepararInserUpdateProdutos(rscmdProdutos);
			// Each PrepararInserUpdate method touches only the accessor passed to it, so the order
			// of these calls does not matter. Each one runs once per AssociarRecordset call on a
			// freshly created object.
			PrepararInserUpdateSetores(rscmdSetores);
			PrepararInserUpdateUsuarios(rscmdUsuarios);
			PrepararInserUpdatePlacasRegistradas(rscmdPlacasRegistradas);
			PrepararInserUpdatePesagens(rscmdPesagens);
			PrepararInserUpdateEventos(rscmdEventos);
			PrepararInserUpdateSubPesagens(rscmdSubPesagens);
			PrepararInserUpdateProdutosAcabados(rscmdProdutosAcabados);
			PrepararInserUpdateNotasFiscais(rscmdNotasFiscais);
			PrepararInserUpdateConfiguracao(rscmdConfiguracao);
			PrepararInserUpdateOrdensDeProducao(rscmdOrdensDeProducao);
			PrepararInserUpdateItensDeOp(rscmdItensDeOp);
			PrepararInserUpdateSubItensDeOp(rscmdSubItensDeOp);
			PrepararInserUpdatePedidos(rscmdPedidos);
			PrepararInserUpdateItensDePedido(rscmdItensDePedido);
			PrepararInserUpdateProdutosFornecidos(rscmdProdutosFornecidos);
			PrepararInserUpdateConfigRel(rscmdConfigRel);
			PrepararInserUpdateConfigExpAuto(rscmdConfigExpAuto);
		}

		/// <summary>
		/// Follows the common pattern. Each AddCol names a column, its clsBanco.TiposDeDados type
		/// and a size (255 for most columns). CriaInsertUpdateCommand then builds the write
		/// commands for table ConfigAutoExp from the columns registered up to that point, and the
		/// names after the table name, here only indice, are the key. The key column is one of
		/// those registered above.
		/// </summary>
		private static void PrepararInserUpdateConfigExpAuto(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("indice", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("campo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomecampo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("tamanho", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("mascara", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.CriaInsertUpdateCommand("ConfigAutoExp", "indice");
		}

		/// <summary>
		/// Same five columns and the same indice key as PrepararInserUpdateConfigExpAuto; the only
		/// difference is the table name, ConfigRel.
		/// </summary>
		private static void PrepararInserUpdateConfigRel(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("indice", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("campo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomecampo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("tamanho", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("mascara", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.CriaInsertUpdateCommand("ConfigRel", "indice");
		}

		/// <summary>
		/// Keyed on op, item and num_prod together. tiquete and num_pesagem are IdNumeric columns
		/// as well, but here they are plain data and not part of the key. procstatus is a
		/// two-character text like the other status columns.
		/// </summary>
		private static void PrepararInserUpdateProdutosAcabados(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("op", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("item", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("num_prod", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("tiquete", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("num_pesagem", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("procstatus", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.AddCol("data", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("data2", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("peso", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesoporpeca", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("codigo", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.CriaInsertUpdateCommand("ProdutosAcabados", "op", "item", "num_prod");
		}

		/// <summary>
		/// Four-part key of op, item, num_prod and fracao, in the same order the default query
		/// sorts by. pedido and item_pedido are stored as plain IdNumeric columns beside the key.
		/// </summary>
		private static void PrepararInserUpdateProdutosFornecidos(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("op", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("item", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("num_prod", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("fracao", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("procstatus", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.AddCol("data", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("data2", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("peso", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pedido", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("item_pedido", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.CriaInsertUpdateCommand("ProdutosFornecidos", "op", "item", "num_prod", "fracao");
		}

		/// <summary>
		/// Unlike most tables, the write commands are built in two steps. CriaInsertCommand runs
		/// while only the six data columns are registered, so op is not among them when the insert
		/// is built. op is then added with the extra true argument, and only after that does
		/// CriaUpdateDeleteCommand build the commands keyed on op. The position of that AddCol
		/// between the two calls is what separates the insert columns from the key.
		/// </summary>
		private static void PrepararInserUpdateOrdensDeProducao(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("status_op", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.AddCol("data_i", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("data_f", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("codusuario", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("identificacao", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codempresa", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.CriaInsertCommand("OrdensDeProducao");
			// The fourth argument, true, appears only on key columns added after an insert is
			// built: op here, and pedido, tiquete and chave in the other two-step methods.
			rsBanco.AddCol("op", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255, true);
			rsBanco.CriaUpdateDeleteCommand("OrdensDeProducao", "op");
		}

		/// <summary>
		/// Two-part key of op and item, matching the order of the default query. PesoAlvo and
		/// PecasPorFardo are numeric, and status_item is a two-character text.
		/// </summary>
		private static void PrepararInserUpdateItensDeOp(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("op", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("item", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("codproduto", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codsetor", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("PesoAlvo", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("PecasPorFardo", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("status_item", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.CriaInsertUpdateCommand("ItensDeOp", "op", "item");
		}

		/// <summary>
		/// Three-part key of op, item and subitem, which extends the ItensDeOp key by one level.
		/// quantidade and metragem are the only data columns.
		/// </summary>
		private static void PrepararInserUpdateSubItensDeOp(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("op", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("item", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("subitem", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("quantidade", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("metragem", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.CriaInsertUpdateCommand("SubItensDeOp", "op", "item", "subitem");
		}

		/// <summary>
		/// Same two-step build as OrdensDeProducao. The insert is created from the six data
		/// columns, and pedido is registered with the true flag only just before
		/// CriaUpdateDeleteCommand.
		/// </summary>
		private static void PrepararInserUpdatePedidos(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("data_i", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("data_f", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("status_pedido", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.AddCol("codusuario", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("identificacao", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codempresa", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.CriaInsertCommand("Pedidos");
			rsBanco.AddCol("pedido", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255, true);
			rsBanco.CriaUpdateDeleteCommand("Pedidos", "pedido");
		}

		/// <summary>
		/// Same shape as ItensDeOp, with pedido in place of op and NumPecasAlvo in place of
		/// PecasPorFardo; the key is pedido plus item.
		/// </summary>
		private static void PrepararInserUpdateItensDePedido(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("pedido", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("item", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("codproduto", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codsetor", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("PesoAlvo", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("NumPecasAlvo", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("status_item", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.CriaInsertUpdateCommand("ItensDePedido", "pedido", "item");
		}

		/// <summary>
		/// Keyed on the text column codigo. EmailPesEntrada, EmailPesSaida and imprimir are wt_Bool
		/// columns. ativo is IdNumeric, matching the ativo = 1 filter of the default query, so
		/// setting it to anything else hides the carrier from that list.
		/// </summary>
		private static void PrepararInserUpdateTransportadora(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("codigo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nome", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("cgccpf", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("ie", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("endereco", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("bairro", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("municipio", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("fone", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("estado", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("cep", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("email", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("EmailPesEntrada", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("EmailPesSaida", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("imprimir", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("grupo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("ativo", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.CriaInsertUpdateCommand("Transportadoras", "codigo");
		}

		/// <summary>
		/// Same layout and codigo key as PrepararInserUpdateTransportadora, plus the wt_Bool column
		/// nf_nao_obrigatoria, which the Empresa default query also selects.
		/// </summary>
		private static void PrepararInserUpdateEmpresa(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("codigo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nome", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("cgccpf", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("ie", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("endereco", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("bairro", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("municipio", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("fone", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("estado", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("cep", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("email", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("EmailPesEntrada", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("EmailPesSaida", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("imprimir", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("nf_nao_obrigatoria", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("grupo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("ativo", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.CriaInsertUpdateCommand("Empresa", "codigo");
		}

		/// <summary>
		/// Registers the product columns read through prod.* in the default query, keyed on the
		/// text column codigo. pesoinftol and pesoinftolkg share their names with columns
		/// registered in PrepararInserUpdateConfiguracao. VigenciaContrato is the only date column,
		/// and ativo drives the ativo = 1 filter.
		/// </summary>
		private static void PrepararInserUpdateProdutos(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("codigo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("descricao", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("valor", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("icms", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("fatordeperda", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesoinf", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesoinftol", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesoinftolkg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("validade", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("ValorUnidade", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("quantidade", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("comandos", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("HabilitarHiLo", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("Residuo", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("VigenciaContrato", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("LimiteCargaAnual", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("IgnorarPerda", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("Grau", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("Grupo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("espessura", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("largura", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pecasporfardo", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("densidade", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("unidade_volume", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesopormetro", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("balanca_contadora", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("peso_unitario", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("tara_produto", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("ativo", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.CriaInsertUpdateCommand("Produtos", "codigo");
		}

		/// <summary>
		/// Four columns keyed on codigo, the same four the default Setores query selects.
		/// </summary>
		private static void PrepararInserUpdateSetores(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("codigo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nome", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("Grupo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("ativo", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.CriaInsertUpdateCommand("Setores", "codigo");
		}

		/// <summary>
		/// Keyed on codigo. Every Perm or perm flag is a text column of size 1, while
		/// LiberaForaTolMax and LiberaForaTolMaxKg are numeric. The flag names mix the Perm and
		/// perm spellings (permPreProducao, permCriarOp, permCriarPedido), so use them exactly as
		/// written here.
		/// </summary>
		private static void PrepararInserUpdateUsuarios(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("codigo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nome", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("funcao", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("senha", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("PermPesagem", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("PermConfiguracao", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("PermRelatorios", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("PermCadastro", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("PermPesManual", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("PermPesagemForaTol", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("LiberaForaTolMax", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("LiberaForaTolMaxKg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("permPreProducao", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("permCriarOp", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("PermProduzirOp", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("permCriarPedido", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("PermProduzirPedido", clsBanco.TiposDeDados.WtType.wt_Text, 1);
			rsBanco.AddCol("balanca_permitida", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("ativo", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.CriaInsertUpdateCommand("Usuarios", "codigo");
		}

		/// <summary>
		/// Registers the settings row, keyed on identificacao. Most screen fields come as a
		/// triplet: a mostra IdNumeric column, an obriga IdNumeric column and a nome text column,
		/// such as mostraUf, obrigaUF and nomeUF, whose case differs between columns. The
		/// loss-factor settings repeat that triplet for fatordeperda and for fatordeperda2 through
		/// fatordeperda10.
		/// </summary>
		private static void PrepararInserUpdateConfiguracao(clsBanco.clsBanco rsBanco)
		{
			// Dados para exibir na tela de Pesagens
			rsBanco.AddCol("mostraUf", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraCarreta", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraMotorista", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraRg", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraTara", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraTransp", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraEmpresa", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraProduto", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraNFiscal", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraSetor", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraObs1", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraObs2", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraObs3", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaUF", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaCarreta", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaMotorista", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaRg", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaTara", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaTransp", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaEmpresa", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaProduto", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaNFiscal", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			// The setor flag is named setorObr instead of following the obriga pattern; use it as
			// spelled.
			rsBanco.AddCol("setorObr", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaObs1", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaObs2", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaObs3", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaEntrada", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaSaida", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomeVeiculo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomePlaca", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeCarreta", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeUF", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeMotorista", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeRg", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeTara", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeTransp", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeEmpresa", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeProduto", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeNFiscal", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeSetor", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeObs1", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeObs2", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeObs3", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			// From here on, single settings are mixed in with the triplets. retornoZero,
			// PesagemSimples and the Ev flags are IdNumeric, while pesoMinimo, pesoinftol and
			// pesoinftolkg are numeric.
			rsBanco.AddCol("retornoZero", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("pesoMinimo", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("PesagemSimples", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("EvBalanca", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("EvAlteracoes", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("EvTransito", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("EvBalancaobr", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("EvAlteracoesObr", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("MostraEventos", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("mostraPesoInf", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigapesoinf", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomepesoinf", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("PermiteTol", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("pesoinftol", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesoinftolkg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("tolgeral", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("peso_formato", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostrafatordeperda", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigafatordeperda", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomefatordeperda", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostrafatordeperda2", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigafatordeperda2", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomefatordeperda2", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostrafatordeperda3", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigafatordeperda3", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomefatordeperda3", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostrafatordeperda4", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigafatordeperda4", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomefatordeperda4", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostrafatordeperda5", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigafatordeperda5", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomefatordeperda5", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostrafatordeperda6", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigafatordeperda6", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomefatordeperda6", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostrafatordeperda7", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigafatordeperda7", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomefatordeperda7", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostrafatordeperda8", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigafatordeperda8", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomefatordeperda8", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostrafatordeperda9", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigafatordeperda9", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomefatordeperda9", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostrafatordeperda10", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigafatordeperda10", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomefatordeperda10", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostratarasaida", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigatarasaida", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nometarasaida", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostraquantidade", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaquantidade", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomequantidade", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("mostravalidade", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigavalidade", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomevalidade", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			// The estoque group has one mostra flag and one obriga flag but three label columns:
			// nomeestoquee, nomeestoques and nomeestoquen.
			rsBanco.AddCol("mostraestoque", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaestoque", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomeestoquee", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeestoques", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("nomeestoquen", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			//Medida 01
			rsBanco.AddCol("mostraLargura", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaLargura", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomeLargura", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			//Medida 02
			rsBanco.AddCol("mostraEspessura", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaEspessura", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomeEspessura", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			// Densidade
			rsBanco.AddCol("mostraDensidade", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaDensidade", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomeDensidade", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			// identificacao is the column named as the key in CriaInsertUpdateCommand at the end
			// of this method, and it is registered before that call.
			rsBanco.AddCol("identificacao", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			//unidades de medida
			rsBanco.AddCol("unidadePeso", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("unidadeVolDensidade", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("unidadeCompMetragem", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("unidadeEspessuraLargura", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			// Data de Fabricação
			rsBanco.AddCol("mostraDataDeFabricacao", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("obrigaDataDeFabricacao", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nomeDataDeFabricacao", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			// Tipo de Pesagem
			rsBanco.AddCol("PesagemQuatroEtapas", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("PesarPeloCadastro", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.CriaInsertUpdateCommand("Configuracao", "identificacao");
		}

		/// <summary>
		/// The largest layout. It uses the two-step build of OrdensDeProducao, with tiquete as the
		/// key added after the insert is built. Many values come in sets that share a stem, such as
		/// pesobrutoe, pesobrutos and pesobrutoc, or IdentificacaoP, E and S. The loss factors run
		/// from FatorDePerda to FatorDePerda10, each with a Kg twin; these ten pairs line up with
		/// the ten fatordeperda triplets in Configuracao.
		/// </summary>
		private static void PrepararInserUpdatePesagens(clsBanco.clsBanco rsBanco)
		{
			//pesagem normal
			rsBanco.AddCol("status", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.AddCol("status_trans", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("placa", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("cod_acesso", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("pesobrutoe", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesobrutos", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesobrutoc", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("tarainicial", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("tarafinal", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesoliqe", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesoliqs", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pesoliqc", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("totalliq", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("carreta", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			// Unlike most columns, these text columns carry their own sizes instead of 255: uf 2,
			// motorista 30, rg 12, nfiscal 15, obs1 to obs3 80 and carga 10. Keep them in step
			// with the table if its column widths change.
			rsBanco.AddCol("uf", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.AddCol("motorista", clsBanco.TiposDeDados.WtType.wt_Text, 30);
			rsBanco.AddCol("rg", clsBanco.TiposDeDados.WtType.wt_Text, 12);
			rsBanco.AddCol("nfiscal", clsBanco.TiposDeDados.WtType.wt_Text, 15);
			rsBanco.AddCol("obs1", clsBanco.TiposDeDados.WtType.wt_Text, 80);
			rsBanco.AddCol("obs2", clsBanco.TiposDeDados.WtType.wt_Text, 80);
			rsBanco.AddCol("obs3", clsBanco.TiposDeDados.WtType.wt_Text, 80);
			rsBanco.AddCol("carga", clsBanco.TiposDeDados.WtType.wt_Text, 10);
			rsBanco.AddCol("codtransportadora", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codempresa", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codproduto", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codsetor", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codusuariopre", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codusuarioi", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codusuariof", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("datapre", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("data", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("dataf", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("data_saida_emp", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("data_fila", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("pesoinf", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			// More fixed sizes: pesoinfstatus 6, the three Identificacao columns 16, the Bal
			// columns 3 and, further down, ModoE and ModoS 7.
			rsBanco.AddCol("pesoinfstatus", clsBanco.TiposDeDados.WtType.wt_Text, 6);
			rsBanco.AddCol("PesoCorrigido", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("IdentificacaoP", clsBanco.TiposDeDados.WtType.wt_Text, 16);
			rsBanco.AddCol("IdentificacaoE", clsBanco.TiposDeDados.WtType.wt_Text, 16);
			rsBanco.AddCol("IdentificacaoS", clsBanco.TiposDeDados.WtType.wt_Text, 16);
			rsBanco.AddCol("BalP", clsBanco.TiposDeDados.WtType.wt_Text, 3);
			rsBanco.AddCol("BalE", clsBanco.TiposDeDados.WtType.wt_Text, 3);
			rsBanco.AddCol("BalS", clsBanco.TiposDeDados.WtType.wt_Text, 3);
			rsBanco.AddCol("FatorDePerda", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda2", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda3", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda4", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda5", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda6", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda7", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda8", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda9", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda10", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerdaKg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda2Kg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda3Kg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda4Kg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda5Kg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda6Kg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda7Kg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda8Kg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda9Kg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("FatorDePerda10Kg", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("ModoE", clsBanco.TiposDeDados.WtType.wt_Text, 7);
			rsBanco.AddCol("ModoS", clsBanco.TiposDeDados.WtType.wt_Text, 7);
			rsBanco.AddCol("CodAutorizador", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("transacao", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			// TARAME and TARAMS are the only wt_Bool columns in this layout.
			rsBanco.AddCol("TARAME", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("TARAMS", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("Quantidade", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("Validade", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("TipoEstoque", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("CodTipoCaminhaoE", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("CodTipoCaminhaoS", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("StatusPesoPorEixoE", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("StatusPesoPorEixoS", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("PerdaConsiderada", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("espessura", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("largura", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("densidade", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("unidade_volume", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("data_de_fabricacao", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("pesagem_conjunto_e", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("pesagem_conjunto_s", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("tiquete_cavalo_e", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("tiquete_cavalo_s", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("cod_acesso_carreta", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("pesagem_liberada", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			// ativo is IdNumeric here too. The PlacasPendentes query accepts rows where it is 1 or
			// NULL and excludes any other value.
			rsBanco.AddCol("ativo", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("ponto", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("icms", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("valor", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("ValorUnidade", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("status_acumulacao", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("pbt_informado", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			// The insert is built here from every column registered above. tiquete is registered
			// afterwards, flagged true, and is used only as the key for update and delete;
			// SubPesagens and NotasFiscais also carry a tiquete column.
			rsBanco.CriaInsertCommand("Pesagens");
			rsBanco.AddCol("tiquete", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255, true);
			rsBanco.CriaUpdateDeleteCommand("Pesagens", "tiquete");
		}

		/// <summary>
		/// The key passed is cod_acesso, not Placa, although the default query sorts by placa.
		/// codtransp, codempresa, codproduto and codsetor are the codes that the default query
		/// joins to Transportadoras, Empresa, Produtos and Setores for its Expr names.
		/// </summary>
		private static void PrepararInserUpdatePlacasRegistradas(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("Placa", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("uf", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("carreta", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("motorista", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("rg", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codtransp", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codempresa", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codproduto", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codsetor", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("tara", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("restricao", clsBanco.TiposDeDados.WtType.wt_Bool, 255);
			rsBanco.AddCol("motivo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codtipocaminhao", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("PBT", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("tipo_transporte", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("cod_acesso", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("pbt_informado", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.CriaInsertUpdateCommand("PlacasRegistradas", "cod_acesso");
		}

		/// <summary>
		/// Two-step build like Pesagens. chave is not among the columns when the insert is built;
		/// it is added with the true flag for update and delete. The default query sorts by the
		/// same chave, highest first.
		/// </summary>
		private static void PrepararInserUpdateEventos(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("data", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("codusuario", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("acao", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("justificativa", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("tipoevento", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("numjustificativa", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("numevento", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.CriaInsertCommand("Eventos");
			rsBanco.AddCol("chave", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255, true);
			rsBanco.CriaUpdateDeleteCommand("Eventos", "chave");
		}

		/// <summary>
		/// Three-part key of tiquete, num_pesagem and status. status is a two-character text here
		/// as in Pesagens. The paired codusuario1/identificacao1 and codusuario2/identificacao2
		/// columns follow the data1 and data2 date pair.
		/// </summary>
		private static void PrepararInserUpdateSubPesagens(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("tiquete", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("num_pesagem", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("status", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.AddCol("procstatus", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.AddCol("num_conjunto", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("data", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("data1", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("data2", clsBanco.TiposDeDados.WtType.wt_DateTime, 255);
			rsBanco.AddCol("codproduto", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("peso", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("tara", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("largura", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("codusuario1", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("identificacao1", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codusuario2", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("identificacao2", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("codigo", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.CriaInsertUpdateCommand("SubPesagens", "tiquete", "num_pesagem", "status");
		}

		private static void PrepararInserUpdateConjuntosDeEixos(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("tiquete", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("num_pesagem", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("status", clsBanco.TiposDeDados.WtType.wt_Text, 2);
			rsBanco.AddCol("num_conjunto", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("CodTipoDeEixo", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("PesoMax", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("peso", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("StatusConjunto", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.CriaInsertUpdateCommand("ConjuntosDeEixos", "tiquete", "num_pesagem", "status");
		}

		/// <summary>
		/// Keyed on tiquete plus nfiscal, with the table name in lower case as in the default
		/// query. nfiscal is registered here with size 255, while Pesagens registers its own
		/// nfiscal column with size 15.
		/// </summary>
		private static void PrepararInserUpdateNotasFiscais(clsBanco.clsBanco rsBanco)
		{
			rsBanco.AddCol("tiquete", clsBanco.TiposDeDados.WtType.wt_IdNumeric, 255);
			rsBanco.AddCol("nfiscal", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("pesoinf", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("liqinf", clsBanco.TiposDeDados.WtType.wt_Numeric, 255);
			rsBanco.AddCol("pedido", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.AddCol("cnpj", clsBanco.TiposDeDados.WtType.wt_Text, 255);
			rsBanco.CriaInsertUpdateCommand("notasfiscais", "tiquete", "nfiscal");
		}
	}
}
