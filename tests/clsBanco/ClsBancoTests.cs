/*
 * Checks the clsBanco record-set wrapper against a MySQL server on the local machine. For each
 * test, BancoDeTeste creates a uniquely named database with the produtos and eventos tables and
 * drops it on Dispose. Produtos builds a wrapper for produtos, keyed by codigo, with its columns
 * and insert/update command declared. The tests cover editing through the adapter, cursor moves
 * and typed reads with defaults on NULL, filters, direct commands in transactions, SQL built from
 * literal values, and filling a ComboBox.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using Banco = clsBanco.clsBanco;
using Tipo = clsBanco.TiposDeDados.WtType;
using TiposDeBanco = clsBanco.ConnectionManager.TiposDeBanco;

namespace CalraVel.Tests.clsBanco
{
    /// <summary>A database with a random name, created for one test and dropped after it.</summary>
    public sealed class BancoDeTeste : IDisposable
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;User Id=calravel;Password=calravel;SslMode=None;";
        /// <summary>
        /// Twelve hex digits of a new GUID keep the databases of different test runs from
        /// colliding.
        /// </summary>
        private readonly string lStrNome = "t_clsbanco_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        public MySqlConnection Conexao { get; }

        /// <summary>
        /// The database is created on a connection without a Database part. A second connection is
        /// then opened inside it and kept for the whole test.
        /// </summary>
        public BancoDeTeste()
        {
            using (var c = new MySqlConnection(Servidor))
            {
                c.Open();
                new MySqlCommand("CREATE DATABASE " + lStrNome, c).ExecuteNonQuery();
            }
            Conexao = new MySqlConnection(Servidor + "Database=" + lStrNome);
            Conexao.Open();
            new MySqlCommand("CREATE TABLE produtos (codigo VARCHAR(20) PRIMARY KEY, descricao VARCHAR(60), " +
                "valor DOUBLE, estoque INT, ativo BIT, validade DATETIME)", Conexao).ExecuteNonQuery();
            new MySqlCommand("CREATE TABLE eventos (chave INT AUTO_INCREMENT PRIMARY KEY, acao VARCHAR(60), peso DOUBLE)", Conexao).ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the first column of the first row. It is also used for INSERTs, where the result
        /// is ignored.
        /// </summary>
        public object Escalar(string sql) => new MySqlCommand(sql, Conexao).ExecuteScalar();

        public Banco Produtos()
        {
            // Columns are declared in table order with their types. CriaInsertUpdateCommand then
            // builds the commands for produtos with codigo as the key, which is what lets Update
            // write added, changed and deleted rows.
            var rs = new Banco(Conexao, TiposDeBanco.MySql) { ConsultaPadrao = "SELECT * FROM produtos ORDER BY codigo" };
            rs.AddCol("codigo", Tipo.wt_Text, 20);
            rs.AddCol("descricao", Tipo.wt_Text, 60);
            rs.AddCol("valor", Tipo.wt_Numeric);
            rs.AddCol("estoque", Tipo.wt_IdNumeric);
            rs.AddCol("ativo", Tipo.wt_Bool);
            rs.AddCol("validade", Tipo.wt_DateTime);
            rs.CriaInsertUpdateCommand("produtos", "codigo");
            return rs;
        }

        public void Dispose()
        {
            // The drop runs on the kept connection before it is disposed, since it needs that
            // connection open.
            new MySqlCommand("DROP DATABASE " + lStrNome, Conexao).ExecuteNonQuery();
            Conexao.Dispose();
        }
    }

    public class ClsBancoTests
    {
        /// <summary>
        /// Adds one row with every column set. The row reaches the table only when Update is
        /// called.
        /// </summary>
        private static void Insere(Banco rs, string codigo, string descricao, double valor)
        {
            rs.AddNew();
            rs.SetString("codigo", codigo);
            rs.SetString("descricao", descricao);
            rs.SetDouble("valor", valor);
            rs.SetInt("estoque", 5);
            rs.SetBoolean("ativo", true);
            rs.SetDate("validade", new DateTime(2026, 1, 2, 3, 4, 5));
        }

        [Fact]
        public void EditaESalvaPeloAdaptador_InsereAlteraEApaga()
        {
            using (var db = new BancoDeTeste())
            {
                var rs = db.Produtos();
                rs.Open();
                // An empty result is at its end as soon as it opens.
                Assert.True(rs.EOF);
                Insere(rs, "A1", "Areia", 12345.678);
                Insere(rs, "B2", "Brita", 2);
                rs.Update();
                // Real is bound as a double, so the value is kept to the last digit.
                Assert.Equal(12345.678, Convert.ToDouble(db.Escalar("SELECT valor FROM produtos WHERE codigo = 'A1'")));

                rs.ReOpen();
                // Find returns 1 and leaves the cursor on B2, matched from 'b2' regardless of
                // case, so the following SetString changes that row.
                Assert.Equal(1, rs.Find("codigo = 'b2'"));
                rs.SetString("descricao", "Brita 1");
                rs.Update();
                Assert.Equal("Brita 1", db.Escalar("SELECT descricao FROM produtos WHERE codigo = 'B2'"));

                // Deleting A1 and calling Update leaves one row in the table.
                rs.Find("codigo", "A1");
                rs.Delete();
                rs.Update();
                Assert.Equal(1L, Convert.ToInt64(db.Escalar("SELECT COUNT(*) FROM produtos")));
            }
        }

        [Fact]
        public void ConsultaECursor_PercorreFiltraELeComPadroes()
        {
            using (var db = new BancoDeTeste())
            {
                // Row B has NULL in every typed column, so each getter below must return the
                // default it is given.
                db.Escalar("INSERT INTO produtos VALUES ('A', 'Areia', 1.5, 3, 1, '2026-05-06 07:08:09'), " +
                    "('B', 'Brita', NULL, NULL, NULL, NULL), ('C', 'Cal', 2, 1, 0, NULL)");
                var rs = db.Produtos();
                rs.Open();
                Assert.Equal(Banco.adStateEnum.adStateOpen, rs.State);
                var lidos = "";
                // A full pass from MoveFirst to EOF reads the codes in the ORDER BY codigo order,
                // giving ABC.
                rs.MoveFirst();
                while (!rs.EOF)
                {
                    lidos += rs.GetString("codigo");
                    rs.MoveNext();
                }
                Assert.Equal("ABC", lidos);
                // Opened again after a loop reached the end, the result starts over.
                rs.Open();
                Assert.False(rs.EOF);

                rs.MoveFirst();
                Assert.Equal("Areia", rs.GetString("descricao", ""));
                Assert.Equal(1.5, rs.GetDouble("valor", 0));
                Assert.Equal(3, rs.GetInt("estoque", 0));
                Assert.True(rs.GetBoolean("ativo", false));
                Assert.Equal(new DateTime(2026, 5, 6, 7, 8, 9), rs.GetDateTime("validade", DateTime.MinValue));
                // The formatted value follows the current culture's decimal mark, so a comma is
                // turned into a point before comparing.
                Assert.Equal("1.50", rs.GetDouble("valor", 0, "0.00").Replace(',', '.'));
                rs.MoveNext();
                // On row B each getter returns its default, and Fields returns 'x' for the NULL
                // estoque.
                Assert.Equal(-1.0, rs.GetDouble("valor", -1));
                Assert.Equal(-1, rs.GetInt("estoque", -1));
                Assert.True(rs.GetBoolean("ativo", true));
                Assert.Equal(DateTime.MinValue, rs.GetDateTime("validade", DateTime.MinValue));
                Assert.Equal("x", rs.Fields("estoque", "x"));

                // Only C has ativo = 0, so the filtered count is 1.
                rs.Filter = "ativo = 0";
                Assert.Equal(1, rs.RecordCount);
                rs.RemoveFilter();
                rs.Close();
                Assert.Equal(Banco.adStateEnum.adStateClosed, rs.State);
            }
        }

        [Fact]
        public void ComandosDiretosETransacoes()
        {
            using (var db = new BancoDeTeste())
            {
                var rs = new Banco(db.Conexao, TiposDeBanco.Mysql);
                rs.Transaction = db.Conexao.BeginTransaction();
                // The first insert is counted inside its transaction and then rolled back. A new
                // transaction is begun for the second insert, which is committed, so only 'feito'
                // remains. Execultar returns the affected row count, 1.
                rs.Execultar("INSERT INTO eventos (acao) VALUES ('desfeito')");
                Assert.Equal(1L, Convert.ToInt64(rs.ExecutarEscalar("SELECT COUNT(*) FROM eventos")));
                rs.Transaction.Rollback();
                rs.Transaction = db.Conexao.BeginTransaction();
                Assert.Equal(1, rs.Execultar("INSERT INTO eventos (acao) VALUES ('feito')"));
                rs.Transaction.Commit();
                Assert.Equal("feito", db.Escalar("SELECT GROUP_CONCAT(acao) FROM eventos"));
            }
        }

        [Fact]
        public void SqlMontadaDeValores_NumObjetoNovoEReusado()
        {
            using (var db = new BancoDeTeste())
            {
                // A fresh object, as CalraVel builds literal inserts.
                var rs = new Banco(db.Conexao, TiposDeBanco.MySql);
                // The literal d'agua is stored so that the WHERE with its doubled quote finds it.
                // The number is given as 1,5 with a comma.
                rs.AddColValComoStr("acao", "d'agua");
                rs.AddColValComoNum("peso", "1,5");
                rs.ExecutarInsert("eventos");
                // ClearCampoEValor empties the pairs, so the update sets only peso.
                rs.ClearCampoEValor();
                rs.AddColValComoNum("peso", "2.25");
                rs.ExecultarUpdate("eventos", "acao = 'd''agua'");
                Assert.Equal(2.25, Convert.ToDouble(db.Escalar("SELECT peso FROM eventos WHERE acao = 'd''agua'")));

                // An object whose first column was added as auto-increment: the literal column
                // put in its slot must still be written.
                var reusado = new Banco(db.Conexao, TiposDeBanco.MySql);
                reusado.AddCol("chave", Tipo.wt_IdNumeric, 255, true);
                reusado.AddCol("acao", Tipo.wt_Text);
                reusado.CriaInsertCommand("eventos");
                reusado.ClearCampoEValor();
                reusado.AddColValComoStr("acao", "segundo");
                reusado.AddColValComoNum("peso", "7");
                reusado.ExecutarInsert("eventos");
                // peso = 7 occurs only in this row, so the query finds just the second insert.
                Assert.Equal("segundo", db.Escalar("SELECT acao FROM eventos WHERE peso = 7"));
            }
        }

        [Fact]
        public void PreencheCombo_ListaOsValoresEFiltraPeloTexto()
        {
            using (var db = new BancoDeTeste())
            {
                db.Escalar("INSERT INTO produtos (codigo, descricao) VALUES ('1', 'Areia fina'), ('2', 'Brita'), ('3', 'Areia grossa'), ('4', '')");
                var rs = db.Produtos();
                var combo = new ComboBox();
                rs.PreencheCombo(combo, "descricao");
                // Row 4 has an empty description and is not listed, so there are 3 items out of 4
                // rows.
                Assert.Equal(3, combo.Items.Count);

                combo.Text = "reia";
                // With the flag set, the combo's text 'reia' keeps only the descriptions
                // containing it. CampoVinculado then gives item 1's codigo, Areia grossa's 3.
                rs.PreencheCombo(combo, "descricao", true);
                Assert.Equal(new object[] { "Areia fina", "Areia grossa" }, new[] { combo.Items[0], combo.Items[1] });
                Assert.Equal(2, combo.Items.Count);
                Assert.Equal("3", rs.CampoVinculado("codigo", 1));
            }
        }
    }
}
