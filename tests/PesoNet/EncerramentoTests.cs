/*
 * Starts the real program as a separate mono process with its own HOME and a Brazilian Portuguese
 * locale, then drives it from outside through xdotool. The test finds the scale window by its
 * title and width, and clicks the power button until a second window with the same title appears.
 * It answers that window with Return. Afterwards it checks the exit code, that only Left and Top
 * were saved under the new home, and that scale 0's settings file holds zero tare and zero memory.
 * Xdotool and Tamanho are the only link to the display, so xdotool must be on the path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace CalraVel.Tests.PesoNet
{
    [Collection("PesoNet")]
    public class EncerramentoTests
    {
        /// <summary>
        /// The output is read to the end before WaitForExit, so the child process can't stall on a
        /// full pipe while the test waits for it.
        /// </summary>
        private static string Xdotool(string aStrArgs)
        {
            using (Process x = Process.Start(new ProcessStartInfo("xdotool", aStrArgs) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string saida = x.StandardOutput.ReadToEnd();
                x.WaitForExit();
                return saida.Trim();
            }
        }

        /// <summary>
        /// Returns {width, height} parsed from the --shell lines, which look like WIDTH=856. A
        /// missing key gives 0 through FirstOrDefault.
        /// </summary>
        private static int[] Tamanho(string aStrJanela)
        {
            string[] g = Xdotool("getwindowgeometry --shell " + aStrJanela).Split('\n');
            return new[] { "WIDTH=", "HEIGHT=" }.Select(n => g.Where(l => l.StartsWith(n)).Select(l => int.Parse(l.Substring(n.Length))).FirstOrDefault()).ToArray();
        }

        /// <summary>
        /// Runs PesoNet.exe on the test's display with a home of its own (its saved window places), clicks the
        /// scale window's power button and answers Yes: the program saves each window's place and the scale's
        /// tare/zero memory, then ends.
        /// </summary>
        [Fact]
        public void PowerButtonSavesAndEndsTheProgram()
        {
            // A new home for each run, so the window places the program saves land in an empty
            // folder and the values.xml search below finds exactly one file.
            string casa = Path.Combine(Path.GetTempPath(), "pesonet_" + Guid.NewGuid().ToString("N"));
            using (var bal = new BalancaDeTeste())
                Ui.Rodar(() =>
                {
                    Ui.ConfigurarBalanca("0", bal.Porta);
                    // MONO_IOMAP=all asks mono to map path case and separators onto the file
                    // system.
                    var si = new ProcessStartInfo("mono", "\"" + typeof(global::PesoNet.frmPesoNet).Assembly.Location + "\"") { UseShellExecute = false };
                    si.EnvironmentVariables["HOME"] = casa;
                    si.EnvironmentVariables["LANG"] = "pt_BR.UTF-8";
                    si.EnvironmentVariables["MONO_IOMAP"] = "all";
                    using (Process p = Process.Start(si))
                        try
                        {
                            // The scale window (raised over other tests' windows) is drawn from its designed 856 × 432
                            // client area; btnPower's centre there is (773, 314). Its question is a new window of the same name.
                            string tela = null, pergunta = null;
                            var vistas = new string[0];
                            // Polls once a second for up to 60 s, for as long as the program runs
                            // and no question has appeared.
                            for (DateTime fim = DateTime.Now.AddSeconds(60); pergunta == null && !p.HasExited && DateTime.Now < fim; Thread.Sleep(1000))
                            {
                                string[] janelas = Xdotool("search --name ^PesoNet$").Split('\n').Where(j => j != "").ToArray();
                                // The first pass that finds a window at least 856 wide takes it as
                                // the scale window and remembers every window seen at that moment.
                                // After that, any new window with the same title is the question.
                                if (tela != null)
                                    pergunta = janelas.Except(vistas).FirstOrDefault();
                                else if ((tela = janelas.FirstOrDefault(j => Tamanho(j)[0] >= 856)) != null)
                                    vistas = janelas;
                                if (tela != null && pergunta == null)
                                {
                                    int[] t = Tamanho(tela);
                                    // The click point scales with the real window size. For a 1712
                                    // × 864 window it is 773*1712/856 = 1546 across and
                                    // 314*864/432 = 628 down. The click repeats each second until
                                    // the question shows.
                                    Xdotool("windowraise " + tela + " mousemove --window " + tela + " " + 773 * t[0] / 856 + " " + 314 * t[1] / 432 + " click 1");
                                }
                            }
                            Assert.True(pergunta != null, "no question asked");
                            Xdotool("key --window " + pergunta + " Return");
                            Assert.True(p.WaitForExit(20000));
                            // Exit code 1 is the code this test expects after a shutdown confirmed
                            // with Return.
                            Assert.Equal(1, p.ExitCode);
                        }
                        finally
                        {
                            // Kills the program when an assertion failed before it ended, so no
                            // process outlives the test.
                            if (!p.HasExited)
                                p.Kill();
                        }

                    // Single() fails if the window places were saved in more than one file or in
                    // none.
                    string registro = Directory.GetFiles(casa, "values.xml", SearchOption.AllDirectories).Single();
                    Assert.Equal(new[] { "Left", "Top" }, XDocument.Load(registro).Root.Elements("value").Select(v => (string)v.Attribute("name")).OrderBy(n => n));
                    XElement bal0 = XDocument.Load(Ui.Pasta + Ui.Produto + "_settings_a_0.xml").Root;
                    Assert.Equal("0", (string)bal0.Element("Tara"));
                    Assert.Equal("0", (string)bal0.Element("Zero"));
                });
            Directory.Delete(casa, true);
        }
    }
}
