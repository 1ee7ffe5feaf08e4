using System;
using System.IO;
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
    }
}
