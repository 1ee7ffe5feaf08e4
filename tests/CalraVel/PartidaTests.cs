using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace CalraVel.Tests.CalraVel
{
    /// <summary>The program's start as Main runs it, under Xvfb, against a MariaDB database made for the test.</summary>
    [Collection("CalraVel start")]
    public class PartidaTests
    {
        [Fact]
        public void SemBanco_TelaDeArmazenamentoRecebeMariaDb_EsquemaCriadoNaVersao45()
        {
            using (var p = new Partida(comBanco: false))
            {
                var op = p.Executar(entrar: false);
                var telas = op.Registro;

                Assert.Contains("frmArmazenamento", telas);
                // OK with the server empty asked for it; the screen stayed open for it.
                Assert.Contains("MessageBox: " + Programa.Texto("PreenchaCampoServidor"), telas);
                Assert.Equal(45, Convert.ToInt32(p.Escalar("SELECT MAX(versao_do_db) FROM ControleDeVersao")));
                Assert.True(Convert.ToInt32(p.Escalar("SELECT COUNT(*) FROM TiposDeEixos")) > 0);
                // The database had no configuration: the configuration screen saved the first one.
                Assert.Contains("frmConfiguracao", telas);
                Assert.Equal(1, Convert.ToInt32(p.Escalar("SELECT COUNT(*) FROM Configuracao")));
                Assert.Equal("frmLogin", telas.Last());
                string ini = File.ReadAllText(Partida.Ini);
                Assert.Contains("Tipo=3", ini);
                Assert.Contains("NomeBanco=" + Programa.Encriptar(p.Banco), ini);
            }
        }
    }

    /// <summary>
    /// A first start on a database without users, run once for the two jobs it holds: the first user is registered at
    /// the login (a wrong password refused, the right one let in), then the main window is looked at and closed.
    /// </summary>
    [Collection("CalraVel start")]
    public class PrimeiroUsoTests : IClassFixture<PrimeiroUsoTests.Uso>
    {
        public sealed class Uso : IDisposable
        {
            public readonly Partida Partida = new Partida(comBanco: true);
            public readonly string[] Telas;
            public readonly Dictionary<string, string> Visto;

            public Uso()
            {
                try
                {
                    var op = Partida.Executar(senhaErrada: "9");
                    Telas = op.Registro;
                    Visto = op.Visto;
                }
                catch
                {
                    Partida.Dispose();
                    throw;
                }
            }

            public void Dispose() => Partida.Dispose();
        }

        private readonly Uso oUso;

        public PrimeiroUsoTests(Uso uso) { oUso = uso; }

        [Fact]
        public void SemUsuarios_CadastroNoLogin_SenhaErradaRecusada_CertaAceita()
        {
            var telas = oUso.Telas.ToList();
            var p = oUso.Partida;

            Assert.DoesNotContain("frmArmazenamento", telas);
            int cadastro = telas.IndexOf("frmCadastro");
            Assert.True(cadastro > 0, string.Join(" | ", telas));
            Assert.Equal("MessageBox: " + Programa.Texto("NaoHaUsuariosCadastrados"), telas[cadastro - 1]);
            Assert.Contains("frmCadastro: Inserir enabled", telas);
            Assert.Equal("1", Convert.ToString(p.Escalar("SELECT COUNT(*) FROM Usuarios WHERE codigo = '" + Operador.Codigo + "' AND ativo = 1")));
            Assert.NotEqual(Operador.Senha, Convert.ToString(p.Escalar("SELECT senha FROM Usuarios")));
            Assert.True(telas.Contains("MessageBox: " + Programa.Texto("SenhaInvalida")), string.Join(" | ", telas));
            Assert.Contains("FrmPrincipal", telas);
            Assert.Equal(Programa.Texto("Usuario") + ": " + Operador.Nome, oUso.Visto["usuario"]);
        }

        [Fact]
        public void JanelaPrincipal_PesoDemoSemHardkey_BotoesPelosDireitos_FecharGrava()
        {
            var visto = oUso.Visto;
            var p = oUso.Partida;

            // No hardkey: demo weights, as the program runs without one.
            Assert.Equal(Programa.Texto("ModoDemonstracaoPesoAleatorio") + " - " + Programa.Texto("HardkeyNaoDetectada"), visto["demo"]);
            Assert.Matches(@"^\d+0 $", visto["peso"]);
            // Buttons follow the user's rights: weighing, registration, configuration, no reports.
            Assert.Equal("True", visto["btnCadastro"]);
            Assert.Equal("True", visto["btnConfiguracao"]);
            Assert.Equal("False", visto["btnRelatorio"]);
            Assert.Equal("True", visto["dcmbPlaca"]);

            // Closing asked for the login again and ended the program; FormClosed saved the weight format and the
            // window's place, and the closing was logged.
            Assert.Equal("frmLogin", oUso.Telas.Last());
            Assert.NotNull(p.Escalar("SELECT peso_formato FROM Configuracao") as string);
            Assert.Contains("FrmPrincipalLeft=", File.ReadAllText(Partida.Ini));
            Assert.Equal(Programa.Texto("FechouSistema"), p.Escalar("SELECT acao FROM Eventos ORDER BY chave DESC LIMIT 1"));
        }
    }
}
