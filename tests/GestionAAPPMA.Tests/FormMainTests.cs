/*
 * Drives the main window inside the test process. FenetrePrincipale builds a FormMain, points its
 * temporary folder, its annual-sales copy and both federation page addresses at a fresh folder
 * holding copies of the HTML fixtures, then shows it. Each test calls the form's private handlers
 * through Clic or Appeler and reads its private fields and controls by name. The tests check
 * navigation history, the sales table and its highlighting, the 24-hour copy of the annual page,
 * error messages, printing and closing. No state is shared between tests beyond the fixture files,
 * which are only read; each instance deletes its own folder on Dispose.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static GestionAAPPMA.Tests.Outils;

namespace GestionAAPPMA.Tests
{
    /// <summary>
    /// La fenêtre principale telle que Program la crée pour --start, avec son dossier temporaire
    /// et les pages de la fédération (stubs/federation) dans un dossier propre au test.
    /// </summary>
    public sealed class FenetrePrincipale : IDisposable
    {
        public readonly FormMain Form;
        public readonly string Dossier = DossierTemporaireNeuf();
        public readonly string PageAnnuelle, PageJour;

        public FenetrePrincipale()
        {
            // The page addresses are set to these local copies, so loading a page reads the file
            // system. Tests edit the copies to mimic the federation changing its published
            // figures.
            PageAnnuelle = Path.Combine(Dossier, "ventes_annuelles.html");
            PageJour = Path.Combine(Dossier, "ventes_jour.html");
            File.Copy(Path.Combine(DossierTests, "federation", "ventes_annuelles.html"), PageAnnuelle);
            File.Copy(Path.Combine(DossierTests, "federation", "ventes_jour.html"), PageJour);

            // The fields are overwritten after the constructor has run and before Show. Any value
            // the constructor itself used keeps its original setting; only uses from Show onward
            // see the test paths.
            Form = new FormMain();
            Ecrire(Form, "DossierTemporaire", Dossier);
            // The form keeps its copy of the annual page at this path.
            // CopieAnnuelle_RelueMoinsDe24Heures_RenouveleeAuDela ages this file to force a fresh
            // read.
            Ecrire(Form, "FichierStatAnn", Path.Combine(Dossier, "VentesAnnuelles.html"));
            Ecrire(Form, "UrlVentesAnnuelles", PageAnnuelle);
            Ecrire(Form, "UrlVentesJour", PageJour);
            Form.Show();
            // Pumps the pending messages so the work queued by Show is done before the first
            // assertion.
            Application.DoEvents();
        }

        /// <summary>
        /// Controls are found by FormMain field name, not through Controls. If a field is renamed,
        /// ChampDe returns null and the lookup fails with NullReferenceException.
        /// </summary>
        public T Controle<T>(string Nom) => Lire<T>(Form, Nom);
        public string Texte(string Nom) => Controle<Control>(Nom).Text;
        /// <summary>
        /// Appeler needs exactly one method with this name that takes two parameters. Any other
        /// count or overload makes Single throw.
        /// </summary>
        public object Clic(string Gestionnaire) => Appeler(Form, Gestionnaire, Form, EventArgs.Empty);
        public string PageEnCours => Lire<string>(Form, "PageEnCours");

        /// <summary>
        /// The closing test already disposes the form, hence the check. The recursive delete also
        /// removes the files the form wrote into Dossier.
        /// </summary>
        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Dispose();
            Directory.Delete(Dossier, true);
        }
    }

    public class FormMainTests
    {
        /// <summary>
        /// Reads the seven labels of table row i in display order. For example, Ligne(f, 0) reads
        /// Lbl_Ventes_Produit_0, Lbl_Ventes_2018_0, and so on up to Lbl_Ventes_EvE_0.
        /// </summary>
        static string[] Ligne(FenetrePrincipale f, int i) =>
            new[] { "Produit", "2018", "2018E", "2019", "2019E", "Ev", "EvE" }.Select(c => f.Texte("Lbl_Ventes_" + c + "_" + i)).ToArray();

        [Fact]
        public void Start_OuvreAccueil_SansArgumentQuitteAussitot()
        {
            using (FenetrePrincipale f = new FenetrePrincipale())
            {
                Assert.Equal("Accueil", f.PageEnCours);
                Assert.True(f.Controle<Panel>("Pnl_Accueil").Visible);
                Assert.False(f.Controle<Panel>("Pnl_Ventes").Visible);
                Assert.False(f.Controle<Label>("lbl_Fenetre_Imprimer").Enabled);
            }

            // Runs the real executable under mono with an empty argument string. It must exit by
            // itself within 30 s with code 0.
            using (var Processus = Lancer(Path.Combine(DossierTests, "GestionAAPPMA.exe"), "", DossierTests))
            {
                Assert.True(Processus.WaitForExit(30000));
                Assert.Equal(0, Processus.ExitCode);
            }
        }

        [Fact]
        public void StatistiquesVentes_TableauRechargerBasculeEtSurlignage()
        {
            using (FenetrePrincipale f = new FenetrePrincipale())
            {
                f.Clic("M_Llb_VentesAnnuelles_Click");

                Assert.Equal("Ventes", f.PageEnCours);
                Assert.True(f.Controle<Panel>("Pnl_Ventes").Visible);
                Assert.StartsWith("Ventes annuelles au ", f.Texte("Lbl_Ventes_Titre_Tableau"));
                // 120 x 16,30 = 1956,00 ; 131 x 16,30 = 2135,30
                Assert.Equal(new[] { "Carte Personne majeure", "120", "1956,00", "131", "2135,30", "+11", "+179,30" }, Ligne(f, 0));
                // The evolution columns are 2019 minus 2018: 187 − 210 = −23 and 635,80 − 714,00 =
                // −78,20. Gains carry an explicit "+", as row 0 shows.
                Assert.Equal(new[] { "Carte Journalière", "210", "714,00", "187", "635,80", "-23", "-78,20" }, Ligne(f, 3));
                // Row 6 holds the totals. The count falls by 3 (413 − 416) while the amount rises
                // by 140,00 (3405,50 − 3265,50), so each sign is worked out separately.
                Assert.Equal(new[] { "TOTAL", "416", "3265,50", "413", "3405,50", "-3", "+140,00" }, Ligne(f, 6));
                Label Produit0 = f.Controle<Label>("Lbl_Ventes_Produit_0");
                // Colours are compared through ToArgb because a named Color and an equal RGB Color
                // are not Equal. The Tag carries the same blue as an HTML colour string.
                Assert.Equal(Color.FromArgb(5, 148, 196).ToArgb(), Produit0.ForeColor.ToArgb());
                Assert.Equal(Color.FromArgb(5, 148, 196).ToArgb(), ColorTranslator.FromHtml(Produit0.Tag.ToString()).ToArgb());

                // Recharger relit la page de la fédération
                File.WriteAllText(f.PageAnnuelle, File.ReadAllText(f.PageAnnuelle).Replace("<td>120</td>", "<td>100</td>"));
                // Recharger must show the edited 100 and not the 120 kept in the local copy. It
                // rereads the page even though the copy is less than 24 hours old.
                f.Clic("Lbl_Fenetre_Recharger_Click");
                Assert.Equal("100", f.Texte("Lbl_Ventes_2018_0"));
                // Reloading must not push a second "Ventes" entry onto the history.
                Assert.Equal(1, f.Controle<ListBox>("lb_Historique").Items.Cast<string>().Count(p => p == "Ventes"));

                // Bascule vers les ventes à ce jour
                f.Clic("Lbl_Ventes_BasculerMode_Click");
                Assert.StartsWith("Ventes à ce jour au ", f.Texte("Lbl_Ventes_Titre_Tableau"));
                // In day mode, row 0 becomes Carte Journalière: 38 − 41 = −3 cards and 129,20 −
                // 139,40 = −10,20.
                Assert.Equal(new[] { "Carte Journalière", "41", "139,40", "38", "129,20", "-3", "-10,20" }, Ligne(f, 0));
                Assert.Equal("\uf784", f.Texte("Lbl_Ventes_BasculerMode"));

                // Survol de la ligne 0 (la première ligne s'allume aussi)
                Appeler(f.Form, "SurlignerLigneTableau", f.Controle<Label>("Lbl_Ventes_2019_0"), EventArgs.Empty);
                // The handler gets the 2019 cell as sender but colours its whole row, so the check
                // is made on another cell of that row.
                Assert.Equal(Color.FromArgb(251, 147, 44).ToArgb(), Produit0.BackColor.ToArgb());
                Assert.Equal(Color.White.ToArgb(), f.Controle<Label>("Lbl_Ventes_2019_0").ForeColor.ToArgb());
                Appeler(f.Form, "DesurlignerLigneTableau", f.Controle<Label>("Lbl_Ventes_2019_0"), EventArgs.Empty);
                Assert.Equal(Color.Black.ToArgb(), Produit0.BackColor.ToArgb());

                // Clicking the table title toggles the mode just as the mode button does.
                f.Clic("Lbl_Ventes_Titre_Tableau_Click");
                Assert.StartsWith("Ventes annuelles au ", f.Texte("Lbl_Ventes_Titre_Tableau"));
                Assert.Equal("\uf073", f.Texte("Lbl_Ventes_BasculerMode"));
            }
        }
        [Fact]
        public void Historique_PrecedentSuivantAccueilEtSesBornes()
        {
            using (FenetrePrincipale f = new FenetrePrincipale())
            {
                Label Precedent = f.Controle<Label>("lbl_Fenetre_Precedent"), Suivant = f.Controle<Label>("lbl_Fenetre_Suivant");
                f.Clic("M_Llb_Google_Click");
                f.Clic("M_Mlb_Pecheurs_Click");
                // A second click on the same page adds no history entry, so three clicks leave
                // three entries.
                f.Clic("M_Mlb_Pecheurs_Click");
                Assert.Equal(new[] { "Accueil", "Google", "Pecheurs" }, f.Controle<ListBox>("lb_Historique").Items.Cast<string>());
                Assert.True(f.Controle<Panel>("Pnl_Recherches").Visible);
                Assert.True(Precedent.Enabled);
                Assert.False(Suivant.Enabled);

                f.Clic("Lbl_Fenetre_RetourArriere_Click");
                Assert.Equal("Google", f.PageEnCours);
                Assert.True(f.Controle<Panel>("Pnl_Google").Visible);
                f.Clic("Lbl_Fenetre_RetourArriere_Click");
                Assert.Equal("Accueil", f.PageEnCours);
                Assert.False(Precedent.Enabled);
                // On the home page both Précédent and Recharger are disabled.
                Assert.False(f.Controle<Label>("lbl_Fenetre_Recharger").Enabled);
                // Au début de l'historique, Précédent ne fait rien
                f.Clic("Lbl_Fenetre_RetourArriere_Click");
                Assert.Equal("Accueil", f.PageEnCours);

                f.Clic("Lbl_Fenetre_Suivant_Click");
                f.Clic("Lbl_Fenetre_Suivant_Click");
                Assert.Equal("Pecheurs", f.PageEnCours);
                Assert.False(Suivant.Enabled);
                // At the end of the history, Suivant is a no-op.
                f.Clic("Lbl_Fenetre_Suivant_Click");
                Assert.Equal("Pecheurs", f.PageEnCours);

                f.Clic("Lbl_Fenetre_Accueil_Click");
                Assert.Equal("Accueil", f.PageEnCours);
                // Going home from the last entry appends a fourth entry, which is why Précédent
                // becomes enabled again.
                Assert.Equal(4, f.Controle<ListBox>("lb_Historique").Items.Count);
                Assert.True(Precedent.Enabled);
            }
        }

        [Fact]
        public void CopieAnnuelle_RelueMoinsDe24Heures_RenouveleeAuDela()
        {
            using (FenetrePrincipale f = new FenetrePrincipale())
            {
                f.Clic("M_Llb_VentesAnnuelles_Click");
                File.WriteAllText(f.PageAnnuelle, File.ReadAllText(f.PageAnnuelle).Replace("<td>120</td>", "<td>100</td>"));

                // Copie récente : la page n'est pas relue
                f.Clic("M_Mlb_VentesAnnuelles_Click");
                // The menu entry reuses the recent local copy, so the 120 → 100 edit of the page
                // is not seen.
                Assert.Equal("120", f.Texte("Lbl_Ventes_2018_0"));
                Assert.Contains("<td>120</td>", File.ReadAllText(Path.Combine(f.Dossier, "VentesAnnuelles.html")));

                // Moving the copy 25 hours into the past puts it beyond the 24-hour limit, so the
                // next open rereads the edited page.
                File.SetLastWriteTimeUtc(Path.Combine(f.Dossier, "VentesAnnuelles.html"), DateTime.UtcNow.AddHours(-25));
                f.Clic("M_Mlb_VentesAnnuelles_Click");
                Assert.Equal("100", f.Texte("Lbl_Ventes_2018_0"));
            }
        }

        [Fact]
        public void StatistiquesIllisibles_MessageEtTableauInchange()
        {
            using (FenetrePrincipale f = new FenetrePrincipale())
            {
                f.Clic("M_Llb_VentesAnnuelles_Click");
                Ecrire(f.Form, "StatsVenteJourAnn", true);
                string SansEvolution = Path.Combine(f.Dossier, "sans_evolution.html"), SansTableau = Path.Combine(f.Dossier, "sans_tableau.html");
                File.WriteAllText(SansEvolution, "<html><body><table><tr><td>Carte Journalière</td><td>1</td><td>2</td></tr></table></body></html>");
                File.WriteAllText(SansTableau, "<html><body><p>Maintenance</p></body></html>");

                // "-1" : aucun tableau "Evolution " ; "-2" : aucun tableau ; adresse injoignable : exception au chargement
                Assert.Equal("-1", Appeler(f.Form, "NettoyerPageStats", SansEvolution));
                Assert.Equal("-2", Appeler(f.Form, "NettoyerPageStats", SansTableau));
                foreach (string Adresse in new[] { SansEvolution, SansTableau, "http://127.0.0.1:9/ventes.html" })
                {
                    Ecrire(f.Form, "UrlVentesJour", Adresse);
                    // Each bad source must raise exactly one modal window, which the responder
                    // closes. The table must keep the annual figures loaded at the start, with row
                    // 0 still showing 120.
                    var Messages = AvecFenetres(() => f.Clic("Lbl_Fenetre_Recharger_Click"), Fenetre => Fenetre.Close());
                    Assert.Single(Messages);
                    Assert.Equal("Carte Personne majeure", f.Texte("Lbl_Ventes_Produit_0"));
                    Assert.Equal("120", f.Texte("Lbl_Ventes_2018_0"));
                }
            }
        }

        [Fact]
        public void Imprimer_LaPageAfficheeSortEnPdf_SansImprimanteRienNeSort()
        {
            string Home = Environment.GetEnvironmentVariable("HOME");
            // Collects every PDF under $HOME/PDF and the cups-pdf spool, recursively. Folders that
            // do not exist are skipped.
            Func<string[]> Pdfs = () => new[] { Path.Combine(Home, "PDF"), "/var/spool/cups-pdf" }
                .Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.pdf", SearchOption.AllDirectories)).ToArray();
            string[] Avant = Pdfs();

            using (FenetrePrincipale f = new FenetrePrincipale())
            {
                f.Clic("M_Llb_VentesAnnuelles_Click");
                var Fenetres = AvecFenetres(() => f.Clic("Lbl_Fenetre_Imprimer_Click"), Fenetre =>
                {
                    // The responder picks the printer named "PDF" and starts printing from inside
                    // the modal dialog.
                    Assert.Contains("PDF", ((ComboBox)Fenetre.Controls["Cmb_Imprimantes"]).Items.Cast<string>());
                    ((ComboBox)Fenetre.Controls["Cmb_Imprimantes"]).SelectedItem = "PDF";
                    ((Button)Fenetre.Controls["Btn_Imprimer"]).PerformClick();
                });
                Assert.Equal(new[] { "FrmImprimer: Imprimer" }, Fenetres);
                Assert.Equal("Ventes", f.PageEnCours);
                Assert.True(f.Controle<Label>("lbl_Fenetre_Imprimer").Enabled);
            }

            string[] Nouveaux = new string[0];
            // Polls for up to 60 × 500 ms = 30 s, because the PDF appears asynchronously after the
            // dialog closes.
            for (int i = 0; i < 60 && Nouveaux.Length == 0; i++)
            {
                Thread.Sleep(500);
                Nouveaux = Pdfs().Except(Avant).ToArray();
            }
            Assert.Single(Nouveaux);
            // A PDF of more than 1000 bytes rules out an empty or truncated output.
            Assert.True(new FileInfo(Nouveaux[0]).Length > 1000);

            string Capture = Path.GetTempFileName();
            new Bitmap(20, 10).Save(Capture, System.Drawing.Imaging.ImageFormat.Png);
            // Built directly with a 20×10 PNG as the capture. The print button must be disabled
            // and the message must report that no printer is available.
            using (FrmImprimer Dialogue = new FrmImprimer(string.Empty, Capture))
            {
                Assert.False(Dialogue.Controls["Btn_Imprimer"].Enabled);
                Assert.Contains("Aucune imprimante", Dialogue.Controls["Lbl_Message"].Text);
            }
            File.Delete(Capture);
        }

        [Fact]
        public void FermerClicDroit_SupprimeDerniereMajEtFerme()
        {
            using (FenetrePrincipale f = new FenetrePrincipale())
            {
                string DerniereMaj = Path.Combine(f.Dossier, "Derniere.maj");
                File.WriteAllText(DerniereMaj, "0.1.0.2458");
                // Simulates a single right click at (0, 0) on the close label. It must delete
                // Derniere.maj from the temporary folder and dispose the form.
                Appeler(f.Form, "Lbl_Fenetre_Fermer_MouseClick", f.Controle<Label>("lbl_Fenetre_Fermer"), new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.False(File.Exists(DerniereMaj));
                Assert.True(f.Form.IsDisposed);
            }
        }
    }
}
