/*
 * Gives a recordset-style cursor over ADO.NET queries for Access (through OleDb), Oracle, SQL
 * Server, MySQL and SQLite connections. Open fills a DataTable through a provider-specific adapter
 * and binds it to a BindingSource. The current position of that BindingSource drives the Fields,
 * Get and Set calls, while the Move methods, Find, Filter and EOF walk and narrow that view.
 * Column and value pairs collected in a CampoEValor feed two things: the SQL text built by
 * MontaSql for ExecutarInsert and ExecultarUpdate, and the insert, update and delete commands
 * built by Comandos. Open attaches those commands to the adapter so that Update can write edited
 * rows back, which means the Cria*Command methods must run before Open.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using ClsIni;
using MySql.Data.MySqlClient;
using Oracle.ManagedDataAccess.Client;


namespace clsBanco
{
    /// <summary>
    /// Holds a single file path, passed to the constructor or set through ArquivoMdb; nothing else
    /// in this class uses it.
    /// </summary>
    public class BancoMdb
    {
        private string lStrArquivoMdb;

        public string ArquivoMdb
        {
            get => lStrArquivoMdb;
            set => lStrArquivoMdb = value;
        }

        public BancoMdb() { }

        public BancoMdb(string aStrArquivoMdb) => lStrArquivoMdb = aStrArquivoMdb;
    }

    /// <summary>
    /// Keeps parallel arrays indexed 0 to Count-1, one slot per column, and grows each array by one
    /// element on every Add; Count is the only bound readers should trust.
    /// </summary>
    public class CampoEValor
    {
        // Recursos privados
        private string[] lStrCampoNome;
        /// <summary>
        /// Each slot holds either a parameter placeholder, from the typed Add, or a ready-made SQL
        /// literal, from the string Add.
        /// </summary>
        private string[] lStrCampoValor;
        private TiposDeDados.WtType[] lWtType;
        private int lIntCount;
        private int[] lIntSize;
        private bool[] lBlnAutoIncrement;
        public int Count => lIntCount;

        public string Campo(int index) => lStrCampoNome[index];

        public string Valor(int index) => lStrCampoValor[index];

        public bool AutoIncrement(int index) => lBlnAutoIncrement[index];

        public TiposDeDados.WtType Type(int index) => lWtType[index];

        public int Size(int index) => lIntSize[index];

        /// <summary>
        /// Registers a column whose value is bound later as a parameter; the placeholder text
        /// depends on the provider's parameter syntax.
        /// </summary>
        public void Add(string aStrCampoNome, TiposDeDados.WtType oWtType, int aIntSize, bool aBlnAutoIncrement, ConnectionManager.TiposDeBanco aTipoBanco)
        {
            // All five arrays are resized together so that the same index refers to the same
            // column in each of them.
            Array.Resize(ref lStrCampoNome, lIntCount + 1);
            Array.Resize(ref lStrCampoValor, lIntCount + 1);
            Array.Resize(ref lWtType, lIntCount + 1);
            Array.Resize(ref lIntSize, lIntCount + 1);
            Array.Resize(ref lBlnAutoIncrement, lIntCount + 1);
            lStrCampoNome[lIntCount] = aStrCampoNome;
            switch (aTipoBanco)
            {
                case ConnectionManager.TiposDeBanco.Mdb:
                    {
                        // OleDb uses positional "?" markers, so parameter order must match the
                        // order in which columns are added.
                        lStrCampoValor[lIntCount] = "?";
                        break;
                    }

                case ConnectionManager.TiposDeBanco.Oracle:
                    {
                        // Oracle names parameters with a colon, so a column "NOME" gets the
                        // placeholder ":NOME".
                        lStrCampoValor[lIntCount] = ":" + aStrCampoNome;
                        break;
                    }

                default:
                    {
                        // SQL Server, MySQL, SQLite and any other value use "@", so a column
                        // "NOME" gets the placeholder "@NOME".
                        lStrCampoValor[lIntCount] = "@" + aStrCampoNome;
                        break;
                    }
            }

            lWtType[lIntCount] = oWtType;
            lIntSize[lIntCount] = aIntSize;
            lBlnAutoIncrement[lIntCount] = aBlnAutoIncrement;
            // The count is raised only after every slot is written, so Count never points past
            // filled data.
            lIntCount = lIntCount + 1;
        }

        /// <summary>
        /// Adds a column with a literal SQL value that is stored exactly as given. Type and size
        /// are left at their defaults, and the column is never auto-increment.
        /// </summary>
        public void Add(string aStrCampoNome, string aStrCampoValor)
        {
            Array.Resize(ref lStrCampoNome, lIntCount + 1);
            Array.Resize(ref lStrCampoValor, lIntCount + 1);
            // Array.Resize keeps the elements that still fit, so after Clear this slot keeps the
            // type and size stored earlier at the same index; a newly created slot gets the enum's
            // zero value and 0.
            Array.Resize(ref lWtType, lIntCount + 1);
            Array.Resize(ref lIntSize, lIntCount + 1);
            Array.Resize(ref lBlnAutoIncrement, lIntCount + 1);
            lStrCampoNome[lIntCount] = aStrCampoNome;
            lStrCampoValor[lIntCount] = aStrCampoValor;
            lBlnAutoIncrement[lIntCount] = false;
            lIntCount = lIntCount + 1;
        }

        /// <summary>
        /// Only resets the count. The next Add resizes the arrays to Count+1, which cuts off older
        /// entries and overwrites index 0, so stale data is never read through Count.
        /// </summary>
        public void Clear() => lIntCount = 0;
    }

    /// <summary>
    /// One instance owns one query result at a time, plus the pending column list and the insert,
    /// update and delete commands built from it.
    /// </summary>
    public class clsBanco
    {
        #region "Construtor"

        public clsBanco(ConnectionManager.TiposDeBanco aTipoBanco)
        {
            lTipoBanco = aTipoBanco;
            inicializarVariaveis();
        }

        /// <summary>
        /// Without a provider argument the instance targets Access through OleDb, and
        /// ActiveConnection must be set before Open() or Open(string).
        /// </summary>
        public clsBanco()
        {
            lTipoBanco = ConnectionManager.TiposDeBanco.Mdb;
            inicializarVariaveis();
        }

        /// <summary>
        /// The instance keeps the connection it is given, and Open reuses it unless the
        /// three-argument Open replaces it.
        /// </summary>
        public clsBanco(IDbConnection activeConnection, ConnectionManager.TiposDeBanco tipoBanco)
        {
            ActiveConnection = activeConnection;
            lTipoBanco = tipoBanco;
            inicializarVariaveis();
        }

        /// <summary>
        /// All three helpers receive the provider type at construction; setting TipoBanco later
        /// does not rebuild them, so they keep the provider the constructor saw.
        /// </summary>
        private void inicializarVariaveis()
        {
            lComandos = new Comandos(lTipoBanco);
            lMontaSql = new MontaSql(lTipoBanco);
            oCampoEValor = new CampoEValor();
        }

        #endregion

        #region "Propriedades"

        /// <summary>
        /// The transaction is attached to the select command in Open and to all four adapter
        /// commands in Update, and Comandos receives it for direct executes; ADO.NET requires it to
        /// belong to ActiveConnection.
        /// </summary>
        public IDbTransaction Transaction
        {
            get => lIdbTransaction;
            set => lIdbTransaction = value;
        }

        public IDbConnection ActiveConnection
        {
            get => lIdbConnection;
            set => lIdbConnection = value;
        }

        /// <summary>
        /// Re-runs the last SQL passed to Open on the same connection. Close throws when State is
        /// 0, so ReOpen works only on an open table.
        /// </summary>
        public void ReOpen()
        {
            Close();
            Open(lStrSql);
        }

        /// <summary>
        /// Runs the query stored in ConsultaPadrao; PreencheCombo relies on this when the table is
        /// closed.
        /// </summary>
        public void Open()
        {
            Open(lStrConsultaPadrao, lIdbConnection);
        }

        public void Open(string aStrSql)
        {
            Open(aStrSql, lIdbConnection);
        }

        public ConnectionManager.TiposDeBanco TipoBanco
        {
            get => lTipoBanco;
            set => lTipoBanco = value;
        }

        /// <summary>
        /// Stores the SQL and connection for ReOpen, opens the connection only when it is Closed,
        /// and fills a fresh DataTable through the matching adapter. It leaves the connection open
        /// afterwards, since Close does not close it.
        /// </summary>
        public void Open(string aStrSql, IDbConnection aIdbConnection)
        {
            lStrSql = aStrSql;
            lIdbConnection = aIdbConnection;

            // A new table and binding source are created on every call, so rows, position, filter
            // and sort from a previous Open are not carried over.
            lDataTable = new DataTable();
            lBindingSource = new BindingSource();
            try
            {
                if (lIdbConnection.State == ConnectionState.Closed)
                {
                    lIdbConnection.Open();
                }

                // Each case casts the connection to the provider's concrete type, so a connection
                // that does not match TipoBanco fails here with an InvalidCastException, which the
                // catch below wraps.
                switch (lTipoBanco)
                {
                    case ConnectionManager.TiposDeBanco.Mdb:
                        {
                            lIdbAdapter = new OleDbDataAdapter(aStrSql, (OleDbConnection)lIdbConnection);
                            lIdbAdapter.SelectCommand.Transaction = lIdbTransaction;
                            ((OleDbDataAdapter)lIdbAdapter).Fill(lDataTable);
                            break;
                        }

                    case ConnectionManager.TiposDeBanco.Oracle:
                        {
                            lIdbAdapter = new OracleDataAdapter(aStrSql, (OracleConnection)lIdbConnection);
                            lIdbAdapter.SelectCommand.Transaction = lIdbTransaction;
                            ((OracleDataAdapter)lIdbAdapter).Fill(lDataTable);
                            break;
                        }

                    case ConnectionManager.TiposDeBanco.SqlServer:
                        {
                            lIdbAdapter = new System.Data.SqlClient.SqlDataAdapter(aStrSql, (System.Data.SqlClient.SqlConnection)lIdbConnection);
                            lIdbAdapter.SelectCommand.Transaction = lIdbTransaction;
                            ((System.Data.SqlClient.SqlDataAdapter)lIdbAdapter).Fill(lDataTable);
                            break;
                        }

                    case ConnectionManager.TiposDeBanco.MySql:
                        {
                            setaMySqlAdapter(aStrSql);
                            break;
                        }

                    case ConnectionManager.TiposDeBanco.Sqlite:
                        {
                            lIdbAdapter = new System.Data.SQLite.SQLiteDataAdapter(aStrSql, (System.Data.SQLite.SQLiteConnection)lIdbConnection);
                            lIdbAdapter.SelectCommand.Transaction = lIdbTransaction;
                            ((System.Data.SQLite.SQLiteDataAdapter)lIdbAdapter).Fill(lDataTable);
                            break;
                        }

                    default:
                        {
                            // This throw is inside the try, so callers receive it wrapped in the
                            // ApplicationException below.
                            throw new System.Exception("Tipo de banco não implentado");
                        }
                }

                // The commands built by the Cria*Command methods, or set through the properties,
                // are copied onto the new adapter here; commands created after Open reach the
                // adapter only after the next Open.
                lIdbAdapter.InsertCommand = lIdbInsertCommand;
                lIdbAdapter.UpdateCommand = lIdbUpdateCommand;
                lIdbAdapter.DeleteCommand = lIdbDeleteCommand;

                lBindingSource.DataSource = lDataTable;
                // EOF starts true only when the query returned no rows; otherwise the cursor sits
                // on the first row.
                lBlnEof = lBindingSource.Count == 0;
                lIntState = 1;
            }
            catch (Exception ex)
            {
                // Every failure, whether from connecting, filling or the provider check, comes out
                // as an ApplicationException with the inner exception's message and stack trace in
                // its text.
                throw new ApplicationException("Erro ao executar a consulta" + "\n" + ex.Message + "\n" + ex.StackTrace, ex);
            }
        }

        private void setaMySqlAdapter(string aStrSql)
        {
            lIdbAdapter = new MySqlDataAdapter(aStrSql, (MySqlConnection)lIdbConnection);
            lIdbAdapter.SelectCommand.Transaction = lIdbTransaction;
            ((MySqlDataAdapter)lIdbAdapter).Fill(lDataTable);
        }

        /// <summary>
        /// Reads and writes the adapter's own select command, so it needs a prior Open; before that
        /// the adapter is null.
        /// </summary>
        public IDbCommand SelectComand
        {
            get => lIdbAdapter.SelectCommand;
            set => lIdbAdapter.SelectCommand = value;
        }

        /// <summary>
        /// Setting this property only stores the command; Open copies it onto the adapter.
        /// </summary>
        public IDbCommand InsertCommand
        {
            get => lIdbInsertCommand;
            set => lIdbInsertCommand = value;
        }

        public IDbCommand UpdateCommand
        {
            get => lIdbUpdateCommand;
            set => lIdbUpdateCommand = value;
        }

        /// <summary>
        /// Writes pending inserts, edits and deletions in the DataTable to the database through the
        /// adapter's commands.
        /// </summary>
        public void Update()
        {
            // Commits the edit in progress on the current row; without it, the last value set with
            // Set* may not be pushed into the DataTable before the adapter reads it.
            lBindingSource.EndEdit();

            // All four adapter commands must be non-null here, which means the insert, update and
            // delete commands must have been created before the last Open.
            lIdbAdapter.SelectCommand.Transaction = lIdbTransaction;
            lIdbAdapter.InsertCommand.Transaction = lIdbTransaction;
            lIdbAdapter.UpdateCommand.Transaction = lIdbTransaction;
            lIdbAdapter.DeleteCommand.Transaction = lIdbTransaction;
            // Each case casts to the concrete adapter and calls its Update on the DataTable; the
            // default case throws because no adapter type is known for that value.
            switch (lTipoBanco)
            {
                case ConnectionManager.TiposDeBanco.Mdb:
                    {
                        ((OleDbDataAdapter)lIdbAdapter).Update(lDataTable);
                        break;
                    }

                case ConnectionManager.TiposDeBanco.Oracle:
                    {
                        ((OracleDataAdapter)lIdbAdapter).Update(lDataTable);
                        break;
                    }

                case ConnectionManager.TiposDeBanco.SqlServer:
                    {
                        ((System.Data.SqlClient.SqlDataAdapter)lIdbAdapter).Update(lDataTable);
                        break;
                    }

                case ConnectionManager.TiposDeBanco.MySql:
                    {
                        updateMySql();
                        break;
                    }

                case ConnectionManager.TiposDeBanco.Sqlite:
                    {
                        ((System.Data.SQLite.SQLiteDataAdapter)lIdbAdapter).Update(lDataTable);
                        break;
                    }

                default:
                    {
                        throw new System.Exception("Tipo de banco não implentado");
                    }
            }
        }

        private void updateMySql()
        {
            ((MySqlDataAdapter)lIdbAdapter).Update(lDataTable);
        }

        /// <summary>
        /// Disposes the adapter, table and binding source and sets State back to 0. The connection
        /// and the stored commands stay as they are for the next Open.
        /// </summary>
        public void Close()
        {
            if (lIntState == 0)
            {
                throw new ApplicationException("clsBanco: A tabela ainda não foi aberta. State = 0.");
            }

            // Clears EOF so that the flag does not carry over into the next Open.
            lBlnEof = false;
            switch (lTipoBanco)
            {
                case ConnectionManager.TiposDeBanco.Mdb:
                    {
                        ((OleDbDataAdapter)lIdbAdapter).Dispose();
                        break;
                    }

                case ConnectionManager.TiposDeBanco.Oracle:
                    {
                        ((OracleDataAdapter)lIdbAdapter).Dispose();
                        break;
                    }

                case ConnectionManager.TiposDeBanco.SqlServer:
                    {
                        ((System.Data.SqlClient.SqlDataAdapter)lIdbAdapter).Dispose();
                        break;
                    }

                case ConnectionManager.TiposDeBanco.MySql:
                    {
                        ((MySqlDataAdapter)lIdbAdapter).Dispose();
                        break;
                    }

                case ConnectionManager.TiposDeBanco.Sqlite:
                    {
                        // This adapter disposes its commands with it; the insert, update and
                        // delete commands are this object's own and serve the next Open.
                        lIdbAdapter.InsertCommand = null;
                        lIdbAdapter.UpdateCommand = null;
                        lIdbAdapter.DeleteCommand = null;
                        ((System.Data.SQLite.SQLiteDataAdapter)lIdbAdapter).Dispose();
                        break;
                    }

                default:
                    {
                        throw new System.Exception("Tipo de banco não implentado");
                    }
            }

            // After this, readers such as Fields or RecordCount act on disposed objects until Open
            // runs again.
            lDataTable.Dispose();
            lBindingSource.Dispose();
            lIntState = 0;
        }

        /// <summary>
        /// Runs outside the DataTable, on the current connection and transaction, so no Open is
        /// needed.
        /// </summary>
        public object ExecutarEscalar(string aStrCommandText)
        {
            return lComandos.ExecutarEscalar(aStrCommandText, lIdbConnection, lIdbTransaction);
        }

        public int Execultar(string aStrSql)
        {
            return lComandos.Execultar(aStrSql, lIdbConnection, lIdbTransaction);
        }

        /// <summary>
        /// Builds the INSERT text from the column list gathered so far. Pairs accumulate across
        /// calls, so ClearCampoEValor should run between statements.
        /// </summary>
        public int ExecutarInsert(string aStrTabela)
        {
            return Execultar(lMontaSql.CriaSqlInsert(aStrTabela, oCampoEValor));
        }

        /// <summary>
        /// The criterion is handed to MontaSql as given, together with the collected pairs.
        /// </summary>
        public int ExecultarUpdate(string aStrTabela, string aStrCriterio)
        {
            return Execultar(lMontaSql.CriaSqlUpdate(aStrTabela, aStrCriterio, oCampoEValor));
        }

        public void AddColValComoStr(string aStrCampoNome, string aStrCampoValor)
        {
            // Quotes the value as a SQL string literal by doubling embedded quotes, so O'Brien
            // becomes 'O''Brien'.
            oCampoEValor.Add(aStrCampoNome, "'" + aStrCampoValor.Replace("'", "''") + "'");
        }

        public void AddColValString(string aStrCampoNome, string aStrCampoValor)
        {
            oCampoEValor.Add(aStrCampoNome, "'" + aStrCampoValor.Replace("'", "''") + "'");
        }

        /// <summary>
        /// "T" is not a date format specifier, so it is copied literally between the date and the
        /// time; HH gives a 24-hour clock.
        /// </summary>
        private string FormatoDataHoraISO8601 = "yyyy-MM-ddTHH:mm:ss";

        /// <summary>
        /// Accepts either a comma or a dot as the decimal mark and stores the text as the SQL
        /// literal after checking that it is a finite number.
        /// </summary>
        public void AddColValComoNum(string aStrCampoNome, string aStrCampoValor)
        {
            // "1,5" becomes "1.5". A value with both marks, such as "1.234,5", becomes "1.234.5",
            // which fails the parse below.
            string sValor = aStrCampoValor.Replace(",", ".");
            double dValor;
            // Parsing uses the invariant culture, which also accepts "NaN" and "Infinity", so
            // those two results are rejected explicitly.
            if (!double.TryParse(sValor, NumberStyles.Float, CultureInfo.InvariantCulture, out dValor)
                || double.IsNaN(dValor) || double.IsInfinity(dValor))
            {
                throw new ArgumentException("Valor numérico inválido para o campo " + aStrCampoNome, nameof(aStrCampoValor));
            }

            // The checked text is stored rather than the parsed double, so the digits reach the
            // SQL exactly as the caller wrote them, minus surrounding spaces.
            oCampoEValor.Add(aStrCampoNome, sValor.Trim());
        }

        /// <summary>
        /// The int is turned into text with the current culture and stored unquoted.
        /// </summary>
        public void AddColValInt(string aStrCampoNome, int valor)
        {
            oCampoEValor.Add(aStrCampoNome, valor.ToString().Replace(",", "."));
        }

        public void AddColValDouble(string aStrCampoNome, double valor)
        {
            // The current culture may write a comma as the decimal mark; for example, 1.5
            // formatted as "1,5" is stored as "1.5".
            oCampoEValor.Add(aStrCampoNome, valor.ToString().Replace(",", "."));
        }

        public void AddColValDate(string aStrCampoNome, DateTime valor)
        {
            string sData;
            // Access receives the current culture's default date and time text, and every other
            // provider receives the fixed ISO-style pattern; both are wrapped in single quotes.
            if (lTipoBanco == ConnectionManager.TiposDeBanco.Mdb)
            {
                sData = valor.ToString();
            }
            else
            {
                sData = valor.ToString(FormatoDataHoraISO8601);
            }

            oCampoEValor.Add(aStrCampoNome, "'" + sData + "'");
        }

        /// <summary>
        /// The value goes into the SQL unchanged, with no quoting or escaping, so it must already
        /// be a valid literal or expression.
        /// </summary>
        public void AddColVal(string aStrCampoNome, string aStrCampoValor)
        {
            oCampoEValor.Add(aStrCampoNome, aStrCampoValor);
        }

        /// <summary>
        /// Uses a default size of 255 and no auto-increment.
        /// </summary>
        public void AddCol(string aStrCampoNome, TiposDeDados.WtType oWtType)
        {
            AddCol(aStrCampoNome, oWtType, 255);
        }

        public void AddCol(string aStrCampoNome, TiposDeDados.WtType oWtType, int aIntSize)
        {
            // Typed columns get a parameter placeholder instead of a literal; the Cria*Command
            // methods receive the whole list built this way.
            oCampoEValor.Add(aStrCampoNome, oWtType, aIntSize, false, lTipoBanco);
        }

        public void AddCol(string aStrCampoNome, TiposDeDados.WtType oWtType, int aIntSize, bool aBlnAutoIncrement)
        {
            oCampoEValor.Add(aStrCampoNome, oWtType, aIntSize, aBlnAutoIncrement, lTipoBanco);
        }

        public void ClearCampoEValor()
        {
            oCampoEValor.Clear();
        }

        public string StrSql
        {
            get => lStrSql;
            set => lStrSql = value;
        }

        public string ConsultaPadrao
        {
            get => lStrConsultaPadrao;
            set => lStrConsultaPadrao = value;
        }
        #endregion
        #region "Update"

        /// <summary>
        /// Builds the update and the delete commands from the current column list, using the given
        /// key columns, and binds both to the current connection; it must run before Open for the
        /// adapter to receive them.
        /// </summary>
        public void CriaUpdateDeleteCommand(string aStrTabela, params string[] aStrCampoChave)
        {
            lIdbUpdateCommand = lComandos.CriaUpdateCommand(aStrTabela, aStrCampoChave, oCampoEValor);
            lIdbUpdateCommand.Connection = lIdbConnection;
            // The delete command uses the same table and keys, so one call prepares both commands.
            CriaDeleteCommand(aStrTabela, aStrCampoChave);
        }

        public void CriaDeleteCommand(string aStrTabela, params string[] aStrCampoChave)
        {
            lIdbDeleteCommand = lComandos.CriaDeleteCommand(aStrTabela, aStrCampoChave, oCampoEValor);
            lIdbDeleteCommand.Connection = lIdbConnection;
        }

        public void CriaInsertUpdateCommand(string aStrTabela, params string[] aStrCampoChave)
        {
            CriaInsertCommand(aStrTabela);
            CriaUpdateDeleteCommand(aStrTabela, aStrCampoChave);
        }

        /// <summary>
        /// Each command is bound to the connection held at the moment of the call; changing
        /// ActiveConnection later does not update it.
        /// </summary>
        public void CriaInsertCommand(string aStrTabela)
        {
            lIdbInsertCommand = lComandos.CriaInsertCommand(aStrTabela, oCampoEValor);
            lIdbInsertCommand.Connection = lIdbConnection;
        }

        /// <summary>
        /// Reads and writes through the current connection object, so it needs ActiveConnection to
        /// be set first.
        /// </summary>
        public string ConnectionString
        {
            get => lIdbConnection.ConnectionString;
            set => lIdbConnection.ConnectionString = value;
        }

        public int State => lIntState;

        /// <summary>
        /// Values of State, under the names the programs compare it with.
        /// </summary>
        public static class adStateEnum
        {
            public const int adStateClosed = 0;
            public const int adStateOpen = 1;
        }
        #endregion
        #region "Field"

        /// <summary>
        /// Returns the current row's value, or the default when the value is DBNull, formatted with
        /// a composite format such as "N2"; the format is applied to the default as well.
        /// </summary>
        public string Fields(string aStrField, object valorPadrao, string aStrFormat)
        {
            object valor;
            if (Convert.IsDBNull(Fields(aStrField)))
            {
                valor = valorPadrao;
            }
            else
            {
                valor = Fields(aStrField);
            }
            // The format text is spliced into "{0:...}", so a format containing braces changes the
            // composite string itself.
            return string.Format("{0:" + aStrFormat + "}", valor);
        }

        public string GetString(string aStrField, object valorPadrao, string aStrFormat)
        {
            return Fields(aStrField, valorPadrao, aStrFormat);
        }

        /// <summary>
        /// A null value is replaced by the default before formatting, so the default is formatted
        /// with the same pattern.
        /// </summary>
        public string GetDouble(string aStrField, double valorPadrao, string formato)
        {
            return GetDouble(aStrField, valorPadrao).ToString(formato);
        }

        public string GetInt(string aStrField, int valorPadrao, string formato)
        {
            return GetInt(aStrField, valorPadrao).ToString(formato);
        }

        public string GetDateTime(string aStrField, DateTime valorPadrao, string formato)
        {
            return GetDateTime(aStrField, valorPadrao).ToString(formato);
        }

        /// <summary>
        /// Reads the field twice, once for the DBNull test and once for the result; both reads come
        /// from the same current row.
        /// </summary>
        public object Fields(string aStrField, object aValorPadrao)
        {
            if (Convert.IsDBNull(Fields(aStrField)))
            {
                return aValorPadrao;
            }

            return Fields(aStrField);
        }

        public string GetString(string aStrField, string valorPadrao)
        {
            if (Convert.IsDBNull(Fields(aStrField)))
            {
                return valorPadrao;
            }

            return Convert.ToString(Fields(aStrField));
        }

        public double GetDouble(string aStrField, double valorPadrao)
        {
            if (Convert.IsDBNull(Fields(aStrField)))
            {
                return valorPadrao;
            }

            return Convert.ToDouble(Fields(aStrField));
        }

        public int GetInt(string aStrField, int valorPadrao)
        {
            if (Convert.IsDBNull(Fields(aStrField)))
            {
                return valorPadrao;
            }

            return Convert.ToInt32(Fields(aStrField));
        }

        /// <summary>
        /// Null gives the default. Anything that Convert.ToBoolean rejects is retried as an
        /// integer, where 0 means false and any other number means true.
        /// </summary>
        public bool GetBoolean(string aStrField, bool valorPadrao)
        {
            if (Convert.IsDBNull(Fields(aStrField)))
            {
                return valorPadrao;
            }

            object valor = Fields(aStrField);
            // The string "0" throws a FormatException in Convert.ToBoolean, then converts to 0 and
            // returns false; a non-numeric string throws again from inside the catch.
            try
            {
                return Convert.ToBoolean(valor);
            }
            catch (Exception)
            {
                // a coversão falhou, provavelmente o valor é um campo (1 ou 0) do Sql server !!
                return Convert.ToBoolean(Convert.ToInt32(valor));
            }
        }

        public DateTime GetDateTime(string aStrField, DateTime valorPadrao)
        {
            if (Convert.IsDBNull(Fields(aStrField)))
            {
                return valorPadrao;
            }

            return Convert.ToDateTime(Fields(aStrField));
        }

        /// <summary>
        /// Every unpositioned accessor reads from the row at the BindingSource's current position;
        /// with no rows, Current is null and the indexer throws.
        /// </summary>
        public object Fields(string aStrField)
        {
            return ((DataRowView)lBindingSource.Current)[aStrField];
        }

        public string GetString(string aStrField)
        {
            return Convert.ToString(((DataRowView)lBindingSource.Current)[aStrField]);
        }

        public double GetDouble(string aStrField)
        {
            return Convert.ToDouble(((DataRowView)lBindingSource.Current)[aStrField]);
        }

        public int GetInt(string aStrField)
        {
            return Convert.ToInt32(((DataRowView)lBindingSource.Current)[aStrField]);
        }

        public DateTime GetDateTime(string aStrField)
        {
            return Convert.ToDateTime(((DataRowView)lBindingSource.Current)[aStrField]);
        }

        public bool GetBoolean(string aStrField)
        {
            return Convert.ToBoolean(((DataRowView)lBindingSource.Current)[aStrField]);
        }

        /// <summary>
        /// Writes into the current row view and starts an edit on it; the edit is committed by a
        /// move, by EndEdit in Update, or discarded by CancelUpdate.
        /// </summary>
        public void SetFields(string aStrField, object value)
        {
            ((DataRowView)lBindingSource.Current)[aStrField] = value;
        }

        public void SetInt(string aStrField, int value)
        {
            SetFields(aStrField, value);
        }

        /// <summary>
        /// The position-based setters write to a row by its index in the filtered and sorted view,
        /// not in the underlying table.
        /// </summary>
        public void SetIntP(string aStrField, int position, int value)
        {
            SetFieldsP(aStrField, position, value);
        }

        public void SetDouble(string aStrField, double value)
        {
            SetFields(aStrField, value);
        }

        public void SetDoubleP(string aStrField, int position, double value)
        {
            SetFieldsP(aStrField, position, value);
        }

        public void SetDate(string aStrField, DateTime value)
        {
            SetFields(aStrField, value);
        }

        public void SetDateP(string aStrField, int position, DateTime value)
        {
            SetFieldsP(aStrField, position, value);
        }

        public void SetBoolean(string aStrField, bool value)
        {
            SetFields(aStrField, value);
        }

        public void SetBooleanP(string aStrField, int position, bool value)
        {
            SetFieldsP(aStrField, position, value);
        }

        public void SetString(string aStrField, string value)
        {
            SetFields(aStrField, value);
        }

        public void SetStringP(string aStrField, int position, string value)
        {
            SetFieldsP(aStrField, position, value);
        }
        #endregion
        #region "Campo vinculado"

        /// <summary>
        /// Reads from the copy of rows made by the last PreencheCombo, so position i matches combo
        /// item i; before any PreencheCombo the copy is null.
        /// </summary>
        public object CampoVinculado(string aStrField, int aIntPosition)
        {
            return lTabelaVinculada.Rows[aIntPosition][aStrField];
        }

        /// <summary>
        /// Unlike the other formatted getters, the default is returned as plain text without the
        /// format.
        /// </summary>
        public string CampoVinculado(string aStrField, int aIntPosition, object aValorPadrao, string aStrFormat)
        {
            if (Convert.IsDBNull(CampoVinculado(aStrField, aIntPosition)))
            {
                return Convert.ToString(aValorPadrao);
            }
            else
            {
                return string.Format("{0:" + aStrFormat + "}", CampoVinculado(aStrField, aIntPosition));
            }
        }

        public object CampoVinculado(string aStrField, int aIntPosition, object aValorPadrao)
        {
            if (Convert.IsDBNull(CampoVinculado(aStrField, aIntPosition)))
            {
                return aValorPadrao;
            }
            else
            {
                return CampoVinculado(aStrField, aIntPosition);
            }
        }
        #endregion
        #region "Fields por posição"

        /// <summary>
        /// The position is an index into the BindingSource view, so it follows the current Filter
        /// and Sort.
        /// </summary>
        public object FieldsP(string aStrField, int aIntPosition)
        {
            return ((DataRowView)lBindingSource[aIntPosition])[aStrField];
        }

        public string GetStringP(string aStrField, int aIntPosition)
        {
            return Convert.ToString(((DataRowView)lBindingSource[aIntPosition])[aStrField]);
        }

        public double GetDoubleP(string aStrField, int aIntPosition)
        {
            return Convert.ToDouble(((DataRowView)lBindingSource[aIntPosition])[aStrField]);
        }

        public int GetIntP(string aStrField, int aIntPosition)
        {
            return Convert.ToInt32(((DataRowView)lBindingSource[aIntPosition])[aStrField]);
        }

        public bool GetBooleanP(string aStrField, int aIntPosition)
        {
            return Convert.ToBoolean(((DataRowView)lBindingSource[aIntPosition])[aStrField]);
        }

        public DateTime GetDateTimeP(string aStrField, int aIntPosition)
        {
            return Convert.ToDateTime(((DataRowView)lBindingSource[aIntPosition])[aStrField]);
        }

        public void SetFieldsP(string aStrField, int aIntPosition, object value)
        {
            ((DataRowView)lBindingSource[aIntPosition])[aStrField] = value;
        }

        public string FieldsP(string aStrField, int aIntPosition, object aValorPadrao, string aStrFormat)
        {
            return string.Format("{0:" + aStrFormat + "}", FieldsP(aStrField, aIntPosition, aValorPadrao));
        }

        public string GetStringP(string aStrField, int aIntPosition, string aValorPadrao, string aStrFormat)
        {
            // A string is not IFormattable, so the format part is ignored and the text comes back
            // unchanged.
            return string.Format("{0:" + aStrFormat + "}", GetStringP(aStrField, aIntPosition, aValorPadrao));
        }

        /// <summary>
        /// A DBNull value falls back to the default before ToString(format) is applied.
        /// </summary>
        public string GetDoubleP(string aStrField, int aIntPosition, double aValorPadrao, string aStrFormat)
        {
            return GetDoubleP(aStrField, aIntPosition, aValorPadrao).ToString(aStrFormat);
        }

        public string GetIntP(string aStrField, int aIntPosition, int aValorPadrao, string aStrFormat)
        {
            return GetIntP(aStrField, aIntPosition, aValorPadrao).ToString(aStrFormat);
        }

        public string GetDateTimeP(string aStrField, int aIntPosition, DateTime aValorPadrao, string aStrFormat)
        {
            return GetDateTimeP(aStrField, aIntPosition, aValorPadrao).ToString(aStrFormat);
        }

        /// <summary>
        /// The other defaulted P getters follow the same pattern: DBNull gives the default, and any
        /// other value goes through the plain converter.
        /// </summary>
        public object FieldsP(string aStrField, int aIntPosition, object aValorPadrao)
        {
            if (Convert.IsDBNull(FieldsP(aStrField, aIntPosition)))
            {
                return aValorPadrao;
            }
            else
            {
                return FieldsP(aStrField, aIntPosition);
            }
        }

        public string GetStringP(string aStrField, int aIntPosition, string aValorPadrao)
        {
            if (Convert.IsDBNull(FieldsP(aStrField, aIntPosition)))
            {
                return aValorPadrao;
            }
            else
            {
                return GetStringP(aStrField, aIntPosition);
            }
        }

        public double GetDoubleP(string aStrField, int aIntPosition, double aValorPadrao)
        {
            if (Convert.IsDBNull(FieldsP(aStrField, aIntPosition)))
            {
                return aValorPadrao;
            }
            else
            {
                return GetDoubleP(aStrField, aIntPosition);
            }
        }



        public int GetIntP(string aStrField, int aIntPosition, int aValorPadrao)
        {
            if (Convert.IsDBNull(FieldsP(aStrField, aIntPosition)))
            {
                return aValorPadrao;
            }
            else
            {
                return GetIntP(aStrField, aIntPosition);
            }
        }

        public bool GetBooleanP(string aStrField, int aIntPosition, bool aValorPadrao)
        {
            if (Convert.IsDBNull(FieldsP(aStrField, aIntPosition)))
            {
                return aValorPadrao;
            }
            else
            {
                return GetBooleanP(aStrField, aIntPosition);
            }
        }

        public DateTime GetDateTimeP(string aStrField, int aIntPosition, DateTime aValorPadrao)
        {
            if (Convert.IsDBNull(FieldsP(aStrField, aIntPosition)))
            {
                return aValorPadrao;
            }
            else
            {
                return GetDateTimeP(aStrField, aIntPosition);
            }
        }
        #endregion

        #region "Metodos"

        /// <summary>
        /// Exposes the live BindingSource for data binding; it is replaced by each Open and
        /// disposed by Close.
        /// </summary>
        public BindingSource DataSource()
        {
            return lBindingSource;
        }

        public string ColunaVinculada(int index)
        {
            return lStrColunaVinculada[index];
        }

        /// <summary>
        /// Returns the array filled by the last Coluna call, including its extra trailing null
        /// slot.
        /// </summary>
        public string[] ColunaVinculada()
        {
            return lStrColunaVinculada;
        }

        /// <summary>
        /// Fills a combo box with one column of the records, optionally narrowed to values that
        /// contain the typed text, and copies the matching rows for CampoVinculado. It restores the
        /// typed text and caret afterwards.
        /// </summary>
        public void PreencheCombo(ComboBox aCombo, string aStrCampo, bool aBlnFiltrar = false)
        {
            var sTxt = default(string);
            var sFiltro = default(string);
            var iPos = default(int);
            {
                if (State == adStateEnum.adStateClosed)
                {
                    Open();
                }
                // Removing the selected text first keeps only what the user typed, such as an
                // autocomplete suggestion being dropped, before that text becomes the filter.
                iPos = aCombo.SelectionStart;
                aCombo.SelectedText = "";
                sTxt = aCombo.Text;
                // With field "NOME", typed text "ana" and filtering on, the filter becomes "NOME
                // LIKE '%ana%'"; otherwise only rows with a non-empty value are kept.
                if (!string.IsNullOrEmpty(aCombo.Text) & aBlnFiltrar)
                {
                    sFiltro = aStrCampo + " LIKE '%" + aCombo.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    sFiltro = aStrCampo + " <> ''";
                }
                // The filter goes through the Filter property, so it stays on the view after the
                // method returns and affects RecordCount and the position-based reads until it is
                // changed.
                Filter = sFiltro;
                aCombo.Items.Clear();
                // When nothing matches the typed text, the text is put back and the list falls
                // back to every non-empty value; if even that is empty, the combo is left cleared.
                if (RecordCount == 0)
                {
                    aCombo.Text = sTxt;
                    aCombo.SelectionStart = iPos;
                    // An early return leaves the previous linked table in place, so CampoVinculado
                    // may refer to rows from an earlier fill.
                    Filter = aStrCampo + " <> ''";
                    if (RecordCount == 0)
                    {
                        return;
                    }
                }
                // The copy uses each column's Caption as its name, which is the column name unless
                // a caption was set, and copies values by index.
                lTabelaVinculada = new DataTable();
                for (int k = 0, loopTo = lDataTable.Columns.Count - 1; k <= loopTo; k++)
                    lTabelaVinculada.Columns.Add(lDataTable.Columns[k].Caption);
                // Item i in the combo and row i in the linked table come from the same view row,
                // which keeps the two aligned by index.
                for (int i = 0, loopTo1 = RecordCount - 1; i <= loopTo1; i++)
                {
                    aCombo.Items.Add(FieldsP(aStrCampo, i));
                    var dr = lTabelaVinculada.NewRow();
                    for (int j = 0, loopTo2 = lDataTable.Columns.Count - 1; j <= loopTo2; j++)
                        dr[j] = ((DataRowView)lBindingSource[i])[j];
                    lTabelaVinculada.Rows.Add(dr);
                }
                sFiltro = aStrCampo + " <> ''";
                aCombo.Text = sTxt;
                aCombo.SelectionStart = iPos;
            }
        }

        /// <summary>
        /// Returns the field as text for every row in the view, and stores the second field
        /// alongside it when one is named.
        /// </summary>
        public string[] Coluna(string aStrCampo, string aStrCampoVinculado)
        {
            // Arrays are one longer than the row count, so with 3 rows they have 4 slots and the
            // last slot stays null.
            lStrColuna = new string[lBindingSource.Count + 1];
            lStrColunaVinculada = new string[lBindingSource.Count + 1];
            for (int i = 0, loopTo = lBindingSource.Count - 1; i <= loopTo; i++)
            {
                lStrColuna[i] = ((DataRowView)lBindingSource[i])[aStrCampo].ToString();
                // With an empty or null name, the linked array stays all null.
                if (!string.IsNullOrEmpty(aStrCampoVinculado))
                {
                    lStrColunaVinculada[i] = ((DataRowView)lBindingSource[i])[aStrCampoVinculado].ToString();
                }
            }
            return lStrColuna;
        }

        /// <summary>
        /// EOF becomes true when MoveNext is called on the last row, not when the cursor moves past
        /// it, so a loop that reads the row and then calls MoveNext while EOF is false visits each
        /// row once.
        /// </summary>
        public bool EOF => lBlnEof;

        public int RecordCount => lBindingSource.Count;

        /// <summary>
        /// Throws on an empty result instead of leaving EOF set.
        /// </summary>
        public void MoveFirst()
        {
            if (lBindingSource.Count == 0)
            {
                throw new ApplicationException("clsBanco: Count = 0");
            }

            lBlnEof = false;
            lBindingSource.MoveFirst();
        }

        public void MoveLast()
        {
            lBlnEof = false;
            lBindingSource.MoveLast();
        }

        /// <summary>
        /// With 2 rows, MoveNext from position 0 goes to 1, and a second MoveNext finds 1 + 1 not
        /// below 2, so the position stays and EOF turns true; a third call throws.
        /// </summary>
        public void MoveNext()
        {
            if (lBlnEof == true)
            {
                throw new ApplicationException("clsBanco: EOF = true");
            }

            if (lBindingSource.Position + 1 < lBindingSource.Count)
            {
                lBlnEof = false;
                lBindingSource.MoveNext();
            }
            else
            {
                lBlnEof = true;
            }
        }

        /// <summary>
        /// At position 0 nothing happens, and EOF keeps its value.
        /// </summary>
        public void MovePrevious()
        {
            if (lBindingSource.Position > 0)
            {
                lBlnEof = false;
                lBindingSource.MovePrevious();
            }
        }

        /// <summary>
        /// The new row stays pending in the view until EndEdit, a move, or Update commits it, and
        /// CancelUpdate drops it.
        /// </summary>
        public void AddNew()
        {
            lBindingSource.AddNew();
            lBindingSource.MoveLast();
            lBlnEof = false;
        }

        /// <summary>
        /// Discards the uncommitted edit on the current item, including values set through the Set*
        /// methods.
        /// </summary>
        public void CancelUpdate()
        {
            lBindingSource.CancelEdit();
        }

        public string Filter
        {
            get => lBindingSource.Filter;

            set
            {
                // "0" or an empty value removes the filter, "3" leaves the current filter
                // untouched, and any other text is applied as a DataView filter expression.
                if (value is "0" | string.IsNullOrEmpty(value))
                {
                    lBindingSource.RemoveFilter();
                }
                else if (value is "3") // Pra migração ao Net, sem necessidade de muda-lo no sistema
                {
                }
                else
                {
                    lBindingSource.Filter = value;
                }
            }
        }

        public void RemoveFilter()
        {
            lBindingSource.RemoveFilter();
        }

        public string Sort
        {
            get => lBindingSource.Sort;
            set => lBindingSource.Sort = value;
        }




        /// <summary>
        /// "nome = 'Ana'" becomes "NOME = ANA", split into "NOME" and "ANA". Both field and value
        /// are upper-cased, and text with no "=" throws when the second part is read.
        /// </summary>
        public int Find(string aStrCriterio)
        {
            string[] aCriterio;
            aCriterio = aStrCriterio.ToUpper().Replace("'", "").Split('=');
            return Find(aCriterio[0].Trim(), aCriterio[1].Trim());
        }

        /// <summary>
        /// On a match the cursor moves there and EOF clears; on -1 the position stays where it was
        /// and EOF turns true.
        /// </summary>
        public int Find(string aStrCampo, object aObjKey)
        {
            int iPosicao = 0;

            iPosicao = lBindingSource.Find(aStrCampo, aObjKey);
            if (iPosicao >= 0)
            {
                lBlnEof = false;
                lBindingSource.Position = iPosicao;
            }
            else
            {
                lBlnEof = true;
            }
            return iPosicao;
        }

        /// <summary>
        /// Removes rows through the view, so under a Filter only the visible rows go; the deletions
        /// reach the database only on Update.
        /// </summary>
        public void DeleteAll()
        {
            while (lBindingSource.Count > 0)
                lBindingSource.RemoveCurrent();
        }

        public void Delete()
        {
            lBindingSource.RemoveCurrent();
        }

        #endregion

        #region "Membros de A Eliminar"

        /// <summary>
        /// Sums the column over every row of the underlying table, ignoring Filter and Sort; a
        /// DBNull value or a row already deleted makes the loop throw.
        /// </summary>
        public double Soma(string aStrCampos)
        {
            DataTable tb = (DataTable)lBindingSource.DataSource;
            double valor = 0d;
            for (int i = 0; i < tb.Rows.Count; i++)
                valor = valor + Convert.ToDouble(tb.Rows[i][aStrCampos]);
            return valor;
        }

        /// <summary>
        /// Seta ou obtém a posição da linha de registro atual do banco de dados.
        /// </summary>
        public int Position
        {
            get => lBindingSource.Position;

            // Errors are shown in a message box instead of being thrown, so callers cannot detect
            // a failed move.
            set
            {
                try
                {
                    lBindingSource.Position = value;
                    lBlnEof = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao determinar Position." + "\n" + ex.Message);
                }
            }
        }

        #endregion
        #region " Fields Privados "

        // Campo vinculado
        private DataTable lTabelaVinculada;
        /// <summary>
        /// Holds the view over lDataTable; it is replaced in Open and disposed in Close.
        /// </summary>
        private BindingSource lBindingSource;
        private string[] lStrColunaVinculada;

        // Demais fields
        private string[] lStrColuna;
        private bool lBlnEof;
        /// <summary>
        /// 0 before Open and after Close, 1 after a successful Open; the values match adStateEnum.
        /// </summary>
        private int lIntState;
        private string lStrConsultaPadrao;
        /// <summary>
        /// The SQL of the last Open, reused by ReOpen.
        /// </summary>
        private string lStrSql;

        // Usado como facilidade
        private DataTable lDataTable;

        private CampoEValor oCampoEValor;
        private IDbConnection lIdbConnection;
        /// <summary>
        /// These three commands belong to this object rather than the adapter, so they survive
        /// Close and are copied onto each new adapter in Open.
        /// </summary>
        private IDbCommand lIdbInsertCommand;
        private IDbCommand lIdbUpdateCommand;
        private IDbCommand lIdbDeleteCommand;
        private IDbTransaction lIdbTransaction;
        /// <summary>
        /// Null until the first Open, and still referenced after Close even though it has been
        /// disposed.
        /// </summary>
        private IDbDataAdapter lIdbAdapter;
        private ConnectionManager.TiposDeBanco lTipoBanco;
        private Comandos lComandos;
        private MontaSql lMontaSql;
        #endregion
    }
}
