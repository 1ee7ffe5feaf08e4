/*
 * Checks the BBase helpers one behaviour per test, calling them the way the application does. That
 * means ref arguments for VB-style parameters, get_ methods for VB parameterized properties, and
 * the Microsoft.VisualBasic error object and registry settings. Formatting, rounding and key
 * filtering go through Digitar, whose key filter also depends on the decimal separator that
 * OpcoesRegionais reads from the LC_ALL locale. Tests that touch process-wide or machine state
 * (LC_ALL, the registry, temp files and folders) put it back or delete it in finally blocks, so a
 * failing assert leaves nothing behind for later runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BBase;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xunit;

namespace CalraVel.Tests.BBase
{
    public class BBaseTests
    {
        /// <summary>
        /// FormatS takes the fill character, alignment and cut flag by ref, so this wrapper copies
        /// them into locals and lets each case pass literals.
        /// </summary>
        private static string FormatS(string s, short tamanho, string ch, short alinhamento, bool cortar)
        {
            return new Digitar().FormatS(s, tamanho, ref ch, ref alinhamento, ref cortar);
        }

        [Fact]
        public void Digitar_FormataCamposArredondaEFiltraTeclas()
        {
            // From these cases: alignment 1 pads on the left, 0 pads on the right, and 2 centres
            // with the odd space on the right ("abc" in 6 gives one space before and two after).
            // When cutting, an over-long value keeps its rightmost characters ("123456" in 4 gives
            // "3456"); without cutting, it comes back whole.
            Assert.Equal("00012", FormatS("12", 5, "0", 1, true));
            Assert.Equal("ab   ", FormatS("ab", 5, " ", 0, true));
            Assert.Equal(" abc  ", FormatS("abc", 6, " ", 2, true));
            Assert.Equal("3456", FormatS("123456", 4, " ", 1, true));
            Assert.Equal("123456", FormatS("123456", 4, " ", 1, false));

            var d = new Digitar();
            // fncRoundFx rounds to the nearest multiple of the step: 7 goes to 5 and 8 goes to 10.
            // Negatives round the same way by size, so -8 goes to -10. The 0.2 case is compared to
            // 9 decimal places because 12.37 rounded to a multiple of 0.2 is not exactly 12.4 in
            // binary floating point.
            Assert.Equal(5, d.fncRoundFx(7, 5));
            Assert.Equal(10, d.fncRoundFx(8, 5));
            Assert.Equal(-10, d.fncRoundFx(-8, 5));
            Assert.Equal(12.4, d.fncRoundFx(12.37, 0.2), 9);

            // The key goes in as its character code and may be rewritten through ref. '5' is
            // accepted and 'a' is refused while the text is empty.
            short tecla = (short)'5';
            bool virgula = false;
            string texto = "";
            Assert.True(d.Fu_TeclaNumerica(ref tecla, ref virgula, ref texto));
            tecla = (short)'a';
            Assert.False(d.Fu_TeclaNumerica(ref tecla, ref virgula, ref texto));
        }

        [Fact]
        public void OpcoesRegionais_SeparadorDecimalDoLocalDoUsuario_EVirgulaUnicaNaDigitacao()
        {
            // The previous value is saved so it can be restored. SetEnvironmentVariable with null
            // in the finally block deletes the variable if it was absent before.
            string antes = Environment.GetEnvironmentVariable("LC_ALL");
            try
            {
                Environment.SetEnvironmentVariable("LC_ALL", "pt_BR.UTF-8");
                Assert.Equal(",", new OpcoesRegionais().SeparadorDecimal());

                // A typed '.' becomes the user's separator, and only one is accepted.
                var d = new Digitar();
                // tecla still holds ',' from the first call, so the second call offers the
                // separator itself against text that already has one and must be refused.
                short tecla = (short)'.';
                bool virgula = true;
                string texto = "12";
                Assert.True(d.Fu_TeclaNumerica(ref tecla, ref virgula, ref texto));
                Assert.Equal((short)',', tecla);
                texto = "12,5";
                Assert.False(d.Fu_TeclaNumerica(ref tecla, ref virgula, ref texto));

                Environment.SetEnvironmentVariable("LC_ALL", "en_US.UTF-8");
                Assert.Equal(".", new OpcoesRegionais().SeparadorDecimal());
            }
            finally
            {
                Environment.SetEnvironmentVariable("LC_ALL", antes);
            }
        }

        [Fact]
        public void Filas_DevolvemNaOrdemDeEntradaAlemDoTamanhoInicial()
        {
            var numeros = new FilaNumerica();
            var textos = new FilaDeStrings();
            // Eight items go in, more than the queues start with, so growing must keep first-in,
            // first-out order.
            for (int i = 1; i <= 8; i++)
            {
                numeros.Add(i);
                textos.Add("t" + i);
            }
            Assert.Equal(8, numeros.Count);
            for (int i = 1; i <= 8; i++)
            {
                Assert.Equal(i, numeros.Remove());
                Assert.Equal("t" + i, textos.Remove());
            }
            Assert.False(numeros.TemNumero);
            // Removing from an empty queue must throw; any exception type passes.
            Assert.ThrowsAny<Exception>(() => numeros.Remove());
            Assert.ThrowsAny<Exception>(() => textos.Remove());

            // The ring wraps before it is full, then grows past its size: no item is lost.
            numeros = new FilaNumerica();
            textos = new FilaDeStrings();
            for (int i = 1; i <= 8; i++)
            {
                numeros.Add(i);
                textos.Add("t" + i);
                if (i == 3)
                {
                    numeros.Remove();
                    numeros.Remove();
                    textos.Remove();
                    textos.Remove();
                }
            }
            // Items 1 and 2 left during the early removes, so what remains must come out starting
            // at 3.
            for (int i = 3; i <= 8; i++)
            {
                Assert.Equal(i, numeros.Remove());
                Assert.Equal("t" + i, textos.Remove());
            }
        }

        [Fact]
        public void Tarefas_GuardaEmOrdemEAvisaAProximaUmaVez()
        {
            var t = new Tarefas();
            Assert.False(t.TemTarefa);
            t.Adicionar("pesar", "10.0.0.5", new DateTime(2026, 1, 2), new DateTime(1, 1, 1, 8, 30, 0));
            t.Adicionar("imprimir");
            Assert.True(t.TemTarefa);
            // Proxima is true only the first time it is read after tasks are added, and it points
            // Atual at the first task, index 0.
            Assert.True(t.Proxima);
            Assert.False(t.Proxima);
            Assert.Equal("pesar", t[t.Atual]);
            Assert.Equal("10.0.0.5", t.get_IpRem(0));
            Assert.Equal("imprimir", t[1]);
            Assert.Equal("2", t.get_Pesagem(1));
        }

        [Fact]
        public void NextControl_ListaOsControlesDoFormPelaOrdemDeTabulacao()
        {
            // The controls are added out of tab order, so the expected list shows that
            // clsNextControl sorts by TabIndex rather than by insertion.
            using (var f = new Form())
            {
                f.Controls.Add(new TextBox { Name = "txtPlaca", TabIndex = 2 });
                f.Controls.Add(new TextBox { Name = "txtMotorista", TabIndex = 0 });
                f.Controls.Add(new Button { Name = "cmdGravar", TabIndex = 1 });
                var n = new clsNextControl { Form = f };
                Assert.Equal(3, n.Count);
                Assert.Equal(new[] { "txtMotorista", "cmdGravar", "txtPlaca" }, new[] { n[0], n[1], n[2] });
            }
        }

        [Fact]
        public void ClsIni_LeDoIniOuTrazDoRegistroParaOIni()
        {
            // A fresh name per run keeps this test's INI file and registry key apart from any
            // other run or a real installation.
            string app = "CalraVelTeste" + Guid.NewGuid().ToString("N");
            string arquivo = Path.Combine(Path.GetTempPath(), app + ".ini");
            try
            {
                var ini = new clsIni { SetDiretorioIni = arquivo };
                ini.WriteINI(app, "Config", "Porta", "COM3");
                Interaction.SaveSetting(app, "Config", "Antiga", "9600");
                string padrao = "0";
                // The section and key are written as "Config"/"Porta" but read as
                // "config"/"PORTA", so lookup must ignore case.
                Assert.Equal("COM3", ini.ReadINI(app, "config", "PORTA", ref padrao));
                // A key only in the registry moves into the INI and leaves the registry.
                Assert.Equal("9600", ini.ReadINI(app, "Config", "Antiga", ref padrao));
                Assert.Equal("", Interaction.GetSetting(app, "Config", "Antiga", ""));
                Assert.Contains("Antiga=9600", File.ReadAllText(arquivo));
                // A key in neither the INI nor the registry gives back the default passed by ref.
                Assert.Equal("0", ini.ReadINI(app, "Config", "Nenhuma", ref padrao));
            }
            finally
            {
                File.Delete(arquivo);
                // DeleteSetting with only the application name removes its whole registry key,
                // including anything the migration left.
                Interaction.DeleteSetting(app);
            }
        }

        [Fact]
        public void ExibeErro_GravaOErroPendenteNoLogEOLimpa()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "bbase_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            try
            {
                // Err is cleared first so an error left over from another test cannot be the one
                // logged. SetProjectError then sets Err the way a VB Catch block does.
                Information.Err().Clear();
                var e = new clsExibeErro();
                ProjectData.SetProjectError(new IOException("disco cheio"));
                Assert.True(e.GravouErro("Gravando ticket", "mdlImpressao", "Imprimir", "", pasta));
                // GravouErro returns true only when an error was pending; it clears Err after
                // logging, so the same call right away finds nothing and returns false.
                Assert.False(e.GravouErro("Gravando ticket", "mdlImpressao", "Imprimir", "", pasta));
                ProjectData.SetProjectError(new InvalidOperationException("porta fechada"));
                e.GravaErro("Lendo balança", "mdlBalanca", "Ler", "", pasta);

                // Two lines prove one entry per logged error: the first from GravouErro with its
                // context and message, the second from GravaErro with the Sub name.
                string[] linhas = File.ReadAllLines(pasta + "\\ErrorLog.Txt");
                Assert.Equal(2, linhas.Length);
                Assert.Contains("Gravando ticket", linhas[0]);
                Assert.Contains("disco cheio", linhas[0]);
                Assert.Contains("Sub: Ler", linhas[1]);
                Assert.Equal("", e.ErroString("x", "y", "z"));
            }
            finally
            {
                Directory.Delete(pasta, true);
                File.Delete(pasta + "\\ErrorLog.Txt");
            }
        }
    }
}
