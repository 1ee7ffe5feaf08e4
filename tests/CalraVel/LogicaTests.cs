using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace CalraVel.Tests.CalraVel
{
    /// <summary>Rules the start and the tickets rest on, through the program's own (internal) members.</summary>
    public class LogicaTests
    {
        private static readonly Type ModDeclara = Programa.Assembly.GetType("CalraVel.modDeclara", true);

        private static object Estatico(string nome) =>
            ModDeclara.GetField(nome, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);

        [Fact]
        public void BancoNoIni_GravadoComoNaTelaDeArmazenamento_LidoComoNaConexao()
        {
            string arquivo = Path.GetTempFileName();
            object iniAntes = Estatico("oClsIni");
            try
            {
                var ini = new global::ClsIni.Ini();
                ini.SetDiretorioIni(arquivo);
                ModDeclara.GetField("oClsIni").SetValue(null, ini);
                // As frmArmazenamento saves MySQL: encrypted values under the keys SQL Server shares.
                ini.WriteINI("CalraVel", "Banco", "Servidor", Programa.Encriptar("127.0.0.1"));
                ini.WriteINI("CalraVel", "Banco", "NomeBanco", Programa.Encriptar("balança_1"));
                ini.WriteINI("CalraVel", "Banco", "Usuario", Programa.Encriptar("calravel"));
                // A value typed by hand into the file is read as it stands.
                ini.WriteINI("CalraVel", "Banco", "Senha", "s3nha");

                ModDeclara.GetMethod("leDadosMySql").Invoke(null, null);

                Assert.Equal("127.0.0.1", Estatico("pStrServidorMySql"));
                Assert.Equal("balança_1", Estatico("pStrNomeBancoMySql"));
                Assert.Equal("calravel", Estatico("pStrUsuarioBancoMySql"));
                Assert.Equal("s3nha", Estatico("pStrSenhaMySql"));
                string texto = File.ReadAllText(arquivo);
                Assert.DoesNotContain("calravel", texto);
                Assert.DoesNotContain("127.0.0.1", texto);
            }
            finally
            {
                ModDeclara.GetField("oClsIni").SetValue(null, iniAntes);
                File.Delete(arquivo);
            }
        }

        [Theory]
        [InlineData("ABC1234", 10, ' ', 0, "ABC1234   ")]   // plate on a ticket: left, padded right
        [InlineData("8.888", 7, '0', 1, "008.888")]       // weight to a display: right, zeros in front
        [InlineData("MOTORISTA DE TESTE", 9, ' ', 0, "MOTORISTA")] // too long, left: the start stays
        [InlineData("123456789", 4, ' ', 1, "6789")]      // too long, right: the end stays
        [InlineData("OK", 5, '*', 2, "*OK**")]            // centred: the odd fill goes right
        public void FormatS_AlinhaPreencheECorta(string texto, int tamanho, char caractere, int alinhamento, string esperado)
        {
            Type alinhaMento = Programa.Assembly.GetType("CalraVel.mdlDigitar+AlinhaMento", true);
            MethodInfo formatS = Programa.Metodo("mdlDigitar", "FormatS", typeof(string), typeof(int), typeof(char), alinhaMento, typeof(bool), typeof(string));

            Assert.Equal(esperado, formatS.Invoke(null, new object[] { texto, tamanho, caractere, Enum.ToObject(alinhaMento, alinhamento), true, "" }));
        }

        // Fault mended: the string was taken by value, so the caller's text never changed.
        [Theory]
        [InlineData(2, 'Z', null, "aZcd")]
        [InlineData(3, "XYZ", null, "abXY")]
        [InlineData(2, "XYZ", 2, "aXYd")]
        public void MidStatement_TrocaNoTextoDeQuemChama(int inicio, object troca, object tamanho, string esperado)
        {
            var tipos = new[] { typeof(string).MakeByRefType(), typeof(int), troca.GetType(), typeof(int) }.Take(tamanho == null ? 3 : 4).ToArray();
            var args = new[] { "abcd", inicio, troca, tamanho }.Take(tipos.Length).ToArray();
            Programa.Metodo("Simulate", "MidStatement", tipos).Invoke(null, args);
            Assert.Equal(esperado, args[0]);
        }

        // Fault mended: a composition added after the weighing summed the first axles again.
        [Fact]
        public void Composicao_NovaDepoisDaPesagem_SomaOsSeusEixos()
        {
            Type tipo = Programa.Assembly.GetType("CalraVel.clsComposicao", true);
            object composicoes = Activator.CreateInstance(tipo, true);
            void Definir(string nome, object valor) => tipo.GetProperty(nome).SetValue(composicoes, valor);
            tipo.GetMethod("Add").Invoke(composicoes, null);
            Definir("Eixos", (short)2);
            Definir("EixoPesado", new double[] { 1000, 2000, 3000, 4000 });
            Definir("JaPesou", true);
            tipo.GetMethod("Update").Invoke(composicoes, null);
            tipo.GetMethod("Add").Invoke(composicoes, null);
            Definir("Eixos", (short)2);
            tipo.GetMethod("Update").Invoke(composicoes, null);
            Assert.Equal("7000", tipo.GetProperty("Bruto").GetValue(composicoes));
        }

        // Fault mended: on the Windows driver a barcode below the top took its own position into its height, so the lines
        // after it went that much further down, here onto a second page.
        [Fact]
        public void CodigoDeBarrasPeloDriverDoWindows_LinhasSeguintesLogoAbaixo()
        {
            Type impressao = Programa.Assembly.GetType("CalraVel.mdlImpressao", true);
            void Definir(string nome, object valor) => impressao.GetField(nome, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, valor);
            // A text line, two QR codes (100 points high each), a text line: 240 points, on a page 300 high.
            Definir("LinhaPronta", new List<string> { "Topo", "111", "222", "Fim" });
            Definir("Comando", new List<string> { "", "C1", "C1", "" });
            Definir("lIntImprimindoLinha", 0);
            object impressora = Activator.CreateInstance(Programa.Assembly.GetType("CalraVel.Modelo.Impressora", true));
            impressora.GetType().GetProperty("Copias").SetValue(impressora, 1);
            Definir("impressoraImp", impressora);
            using (var folha = new Bitmap(400, 400))
            using (var g = Graphics.FromImage(folha))
            {
                var pagina = new PrintPageEventArgs(g, new Rectangle(0, 0, 400, 300), new Rectangle(0, 0, 400, 400), new PageSettings());
                Programa.Metodo("mdlImpressao", "ImprimirWindows", typeof(object), typeof(PrintPageEventArgs)).Invoke(null, new object[] { null, pagina });
                Assert.False(pagina.HasMorePages);
            }
        }
    }
}
