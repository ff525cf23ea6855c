/*
 * Integration tests that drive Starter2k18.exe end to end. InstallationStarter builds a throwaway
 * installation with its own HOME, TMPDIR and update directory, and serves that directory with
 * python3 http.server on a free loopback port. A test calls Publier for the update files, then
 * DemarrerServeur, then LancerStarter, which answers the expected dialogs through xdotool on a
 * background task. GestionLancee then finds the GestionAAPPMA.exe it started in /proc, and the
 * test checks the files and the Logs text. Dispose kills every process it recorded and deletes the
 * four folders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using static GestionAAPPMA.Tests.Outils;

namespace GestionAAPPMA.Tests
{
    /// <summary>
    /// Un dossier d'installation des deux exécutables, avec son HOME et son dossier temporaire, et le remplaçant
    /// du serveur des mises à jour (python3 -m http.server sur 127.0.0.1) démarré sur un port libre.
    /// </summary>
    public sealed class InstallationStarter : IDisposable
    {
        /// <summary>
        /// Installation root, used as the base of Fichier and as the starter's working directory;
        /// deleted in Dispose.
        /// </summary>
        public readonly string Dossier = InstallerDans(DossierTemporaireNeuf());
        /// <summary>
        /// Maison and Temporaire become HOME and TMPDIR for the starter, so the desktop shortcut
        /// and Derniere.maj land here. Serveur is the directory the HTTP server exposes.
        /// </summary>
        public readonly string Maison = DossierTemporaireNeuf(), Temporaire = DossierTemporaireNeuf(), Serveur = DossierTemporaireNeuf();
        /// <summary>
        /// Picked in the constructor and used both in the Url of Starter2k18.xml and as the
        /// server's listening port.
        /// </summary>
        public readonly int Port;
        /// <summary>
        /// Re-read on every access, so an assertion sees whatever the log files hold at that
        /// moment, concatenated in the order Directory.GetFiles returns them.
        /// </summary>
        public string Journal => string.Concat(Directory.GetFiles(Path.Combine(Dossier, "Logs")).Select(File.ReadAllText));
        /// <summary>
        /// Holds every process started or found by this installation, so that Dispose can kill
        /// them.
        /// </summary>
        private readonly List<Process> Processus = new List<Process>();

        /// <summary>
        /// PremierLancement leaves out Config.xml. DerniereMajRecente pre-writes Derniere.maj, and
        /// the test with that flag expects "VerifierMaj= False" in the log.
        /// </summary>
        public InstallationStarter(bool PremierLancement = false, bool DerniereMajRecente = false)
        {
            // Binding to port 0 lets the OS choose a free port. It is read and then released so
            // that python3 can bind the same number later.
            TcpListener Ecoute = new TcpListener(IPAddress.Loopback, 0);
            Ecoute.Start();
            Port = ((IPEndPoint)Ecoute.LocalEndpoint).Port;
            Ecoute.Stop();
            File.WriteAllText(Path.Combine(Dossier, "Starter2k18.xml"),
                "<Starter2k18><Application Nom=\"Gestion AAPPMA\" Projet=\"GestionAAPPMA\" Exe=\"GestionAAPPMA.exe\" Url=\"http://127.0.0.1:" + Port + "/\" />" +
                "<Starter CouleurA=\"#FFFFFF\" CouleurB=\"#000000\" CouleurC=\"#2761AB\" CouleurD=\"#FFFFFF\" Icone=\"icone\" /></Starter2k18>");
            // The first-launch test relies on Config.xml being absent to get the desktop shortcut.
            if (!PremierLancement)
                File.WriteAllText(Path.Combine(Dossier, "Config.xml"), "<Config />");
            // The desktop folder must exist for the shortcut to be written, and the tests check it
            // for being empty or for holding GestionAAPPMA.lnk.
            Directory.CreateDirectory(Path.Combine(Maison, "Desktop"));
            if (DerniereMajRecente)
                File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(Temporaire, "GestionAAPPMA")).FullName, "Derniere.maj"), "0.0.0.0");
        }

        /// <summary>
        /// Joins the parts under Dossier, e.g. Fichier("Backups", "GestionAAPPMA.exe") gives
        /// Dossier/Backups/GestionAAPPMA.exe.
        /// </summary>
        public string Fichier(params string[] Chemin) => Path.Combine(new[] { Dossier }.Concat(Chemin).ToArray());

        public void Publier(string Chemin, byte[] Contenu)
        {
            string Cible = Path.Combine(Serveur, Chemin);
            Directory.CreateDirectory(Path.GetDirectoryName(Cible));
            File.WriteAllBytes(Cible, Contenu);
        }

        public void DemarrerServeur()
        {
            // The server is added to Processus so Dispose stops it with the rest.
            ProcessStartInfo Info = new ProcessStartInfo("python3", "-m http.server " + Port + " --bind 127.0.0.1 --directory " + Serveur) { UseShellExecute = false };
            Processus.Add(Process.Start(Info));
            // Polls up to 100 times, 100 ms apart, until a TCP connection succeeds. After about
            // ten seconds it returns without raising any error.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    // The connection is only a readiness probe and is closed at once.
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Lance Starter2k18.exe ; chaque boîte de dialogue dont le titre commence par une clé reçoit la touche associée.
        /// </summary>
        public void LancerStarter(string Arguments, Dictionary<string, string> Dialogues = null)
        {
            using (CancellationTokenSource Fin = new CancellationTokenSource())
            {
                // Started before the starter, so a dialog that opens right away is not missed.
                Task Reponses = Task.Run(() => RepondreAuxDialogues(Dialogues ?? new Dictionary<string, string>(), Fin.Token));
                // HOME and TMPDIR redirect the starter's desktop and temporary files into this
                // installation's folders.
                Process Starter = Lancer(Fichier("Starter2k18.exe"), Arguments, Dossier, new Dictionary<string, string> { { "HOME", Maison }, { "TMPDIR", Temporaire } });
                Processus.Add(Starter);
                // Waits up to 90 seconds. The answering task is cancelled and awaited before
                // asserting, so no xdotool keystrokes come after the test moves on. Fini is
                // checked first because reading ExitCode of a running process throws.
                bool Fini = Starter.WaitForExit(90000);
                Fin.Cancel();
                Reponses.Wait();
                Assert.True(Fini, "Starter2k18.exe ne s'est pas terminé");
                Assert.Equal(0, Starter.ExitCode);
            }
        }

        /// <summary>
        /// Loops until it is cancelled or every key has been answered. Each title prefix gets its
        /// key at most once, so a dialog that opens a second time is not answered again.
        /// </summary>
        private static void RepondreAuxDialogues(Dictionary<string, string> Dialogues, CancellationToken Fin)
        {
            HashSet<string> Traites = new HashSet<string>();
            while (!Fin.IsCancellationRequested && Traites.Count < Dialogues.Count)
            {
                foreach (KeyValuePair<string, string> Dialogue in Dialogues.Where(d => !Traites.Contains(d.Key)))
                {
                    // The regex "^key" matches windows whose title starts with the key; any
                    // non-blank output means at least one window id was found.
                    if (Xdotool("search --name \"^" + Dialogue.Key + "\"").Trim().Length > 0)
                    {
                        // Waits half a second after the window appears. The key is then sent by
                        // xdotool to whichever window has focus.
                        Thread.Sleep(500);
                        Xdotool("key " + Dialogue.Value);
                        Traites.Add(Dialogue.Key);
                    }
                }
                // Pause between two scans of the open windows.
                Thread.Sleep(300);
            }
        }

        private static string Xdotool(string Arguments)
        {
            using (Process Outil = Process.Start(new ProcessStartInfo("xdotool", Arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before WaitForExit so that a full pipe cannot
                // block the child.
                string Sortie = Outil.StandardOutput.ReadToEnd();
                Outil.WaitForExit();
                return Sortie;
            }
        }

        /// <summary>
        /// Attend que GestionAAPPMA.exe --start de ce dossier tourne, puis y met fin (par son numéro).
        /// </summary>
        public bool GestionLancee()
        {
            // Up to 60 scans, 500 ms apart, so it gives up after about thirty seconds.
            for (int i = 0; i < 60; i++)
            {
                // Numeric folders under /proc are process ids. cmdline separates its arguments
                // with NUL characters, which become spaces so that Contains can match them.
                int[] Numeros = Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(n => n.All(char.IsDigit)).Where(n =>
                {
                    try
                    {
                        string Commande = File.ReadAllText("/proc/" + n + "/cmdline").Replace('\0', ' ');
                        // Chemin complet de l'exécutable : avec un « \ » en plus des « / », Mono prend le dossier parent
                        // pour celui de l'application et GestionAAPPMA n'y trouve plus HtmlAgilityPack.dll
                        return Commande.Contains(Fichier("GestionAAPPMA.exe")) && Commande.Contains("--start");
                    }
                    catch (IOException)
                    {
                        return false;
                    }
                }).Select(int.Parse).ToArray();
                // Returns on the first scan with any match, after recording every matching process
                // so that Dispose kills it.
                if (Numeros.Length > 0)
                {
                    foreach (int Numero in Numeros)
                        Processus.Add(Process.GetProcessById(Numero));
                    return true;
                }
                Thread.Sleep(500);
            }
            return false;
        }

        /// <summary>
        /// Processes are killed and waited for before the folders are deleted.
        /// InvalidOperationException, raised for a process that can no longer be queried, is
        /// swallowed so the cleanup goes on.
        /// </summary>
        public void Dispose()
        {
            foreach (Process Lance in Processus)
            {
                try
                {
                    if (!Lance.HasExited)
                    {
                        Lance.Kill();
                        Lance.WaitForExit(10000);
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
            foreach (string Chemin in new[] { Dossier, Maison, Temporaire, Serveur })
                Directory.Delete(Chemin, true);
        }
    }

    public class StarterTests
    {
        /// <summary>
        /// Uppercase hex with two digits per byte, e.g. a byte 0x0A gives "0A". PublierPatchs
        /// writes the published MD5 files in this form.
        /// </summary>
        static string Md5(byte[] Octets) => string.Concat(MD5.Create().ComputeHash(Octets).Select(o => o.ToString("X2")));

        [Fact]
        public void Start_DerniereMajRecente_LanceGestionEtQuitte()
        {
            using (InstallationStarter Installation = new InstallationStarter(DerniereMajRecente: true))
            {
                Installation.LancerStarter("");
                Assert.True(Installation.GestionLancee());
                Assert.Contains("VerifierMaj= False", Installation.Journal);
                Assert.Single(Directory.GetFiles(Installation.Fichier("Logs"), "*.cmd.log"));
                Assert.Empty(Directory.GetFiles(Path.Combine(Installation.Maison, "Desktop")));
            }
        }

        [Fact]
        public void PremierLancement_SansConfigXml_CreeLeRaccourciDuBureau()
        {
            using (InstallationStarter Installation = new InstallationStarter(PremierLancement: true, DerniereMajRecente: true))
            {
                Installation.LancerStarter("");
                Assert.True(Installation.GestionLancee());
                byte[] Lien = File.ReadAllBytes(Path.Combine(Installation.Maison, "Desktop", "GestionAAPPMA.lnk"));
                // The first four bytes, read as a little-endian int, must be 0x4C, the header size
                // that opens a shell link file.
                Assert.Equal(0x4C, BitConverter.ToInt32(Lien, 0));
                // Octets bruts : chemin de la cible (LinkInfo) et description en UTF-16
                Encoding Octets = Encoding.GetEncoding("iso-8859-1");
                Assert.Contains(Octets.GetString(Encoding.UTF8.GetBytes(Installation.Fichier("Starter2k18.exe") + "\0")), Octets.GetString(Lien));
                Assert.Contains(Octets.GetString(Encoding.Unicode.GetBytes("Gestion AAPPMA")), Octets.GetString(Lien));
            }
        }
        /// <summary>
        /// Publie la version 0.1.0.2459 : une archive de patchs bsdiff (fichier!0.1.0.2458!0.1.0.2459!patch) avec les MD5
        /// attendus avant (fichier!0.1.0.2458) et après (fichier!0.1.0.2459) le patch.
        /// </summary>
        static void PublierPatchs(InstallationStarter Installation, params (string Nom, byte[] Avant, byte[] Apres, string Md5Avant, string Md5Apres)[] Fichiers)
        {
            // For each file, writes avant and apres and runs bsdiff to make
            // "Nom!0.1.0.2458!0.1.0.2459!patch". Md5Avant and Md5Apres are taken as given, so a
            // test can announce a wrong hash. avant and apres are reused by every file and deleted
            // only after the loop.
            string Patchs = DossierTemporaireNeuf();
            foreach (var (Nom, Avant, Apres, Md5Avant, Md5Apres) in Fichiers)
            {
                File.WriteAllBytes(Path.Combine(Patchs, "avant"), Avant);
                File.WriteAllBytes(Path.Combine(Patchs, "apres"), Apres);
                using (Process Bsdiff = Process.Start(new ProcessStartInfo("bsdiff", "avant apres \"" + Nom + "!0.1.0.2458!0.1.0.2459!patch\"") { UseShellExecute = false, WorkingDirectory = Patchs }))
                    Bsdiff.WaitForExit();
                File.WriteAllText(Path.Combine(Patchs, Nom + "!0.1.0.2458"), Md5Avant);
                File.WriteAllText(Path.Combine(Patchs, Nom + "!0.1.0.2459"), Md5Apres);
            }
            File.Delete(Path.Combine(Patchs, "avant"));
            File.Delete(Path.Combine(Patchs, "apres"));
            // The archive is built inside the folder it packs, hence the --exclude of archive.tgz.
            using (Process Tar = Process.Start(new ProcessStartInfo("tar", "czf archive.tgz --exclude archive.tgz .") { UseShellExecute = false, WorkingDirectory = Patchs }))
                Tar.WaitForExit();
            // The tests treat 0.1.0.2458 as the installed version, so the archive path names the
            // jump from 2458 to 2459.
            Installation.Publier("maj/GestionAAPPMA.ver", Encoding.ASCII.GetBytes("0.1.0.2459\n"));
            Installation.Publier("patchs/patch_0.1.0.2458_0.1.0.2459.tgz", File.ReadAllBytes(Path.Combine(Patchs, "archive.tgz")));
            Directory.Delete(Patchs, true);
            // This already starts the server, so callers do not call DemarrerServeur again.
            Installation.DemarrerServeur();
        }

        /// <summary>
        /// GestionAAPPMA.exe se patche ; le patch de HtmlAgilityPack.dll ne part pas du fichier installé (MD5 différent).
        /// </summary>
        [Fact]
        public void MiseAJour_PatcheSelonLesMd5_NettoieEtRelanceGestion()
        {
            using (InstallationStarter Installation = new InstallationStarter())
            {
                byte[] Ancien = File.ReadAllBytes(Installation.Fichier("GestionAAPPMA.exe"));
                // The new executable is the old one with an ASCII suffix appended, so the patched
                // result can be compared byte for byte.
                byte[] Nouveau = Ancien.Concat(Encoding.ASCII.GetBytes("version 0.1.0.2459")).ToArray();
                byte[] Agility = File.ReadAllBytes(Installation.Fichier("HtmlAgilityPack.dll"));
                PublierPatchs(Installation,
                    ("GestionAAPPMA.exe", Ancien, Nouveau, Md5(Ancien), Md5(Nouveau)),
                    ("HtmlAgilityPack.dll", Agility.Skip(2).ToArray(), Agility.Skip(1).ToArray(), Md5(Agility.Skip(2).ToArray()), Md5(Agility.Skip(1).ToArray())));

                Installation.LancerStarter("verifmaj");

                Assert.True(Installation.GestionLancee());
                Assert.True(Nouveau.SequenceEqual(File.ReadAllBytes(Installation.Fichier("GestionAAPPMA.exe"))), Installation.Journal);
                // The replaced executable must have been copied unchanged into Backups.
                Assert.Equal(Ancien, File.ReadAllBytes(Installation.Fichier("Backups", "GestionAAPPMA.exe")));
                Assert.Equal(Agility, File.ReadAllBytes(Installation.Fichier("HtmlAgilityPack.dll")));
                Assert.False(File.Exists(Installation.Fichier("Backups", "HtmlAgilityPack.dll")));
                Assert.Contains("Les hachages MD5 ne correspondent pas.", Installation.Journal);
                // After a successful update, the Patchs folder is empty, the downloaded archive is
                // gone, one *.frm.log exists and Derniere.maj has been written.
                Assert.Empty(Directory.GetFiles(Installation.Fichier("Patchs")));
                Assert.False(File.Exists(Installation.Fichier("maj-GestionAAPPMA.tgz")));
                Assert.Single(Directory.GetFiles(Installation.Fichier("Logs"), "*.frm.log"));
                Assert.True(File.Exists(Path.Combine(Installation.Temporaire, "GestionAAPPMA", "Derniere.maj")));
            }
        }

        /// <summary>
        /// Le patch de ICSharpCode.SharpZipLib.dll annonce un MD5 faux pour son résultat : la copie de sauvegarde est
        /// remise en place et l'erreur est proposée ; Annuler lance la version installée.
        /// </summary>
        [Fact]
        public void MiseAJour_ResultatDuPatchFaux_RemetLOriginalEtAnnulerLanceLaVersionInstallee()
        {
            using (InstallationStarter Installation = new InstallationStarter())
            {
                byte[] ZipLib = File.ReadAllBytes(Installation.Fichier("ICSharpCode.SharpZipLib.dll"));
                // The patch produces ZipLib minus its first byte, but Md5Apres is the MD5 of the
                // unpatched ZipLib. The check after the patch must fail and the original must be
                // put back.
                PublierPatchs(Installation, ("ICSharpCode.SharpZipLib.dll", ZipLib, ZipLib.Skip(1).ToArray(), Md5(ZipLib), Md5(ZipLib)));

                // Escape in the error dialog is the Annuler choice, after which the installed
                // version must be launched.
                Installation.LancerStarter("verifmaj", new Dictionary<string, string> { { "Erreur pendant la mise", "Escape" } });

                Assert.True(Installation.GestionLancee());
                Assert.Equal(ZipLib, File.ReadAllBytes(Installation.Fichier("ICSharpCode.SharpZipLib.dll")));
                Assert.Contains("NOK", Installation.Journal);
                Assert.Contains("L'empreinte MD5 de ICSharpCode.SharpZipLib.dll ne correspond pas après le patch.", Installation.Journal);
            }
        }

        [Fact]
        public void MiseAJour_MemeVersionEnLigne_LanceGestionSansRienTelecharger()
        {
            using (InstallationStarter Installation = new InstallationStarter())
            {
                byte[] Installe = File.ReadAllBytes(Installation.Fichier("GestionAAPPMA.exe"));
                // The published version equals the installed one, and no patch archive is
                // published.
                Installation.Publier("maj/GestionAAPPMA.ver", Encoding.ASCII.GetBytes("0.1.0.2458"));
                Installation.DemarrerServeur();

                Installation.LancerStarter("verifmaj");

                Assert.True(Installation.GestionLancee());
                // "->timerFinal" in the log marks the path taken when no update is needed.
                Assert.Contains("->timerFinal", Installation.Journal);
                Assert.Equal(Installe, File.ReadAllBytes(Installation.Fichier("GestionAAPPMA.exe")));
                Assert.False(File.Exists(Installation.Fichier("maj-GestionAAPPMA.tgz")));
            }
        }

        [Fact]
        public void MiseAJour_PatchAbsent_TelechargeLeDernierInstallateur()
        {
            using (InstallationStarter Installation = new InstallationStarter())
            {
                byte[] Installateur = File.ReadAllBytes(Installation.Fichier("GestionAAPPMA.exe"));
                // Numéros de longueurs différentes : 0.1.0.10000 est plus récente que 0.1.0.2458 et que 0.1.0.999
                Installation.Publier("maj/GestionAAPPMA.ver", Encoding.ASCII.GetBytes("0.1.0.10000"));
                Installation.Publier("setup/index.html", Encoding.ASCII.GetBytes(
                    "<html><body><a href=\"/setup/Installation_0.1.0.999.exe\">0.1.0.999</a> <a href=\"/setup/Installation_0.1.0.10000.exe\">0.1.0.10000</a></body></html>"));
                Installation.Publier("setup/Installation_0.1.0.999.exe", new byte[] { 1 });
                Installation.Publier("setup/Installation_0.1.0.10000.exe", Installateur);
                Installation.DemarrerServeur();

                // No patch archive is published, so the patch request gets a 404 before the
                // starter falls back to the installer and confirms its dialog with Return.
                Installation.LancerStarter("verifmaj", new Dictionary<string, string> { { "Installation de la mise", "Return" } });

                Assert.Contains("erreur 404", Installation.Journal);
                // Single also requires exactly one .exe to have been downloaded into TMPDIR.
                string Telecharge = Directory.GetFiles(Installation.Temporaire, "*.exe").Single();
                Assert.Equal(Installateur, File.ReadAllBytes(Telecharge));
            }
        }

        /// <summary>
        /// Patch absent (404) et aucun installateur à télécharger : page sans lien vers un .exe, ou dossier setup absent.
        /// </summary>
        [Theory]
        [InlineData("<html><body>Aucune installation</body></html>")]
        [InlineData(null)]
        public void MiseAJour_SansInstallateur_AnnulerLanceLaVersionInstallee(string PageSetup)
        {
            using (InstallationStarter Installation = new InstallationStarter())
            {
                // Version 0.1.0.2460 is newer than the installed one, and no archive for it
                // exists, which produces the 404.
                Installation.Publier("maj/GestionAAPPMA.ver", Encoding.ASCII.GetBytes("0.1.0.2460"));
                // With null, no setup folder is published at all.
                if (PageSetup != null)
                    Installation.Publier("setup/index.html", Encoding.ASCII.GetBytes(PageSetup));
                Installation.DemarrerServeur();

                Installation.LancerStarter("verifmaj", new Dictionary<string, string> { { "Erreur pendant la mise", "Escape" } });

                Assert.True(Installation.GestionLancee());
                Assert.Contains("erreur 404", Installation.Journal);
            }
        }

        [Fact]
        public void MiseAJour_ServeurInjoignable_AnnulerLanceLaVersionInstallee()
        {
            using (InstallationStarter Installation = new InstallationStarter())
            {
                // DemarrerServeur is never called, so nothing listens on Port and every update
                // request fails.
                Installation.LancerStarter("verifmaj", new Dictionary<string, string> { { "Erreur pendant la mise", "Escape" } });

                Assert.True(Installation.GestionLancee());
                Assert.Contains("Etape2()", Installation.Journal);
                Assert.Contains("EtapeFinale();", Installation.Journal);
            }
        }
    }
}
