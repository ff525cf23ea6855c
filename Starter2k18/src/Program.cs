/*
 * Starts a launcher that lets only one instance run per install folder, reads its settings from
 * Starter2k18.xml next to the executable, and then either opens the FrmStarter update window or
 * starts the configured application directly. Main registers the crash handlers first, makes sure
 * the Logs folder exists, then loads the settings through GetString before it builds any path that
 * uses them. Each step appends a trace line to lDebug, and OnProcessExit writes those lines to a
 * log file through EnregistrerBogue when the process ends. The update window is shown when the
 * "verifmaj" argument is given or when the Derniere.maj marker file is missing or more than a day
 * old.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Starter2k18
{
    static class Program
    {
        /// <summary>
        /// Fixed part of the mutex name; Main appends the MD5 of the install folder, so copies
        /// installed in different folders do not block each other.
        /// </summary>
        private const string AppUniqueId = "401DA02A-0FF2-453F-8DD1-82B949C93EDC";
        /// <summary>
        /// Trace lines gathered during startup; nothing reads them until OnProcessExit joins them
        /// into one log entry.
        /// </summary>
        static List<string> lDebug = new List<string>();
        /// <summary>
        /// Settings filled by ChargerVariables, each one an empty string when Starter2k18.xml lacks
        /// the attribute. DossierTemporaire is derived from ApplicationNom and set afterwards in
        /// Main.
        /// </summary>
        static string ApplicationNom, ApplicationProjet, ApplicationDossier, ApplicationUrl, ApplicationExe, StarterIcone, StarterCouleurA, StarterCouleurB, StarterCouleurC, StarterCouleurD, DossierTemporaire;

        /// <summary>
        /// Writes one log file named like Logs\Product_1-0-0-0_yyyyMMdd_HHmmss.cmd.log. A second
        /// call in the same second is appended to the first file, and the Logs folder must already
        /// exist or the StreamWriter throws.
        /// </summary>
        public static void EnregistrerBogue(string sDetails)
        {
            // Reads the clock once so every part of the file name comes from the same moment.
            DateTime d = DateTime.Now;
            sDetails = "Starter2k18\r\n\r\n" + sDetails;
            // The folder comes from Application.StartupPath, while Main creates Logs under the
            // assembly's folder; the write only succeeds where that folder exists.
            string sFileName = Path.Combine(Application.StartupPath, "Logs") + @"\";
            sFileName = sFileName + Application.ProductName + "_" + Application.ProductVersion.Replace(".", "-");
            sFileName += "_";
            // The "0000" and "00" formats zero-pad each part, so 5 March at 9:07:03 gives
            // 20xx0305_090703.
            sFileName += d.Year.ToString("0000", CultureInfo.CreateSpecificCulture("fr-FR"));
            sFileName += d.Month.ToString("00", CultureInfo.CreateSpecificCulture("fr-FR"));
            sFileName += d.Day.ToString("00", CultureInfo.CreateSpecificCulture("fr-FR"));
            sFileName += "_";
            sFileName += d.Hour.ToString("00", CultureInfo.CreateSpecificCulture("fr-FR"));
            sFileName += d.Minute.ToString("00", CultureInfo.CreateSpecificCulture("fr-FR"));
            sFileName += d.Second.ToString("00", CultureInfo.CreateSpecificCulture("fr-FR"));
            sFileName += ".cmd.log";
            // Passing true opens the file in append mode, which is why two calls in the same
            // second share one file.
            using (StreamWriter outfile = new StreamWriter(sFileName, true))
            {
                outfile.Write(sDetails);
            }
        }

        /// <summary>
        /// Reads from Starter2k18.xml in ApplicationDossier, so Main must set ApplicationDossier
        /// first; Path.Combine throws ArgumentNullException on null, and that exception is not
        /// caught.
        /// </summary>
        public static bool GetBool(string tag, string valeur, bool defaut)
        {
            return GetBool(Path.Combine(ApplicationDossier, "Starter2k18.xml"), tag, valeur, defaut);
        }

        public static bool GetBool(string fichier, string tag, string valeur, bool defaut)
        {
            XmlDocument xDoc = new XmlDocument();
            try
            {
                xDoc.Load(fichier);
                var xRoot = xDoc.GetElementsByTagName(tag);
                // XmlNodeList returns null when no element has that tag, so .Attributes then
                // throws NullReferenceException and the catch returns defaut.
                var xAttrs = xRoot[0].Attributes;

                // A missing attribute yields null and throws, which gives defaut. A value that is
                // present is compared in lower case, so "True" or "TRUE" give true, but "1" or
                // "yes" give false rather than defaut.
                if (xAttrs != null && xAttrs[valeur].Value.ToLower() == "true")
                    return true;
                else
                    return false;
            }
            catch (FileNotFoundException)
            {
                return defaut;
            }
            catch (XmlException)
            {
                return defaut;
            }
            catch (NullReferenceException)
            {
                return defaut;
            }
        }

        /// <summary>
        /// Same file and precondition as the two-argument GetBool overload.
        /// </summary>
        public static string GetString(string tag, string valeur, string defaut)
        {
            return GetString(Path.Combine(ApplicationDossier, "Starter2k18.xml"), tag, valeur, defaut);
        }

        public static string GetString(string fichier, string tag, string valeur, string defaut)
        {
            XmlDocument xDoc = new XmlDocument();
            try
            {
                xDoc.Load(fichier);
                var xRoot = xDoc.GetElementsByTagName(tag);
                // An absent tag makes xRoot[0] null, and an absent attribute makes xAttrs[valeur]
                // null. Both end in the NullReferenceException catch and return defaut.
                var xAttrs = xRoot[0].Attributes;
                if (xAttrs != null)
                {
                    string result = xAttrs[valeur].Value;
                    // An attribute that is present but empty also falls back to defaut, so callers
                    // cannot tell empty from missing.
                    if (!string.IsNullOrEmpty(result))
                        return xAttrs[valeur].Value;
                    else
                        return defaut;
                }
                else
                {
                    return defaut;
                }
            }
            catch (FileNotFoundException)
            {
                return defaut;
            }
            catch (NullReferenceException)
            {
                return defaut;
            }
            catch (XmlException)
            {
                return defaut;
            }
            catch (DirectoryNotFoundException)
            {
                return defaut;
            }
            catch (IOException)
            {
                return defaut;
            }
        }

        /// <summary>
        /// Handles exceptions on the Windows Forms UI thread. Main routes these here through
        /// SetUnhandledExceptionMode, and the handler writes a full report and then ends the
        /// application.
        /// </summary>
        public static void MyExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            string strException = string.Empty;
            strException += "\r\nMessage : " + ex.Message;
            strException += "\r\n\r\nHelpLink : " + ex.HelpLink;
            strException += "\r\nInnerException : " + ex.InnerException;
            strException += "\r\nSource : " + ex.Source;
            strException += "\r\nTargetSite : " + ex.TargetSite;
            strException += "\r\n\r\nStackTrace :\r\n" + ex.StackTrace;
            strException += "\r\n\r\nData : ";
            strException += "\r\n[EnvironmentVersion] = " + Environment.Version;
            strException += "\r\n[ProductVersion] = " + Application.ProductVersion;
            strException += "\r\n[StartupPath] = " + Application.StartupPath;
            // PROCESSOR_ARCHITECTURE may be unset, so the line is added only when the variable
            // exists.
            string os_arch = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            if (os_arch != null) strException += "\r\n[OSArch] = " + os_arch;
            strException += "\r\n[OSVersion] = " + Environment.OSVersion.Version;
            strException += "\r\n[ProcessorCount] = " + Environment.ProcessorCount.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            strException += "\r\n[TickCount] = " + Environment.TickCount;
            strException += "\r\n[WorkingSet] = " + Environment.WorkingSet.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            strException += "\r\n[UserDomainName] = " + Environment.UserDomainName;
            strException += "\r\n[UserInteractive] = " + Environment.UserInteractive.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            strException += "\r\n[UserName] = " + Environment.UserName;
            strException += "\r\n[MachineName] = " + Environment.MachineName;
            EnregistrerBogue(strException);
            // Closes all forms and message loops after logging, so a UI exception never lets the
            // program continue.
            Application.Exit();
        }

        /// <summary>
        /// Removes spaces from ApplicationNom to name the .lnk file on the desktop. The shortcut
        /// targets Starter2k18.exe in ApplicationDossier and uses the icon from
        /// Ressources\icone.ico.
        /// </summary>
        private static void CreerRaccourci()
        {
            lDebug.Add("CreerRaccourci()");
            string lnkFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), ApplicationNom.Replace(" ", "") + ".lnk");
            lDebug.Add("lnkFileName= " + lnkFileName);
            Shortcut.Create(lnkFileName, Path.Combine(ApplicationDossier, "Starter2k18.exe"), null, ApplicationDossier, ApplicationNom, null, Path.Combine(ApplicationDossier, "Ressources", "icone.ico"));
        }

        /// <summary>
        /// Handles exceptions from any thread that nothing else caught. It builds the same report
        /// as MyExceptionHandler.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = (Exception)e.ExceptionObject;
            try
            {
                string strException = string.Empty;
                strException += "\r\nMessage : " + ex.Message;
                strException += "\r\n\r\nHelpLink : " + ex.HelpLink;
                strException += "\r\nInnerException : " + ex.InnerException;
                strException += "\r\nSource : " + ex.Source;
                strException += "\r\nTargetSite : " + ex.TargetSite;
                strException += "\r\n\r\nStackTrace :\r\n" + ex.StackTrace;
                strException += "\r\n\r\nData : ";
                strException += "\r\n[EnvironmentVersion] = " + Environment.Version;
                strException += "\r\n[ProductVersion] = " + Application.ProductVersion;
                strException += "\r\n[StartupPath] = " + Application.StartupPath;
                string os_arch = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
                if (os_arch != null) strException += "\r\n[OSArch] = " + os_arch;
                strException += "\r\n[OSVersion] = " + Environment.OSVersion.Version;
                strException += "\r\n[ProcessorCount] = " + Environment.ProcessorCount.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
                strException += "\r\n[TickCount] = " + Environment.TickCount;
                strException += "\r\n[WorkingSet] = " + Environment.WorkingSet.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
                strException += "\r\n[UserDomainName] = " + Environment.UserDomainName;
                strException += "\r\n[UserInteractive] = " + Environment.UserInteractive.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
                strException += "\r\n[UserName] = " + Environment.UserName;
                strException += "\r\n[MachineName] = " + Environment.MachineName;
                EnregistrerBogue(strException);
                Application.Exit();
            }
            catch (Exception exc)
            {
                try
                {
                    EnregistrerBogue("Détails de l'erreur : " + ex.Message + "\r\n\r\nException : " + exc.Message);
                    Application.Exit();
                }
                finally
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Returns the MD5 of the UTF-8 bytes as 32 uppercase hex characters. "X2" pads each byte,
        /// so 0x0A becomes "0A". The result keeps the mutex name free of path separators.
        /// </summary>
        public static string CreateMD5(string input)
        {
            // Utilisez la chaîne d'entrée pour calculer le hachage MD5.
            using (MD5 md5 = MD5.Create())
            {
                byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
                byte[] hashBytes = md5.ComputeHash(inputBytes);

                // Convertissez le tableau d'octets en une chaîne hexadécimale
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    sb.Append(hashBytes[i].ToString("X2"));
                }

                // Renvoie le résultat
                return sb.ToString();
            }
        }

        /// <summary>
        /// Runs when the process ends, including after Environment.Exit(1), so every launch leaves
        /// a trace log. An empty list writes only the "Starter2k18" header.
        /// </summary>
        static void OnProcessExit(object sender, EventArgs e)
        {
            string debug = string.Empty;
            foreach (string s in lDebug)
            {
                debug += s + Environment.NewLine;
            }
            EnregistrerBogue(debug);
        }

        [STAThread]
        static void Main(string[] args)
        {
            // SetUnhandledExceptionMode must be called before any window is created, which is why
            // these registrations come first in Main.
            Application.ThreadException += new ThreadExceptionEventHandler(MyExceptionHandler);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            AppDomain.CurrentDomain.ProcessExit += new EventHandler(OnProcessExit);
            lDebug.Clear();
            ApplicationDossier = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            lDebug.Add("ApplicationDossier= " + ApplicationDossier);
            // Logs the same name that the next line builds, so the log shows which mutex an
            // instance waited on.
            lDebug.Add("mutex= Global\\" + AppUniqueId + "-" + CreateMD5(ApplicationDossier));

            // The "Global\\" prefix makes the mutex visible across all sessions on the machine.
            // The using block keeps it alive, and so held, until Main returns, which covers the
            // whole time the update window is open.
            using (Mutex mutex = new Mutex(false, "Global\\" + AppUniqueId + "-" + CreateMD5(ApplicationDossier)))
            {
                // A zero timeout tests without waiting. If another instance from the same folder
                // holds the mutex, this one exits at once with code 1.
                if (!mutex.WaitOne(0, false))
                {
                    Environment.Exit(1);
                }
                else
                {
                    lDebug.Add("Directory.Exists(Path.Combine(ApplicationDossier, \"Logs\"))= " + Directory.Exists(Path.Combine(ApplicationDossier, "Logs")).ToString());
                    // Logs must exist before any crash report or the exit trace can be written,
                    // because EnregistrerBogue does not create it.
                    if (!Directory.Exists(Path.Combine(ApplicationDossier, "Logs")))
                    {
                        try
                        {
                            Directory.CreateDirectory(Path.Combine(ApplicationDossier, "Logs"));
                        }
                        catch (Exception exc) { MessageBox.Show("Erreur fatale : impossible de créer le dossier \"Logs\":" + Environment.NewLine + exc.Message); }
                    }

                    // Must run before DossierTemporaire and the shortcut are built, because both
                    // use ApplicationNom.
                    ChargerVariables();

                    // Spaces are removed from the name, so "Mon Appli" gives %TEMP%\MonAppli. An
                    // empty name leaves just the temp folder itself.
                    DossierTemporaire = Path.Combine(Path.GetTempPath(), ApplicationNom.Replace(" ", ""));
                    lDebug.Add("DossierTemporaire= " + DossierTemporaire);
                    if (!Directory.Exists(DossierTemporaire))
                    {
                        try
                        {
                            Directory.CreateDirectory(DossierTemporaire);
                        }
                        catch (Exception exc) { lDebug.Add("DossierTemporaire edcd " + exc.Message); }
                    }

                    // A missing Config.xml is taken as a first run, so a desktop shortcut is
                    // created.
                    if (!File.Exists(Path.Combine(ApplicationDossier, "Config.xml")))
                    {
                        CreerRaccourci();
                    }

                    bool VerifierMaj = false;
                    string FichierDerniereMaj = Path.Combine(DossierTemporaire, "Derniere.maj");
                    lDebug.Add("FichierDerniereMaj= " + FichierDerniereMaj);
                    // Only a single argument equal to "verifmaj" forces the check; any other count
                    // or value is ignored here.
                    if (args.Length == 1)
                    {
                        lDebug.Add("args.Length = 1");
                        lDebug.Add("args[0] = " + args[0]);
                        if (args[0] == "verifmaj")
                        {
                            VerifierMaj = true;
                        }
                    }
                    if (File.Exists(FichierDerniereMaj))
                    {
                        DateTime dateActuelle = DateTime.UtcNow;
                        DateTime dateFichier = File.GetLastWriteTimeUtc(FichierDerniereMaj);
                        TimeSpan ecartTemp = dateActuelle - dateFichier;
                        // TotalDays greater than 1 means more than 24 hours. A marker written 30
                        // hours ago gives 1.25 and triggers a check, while one written 20 hours
                        // ago gives about 0.83 and does not.
                        if (ecartTemp.TotalDays > 1) VerifierMaj = true;
                    }
                    else
                    {
                        VerifierMaj = true;
                    }

                    lDebug.Add("VerifierMaj= " + VerifierMaj.ToString());
                    if (VerifierMaj)
                    {
                        #region MAJ
                        // Overwriting the marker before the window opens resets its timestamp, so
                        // launches within the next day skip the check even if the update window
                        // fails.
                        using (StreamWriter outfile = new StreamWriter(FichierDerniereMaj))
                        {
                            outfile.Write(Application.ProductVersion);
                            outfile.Close();
                        }

                        lDebug.Add("Application.EnableVisualStyles();");
                        lDebug.Add("Application.SetCompatibleTextRenderingDefault(false);");
                        lDebug.Add("Application.Run(new FrmStarter(" + ApplicationNom + "," + ApplicationProjet + "," + ApplicationExe + "," + ApplicationUrl + "," + StarterIcone + "," + StarterCouleurA + "," + StarterCouleurB + "," + StarterCouleurC + "," + StarterCouleurD + "));");
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        // Blocks until the form closes, while the mutex is still held.
                        Application.Run(new FrmStarter(ApplicationNom, ApplicationProjet, ApplicationExe, ApplicationUrl, StarterIcone, StarterCouleurA, StarterCouleurB, StarterCouleurC, StarterCouleurD));
                        #endregion
                    }
                    else
                    {
                        // With no check due, the configured executable is started with "--start"
                        // if it exists. Main then returns and releases the mutex.
                        if (File.Exists(Path.Combine(ApplicationDossier, ApplicationExe)))
                        {
                            lDebug.Add("File.Exists(" + ApplicationDossier + "|" + ApplicationExe + " = True");
                            Process.Start(Path.Combine(ApplicationDossier, ApplicationExe), "--start");
                            Application.Exit();
                        }
                        else
                        {
                            // Nothing is launched in this case. The process simply ends, and this
                            // line is the only trace of it in the exit log.
                            lDebug.Add("File.Exists(" + ApplicationDossier + "|" + ApplicationExe + " = False");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Each GetString call loads Starter2k18.xml again, and every missing value becomes an
        /// empty string.
        /// </summary>
        private static void ChargerVariables()
        {
            lDebug.Add("ChargerVariables()");
            ApplicationNom = GetString("Application", "Nom", "");
            ApplicationProjet = GetString("Application", "Projet", "");
            ApplicationUrl = GetString("Application", "Url", "");
            ApplicationExe = GetString("Application", "Exe", "");
            StarterCouleurA = GetString("Starter", "CouleurA", "");
            StarterCouleurB = GetString("Starter", "CouleurB", "");
            StarterCouleurC = GetString("Starter", "CouleurC", "");
            StarterCouleurD = GetString("Starter", "CouleurD", "");
            StarterIcone = GetString("Starter", "Icone", "");
        }
    }
}
