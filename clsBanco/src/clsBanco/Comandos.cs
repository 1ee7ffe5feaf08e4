/*
 * Builds provider-specific ADO.NET commands for insert, update and delete from a CampoEValor field
 * list, and runs raw SQL text. The database type given to the constructor drives every switch.
 * CommandoTemp picks the command class, Parametro picks the parameter class and the type mapping
 * through TiposDeDados, and MontaSql produces the SQL text. The Cria methods return commands with
 * no connection or transaction, and their parameters are bound by source column to DataRow fields,
 * so they suit a data adapter. Execultar and ExecutarEscalar instead attach the caller's
 * connection and transaction and execute at once.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;

namespace clsBanco
{
    public class Comandos
    {
        /// <summary>
        /// All three fields are built once from the constructor's type and never replaced, so one
        /// instance always serves a single provider.
        /// </summary>
        private MontaSql lMontaSql;
        private ConnectionManager.TiposDeBanco lTipoBanco;
        private TiposDeDados lTd;

        public Comandos (ConnectionManager.TiposDeBanco aTipoBanco)
        {
            lMontaSql = new MontaSql(aTipoBanco);
            lTipoBanco = aTipoBanco;
            lTd = new TiposDeDados();
        }

        /// <summary>
        /// Returns a new, unconnected command of the class that matches lTipoBanco, and any value
        /// outside the five cases throws. Enum aliases such as SQLServer share their number with
        /// the base name, so they land in the same case.
        /// </summary>
        private IDbCommand CommandoTemp()
        {
            switch (lTipoBanco)
            {
                case ConnectionManager.TiposDeBanco.Mdb:
                    return new OleDbCommand();
                case ConnectionManager.TiposDeBanco.Oracle:
                    return new OracleCommand();
                case ConnectionManager.TiposDeBanco.SqlServer:
                    return new SqlCommand();
                case ConnectionManager.TiposDeBanco.MySql:
                    return retornaMySqlCommand();
                case ConnectionManager.TiposDeBanco.Sqlite:
                    return new System.Data.SQLite.SQLiteCommand();
                default:
                    throw new Exception("Banco de dados inválido");
            }
        }
        private IDbCommand retornaMySqlCommand()
        {
            return new MySql.Data.MySqlClient.MySqlCommand();
        }

        /// <summary>
        /// Builds the parameter for field i. Its name is "@" plus the field name, its type is the
        /// field's type mapped by the provider's TiposDeDados method, its size comes from the list,
        /// and the field name is passed again as the source column. An adapter therefore fills the
        /// value from the DataRow column of that name. Sqlite uses the ToDbType mapping.
        /// </summary>
        private IDbDataParameter Parametro(CampoEValor oCampoEValor,int i)
        {
            switch (lTipoBanco)
            {
                case ConnectionManager.TiposDeBanco.Mdb:
                    return new OleDbParameter("@" + oCampoEValor.Campo(i), lTd.ToOledbType(oCampoEValor.Type(i)), oCampoEValor.Size(i), oCampoEValor.Campo(i));
                case ConnectionManager.TiposDeBanco.SqlServer:
                    return new SqlParameter("@" + oCampoEValor.Campo(i), lTd.ToSqlType(oCampoEValor.Type(i)), oCampoEValor.Size(i), oCampoEValor.Campo(i));
                case ConnectionManager.TiposDeBanco.Oracle:
                    return new OracleParameter("@" + oCampoEValor.Campo(i), lTd.ToOracleType(oCampoEValor.Type(i)), oCampoEValor.Size(i), oCampoEValor.Campo(i));
                case ConnectionManager.TiposDeBanco.MySql:
                    return parametroMySql(oCampoEValor, i);
                case ConnectionManager.TiposDeBanco.Sqlite:
                    return new System.Data.SQLite.SQLiteParameter("@" + oCampoEValor.Campo(i), lTd.ToDbType(oCampoEValor.Type(i)), oCampoEValor.Size(i), oCampoEValor.Campo(i));
                default:
                    throw new Exception("Banco de dados inválido");
            };
        }
        private IDbDataParameter parametroMySql(CampoEValor oCampoEValor, int i)
        {
            return new MySql.Data.MySqlClient.MySqlParameter("@" + oCampoEValor.Campo(i), lTd.ToMySqlType(oCampoEValor.Type(i)), oCampoEValor.Size(i), oCampoEValor.Campo(i));
        }

        public IDbCommand CriaInsertCommand(string aStrTabela, CampoEValor oCampoEValor)
        {
            IDbCommand lCommand = this.CommandoTemp();
            lCommand.CommandText = lMontaSql.CriaSqlInsert(aStrTabela, oCampoEValor);
            
            for (int i = 0; i < oCampoEValor.Count; i++)
            {
                if (!oCampoEValor.AutoIncrement(i))
                {
                    lCommand.Parameters.Add(this.Parametro(oCampoEValor,i));    
                }
            }
            
            return lCommand;
        }
        public IDbCommand CriaUpdateCommand(string aStrTabela, string[] aStrCampoChave, CampoEValor oCampoEValor)
        {
            IDbCommand lCommand = this.CommandoTemp();
            string lStrIdDbString = "";
            CampoEValor lCampoEValorSet = new CampoEValor();
            CampoEValor lCampoEValorWhere = new CampoEValor();
            for (int i = 0; i < oCampoEValor.Count; i++)
            {
                bool lEhCampoChave = false;
                lEhCampoChave = false;
                for (int j = 0; j < aStrCampoChave.Length; j++)
                {
                    if (oCampoEValor.Campo(i).ToLower() == aStrCampoChave[j].ToLower())
                    {
                        lEhCampoChave = true;
                        break;
                    }
                }
                if (!lEhCampoChave)
                {
                    lCampoEValorSet.Add(oCampoEValor.Campo(i), oCampoEValor.Type(i), oCampoEValor.Size(i), oCampoEValor.AutoIncrement(i), lTipoBanco);
                    // An auto-increment non-key field stays in the SET list passed to MontaSql but
                    // gets no parameter.
                    if (!oCampoEValor.AutoIncrement(i))
                    {
                        lCommand.Parameters.Add(this.Parametro(oCampoEValor,i));
                    }
                }
                else
                {
                    lCampoEValorWhere.Add(oCampoEValor.Campo(i), oCampoEValor.Type(i), oCampoEValor.Size(i), oCampoEValor.AutoIncrement(i), lTipoBanco);
                }
            }
            for (int i = 0; i < lCampoEValorWhere.Count; i++)
            {
                IDbDataParameter lParametro = this.Parametro(lCampoEValorWhere,i);
                // Key parameters read the row's original version, so a row whose key was edited is
                // still found by its old key.
                lParametro.SourceVersion = DataRowVersion.Original;
                lCommand.Parameters.Add(lParametro);
                // Joins the key conditions with AND. For example, keys A and B give "A = x AND B =
                // y", where x and y are what Valor returns for each key. An empty key array leaves
                // the string empty.
                if (!string.IsNullOrEmpty(lStrIdDbString))
                {
                    lStrIdDbString += " AND ";
                }
                lStrIdDbString += lCampoEValorWhere.Campo(i) + " = " + lCampoEValorWhere.Valor(i);
            }
            lCommand.CommandText = lMontaSql.CriaSqlUpdate(aStrTabela, lStrIdDbString, lCampoEValorSet);
            
            return lCommand;
        }
        /// <summary>
        /// Uses the same case-insensitive key matching as the update. Non-key fields are ignored,
        /// and only the key fields become parameters and conditions, each read from the row's
        /// original version.
        /// </summary>
        public IDbCommand CriaDeleteCommand(string aStrTabela, string[] aStrCampoChave, CampoEValor oCampoEValor)
        {
            IDbCommand lCommand = this.CommandoTemp();
            string lStrIdDbString = "";
            CampoEValor lCampoEValorWhere = new CampoEValor();
            for (int i = 0; i < oCampoEValor.Count; i++)
            {
                bool lEhCampoChave = false;
                lEhCampoChave = false;
                for (int j = 0; j < aStrCampoChave.Length; j++)
                {
                    if (oCampoEValor.Campo(i).ToLower() == aStrCampoChave[j].ToLower())
                    {
                        lEhCampoChave = true;
                        break;
                    }
                }
                if (lEhCampoChave)
                {
                    lCampoEValorWhere.Add(oCampoEValor.Campo(i), oCampoEValor.Type(i), oCampoEValor.Size(i), oCampoEValor.AutoIncrement(i), lTipoBanco);
                }
            }
            for (int i = 0; i < lCampoEValorWhere.Count; i++)
            {
                IDbDataParameter lParametro = this.Parametro(lCampoEValorWhere,i);
                lParametro.SourceVersion = DataRowVersion.Original;
                lCommand.Parameters.Add(lParametro);
                if (!string.IsNullOrEmpty(lStrIdDbString))
                {
                    lStrIdDbString += " AND ";
                }
                lStrIdDbString += lCampoEValorWhere.Campo(i) + " = " + lCampoEValorWhere.Valor(i);
            }
            lCommand.CommandText = lMontaSql.CriaSqlDelete(aStrTabela, lStrIdDbString);
            
            return lCommand;
        }

        /// <summary>
        /// Runs non-query SQL text and returns the affected row count from ExecuteNonQuery. The
        /// state is recorded before opening, so afterwards the connection is closed only if this
        /// method opened it. A connection the caller already had open, such as one holding a
        /// transaction, is left open.
        /// </summary>
        public int Execultar(string aStrSql, IDbConnection aIdbConnection, IDbTransaction aIdbTransaction)
        {
            IDbCommand lIDbCommand;
            lIDbCommand = this.CommandoTemp();
            ConnectionState lConnectionStateAberta = aIdbConnection.State;
            if (aIdbConnection.State == ConnectionState.Closed)
            {
                aIdbConnection.Open();
            }
            lIDbCommand.Connection = aIdbConnection;
            lIDbCommand.Transaction = aIdbTransaction;
            lIDbCommand.CommandText = aStrSql;
            int lRetorno = lIDbCommand.ExecuteNonQuery();
            if (lConnectionStateAberta == ConnectionState.Closed)
            {
                aIdbConnection.Close();
            }
            return lRetorno;
        }
        /// <summary>
        /// Unlike Execultar, this method does not open the connection, so the caller must pass an
        /// open one. It returns the first column of the first row, or null when the result has no
        /// rows.
        /// </summary>
        public object ExecutarEscalar(string aStrCommandText, IDbConnection aIdbConnection, IDbTransaction aIdbTransaction)
        {
            IDbCommand lIDbCommand;
            lIDbCommand = this.CommandoTemp();
            lIDbCommand.CommandText = aStrCommandText;
            lIDbCommand.Connection = aIdbConnection;
            lIDbCommand.Transaction = aIdbTransaction;
            return lIDbCommand.ExecuteScalar();
        }
    }
}
