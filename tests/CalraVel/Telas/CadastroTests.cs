using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalraVel.Tests.CalraVel.Telas
{
    /// <summary>Main-window job 12: the registration screen saves, finds and deletes records on each tab.</summary>
    [Collection("CalraVel start")]
    public class CadastroTests
    {
        private static readonly string[] Abas = { "Transportadora", "Empresa", "Produto", "Setor" };
        private static readonly string[] Tabelas = { "Transportadoras", "Empresa", "Produtos", "Setores" };
        private static readonly string[] Nomes = { "nome", "nome", "descricao", "nome" };

        /// <summary>Runs in the program's domain at the main window.</summary>
        public static class Roteiro
        {
            public static void Rodar(Operador op, Form principal)
            {
                Tela.Clicar(principal, "btnCadastro");
                Form f = Tela.Aberta("frmCadastro");
                Operador.Ativar(f);
                var tab = Tela.Campo<TabControl>(f, "SSTab1");
                for (int i = 0; i < Abas.Length; i++)
                {
                    string aba = Abas[i], sql = "SELECT " + Nomes[i] + " FROM " + Tabelas[i] + " WHERE codigo = '7'";
                    tab.SelectedIndex = i;
                    var grade = Tela.Campo<DataGridView>(f, "dgrdTabela" + aba);
                    Tela.Esperar(() => grade.DataSource != null, aba + " grid");
                    foreach (string codigo in new[] { "7", "8" })
                    {
                        var txtCodigo = Tela.Campo<TextBox>(f, "txtCodigo" + aba);
                        txtCodigo.Text = codigo;
                        Operador.Evento(txtCodigo, "OnLeave");
                        Tela.Campo<TextBox>(f, "txtNome" + aba).Text = aba + " " + codigo;
                        // Carriers and companies need a valid CNPJ.
                        if (i < 2) Tela.Campo<MaskedTextBox>(f, "txtCgcCpf" + aba).Text = "11222333000181";
                        Tela.Clicar(f, "btnInserir" + aba);
                    }
                    op.Ver(aba + " inserido", Convert.ToString(Tela.Escalar(op, sql)));
                    var txt = Tela.Campo<TextBox>(f, "txtCodigo" + aba);
                    txt.Text = "7";
                    Operador.Evento(txt, "OnLeave");
                    Tela.Campo<TextBox>(f, "txtNome" + aba).Text = aba + " alterado";
                    Tela.Clicar(f, "btnAlterar" + aba);
                    op.Ver(aba + " alterado", Convert.ToString(Tela.Escalar(op, sql)));
                    // Find: the search screen filters the tab's table to the rows that match.
                    op.AoAbrir = tela =>
                    {
                        if (tela.GetType().Name != "frmLocaliza") return false;
                        Tela.Campo<ComboBox>(tela, "cmbCampo").SelectedIndex = 1;
                        Tela.Campo<TextBox>(tela, "txtDado").Text = "alterado";
                        Tela.Clicar(tela, "btnLocalizar");
                        op.Ver(aba + " localizados", grade.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow).ToString());
                        Tela.Clicar(tela, "btnVoltar");
                        return true;
                    };
                    Tela.Clicar(f, "btnProcurar" + aba);
                    op.AoAbrir = null;
                    txt.Text = "7";
                    Operador.Evento(txt, "OnLeave");
                    Tela.Clicar(f, "btnExcluir" + aba);
                    op.Ver(aba + " restantes", Convert.ToString(Tela.Escalar(op, "SELECT COUNT(*) FROM " + Tabelas[i])));
                }
                Tela.Clicar(f, "btnVoltarSetor");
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
                    Tela.Igual(aba + " 7", visto[aba + " inserido"], registro);
                    Tela.Igual(aba + " alterado", visto[aba + " alterado"], registro);
                    Tela.Igual("1", visto[aba + " localizados"], registro);
                    Tela.Igual("1", visto[aba + " restantes"], registro);
                }
                // Each save and delete is logged as an alteration (numevento 2) naming its tab; entering the screen as transit (1).
                string eventos = Convert.ToString(p.Escalar("SELECT GROUP_CONCAT(CONCAT(numevento, ':', acao) ORDER BY chave SEPARATOR ' | ') FROM Eventos"));
                Assert.Contains("1:" + Programa.Texto("EntrouEmCadastro"), eventos);
                foreach (string aba in Abas)
                    Assert.Contains("2:" + Programa.Texto("EfetuouExclsaoNoCadastroDe") + aba, eventos);
            });
        }
    }
}
