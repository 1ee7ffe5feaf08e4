/*
 * Checks the justification flow: the script turns on required justification, inserts sector 7 on
 * the registration screen and counts the event left waiting. It then opens the events tab of the
 * reports and answers the events screen when it appears. The checker compares the recorded counts
 * with the event row's final number and text.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace CalraVel.Tests.CalraVel.Telas
{
    /// <summary>
    /// With alterations to be justified (configuration), a registration leaves an event waiting
    /// for the user; the reports' Justificar opens the events screen, where the user justifies it.
    /// </summary>
    [Collection("CalraVel start")]
    public class EventosTests
    {
        public sealed class Roteiro : RoteiroDeTela
        {
            protected override void Rodar(Form principal)
            {
                Form f = Tela.Abrir(principal, "btnConfiguracao", "frmConfiguracao");
                Tela.Campo<CheckBox>(f, "chkAlteracoesObr").Checked = true;
                Tela.Fechar(f, "btnSalvar");

                f = Tela.Abrir(principal, "btnCadastro", "frmCadastro");
                Operador.Ativar(f);
                // Tab 3 holds the sectors grid and fields.
                Tela.Campo<TabControl>(f, "SSTab1").SelectedIndex = 3;
                var grade = Tela.Campo<DataGridView>(f, "dgrdTabelaSetor");
                // The grid's data source is filled after the tab is shown, so typing waits until
                // it exists.
                Tela.Esperar(() => grade.DataSource != null, "sectors grid");
                var codigo = Tela.Campo<TextBox>(f, "txtCodigoSetor");
                codigo.Text = "7";
                // OnLeave is raised by hand so that the code is handled as it is when the user
                // leaves the field.
                Operador.Evento(codigo, "OnLeave");
                Tela.Campo<TextBox>(f, "txtNomeSetor").Text = "Setor 7";
                Tela.Clicar(f, "btnInserirSetor");
                Tela.Clicar(f, "btnVoltarSetor");
                // Rows with numjustificativa 2 for user 1 are the events still waiting; one is
                // expected, from the new sector.
                Ver("pendentes", Convert.ToString(Escalar("SELECT COUNT(*) FROM Eventos WHERE numjustificativa = 2 AND codusuario = '1'")));

                f = Tela.Abrir(principal, "btnRelatorio", "frmRelatorios");
                Tela.Campo<TabControl>(f, "SSTab1").SelectedIndex = 2;
                bool justificado = false;
                AoAbrir = tela =>
                {
                    // Other forms that open are left alone.
                    if (tela.GetType().Name != "frmEventos") return;
                    Ver("na tela", Tela.Campo<Label>(tela, "lblNumEventos").Text);
                    Tela.Campo<TextBox>(tela, "txtJustificativa").Text = "Setor novo da expedição";
                    Tela.Clicar(tela, "btnJustificar");
                    justificado = true;
                };
                Tela.Clicar(f, "btnJustificar");
                // Two waits: first that the handler ran, then that the events screen closed once
                // nothing was left to justify.
                Tela.Esperar(() => justificado, "the events screen");
                Tela.Esperar(() => Application.OpenForms["frmEventos"] == null, "the events screen to close once all are justified");
                AoAbrir = null;
                // The return button on tab 2, the tab still selected.
                Tela.Clicar(f, "_btnVoltar_2");
            }
        }

        [Fact]
        public void AlteracaoAJustificar_JustificadaNaTelaDeEventos()
        {
            Tela.Executar(typeof(Roteiro), (p, visto, registro) =>
            {
                Tela.Igual("1", visto["pendentes"], registro);
                Tela.Igual("1", visto["na tela"], registro);
                // After justifying, the sector event carries number 3 and the typed text.
                Tela.Igual("3|Setor novo da expedição", Convert.ToString(p.Escalar(
                    "SELECT CONCAT(numjustificativa, '|', justificativa) FROM Eventos WHERE acao LIKE '%Setor%'")), registro);
            });
        }
    }
}
