/*
 * Shared helpers for the test classes. Appeler, Lire and Ecrire reach private methods and fields
 * by reflection. AvecFenetres answers modal windows that open while a blocking call runs. Lancer,
 * InstallerDans and DossierTemporaireNeuf run the real executables from a disposable install
 * folder. Test parallelization is disabled for the whole assembly, because AvecFenetres scans
 * every open form of the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GestionAAPPMA.Tests
{
    /// <summary>
    /// Accès aux membres privés des fenêtres, et fermeture des boîtes de message ouvertes pendant un appel.
    /// </summary>
    static class Outils
    {
        // Dossier des tests (Application.StartupPath est celui de l'hôte de test)
        public static readonly string DossierTests = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Objet may be an instance or a Type; with a Type, a static method is called with a null
        /// target. Overloads are told apart only by parameter count, never by parameter type.
        /// </summary>
        public static object Appeler(object Objet, string Methode, params object[] Parametres)
        {
            Type Type = Objet as Type ?? Objet.GetType();
            MethodInfo Info = Type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(m => m.Name == Methode && m.GetParameters().Length == Parametres.Length);
            try
            {
                return Info.Invoke(Objet is Type ? null : Objet, Parametres);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the inner exception so the test sees the invoked method's own exception
                // and not the reflection wrapper.
                throw ex.InnerException;
            }
        }

        public static T Lire<T>(object Objet, string Champ)
        {
            // A field name that does not exist gives a null FieldInfo and a
            // NullReferenceException. A wrong T gives an InvalidCastException.
            return (T)ChampDe(Objet, Champ).GetValue(Objet);
        }

        public static void Ecrire(object Objet, string Champ, object Valeur)
        {
            ChampDe(Objet, Champ).SetValue(Objet, Valeur);
        }

        static FieldInfo ChampDe(object Objet, string Champ)
        {
            // The lookup starts at the runtime type. Private fields declared in a base class are
            // not found this way.
            return Objet.GetType().GetField(Champ, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        /// <summary>
        /// Exécute l'action ; toute fenêtre modale qui s'ouvre pendant ce temps est confiée à Repondre.
        /// Rend les titres des fenêtres traitées.
        /// </summary>
        public static List<string> AvecFenetres(Action Action, Action<Form> Repondre)
        {
            List<string> Vues = new List<string>();
            // Forms already open before Action are never passed to Repondre.
            HashSet<Form> Avant = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, that
            // is, inside the modal loop that Action blocks on.
            Timer Minuterie = new Timer { Interval = 300 };
            Minuterie.Tick += (s, e) =>
            {
                // Iterates over a copy, because Repondre may close forms and so change OpenForms
                // during the loop.
                foreach (Form Fenetre in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!Avant.Contains(Fenetre) && Fenetre.Modal && Fenetre.Visible)
                    {
                        // The window is marked before Repondre runs, so a window still open at the
                        // next tick is not answered twice.
                        Avant.Add(Fenetre);
                        Vues.Add(Fenetre.GetType().Name + ": " + Fenetre.Text);
                        Repondre(Fenetre);
                    }
                }
            };
            Minuterie.Start();
            try
            {
                Action();
            }
            finally
            {
                // Stopped in finally even when Action throws, so no later tick answers another
                // test's windows.
                Minuterie.Stop();
                Minuterie.Dispose();
            }
            return Vues;
        }

        /// <summary>
        /// Lance un programme .NET sous Mono et rend le processus (à terminer par l'appelant).
        /// </summary>
        public static Process Lancer(string Exe, string Arguments, string Dossier, IDictionary<string, string> Environnement = null)
        {
            // Only the executable path is quoted. Arguments are appended as given.
            ProcessStartInfo Info = new ProcessStartInfo("mono", "\"" + Exe + "\" " + Arguments)
            {
                UseShellExecute = false,
                WorkingDirectory = Dossier,
            };
            // Set before the caller's variables, so Environnement can override it.
            Info.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (Environnement != null)
            {
                foreach (KeyValuePair<string, string> Variable in Environnement)
                    Info.EnvironmentVariables[Variable.Key] = Variable.Value;
            }
            return Process.Start(Info);
        }

        /// <summary>
        /// Copie les exécutables et leurs bibliothèques dans un dossier, comme une installation.
        /// </summary>
        public static string InstallerDans(string Dossier)
        {
            foreach (string Fichier in new[] { "GestionAAPPMA.exe", "Starter2k18.exe" })
            {
                // Overwrites any earlier copy. A missing file makes File.Copy throw.
                File.Copy(Path.Combine(DossierTests, Fichier), Path.Combine(Dossier, Fichier), true);
                File.Copy(Path.Combine(DossierTests, Fichier + ".config"), Path.Combine(Dossier, Fichier + ".config"), true);
            }
            foreach (string Bibliotheque in new[] { "HtmlAgilityPack", "ICSharpCode.SharpZipLib", "System.Buffers", "System.Memory", "System.Numerics.Vectors", "System.Runtime.CompilerServices.Unsafe", "System.Threading.Tasks.Extensions" })
                File.Copy(Path.Combine(DossierTests, Bibliotheque + ".dll"), Path.Combine(Dossier, Bibliotheque + ".dll"), true);
            return Dossier;
        }

        public static string DossierTemporaireNeuf()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call creates a new,
            // unique folder.
            string Dossier = Path.Combine(Path.GetTempPath(), "aappma-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dossier);
            return Dossier;
        }
    }
}
