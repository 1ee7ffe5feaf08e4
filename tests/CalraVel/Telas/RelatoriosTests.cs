/*
 * Checks the reports screen against data seeded by the script: a product and two weighings, then
 * the weighings list (all rows and filtered by hour), totals by product, events filtered two ways,
 * and an export to a spreadsheet. Report windows are read through Tela.Relatorio and closed before
 * the next report. The spreadsheet folder is written into the program's INI before exporting, the
 * file-save dialog and the column dialog are answered through AoAbrir, and the checker opens the
 * resulting xlsx with EPPlus.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace CalraVel.Tests.CalraVel.Telas
{
    /// <summary>The reports screen lists weighings, totals and events, and exports the weighings to a spreadsheet.</summary>
    [Collection("CalraVel start")]
    public class RelatoriosTests
    {
        /// <summary>Where the spreadsheet goes: one folder per test database (the script runs in the program's domain).</summary>
        private static string Planilhas(string banco) => Path.Combine(Path.GetTempPath(), banco + "-planilhas");

        public sealed class Roteiro : RoteiroDeTela
        {
            protected override void Rodar(Form principal)
            {
                // Product 5 and two weighings, each with a net of 10000 (15000 in, 5000 out), so
                // the totals expect Soja=20000.
                Escalar("INSERT INTO Produtos (codigo, descricao, ativo) VALUES ('5', 'Soja', 1)");
                // Both rows are stamped with NOW(), so they fall within today and the full-day
                // hour range below finds both.
                foreach (string placa in new[] { "AAA1111", "BBB2222" })
                    Escalar("INSERT INTO Pesagens (status, placa, codproduto, pesobrutoe, pesobrutos, totalliq, pesocorrigido, codusuarioi, codusuariof, data, dataf, ativo) " +
                            "VALUES ('1', '" + placa + "', '5', 15000, 5000, 10000, 10000, '1', '1', NOW(), NOW(), 1)");
                Form f = Tela.Abrir(principal, "btnRelatorio", "frmRelatorios");
                var tab = Tela.Campo<TabControl>(f, "SSTab1");

                // Weighings (tab 0, first layout).
                Tela.Campo<ComboBox>(f, "cmbTipoRelatorio").SelectedIndex = 0;
                Tela.Clicar(f, "_btnRelatorio_0");
                // Relatorio returns the rows of the report window that opened and hands back the
                // window, so it can be closed.
                object[] linhas = Tela.Relatorio(out Form janela);
                Ver("pesagens", string.Join(",", linhas.Select(l => Tela.Propriedade(l, "Placa") + "=" + Tela.Propriedade(l, "TotalLiq"))));
                janela.Close();
                // Only the hours ticked: the weighings of any date within them.
                var horaI = Tela.Campo<DateTimePicker>(f, "dtpHoraI");
                // The hour filter is used only once its box is ticked; from midnight to 23:59:59
                // it covers every hour, so both weighings are expected.
                horaI.Checked = true;
                horaI.Value = DateTime.Today;
                Tela.Campo<DateTimePicker>(f, "dtpHoraF").Value = DateTime.Today.AddDays(1).AddSeconds(-1);
                Tela.Clicar(f, "_btnRelatorio_0");
                Ver("horas", Tela.Relatorio(out janela).Length.ToString());
                janela.Close();
                // Unticked again so the later reports are not filtered by hour.
                horaI.Checked = false;

                // Spreadsheet with no columns chosen yet (a new database): the save dialog is answered in the folder
                // the settings name. Then the columns are chosen (all of them, saved).
                Directory.CreateDirectory(Planilhas(Banco));
                // The folder goes into the program's own settings before exporting, so the save
                // dialog opens there and the file lands where the checker looks.
                CalraVelIni(Planilhas(Banco));
                AoAbrir = tela =>
                {
                    if (tela.GetType().Name != "DialogForm") return;
                    // Mono's file dialog: the button that is neither cancel nor help saves.
                    Todos(tela).OfType<Button>().First(b => b.DialogResult != DialogResult.Cancel && b.Visible && b.Text.Length > 0 && !b.Text.Contains("Help")).PerformClick();
                };
                // The spreadsheet is exported before any report columns are saved, as on a new
                // database.
                Tela.Clicar(f, "btnExcell");
                AoAbrir = tela =>
                {
                    if (tela.GetType().Name != "frmConfigRel") return;
                    Tela.Clicar(tela, "btnAdicionarTodos");
                    Tela.Clicar(tela, "btnSalvar");
                    if (!tela.IsDisposed && tela.Visible) Tela.Clicar(tela, "btnVoltar");
                };
                Tela.Clicar(f, "btnConfigRel");
                // Rows in ConfigRel show the column choice was saved.
                Ver("colunas", Convert.ToString(Escalar("SELECT COUNT(*) FROM ConfigRel")));
                AoAbrir = null;

                // Totals (tab 1).
                tab.SelectedIndex = 1;
                // Totals grouped by product, read back as NomePri=SomaPesoLiquido.
                Tela.Campo<RadioButton>(f, "optProduto1").Checked = true;
                Tela.Clicar(f, "_btnRelatorio_1");
                linhas = Tela.Relatorio(out janela);
                Ver("totais", string.Join(",", linhas.Select(l => Tela.Propriedade(l, "NomePri") + "=" + Tela.Propriedade(l, "SomaPesoLiquido"))));
                janela.Close();

                // Events (tab 2): alterations only, then transit only.
                tab.SelectedIndex = 2;
                foreach (string filtro in new[] { "optAlteracoes", "optTransito" })
                {
                    Tela.Campo<RadioButton>(f, filtro).Checked = true;
                    Tela.Clicar(f, "_btnRelatorio_2");
                    linhas = Tela.Relatorio(out janela);
                    // Distinct collapses repeated event texts, so each filter yields a short list
                    // of kinds.
                    Ver(filtro, string.Join(" | ", linhas.Select(l => Tela.Propriedade(l, "Evento")).Distinct()));
                    janela.Close();
                }
                Tela.Clicar(f, "_btnVoltar_2");
            }

            /// <summary>
            /// Walks the control tree depth-first, each control before its children, so buttons
            /// nested in panels are found.
            /// </summary>
            private static System.Collections.Generic.IEnumerable<Control> Todos(Control c) =>
                c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todos(x)));

            private static void CalraVelIni(string pasta)
            {
                // The program's INI object is taken from the static field oClsIni through
                // reflection, so the setting lands in the same INI the export reads.
                var ini = Type.GetType("CalraVel.modDeclara, CalraVel").GetField("oClsIni").GetValue(null);
                ini.GetType().GetMethod("SetString", new[] { typeof(string), typeof(string), typeof(string) }).Invoke(ini, new object[] { "config", "PastaPlanilhas", pasta });
            }
        }

        [Fact]
        public void Pesagens_Totais_Eventos_Planilha()
        {
            Tela.Executar(typeof(Roteiro), (p, visto, registro) =>
            {
                // TryGetValue turns a missing key into a null mismatch reported through Igual
                // instead of a KeyNotFoundException.
                Tela.Igual("AAA1111=10000,BBB2222=10000", visto.TryGetValue("pesagens", out var s) ? s : null, registro);
                Tela.Igual("2", visto.TryGetValue("horas", out s) ? s : null, registro);
                Tela.Igual("Soja=20000", visto.TryGetValue("totais", out s) ? s : null, registro);
                // The first user's registration is an alteration; the start and the registration screen are transit.
                Tela.Igual(Programa.Texto("EfetuouAlteracaoNoCadastroDe") + " Usuários", visto["optAlteracoes"], registro);
                // Split on the same " | " separator the script joined with.
                Assert.Contains(Programa.Texto("InicializouSistema"), visto["optTransito"].Split(new[] { " | " }, StringSplitOptions.None));
                Assert.DoesNotContain("Efetuou", visto["optTransito"]);
                Assert.NotEqual("0", visto["colunas"]);
                // Single requires exactly one xlsx in this database's folder.
                string arquivo = Directory.GetFiles(Planilhas(p.Banco), "*.xlsx").Single();
                using (var x = new ExcelPackage(new FileInfo(arquivo)))
                {
                    // Every cell of the first sheet is read as text, so the header and both plates
                    // can be looked for anywhere.
                    var textos = x.Workbook.Worksheets.First().Cells.Select(c => Convert.ToString(c.Value)).ToList();
                    Assert.Contains(Programa.Texto("Tiquete"), textos);
                    Assert.Contains("AAA1111", textos);
                    Assert.Contains("BBB2222", textos);
                }
            }, Planilhas);
        }
    }
}
