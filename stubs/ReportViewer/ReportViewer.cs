// Stand-in for the report viewer control Microsoft.Reporting.WinForms (not served by any registry).
// Only the members the project calls. It does not render report layouts (.rdlc): Refresh shows the
// report parameters as a header and the rows of the first data source in a read-only grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }
        public List<string> Values { get; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport : IDisposable
    {
        private readonly List<ReportParameter> parametros = new List<ReportParameter>();
        internal event EventHandler Atualizar;

        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        public string ReportEmbeddedResource { get; set; }
        public bool EnableExternalImages { get; set; }
        internal IList<ReportParameter> Parametros => parametros;

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters)
            {
                parametros.RemoveAll(x => x.Name == p.Name);
                parametros.Add(p);
            }
        }

        public void Refresh() => Atualizar?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// This does nothing in the stub, where no report code runs in a separate app domain; the
        /// real LocalReport releases the sandbox app domain it used for report expressions.
        /// </summary>
        public void ReleaseSandboxAppDomain() { }

        public void Dispose()
        {
            DataSources.Clear();
            parametros.Clear();
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox cabecalho = new TextBox { Dock = DockStyle.Top, Multiline = true, ReadOnly = true, Height = 80, ScrollBars = ScrollBars.Vertical };
        private readonly DataGridView grade = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public ReportViewer()
        {
            Controls.Add(grade);
            Controls.Add(cabecalho);
            Reset();
        }

        public LocalReport LocalReport { get; private set; }

        public void Reset()
        {
            LocalReport?.Dispose();
            LocalReport = new LocalReport();
            LocalReport.Atualizar += (s, e) => Mostrar();
            cabecalho.Clear();
            grade.DataSource = null;
        }

        private void Mostrar()
        {
            cabecalho.Lines = LocalReport.Parametros.Select(p => p.Name + ": " + string.Join(", ", p.Values)).ToArray();
            var fonte = LocalReport.DataSources.FirstOrDefault();
            grade.DataSource = fonte == null ? null : Tabela(fonte.Name, fonte.Value as IEnumerable);
        }

        // One column per public property of the row type, one row per item.
        private static DataTable Tabela(string nome, IEnumerable linhas)
        {
            var tabela = new DataTable(nome);
            if (linhas == null)
                return tabela;
            var itens = linhas.Cast<object>().ToList();
            if (itens.Count == 0)
                return tabela;
            var propriedades = itens[0].GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToArray();
            foreach (var p in propriedades)
                tabela.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (var item in itens)
                tabela.Rows.Add(propriedades.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            return tabela;
        }
    }
}
