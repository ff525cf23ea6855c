/*
 * Exercises private static members of Starter2k18.Program through reflection, together with
 * RebasedStream. GetString and GetBool must fall back to their default on an empty or missing
 * attribute, a wrong element, malformed XML, a missing file or a missing folder. EnregistrerBogue
 * followed by OnProcessExit in the same second must keep the crash message. The RebasedStream test
 * traces its offsets against a 100-byte stream.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Starter2k18.IO;
using Xunit;
using static GestionAAPPMA.Tests.Outils;

namespace GestionAAPPMA.Tests
{
    public class StarterReglesTests
    {
        /// <summary>
        /// Program is looked up by name in the assembly that contains RebasedStream. A wrong name
        /// gives null, and every Appeler call then fails with a NullReferenceException.
        /// </summary>
        static readonly Type Programme = typeof(RebasedStream).Assembly.GetType("Starter2k18.Program");

        [Fact]
        public void GetStringEtGetBool_RetombentSurLaValeurParDefaut()
        {
            string Dossier = DossierTemporaireNeuf();
            try
            {
                string Xml = Path.Combine(Dossier, "Starter2k18.xml"), Casse = Path.Combine(Dossier, "casse.xml");
                File.WriteAllText(Xml, "<Starter2k18><Application Nom=\"Gestion AAPPMA\" Vide=\"\" Actif=\"TRUE\" Inactif=\"non\" /></Starter2k18>");
                File.WriteAllText(Casse, "<Starter2k18><Application Nom=");
                // Every call passes "défaut" as the default, so any fallback shows as that exact
                // string.
                Func<string, string, string, string> Texte = (f, t, a) => (string)Appeler(Programme, "GetString", f, t, a, "défaut");
                Func<string, string, string, bool, bool> Booleen = (f, t, a, d) => (bool)Appeler(Programme, "GetBool", f, t, a, d);

                Assert.Equal("Gestion AAPPMA", Texte(Xml, "Application", "Nom"));
                // An empty attribute counts as missing.
                Assert.Equal("défaut", Texte(Xml, "Application", "Vide"));
                Assert.Equal("défaut", Texte(Xml, "Application", "Absent"));
                Assert.Equal("défaut", Texte(Xml, "Starter", "Nom"));
                // Truncated XML does not throw; the default comes back.
                Assert.Equal("défaut", Texte(Casse, "Application", "Nom"));
                Assert.Equal("défaut", Texte(Path.Combine(Dossier, "absent.xml"), "Application", "Nom"));
                // A missing folder also returns the default, just like a missing file.
                Assert.Equal("défaut", Texte(Path.Combine(Dossier, "absent", "absent.xml"), "Application", "Nom"));

                // "TRUE" counts as true, so case is ignored.
                Assert.True(Booleen(Xml, "Application", "Actif", false));
                // Présent mais autre que "true" : false, pas la valeur par défaut
                Assert.False(Booleen(Xml, "Application", "Inactif", true));
                Assert.True(Booleen(Xml, "Application", "Absent", true));
                // When the element is missing, the given default is returned.
                Assert.True(Booleen(Xml, "Starter", "Actif", true));
                Assert.True(Booleen(Casse, "Application", "Actif", true));
                Assert.True(Booleen(Path.Combine(Dossier, "absent.xml"), "Application", "Actif", true));
            }
            finally
            {
                Directory.Delete(Dossier, true);
            }
        }

        [Fact]
        public void EnregistrerBogue_RapportPuisTraceDeSortieDansLaMemeSeconde_GardeLesDeux()
        {
            // Application.StartupPath est ici le dossier de l'hôte de test : seuls les fichiers du test y sont effacés
            string Logs = Path.Combine(Application.StartupPath, "Logs");
            // Existing files are recorded first, so only files written by this test are deleted.
            // The Logs folder itself is removed only if the test created it.
            bool Existait = Directory.Exists(Logs);
            string[] Avant = Existait ? Directory.GetFiles(Logs) : new string[0];
            Directory.CreateDirectory(Logs);
            try
            {
                // Le gestionnaire d'erreur écrit son rapport, puis la sortie du processus écrit la trace
                Appeler(Programme, "EnregistrerBogue", "Message : plantage");
                // Both writes fall in the same second, so their file names could clash. The
                // assertion checks that the crash message survives among the new files.
                Appeler(Programme, "OnProcessExit", null, EventArgs.Empty);
                Assert.Contains("Message : plantage", string.Concat(Directory.GetFiles(Logs).Except(Avant).Select(File.ReadAllText)));
            }
            finally
            {
                foreach (string Fichier in Directory.GetFiles(Logs).Except(Avant))
                    File.Delete(Fichier);
                if (!Existait)
                    Directory.Delete(Logs);
            }
        }

        [Fact]
        public void RebasedStream_PositionZeroOuSeTrouvaitLeFluxDeBase()
        {
            // The base stream holds bytes 0 to 99, with byte i equal to i, and sits at position
            // 40. The view therefore sees 60 bytes, and view position p maps to base position 40 +
            // p.
            MemoryStream Base = new MemoryStream(Enumerable.Range(0, 100).Select(i => (byte)i).ToArray()) { Position = 40 };
            using (RebasedStream Vue = new RebasedStream(Base))
            {
                Assert.Equal(0, Vue.Position);
                Assert.Equal(60, Vue.Length);
                Vue.Position = 10;
                Assert.Equal(50, Base.Position);
                // View position 10 maps to base position 50, and that byte's value is 50.
                Assert.Equal(50, Vue.ReadByte());
                Assert.Equal(5, Vue.Seek(5, SeekOrigin.Begin));
                Assert.Equal(45, Base.Position);
                // Seek 5 from Begin, then 3 from Current, gives 5 + 3 = 8. Seek −2 from End gives
                // 60 − 2 = 58.
                Assert.Equal(8, Vue.Seek(3, SeekOrigin.Current));
                Assert.Equal(58, Vue.Seek(-2, SeekOrigin.End));
                Vue.SetLength(20);
                // SetLength on the view is shifted by the base offset: 40 + 20 = 60.
                Assert.Equal(60, Base.Length);
            }
            // Ownership.None : fermer la vue laisse le flux de base ouvert
            Assert.True(Base.CanRead);
        }
    }
}
