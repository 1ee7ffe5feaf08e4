// Stand-in for the ADODB COM interop assembly (adodb.dll, not on any registry and not in Mono).
// Only the members the project calls, carried out over System.Data.OleDb: a connection, a schema
// query, and a recordset that reads into a DataTable and writes back through a command builder.
// (Jet itself exists only on Windows; under Mono OleDb throws when a connection opens.)
using System;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace ADODB
{
    public enum ObjectStateEnum { adStateClosed = 0, adStateOpen = 1 }
    public enum SchemaEnum { adSchemaTables = 20 }
    public enum CursorTypeEnum { adOpenUnspecified = -1, adOpenForwardOnly = 0, adOpenKeyset = 1, adOpenDynamic = 2, adOpenStatic = 3 }
    public enum LockTypeEnum { adLockUnspecified = -1, adLockReadOnly = 1, adLockPessimistic = 2, adLockOptimistic = 3, adLockBatchOptimistic = 4 }
    public enum RecordStatusEnum { adRecOK = 0, adRecNew = 1, adRecModified = 2, adRecUnmodified = 8 }

    public interface Connection
    {
        int State { get; }
        void Open(string ConnectionString = "", string UserID = "", string Password = "", int Options = -1);
        Recordset OpenSchema(SchemaEnum Schema);
        void Close();
    }

    public interface Field
    {
        string Name { get; }
        object Value { get; set; }
    }

    public interface Fields
    {
        int Count { get; }
        Field this[object Index] { get; }
    }

    public interface Recordset
    {
        object ActiveConnection { get; set; }
        int State { get; }
        bool EOF { get; }
        int RecordCount { get; }
        int Status { get; }
        Fields Fields { get; }
        void Open(object Source = null, object ActiveConnection = null, CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, int Options = -1);
        void MoveFirst();
        void MoveNext();
        void AddNew();
        void Update();
        void CancelUpdate();
        void Close();
    }

    public class ConnectionClass : Connection
    {
        internal OleDbConnection Conexao;

        public int State => Conexao != null && Conexao.State == ConnectionState.Open ? 1 : 0;

        /// <summary>
        /// The data-shaping provider only wraps the one named in "Data Provider", which is the
        /// one OleDb opens.
        /// </summary>
        public void Open(string ConnectionString = "", string UserID = "", string Password = "", int Options = -1)
        {
            var provedor = Regex.Match(ConnectionString, @"Data Provider=([^;]*)", RegexOptions.IgnoreCase);
            if (provedor.Success)
            {
                ConnectionString = Regex.Replace(ConnectionString, @"Provider=MSDataShape[^;]*;?", "", RegexOptions.IgnoreCase)
                    .Replace(provedor.Value, "Provider=" + provedor.Groups[1].Value);
            }
            Conexao = new OleDbConnection(ConnectionString);
            Conexao.Open();
        }

        public Recordset OpenSchema(SchemaEnum Schema)
        {
            return new RecordsetClass(Conexao.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null));
        }

        public void Close() => Conexao.Close();
    }

    public class RecordsetClass : Recordset, Fields
    {
        private DataTable lTabela;
        private OleDbDataAdapter lAdaptador;
        private int lPosicao;

        public RecordsetClass() { }

        internal RecordsetClass(DataTable aTabela) { lTabela = aTabela; }

        public object ActiveConnection { get; set; }

        public int State => lTabela != null ? 1 : 0;

        public bool EOF => lPosicao >= lTabela.Rows.Count;

        public int RecordCount => lTabela.Rows.Count;

        public int Status
        {
            get
            {
                switch (Atual.RowState)
                {
                    case DataRowState.Added: return (int)RecordStatusEnum.adRecNew;
                    case DataRowState.Modified: return (int)RecordStatusEnum.adRecModified;
                    default: return (int)RecordStatusEnum.adRecUnmodified;
                }
            }
        }

        public Fields Fields => this;

        int Fields.Count => lTabela.Columns.Count;

        Field Fields.this[object Index] => new Campo(this, Index is string nome ? lTabela.Columns[nome] : lTabela.Columns[Convert.ToInt32(Index)]);

        private DataRow Atual
        {
            get
            {
                if (EOF) throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
                return lTabela.Rows[lPosicao];
            }
        }

        /// <summary>
        /// A query fills the recordset; any other statement only runs, leaving it closed, as ADO
        /// does for a command that returns no rows.
        /// </summary>
        public void Open(object Source = null, object ActiveConnection = null, CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, int Options = -1)
        {
            if (ActiveConnection is ConnectionClass)
            {
                this.ActiveConnection = ActiveConnection;
            }
            OleDbConnection conexao = ((ConnectionClass)this.ActiveConnection).Conexao;
            string sql = Source.ToString();
            if (!sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                new OleDbCommand(sql, conexao).ExecuteNonQuery();
                return;
            }
            lAdaptador = new OleDbDataAdapter(sql, conexao);
            new OleDbCommandBuilder(lAdaptador) { QuotePrefix = "[", QuoteSuffix = "]" };
            lTabela = new DataTable();
            lAdaptador.Fill(lTabela);
            lPosicao = 0;
        }

        public void MoveFirst() => lPosicao = 0;

        public void MoveNext() => lPosicao++;

        public void AddNew()
        {
            lTabela.Rows.Add(lTabela.NewRow());
            lPosicao = lTabela.Rows.Count - 1;
        }

        public void Update() => lAdaptador.Update(lTabela);

        public void CancelUpdate()
        {
            if (Atual.RowState == DataRowState.Added)
            {
                lTabela.Rows.Remove(Atual);
                lPosicao = Math.Max(0, lTabela.Rows.Count - 1);
            }
            else
            {
                Atual.RejectChanges();
            }
        }

        public void Close()
        {
            if (lTabela == null) throw new InvalidOperationException("Operation is not allowed when the object is closed.");
            lAdaptador?.Dispose();
            lTabela = null;
            lAdaptador = null;
        }

        private class Campo : Field
        {
            private readonly RecordsetClass lRs;
            private readonly DataColumn lColuna;

            public Campo(RecordsetClass aRs, DataColumn aColuna)
            {
                if (aColuna == null) throw new IndexOutOfRangeException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
                lRs = aRs;
                lColuna = aColuna;
            }

            public string Name => lColuna.ColumnName;

            public object Value
            {
                get => lRs.Atual[lColuna];
                set => lRs.Atual[lColuna] = value ?? DBNull.Value;
            }
        }
    }
}
