using System;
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

        [Fact]
        public void PrimeiroUsuario_CadastradoNoLogin_SenhaErradaRecusada_JanelaPrincipalComPesoDemo()
        {
            using (var p = new Partida(comBanco: true))
            {
                var op = p.Executar(senhaErrada: "9");
                var telas = op.Registro.ToList();
                var visto = op.Visto;

                Assert.DoesNotContain("frmArmazenamento", telas);
                int cadastro = telas.IndexOf("frmCadastro");
                Assert.True(cadastro > 0, string.Join(" | ", telas));
                Assert.Equal("MessageBox: " + Programa.Texto("NaoHaUsuariosCadastrados"), telas[cadastro - 1]);
                Assert.Contains("frmCadastro: Inserir enabled", telas);
                Assert.Equal("1", Convert.ToString(p.Escalar("SELECT COUNT(*) FROM Usuarios WHERE codigo = '1' AND ativo = 1")));
                Assert.NotEqual("4321", Convert.ToString(p.Escalar("SELECT senha FROM Usuarios WHERE codigo = '1'")));
                // The wrong password is refused, the right one lets the user in.
                Assert.Contains("MessageBox: " + Programa.Texto("SenhaInvalida"), telas);
                Assert.Contains("FrmPrincipal", telas);
                Assert.Equal(Programa.Texto("Usuario") + ": Operador", visto["usuario"]);

                // No hardkey: demo weights, as the program runs without one.
                Assert.Equal(Programa.Texto("ModoDemonstracaoPesoAleatorio") + " - " + Programa.Texto("HardkeyNaoDetectada"), visto["demo"]);
                Assert.Matches(@"^\d+0 $", visto["peso"]);
                // Buttons follow the user's rights: weighing, registration, configuration, no reports.
                Assert.Equal("True", visto["btnCadastro"]);
                Assert.Equal("True", visto["btnConfiguracao"]);
                Assert.Equal("False", visto["btnRelatorio"]);
                Assert.Equal("True", visto["dcmbPlaca"]);

                // Closing asked for the login again and ended the program; FormClosed saved the weight format and the window's place.
                Assert.Equal("frmLogin", telas.Last());
                Assert.NotNull(p.Escalar("SELECT peso_formato FROM Configuracao") as string);
                Assert.Contains("FrmPrincipalLeft=", File.ReadAllText(Partida.Ini));
            }
        }
    }
}
