/*
 * Wraps an in-memory DataTable in a BindingSource to give a record-cursor interface: move between
 * rows, read and write fields of the current row, filter, sort, find, add and delete. The
 * end-of-records flag is kept apart from the BindingSource position. MoveNext past the last row or
 * a failed Find sets it, while moves, AddNew and successful finds clear it. Columns must be added
 * with AddCampo before fields can be read or written.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace clsBanco
{
  public class Tabela
  {
    DataTable lDataTable;
    /// <summary>
    /// All navigation and edits go through this view, so the current filter and sort decide which
    /// rows are reachable.
    /// </summary>
    BindingSource lBindingSource = new BindingSource();
    bool lBlnEof;
    DataRowView oDataRowView;

    public Tabela(string aStrTabela)
    {
      lDataTable = new DataTable(aStrTabela);
      lBindingSource.DataSource = lDataTable;
    }

    public void AddCampo(string aStrNomeCampo)
    {
      lDataTable.Columns.Add(aStrNomeCampo);
    }

    public object Fields(string aStrField)
    {
      // With no rows, Current is null and the indexer call fails.
      oDataRowView = (DataRowView)lBindingSource.Current;
      return oDataRowView[aStrField];
    }

    public void set_Fields(string aStrField, object value)
    {
      oDataRowView = (DataRowView)lBindingSource.Current;
      oDataRowView[aStrField] = value;
    }

    public BindingSource DataSource()
    {
      return lBindingSource;
    }

    public bool EOF
    {
      get
      {
        return lBlnEof;
      }
    }

    public int RecordCount
    {
      get
      {
        // This counts only rows passing the filter, unlike Soma, which walks every row of the
        // table.
        return lBindingSource.Count;
      }
    }

    public void MoveFirst()
    {
      // Only MoveFirst rejects an empty view; MoveLast does not check.
      if(lBindingSource.Count == 0)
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

    public void MoveNext()
    {
      if(lBlnEof)
      {
        throw new ApplicationException("clsBanco: EOF = true");
      }

      // Example: Count 3 at Position 2 gives 3 < 3 false, so EOF becomes true and the cursor stays
      // on the last row; another MoveNext then throws.
      if(lBindingSource.Position + 1 < lBindingSource.Count)
      {
        lBlnEof = false;
        lBindingSource.MoveNext();
      }
      else
      {
        lBlnEof = true;
      }
    }

    public void MovePrevious()
    {
      if(lBindingSource.Position > 0)
      {
        lBlnEof = false;
        lBindingSource.MovePrevious();
      }
    }

    public void AddNew()
    {
      // The new row stays in edit state until Update commits it with EndEdit or CancelUpdate
      // discards it.
      lBindingSource.AddNew();
      lBindingSource.MoveLast();
      lBlnEof = false;
    }

    public void Update()
    {
      lBindingSource.EndEdit();
    }

    public void CancelUpdate()
    {
      lBindingSource.CancelEdit();
    }

    public string Filter
    {
      get
      {
        return lBindingSource.Filter;
      }
      set
      {
        // "0" or empty clears the filter, "3" leaves the current filter as it is, and any other
        // text becomes a DataView filter expression.
        if(value == "0" || String.IsNullOrEmpty(value))
        {
          lBindingSource.RemoveFilter();
        }
        else if(value == "3")
        {
          //Pass. Null para filtros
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
      get
      {
        return lBindingSource.Sort;
      }
      set
      {
        lBindingSource.Sort = value;
      }
    }

    public int Find(string aStrCriterio)
    {
      // Parses "Campo = 'valor'" by removing all single quotes and splitting on '=', so "Nome =
      // 'Ana'" yields Nome and Ana. Text with no '=' fails when the second part is read.
      string[] lStrSplitWithSpaces = aStrCriterio.Replace("'", "").Split( '=');
      return Find(lStrSplitWithSpaces[0].Trim(), lStrSplitWithSpaces[1].Trim());
    }

    public int Find(string aStrCampo, object aObjKey)
    {
      int i = 0;
      // A result of -1 means no match; the position is then left unchanged and only EOF is set.
      i = lBindingSource.Find(aStrCampo, aObjKey);
      if(i >= 0)
      {
        lBlnEof = false;
        lBindingSource.Position = i;
      }
      else
      {
        lBlnEof = true;
      }
      return i;
    }

    public void DeleteAll()
    {
      // RemoveCurrent removes only rows visible through the view, so under a filter the hidden
      // rows survive.
      while(lBindingSource.Count > 0)
      {
        while(lBindingSource.Count > 0)
        {
          lBindingSource.RemoveCurrent();
        }
      }
    }

    public void Delete()
    {
      lBindingSource.RemoveCurrent();
    }

    public double Soma(string aStrCampos)
    {
      int i = 0;
      double lDblValor = 0;

      for(i = 0; i < lDataTable.Rows.Count; i++)
      {
        lDblValor += Convert.ToDouble(lDataTable.Rows[i][aStrCampos]);
      }
      return lDblValor;
    }

    public void Clear()
    {
      // The columns are kept, and the EOF flag is not reset.
      lDataTable.Rows.Clear();
    }
  }
}
