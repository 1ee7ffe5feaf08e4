/*
 * Builds the text of INSERT, UPDATE and DELETE statements for one table from the column/value
 * pairs in a CampoEValor. Pairs flagged as auto-increment are left out, and the text from Valor(i)
 * is placed into the statement exactly as returned.
 */
using System;

namespace clsBanco
{
  class MontaSql
  {
    ConnectionManager.TiposDeBanco lTipoBanco;

    public MontaSql(ConnectionManager.TiposDeBanco aTipoBanco)
    {
      lTipoBanco = aTipoBanco;
    }

    /// <summary>
    /// Field names and values are collected in two parallel lists, then joined. Example: pairs Id
    /// (auto), Nome/'Ana', Idade/3 give "INSERT INTO T (Nome, Idade) VALUES ('Ana', 3)".
    /// </summary>
    public string CriaSqlInsert(string aStrTabela, CampoEValor oCampoEvalor)
    {
      string lStr = "";
      string lStrCampos = "";
      string lStrValor = "";
      bool lBlnPrimeiroCampo = true;

      // An empty collection throws before any text is built.
      if(oCampoEvalor.Count == 0)
      {
        throw new ApplicationException("Não foram inseridos através da função AddCampoValor");
      }

      for(int i = 0; i < oCampoEvalor.Count; i++)
      {
        if(!oCampoEvalor.AutoIncrement(i))
        {
          if(!lBlnPrimeiroCampo)
          {
            lStrCampos += ", ";
          }
          if(!lBlnPrimeiroCampo)
          {
            lStrValor += ", ";
          }
          // Clearing the flag only after the first included pair means leading auto-increment
          // pairs never leave a stray comma.
          lBlnPrimeiroCampo = false;
          lStrCampos += oCampoEvalor.Campo(i);
          lStrValor += oCampoEvalor.Valor(i);
        }
      }
      lStr = lStr + "INSERT INTO " + aStrTabela + " (";
      lStr += lStrCampos;
      lStr += ") VALUES (";
      lStr += lStrValor;
      lStr += ")";

      return lStr;
    }

    /// <summary>
    /// Each included pair becomes "Campo = Valor", joined by commas after SET.
    /// </summary>
    public string CriaSqlUpdate(string aStrTabela, string aStrCriterio, CampoEValor oCampoEvalor)
    {
      string lStr = "";
      bool lBlnPrimeiroCampo = true;

      int i = 0;

      if(oCampoEvalor.Count == 0)
      {
        throw new ApplicationException("Não foram inseridos dados através da função AddCampoValor para a tabela " + aStrTabela);
      }

      lStr = lStr + "UPDATE " + aStrTabela + " SET ";
      for(i = 0; i < oCampoEvalor.Count; i++)
      {
        if(!oCampoEvalor.AutoIncrement(i))
        {
          if(!lBlnPrimeiroCampo)
          {
            lStr += ", ";
          }
          lBlnPrimeiroCampo = false;
          lStr = lStr + oCampoEvalor.Campo(i) + " = " + oCampoEvalor.Valor(i);
        }
      }
      // A null or empty criterion adds no WHERE clause, so the statement applies to every row of
      // the table.
      if(!String.IsNullOrEmpty(aStrCriterio))
      {
        lStr = lStr + " WHERE " + aStrCriterio;
      }
      return lStr;
    }

    public string CriaSqlDelete(string aStrTabela, string aStrCriterio)
    {
      string lStr = "";

      lStr = lStr + "DELETE FROM " + aStrTabela;
      // A null or empty criterion adds no WHERE clause here either, so the statement deletes every
      // row.
      if(!String.IsNullOrEmpty(aStrCriterio))
      {
        lStr = lStr + " WHERE " + aStrCriterio;
      }
      return lStr;
    }
  }
}
