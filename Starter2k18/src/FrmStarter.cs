/*
 * Checks a web server for a newer version of an application, downloads and extracts a .tgz patch
 * archive, applies binary diffs to the installed files with MD5 checks, cleans up and then
 * launches the application. The steps run as a chain of one-shot WinForms timers: timer0, enabled
 * in the designer, starts timer1, and each tick handler disables its own timer and calls its step,
 * which enables the next timer on success (1→2→3 or final, 3→5→6→7→final). Failures go to Erreur,
 * which stops every step timer and lets the user retry from Etape1 or start the installed version.
 * Steps share state through fields: Etape2 sets the version strings that Etape3 reads, and
 * ExtractTGZ and AppliquerLesPatchs leave their message in stringErreur for Erreur. Each step
 * appends to the static lDebugFrm trace, which is written to a file in Logs when the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.Zip;

//Cette application permet de mettre à jour une application classique en version standalone.
//Utilisation du projet BinaryPatchUtility.

namespace Starter2k18
{
    /// <summary>
    /// Application comprenant un processus de vérification et de mise à jour via des fichiers présent sur un serveur web.
    /// Projet devant accompagner et s'incorporer dans un projet principal.
    /// </summary>
    public partial class FrmStarter : Form
    {
        private string ApplicationNom;
        private string ApplicationExe;
        private string ApplicationProjet;
        /// <summary>
        /// Patchs folder under the startup path: the archive is extracted here, and the patched
        /// copy of each file is written here before it replaces the installed one.
        /// </summary>
        private string dossierPatchs;
        /// <summary>
        /// Static, so every instance shares one trace; the constructor clears it so that the log
        /// written on close covers only the current run.
        /// </summary>
        private static List<string> lDebugFrm   = new List<string>();
        private ResXResourceReader Rxr_Ressources;
        /// <summary>
        /// Last failure message. ExtractTGZ, AppliquerLesPatchs and Etape2 overwrite it, but
        /// DezipperMajZip appends to it.
        /// </summary>
        private string stringErreur;
        /// <summary>
        /// Temporary file that receives the downloaded .ver text; Etape2 deletes it after reading,
        /// and its catch blocks delete it too.
        /// </summary>
        private string stringFichierTemporaire;
        private string stringUrlBase;
        private string stringUrlComplete;
        /// <summary>
        /// Trimmed content of the server's .ver file, or the marker "N.D." that Etape2 and Etape3
        /// test before comparing versions.
        /// </summary>
        private string stringVersionEnLigne;
        /// <summary>
        /// ProductVersion of the installed executable. Etape2 sets it only when that file exists,
        /// so on a first run it stays null, and Etape3 accepts null as a reason to download.
        /// </summary>
        private string stringVersionInstallee;
        /// <summary>
        /// The four colour fields hold HTML colour strings that Etape0 turns into colours with
        /// ColorTranslator.FromHtml, both at startup and again after an error.
        /// </summary>
        private string couleurA;
        private string couleurB;
        private string couleurC;
        private string couleurD;
        /// <summary>
        /// Set by ChargerRessources. When true, AppliquerBitmaps takes the icon from Theme.resx;
        /// when false, it falls back to Ressources\icone.ico.
        /// </summary>
        private bool bResXExistant;

        /// <summary>
        /// Constructeur de la page
        /// </summary>
        /// <param name="nom">Nom de l'application</param>
        /// <param name="projet">Nom du projet</param>
        /// <param name="exe">Nom du fichier EXE de l'application</param>
        /// <param name="url">Url du serveur des mises à jours</param>
        /// <param name="image">Nom de la ressource qui contient l'image du programme</param>
        /// <param name="_couleurA">Couleur de fond des cadres</param>
        /// <param name="_couleurB">Couleur de fond de la fenêtre</param>
        /// <param name="_couleurC">Couleur du fond du titre</param>
        /// <param name="_couleurD">Couleur police des titres</param>
        public FrmStarter(string nom, string projet, string exe, string url, string image, string _couleurA, string _couleurB, string _couleurC, string _couleurD)
        {
            // The trace is reset before anything else so that this run's log does not contain
            // lines from an earlier instance.
            lDebugFrm.Clear();
            lDebugFrm.Add("InitializeComponent();");
            InitializeComponent();

            ApplicationNom = nom;
            ApplicationProjet = projet;
            ApplicationExe = exe;

            stringErreur = string.Empty;
            stringUrlBase = url;

            // Built once here; Etape5, AppliquerLesPatchs and Etape7 all read this folder.
            dossierPatchs = Path.Combine(Application.StartupPath, "Patchs");


            Text = @"Lancement de " + ApplicationNom;
            Lbl_Titre.Text = @"Lancement de " + ApplicationNom;

            couleurA = _couleurA;
            couleurB = _couleurB;
            couleurC = _couleurC;
            couleurD = _couleurD;

            // Order matters: ChargerRessources must run before AppliquerBitmaps, because it sets
            // bResXExistant and the reader that AppliquerBitmaps enumerates. CreerDossiers must
            // also run before any step writes into Backups or Logs. The update chain itself is not
            // started here; it starts when timer0 first ticks, 500 ms later.
            Etape0();
            CreerDossiers();
            ChargerRessources(Path.Combine(Application.StartupPath, "Theme.resx"));
            AppliquerBitmaps(image);
            AppliquerTransparence();
            // Pumps pending messages so the themed form can paint before the first timer step
            // runs.
            Application.DoEvents();
        }

        /// <summary>
        /// Décompresse le contenu d'un fichier TAR
        /// </summary>
        /// <param name="tarFileName">Archive à dezipper</param>
        /// <param name="destFolder">Dossier de décompression</param>
        public void ExtractTar(string tarFileName, string destFolder)
        {
            lDebugFrm.Add("ExtractTar(" + tarFileName + "," + destFolder + ");");

            // Reads a plain, uncompressed tar archive and extracts every entry under destFolder.
            Stream inStream = File.OpenRead(tarFileName);
            TarArchive tarArchive = TarArchive.CreateInputTarArchive(inStream);
            tarArchive.ExtractContents(destFolder);
            tarArchive.Close();
            inStream.Close();
        }

        /// <summary>
        /// Décompresser un fichier gzip
        /// </summary>
        /// <param name="gzipFileName">Archive à dezipper</param>
        /// <param name="targetDir">Dossier de décompression</param>
        public void ExtractTarGZip(string gzipFileName, string targetDir)
        {
            lDebugFrm.Add("\r\nExtractTarGZip(" + gzipFileName + "," + targetDir + ");");

            // Decompresses a single gzip stream into one file, copying it through a 4 KB buffer;
            // no tar entries are read.
            var buffer = new byte[4096];
            using (System.IO.Stream stream = new FileStream(gzipFileName, FileMode.Open, FileAccess.Read))
            {
                using (var inStream = new GZipInputStream(stream))
                {

                    // The output name is the archive name without its last extension, so
                    // "maj-X.tgz" gives targetDir\maj-X.
                    var fileName = System.IO.Path.Combine(targetDir, System.IO.Path.GetFileNameWithoutExtension(gzipFileName));
                    using (FileStream outStream = System.IO.File.Create(fileName))
                    {
                        StreamUtils.Copy(inStream, outStream, buffer);
                    }
                }
            }
        }

        /// <summary>
        /// Décompresser un fichier tar gzip
        /// </summary>
        /// <param name="gzArchiveName">Archive à dezipper</param>
        /// <param name="destFolder">Dossier de décompression</param>
        /// <returns>false si l'archive n'a pas pu être décompressée (message dans stringErreur)</returns>
        public bool ExtractTGZ(String gzArchiveName, String destFolder)
        {
            lDebugFrm.Add("ExtractTGZ(" + gzArchiveName + "," + destFolder + ");");
            // Exceptions are turned into a false return value plus stringErreur rather than
            // thrown, because Etape5 passes stringErreur straight to Erreur.
            try
            {
                using (Stream inStream = File.OpenRead(gzArchiveName))
                using (Stream gzipStream = new GZipInputStream(inStream))
                {
                    // The file stream goes through gzip decompression first, and the tar reader
                    // then extracts the decompressed entries into destFolder.
                    TarArchive tarArchive = TarArchive.CreateInputTarArchive(gzipStream);
                    tarArchive.ExtractContents(destFolder);
                    tarArchive.Close();
                }
                return true;
            }
            catch (Exception exc)
            {
                lDebugFrm.Add("ExtractTGZ // " + exc.Message);
                stringErreur = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Compare deux numéros de version nombre par nombre (1.10.0 après 1.9.0) : chaque nombre est
        /// complété de zéros à gauche, puis les textes sont comparés
        /// </summary>
        /// <param name="versionA">Numéro de version ou nom de fichier qui le contient</param>
        /// <param name="versionB">Numéro de version ou nom de fichier qui le contient</param>
        private static int ComparerVersions(string versionA, string versionB)
        {
            // Each run of digits is left-padded with zeros to 20 characters so that an ordinal
            // text comparison orders numbers by value. Example: "1.10.0" becomes …0001.…0010.…0000
            // and "1.9.0" becomes …0001.…0009.…0000, so "1.10.0" sorts after. A null version is
            // treated as the empty string, and any text that is not a digit is compared ordinally,
            // which is case-sensitive.
            Func<string, string> cle = version => Regex.Replace(version ?? string.Empty, @"\d+", nombre => nombre.Value.PadLeft(20, '0'));
            // Returns a negative value, zero or a positive value, so the method also serves as the
            // Comparison<string> used by _lst_Versions.Sort.
            return String.Compare(cle(versionA), cle(versionB), StringComparison.Ordinal);
        }

        /// <summary>
        /// Obtenir l'empreinte d'un fichier
        /// </summary>
        /// <param name="filename">nom du fichier à hasher</param>
        /// <returns>Empreinte du fichier</returns>
        public String GetMD5HashFromFile(String filename)
        {
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                // The whole file is read into memory before it is hashed.
                var hash = md5.ComputeHash(File.ReadAllBytes(filename));
                var sb = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("x2"));
                }
                // Gives 32 uppercase hex characters. AppliquerLesPatchs compares this with the
                // text of the hash files using exact equality, so those files must hold the same
                // uppercase form with no extra whitespace or line break.
                return sb.ToString().ToUpper();
            }
        }

        /// <summary>
        /// Méthode pour compresser le contenu d’un dossier en TAR
        /// </summary>
        /// <param name="tarArchive">Objet de type TarArchive</param>
        /// <param name="sourceDirectory">Dossier à comprimer</param>
        /// <param name="recurse">Inclure les éventuels sous-dossiers</param>
        private void AddDirectoryFilesToTar(TarArchive tarArchive, string sourceDirectory, bool recurse)
        {
            lDebugFrm.Add("AddDirectoryFilesToTar(" + tarArchive.ToString() + "," + sourceDirectory + "," + recurse.ToString() + ");");

            // On y ajoute les fichiers du dossier principal
            TarEntry tarEntry = TarEntry.CreateEntryFromFile(sourceDirectory);
            // The entry for the directory itself is written without recursion; subfolders are
            // added only by the recursive call below.
            tarArchive.WriteEntry(tarEntry, false);

            string[] filenames = Directory.GetFiles(sourceDirectory);
            foreach (string filename in filenames)
            {
                // The test is made on the full path, so any file whose path contains ".tgz" or
                // "Starter2k18.exe" is left out of the archive.
                if (!filename.Contains(".tgz") && !filename.Contains("Starter2k18.exe"))
                {
                    tarEntry = TarEntry.CreateEntryFromFile(filename);
                    tarArchive.WriteEntry(tarEntry, true);
                }
            }

            // En option, il est possible d’inclure les sous-dossiers
            if (recurse)
            {
                // Each subfolder goes through this same method, so the same exclusions apply at
                // every depth.
                string[] directories = Directory.GetDirectories(sourceDirectory);
                foreach (string directory in directories)
                    AddDirectoryFilesToTar(tarArchive, directory, recurse);
            }
        }

        /// <summary>
        /// Modification de l'affichage de l'interface
        /// </summary>
        /// <param name="_Icone">Nom de la ressource qui contient l'image</param>
        private void AppliquerBitmaps(string _Icone)
        {
            // Uses the resx reader opened by ChargerRessources when Theme.resx exists.
            if (bResXExistant == true)
            {
                lDebugFrm.Add("AppliquerBitmaps();");
                // Enumérer les ressources, les extraire
                IDictionaryEnumerator enumerator = Rxr_Ressources.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The first resource whose key equals the name wins. If no key matches,
                    // Pbox_Icone keeps its current image, which is none at construction.
                    if (enumerator.Key.ToString() == _Icone)
                    {
                        Pbox_Icone.Image = (Image)enumerator.Value;
                        break;
                    }
                }
            }
            else
            {
                // Without Theme.resx, the icon file is loaded at 64×64 to match the picture box,
                // and the image is cleared when that file is absent.
                if (File.Exists(Path.Combine(
                    Application.StartupPath, @"Ressources\icone.ico")) == true)
                {
                    Pbox_Icone.Image = Bitmap.FromHicon(new Icon(Path.Combine(
                    Application.StartupPath, @"Ressources\icone.ico"), new Size(64, 64)).Handle);
                }
                else
                {
                    Pbox_Icone.Image = null;
                }
            }
        }

        /// <summary>
        /// Procédure de lancement des patchs
        /// </summary>
        /// <returns>false si un patch n'a pas pu être appliqué (message dans stringErreur)</returns>
        private bool AppliquerLesPatchs()
        {
            lDebugFrm.Add("AppliquerLesPatchs();\r\n\r\n");

            //Variables 
            String FolderNameDest = string.Empty;
            string[] partiesNomPatch;
            string fichierOriginal = string.Empty;
            string fichierMisAJour = string.Empty;
            string fichierDiff = string.Empty;
            string fichierMD5 = string.Empty;
            string _sSommeMD5Destination = string.Empty;
            string _sSommeMD5Patch = string.Empty;
            string _sSommeMD5Original = string.Empty;
            String fBackup = string.Empty;
            // Stays true unless a patch fails. A patch skipped because the installed file's hash
            // differs does not clear it.
            bool bPatchsAppliques = true;

            //Enumère les fichiers du dossier Patchs
            foreach (string _fichierPatch in Directory.GetFiles(dossierPatchs, "*!patch", SearchOption.TopDirectoryOnly))
            {
                // The full path is split on '!'. For example, Patchs\App.exe!a!b!patch gives
                // "…\Patchs\App.exe", "a", "b" and "patch". Parts 1 and 2 name the hash files, and
                // at least three parts are needed for the post-patch check.
                partiesNomPatch = _fichierPatch.Split(new[] { "!" }, StringSplitOptions.RemoveEmptyEntries);
                // Only the file name is kept from the first part; it is the name of the installed
                // file relative to the startup folder.
                partiesNomPatch[0] = Path.GetFileName(partiesNomPatch[0]);

                // Patches for files whose name contains Starter2k18 are skipped, so the updater's
                // own files are never rewritten here.
                if (partiesNomPatch[0].Contains("Starter2k18") == false)
                {

                    // With the trailing backslash, for the example above: the original is
                    // <startup>\App.exe, the output is <startup>\Patchs\App.exe, and the expected
                    // pre-patch hash is read from Patchs\App.exe!a.
                    FolderNameDest = Application.StartupPath + @"\";

                    fichierOriginal = FolderNameDest + partiesNomPatch[0];
                    fichierMisAJour = FolderNameDest + @"Patchs\" + partiesNomPatch[0];
                    fichierDiff = _fichierPatch;
                    // The patched output in Patchs carries no '!patch' suffix, so it is never
                    // picked up as a patch by the file pattern above.
                    fichierMD5 = Path.GetDirectoryName(_fichierPatch) + @"\" + partiesNomPatch[0] + "!" + partiesNomPatch[1];
                    try
                    {
                        // If either the hash file or the installed file is missing, the error is
                        // recorded and the loop moves on to the next patch.
                        _sSommeMD5Patch = File.ReadAllText(fichierMD5);
                        _sSommeMD5Original = GetMD5HashFromFile(fichierOriginal);
                    }
                    catch (Exception exc)
                    {
                        //Fichier installé ou empreinte absent : le patch ne peut pas être appliqué
                        lDebugFrm.Add("err " + exc.Message);
                        stringErreur = exc.Message;
                        bPatchsAppliques = false;
                        continue;
                    }

                    lDebugFrm.Add("");
                    lDebugFrm.Add("Original:".PadRight(12) + fichierOriginal.PadRight(60) + @"     " + _sSommeMD5Original);
                    lDebugFrm.Add("MisAJour:".PadRight(12) + fichierMisAJour.PadRight(60) + @"     " + _sSommeMD5Patch);
                    lDebugFrm.Add("Diff:".PadRight(12) + fichierDiff.PadRight(60));

                    // A mismatch means the installed file is not the version this diff was built
                    // from. It is left untouched and only logged, and the overall result stays
                    // true.
                    if (_sSommeMD5Original != _sSommeMD5Patch)
                    {
                        lDebugFrm.Add("Les hachages MD5 ne correspondent pas.");
                    }
                    else
                    {
                        lDebugFrm.Add("Les hachages MD5 correspondent.");
                        // Backups\name is overwritten each time; the Backups folder comes from
                        // CreerDossiers.
                        fBackup = (FolderNameDest + @"Backups\" + partiesNomPatch[0]);
                        lDebugFrm.Add("fBackup:".PadRight(12) + fBackup);

                        //On commence par faire une copie du fichier original dans Backups
                        File.Copy(fichierOriginal, fBackup, true);

                        try
                        {
                            lDebugFrm.Add("BinaryPatchUtility:\r\nfOriginal=" + fichierOriginal +
                                          "\r\nfichierMisAJour=" + fichierMisAJour);
                            // The original is opened read-only and the output is created or
                            // truncated. The diff is supplied as a delegate that opens a fresh
                            // read stream each time it is called, and both file streams are closed
                            // before the hashes below are computed.
                            using (FileStream lOriginal = new FileStream(fichierOriginal, FileMode.Open,
                                   FileAccess.Read, FileShare.Read))
                            using (FileStream fichierMaJ = new FileStream(fichierMisAJour, FileMode.Create))
                                BinaryPatchUtility.Apply(lOriginal, () => new FileStream(fichierDiff, FileMode.Open, FileAccess.Read, FileShare.Read),
                                fichierMaJ);

                            //Recupèrer la source MD5 de _sFichierMD5
                            fichierMD5 = Path.GetDirectoryName(_fichierPatch) + @"\" + partiesNomPatch[0] + "!" + partiesNomPatch[2];
                            // The third part of the name selects the file holding the hash the
                            // patched output must have.
                            _sSommeMD5Patch = File.ReadAllText(fichierMD5);
                            _sSommeMD5Destination = GetMD5HashFromFile(fichierMisAJour);

                            lDebugFrm.Add("fichierMD5:".PadRight(30) + fichierMD5);
                            lDebugFrm.Add("_sSommeMD5Patch:".PadRight(30) + _sSommeMD5Patch);
                            lDebugFrm.Add("_sSommeMD5Destination:".PadRight(30) + _sSommeMD5Destination);
                            // On a match, the installed file is replaced by deleting it and moving
                            // the patched copy into its place. The backup stays in Backups.
                            if (_sSommeMD5Destination == _sSommeMD5Patch)
                            {
                                lDebugFrm.Add("OK");
                                lDebugFrm.Add("fDelete:".PadRight(30) + fichierOriginal);
                                lDebugFrm.Add("fMove:".PadRight(30) + fichierMisAJour + " -> " + fichierOriginal);
                                File.Delete(fichierOriginal);
                                File.Move(fichierMisAJour, fichierOriginal);
                            }
                            else
                            {
                                lDebugFrm.Add("NOK");
                                lDebugFrm.Add("fDelete:".PadRight(30) + fichierMisAJour);
                                lDebugFrm.Add("fDelete:".PadRight(30) + fichierOriginal);
                                lDebugFrm.Add("fMove:".PadRight(30) + fBackup + " -> " + fichierOriginal);
                                // On a mismatch, the patched output is discarded and the backup is
                                // moved back over the original, so the backup file is consumed.
                                File.Delete(fichierMisAJour);
                                File.Delete(fichierOriginal);
                                File.Move(fBackup, fichierOriginal);
                                //Le fichier patché n'a pas l'empreinte attendue : l'original est remis, la mise à jour a échoué
                                stringErreur = "L'empreinte MD5 de " + partiesNomPatch[0] + " ne correspond pas après le patch.";
                                // The error is recorded but the loop continues, so the remaining
                                // patches are still tried.
                                bPatchsAppliques = false;
                            }
                        }
                        catch (FileNotFoundException exc)
                        {
                            // A missing file and any other exception are handled the same way: the
                            // message and stack trace are traced, and the error is recorded. Any
                            // file already replaced by this patch is not rolled back here.
                            lDebugFrm.Add("err " + exc.Message);
                            lDebugFrm.Add("tra " + exc.StackTrace);
                            stringErreur = exc.Message;
                            bPatchsAppliques = false;
                        }
                        catch (Exception exc)
                        {
                            //Mise à jour du fichier .diff annulé suite à une erreur.
                            lDebugFrm.Add("err " + exc.Message);
                            lDebugFrm.Add("tra " + exc.StackTrace);
                            stringErreur = exc.Message;
                            bPatchsAppliques = false;
                        }

                    }
                }
            }
            lDebugFrm.Add("inf AppliquerLesPatchs() : mise à jour terminée");
            // True only if no patch hit an error. When several fail, stringErreur holds the
            // message from the last one.
            return bPatchsAppliques;
        }


        /// <summary>
        /// Rendre certaines parties de l'interface transparentes
        /// </summary>
        private void AppliquerTransparence()
        {
            lDebugFrm.Add("AppliquerTransparence();");
            // Each control is reparented onto the form with a transparent background, so the
            // form's colour from Etape0 shows through behind the title, the details text and the
            // icon.
            Lbl_Titre.Parent = this; Lbl_Titre.BackColor = Color.Transparent;
            Lbl_Details.Parent = this; Lbl_Details.BackColor = Color.Transparent;
            Pbox_Icone.Parent = this; Pbox_Icone.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Charger les ressources externes
        /// </summary>
        /// <param name="_fichierRessources">Chargement du fichier des ressources externes</param>
        private void ChargerRessources(string _fichierRessources)
        {
            lDebugFrm.Add("ChargerRessources(" + _fichierRessources + "); ");
            if (File.Exists(_fichierRessources) == true)
            {
                bResXExistant = true;
                // The reader is kept in a field, not disposed here, because AppliquerBitmaps
                // enumerates it afterwards.
                Rxr_Ressources = new ResXResourceReader(_fichierRessources);
            }
            else
            {
                bResXExistant = false;
            }
        }

        /// <summary>
        /// Compresser les dossiers spécifiés en archive TAR GZ
        /// </summary>
        /// <param name="tgzFilename">Nom de fichier en sortie</param>
        /// <param name="sourceDirectory">Dosssier source à compresser</param>
        private void CreateTarGz(string tgzFilename, string sourceDirectory)
        {
            lDebugFrm.Add("CreateTarGz(" + tgzFilename + "," + sourceDirectory + ");");
            // Builds a gzip-compressed tar archive: file stream, then gzip stream, then the tar
            // writer.
            Stream outStream = File.Create(tgzFilename);
            Stream gzoStream = new GZipOutputStream(outStream);
            TarArchive tarArchive =
                TarArchive.CreateOutputTarArchive(gzoStream);
            //
            // Note that the RootPath is currently case sensitive
            // and must be forward slashes e.g. "c:/temp"
            // and must not end with a slash, else empty direrctory names are included
            // for the final segment of the name
            //
            tarArchive.RootPath = sourceDirectory.Replace('\\', '/');
            // The root path uses forward slashes and has no trailing slash, e.g. "C:\App\" becomes
            // "C:/App", so entry names are stored relative to the source folder.
            if (tarArchive.RootPath.EndsWith("/"))
                tarArchive.RootPath =
                    tarArchive.RootPath.Remove(tarArchive.RootPath.Length - 1);

            // Only the top-level files of the folder go in, and the exclusions in
            // AddDirectoryFilesToTar apply.
            AddDirectoryFilesToTar(tarArchive, sourceDirectory, false);
            tarArchive.Close();
        }

        /// <summary>
        /// Créer les dossiers nécessaires
        /// </summary>
        private void CreerDossiers()
        {
            lDebugFrm.Add("CreerDossiers();");

            // Each folder is created only if missing. Logs must exist before EnregistrerBogue
            // writes, and Backups before AppliquerLesPatchs copies into it.
            if (Directory.Exists(Path.Combine(Application.StartupPath, "Logs")) == false)
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Logs"));
            }
            if (Directory.Exists(Path.Combine(Application.StartupPath, "Patchs")) == false)
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Patchs"));
            }
            if (Directory.Exists(Path.Combine(Application.StartupPath, "Backups")) == false)
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Backups"));
            }
        }

        /// <summary>
        /// Décompresser les fichiers gziper
        /// </summary>
        /// <param name="archiveFilenameIn">Archive à décompresser</param>
        /// <param name="outFolder">Répertoire où décompresser les fichiers</param>
        private bool DezipperMajZip(string archiveFilenameIn, string password, string outFolder)
        {
            lDebugFrm.Add("DezipperMajZip(" + archiveFilenameIn + "," + (String.IsNullOrEmpty(password) ? string.Empty : "***") + "," + outFolder + ");");

            ZipFile zf = null;
            try
            {
                // Opens a zip archive and writes every file entry under outFolder, keeping its
                // relative path.
                FileStream fs = File.OpenRead(archiveFilenameIn);
                zf = new ZipFile(fs);
                if (!String.IsNullOrEmpty(password))
                {
                    // The password is set only when one is given; an empty or null password leaves
                    // the archive read without one.
                    zf.Password = password; // AES encrypted entries are handled automatically
                }
                foreach (ZipEntry zipEntry in zf)
                {
                    // Directory entries are skipped; the folders they would create are made from
                    // each file's path below.
                    if (!zipEntry.IsFile)
                    {
                        continue; // Ignore directories
                    }

                    String entryFileName = zipEntry.Name;

                    var buffer = new byte[4096];     // 4K is optimum
                    Stream zipStream = zf.GetInputStream(zipEntry);

                    // Each entry is written under outFolder, and its parent folders are created
                    // first. An existing file with the same path is overwritten by File.Create.
                    String fullZipToPath = Path.Combine(outFolder, entryFileName);
                    string directoryName = Path.GetDirectoryName(fullZipToPath);
                    if (directoryName != null && directoryName.Length > 0)
                        Directory.CreateDirectory(directoryName);

                    // Unzip file in buffered chunks. This is just as fast as unpacking
                    // to a buffer the full size of the file, but does not waste memory.
                    // The "using" will close the stream even if an exception occurs.
                    using (FileStream streamWriter = File.Create(fullZipToPath))
                    {
                        StreamUtils.Copy(zipStream, streamWriter, buffer);
                    }
                }
            }
            catch (Exception exc)
            {
                // The message is appended to any earlier error text instead of replacing it.
                stringErreur += exc.Message;
                return false;
            }
            finally
            {
                if (zf != null)
                {
                    // IsStreamOwner is set so that closing the ZipFile also closes the FileStream
                    // opened above, whether or not extraction succeeded.
                    zf.IsStreamOwner = true; // Makes close also shut the underlying stream
                    zf.Close(); // Ensure we release resources
                }
            }
            return true;
        }

        /// <summary>
        /// Affiche les messages d'erreur ou d'information
        /// </summary>
        /// <param name="sMessage">Message à afficher</param>
        private void Erreur(string sMessage)
        {
            // The form stops staying on top while the message box waits for an answer.
            TopMost = false;
            Lbl_Form_Bottom.BackColor = Color.FromArgb(255, 50, 50);
            Lbl_Form_Left.BackColor = Color.FromArgb(255, 50, 50);
            Lbl_Form_Right.BackColor = Color.FromArgb(255, 50, 50);
            Lbl_Form_Top.BackColor = Color.FromArgb(255, 50, 50);
            // Every step timer is stopped, so no pending step runs while the modal message box is
            // pumping messages.
            timer1.Enabled = false;
            timer2.Enabled = false;
            timer3.Enabled = false;
            timer5.Enabled = false;
            timer6.Enabled = false;
            timer7.Enabled = false;
            timerFinal.Enabled = false;
            // On Retry, the chain restarts at Etape1 after 2 seconds instead of 500 ms.
            timer1.Interval = 2000;

            lDebugFrm.Add(sMessage);

            if (MessageBox.Show(this, sMessage +
                "\r\n\r\nVoulez vous recommencer la mise à jour ?\r\nVous pouvez démarrer l'ancienne version de " + ApplicationNom + " en cliquant sur \"Annuler\".",
                "Erreur pendant la mise à jour de " + ApplicationNom, MessageBoxButtons.RetryCancel,
                MessageBoxIcon.Error) == DialogResult.Cancel)
            {
                // Cancel starts the currently installed executable, if there is one, and closes
                // the form; closing writes the log.
                EtapeFinale();
                Close();
            }
            else
            {
                // Retry first restores the configured colours over the red error frame, then
                // restarts the whole chain from Etape1.
                Etape0();
                timer1.Enabled = true;
            }




        }

        /// <summary>
        /// Initialisation des couleurs
        /// </summary>
        private void Etape0()  //Colorisation
        {
            lDebugFrm.Add("Etape0();");

            // couleurA sets the form's background and couleurB its text colour. couleurC and
            // couleurD set the top frame label, and the other three frame labels copy it.
            BackColor = ColorTranslator.FromHtml(couleurA);
            ForeColor = ColorTranslator.FromHtml(couleurB);

            Lbl_Form_Top.BackColor = ColorTranslator.FromHtml(couleurC);
            Lbl_Form_Top.ForeColor = ColorTranslator.FromHtml(couleurD);

            Lbl_Form_Bottom.BackColor = Lbl_Form_Top.BackColor;
            Lbl_Form_Left.BackColor = Lbl_Form_Top.BackColor;
            Lbl_Form_Right.BackColor = Lbl_Form_Top.BackColor;

            Lbl_Form_Bottom.ForeColor = Lbl_Form_Top.ForeColor;
            Lbl_Form_Left.ForeColor = Lbl_Form_Top.ForeColor;
            Lbl_Form_Right.ForeColor = Lbl_Form_Top.ForeColor;
        }

        /// <summary>
        /// Préparation de l'application
        /// </summary>
        private void Etape1()  // Préparation
        {
            lDebugFrm.Add("Etape1();");
            Lbl_Titre.Text = @"Initialisation de " + ApplicationNom;
            Lbl_Details.Text = @"Vérification en cours...";
            Application.DoEvents();

            lDebugFrm.Add("Process[] \"" + ApplicationProjet + "\"\r\n");
            // Processes are matched by name on ApplicationProjet, not on the executable file name.
            Process[] lstProcess = Process.GetProcessesByName(ApplicationProjet);

            foreach (Process _tProc in lstProcess)
            {
                // A process is killed only when its main module lies in this same folder, so
                // copies installed elsewhere keep running. The comparison is an exact string
                // comparison of the paths.
                if (Application.StartupPath == Path.GetDirectoryName(_tProc.Modules[0].FileName))
                {
                    lDebugFrm.Add("- Arrêt du processus " + _tProc.Modules[0].FileName + "\r\n");
                    // After the kill, the step waits up to 10 s for the process to exit plus
                    // another 500 ms, pumping messages in between, before its files are patched.
                    _tProc.Kill();
                    Application.DoEvents();
                    _tProc.WaitForExit(10000);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(500);
                    Application.DoEvents();
                }
            }

            lDebugFrm.Add("CreerDossierLogs();\r\n");
            string dossierLog = Path.Combine(Application.StartupPath, "Logs");
            // The hidden attribute is set only if the folder is created here; CreerDossiers has
            // normally created it already.
            if (Directory.Exists(dossierLog) == false)
            {
                DirectoryInfo logfolder = Directory.CreateDirectory(dossierLog);
                logfolder.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
            }

            // Etape1 always hands over to Etape2.
            timer2.Enabled = true;
        }

        /// <summary>
        /// Réalise les opérations pour la préparation de l'étape fichier
        /// </summary>
        private void Etape2()  //Recherche MaJ
        {
            try
            {
                lDebugFrm.Add("Etape2()");
                Lbl_Titre.Text = @"Initialisation de " + ApplicationNom;
                Lbl_Details.Text = @"Recherche d'une mise à jour...";

                Application.DoEvents();

                // If the executable is missing, the version check is skipped and Etape3 runs
                // directly, with both version fields left as they were.
                string cheminComplet = Path.Combine(Application.StartupPath, ApplicationExe);
                if (File.Exists(cheminComplet) == true)
                {
                    FileVersionInfo versionFichierExecutable = FileVersionInfo.GetVersionInfo(cheminComplet);
                    stringVersionInstallee = versionFichierExecutable.ProductVersion;

                    stringFichierTemporaire = Path.GetTempFileName();

                    // The base URL is joined by plain concatenation, so it must end with '/'. The
                    // result is <base>maj/<projet>.ver.
                    WebClient wc = new WebClient();
                    stringUrlComplete = stringUrlBase + @"maj/" + ApplicationProjet + @".ver";  // Rech Fichier MaJ
                    wc.DownloadFile(
                        new Uri(stringUrlComplete),
                        stringFichierTemporaire);
                    wc.Dispose();

                    if (File.Exists(stringFichierTemporaire) == true)
                    {
                        //--Récupérer le contenu dans une chaine de caractères
                        StreamReader streamReader = new StreamReader(stringFichierTemporaire);  // On ouvre les données éditées
                        stringVersionEnLigne = streamReader.ReadToEnd();                        // On charge les données dans notre variable
                        streamReader.Close();                                                   // On ferme !
                        streamReader.Dispose();
                        File.Delete(stringFichierTemporaire);
                        // Surrounding whitespace and line breaks are removed so the text compares
                        // cleanly with the installed ProductVersion.
                        stringVersionEnLigne = stringVersionEnLigne.Trim();
                    }
                    else
                    {
                        // With "N.D.", neither timer3 nor timerFinal is started by this step.
                        stringVersionEnLigne = @"N.D.";
                    }

                    lDebugFrm.Add(@"Version en ligne  :" + stringVersionEnLigne);
                    lDebugFrm.Add(@"Version installée :" + stringVersionInstallee);

                    if (stringVersionEnLigne != @"N.D.")
                    {
                        // Only a strictly newer online version leads to the download. An equal or
                        // older one goes straight to launching the installed application.
                        if (ComparerVersions(stringVersionEnLigne, stringVersionInstallee) > 0)
                        {
                            lDebugFrm.Add("->timer3");
                            timer3.Enabled = true;
                        }
                        else
                        {
                            lDebugFrm.Add("->timerFinal");
                            timerFinal.Enabled = true;
                        }
                    }
                }
                else
                {
                    timer3.Enabled = true;
                }
            }
            catch (WebException exc)
            {
                // Any failure, including a failed download, deletes the temporary file if it
                // exists and goes to Erreur.
                if (File.Exists(stringFichierTemporaire))
                {
                    File.Delete(stringFichierTemporaire);
                }
                Erreur(exc.Message);
            }
            catch (Exception exc)
            {
                if (File.Exists(stringFichierTemporaire))
                {
                    File.Delete(stringFichierTemporaire);
                }
                Erreur(exc.Message);
            }
        }

        /// <summary>
        /// Téléchargement de la mise à jour et paramétrage
        /// </summary>
        private void Etape3()  //Téléchargement
        {
            lDebugFrm.Add("Etape3();");
            Lbl_Titre.Text = @"Mise à jour de " + ApplicationNom;
            Lbl_Details.Text = @"Téléchargement de la nouvelle version...";
            Application.DoEvents();

            try
            {
                // The download happens only when the online version is known and is either newer
                // than the installed one or there is no installed version.
                if (stringVersionEnLigne != "N.D.")
                {
                    if (ComparerVersions(stringVersionEnLigne, stringVersionInstallee) > 0
                        || stringVersionInstallee == null)
                    {
                        stringUrlComplete = stringUrlBase + @"patchs/patch_" + stringVersionInstallee + @"_" +
                                            stringVersionEnLigne + ".tgz";
                        using (WebClient wc = new WebClient())
                        {
                            lDebugFrm.Add("wc.DownloadFile();" + stringUrlComplete + " * " + Path.Combine(Application.StartupPath, "maj-" + ApplicationProjet + ".tgz"));
                            wc.DownloadFile(stringUrlComplete, Path.Combine(Application.StartupPath, "maj-" + ApplicationProjet + @".tgz"));
                        }
                        timer5.Enabled = true;
                    }
                }
            }
            catch (WebException exc) when ((exc.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                // Reached only when the server answered with 404. Other web errors, including
                // those with no response, and every other exception go to the last catch. The
                // fallback looks for a full installer instead of a patch.
                lDebugFrm.Add("wc.DownloadFile(); erreur 404");
                try
                {
                    stringUrlComplete = stringUrlBase + @"setup/";
                    WebClient _wc = new WebClient();

                    _wc.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");
                    // The setup folder's HTML listing is downloaded as text.
                    string pageSetup = _wc.DownloadString(stringUrlComplete);
                    _wc.Dispose();

                    Match m;
                    // Captures href values that are either quoted or unquoted; only those ending
                    // in ".exe" are kept.
                    string hrefPattern = @"href\s*=\s*(?:[""'](?<1>[^""']*)[""']|(?<1>\S+))";
                    var _lst_Versions = new List<string>();

                    try
                    {
                        m = Regex.Match(pageSetup, hrefPattern,
                            RegexOptions.IgnoreCase | RegexOptions.Compiled,
                            TimeSpan.FromSeconds(1));
                        while (m.Success)
                        {
                            if (m.Groups[1].ToString().EndsWith(".exe"))
                            {
                                // The href is appended to the base URL after "../..".
                                _lst_Versions.Add(stringUrlBase + @"../.." + m.Groups[1]);
                            }
                            m = m.NextMatch();
                        }
                    }
                    catch (RegexMatchTimeoutException)
                    {
                        // If matching takes more than one second, a message is shown and the hrefs
                        // found so far are kept.
                        MessageBox.Show("The matching operation timed out.");
                    }

                    //Tri selon les numéros de version (0.1.0.10000 après 0.1.0.999)
                    _lst_Versions.Sort(ComparerVersions);
                    // Example: hrefs ending in 0.1.0.999.exe and 0.1.0.10000.exe sort with 10000
                    // last, so the last element is the highest version.
                    if (_lst_Versions.Count == 0)
                    {
                        Erreur("Aucune installation de la mise à jour " + stringVersionEnLigne + " n'a été trouvée sur le serveur.");
                        return;
                    }
                    // The installer is saved under a random name in the temp folder, so no earlier
                    // download is overwritten.
                    string fichierInstallateur = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".exe");
                    WebClient _wcInstallateur = new WebClient();
                    lDebugFrm.Add("wc.DownloadFile _lst_Versions " + _lst_Versions[_lst_Versions.Count - 1] + " * " + fichierInstallateur);
                    _wcInstallateur.DownloadFile(_lst_Versions[_lst_Versions.Count - 1], fichierInstallateur);
                    _wcInstallateur.Dispose();

                    // The form drops TopMost so the message box and the installer window can come
                    // to the front.
                    TopMost = false;
                    System.Windows.Forms.MessageBox.Show("Pour continuer, il est nécessaire d'installer la mise à jour " + stringVersionEnLigne, "Installation de la mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The installer is started and this form closes without starting the
                    // application; the installer takes over.
                    Process.Start(fichierInstallateur);
                    Close();
                }
                catch (Exception excSetup)
                {
                    //Page setup ou installateur inaccessible : même traitement que les autres erreurs
                    lDebugFrm.Add("erreur " + excSetup.Message);
                    Erreur(excSetup.Message);
                }
            }
            catch (Exception exc)
            {
                // Every other failure of the download step goes to Erreur.
                lDebugFrm.Add("erreur " + exc.Message);
                Erreur(exc.Message);
            }
        }

        /// <summary>
        /// Extraction des archives
        /// </summary>
        private void Etape5()  //Dezip Patch
        {
            lDebugFrm.Add("Etape5();");
            Lbl_Titre.Text = @"Mise à jour de " + ApplicationNom;
            Lbl_Details.Text = @"Préparation...";
            Application.DoEvents();
            lDebugFrm.Add("Directory.Exists(dossierPatchs) " + dossierPatchs);
            // Patchs is recreated if it was removed after CreerDossiers ran.
            if (Directory.Exists(dossierPatchs) == false)
            {
                Directory.CreateDirectory(dossierPatchs);
                lDebugFrm.Add("Directory.CreateDirectory(dossierPatchs) " + dossierPatchs);
            }
            lDebugFrm.Add("ExtractTGZ " + Application.StartupPath + "\\maj-" + ApplicationProjet + ".tgz * " + dossierPatchs);
            // The archive name must match the one Etape3 saved. On failure, the message set by
            // ExtractTGZ is shown through Erreur.
            if (ExtractTGZ(Application.StartupPath + "\\maj-" + ApplicationProjet + ".tgz", dossierPatchs) == false)
            {
                Erreur(stringErreur);
                return;
            }

            // The next step starts only after a successful extraction.
            timer6.Enabled = true;
        }

        /// <summary>
        /// Mise à jour des fichiers de l'application
        /// </summary>
        private void Etape6()  //Apply Patch
        {
            lDebugFrm.Add("Etape6();");
            Lbl_Titre.Text = @"Mise à jour de " + ApplicationNom;
            Lbl_Details.Text = @"Installation de la mise à jour...";
            Application.DoEvents();

            // On failure, the last recorded patch error is shown. Retrying restarts from Etape1,
            // not from this step.
            if (AppliquerLesPatchs() == false)
            {
                Erreur(stringErreur);
                return;
            }

            // Cleanup runs only after every patch succeeded or was skipped.
            timer7.Enabled = true;
        }

        private void Etape7()  //nettoyage
        {
            lDebugFrm.Add("Etape7();");
            Lbl_Titre.Text = @"Mise à jour de " + ApplicationNom;
            Lbl_Details.Text = @"Nettoyage...";
            Application.DoEvents();

            //Supprimer les fichiers patch
            string[] filePaths = Directory.GetFiles(dossierPatchs);
            // Deletes every top-level file in Patchs: diffs, hash files and any leftover output.
            // Subfolders are kept, and so is the Backups folder.
            foreach (string filePath in filePaths)
            {
                File.Delete(filePath);
            }


            //Supprimer le fichier principal
            SetSupprimerMajZip();

            // Cleanup always ends by launching the application.
            timerFinal.Enabled = true;

        }

        /// <summary>
        /// lancer l'application
        /// </summary>
        private void EtapeFinale()  //Final étape
        {
            lDebugFrm.Add("EtapeFinale();");
            Application.DoEvents();
            Cursor = Cursors.Default;

            Application.DoEvents();
            // The executable is started with the argument "--start" only if it exists; the form
            // closes either way, which writes the log.
            lDebugFrm.Add(Application.StartupPath + "\\" + ApplicationExe);
            if (File.Exists(Application.StartupPath + "\\" + ApplicationExe) == true)
            {
                Process.Start(Path.Combine(Application.StartupPath, ApplicationExe), @"--start");
            }
            Close();
        }

        /// <summary>
        /// Supprimer le fichier temporaire ayant servi pour la mise à jour
        /// </summary>
        private bool SetSupprimerMajZip()
        {
            // Deletes the downloaded maj-<projet>.tgz if present. The method always returns true,
            // and Etape7 ignores the value.
            if (File.Exists(Application.StartupPath + "\\maj-" + ApplicationProjet + ".tgz") == true)
            {
                File.Delete(Application.StartupPath + "\\maj-" + ApplicationProjet + ".tgz");
            }
            return true;
        }

        private void Timer0_Tick(object sender, EventArgs e)
        {
            // The first tick, 500 ms after the designer enables timer0, lets the form show before
            // Etape1 starts killing processes and downloading.
            Application.DoEvents();
            timer0.Enabled = false;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Lancement de l'étape de l'application. Appelé lors du Load de la form
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Each handler disables its own timer before running its step. Steps pump messages
            // with DoEvents, so an enabled timer could otherwise tick again and start the same
            // step a second time.
            timer1.Enabled = false;
            Etape1();
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            Etape2();
        }

        private void Timer3_Tick(object sender, EventArgs e)
        {
            timer3.Enabled = false;
            Etape3();
        }

        private void Timer5_Tick(object sender, EventArgs e)
        {
            timer5.Enabled = false;
            Etape5();
        }

        private void Timer6_Tick(object sender, EventArgs e)
        {
            timer6.Enabled = false;
            Etape6();
        }

        private void Timer7_Tick(object sender, EventArgs e)
        {
            timer7.Enabled = false;
            Etape7();
        }

        private void TimerFinal_Tick(object sender, EventArgs e)
        {
            // Runs the application launch once; EtapeFinale closes the form itself.
            timerFinal.Enabled = false;
            EtapeFinale();
        }

        private void FrmStarter_FormClosing(object sender, FormClosingEventArgs e)
        {
            string sDetails = string.Empty;
            // The trace lines are joined with a line break after each, in the order they were
            // added.
            foreach (string sTmp in lDebugFrm)
            {
                sDetails += sTmp + Environment.NewLine;
            }

            // Every close writes a log, whether the update succeeded, failed, was cancelled, or
            // handed over to an installer.
            EnregistrerBogue(sDetails);
        }

        /// <summary>
        /// Sauvegarder les événements
        /// </summary>
        /// <param name="sDetails">Détail des événements</param>
        public void EnregistrerBogue(string sDetails)
        {
            DateTime dateDuJour = DateTime.Now;

            // A header with this updater's version is placed before the trace.
            sDetails = "Starter2k18 (" + Application.ProductVersion + ").\r\n\r\n" + sDetails;

            string fullPath = Path.Combine(Application.StartupPath, "Logs") + "\\";

            var sFichierLog = fullPath + Application.ProductName + "_" + Application.ProductVersion.Replace(".", "-") + "_";

            sFichierLog += dateDuJour.Year.ToString("0000", CultureInfo.CreateSpecificCulture("fr-fr"));
            sFichierLog += dateDuJour.Month.ToString("00", CultureInfo.CreateSpecificCulture("fr-fr"));
            sFichierLog += dateDuJour.Day.ToString("00", CultureInfo.CreateSpecificCulture("fr-fr"));

            sFichierLog += "_";

            sFichierLog += dateDuJour.Hour.ToString("00", CultureInfo.CreateSpecificCulture("fr-fr"));
            sFichierLog += dateDuJour.Minute.ToString("00", CultureInfo.CreateSpecificCulture("fr-fr"));
            sFichierLog += dateDuJour.Second.ToString("00", CultureInfo.CreateSpecificCulture("fr-fr"));

            sFichierLog += ".frm.log";

            // StreamWriter with a path overwrites an existing file, so two logs written within the
            // same second keep only the last one.
            using (StreamWriter _swBuffer = new StreamWriter(sFichierLog))
            {
                _swBuffer.Write(sDetails);
            }
        }
    }
}
