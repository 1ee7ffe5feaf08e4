using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CalraVel.Modelo;
using MySql.Data.MySqlClient;
using Oracle.ManagedDataAccess.Client;
using TiposDeBanco = clsBanco.ConnectionManager.TiposDeBanco;

namespace CalraVel
{
    internal static partial class modDeclara
    {
        private const string L_MODULO = "modDeclara";

        // ================================================================ database

        /// <summary>Reads the SQL Server settings of [Banco] (kept encrypted in the INI).</summary>
        public static void leDadosSqlServer()
        {
            pStrServidorSqlServer = decriptar(oClsIni.ReadINI("Banco", "Servidor", ""));
            pStrNomeBancoSqlserver = decriptar(oClsIni.ReadINI("Banco", "NomeBanco", ""));
            pStrUsuarioBancoSqlServer = decriptar(oClsIni.ReadINI("Banco", "Usuario", ""));
            pStrSenhaSqlServer = decriptar(oClsIni.ReadINI("Banco", "Senha", ""));
            pBlnUsuarioESenha = oClsIni.GetBoolean("Banco", "UsuarioESenha", false);
        }

        /// <summary>Reads the MySQL settings of [Banco]; they share the keys of SQL Server.</summary>
        public static void leDadosMySql()
        {
            pStrServidorMySql = decriptar(oClsIni.ReadINI("Banco", "Servidor", ""));
            pStrNomeBancoMySql = decriptar(oClsIni.ReadINI("Banco", "NomeBanco", ""));
            pStrUsuarioBancoMySql = decriptar(oClsIni.ReadINI("Banco", "Usuario", ""));
            pStrSenhaMySql = decriptar(oClsIni.ReadINI("Banco", "Senha", ""));
        }

        public static void leDadosOracle()
        {
            pStrServidorOracle = decriptar(oClsIni.ReadINI("Banco", "ServidorOracle", ""));
            pStrUsuarioBancoOracle = decriptar(oClsIni.ReadINI("Banco", "UsuarioOracle", ""));
            pStrSenhaOracle = decriptar(oClsIni.ReadINI("Banco", "Senhaoracle", ""));
        }

        private static void LerConfiguracaoDoBanco()
        {
            pIntTipoBanco = (TiposDeBanco)Convert.ToInt16(oClsIni.ReadINI("Banco", "Tipo", "0"));
            PastaDb = oClsIni.ReadINI("Banco", "BancoPath", PastaDb);
            leDadosSqlServer();
            leDadosMySql();
            leDadosOracle();
        }

        /// <summary>Builds the connection for the database type chosen in [Banco] Tipo.</summary>
        private static IDbConnection CriarConexao(bool comBanco)
        {
            switch (pIntTipoBanco)
            {
                case TiposDeBanco.MySql:
                    var lMySql = new MySqlConnectionStringBuilder
                    {
                        Server = pStrServidorMySql,
                        UserID = pStrUsuarioBancoMySql,
                        Password = pStrSenhaMySql,
                        CharacterSet = "utf8",
                        AllowUserVariables = true
                    };
                    if (comBanco) lMySql.Database = pStrNomeBancoMySql;
                    return new MySqlConnection(lMySql.ConnectionString);
                case TiposDeBanco.SqlServer:
                    var lSql = new SqlConnectionStringBuilder { DataSource = pStrServidorSqlServer };
                    if (comBanco) lSql.InitialCatalog = pStrNomeBancoSqlserver;
                    if (pBlnUsuarioESenha)
                    {
                        lSql.UserID = pStrUsuarioBancoSqlServer;
                        lSql.Password = pStrSenhaSqlServer;
                    }
                    else
                    {
                        lSql.IntegratedSecurity = true;
                    }
                    return new SqlConnection(lSql.ConnectionString);
                case TiposDeBanco.Oracle:
                    return new OracleConnection("Data Source=" + pStrServidorOracle + ";User Id=" + pStrUsuarioBancoOracle + ";Password=" + pStrSenhaOracle + ";");
                default:
                    // Jet (Access) exists only on Windows. Mono's OleDbConnection throws from its constructor and again
                    // from the finalizer of the half-built object, which ends the program: it is not built there.
                    if (Type.GetType("Mono.Runtime") != null)
                        throw new PlatformNotSupportedException("OleDb (Access) is not available on Mono");
                    return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + PastaDb + "CalraVel.mdb;Mode=ReadWrite|Share Deny None");
            }
        }

        /// <summary>
        /// Opens mdlDados.cnnCalraVel from the [Banco] settings and binds every record set to it.
        /// When the database cannot be opened the storage screen is offered; closing it without a
        /// new setting ends the program.
        /// </summary>
        public static void pblConectString(Icon icon)
        {
            var oExibeErro = new clsExibeErro();
            while (true)
            {
                try
                {
                    oExibeErro.Acao = "Lendo configuração do banco de dados";
                    LerConfiguracaoDoBanco();
                    if (mdlDados.cnnCalraVel != null && mdlDados.cnnCalraVel.State != ConnectionState.Closed)
                        mdlDados.cnnCalraVel.Close();
                    oExibeErro.Acao = "Conectando ao banco de dados";
                    mdlDados.cnnCalraVel = CriarConexao(true);
                    mdlDados.cnnCalraVel.Open();
                    oExibeErro.Acao = "Associando as tabelas";
                    mdlDados.AssociarRecordset();
                    return;
                }
                catch (Exception ex)
                {
                    oExibeErro.ExibeErro(ex);
                    if (!MostrarArmazenamento(icon))
                        Environment.Exit(1);
                    // The new setting may name a database that is not there yet.
                    VerificarSeBancoExiste();
                }
            }
        }

        private static bool MostrarArmazenamento(Icon icon)
        {
            pBlnSetouArmazenamento = false;
            using (var frm = new frmArmazenamento(icon))
            {
                frm.ShowDialog();
            }
            return pBlnSetouArmazenamento;
        }

        /// <summary>
        /// Makes sure the configured database exists before pblConectString opens it: the Access
        /// file is copied from DB\Base.mdb, a server database is created when missing.
        /// </summary>
        public static void VerificarSeBancoExiste()
        {
            var oExibeErro = new clsExibeErro();
            try
            {
                oExibeErro.Acao = "Verificando se o banco de dados existe";
                LerConfiguracaoDoBanco();
                switch (pIntTipoBanco)
                {
                    case TiposDeBanco.Mdb:
                        if (!File.Exists(PastaDb + "CalraVel.mdb") && File.Exists(Pasta + "DB\\Base.mdb"))
                        {
                            Directory.CreateDirectory(PastaDb);
                            File.Copy(Pasta + "DB\\Base.mdb", PastaDb + "CalraVel.mdb");
                        }
                        break;
                    case TiposDeBanco.MySql:
                        using (IDbConnection cnn = CriarConexao(false))
                        {
                            cnn.Open();
                            using (IDbCommand cmd = cnn.CreateCommand())
                            {
                                // A schema name cannot be a parameter; it is quoted as an identifier.
                                cmd.CommandText = "CREATE DATABASE IF NOT EXISTS `" + pStrNomeBancoMySql.Replace("`", "``") + "`";
                                cmd.ExecuteNonQuery();
                            }
                        }
                        break;
                    case TiposDeBanco.SqlServer:
                        using (IDbConnection cnn = CriarConexao(false))
                        {
                            cnn.Open();
                            using (IDbCommand cmd = cnn.CreateCommand())
                            {
                                cmd.CommandText = "IF DB_ID(@nome) IS NULL EXEC('CREATE DATABASE [' + @nome + ']')";
                                AdicionarParametro(cmd, "nome", pStrNomeBancoSqlserver);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // pblConectString follows and offers the storage screen when it cannot connect.
                oExibeErro.LogaErro(ex);
            }
        }

        /// <summary>
        /// Checks the database again (after the program found it newer than itself): true when it
        /// can be opened, otherwise the storage screen is offered.
        /// </summary>
        public static bool VerificarBanco(Icon icon)
        {
            try
            {
                LerConfiguracaoDoBanco();
                using (IDbConnection cnn = CriarConexao(true))
                {
                    cnn.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                new clsExibeErro().ExibeErro(ex);
                return MostrarArmazenamento(icon);
            }
        }

        private static void AdicionarParametro(IDbCommand cmd, string nome, object valor)
        {
            IDbDataParameter p = cmd.CreateParameter();
            p.ParameterName = (pIntTipoBanco == TiposDeBanco.Oracle ? ":" : "@") + nome;
            p.Value = valor ?? DBNull.Value;
            cmd.Parameters.Add(p);
        }

        /// <summary>
        /// Runs a query on cnnCalraVel with its values as parameters. The SQL names them @name;
        /// Oracle gets :name and Access positional "?".
        /// </summary>
        private static DataTable Consultar(string sql, params object[] nomesEValores)
        {
            var tabela = new DataTable();
            using (IDbCommand cmd = mdlDados.cnnCalraVel.CreateCommand())
            {
                for (int i = 0; i + 1 < nomesEValores.Length; i += 2)
                {
                    string nome = (string)nomesEValores[i];
                    if (pIntTipoBanco == TiposDeBanco.Mdb) sql = sql.Replace("@" + nome, "?");
                    else if (pIntTipoBanco == TiposDeBanco.Oracle) sql = sql.Replace("@" + nome, ":" + nome);
                    AdicionarParametro(cmd, nome, nomesEValores[i + 1]);
                }
                cmd.CommandText = sql;
                EntrarNaTransacao(cmd);
                using (IDataReader dr = cmd.ExecuteReader())
                {
                    tabela.Load(dr);
                }
            }
            return tabela;
        }

        /// <summary>A command run while the weighing is being saved joins its open transaction.</summary>
        private static void EntrarNaTransacao(IDbCommand cmd)
        {
            IDbTransaction tx = mdlDados.rscmdPesagens?.Transaction;
            if (tx != null && tx.Connection != null) cmd.Transaction = tx;
        }

        private static string Texto(DataRow row, string campo) =>
            row.Table.Columns.Contains(campo) && !Convert.IsDBNull(row[campo]) ? Convert.ToString(row[campo]) : "";

        private static double Numero(DataRow row, string campo) =>
            row.Table.Columns.Contains(campo) && !Convert.IsDBNull(row[campo]) ? Convert.ToDouble(row[campo]) : 0d;

        /// <summary>
        /// Writes an event to the Eventos table. tipo: 0 balança, 1 alterações, 2 trânsito;
        /// justifica: 0 not asked, 1 not justified, 2 waiting for a justification.
        /// Types switched off in the configuration are not written.
        /// </summary>
        public static void pblRegistraAcao(string acao, int tipo, int justifica = 0)
        {
            string tipoEvento;
            int numEvento;
            switch (tipo)
            {
                case 0:
                    if (!pblEvBalanca) return;
                    tipoEvento = "balança"; numEvento = 0;
                    break;
                case 1:
                    if (!pblEvAlteracoes) return;
                    tipoEvento = "Alterações"; numEvento = 2;
                    break;
                default:
                    if (!pblEvTransito) return;
                    tipoEvento = "Trânsito"; numEvento = 1;
                    break;
            }
            string[] justificativas = { "Não exigida", "Não justificada", "Aguardando justificativa" };
            var oExibeErro = new clsExibeErro();
            try
            {
                oExibeErro.Acao = "Registrando evento";
                using (IDbCommand cmd = mdlDados.cnnCalraVel.CreateCommand())
                {
                    string sql = "INSERT INTO Eventos (data, codusuario, acao, justificativa, tipoevento, numjustificativa, numevento) " +
                                 "VALUES (@data, @codusuario, @acao, @justificativa, @tipoevento, @numjustificativa, @numevento)";
                    if (pIntTipoBanco == TiposDeBanco.Mdb) sql = System.Text.RegularExpressions.Regex.Replace(sql, "@[a-z]+", "?");
                    else if (pIntTipoBanco == TiposDeBanco.Oracle) sql = sql.Replace("@", ":");
                    cmd.CommandText = sql;
                    EntrarNaTransacao(cmd);
                    AdicionarParametro(cmd, "data", DateTime.Now);
                    AdicionarParametro(cmd, "codusuario", pStrCodUsuario);
                    AdicionarParametro(cmd, "acao", acao);
                    AdicionarParametro(cmd, "justificativa", justificativas[Math.Max(0, Math.Min(2, justifica))]);
                    AdicionarParametro(cmd, "tipoevento", tipoEvento);
                    AdicionarParametro(cmd, "numjustificativa", justifica);
                    AdicionarParametro(cmd, "numevento", numEvento);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                oExibeErro.ExibeErro(ex);
            }
        }

        // ================================================================ data of a ticket

        /// <summary>
        /// Loads the invoices of a ticket into NFs. A weighing that has no ticket yet (tiquete 0,
        /// a plate without pre-registration) starts with no invoices.
        /// </summary>
        public static void LerNf(long tiquete, string placa = "")
        {
            NFs.Clear();
            if (tiquete == 0) return;
            foreach (DataRow row in Consultar("SELECT * FROM notasfiscais WHERE tiquete = @tiquete", "tiquete", tiquete).Rows)
            {
                NFs.Add(Texto(row, "nfiscal"), Numero(row, "pesoinf"), Numero(row, "liqinf"), Texto(row, "pedido"), Texto(row, "cnpj"));
            }
        }

        /// <summary>Loads the entry and exit tares of a ticket into Taras[status].</summary>
        public static void LerTaras(long tiquete)
        {
            Taras[0].Clear();
            Taras[1].Clear();
            DataTable tabela = Consultar("SELECT tdp.*, t.nome FROM taras_da_pesagem tdp " +
                                         "INNER JOIN taras t ON tdp.cod_tara = t.codigo " +
                                         "WHERE tdp.tiquete = @tiquete ORDER BY tdp.status, t.nome", "tiquete", tiquete);
            foreach (DataRow row in tabela.Rows)
            {
                int status = (int)Numero(row, "status");
                if (status < 0 || status > 1) continue;
                Taras[status].Add(new Tara { Codigo = Texto(row, "cod_tara"), Nome = Texto(row, "nome"), PesoTara = Numero(row, "tara") });
            }
        }

        public static double TaraTotal(List<Tara> taras)
        {
            double total = 0;
            foreach (Tara t in taras) total += t.PesoTara;
            return total;
        }

        /// <summary>
        /// Loads the sub-weighings of a ticket into SubPesagens[status] and the truck types of the
        /// entry and exit into pClsCaminhao.
        /// </summary>
        public static void LerSubPesagem(long tiquete, int codTipoCaminhaoEntrada, int codTipoCaminhaoSaida)
        {
            SubPesagens[0].Clear();
            SubPesagens[1].Clear();
            DataTable tabela = Consultar("SELECT sp.*, pr.descricao AS nomeproduto FROM SubPesagens sp " +
                                         "LEFT OUTER JOIN Produtos pr ON pr.codigo = sp.codproduto " +
                                         "WHERE sp.tiquete = @tiquete ORDER BY sp.status, sp.num_pesagem", "tiquete", tiquete);
            foreach (DataRow row in tabela.Rows)
            {
                int status = (int)Numero(row, "status");
                if (status < 0 || status > 1) continue;
                DateTime data = Convert.IsDBNull(row["data"]) ? DateTime.MinValue : Convert.ToDateTime(row["data"]);
                SubPesagens[status].Add((int)Numero(row, "num_conjunto"), Numero(row, "peso"), Numero(row, "tara"),
                                        Texto(row, "codproduto"), Texto(row, "nomeproduto"), data);
            }
            pClsCaminhao[0] = CaminhaoRegistrado(codTipoCaminhaoEntrada);
            pClsCaminhao[1] = CaminhaoRegistrado(codTipoCaminhaoSaida);
        }

        // ================================================================ trucks

        /// <summary>Copy of the truck type with this code, or an undefined truck when there is none.</summary>
        public static Caminhao ProcurarCaminhao(int codigo) => CaminhaoRegistrado(codigo) ?? new Caminhao();

        /// <summary>Copy of the truck type with this code, null when there is none (pClsCaminhao: no truck type).</summary>
        private static Caminhao CaminhaoRegistrado(int codigo)
        {
            for (int i = 0; i < pClsListaDeCaminhoes.Count; i++)
            {
                Caminhao c = pClsListaDeCaminhoes.Caminhao(i);
                if (c != null && c.Codigo == codigo) return c.Clone;
            }
            return null;
        }

        /// <summary>Lets the user pick a truck type; returns its code, -1 when none was chosen.</summary>
        public static object EscolheCaminhao(Form owner)
        {
            pIntCodTipoCaminhao = -1;
            using (var frm = new frmEscolheCaminhao())
            {
                frm.ShowDialog(owner);
            }
            return pIntCodTipoCaminhao;
        }

        /// <summary>Virtual code of a strip: "1" + length + ticket + length + weighing number (read by DadosDaTira).</summary>
        public static string CodigoVirtualTira(long tiquete, int numPesagem)
        {
            string t = tiquete.ToString(), n = numPesagem.ToString();
            return "1" + t.Length.ToString("00") + t + n.Length.ToString("00") + n;
        }

        /// <summary>Virtual code of a bale: "2" + length + order + length + item + length + number (read by DadosDoFardo).</summary>
        public static string CodigoVirtualFardo(long op, int item, int numProduto)
        {
            string o = op.ToString(), i = item.ToString(), n = numProduto.ToString();
            return "2" + o.Length.ToString("00") + o + i.Length.ToString("00") + i + n.Length.ToString("00") + n;
        }

        // ================================================================ report fields

        /// <summary>
        /// All fields a weighing report or the automatic export can show: columns of Pesagens and
        /// the Expr* names of QuerysEmGeral.sqlPesagens, with the captions chosen in the
        /// configuration, a width and a mask. The report's query (frmRelatorios.Fu_Tabs) selects no
        /// espessura, largura or valor, so the report's list leaves them out.
        /// </summary>
        public static clsCamposRel CamposRelReferencia() => CamposReferencia(true);

        private static clsCamposRel CamposReferencia(bool relatorio)
        {
            var c = new clsCamposRel();
            c.Add("tiquete", Strings.Tiquete, 9, "");
            c.Add("placa", pblNomePlaca, 8, "");
            c.Add("carreta", pblNomeCarreta, 8, "");
            c.Add("uf", pblNomeUf, 2, "");
            c.Add("motorista", pblNomeMotorista, 20, "");
            c.Add("rg", pblNomeRg, 12, "");
            c.Add("ExprTransportadora", pblNomeTransportadora, 20, "");
            c.Add("ExprEmpresa", pblNomeEmpresa, 20, "");
            c.Add("ExprProduto", pblNomeProduto, 20, "");
            c.Add("ExprSetor", pblNomeSetor, 20, "");
            c.Add("nfiscal", pblNomeNFiscal, 10, "");
            c.Add("datapre", Strings.PreCadastro, 16, FORMATO_DATA_HORA);
            c.Add("data", Strings.DataDeEntrada, 16, FORMATO_DATA_HORA);
            c.Add("dataf", Strings.DataDeSaida, 16, FORMATO_DATA_HORA);
            c.Add("pesobrutoe", Strings.PesoBrutoDeEntrada, 10, pStrMasc);
            c.Add("pesobrutos", Strings.PesoBrutoDeSaida, 10, pStrMasc);
            c.Add("tarainicial", pblNomeTara, 10, pStrMasc);
            c.Add("tarafinal", pblNomeTaraSaida, 10, pStrMasc);
            c.Add("pesoliqe", Strings.PesoLiquidoDeEntrada, 10, pStrMasc);
            c.Add("pesoliqs", Strings.PesoLiquidoDeSaida, 10, pStrMasc);
            c.Add("totalliq", Strings.PesoLiquidoTotal, 10, pStrMasc);
            c.Add("PesoCorrigido", Strings.PesoTotalCorrigido, 10, pStrMasc);
            c.Add("pesoinf", pblNomePesoInf, 10, pStrMasc);
            c.Add("pesoinft", Strings.PesoLiquidoTotalInformado, 10, pStrMasc);
            c.Add("ExprPesoInfStatus", Strings.StatusDaPesagem, 10, "");
            c.Add("divergenciaPeso", Strings.Divergencia, 10, pStrMasc);
            c.Add("divergenciaPorcento", Strings.Divergencia + " %", 8, "0.00");
            c.Add("Quantidade", pblNomeQuantidade, 10, "#,##0.00");
            if (!relatorio)
            {
                c.Add("espessura", pblNomeEspessura, 10, "");
                c.Add("largura", pblNomeLargura, 10, "");
            }
            c.Add("densidade", pblNomeDensidade, 10, "");
            if (!relatorio) c.Add("valor", Strings.Valor, 10, "#,##0.00");
            c.Add("carga", Strings.Carga, 10, "");
            c.Add("obs1", pblNomeObs1, 20, "");
            c.Add("obs2", pblNomeObs2, 20, "");
            c.Add("obs3", pblNomeObs3, 20, "");
            c.Add("ExprUsuarioI", Strings.Usuario, 15, "");
            c.Add("ExprUsuarioF", Strings.Operador, 15, "");
            c.Add("ExprAutorizador", Strings.LiberadoPor, 15, "");
            c.Add("IdentificacaoE", Strings.Identificacao, 10, "");
            c.Add("ModoE", Strings.Modo, 6, "");
            c.Add("transacao", Strings.Transacao, 10, "");
            return c;
        }

        public static clsCamposRel CamposAutoExpReferencia() => CamposReferencia(false);

        /// <summary>Reads a field list (ConfigRel / ConfigAutoExp rows: campo, nomecampo, tamanho, mascara).</summary>
        public static clsCamposRel ListaCamposRel(string sql)
        {
            var c = new clsCamposRel();
            foreach (DataRow row in Consultar(sql).Rows)
            {
                c.Add(Texto(row, "campo"), Texto(row, "nomecampo"), Numero(row, "tamanho"), Texto(row, "mascara"));
            }
            return c;
        }

        // ================================================================ formats and validation

        /// <summary>Number format with the given decimals; with milhar the thousands are grouped.</summary>
        public static string Mascara(int ponto, bool milhar)
        {
            string inteiro = milhar ? "#,##0" : "0";
            return ponto > 0 ? inteiro + "." + new string('0', ponto) : inteiro;
        }

        /// <summary>Number of decimals of a number format such as "0.000".</summary>
        public static int CasasDecimais(string mascara)
        {
            if (string.IsNullOrEmpty(mascara)) return 0;
            int p = mascara.IndexOf('.');
            if (p < 0) return 0;
            int n = 0;
            for (int i = p + 1; i < mascara.Length && (mascara[i] == '0' || mascara[i] == '#'); i++) n++;
            return n;
        }

        /// <summary>Turns "02 03" / "0203" (hex pairs) into the characters they code.</summary>
        public static string ConvertHexa(string hexa)
        {
            string limpo = (hexa ?? "").Replace(" ", "").Replace(",", "");
            var sb = new StringBuilder();
            for (int i = 0; i + 1 < limpo.Length; i += 2)
            {
                sb.Append((char)Convert.ToByte(limpo.Substring(i, 2), 16));
            }
            return sb.ToString();
        }

        public static bool Preenchido(string valor) => !string.IsNullOrWhiteSpace(valor);

        private static string SoDigitos(string valor)
        {
            var sb = new StringBuilder();
            foreach (char ch in valor ?? "") if (char.IsDigit(ch)) sb.Append(ch);
            return sb.ToString();
        }

        private static bool DigitosIguais(string d)
        {
            foreach (char ch in d) if (ch != d[0]) return false;
            return true;
        }

        /// <summary>CNPJ check digits.</summary>
        public static bool FU_ValidaCGC(string cgc)
        {
            string d = SoDigitos(cgc);
            if (d.Length != 14 || DigitosIguais(d)) return false;
            int[] p1 = { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] p2 = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            return DigitoVerificador(d, p1) == d[12] - '0' && DigitoVerificador(d, p2) == d[13] - '0';
        }

        /// <summary>CPF check digits.</summary>
        public static bool FU_ValidaCPF(string cpf)
        {
            string d = SoDigitos(cpf);
            if (d.Length != 11 || DigitosIguais(d)) return false;
            int[] p1 = { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] p2 = { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            return DigitoVerificador(d, p1) == d[9] - '0' && DigitoVerificador(d, p2) == d[10] - '0';
        }

        private static int DigitoVerificador(string d, int[] pesos)
        {
            int soma = 0;
            for (int i = 0; i < pesos.Length; i++) soma += (d[i] - '0') * pesos[i];
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        /// <summary>One or more addresses separated by ';' or ','; each must look like name@domain.tld.</summary>
        public static bool VerificaEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) return false;
            foreach (string parte in email.Split(';', ','))
            {
                string e = parte.Trim();
                if (e.Length == 0) continue;
                if (!System.Text.RegularExpressions.Regex.IsMatch(e, @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) return false;
            }
            return true;
        }

        /// <summary>
        /// Checks a numeric text box: adds its caption to the message when it is required and empty
        /// or when it holds text that is not a number.
        /// </summary>
        public static string VerificarCampoNumerico(TextBox txt, Label lbl, string mensagem, bool obrigatorio)
        {
            string valor = txt.Text.Trim();
            if ((obrigatorio && valor.Length == 0) || (valor.Length > 0 && !Simulate.IsNumeric(valor)))
            {
                mensagem = (mensagem ?? "") + lbl.Text + "\n";
            }
            return mensagem;
        }

        // ================================================================ secrets

        private const string CHAVE_SEGREDO = "CalraVel.modDeclara";

        /// <summary>
        /// Keeps a setting or password out of plain sight: XOR with a running key, written as hex.
        /// decriptar reads back whatever encriptar wrote.
        /// </summary>
        public static string encriptar(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return "";
            byte[] dados = Encoding.UTF8.GetBytes(texto);
            var sb = new StringBuilder(dados.Length * 2);
            for (int i = 0; i < dados.Length; i++)
            {
                sb.Append(((byte)(dados[i] ^ CHAVE_SEGREDO[i % CHAVE_SEGREDO.Length] ^ (i * 31))).ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>Inverse of encriptar. A value that is not in its form (e.g. typed by hand) comes back unchanged.</summary>
        public static string decriptar(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return "";
            if (texto.Length % 2 != 0 || !System.Text.RegularExpressions.Regex.IsMatch(texto, "^[0-9A-F]+$")) return texto;
            byte[] dados = new byte[texto.Length / 2];
            for (int i = 0; i < dados.Length; i++)
            {
                dados[i] = (byte)(Convert.ToByte(texto.Substring(i * 2, 2), 16) ^ CHAVE_SEGREDO[i % CHAVE_SEGREDO.Length] ^ (i * 31));
            }
            try
            {
                return new UTF8Encoding(false, true).GetString(dados);
            }
            catch (ArgumentException)
            {
                return texto;
            }
        }

        // ================================================================ screens

        /// <summary>
        /// Shows a notice in frmPesagemRealizada. duracao in ms (0 = until CancelaMensagem);
        /// fechaEmVazio closes it when the scale empties; okButton shows the close button;
        /// esperar blocks until it closes; primeiroPlano keeps it above the other windows.
        /// </summary>
        public static void MostraMensagem(string mensagem, int duracao, Form owner, bool fechaEmVazio = false,
                                          bool okButton = false, bool esperar = false, bool primeiroPlano = false)
        {
            frmPesagemRealizada frm = frmPesagemRealizada.DefaultInstance;
            pBlnCancelaMensagem = false;
            frm.FechaEmVazio = fechaEmVazio;
            frm.OkButton = okButton;
            frm.Duracao = (short)Math.Min(duracao, short.MaxValue);
            frm.Mensagem = mensagem;
            frm.TopMost = primeiroPlano;
            frm.tmrFecha.Enabled = true;
            if (frm.Visible) return;
            PosicionaTela(frm, owner);
            if (esperar) frm.ShowDialog(owner);
            else frm.Show(owner);
        }

        /// <summary>Asks the open notice to close (on its next timer tick).</summary>
        public static void CancelaMensagem()
        {
            pBlnCancelaMensagem = true;
        }

        /// <summary>Shows a screen over its owner; modal unless told otherwise.</summary>
        public static void MostraTela(Form frm, Form owner, bool modal = true)
        {
            if (owner != null && frm.Icon == null) frm.Icon = owner.Icon;
            if (modal) frm.ShowDialog(owner);
            else frm.Show(owner);
        }

        public static DialogResult MostrarDialogo(Form frm, Form owner)
        {
            if (owner != null) frm.Icon = owner.Icon;
            return frm.ShowDialog(owner);
        }

        /// <summary>Centres a screen over its owner.</summary>
        public static void PosicionaTela(Form frm, Form owner)
        {
            if (owner == null)
            {
                frm.StartPosition = FormStartPosition.CenterScreen;
                return;
            }
            frm.StartPosition = FormStartPosition.Manual;
            frm.Left = owner.Left + (owner.Width - frm.Width) / 2;
            frm.Top = owner.Top + (owner.Height - frm.Height) / 2;
        }

        /// <summary>Restores a screen's position (and size, with tamanho) saved by SalvarPosicaoDaTela in [Telas].</summary>
        public static void PosicaoDaTela(Form frm, bool tamanho = true)
        {
            int left = oClsIni.GetInt("Telas", frm.Name + "Left", int.MinValue);
            int top = oClsIni.GetInt("Telas", frm.Name + "Top", int.MinValue);
            if (left == int.MinValue || top == int.MinValue) return;
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(left, top);
            if (tamanho)
            {
                int w = oClsIni.GetInt("Telas", frm.Name + "Width", frm.Width);
                int h = oClsIni.GetInt("Telas", frm.Name + "Height", frm.Height);
                frm.Size = new Size(w, h);
            }
        }

        public static void SalvarPosicaoDaTela(Form frm, bool tamanho = true)
        {
            if (frm.WindowState != FormWindowState.Normal) return;
            oClsIni.SetInt("Telas", frm.Name + "Left", frm.Left);
            oClsIni.SetInt("Telas", frm.Name + "Top", frm.Top);
            if (tamanho)
            {
                oClsIni.SetInt("Telas", frm.Name + "Width", frm.Width);
                oClsIni.SetInt("Telas", frm.Name + "Height", frm.Height);
            }
        }

        /// <summary>Moves the focus to the next control on Enter; returns true when it did (the key is then handled).</summary>
        public static bool NextControl(Form frm, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return) return false;
            e.Handled = true;
            return NextControl(frm);
        }

        public static bool NextControl(Form frm)
        {
            return frm.SelectNextControl(frm.ActiveControl, true, true, true, true);
        }

        public static void ShowDropDown(ComboBox cmb)
        {
            if (cmb.Items.Count > 0 && !cmb.DroppedDown) cmb.DroppedDown = true;
        }

        /// <summary>Selects the item at this index (nothing when it is out of range).</summary>
        public static void SetarCombo(ComboBox cmb, int indice)
        {
            cmb.SelectedIndex = indice >= 0 && indice < cmb.Items.Count ? indice : -1;
        }

        /// <summary>Selects the item with this text.</summary>
        public static void SetarCombo(ComboBox cmb, string texto)
        {
            cmb.SelectedIndex = cmb.FindStringExact(texto ?? "");
        }

        public static void preencheUf(ComboBox cmb)
        {
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA",
                                              "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" });
        }

        /// <summary>
        /// Gives a picture button its three images "&lt;tipo&gt;1_desabilitado / 2_normal / 3_over"
        /// from the resources. Without tipo it is taken from the button's name (btnPesar: pesar).
        /// </summary>
        public static void SetImageList(WTButtonNet.WTButtonNet btn, string tipo = "")
        {
            if (string.IsNullOrEmpty(tipo))
            {
                string nome = btn.Name.StartsWith("btn") ? btn.Name.Substring(3) : btn.Name;
                tipo = ProcurarImagem(nome.ToLowerInvariant());
                if (tipo == null) return;
            }
            var rm = Properties.Resources.ResourceManager;
            var normal = rm.GetObject(tipo + "2_normal", Properties.Resources.Culture) as Image;
            if (normal == null) return;
            btn.NormalPicture = normal;
            btn.OverPicure = rm.GetObject(tipo + "3_over", Properties.Resources.Culture) as Image ?? normal;
            btn.DownPicture = btn.OverPicure;
            btn.DisabledPicture = rm.GetObject(tipo + "1_desabilitado", Properties.Resources.Culture) as Image ?? normal;
        }

        /// <summary>
        /// Image-set name for a button name: the same name, else one starting with its first
        /// letters (relatorio: relatorios, corrige: corrigir, sai: sair), else one containing it
        /// (tiquete: ultimotiquete).
        /// </summary>
        private static string ProcurarImagem(string nome)
        {
            var rs = Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, true);
            if (rs == null || nome.Length < 3) return null;
            string inicio = nome.Substring(0, Math.Min(nome.Length, 5));
            string porInicio = null, porParte = null;
            foreach (System.Collections.DictionaryEntry entrada in rs)
            {
                string chave = (string)entrada.Key;
                if (!chave.EndsWith("2_normal")) continue;
                string prefixo = chave.Substring(0, chave.Length - "2_normal".Length);
                if (prefixo == nome) return prefixo;
                if (porInicio == null && prefixo.StartsWith(inicio)) porInicio = prefixo;
                if (porParte == null && prefixo.Contains(nome)) porParte = prefixo;
            }
            return porInicio ?? porParte;
        }

        /// <summary>Returns the image of PastaLogo matching the pattern (e.g. "Logo.*"), or the current one.</summary>
        public static Image setaImagem(Image atual, string padrao)
        {
            try
            {
                if (Directory.Exists(PastaLogo))
                {
                    string[] arquivos = Directory.GetFiles(PastaLogo, padrao);
                    if (arquivos.Length > 0)
                    {
                        using (var fs = new FileStream(arquivos[0], FileMode.Open, FileAccess.Read))
                        {
                            return Image.FromStream(new MemoryStream(ReadAll(fs)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                new clsExibeErro().LogaErro(ex);
            }
            return atual;
        }

        private static byte[] ReadAll(Stream s)
        {
            using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }

        public static Stream ImageToStream(Image imagem)
        {
            var ms = new MemoryStream();
            imagem.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            ms.Position = 0;
            return ms;
        }

        /// <summary>Opens a ticket template of PastaTiquete in the text editor.</summary>
        public static void AbrirTiquete(string arquivo)
        {
            AbrirPrograma(PastaTiquete + arquivo);
        }

        /// <summary>Opens a file with the program the system associates with it.</summary>
        public static void AbrirPrograma(string arquivo)
        {
            try
            {
                System.Diagnostics.Process.Start(arquivo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Strings.NaoFoiEncontradoArquivo + " " + arquivo + "\n" + ex.Message, My.MyApplication.Application.Info.Title,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>Folder chooser; returns the chosen folder ending with "\", or the start folder when cancelled.</summary>
        public static string BrowseForFolder(string inicial, string titulo)
        {
            using (var dlg = new FolderBrowserDialog())
            {
                dlg.Description = (titulo ?? "").Replace("&", "");
                if (Directory.Exists(inicial)) dlg.SelectedPath = inicial;
                if (dlg.ShowDialog() != DialogResult.OK) return inicial;
                string pasta = dlg.SelectedPath;
                return pasta.EndsWith("\\") || pasta.EndsWith("/") ? pasta : pasta + "\\";
            }
        }

        public static void MostrarSimuladorErp(Icon icon)
        {
            var frm = new SimularErpForm();
            frm.Icon = icon;
            frm.Show();
        }

        /// <summary>Reads the automatic-export settings of [ExpAuto] (written by frmExpAuto) into Exp and the field list into oCamposExpAuto.</summary>
        public static void AutoExpIni()
        {
            Exp.Ativa = oClsIni.GetBoolean("ExpAuto", "Ativar", false);
            Exp.Arquivo = oClsIni.GetString("ExpAuto", "Arquivo", "");
            Exp.Programa = oClsIni.GetString("ExpAuto", "Programa", "");
            Exp.AdLog = oClsIni.GetBoolean("ExpAuto", "AdLog", false);
            Exp.FormaExp = oClsIni.GetInt("ExpAuto", "FormaExp", 0);
            Exp.Separador = oClsIni.GetString("ExpAuto", "Separador", "|");
            try
            {
                oCamposExpAuto = ListaCamposRel("SELECT * FROM ConfigAutoExp ORDER BY indice");
            }
            catch (Exception ex)
            {
                new clsExibeErro().LogaErro(ex);
            }
        }
    }
}
