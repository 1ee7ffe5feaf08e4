/*
 * Maps the program's own five column types onto the parameter type enums of SQL Server, OLE DB,
 * MySQL, generic ADO.NET and Oracle. Every mapper switches on the five base values and throws
 * ApplicationException for any other number, reporting its name and integer value. Because the
 * alias members share the base values, any alias maps exactly like its base type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using MySqlX.XDevAPI.Relational;
using MySql.Data.MySqlClient;
using Oracle.ManagedDataAccess.Client;

namespace clsBanco
{
  public class TiposDeDados
  {
    /// <summary>
    /// Aliases are equal values, so the switches need only the five base cases. ToString on an
    /// aliased value may return any of the names that share it. Example: (WtType)7 matches no case,
    /// and the message reads "Tipo de dado inválido: 7(7)".
    /// </summary>
    public enum WtType : int
    {
      Varchar = 0,

      Bool = 1,

      Real = 2,

      Int = 3,

      DateTime = 4,

      // Names the programs use for the same types
      wt_Text = Varchar, wt_varchar = Varchar, String = Varchar, Text = Varchar,
      wt_Bool = Bool, wt_boleano = Bool, Boolean = Bool,
      /// <summary>
      /// Both aliases mean a binary floating-point double in every provider, not a fixed decimal.
      /// </summary>
      wt_Numeric = Real, wt_float = Real,
      /// <summary>
      /// All these names equal 3 and map to a 32-bit integer in every provider.
      /// </summary>
      wt_IdNumeric = Int, wt_inteiro_longo = Int, Integer = Int, Number = Int,
      wt_DateTime = DateTime, wt_dataHora = DateTime,
    };

    ConnectionManager.TiposDeBanco lTipoBanco;

    public ConnectionManager.TiposDeBanco TipoBanco { get { return lTipoBanco; } set { lTipoBanco = value; } }

    internal SqlDbType ToSqlType(WtType awtType)
    {
      switch(awtType)
      {
        case WtType.Varchar:
        return SqlDbType.VarChar;
        case WtType.Bool:
        // Bool is stored as a single bit on SQL Server.
        return SqlDbType.Bit;
        case WtType.DateTime:
        return SqlDbType.DateTime;
        case WtType.Int:
        return SqlDbType.Int;
        case WtType.Real:
        return SqlDbType.Float;
      }
      // This line is reached only for numbers outside 0 to 4.
      throw new ApplicationException("Tipo de dado inválido: " + awtType.ToString() + "(" + Convert.ToInt32(awtType).ToString() + ")");
    }

    internal OleDbType ToOledbType(WtType awtType)
    {
      switch(awtType)
      {
        case WtType.Varchar:
        return OleDbType.VarChar;
        case WtType.Bool:
        return OleDbType.Boolean;
        case WtType.DateTime:
        // OLE DB uses its Date type for date-time values.
        return OleDbType.Date;
        case WtType.Int:
        return OleDbType.Integer;
        case WtType.Real:
        return OleDbType.Double;
      }
      throw new ApplicationException("Tipo de dado inválido: " + awtType.ToString() + "(" + Convert.ToInt32(awtType).ToString() + ")");
    }

    internal MySqlDbType ToMySqlType(WtType awtType)
    {
      switch (awtType)
      {
        case WtType.Varchar:
          return MySql.Data.MySqlClient.MySqlDbType.VarChar;
        case WtType.Bool:
          // MySQL also receives Bool as Bit.
          return MySql.Data.MySqlClient.MySqlDbType.Bit;
        case WtType.DateTime:
          return MySql.Data.MySqlClient.MySqlDbType.DateTime;
        case WtType.Int:
          return MySql.Data.MySqlClient.MySqlDbType.Int32;
        case WtType.Real:
          return MySql.Data.MySqlClient.MySqlDbType.Double;
      }
      throw new ApplicationException("Tipo de dado inválido: " + awtType.ToString() + "(" + Convert.ToInt32(awtType).ToString() + ")");
    }

    internal DbType ToDbType(WtType awtType)
    {
      switch (awtType)
      {
        case WtType.Varchar:
          return DbType.String;
        case WtType.Bool:
          return DbType.Boolean;
        case WtType.DateTime:
          return DbType.DateTime;
        case WtType.Int:
          return DbType.Int32;
        case WtType.Real:
          return DbType.Double;
      }
      throw new ApplicationException("Tipo de dado inválido: " + awtType.ToString() + "(" + Convert.ToInt32(awtType).ToString() + ")");
    }

    internal Oracle.ManagedDataAccess.Client.OracleDbType ToOracleType(WtType awtType)
    {
      switch (awtType)
      {
        case WtType.Varchar:
          return OracleDbType.Varchar2;
        case WtType.Bool:
          // Oracle receives Bool as a single-byte number, so callers pass numeric values for it.
          return OracleDbType.Byte;
        case WtType.DateTime:
          // DateTime maps to TimeStamp, which keeps fractional seconds.
          return OracleDbType.TimeStamp;
        case WtType.Int:
          return OracleDbType.Int32;
        case WtType.Real:
          // Real maps to Oracle's native binary double, not NUMBER.
          return OracleDbType.BinaryDouble;
      }
      throw new ApplicationException("Tipo de dado inválido: " + awtType.ToString() + "(" + Convert.ToInt32(awtType).ToString() + ")");
    }
  }
}
