/*
 * Runs GestionAAPPMA.exe as a separate mono process from a fresh install folder. It checks that
 * --setup unpacks Ressources.zip and that a crash leaves a report under Logs. It also checks
 * FormRessources in process when no archive exists. Each install folder is deleted in a finally
 * block.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using static GestionAAPPMA.Tests.Outils;

namespace GestionAAPPMA.Tests
{
    public class ProgrammeTests
    {
        [Fact]
        public void Setup_DecompresseRessourcesZip_SansArchiveLeSignale()
        {
            string Dossier = InstallerDans(DossierTemporaireNeuf());
            string Source = Directory.CreateDirectory(Path.Combine(Dossier, "source", "Ressources", "Images")).FullName;
            new Bitmap(8, 8).Save(Path.Combine(Source, "fndaccue.jpg"), ImageFormat.Jpeg);
            File.WriteAllText(Path.Combine(Source, "..", "icone.ico"), "icone");
            // Zips the source folder recursively with paths relative to it. The entries are
            // therefore Ressources/Images/fndaccue.jpg and Ressources/icone.ico.
            new FastZip().CreateZip(Path.Combine(Dossier, "Ressources.zip"), Path.Combine(Dossier, "source"), true, null);

            using (var Processus = Lancer(Path.Combine(Dossier, "GestionAAPPMA.exe"), "--setup", Dossier))
            {
                try
                {
                    string Image = Path.Combine(Dossier, "Ressources", "Images", "fndaccue.jpg");
                    // Polls for up to 30 s, because the setup process keeps running after
                    // extraction and is killed afterwards.
                    for (int i = 0; i < 60 && !File.Exists(Image); i++)
                        Thread.Sleep(500);
                    Assert.True(File.Exists(Image));
                    Assert.Equal("icone", File.ReadAllText(Path.Combine(Dossier, "Ressources", "icone.ico")));
                }
                finally
                {
                    // Kill and wait before deleting the folder, so the process no longer holds its
                    // files.
                    Processus.Kill();
                    Processus.WaitForExit();
                    Directory.Delete(Dossier, true);
                }
            }

            // Le dossier de l'hôte de test n'a pas de Ressources.zip
            FormRessources Setup = new FormRessources();
            Setup.Show();
            Assert.Contains("Ressources.zip est introuvable", Setup.Controls["Lbl_Etat"].Text);
            Assert.Empty(((ListBox)Setup.Controls["Lst_Fichiers"]).Items);
            ((Button)Setup.Controls["Btn_Fermer"]).PerformClick();
            Assert.True(Setup.IsDisposed);
        }

        [Fact]
        public void ErreurNonGeree_EcritSonRapportSousLogs()
        {
            string Dossier = InstallerDans(DossierTemporaireNeuf());
            // Une configuration illisible fait échouer FormMain avant la boucle de messages
            File.WriteAllText(Path.Combine(Dossier, "GestionAAPPMA.exe.config"), "<configuration><appSettings><add key=");
            try
            {
                using (var Processus = Lancer(Path.Combine(Dossier, "GestionAAPPMA.exe"), "--start", Dossier))
                {
                    Assert.True(Processus.WaitForExit(60000));
                    // 999 & 0xFF = 231, because the exit code is read back as a single byte.
                    Assert.Equal(999 & 0xFF, Processus.ExitCode);
                }
                // Le rapport de secours peut suivre dans la seconde d'après
                string[] Rapports = Directory.GetFiles(Path.Combine(Dossier, "Logs"), "GestionAAPPMA_0-1-0-2458_*.log");
                Assert.NotEmpty(Rapports);
                // Several reports may exist; every one must start with the crash heading.
                Assert.All(Rapports, Rapport => Assert.StartsWith("GestionAAPPMA à planté.", File.ReadAllText(Rapport)));
            }
            finally
            {
                Directory.Delete(Dossier, true);
            }
        }
    }
}
