using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CalraVel.Tests.CalraVel.Telas
{
    /// <summary>The registration screen saves, finds and deletes records on each tab (the users' tab: the first user, at the first start).</summary>
    [Collection("CalraVel start")]
    public class CadastroTests
    {
        // Tab, its controls' suffix, table, code and name columns, the code and name boxes, the codes typed, the search field.
        private static readonly int[] Indices = { 0, 1, 2, 3, 5, 6 };
        private static readonly string[] Abas = { "Transportadora", "Empresa", "Produto", "Setor", "Veiculo", "Tara" };
        private static readonly string[] Tabelas = { "Transportadoras", "Empresa", "Produtos", "Setores", "PlacasRegistradas", "taras" };
        private static readonly string[] Codigos = { "codigo", "codigo", "codigo", "codigo", "placa", "codigo" };
        private static readonly string[] Nomes = { "nome", "nome", "descricao", "nome", "motorista", "nome" };

        private static string CaixaCodigo(string aba) => aba == "Veiculo" ? "txtPlaca" : "txtCodigo" + aba;
        private static string CaixaNome(string aba) => aba == "Veiculo" ? "txtMotorista" : "txtNome" + aba;
        private static string[] Valores(string aba) => aba == "Veiculo" ? new[] { "AAA7A77", "AAA8A88" } : new[] { "7", "8" };

        /// <summary>Types a code and leaves its box (which looks it up).</summary>
        private static void Digitar(Form f, string aba, string codigo)
        {
            // A vehicle's access code box keeps the last one shown and wins over the plate: it is emptied first.
            if (aba == "Veiculo") Tela.Campo<TextBox>(f, "txtCodAcesso").Text = "";
            var caixa = Tela.Campo<TextBox>(f, CaixaCodigo(aba));
            caixa.Text = codigo;
            Operador.Evento(caixa, "OnLeave");
        }

        /// <summary>Runs in the program's domain at the main window.</summary>
        public sealed class Roteiro : RoteiroDeTela
        {
            protected override void Rodar(Form principal)
            {
                Form f = Tela.Abrir(principal, "btnCadastro", "frmCadastro");
                Operador.Ativar(f);
                var tab = Tela.Campo<TabControl>(f, "SSTab1");
                for (int i = 0; i < Abas.Length; i++)
                {
                    string aba = Abas[i];
                    string[] valores = Valores(aba);
                    string sql = "SELECT " + Nomes[i] + " FROM " + Tabelas[i] + " WHERE " + Codigos[i] + " = '" + valores[0] + "'";
                    tab.SelectedIndex = Indices[i];
                    Ver("aba " + aba, tab.SelectedTab.Text);
                    var grade = Tela.Campo<DataGridView>(f, "dgrdTabela" + aba);
                    Tela.Esperar(() => grade.DataSource != null, aba + " grid");
                    for (int n = 0; n < 2; n++)
                    {
                        Digitar(f, aba, valores[n]);
                        Tela.Campo<TextBox>(f, CaixaNome(aba)).Text = aba + " " + (n + 1);
                        // Carriers and companies need a valid CNPJ, tares a weight.
                        if (i < 2) Tela.Campo<MaskedTextBox>(f, "txtCgcCpf" + aba).Text = "11222333000181";
                        if (aba == "Tara") Tela.Campo<TextBox>(f, "txtPesoTara").Text = "500";
                        Tela.Clicar(f, "btnInserir" + aba);
                    }
                    Ver(aba + " inserido", Convert.ToString(Escalar(sql)));
                    Digitar(f, aba, valores[0]);
                    Tela.Campo<TextBox>(f, CaixaNome(aba)).Text = aba + " alterado";
                    Tela.Clicar(f, "btnAlterar" + aba);
                    Ver(aba + " alterado", Convert.ToString(Escalar(sql)));
                    // Find: the search screen filters the tab's table to the rows that match.
                    AoAbrir = tela =>
                    {
                        if (tela.GetType().Name != "frmLocaliza") return;
                        try
                        {
                            // The name field: second of each list; the driver's on the vehicles' tab.
                            var campo = Tela.Campo<ComboBox>(tela, "cmbCampo");
                            campo.SelectedIndex = aba == "Veiculo" ? campo.Items.IndexOf("Motorista") : 1;
                            Tela.Campo<TextBox>(tela, "txtDado").Text = "alterado";
                            Tela.Clicar(tela, "btnLocalizar");
                            Ver(aba + " localizados", grade.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow).ToString());
                        }
                        finally
                        {
                            Tela.Clicar(tela, "btnVoltar");
                        }
                    };
                    Tela.Clicar(f, "btnProcurar" + aba);
                    AoAbrir = null;
                    Digitar(f, aba, valores[0]);
                    Tela.Clicar(f, "btnExcluir" + aba);
                    Ver(aba + " restantes", Convert.ToString(Escalar("SELECT COUNT(*) FROM " + Tabelas[i])));
                }
                // Backspace in a numeric box (the company's CEP) gets through, as a digit does, also with a language that
                // does not format CNPJ/CPF (the box's KeyPress handler, as the key raises it).
                var formatar = f.GetType().GetField("isFormatarCnpjCpf", BindingFlags.Instance | BindingFlags.NonPublic);
                object formatava = formatar.GetValue(f);
                formatar.SetValue(f, false);
                var tecla = new KeyPressEventArgs('\b');
                f.GetType().GetMethod("CampoNumerico_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { Tela.Campo<Control>(f, "txtCepEmpresa"), tecla });
                formatar.SetValue(f, formatava);
                Ver("Backspace aceito", (!tecla.Handled).ToString());
                Tela.Clicar(f, "btnVoltarTara");
            }
        }

        [Fact]
        public void CadaAba_InsereAlteraLocalizaExclui_EventosGravados()
        {
            Tela.Executar(typeof(Roteiro), (p, visto, registro) =>
            {
                foreach (string aba in Abas)
                {
                    Assert.True(visto.ContainsKey(aba + " restantes"), registro);
                    Tela.Igual(aba + " 1", visto[aba + " inserido"], registro);
                    Tela.Igual(aba + " alterado", visto[aba + " alterado"], registro);
                    Tela.Igual("1", visto[aba + " localizados"], registro);
                    Tela.Igual("1", visto[aba + " restantes"], registro);
                }
                Tela.Igual("True", visto["Backspace aceito"], registro);
                // Each save and delete is logged as an alteration (numevento 2) naming its tab; entering the screen as transit (1).
                string eventos = Convert.ToString(p.Escalar("SELECT GROUP_CONCAT(CONCAT(numevento, ':', acao) ORDER BY chave SEPARATOR ' | ') FROM Eventos"));
                Assert.Contains("1:" + Programa.Texto("EntrouEmCadastro"), eventos);
                foreach (string aba in Abas)
                    Assert.Matches("2:" + Programa.Texto("EfetuouExclsaoNoCadastroDe") + " ?" + System.Text.RegularExpressions.Regex.Escape(visto["aba " + aba]), eventos);
            });
        }
    }
}
