/*
 * Builds the behaviour of the main window: hover, press and leave colours for the title-bar
 * buttons and menu labels, window dragging from the logo and border labels, history-based back and
 * forward navigation, and resetting the rows of the card sales table. Page changes go through
 * ChargerPage, and the sales page through ObtenirStatsVentesCartes. Card label text is the shared
 * key across GetCouleurFromPermis, GetImageFromPermis and ObtenirPrixCartes, so a card name must
 * be spelled the same way in all three switches. NettoyerPageStats loads a statistics page and
 * keeps only its table that contains "Evolution ", wrapped in added head and foot HTML.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using HtmlAgilityPack;
using ICSharpCode.SharpZipLib.Zip;

namespace GestionAAPPMA
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Resets one row of the sales table to its resting style, so it can be wired as the leave
        /// handler of every label in the table. The row is picked from the sender's Name suffix
        /// "_0" to "_6", and the first matching branch wins. A sender whose name has none of these
        /// suffixes changes nothing, and a sender that is not a Label throws InvalidCastException
        /// at the cast. "X_10" does not match "_0", because the last two characters are "10".
        /// </summary>
        private void DesurlignerLigneTableau(object sender, EventArgs e)
        {
            Label lb = (Label)sender;

            /* Ligne 0 */
            if (lb.Name.EndsWith("_0"))
            {
                // In rows 0 to 5 the product cell goes back to a black background, with its text
                // coloured by card type. The year columns get two cyan tints and two yellow tints,
                // and the plain column of each pair is slightly darker than its E column.
                Lbl_Ventes_Produit_0.BackColor = Color.Black;
                Lbl_Ventes_2018_0.BackColor = Color.FromArgb(220, 255, 255);
                Lbl_Ventes_2018E_0.BackColor = Color.FromArgb(235, 255, 255);
                Lbl_Ventes_2019_0.BackColor = Color.FromArgb(255, 255, 220);
                Lbl_Ventes_2019E_0.BackColor = Color.FromArgb(255, 255, 235);

                // The product text colour is recomputed from the label text rather than stored, so
                // the row's colour follows whatever card name the label currently shows.
                Lbl_Ventes_Produit_0.ForeColor = GetCouleurFromPermis(Lbl_Ventes_Produit_0.Text);

                Lbl_Ventes_2018_0.ForeColor = Color.Black;
                Lbl_Ventes_2018E_0.ForeColor = Color.Black;
                Lbl_Ventes_2019_0.ForeColor = Color.Black;
                Lbl_Ventes_2019E_0.ForeColor = Color.Black;

                // Both evolution labels go back to a regular style. The EvE label takes its font
                // family and size from the Ev label, so the two always end up matching.
                Lbl_Ventes_Ev_0.Font = new Font(Lbl_Ventes_Ev_0.Font, FontStyle.Regular);
                Lbl_Ventes_EvE_0.Font = new Font(Lbl_Ventes_Ev_0.Font, FontStyle.Regular);
            }
            /* Ligne 1 */
            else if (lb.Name.EndsWith("_1"))
            {
                Lbl_Ventes_Produit_1.BackColor = Color.Black;
                Lbl_Ventes_2018_1.BackColor = Color.FromArgb(220, 255, 255);
                Lbl_Ventes_2018E_1.BackColor = Color.FromArgb(235, 255, 255);
                Lbl_Ventes_2019_1.BackColor = Color.FromArgb(255, 255, 220);
                Lbl_Ventes_2019E_1.BackColor = Color.FromArgb(255, 255, 235);

                Lbl_Ventes_Produit_1.ForeColor = GetCouleurFromPermis(Lbl_Ventes_Produit_1.Text);

                Lbl_Ventes_2018_1.ForeColor = Color.Black;
                Lbl_Ventes_2018E_1.ForeColor = Color.Black;
                Lbl_Ventes_2019_1.ForeColor = Color.Black;
                Lbl_Ventes_2019E_1.ForeColor = Color.Black;

                Lbl_Ventes_Ev_1.Font = new Font(Lbl_Ventes_Ev_1.Font, FontStyle.Regular);
                Lbl_Ventes_EvE_1.Font = new Font(Lbl_Ventes_Ev_1.Font, FontStyle.Regular);
            }
            /* Ligne 2 */
            else if (lb.Name.EndsWith("_2"))
            {
                Lbl_Ventes_Produit_2.BackColor = Color.Black;
                Lbl_Ventes_2018_2.BackColor = Color.FromArgb(220, 255, 255);
                Lbl_Ventes_2018E_2.BackColor = Color.FromArgb(235, 255, 255);
                Lbl_Ventes_2019_2.BackColor = Color.FromArgb(255, 255, 220);
                Lbl_Ventes_2019E_2.BackColor = Color.FromArgb(255, 255, 235);

                Lbl_Ventes_Produit_2.ForeColor = GetCouleurFromPermis(Lbl_Ventes_Produit_2.Text);

                Lbl_Ventes_2018_2.ForeColor = Color.Black;
                Lbl_Ventes_2018E_2.ForeColor = Color.Black;
                Lbl_Ventes_2019_2.ForeColor = Color.Black;
                Lbl_Ventes_2019E_2.ForeColor = Color.Black;

                Lbl_Ventes_Ev_2.Font = new Font(Lbl_Ventes_Ev_2.Font, FontStyle.Regular);
                Lbl_Ventes_EvE_2.Font = new Font(Lbl_Ventes_Ev_2.Font, FontStyle.Regular);
            }
            /* Ligne 3 */
            else if (lb.Name.EndsWith("_3"))
            {
                Lbl_Ventes_Produit_3.BackColor = Color.Black;
                Lbl_Ventes_2018_3.BackColor = Color.FromArgb(220, 255, 255);
                Lbl_Ventes_2018E_3.BackColor = Color.FromArgb(235, 255, 255);
                Lbl_Ventes_2019_3.BackColor = Color.FromArgb(255, 255, 220);
                Lbl_Ventes_2019E_3.BackColor = Color.FromArgb(255, 255, 235);

                Lbl_Ventes_Produit_3.ForeColor = GetCouleurFromPermis(Lbl_Ventes_Produit_3.Text);

                Lbl_Ventes_2018_3.ForeColor = Color.Black;
                Lbl_Ventes_2018E_3.ForeColor = Color.Black;
                Lbl_Ventes_2019_3.ForeColor = Color.Black;
                Lbl_Ventes_2019E_3.ForeColor = Color.Black;

                Lbl_Ventes_Ev_3.Font = new Font(Lbl_Ventes_Ev_3.Font, FontStyle.Regular);
                Lbl_Ventes_EvE_3.Font = new Font(Lbl_Ventes_Ev_3.Font, FontStyle.Regular);
            }
            /* Ligne 4 */
            else if (lb.Name.EndsWith("_4"))
            {
                Lbl_Ventes_Produit_4.BackColor = Color.Black;
                Lbl_Ventes_2018_4.BackColor = Color.FromArgb(220, 255, 255);
                Lbl_Ventes_2018E_4.BackColor = Color.FromArgb(235, 255, 255);
                Lbl_Ventes_2019_4.BackColor = Color.FromArgb(255, 255, 220);
                Lbl_Ventes_2019E_4.BackColor = Color.FromArgb(255, 255, 235);

                Lbl_Ventes_Produit_4.ForeColor = GetCouleurFromPermis(Lbl_Ventes_Produit_4.Text);

                Lbl_Ventes_2018_4.ForeColor = Color.Black;
                Lbl_Ventes_2018E_4.ForeColor = Color.Black;
                Lbl_Ventes_2019_4.ForeColor = Color.Black;
                Lbl_Ventes_2019E_4.ForeColor = Color.Black;

                Lbl_Ventes_Ev_4.Font = new Font(Lbl_Ventes_Ev_4.Font, FontStyle.Regular);
                Lbl_Ventes_EvE_4.Font = new Font(Lbl_Ventes_Ev_4.Font, FontStyle.Regular);
            }
            /* Ligne 5 */
            else if (lb.Name.EndsWith("_5"))
            {
                Lbl_Ventes_Produit_5.BackColor = Color.Black;
                Lbl_Ventes_2018_5.BackColor = Color.FromArgb(220, 255, 255);
                Lbl_Ventes_2018E_5.BackColor = Color.FromArgb(235, 255, 255);
                Lbl_Ventes_2019_5.BackColor = Color.FromArgb(255, 255, 220);
                Lbl_Ventes_2019E_5.BackColor = Color.FromArgb(255, 255, 235);

                Lbl_Ventes_Produit_5.ForeColor = GetCouleurFromPermis(Lbl_Ventes_Produit_5.Text);

                Lbl_Ventes_2018_5.ForeColor = Color.Black;
                Lbl_Ventes_2018E_5.ForeColor = Color.Black;
                Lbl_Ventes_2019_5.ForeColor = Color.Black;
                Lbl_Ventes_2019E_5.ForeColor = Color.Black;

                Lbl_Ventes_Ev_5.Font = new Font(Lbl_Ventes_Ev_5.Font, FontStyle.Regular);
                Lbl_Ventes_EvE_5.Font = new Font(Lbl_Ventes_Ev_5.Font, FontStyle.Regular);
            }
            /* Ligne 6 */
            else if (lb.Name.EndsWith("_6"))
            {
                // Row 6 differs from the rows above: every cell gets a white background instead of
                // the tinted columns. Its text colours and fonts are reset the same way.
                Lbl_Ventes_Produit_6.BackColor = Color.White;
                Lbl_Ventes_2018_6.BackColor = Color.White;
                Lbl_Ventes_2018E_6.BackColor = Color.White;
                Lbl_Ventes_2019_6.BackColor = Color.White;
                Lbl_Ventes_2019E_6.BackColor = Color.White;

                Lbl_Ventes_Produit_6.ForeColor = GetCouleurFromPermis(Lbl_Ventes_Produit_6.Text);

                Lbl_Ventes_2018_6.ForeColor = Color.Black;
                Lbl_Ventes_2018E_6.ForeColor = Color.Black;
                Lbl_Ventes_2019_6.ForeColor = Color.Black;
                Lbl_Ventes_2019E_6.ForeColor = Color.Black;

                Lbl_Ventes_Ev_6.Font = new Font(Lbl_Ventes_Ev_6.Font, FontStyle.Regular);
                Lbl_Ventes_EvE_6.Font = new Font(Lbl_Ventes_Ev_6.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// On load, gives the close label an icon font field and a single glyph string instead of
        /// plain text, then lets RedimensionnerComposants lay out the controls.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            lbl_Fenetre_Fermer.Font = FontAwesome5ProRegular32;
            lbl_Fenetre_Fermer.Text = "\uF410";
            
            RedimensionnerComposants();
        }
        /// <summary>
        /// Maps a card label to its brand colour by exact string match, including accents, spacing
        /// and case. Any other text, including an empty string, falls back to black. For example,
        /// "Carte Journalière" returns RGB (251, 147, 044), while "carte journalière" returns
        /// black.
        /// </summary>
        private Color GetCouleurFromPermis(string text)
        {
            switch (text)
            {
                case "Carte Personne majeure":
                    return Color.FromArgb(005, 148, 196);
                case "Carte Découverte Femme":
                    return Color.FromArgb(228, 068, 140);
                case "Carte Découverte -12 ans":
                    return Color.FromArgb(240, 066, 053);
                case "Carte Journalière":
                    return Color.FromArgb(251, 147, 044);
                case "Carte Personne mineure":
                    return Color.FromArgb(004, 132, 091);
                case "Carte Hebdomadaire":
                    return Color.FromArgb(252, 212, 036);

                /* Black */
                default:
                    return Color.Black;
            }
        }
        /// <summary>
        /// Returns the background image for a page name, or null when the page has no background or
        /// the file is missing. Only "Accueil" and "Ventes" map to a file name. The final path is
        /// StartupPath\Ressources\Images\&lt;name&gt;.jpg, so "Ventes" loads fndvente.jpg next to
        /// the executable.
        /// </summary>
        private Image GetImageFond(string Page)
        {
            string sNomImage = string.Empty;

            switch (Page)
            {
                case "Accueil":
                    sNomImage = "fndaccue";
                    break;
                case "Facebook":
                    // Facebook and Google return at once without touching the disk, so those pages
                    // are shown with no background image.
                    return null;
                case "Google":
                    return null;
                case "Ventes":
                    sNomImage = "fndvente";
                    break;
                default:
                    return null;
            }

            sNomImage = Path.Combine(Application.StartupPath, "Ressources", "Images", sNomImage + ".jpg");

            // Checking for the file first makes a missing image give null instead of an exception.
            // Image.FromFile keeps the file open until the returned image is disposed.
            if (File.Exists(sNomImage))
            {
                return Image.FromFile(sNomImage);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the card picture for a card label, using the same exact-text keys as
        /// GetCouleurFromPermis. The file is StartupPath\Ressources\Images\&lt;name&gt;.png.
        /// Unknown text, or a file that does not exist, gives null, so callers must accept a
        /// missing image.
        /// </summary>
        private Image GetImageFromPermis(string text)
        {
            string sNomImage = string.Empty;

            switch (text)
            {
                case "Carte Découverte Femme":
                    sNomImage = "crt19fem";
                    break;
                case "Carte Découverte -12 ans":
                    sNomImage = "crt19d12";
                    break;
                case "Carte Journalière":
                    sNomImage = "crt19jou";
                    break;
                case "Carte Personne mineure":
                    sNomImage = "crt19min";
                    break;
                case "Carte Hebdomadaire":
                    sNomImage = "crt19heb";
                    break;
                case "Carte Personne majeure":
                    sNomImage = "crt19maj";
                    break;

                default:
                    return null;
            }

            sNomImage = Path.Combine(Application.StartupPath, "Ressources", "Images", sNomImage + ".png");

            if (File.Exists(sNomImage))
            {
                return Image.FromFile(sNomImage);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// A left press on the logo moves the window. Releasing mouse capture, then sending the
        /// window a non-client left-button-down on its caption, makes Windows run its usual
        /// title-bar drag. Other buttons are ignored.
        /// </summary>
        private void Img_Logo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        /// <summary>
        /// Keeps the back and forward buttons in line with the selected history entry, and puts the
        /// name of the target page in their tooltips. With three entries and index 1 selected, both
        /// buttons are enabled: back shows item 0 and forward shows item 2.
        /// </summary>
        private void Lb_Historique_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of 0 disables back. So does -1, the value when nothing is selected.
            if (lb_Historique.SelectedIndex > 0)
            {
                lbl_Fenetre_Precedent.Enabled = true;
                toolTip1.SetToolTip(lbl_Fenetre_Precedent, "Page précédente: " + lb_Historique.Items[lb_Historique.SelectedIndex - 1]);
            }
            else
            {
                lbl_Fenetre_Precedent.Enabled = false;
            }

            // With nothing selected (-1) and at least one item, forward is enabled and its tooltip
            // names item 0. The last index disables forward.
            if (lb_Historique.SelectedIndex < lb_Historique.Items.Count - 1)
            {
                lbl_Fenetre_Suivant.Enabled = true;
                toolTip1.SetToolTip(lbl_Fenetre_Suivant, "Page suivante: " + lb_Historique.Items[lb_Historique.SelectedIndex + 1]);
            }
            else
            {
                lbl_Fenetre_Suivant.Enabled = false;
            }
        }
        /// <summary>
        /// Each border label repeats the logo's drag behaviour, so a left press anywhere along the
        /// window frame moves the whole window instead of resizing it.
        /// </summary>
        private void Lbl_BordBas_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        private void Lbl_BordBas2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        private void Lbl_BordDroit_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        private void Lbl_BordDroit2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        private void Lbl_BordGauche_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        private void Lbl_BordGauche2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        private void Lbl_BordHaut_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        private void Lbl_BordHaut1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        private void Lbl_BordHaut3_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        /// <summary>
        /// The home button always loads "Accueil" through ChargerPage, with 0 as its second
        /// argument, like the other menu entries.
        /// </summary>
        private void Lbl_Fenetre_Accueil_Click(object sender, EventArgs e)
        {
            ChargerPage("Accueil", 0);
        }
        /// <summary>
        /// Hovering a title-bar button turns it white on blue (12, 113, 195), and leaving it
        /// restores black on white. Every navigation button below uses this same pair of handlers.
        /// </summary>
        private void Lbl_Fenetre_Accueil_MouseEnter(object sender, EventArgs e)
        {
            lbl_Fenetre_Accueil.ForeColor = Color.White;
            lbl_Fenetre_Accueil.BackColor = Color.FromArgb(12, 113, 195);
        }
        private void Lbl_Fenetre_Accueil_MouseLeave(object sender, EventArgs e)
        {
            lbl_Fenetre_Accueil.ForeColor = Color.Black;
            lbl_Fenetre_Accueil.BackColor = Color.White;
        }
        /// <summary>
        /// A left click closes the form. A right click first tries to delete Derniere.maj in
        /// DossierTemporaire and then closes.
        /// </summary>
        private void Lbl_Fenetre_Fermer_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Close();
            }
            else if (e.Button == MouseButtons.Right)
            {
                string FichierRefMAJ = Path.Combine(DossierTemporaire, "Derniere.maj");

                try
                {
                    // Any delete failure, such as a missing folder or a locked file, is only
                    // written to the console, so the window still closes.
                    File.Delete(FichierRefMAJ);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                
                Close();
            }
        }
        /// <summary>
        /// The close button stands apart from the other buttons. It is red on white at rest and
        /// turns white on red under the mouse.
        /// </summary>
        private void Lbl_Fenetre_Fermer_MouseEnter(object sender, EventArgs e)
        {
            lbl_Fenetre_Fermer.ForeColor = Color.White;
            lbl_Fenetre_Fermer.BackColor = Color.Red;
        }
        private void Lbl_Fenetre_Fermer_MouseLeave(object sender, EventArgs e)
        {
            lbl_Fenetre_Fermer.ForeColor = Color.Red;
            lbl_Fenetre_Fermer.BackColor = Color.White;
        }
        private void Lbl_Fenetre_Imprimer_MouseEnter(object sender, EventArgs e)
        {
            lbl_Fenetre_Imprimer.ForeColor = Color.White;
            lbl_Fenetre_Imprimer.BackColor = Color.FromArgb(12, 113, 195);
        }
        private void Lbl_Fenetre_Imprimer_MouseLeave(object sender, EventArgs e)
        {
            lbl_Fenetre_Imprimer.ForeColor = Color.Black;
            lbl_Fenetre_Imprimer.BackColor = Color.White;
        }
        /// <summary>
        /// Reloads the page at the end of the history list, not the selected entry. Only "Ventes"
        /// is handled, and it refreshes through ObtenirStatsVentesCartes(true); any other page does
        /// nothing.
        /// </summary>
        private void Lbl_Fenetre_Recharger_Click(object sender, EventArgs e)
        {
            // Assumes the history holds at least one entry. On an empty list, index Count - 1 is
            // -1, and reading it throws.
            string PageActuelle = lb_Historique.Items[lb_Historique.Items.Count - 1].ToString();

            switch (PageActuelle)
            {
                case "Ventes":
                    ObtenirStatsVentesCartes(true);
                    break;
            }
        }
        private void Lbl_Fenetre_Recharger_MouseEnter(object sender, EventArgs e)
        {
            lbl_Fenetre_Recharger.ForeColor = Color.White;
            lbl_Fenetre_Recharger.BackColor = Color.FromArgb(12, 113, 195);
        }
        private void Lbl_Fenetre_Recharger_MouseLeave(object sender, EventArgs e)
        {
            lbl_Fenetre_Recharger.ForeColor = Color.Black;
            lbl_Fenetre_Recharger.BackColor = Color.White;
        }
        /// <summary>
        /// Back and forward hand off to PagePrecedente and PageSuivante. Whether each button is
        /// enabled comes from Lb_Historique_SelectedIndexChanged.
        /// </summary>
        private void Lbl_Fenetre_RetourArriere_Click(object sender, EventArgs e)
        {
            PagePrecedente();
        }
        private void Lbl_Fenetre_RetourArriere_MouseEnter(object sender, EventArgs e)
        {
            lbl_Fenetre_Precedent.ForeColor = Color.White;
            lbl_Fenetre_Precedent.BackColor = Color.FromArgb(12, 113, 195);
        }
        private void Lbl_Fenetre_RetourArriere_MouseLeave(object sender, EventArgs e)
        {
            lbl_Fenetre_Precedent.ForeColor = Color.Black;
            lbl_Fenetre_Precedent.BackColor = Color.White;
        }
        private void Lbl_Fenetre_Suivant_Click(object sender, EventArgs e)
        {
            PageSuivante();
        }
        private void Lbl_Fenetre_Suivant_MouseEnter(object sender, EventArgs e)
        {
            lbl_Fenetre_Suivant.ForeColor = Color.White;
            lbl_Fenetre_Suivant.BackColor = Color.FromArgb(12, 113, 195);
        }
        private void Lbl_Fenetre_Suivant_MouseLeave(object sender, EventArgs e)
        {
            lbl_Fenetre_Suivant.ForeColor = Color.Black;
            lbl_Fenetre_Suivant.BackColor = Color.White;
        }
        /// <summary>
        /// On release after a click, the menu pair returns to black. Together with MouseDown
        /// (maroon) and MouseEnter (blue), this gives each item a pressed, hover and rest colour.
        /// </summary>
        private void Lbl_menu_MouseClick(object sender, MouseEventArgs e)
        {
            Label lb = (Label)sender;

            // Each menu entry is made of two labels, M_Mlb_ and M_Llb_. Either one of them
            // recolours both, so the pair reacts as a single item. Names not listed here are
            // ignored.
            switch (lb.Name)
            {
                case "M_Mlb_VentesAnnuelles":
                case "M_Llb_VentesAnnuelles":
                    M_Llb_VentesAnnuelles.ForeColor = Color.Black;
                    M_Mlb_VentesAnnuelles.ForeColor = Color.Black;
                    break;
                case "M_Mlb_Facebook":
                case "M_Llb_Facebook":
                    M_Llb_Facebook.ForeColor = Color.Black;
                    M_Mlb_Facebook.ForeColor = Color.Black;
                    break;
                case "M_Mlb_Google":
                case "M_Llb_Google":
                    M_Llb_Google.ForeColor = Color.Black;
                    M_Mlb_Google.ForeColor = Color.Black;
                    break;
                case "M_Mlb_Rechercher":
                case "M_Llb_Rechercher":
                    M_Llb_Rechercher.ForeColor = Color.Black;
                    M_Mlb_Rechercher.ForeColor = Color.Black;
                    break;
            }
        }
        /// <summary>
        /// While a button is held down, the pair turns maroon. The click or leave handler later
        /// sets it back to black.
        /// </summary>
        private void Lbl_menu_MouseDown(object sender, MouseEventArgs e)
        {
            Label lb = (Label)sender;

            switch (lb.Name)
            {
                case "M_Mlb_VentesAnnuelles":
                case "M_Llb_VentesAnnuelles":
                    M_Llb_VentesAnnuelles.ForeColor = Color.Maroon;
                    M_Mlb_VentesAnnuelles.ForeColor = Color.Maroon;
                    break;
                case "M_Mlb_Facebook":
                case "M_Llb_Facebook":
                    M_Llb_Facebook.ForeColor = Color.Maroon;
                    M_Mlb_Facebook.ForeColor = Color.Maroon;
                    break;
                case "M_Mlb_Google":
                case "M_Llb_Google":
                    M_Llb_Google.ForeColor = Color.Maroon;
                    M_Mlb_Google.ForeColor = Color.Maroon;
                    break;
                case "M_Mlb_Rechercher":
                case "M_Llb_Rechercher":
                    M_Llb_Rechercher.ForeColor = Color.Maroon;
                    M_Mlb_Rechercher.ForeColor = Color.Maroon;
                    break;
            }
        }
        /// <summary>
        /// Hovering either label of a pair colours both of them in the same blue as the title-bar
        /// buttons.
        /// </summary>
        private void Lbl_menu_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;

            switch (lb.Name)
            {
                case "M_Mlb_VentesAnnuelles":
                case "M_Llb_VentesAnnuelles":
                    M_Llb_VentesAnnuelles.ForeColor = Color.FromArgb(12, 113, 195);
                    M_Mlb_VentesAnnuelles.ForeColor = Color.FromArgb(12, 113, 195);
                    break;
                case "M_Mlb_Facebook":
                case "M_Llb_Facebook":
                    M_Llb_Facebook.ForeColor = Color.FromArgb(12, 113, 195);
                    M_Mlb_Facebook.ForeColor = Color.FromArgb(12, 113, 195);
                    break;
                case "M_Mlb_Google":
                case "M_Llb_Google":
                    M_Llb_Google.ForeColor = Color.FromArgb(12, 113, 195);
                    M_Mlb_Google.ForeColor = Color.FromArgb(12, 113, 195);
                    break;
                case "M_Mlb_Rechercher":
                case "M_Llb_Rechercher":
                    M_Llb_Rechercher.ForeColor = Color.FromArgb(12, 113, 195);
                    M_Mlb_Rechercher.ForeColor = Color.FromArgb(12, 113, 195);
                    break;
            }
        }
        /// <summary>
        /// Leaving restores black. Leaving also happens after a drag off the item, so a maroon
        /// pressed state is cleared there too.
        /// </summary>
        private void Lbl_menu_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;

            switch (lb.Name)
            {
                case "M_Mlb_VentesAnnuelles":
                case "M_Llb_VentesAnnuelles":
                    M_Llb_VentesAnnuelles.ForeColor = Color.Black;
                    M_Mlb_VentesAnnuelles.ForeColor = Color.Black;
                    break;
                case "M_Mlb_Facebook":
                case "M_Llb_Facebook":
                    M_Llb_Facebook.ForeColor = Color.Black;
                    M_Mlb_Facebook.ForeColor = Color.Black;
                    break;
                case "M_Mlb_Google":
                case "M_Llb_Google":
                    M_Llb_Google.ForeColor = Color.Black;
                    M_Mlb_Google.ForeColor = Color.Black;
                    break;
                case "M_Llb_Rechercher":
                case "M_Mlb_Rechercher":
                    M_Llb_Rechercher.ForeColor = Color.Black;
                    M_Mlb_Rechercher.ForeColor = Color.Black;
                    break;
            }
        }
        /// <summary>
        /// Both labels of the Facebook entry go through ObtenirStatsFacebook, while the Google and
        /// Pecheurs entries call ChargerPage directly.
        /// </summary>
        private void M_Llb_Facebook_Click(object sender, EventArgs e)
        {
            ObtenirStatsFacebook();
        }
        private void M_Llb_Google_Click(object sender, EventArgs e)
        {
            ChargerPage("Google", 0);
        }
        private void M_Llb_Pecheurs_Click(object sender, EventArgs e)
        {
            ChargerPage("Pecheurs", 0);
        }
        /// <summary>
        /// The sales menu asks ObtenirStatsVentesCartes for a normal load with false. The reload
        /// button passes true.
        /// </summary>
        private void M_Llb_VentesAnnuelles_Click(object sender, EventArgs e)
        {
            ObtenirStatsVentesCartes(false);
        }
        private void M_Mlb_Facebook_Click(object sender, EventArgs e)
        {
            ObtenirStatsFacebook();
        }
        /// <summary>
        /// For now it only loads the "Facebook" page. As GetImageFond shows, that page gets no
        /// background image.
        /// </summary>
        private void ObtenirStatsFacebook()
        {

            ChargerPage("Facebook", 0);
        }
        private void M_Mlb_Google_Click(object sender, EventArgs e)
        {
            ChargerPage("Google", 0);
        }
        private void M_Mlb_Pecheurs_Click(object sender, EventArgs e)
        {
            ChargerPage("Pecheurs", 0);
        }
        private void M_Mlb_VentesAnnuelles_Click(object sender, EventArgs e)
        {
            ObtenirStatsVentesCartes(false);
        }
        /// <summary>
        /// Loads the page at the given address with HtmlWeb and returns only the first table whose
        /// inner HTML contains "Evolution ", with the trailing space, wrapped in AjouterTeteHTML
        /// and AjouterPiedHTML. Error results come back as the strings "-1" and "-2", so callers
        /// must test for them before using the result as HTML.
        /// </summary>
        private string NettoyerPageStats(string Page)
        {
            HtmlWeb web = new HtmlWeb();
            // The load is outside the try block, so network or parse failures here reach the
            // caller instead of turning into "-2".
            HtmlAgilityPack.HtmlDocument doc = web.Load(Page);

            try
            {
                // SelectNodes returns null when the page has no table at all. The foreach then
                // throws, and the catch turns that case into "-2".
                foreach (HtmlNode table in doc.DocumentNode.SelectNodes("//table"))
                {
                    if (table.InnerHtml.Contains("Evolution "))
                    {
                        // InnerHtml is the table's content without its own table tag, so any
                        // wrapping table has to come from the added head and foot HTML.
                        return AjouterTeteHTML() + table.InnerHtml + AjouterPiedHTML();
                    }
                }

                // "-1" means tables were found but none contained the marker text.
                return "-1";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return "-2";
            }
        }
        /// <summary>
        /// Gives the unit price of a card type for a season, using the same exact card labels as
        /// the colour and image maps. 2018 and 2019 share the same figures; for example, ("Carte
        /// Journalière", 2019) gives 3.40. An unknown card or any other year gives 0.0, so amounts
        /// computed from it become zero rather than failing.
        /// </summary>
        private double ObtenirPrixCartes(string sCarte, int iAnnee)
        {
            switch (iAnnee)
            {
                case 2018:
                    switch (sCarte)
                    {
                        case "Carte Découverte Femme":
                            return 10.0;
                        case "Carte Découverte -12 ans":
                            return 3.0;
                        case "Carte Journalière":
                            return 3.40;
                        case "Carte Personne majeure":
                            return 16.30;
                        case "Carte Personne mineure":
                            return 9.40;
                        case "Carte Hebdomadaire":
                            return 9.70;
                        default:
                            return 0.0;
                    }
                case 2019:
                    switch (sCarte)
                    {
                        case "Carte Découverte Femme":
                            return 10.0;
                        case "Carte Découverte -12 ans":
                            return 3.0;
                        case "Carte Journalière":
                            return 3.40;
                        case "Carte Personne majeure":
                            return 16.30;
                        case "Carte Personne mineure":
                            return 9.40;
                        case "Carte Hebdomadaire":
                            return 9.70;
                        default:
                            return 0.0;
                    }
                default:
                    return 0.0;
            }
        }
    }
}
