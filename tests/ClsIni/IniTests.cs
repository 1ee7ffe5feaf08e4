/*
 * Round-trips values through ClsIni.Ini in a fresh temporary folder: a string, an int, a boolean
 * and a date are written, then read back, and defaults are checked for a missing key and missing
 * sections. The folder is deleted in finally, whatever the outcome.
 */
using System;
using System.IO;
using Xunit;

namespace CalraVel.Tests.ClsIni
{
    public class IniTests
    {
        [Fact]
        public void GravaELe_ComPadraoParaChaveESecaoAusentes()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "ini_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            try
            {
                // global:: is needed because this namespace ends in ClsIni and would hide the
                // library's own.
                var ini = new global::ClsIni.Ini();
                // The programs pass Windows paths; the stand-in reads them with '/'.
                ini.SetDiretorioIni(pasta + "\\CalraVel.ini");
                // The backslash in the path still has to produce CalraVel.ini inside the folder,
                // as the File.Exists check confirms.
                ini.WriteINI("CalraVel", "Config", "Porta", "COM1");
                ini.SetInt("Config", "Baud", 9600);
                ini.SetBoolean("Config", "Imprimir", true);
                ini.SetDate("Backup", "Ultimo", new DateTime(2026, 3, 4, 5, 6, 7));
                // The three-argument form overwrites Porta, so COM2, not COM1, is expected back.
                ini.WriteINI("Config", "Porta", "COM2");

                Assert.True(File.Exists(Path.Combine(pasta, "CalraVel.ini")));
                // Section and key are given in other cases, so the lookup must ignore case to find
                // COM2.
                Assert.Equal("COM2", ini.ReadINI("CalraVel", "config", "PORTA", "x"));
                Assert.Equal(9600, ini.GetInt("Config", "Baud", 0));
                Assert.True(ini.GetBoolean("Config", "Imprimir", false));
                Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), ini.GetDate("Backup", "Ultimo", DateTime.MinValue));
                Assert.Equal("padrao", ini.GetString("Config", "Ausente", "padrao"));
                // A section that does not exist returns the default, just as a missing key does.
                Assert.Equal(7, ini.GetInt("SecaoAusente", "Baud", 7));
                Assert.Equal(2.5, ini.GetDouble("SecaoAusente", "Fator", 2.5));
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }
    }
}
