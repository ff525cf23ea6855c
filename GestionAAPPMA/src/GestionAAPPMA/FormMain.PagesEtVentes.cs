/*
 * Runs the borderless main window: it lays out the frame around a shared content area, switches
 * between page panels while keeping a back/forward history list, and builds the card sales table.
 * The constructor reads the temp paths and sales URLs, then opens Accueil through ChargerPage.
 * ChargerPage is the single entry for showing a page: PagePrecedente, PageSuivante and
 * ObtenirStatsVentesCartes all go through it, and lb_Historique holds both the history and the
 * current position. ObtenirStatsVentesCartes reads the sales HTML, either fetched directly or from
 * a cached copy in DossierTemporaire, parses up to six card rows, fills a seven-row label grid
 * with a total row, and then shows the Ventes page.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using GestionAAPPMA.Ventes;
using HtmlAgilityPack;

namespace GestionAAPPMA
{
    public partial class FormMain : Form
    {
        #region Variables

        // Déplacement de la fenêtre sans bordure par ses bandeaux (API Windows)
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HTCAPTION = 0x2;

        /// <summary>
        /// Calling ReleaseCapture and then sending WM_NCLBUTTONDOWN with HTCAPTION makes Windows
        /// treat a mouse press as one on a title bar, so Windows moves the window itself.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        // Ligne du tableau des ventes actuellement surlignée (-1 : aucune)
        private short shLigneSurlignee = -1;
        // false : ventes annuelles, true : ventes à ce jour
        private bool StatsVenteJourAnn = false;
        // Page affichée (Accueil, Ventes, Facebook, Google, Pecheurs)
        private string PageEnCours;
        // Imprimantes installées, séparées par "Հ"
        private string s_ListeImprimantes = string.Empty;
        // Dossier temporaire partagé avec Starter2k18 (Derniere.maj) et copie des ventes annuelles
        private readonly string DossierTemporaire;
        /// <summary>
        /// Cached annual sales page; its last write time is shown as the date of the annual table.
        /// </summary>
        private readonly string FichierStatAnn;
        // Adresses des pages de ventes de la fédération (GestionAAPPMA.exe.config)
        private string UrlVentesAnnuelles;
        /// <summary>
        /// ConfigurationManager returns null for a missing key, so both URLs can be null.
        /// </summary>
        private string UrlVentesJour;
        // Police des glyphes (Ressources\Polices\fa-regular-400.ttf, non fournie)
        private readonly PrivateFontCollection CollectionPolices = new PrivateFontCollection();
        /// <summary>
        /// Created on first use by FontAwesome5ProRegular32; it may end up as the form's own Font
        /// object.
        /// </summary>
        private Font PoliceFontAwesome;

        #endregion

        public FormMain()
        {
            // Must run first: every line below uses controls created here.
            InitializeComponent();

            Lbl_Version.Text = Application.ProductVersion;
            // Example: %TEMP%\GestionAAPPMA when ProductName is GestionAAPPMA.
            DossierTemporaire = Path.Combine(Path.GetTempPath(), Application.ProductName);
            FichierStatAnn = Path.Combine(DossierTemporaire, "VentesAnnuelles.html");
            UrlVentesAnnuelles = ConfigurationManager.AppSettings["UrlVentesAnnuelles"];
            UrlVentesJour = ConfigurationManager.AppSettings["UrlVentesJour"];

            // Les glyphes du bouton de bascule viennent de la même police que Fermer
            Lbl_Ventes_BasculerMode.Font = FontAwesome5ProRegular32;
            // With the title label as parent, the logo's location is relative to that label, which
            // is what RedimensionnerComposants assumes when it sets the logo bounds.
            Img_Logo.Parent = Lbl_BordHaut2;

            // The history is empty here, so Accueil becomes its first entry and the selected one.
            ChargerPage("Accueil", 0);
        }

        /// <summary>
        /// Police Font Awesome chargée depuis Ressources\Polices ; sans le fichier, la police de la fenêtre.
        /// </summary>
        private Font FontAwesome5ProRegular32
        {
            get
            {
                // The font is built once; later reads return the same object.
                if (PoliceFontAwesome == null)
                {
                    string FichierPolice = Path.Combine(Application.StartupPath, "Ressources", "Polices", "fa-regular-400.ttf");
                    if (File.Exists(FichierPolice))
                    {
                        // Only one file is added to the collection, so Families[0] is that font's
                        // family.
                        CollectionPolices.AddFontFile(FichierPolice);
                        // Pixel units keep the glyphs at 32 pixels whatever the screen DPI.
                        PoliceFontAwesome = new Font(CollectionPolices.Families[0], 32F, FontStyle.Regular, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        // Fallback: the window font has no icon glyphs, but the labels still get a
                        // usable font.
                        PoliceFontAwesome = Font;
                    }
                }
                return PoliceFontAwesome;
            }
        }

        #region Pages et historique

        // Les panneaux des pages, tous posés sur la même zone
        private Panel[] PanneauxPages => new[] { Pnl_Accueil, Pnl_Ventes, Pnl_Facebook, Pnl_Google, Pnl_Recherches };

        /// <summary>
        /// Affiche le panneau de la page. Mode 0 : la page est ajoutée à l'historique (sauf si elle est déjà affichée) ;
        /// autre valeur : la page vient de l'historique (Précédent / Suivant) et n'y est pas ajoutée.
        /// </summary>
        private void ChargerPage(string Page, int Mode)
        {
            Panel PanneauAffiche;
            // Any unknown name shows the Accueil panel, but PageEnCours and the history still
            // record the name as given.
            switch (Page)
            {
                case "Ventes":
                    PanneauAffiche = Pnl_Ventes;
                    break;
                case "Facebook":
                    PanneauAffiche = Pnl_Facebook;
                    break;
                case "Google":
                    PanneauAffiche = Pnl_Google;
                    break;
                case "Pecheurs":
                    PanneauAffiche = Pnl_Recherches;
                    break;
                default:
                    PanneauAffiche = Pnl_Accueil;
                    break;
            }

            foreach (Panel Panneau in PanneauxPages)
            {
                // Exactly one panel stays visible, because all the panels share the same bounds.
                Panneau.Visible = Panneau == PanneauAffiche;
            }
            PanneauAffiche.BackgroundImage = GetImageFond(Page);
            PageEnCours = Page;

            // Equals(object, object) handles the null SelectedItem of the first call. Example:
            // with [Accueil, Ventes] and Ventes selected, reloading Ventes adds nothing, while
            // loading Google appends it at index 2. The page is always appended at the end, even
            // when an earlier entry is selected.
            if (Mode == 0 && !Equals(lb_Historique.SelectedItem, Page))
            {
                lb_Historique.Items.Add(Page);
                lb_Historique.SelectedIndex = lb_Historique.Items.Count - 1;
            }

            // Accueil, Recharger et Imprimer ne servent qu'en dehors de l'accueil
            bool HorsAccueil = Page != "Accueil";
            lbl_Fenetre_Accueil.Enabled = HorsAccueil;
            lbl_Fenetre_Recharger.Enabled = HorsAccueil;
            lbl_Fenetre_Imprimer.Enabled = HorsAccueil;
            // Précédent / Suivant selon la position dans l'historique
            Lb_Historique_SelectedIndexChanged(lb_Historique, EventArgs.Empty);
        }

        private void PagePrecedente()
        {
            // The index moves before ChargerPage so the button refresh sees the new position; mode
            // -1 keeps the entry from being added again.
            if (lb_Historique.SelectedIndex > 0)
            {
                lb_Historique.SelectedIndex--;
                ChargerPage(lb_Historique.SelectedItem.ToString(), -1);
            }
        }

        private void PageSuivante()
        {
            // Same as PagePrecedente in the forward direction; mode 1 also skips the history
            // append.
            if (lb_Historique.SelectedIndex < lb_Historique.Items.Count - 1)
            {
                lb_Historique.SelectedIndex++;
                ChargerPage(lb_Historique.SelectedItem.ToString(), 1);
            }
        }

        /// <summary>
        /// Dispose la fenêtre sans bordure : bandeaux, titre et logo, barre d'outils et zone des pages.
        /// La zone des pages contient tout le tableau des ventes (au moins la capture de 1015 x 498).
        /// </summary>
        private void RedimensionnerComposants()
        {
            // Bord is the black frame, Marge the white gap, HauteurTitre the title band and
            // HauteurBarre the toolbar row, all in pixels.
            const int Bord = 4, Marge = 8, HauteurTitre = 74, HauteurBarre = 48, LargeurBouton = 100;
            // Sous Mono, la mise à l'échelle selon la police peut élargir le tableau au-delà de 1015 pixels
            Size TailleContenu = new Size(1015, 498);
            // The area grows to cover every sales cell plus a margin. Example: a cell whose Right
            // is 1020 makes the width 1028.
            foreach (Control Cellule in Pnl_Ventes.Controls)
            {
                TailleContenu = new Size(Math.Max(TailleContenu.Width, Cellule.Right + Marge), Math.Max(TailleContenu.Height, Cellule.Bottom + Marge));
            }
            // The content origin is (12, 136): 4 + 8 across, and 4 + 74 + 2 + 48 + 8 down.
            Rectangle Contenu = new Rectangle(new Point(Bord + Marge, Bord + HauteurTitre + 2 + HauteurBarre + Marge), TailleContenu);
            // With the base size this gives a client area of 1039 x 646 (12 + 1015 + 12 by 136 +
            // 498 + 12).
            ClientSize = new Size(Contenu.Right + Marge + Bord, Contenu.Bottom + Marge + Bord);
            // HautBarre = 80: the toolbar starts just under the 2-pixel underline and ends at 128,
            // 8 pixels above the content.
            int Largeur = ClientSize.Width, Hauteur = ClientSize.Height, HautBarre = Bord + HauteurTitre + 2;

            // Bandeaux noirs extérieurs
            Lbl_BordHaut1.SetBounds(0, 0, Largeur, Bord);
            Lbl_BordBas1.SetBounds(0, Hauteur - Bord, Largeur, Bord);
            Lbl_BordGauche1.SetBounds(0, 0, Bord, Hauteur);
            Lbl_BordDroit1.SetBounds(Largeur - Bord, 0, Bord, Hauteur);
            // Titre avec le logo, souligné par Lbl_BordHaut3
            Lbl_BordHaut2.SetBounds(Bord, Bord, Largeur - 2 * Bord, HauteurTitre);
            // Relative to the title label: the 64-pixel logo is centred in the 74-pixel band, at y
            // = 5.
            Img_Logo.SetBounds(Marge, (HauteurTitre - 64) / 2, 64, 64);
            // A 2-pixel underline at y = 78, directly above the toolbar.
            Lbl_BordHaut3.SetBounds(Bord, Bord + HauteurTitre, Largeur - 2 * Bord, 2);
            // Marges blanches autour des pages
            Lbl_BordGauche2.SetBounds(Bord, HautBarre, Marge, Hauteur - HautBarre - Bord);
            Lbl_BordDroit2.SetBounds(Largeur - Bord - Marge, HautBarre, Marge, Hauteur - HautBarre - Bord);
            // Placed at the bottom edge of the content, so it fills the gap down to the black
            // frame.
            Lbl_BordBas2.SetBounds(Bord, Contenu.Bottom, Largeur - 2 * Bord, Marge);

            // Barre d'outils sur une ligne, Fermer à droite
            Label[] Barre = { lbl_Fenetre_Precedent, lbl_Fenetre_Suivant, lbl_Fenetre_Recharger, lbl_Fenetre_Accueil, lbl_Fenetre_Imprimer };
            // Buttons at x = 12, 112, 212, 312 and 412, each 100 by 48.
            for (int i = 0; i < Barre.Length; i++)
            {
                Barre[i].SetBounds(Contenu.Left + i * LargeurBouton, HautBarre, LargeurBouton, HauteurBarre);
            }
            // Fermer is 59 pixels wide, right-aligned with the content edge.
            lbl_Fenetre_Fermer.SetBounds(Contenu.Right - 59, HautBarre, 59, HauteurBarre);

            foreach (Panel Panneau in PanneauxPages)
            {
                // All pages share one rectangle, and ChargerPage only toggles their visibility.
                Panneau.Bounds = Contenu;
            }
            // Uses the content size, not its position, so the coordinates are inside a container
            // of that size: bottom-right, 8 pixels in.
            Lbl_Version.Location = new Point(Contenu.Width - Lbl_Version.Width - Marge, Contenu.Height - Lbl_Version.Height - Marge);
        }

        #endregion

        #region Statistiques des ventes

        /// <summary>
        /// Together with AjouterPiedHTML, wraps table rows in a UTF-8 HTML document; the rows go
        /// between the two strings.
        /// </summary>
        private string AjouterTeteHTML()
        {
            return "<!DOCTYPE html>\r\n<html>\r\n<head><meta charset=\"utf-8\"><title>Ventes de cartes</title></head>\r\n<body>\r\n<table>\r\n";
        }

        private string AjouterPiedHTML()
        {
            return "\r\n</table>\r\n</body>\r\n</html>\r\n";
        }

        /// <summary>
        /// Lit le tableau des ventes (annuelles : copie locale renouvelée toutes les 24 heures ou sur demande ;
        /// à ce jour : page relue à chaque fois), calcule les montants et affiche la page Ventes.
        /// </summary>
        private void ObtenirStatsVentesCartes(bool Forcer)
        {
            // "-1" et "-2" : réponses de NettoyerPageStats quand la page n'a pas pu être lue
            bool PageLue(string Page) => Page != "-1" && Page != "-2";
            // Decodes entities and removes all whitespace, including non-breaking spaces, before
            // parsing. Example: "1&nbsp;234" gives 1234, while "12,5" or text gives null.
            int? LireNombre(HtmlNode Cellule) => int.TryParse(Regex.Replace(HtmlEntity.DeEntitize(Cellule.InnerText), @"\s", ""), out int Nombre) ? Nombre : (int?)null;

            string PageStats;
            try
            {
                // Sales to date are fetched on every call and never cached.
                if (StatsVenteJourAnn)
                {
                    PageStats = NettoyerPageStats(UrlVentesJour);
                }
                else
                {
                    // Empty means "use the cache": PageLue accepts it, so the saved file is read
                    // below.
                    PageStats = string.Empty;
                    // A download happens only when forced or when the cache is judged out of date.
                    if (Forcer || VerifierSiDerniereConnexionObsolete())
                    {
                        PageStats = NettoyerPageStats(UrlVentesAnnuelles);
                        if (PageLue(PageStats))
                        {
                            // Does nothing if the folder already exists.
                            Directory.CreateDirectory(DossierTemporaire);
                            File.WriteAllText(FichierStatAnn, PageStats);
                        }
                    }
                    // Even right after a download, the table is parsed from the saved file. A
                    // failed download keeps its error code, so the cache is not read. A missing
                    // cache file throws and ends as "-2".
                    if (PageLue(PageStats))
                    {
                        PageStats = File.ReadAllText(FichierStatAnn);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including file access, ends up as "-2" and the warning below.
                Console.WriteLine(ex.Message);
                PageStats = "-2";
            }

            if (!PageLue(PageStats))
            {
                MessageBox.Show("Les statistiques de ventes n'ont pas pu être lues.", "Statistiques Ventes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The page is not changed, and the labels keep their previous values.
                return;
            }

            // Une ligne par carte : nom, ventes 2018, ventes 2019
            List<Cartes> lCartes = new List<Cartes>();
            HtmlAgilityPack.HtmlDocument Document = new HtmlAgilityPack.HtmlDocument();
            Document.LoadHtml(PageStats);
            // Rows at any depth; HtmlAgilityPack returns null rather than an empty collection when
            // nothing matches.
            HtmlNodeCollection Lignes = Document.DocumentNode.SelectNodes("//tr");
            if (Lignes != null)
            {
                foreach (HtmlNode Ligne in Lignes)
                {
                    // Only direct td children are counted, so header rows made of th cells are
                    // skipped.
                    HtmlNodeCollection Cellules = Ligne.SelectNodes("td");
                    // Rows with fewer than three cells are skipped, and once six cards are kept
                    // every later row is ignored.
                    if (Cellules == null || Cellules.Count < 3 || lCartes.Count == 6)
                        continue;
                    string Produit = HtmlEntity.DeEntitize(Cellules[0].InnerText).Trim();
                    int? Ventes2018 = LireNombre(Cellules[1]), Ventes2019 = LireNombre(Cellules[2]);
                    // A row is kept only if both counts parse, so text rows such as column titles
                    // drop out.
                    if (Ventes2018.HasValue && Ventes2019.HasValue)
                    {
                        lCartes.Add(new Cartes(Produit, Ventes2018.Value, Ventes2019.Value, ObtenirPrixCartes(Produit, 2018), ObtenirPrixCartes(Produit, 2019)));
                    }
                }
            }

            // Seven labels per column: rows 0 to 5 are the cards and row 6 is the total.
            Label[] Produits = { Lbl_Ventes_Produit_0, Lbl_Ventes_Produit_1, Lbl_Ventes_Produit_2, Lbl_Ventes_Produit_3, Lbl_Ventes_Produit_4, Lbl_Ventes_Produit_5, Lbl_Ventes_Produit_6 };
            Label[] Qte2018 = { Lbl_Ventes_2018_0, Lbl_Ventes_2018_1, Lbl_Ventes_2018_2, Lbl_Ventes_2018_3, Lbl_Ventes_2018_4, Lbl_Ventes_2018_5, Lbl_Ventes_2018_6 };
            Label[] Euros2018 = { Lbl_Ventes_2018E_0, Lbl_Ventes_2018E_1, Lbl_Ventes_2018E_2, Lbl_Ventes_2018E_3, Lbl_Ventes_2018E_4, Lbl_Ventes_2018E_5, Lbl_Ventes_2018E_6 };
            Label[] Qte2019 = { Lbl_Ventes_2019_0, Lbl_Ventes_2019_1, Lbl_Ventes_2019_2, Lbl_Ventes_2019_3, Lbl_Ventes_2019_4, Lbl_Ventes_2019_5, Lbl_Ventes_2019_6 };
            Label[] Euros2019 = { Lbl_Ventes_2019E_0, Lbl_Ventes_2019E_1, Lbl_Ventes_2019E_2, Lbl_Ventes_2019E_3, Lbl_Ventes_2019E_4, Lbl_Ventes_2019E_5, Lbl_Ventes_2019E_6 };
            Label[] Evolution = { Lbl_Ventes_Ev_0, Lbl_Ventes_Ev_1, Lbl_Ventes_Ev_2, Lbl_Ventes_Ev_3, Lbl_Ventes_Ev_4, Lbl_Ventes_Ev_5, Lbl_Ventes_Ev_6 };
            Label[] EvolutionE = { Lbl_Ventes_EvE_0, Lbl_Ventes_EvE_1, Lbl_Ventes_EvE_2, Lbl_Ventes_EvE_3, Lbl_Ventes_EvE_4, Lbl_Ventes_EvE_5, Lbl_Ventes_EvE_6 };

            CultureInfo Culture = CultureInfo.CreateSpecificCulture("fr-FR");
            int Total2018 = 0, Total2019 = 0;
            double TotalE2018 = 0.0, TotalE2019 = 0.0;
            for (int i = 0; i < Produits.Length; i++)
            {
                int Ventes2018 = 0, Ventes2019 = 0;
                double E2018 = 0.0, E2019 = 0.0;
                if (i < 6)
                {
                    // Missing cards become empty zero rows, so every label from a previous load is
                    // overwritten.
                    Cartes Carte = i < lCartes.Count ? lCartes[i] : new Cartes(string.Empty, 0, 0, 0.0, 0.0);
                    Ventes2018 = Carte.Ventes2018;
                    Ventes2019 = Carte.Ventes2019;
                    // Each amount is rounded to cents before being added to the total, so the
                    // total matches the sum of the shown amounts. Example: 37 cards at 12.30 gives
                    // 455.10.
                    E2018 = Math.Round(Carte.Ventes2018 * Carte.Prix2018, 2);
                    E2019 = Math.Round(Carte.Ventes2019 * Carte.Prix2019, 2);
                    Total2018 += Ventes2018;
                    Total2019 += Ventes2019;
                    TotalE2018 += E2018;
                    TotalE2019 += E2019;

                    Color Couleur = GetCouleurFromPermis(Carte.Produit);
                    Produits[i].Text = Carte.Produit;
                    Produits[i].ForeColor = Couleur;
                    // The colour is also kept in Tag in HTML form.
                    Produits[i].Tag = ColorTranslator.ToHtml(Couleur);
                    Produits[i].Image = GetImageFromPermis(Carte.Produit);
                }
                else
                {
                    // Ligne TOTAL
                    Ventes2018 = Total2018;
                    Ventes2019 = Total2019;
                    E2018 = TotalE2018;
                    E2019 = TotalE2019;
                }

                // fr-FR formatting: comma as the decimal separator, for example "455,10".
                Qte2018[i].Text = Ventes2018.ToString(Culture);
                Qte2019[i].Text = Ventes2019.ToString(Culture);
                Euros2018[i].Text = E2018.ToString("0.00", Culture);
                Euros2019[i].Text = E2019.ToString("0.00", Culture);
                // Example: 95 sold in 2019 against 120 in 2018 shows "-25"; a gain shows "+", and
                // no change shows "0".
                Evolution[i].Text = (Ventes2019 - Ventes2018).ToString("+0;-0;0", Culture);
                // Example: 455.10 minus 400.00 shows "+55,10".
                EvolutionE[i].Text = Math.Round(E2019 - E2018, 2).ToString("+0.00;-0.00;0.00", Culture);
            }

            // For sales to date the time shown is now; for annual sales it is the time the cache
            // was written, that is, when it was downloaded.
            if (StatsVenteJourAnn)
                Lbl_Ventes_Titre_Tableau.Text = "Ventes à ce jour au " + DateTime.Now.ToString("dd/MM/yyyy HH:mm", Culture);
            else
                Lbl_Ventes_Titre_Tableau.Text = "Ventes annuelles au " + File.GetLastWriteTime(FichierStatAnn).ToString("dd/MM/yyyy HH:mm", Culture);

            // Mode 0 adds Ventes to the history unless it is already the selected entry.
            ChargerPage("Ventes", 0);
        }

        #endregion
    }
}
