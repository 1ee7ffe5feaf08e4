using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CalraVel.Tests.CalraVel.Telas
{
    /// <summary>
    /// The backup: files added as FrmPrincipal.fazerBackup adds them, the settings screen (weekly, Sunday) and its
    /// "backup now", which zips them through jzip.dll into the chosen folder and sets the next backup date.
    /// </summary>
    [Collection("CalraVel start")]
    public class BackupTests
    {
        private static string Pasta(string banco) => Path.Combine(Path.GetTempPath(), banco + "-bk") + "/";

        public sealed class Roteiro : RoteiroDeTela
        {
            protected override void Rodar(Form principal)
            {
                string pasta = Pasta(Banco);
                Directory.CreateDirectory(pasta);
                string tiquete = Path.Combine(pasta, "TiqueteE.txt");
                File.WriteAllText(tiquete, "Tíquete de entrada");
                var asm = principal.GetType().Assembly;
                Type tipo = asm.GetType("CalraVel.clsBkp", true);
                object bk = Activator.CreateInstance(tipo, true);
                string ini = (string)asm.GetType("CalraVel.modDeclara").GetField("pStrArquivoIni").GetValue(null);
                foreach (string arquivo in new[] { ini, tiquete })
                    tipo.GetMethod("AdicionarArquivo").Invoke(bk, new object[] { arquivo });

                AoAbrir = tela =>
                {
                    switch (tela.GetType().Name)
                    {
                        case "frmBkpConfig":
                            try
                            {
                                var frequencia = Tela.Campo<ComboBox>(tela, "cmbFrequencia");
                                frequencia.SelectedIndex = 1;
                                Operador.Evento(frequencia, "OnSelectionChangeCommitted");
                                Tela.Campo<ComboBox>(tela, "cmbDia").SelectedIndex = 0;
                                Tela.Clicar(tela, "btnBackup");
                            }
                            finally
                            {
                                Tela.Clicar(tela, "btnVoltar");
                            }
                            return;
                        case "frmBkp":
                            // The work starts when the window is activated (no window manager here to do it).
                            Operador.Ativar(tela);
                            return;
                    }
                };
                tipo.GetMethod("exibeConfiguracao").Invoke(bk, new object[] { pasta, "CalraVel" });
                AoAbrir = null;
                object oIni = asm.GetType("CalraVel.modDeclara").GetField("oClsIni").GetValue(null);
                Ver("proximo", (string)oIni.GetType().GetMethod("ReadINI", new[] { typeof(string), typeof(string), typeof(string) })
                    .Invoke(oIni, new object[] { "Backup", "ProximoBackup", "" }));
                Ver("ini", Path.GetFileName(ini.Replace('\\', '/')));
            }
        }

        [Fact]
        public void Semanal_Domingo_BackupAgoraZipaOsArquivos()
        {
            Tela.Executar(typeof(Roteiro), (p, visto, registro) =>
            {
                // The next backup is the coming Sunday (the day chosen is stored 1-based).
                DateTime proximo = DateTime.Parse(visto["proximo"]);
                Tela.Igual(DayOfWeek.Sunday.ToString(), proximo.DayOfWeek.ToString(), registro);
                Assert.InRange((proximo - DateTime.Today).TotalDays, 1, 7);
                string zip = Directory.GetFiles(Pasta(p.Banco), "Backup_CalraVel_*.zip").Single();
                using (var z = ZipFile.OpenRead(zip))
                {
                    Tela.Igual(visto["ini"] + ",TiqueteE.txt", string.Join(",", z.Entries.Select(e => e.FullName)), registro);
                    using (var r = new StreamReader(z.GetEntry("TiqueteE.txt").Open()))
                        Assert.Equal("Tíquete de entrada", r.ReadToEnd());
                }
            }, Pasta);
        }
    }
}
