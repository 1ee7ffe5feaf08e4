using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalraVel.Tests.CalraVel.Telas
{
    /// <summary>
    /// The backup from Configuração → Backup on a station installed as tools/instalar-calravel.sh installs it: the
    /// settings screen (weekly, Sunday) and its "backup now", which zips the files of the program's own backup that exist
    /// (here the INI) through jzip.dll into the folder it proposes (the database folder's Backup) and sets the next
    /// backup date.
    /// </summary>
    [Collection("CalraVel start")]
    public class BackupTests
    {
        private static readonly string[] Instalados = { "DB", "Tiquete", "Email" };

        public class Roteiro : RoteiroDeTela
        {
            /// <summary>The folder typed into the settings screen before "backup now"; null keeps the proposed one.</summary>
            protected virtual string Pasta => null;

            protected override void Rodar(Form principal)
            {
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
                                if (Pasta != null) Tela.Campo<TextBox>(tela, "txtPath").Text = Pasta;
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
                foreach (string chave in new[] { "ProximoBackup", "UltimoBackup" })
                    Ver(chave, (string)oIni.GetType().GetMethod("ReadINI", new[] { typeof(string), typeof(string), typeof(string) })
                        .Invoke(oIni, new object[] { "Backup", chave, "" }));
            }
        }

        public sealed class RoteiroPastaInexistente : Roteiro
        {
            protected override string Pasta => Path.Combine(Partida.Pasta, "NaoExiste") + "/";
        }

        // Fault mended: the zip library's stand-in reported nothing to the backup window, so a backup into a folder
        // that does not exist was taken as done (UltimoBackup written) and deleting the old ones threw.
        [Fact]
        public void BackupAgora_em_pasta_inexistente_nao_registra_backup()
        {
            Tela.Executar(typeof(RoteiroPastaInexistente), (p, visto, registro) =>
            {
                Assert.DoesNotContain("failed", registro);
                Tela.Igual("", visto["UltimoBackup"], registro);
                Assert.False(Directory.Exists(Path.Combine(Partida.Pasta, "NaoExiste")));
            });
        }

        [Fact]
        public void Semanal_Domingo_BackupAgoraZipaOsArquivosNaPastaProposta()
        {
            // The installer's folders this test adds to the data folder go after it.
            var novos = Instalados.Select(d => Path.Combine(Partida.Pasta, d)).Where(d => !Directory.Exists(d)).ToArray();
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "tools/instalar-calravel.sh"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            try
            {
                Tela.Executar(typeof(Roteiro), (p, visto, registro) =>
                {
                    // The next backup is the coming Sunday (the day chosen is stored 1-based).
                    DateTime proximo = DateTime.Parse(visto["ProximoBackup"]);
                    Tela.Igual(DayOfWeek.Sunday.ToString(), proximo.DayOfWeek.ToString(), registro);
                    Assert.InRange((proximo - DateTime.Today).TotalDays, 1, 7);
                    string zip = Directory.GetFiles(Path.Combine(Partida.Pasta, "DB", "Backup"), "Backup_CalraVel_*.zip").Single();
                    using (var z = ZipFile.OpenRead(zip))
                    {
                        Assert.Contains(Path.GetFileName(Partida.Ini), z.Entries.Select(e => e.FullName));
                    }
                }, antes: () => Process.Start("bash", Path.Combine(raiz, "tools/instalar-calravel.sh")).WaitForExit());
            }
            finally
            {
                foreach (string d in novos.Where(Directory.Exists)) Directory.Delete(d, true);
            }
        }
    }
}
