// Stand-in for Oracle's managed client (Oracle.ManagedDataAccess, not served for net48).
// Only the members clsBanco calls. There is no Oracle server or wire protocol here: commands and
// parameters are kept as given, and opening a connection fails with a plain message.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Only five type codes exist in this stub, while the real OracleDbType enum has many more,
    /// such as Blob, Clob, Date and Decimal.
    /// </summary>
    public enum OracleDbType { BinaryDouble, Byte, Int32, TimeStamp, Varchar2 }

    public sealed class OracleConnection : DbConnection
    {
        private ConnectionState lState = ConnectionState.Closed;
        public OracleConnection() { }
        public OracleConnection(string connectionString) { ConnectionString = connectionString; }
        public override string ConnectionString { get; set; }
        public override string Database => "";
        public override string DataSource => "";
        public override string ServerVersion => "";
        public override ConnectionState State => lState;
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        public override void Close() => lState = ConnectionState.Closed;
        public override void Open() => throw new InvalidOperationException("Oracle client is not available on this machine");
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new InvalidOperationException("Connection is not open");
        protected override DbCommand CreateDbCommand() => new OracleCommand { Connection = this };
    }

    public sealed class OracleParameter : DbParameter
    {
        public OracleParameter() { }
        public OracleParameter(string parameterName, OracleDbType type, int size, string srcColumn)
        {
            ParameterName = parameterName; OracleDbType = type; Size = size; SourceColumn = srcColumn;
        }
        /// <summary>
        /// Setting OracleDbType here leaves DbType as it was, whereas the real OracleParameter
        /// keeps the two in step.
        /// </summary>
        public OracleDbType OracleDbType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() => DbType = DbType.String;
    }

    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> lItens = new List<DbParameter>();
        public override int Count => lItens.Count;
        public override object SyncRoot => lItens;
        public override int Add(object value) { lItens.Add((DbParameter)value); return lItens.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => lItens.Clear();
        public override bool Contains(object value) => lItens.Contains((DbParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((System.Collections.ICollection)lItens).CopyTo(array, index);
        public override System.Collections.IEnumerator GetEnumerator() => lItens.GetEnumerator();
        public override int IndexOf(object value) => lItens.IndexOf((DbParameter)value);
        public override int IndexOf(string parameterName) => lItens.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => lItens.Insert(index, (DbParameter)value);
        public override void Remove(object value) => lItens.Remove((DbParameter)value);
        public override void RemoveAt(int index) => lItens.RemoveAt(index);
        public override void RemoveAt(string parameterName) => lItens.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => lItens[index];
        protected override DbParameter GetParameter(string parameterName) => lItens[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => lItens[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => lItens[IndexOf(parameterName)] = value;
    }

    public sealed class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection lParametros = new OracleParameterCollection();
        public OracleCommand() { }
        public OracleCommand(string commandText, OracleConnection connection) { CommandText = commandText; Connection = connection; }
        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection => lParametros;
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OracleParameter();
        // A connection never opens here, so nothing can run.
        public override int ExecuteNonQuery() => throw new InvalidOperationException("Connection is not open");
        public override object ExecuteScalar() => throw new InvalidOperationException("Connection is not open");
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => throw new InvalidOperationException("Connection is not open");
    }

    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter(string selectCommandText, OracleConnection selectConnection)
        {
            SelectCommand = new OracleCommand(selectCommandText, selectConnection);
        }
    }
}
