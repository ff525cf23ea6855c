using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;




namespace GestionAAPPMA
{
    static class Program
    {
        /// <summary>
        /// Crée un rapport d'erreur
        /// </summary>
        /// <param name="sDetails"></param>
        public static void EnregistrerBogue(string sDetails)
        {
            //On récupère l'heure actuelle
            DateTime LocalDate = DateTime.Now;

            // The support notice is placed first so it is the first thing seen when the file is
            // opened.
            sDetails = "GestionAAPPMA à planté. Veuillez joindre ce rapport dans un courriel à support@editeur.example. Merci.\r\n\r\n" + sDetails;

            //Vérifie que le répertoire Logs est la
            string sLogs = Application.StartupPath + "\\Logs\\";
            // CreateDirectory does nothing when the folder already exists, so no prior check is
            // needed.
            Directory.CreateDirectory(sLogs);
            //On force la version à bien s'afficher
            string sFichier = sLogs + Application.ProductName + "_" + Application.ProductVersion.Replace(".", "-") + "_" + LocalDate.Year;
            //On ajoute le mois
            if (LocalDate.Month > 9)
                sFichier = sFichier + LocalDate.Month.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            else
                sFichier = sFichier + "0" + LocalDate.Month.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            //On ajoute le jour
            if (LocalDate.Day > 9)
                sFichier = sFichier + LocalDate.Day.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            else
                sFichier = sFichier + "0" + LocalDate.Day.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            // The name pattern is Product_Version_YYYYMMDD_HHMMSS.log; for example version
            // 0.1.0.2458 on 5 March 2019 at 09:04:07 gives
            // GestionAAPPMA_0-1-0-2458_20190305_090407.log. Two reports in the same second use the
            // same name and the later one overwrites the earlier.
            sFichier = sFichier + "_";
            //On ajoute l'heure
            if (LocalDate.Hour > 9)
                sFichier = sFichier + LocalDate.Hour.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            else
                sFichier = sFichier + "0" + LocalDate.Hour.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            //On ajoute les minutes
            if (LocalDate.Minute > 9)
                sFichier = sFichier + LocalDate.Minute.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            else
                sFichier = sFichier + "0" + LocalDate.Minute.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            //On ajoute les secondes
            if (LocalDate.Second > 9)
                sFichier = sFichier + LocalDate.Second.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            else
                sFichier = sFichier + "0" + LocalDate.Second.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            //On rajoute l'extension
            sFichier = sFichier + ".log";

            //On crée le fichier actuel
            StreamWriter W = new StreamWriter(sFichier);
            // StreamWriter writes UTF-8 by default, which keeps the accented characters of the
            // header.
            W.Write(sDetails);
            // The writer is closed before Process.Start so the viewer opens a complete file; an
            // exception in Write skips this Close.
            W.Close();

            //On ouvre le fichier d'erreur dans le logiciel par défaut
            System.Diagnostics.Process.Start(sFichier);
        }
        #region Gestion des bogues
        /// <summary>
        /// Gestion Externe des bogues.
        /// </summary>
        /// <param name="sender">objet généré</param>
        /// <param name="e">evenement de thread</param>
        public static void MyExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {	//Retrieving the exception
            Exception ex = e.Exception;
            //Initialization of the variable which will contains all the host informations
            string sDetails = string.Empty;

            //Details : Exception message
            sDetails = sDetails + "\r\nMessage : " + ex.Message;
            //Details : Additional informations for the exception
            sDetails = sDetails + "\r\n\r\nHelpLink : " + ex.HelpLink;
            //Details : Description of the error
            sDetails = sDetails + "\r\nInnerException : " + ex.InnerException;
            //Details : Name of the object or the application
            sDetails = sDetails + "\r\nSource : " + ex.Source;
            //Details : Method in which the error appeared
            sDetails = sDetails + "\r\nTargetSite : " + ex.TargetSite;
            //Details : Entire forward error path
            sDetails = sDetails + "\r\n\r\nStackTrace :\r\n" + ex.StackTrace;

            //Additional details
            sDetails = sDetails + "\r\n\r\nData : ";
            // UserName, MachineName and UserDomainName are written into the report file that the
            // user is asked to send.
            sDetails = sDetails + "\r\n[EnvironmentVersion] = " + Environment.Version;
            sDetails = sDetails + "\r\n[ProductVersion] = " + Application.ProductVersion;
            sDetails = sDetails + "\r\n[StartupPath] = " + Application.StartupPath;
            // The variable can be absent, in which case the OSArch entry is simply left out.
            string sOSArch = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            if (sOSArch != null)
                sDetails = sDetails + "\r\n[OSArch] = " + sOSArch;
            sDetails = sDetails + "\r\n[OSVersion] = " + Environment.OSVersion.Version;
            sDetails = sDetails + "\r\n[ProcessorCount] = " + Environment.ProcessorCount.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            sDetails = sDetails + "\r\n[TickCount] = " + Environment.TickCount;
            sDetails = sDetails + "\r\n[WorkingSet] = " + Environment.WorkingSet.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            sDetails = sDetails + "\r\n[UserDomainName] = " + Environment.UserDomainName;
            sDetails = sDetails + "\r\n[UserInteractive] = " + Environment.UserInteractive.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
            sDetails = sDetails + "\r\n[UserName] = " + Environment.UserName;
            sDetails = sDetails + "\r\n[MachineName] = " + Environment.MachineName;

            // The report is written and opened before the exit, so a failure while writing it
            // propagates out of this handler and the process is not closed by the call below.
            EnregistrerBogue(sDetails);
            // Exit code 999 marks a crash; the same code is used on every error path in this
            // class.
            System.Environment.Exit(999);

        }
        /// <summary>
        /// Gestion Externe des Bogues (version AppDomain).
        /// </summary>
        /// <param name="sender">objet généré</param>
        /// <param name="e">evenement de thread</param>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            //Retrieving the exception
            Exception ex = (Exception)e.ExceptionObject;

            // Unlike the thread handler, building or writing the report is guarded so a second
            // failure still ends the process.
            try
            {
                //Initialization of the variable which will contains all the host informations
                string sDetails = string.Empty;

                //Details : Exception message
                sDetails = sDetails + "\r\nMessage : " + ex.Message;
                //Details : Additional informations for the exception
                sDetails = sDetails + "\r\n\r\nHelpLink : " + ex.HelpLink;
                //Details : Description of the error
                sDetails = sDetails + "\r\nInnerException : " + ex.InnerException;
                //Details : Name of the object or the application
                sDetails = sDetails + "\r\nSource : " + ex.Source;
                //Details : Method in which the error appeared
                sDetails = sDetails + "\r\nTargetSite : " + ex.TargetSite;
                //Details : Entire forward error path
                sDetails = sDetails + "\r\n\r\nStackTrace :\r\n" + ex.StackTrace;

                //Additional details
                sDetails = sDetails + "\r\n\r\nData : ";
                sDetails = sDetails + "\r\n[EnvironmentVersion] = " + Environment.Version;
                sDetails = sDetails + "\r\n[ProductVersion] = " + Application.ProductVersion;
                sDetails = sDetails + "\r\n[StartupPath] = " + Application.StartupPath;
                string sOSArch = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
                if (sOSArch != null)
                    sDetails = sDetails + "\r\n[OSArch] = " + sOSArch;
                sDetails = sDetails + "\r\n[OSVersion] = " + Environment.OSVersion.Version;
                sDetails = sDetails + "\r\n[ProcessorCount] = " + Environment.ProcessorCount.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
                sDetails = sDetails + "\r\n[TickCount] = " + Environment.TickCount;
                sDetails = sDetails + "\r\n[WorkingSet] = " + Environment.WorkingSet.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
                sDetails = sDetails + "\r\n[UserDomainName] = " + Environment.UserDomainName;
                sDetails = sDetails + "\r\n[UserInteractive] = " + Environment.UserInteractive.ToString(CultureInfo.CreateSpecificCulture("fr-FR"));
                sDetails = sDetails + "\r\n[UserName] = " + Environment.UserName;
                sDetails = sDetails + "\r\n[MachineName] = " + Environment.MachineName;

                EnregistrerBogue(sDetails);
                System.Environment.Exit(999);
            }
            catch (Exception e2)
            {
                try
                {
                    // The fallback report holds only the two messages, to limit the work that can
                    // fail again.
                    EnregistrerBogue("Détails de l'erreur : " + ex.Message + "\r\n\r\nException : " + e2.Message);
                    System.Environment.Exit(999);
                }
                finally
                {
                    // Reached when the fallback write itself throws, so the process still exits
                    // with 999 and the second exception is not left to propagate.
                    System.Environment.Exit(999);
                }
            }
        }
        #endregion
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // With no argument the method returns before any window is created, so the process
            // ends; an unknown single argument or two or more arguments also end it without
            // opening a window.
            if (args.Length == 0)
                Application.Exit();
            else if (args.Length == 1)
            {
                // Handlers are attached before any form is built, so an exception thrown in a form
                // constructor is already routed to the report.
                Application.ThreadException += new ThreadExceptionEventHandler(MyExceptionHandler);
                // CatchException sends UI-thread exceptions to MyExceptionHandler instead of the
                // default dialog; it must be set before the first window is created, which is why
                // it sits ahead of Application.Run.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                // Exceptions from non-UI threads bypass ThreadException and arrive here instead.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                if (args[0] == "--setup")
                {
                    // Visual styles and text rendering must be set before the first control is
                    // created, so these two calls stay before the form is constructed.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new FormRessources());
                }
                else if (args[0] == "--start")
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new FormMain());
                }
            }
        }
    }
}
