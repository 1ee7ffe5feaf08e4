using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalraVel.Tests.CalraVel.Telas
{
    /// <summary>
    /// The backup from Configuração → Backup: the settings screen (weekly, Sunday) and its "backup now", which zips
    /// the files of the program's own backup that exist (here the INI) through jzip.dll into the chosen folder and
    /// sets the next backup date.
    /// </summary>
    [Collection("CalraVel start")]
    public class BackupTests
    {
        private static string Pasta(string banco) => Path.Combine(Path.GetTempPath(), banco + "-bk") + "/";

        public sealed class Roteiro : RoteiroDeTela
        {
            protected override void Rodar(Form principal)
            {
                Directory.CreateDirectory(Pasta(Banco));
                AoAbrir = tela =>
                {
                    switch (tela.GetType().Name)
                    {
                        case "frmBkpConfig":
                            try
                            {
                                Tela.Campo<TextBox>(tela, "txtPath").Text = Pasta(Banco);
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
                Form f = Tela.Abrir(principal, "btnConfiguracao", "frmConfiguracao");
                Tela.Clicar(f, "btnBkp");
                AoAbrir = null;
                Tela.Fechar(f, "btnVoltar");
                object oIni = principal.GetType().Assembly.GetType("CalraVel.modDeclara").GetField("oClsIni").GetValue(null);
                Ver("proximo", (string)oIni.GetType().GetMethod("ReadINI", new[] { typeof(string), typeof(string), typeof(string) })
                    .Invoke(oIni, new object[] { "Backup", "ProximoBackup", "" }));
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
                    Assert.Contains(Path.GetFileName(Partida.Ini), z.Entries.Select(e => e.FullName));
                }
            }, Pasta);
        }
    }
}
