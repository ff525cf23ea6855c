/*
 * Drives the main form's sales table and its print path: hover repainting of table rows, switching
 * the card-sales view between daily and annual stats, checking how old the stats file is, and
 * printing whichever panel is visible. Printing runs as a chain: the click handler shows a cover
 * form and pumps messages, then EnregistrerCaptureEcran switches the panel to print layout,
 * DrawToBitmap captures it tile by tile into a PNG in the temp folder, and the layout is restored
 * and resized. The PNG path and a separator-joined printer list are then handed to FrmImprimer,
 * and the file is deleted after that dialog closes. Shared state includes shLigneSurlignee,
 * StatsVenteJourAnn and s_ListeImprimantes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GestionAAPPMA
{
    public partial class FormMain : Form
    {
        #region Méthodes

        /// <summary>
        /// Picks the row from the sender's name suffix, "_0" through "_6", and repaints that row's
        /// labels only when shLigneSurlignee holds a different row number. The repaint branch reads
        /// shLigneSurlignee but never writes it. The else branch assigns the value the field
        /// already holds. Rows 0 to 4 get a background from the product label's Tag and white text.
        /// Row 5 uses its Tag colour with black text, and row 6 uses a fixed black background with
        /// white text.
        /// </summary>
        private void SurlignerLigneTableau(object sender, EventArgs e)
        {
            // A direct cast, so wiring this handler to anything other than a Label throws
            // InvalidCastException.
            Label LabelSurvole = (Label)sender;
            Color BackColor;
            if (LabelSurvole.Name.EndsWith("_0"))
            {
                // Example: with shLigneSurlignee = 3 and the mouse on a "_0" label, 3 != 0, so row
                // 0 is repainted and the field stays 3.
                if (shLigneSurlignee != 0)
                {
                    // Effacer le recatngle surligné (remettre l'ancienne couleur par défaut)
                    BackColor = ColorTranslator.FromHtml(Lbl_Ventes_Produit_0.Tag.ToString());
                    Lbl_Ventes_Produit_0.BackColor = BackColor;
                    Lbl_Ventes_2018_0.BackColor = BackColor;
                    Lbl_Ventes_2018E_0.BackColor = BackColor;
                    Lbl_Ventes_2019_0.BackColor = BackColor;
                    Lbl_Ventes_2019E_0.BackColor = BackColor;
                    Lbl_Ventes_Produit_0.ForeColor = Color.White;
                    Lbl_Ventes_2018_0.ForeColor = Color.White;
                    Lbl_Ventes_2018E_0.ForeColor = Color.White;
                    Lbl_Ventes_2019_0.ForeColor = Color.White;
                    Lbl_Ventes_2019E_0.ForeColor = Color.White;
                    // The Ev label is rebuilt as a bold copy of its own font, and each call
                    // allocates a new Font object.
                    Lbl_Ventes_Ev_0.Font = new Font(Lbl_Ventes_Ev_0.Font, FontStyle.Bold);
                    // Built from Lbl_Ventes_Ev_0's font, which the previous line has just made
                    // bold, so EvE_0 takes Ev_0's family and size rather than its own.
                    Lbl_Ventes_EvE_0.Font = new Font(Lbl_Ventes_Ev_0.Font, FontStyle.Bold);
                }
                else
                {
                    shLigneSurlignee = 0;
                }
            }
            else if (LabelSurvole.Name.EndsWith("_1"))
            {
                if (shLigneSurlignee != 1)
                {
                    // Effacer le recatngle surligné (remettre l'ancienne couleur par défaut)
                    BackColor = ColorTranslator.FromHtml(Lbl_Ventes_Produit_1.Tag.ToString());
                    Lbl_Ventes_Produit_1.BackColor = BackColor;
                    Lbl_Ventes_2018_1.BackColor = BackColor;
                    Lbl_Ventes_2018E_1.BackColor = BackColor;
                    Lbl_Ventes_2019_1.BackColor = BackColor;
                    Lbl_Ventes_2019E_1.BackColor = BackColor;
                    Lbl_Ventes_Produit_1.ForeColor = Color.White;
                    Lbl_Ventes_2018_1.ForeColor = Color.White;
                    Lbl_Ventes_2018E_1.ForeColor = Color.White;
                    Lbl_Ventes_2019_1.ForeColor = Color.White;
                    Lbl_Ventes_2019E_1.ForeColor = Color.White;
                    Lbl_Ventes_Ev_1.Font = new Font(Lbl_Ventes_Ev_1.Font, FontStyle.Bold);
                    Lbl_Ventes_EvE_1.Font = new Font(Lbl_Ventes_Ev_1.Font, FontStyle.Bold);
                }
                else
                {
                    shLigneSurlignee = 1;
                }
            }
            else if (LabelSurvole.Name.EndsWith("_2"))
            {
                if (shLigneSurlignee != 2)
                {
                    BackColor = ColorTranslator.FromHtml(Lbl_Ventes_Produit_2.Tag.ToString());
                    Lbl_Ventes_Produit_2.BackColor = BackColor;
                    Lbl_Ventes_2018_2.BackColor = BackColor;
                    Lbl_Ventes_2018E_2.BackColor = BackColor;
                    Lbl_Ventes_2019_2.BackColor = BackColor;
                    Lbl_Ventes_2019E_2.BackColor = BackColor;
                    Lbl_Ventes_Produit_2.ForeColor = Color.White;
                    Lbl_Ventes_2018_2.ForeColor = Color.White;
                    Lbl_Ventes_2018E_2.ForeColor = Color.White;
                    Lbl_Ventes_2019_2.ForeColor = Color.White;
                    Lbl_Ventes_2019E_2.ForeColor = Color.White;
                    Lbl_Ventes_Ev_2.Font = new Font(Lbl_Ventes_Ev_2.Font, FontStyle.Bold);
                    Lbl_Ventes_EvE_2.Font = new Font(Lbl_Ventes_Ev_2.Font, FontStyle.Bold);
                }
                else
                {
                    shLigneSurlignee = 2;
                }
            }
            else if (LabelSurvole.Name.EndsWith("_3"))
            {
                if (shLigneSurlignee != 3)
                {
                    BackColor = ColorTranslator.FromHtml(Lbl_Ventes_Produit_3.Tag.ToString());
                    Lbl_Ventes_Produit_3.BackColor = BackColor;
                    Lbl_Ventes_2018_3.BackColor = BackColor;
                    Lbl_Ventes_2018E_3.BackColor = BackColor;
                    Lbl_Ventes_2019_3.BackColor = BackColor;
                    Lbl_Ventes_2019E_3.BackColor = BackColor;
                    Lbl_Ventes_Produit_3.ForeColor = Color.White;
                    Lbl_Ventes_2018_3.ForeColor = Color.White;
                    Lbl_Ventes_2018E_3.ForeColor = Color.White;
                    Lbl_Ventes_2019_3.ForeColor = Color.White;
                    Lbl_Ventes_2019E_3.ForeColor = Color.White;
                    Lbl_Ventes_Ev_3.Font = new Font(Lbl_Ventes_Ev_3.Font, FontStyle.Bold);
                    Lbl_Ventes_EvE_3.Font = new Font(Lbl_Ventes_Ev_3.Font, FontStyle.Bold);
                }
                else
                {
                    shLigneSurlignee = 3;
                }
            }
            else if (LabelSurvole.Name.EndsWith("_4"))
            {
                if (shLigneSurlignee != 4)
                {
                    BackColor = ColorTranslator.FromHtml(Lbl_Ventes_Produit_4.Tag.ToString());
                    Lbl_Ventes_Produit_4.BackColor = BackColor;
                    Lbl_Ventes_2018_4.BackColor = BackColor;
                    Lbl_Ventes_2018E_4.BackColor = BackColor;
                    Lbl_Ventes_2019_4.BackColor = BackColor;
                    Lbl_Ventes_2019E_4.BackColor = BackColor;
                    Lbl_Ventes_Produit_4.ForeColor = Color.White;
                    Lbl_Ventes_2018_4.ForeColor = Color.White;
                    Lbl_Ventes_2018E_4.ForeColor = Color.White;
                    Lbl_Ventes_2019_4.ForeColor = Color.White;
                    Lbl_Ventes_2019E_4.ForeColor = Color.White;
                    Lbl_Ventes_Ev_4.Font = new Font(Lbl_Ventes_Ev_4.Font, FontStyle.Bold);
                    Lbl_Ventes_EvE_4.Font = new Font(Lbl_Ventes_Ev_4.Font, FontStyle.Bold);
                }
                else
                {
                    shLigneSurlignee = 4;
                }
            }
            else if (LabelSurvole.Name.EndsWith("_5"))
            {
                if (shLigneSurlignee != 5)
                {
                    BackColor = ColorTranslator.FromHtml(Lbl_Ventes_Produit_5.Tag.ToString());
                    Lbl_Ventes_Produit_5.BackColor = BackColor;
                    Lbl_Ventes_2018_5.BackColor = BackColor;
                    Lbl_Ventes_2018E_5.BackColor = BackColor;
                    Lbl_Ventes_2019_5.BackColor = BackColor;
                    Lbl_Ventes_2019E_5.BackColor = BackColor;
                    // Unlike rows 0 to 4, row 5 gets black text over its Tag colour.
                    Lbl_Ventes_Produit_5.ForeColor = Color.Black;
                    Lbl_Ventes_2018_5.ForeColor = Color.Black;
                    Lbl_Ventes_2018E_5.ForeColor = Color.Black;
                    Lbl_Ventes_2019_5.ForeColor = Color.Black;
                    Lbl_Ventes_2019E_5.ForeColor = Color.Black;
                    Lbl_Ventes_Ev_5.Font = new Font(Lbl_Ventes_Ev_5.Font, FontStyle.Bold);
                    Lbl_Ventes_EvE_5.Font = new Font(Lbl_Ventes_Ev_5.Font, FontStyle.Bold);
                }
                else
                {
                    shLigneSurlignee = 5;
                }
            }
            else if (LabelSurvole.Name.EndsWith("_6"))
            {
                if (shLigneSurlignee != 6)
                {
                    // Row 6 ignores any Tag and always uses black as its background.
                    BackColor = Color.Black;
                    Lbl_Ventes_Produit_6.BackColor = BackColor;
                    Lbl_Ventes_2018_6.BackColor = BackColor;
                    Lbl_Ventes_2018E_6.BackColor = BackColor;
                    Lbl_Ventes_2019_6.BackColor = BackColor;
                    Lbl_Ventes_2019E_6.BackColor = BackColor;
                    Lbl_Ventes_Produit_6.ForeColor = Color.White;
                    Lbl_Ventes_2018_6.ForeColor = Color.White;
                    Lbl_Ventes_2018E_6.ForeColor = Color.White;
                    Lbl_Ventes_2019_6.ForeColor = Color.White;
                    Lbl_Ventes_2019E_6.ForeColor = Color.White;
                    Lbl_Ventes_Ev_6.Font = new Font(Lbl_Ventes_Ev_6.Font, FontStyle.Bold);
                    Lbl_Ventes_EvE_6.Font = new Font(Lbl_Ventes_Ev_6.Font, FontStyle.Bold);
                }
                else
                {
                    shLigneSurlignee = 6;
                }
            }
        }

        // La dernière connexion est obsolète si elle date de plus de 24 heures.
        private bool VerifierSiDerniereConnexionObsolete()
        {
            // A missing stats file counts as obsolete, so the method returns true in both the
            // missing and the stale case.
            if (File.Exists(FichierStatAnn))
            {
                DateTime dteAujourdhui = DateTime.UtcNow;
                // Both timestamps are taken in UTC, so local time-zone or daylight-saving shifts
                // do not change the age. Example: last written 25 hours ago gives 25 > 24, so it
                // returns true. Exactly 24 hours gives false.
                DateTime dteDernModifFichier = File.GetLastWriteTimeUtc(FichierStatAnn);
                if ((dteAujourdhui - dteDernModifFichier).TotalHours > 24)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        private void Lbl_Ventes_Titre_Tableau_Click(object sender, EventArgs e)
        {
            // Clicking the table title has the same effect as the mode button.
            BasculerModeVentesCartes();
        }
        /// <summary>
        /// Flips StatsVenteJourAnn before calling ObtenirStatsVentesCartes, so that call runs with
        /// the new mode already set. The button glyph is then switched to match.
        /// </summary>
        private void BasculerModeVentesCartes()
        {
            StatsVenteJourAnn = !StatsVenteJourAnn;
            ObtenirStatsVentesCartes(false);
            if (StatsVenteJourAnn)
            {
                // These are Unicode private-use code points, so they show as icons only when the
                // label's font defines them. One glyph is used for each state of the flag.
                Lbl_Ventes_BasculerMode.Text = "\uf784";
            }
            else
            {
                Lbl_Ventes_BasculerMode.Text = "\uf073";
            }
        }

        // Pour basculer entre Ventes Jour ou Ventes Annuelles
        private void Lbl_Ventes_BasculerMode_Click(object sender, EventArgs e)
        {
            BasculerModeVentesCartes();
        }
        private void Lbl_Ventes_BasculerMode_MouseEnter(object sender, EventArgs e)
        {
            // Hover colours. MouseLeave undoes them by going back to black text on a transparent
            // background.
            Lbl_Ventes_BasculerMode.ForeColor = Color.White;
            Lbl_Ventes_BasculerMode.BackColor = Color.FromArgb(12, 113, 195);
        }

        private void Lbl_Ventes_BasculerMode_MouseLeave(object sender, EventArgs e)
        {
            Lbl_Ventes_BasculerMode.ForeColor = Color.Black;
            Lbl_Ventes_BasculerMode.BackColor = Color.Transparent;
        }

        // ********* Les méthodes pour l'impression des pages *********
        void RetrouverImprimantesInstallees()
        {
            // Resets the list on each call, then appends each installed printer name followed by
            // the separator character. With printers A and B the result is "AՀBՀ", with a trailing
            // separator. With no printers it stays empty.
            s_ListeImprimantes = String.Empty;
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                s_ListeImprimantes += PrinterSettings.InstalledPrinters[i] + "Հ";
            }
        }

        // Enregistrer la capture d'écran pour assurer une impression correcte des composants
        private string EnregistrerCaptureEcran(Panel panneauAEnregistrer)
        {
            // Dans ce cas nous obtenons un nom de fichier temporaire utilisant une option assez robuste du système
            string TempFileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");

            // Creation d'une image vide aux marges de l'ecran
            Bitmap ImageEcrans = new Bitmap(1015, 498);

            // Remise en forme de la page pour impression
            MiseEnPagePourImpression(panneauAEnregistrer, true);
            // Calls this class's own two-argument DrawToBitmap (control, bitmap), not
            // Control.DrawToBitmap. Anything in the panel beyond the 1015×498 bitmap is clipped
            // when the tiles are drawn.
            DrawToBitmap(panneauAEnregistrer, ImageEcrans);
            // enregistrer le capture d'écran dans un fichier PNG
            ImageEcrans.Save(TempFileName, ImageFormat.Png);

            // nettoyer et quitter
            ImageEcrans.Dispose();
            // Forces a collection right after the bitmap is disposed. The PNG on disk is
            // unaffected.
            GC.Collect();
            // The print layout must be undone before RedimensionnerComposants runs, so the resize
            // works on the normal on-screen layout. The caller owns the returned temp file and
            // must delete it.
            MiseEnPagePourImpression(panneauAEnregistrer, false);
            RedimensionnerComposants();
            return TempFileName;
        }

        /// <summary>
        /// Only a panel named "Pnl_Ventes" is restyled. Any other name writes a fixed string to the
        /// console and leaves the panel as it is. Call with true before capture and with false
        /// afterwards, because the false branch reattaches the logo and version label to their
        /// screen parents.
        /// </summary>
        private void MiseEnPagePourImpression(Panel panneauAEnregistrer, bool Imprimer)
        {
            // true si mise en page pour imprimer

            if (Imprimer)
            {
                switch (panneauAEnregistrer.Name)
                {
                    case "Pnl_Ventes":
                        Pnl_Ventes.BackgroundImage = null;
                        Pnl_Ventes.BackColor = Color.White;
                        Lbl_Ventes_BasculerMode.Visible = false;
                        // Moving the logo and version label into the panel makes them part of the
                        // captured image.
                        Img_Logo.Parent = Pnl_Ventes;
                        Lbl_Version.Parent = Pnl_Ventes;
                        // mise en forme du tableau de ventes de cartes AAPP
                        Lbl_Ventes_Produit_0.BackColor = Color.White;
                        // Only product labels 0 to 5 are switched to white; label 6 keeps its
                        // colour in print mode.
                        Lbl_Ventes_Produit_1.BackColor = Color.White;
                        Lbl_Ventes_Produit_2.BackColor = Color.White;
                        Lbl_Ventes_Produit_3.BackColor = Color.White;
                        Lbl_Ventes_Produit_4.BackColor = Color.White;
                        Lbl_Ventes_Produit_5.BackColor = Color.White;
                        break;
                    default:
                        Console.WriteLine("a'");
                        break;
                }
            }
            else
            {
                switch (panneauAEnregistrer.Name)
                {
                    case "Pnl_Ventes":
                        // Restores the background from GetImageFond("Ventes") and sets product
                        // labels 0 to 5 back to black. This is a fixed black, not each row's Tag
                        // colour.
                        Pnl_Ventes.BackgroundImage = GetImageFond("Ventes");
                        Pnl_Ventes.BackColor = Color.White;
                        Lbl_Ventes_BasculerMode.Visible = true;
                        Img_Logo.Parent = Lbl_BordHaut2;
                        Lbl_Version.Parent = Pnl_Accueil;
                        // mise en forme du tableau de ventes de cartes AAPP
                        Lbl_Ventes_Produit_0.BackColor = Color.Black;
                        Lbl_Ventes_Produit_1.BackColor = Color.Black;
                        Lbl_Ventes_Produit_2.BackColor = Color.Black;
                        Lbl_Ventes_Produit_3.BackColor = Color.Black;
                        Lbl_Ventes_Produit_4.BackColor = Color.Black;
                        Lbl_Ventes_Produit_5.BackColor = Color.Black;
                        break;
                    default:
                        Console.WriteLine("a'");
                        break;
                }
            }
        }

        /// <summary>
        /// Captures a control larger than one tile by reparenting it into a temporary 680×340
        /// panel. For each tile the control is shifted by negative offsets, the panel is rendered,
        /// and the result is pasted into bmp at the matching offset. Example: a 1015×498 control
        /// uses top offsets 0 and 340 and left offsets 0 and 680, so four tiles are drawn.
        /// </summary>
        private void DrawToBitmap(Control ctl, Bitmap bmp)
        {
            this.Cursor = Cursors.WaitCursor;
            Panel FausseFenetre = new Panel();
            Point SaveLocation = ctl.Location;
            // This location is replaced a few lines below by (100, 100) before the panel is shown.
            FausseFenetre.Location = Point.Empty;
            // Ajoute la fausse fenêtre à la vrai fenêtre (ne sera pas visible.)
            Controls.Add(FausseFenetre);
            int PartialImageWidth = 680;
            int PartialImageHeight = 340;
            Bitmap PartialBitmap = new Bitmap(PartialImageWidth, PartialImageHeight);
            FausseFenetre.Height = PartialImageHeight;
            FausseFenetre.Width = PartialImageWidth;
            FausseFenetre.Location = new Point(100, 100);
            ctl.Location = new Point(0, 0);
            // Reparenting moves the control out of its previous parent until the capture ends.
            ctl.Parent = FausseFenetre;
            // Afficher le panel et le monter en premier plan
            FausseFenetre.Show();
            FausseFenetre.BringToFront();
            using (Graphics G = Graphics.FromImage(bmp))
            {
                for (int OffsetTop = 0; OffsetTop < ctl.Height; OffsetTop += PartialImageHeight)
                {
                    // A negative Top pulls the next band of the control into the panel's visible
                    // 680×340 window.
                    ctl.Top = -OffsetTop;
                    for (int OffsetLeft = 0; OffsetLeft < ctl.Width; OffsetLeft += PartialImageWidth)
                    {
                        ctl.Left = -OffsetLeft;
                        // Captures the whole panel window, including the part of the reparented
                        // control currently inside it.
                        FausseFenetre.DrawToBitmap(PartialBitmap, new Rectangle(0, 0, PartialImageWidth, PartialImageHeight));
                        G.DrawImage(PartialBitmap, OffsetLeft, OffsetTop);
                    }
                }
            }
            // The saved Location is restored, but the parent is set to the form itself, whatever
            // the control's parent was before. The wait cursor is cleared only at the end, after
            // the temporary panel is disposed.
            ctl.Location = SaveLocation;
            ctl.Parent = this;
            PartialBitmap.Dispose();
            FausseFenetre.Dispose();
            this.Cursor = Cursors.Default;
        }

        private void Lbl_Fenetre_Imprimer_Click(object sender, EventArgs e)
        {
            string PngTempFileName = string.Empty;
            // Positioned and sized over Pnl_Accueil in screen coordinates, by adding the form's
            // Left and Top to the panel's offsets. It stays shown until the print dialog closes.
            FrmApercuImprimer frmFaussePanelEcranVersion = new FrmApercuImprimer
            {
                Left = Left + Pnl_Accueil.Left,
                Top = Top + Pnl_Accueil.Top,
                Width = Pnl_Accueil.Width,
                Height = Pnl_Accueil.Height
            };
            frmFaussePanelEcranVersion.Show();
            // The navigation and print buttons are disabled so no page change starts during the
            // capture. Nothing in this method enables them again.
            lbl_Fenetre_Precedent.Enabled = false;
            lbl_Fenetre_Suivant.Enabled = false;
            lbl_Fenetre_Recharger.Enabled = false;
            lbl_Fenetre_Accueil.Enabled = false;
            lbl_Fenetre_Imprimer.Enabled = false;
            Application.DoEvents();
            // Pumps the message queue 35 times with 35 ms sleeps, roughly 1.2 seconds, so the
            // cover form and disabled buttons are painted before the capture starts.
            for (int i = 0; i < 35; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(35);
            }
            // Capturer l'image du écran dans un fichier
            foreach (Panel PanneauTrouve in this.Controls.OfType<Panel>())
            {
                // Only the first visible Panel among the form's direct children is captured, in
                // Controls order. If none is visible, PngTempFileName stays empty.
                if (PanneauTrouve.Visible == true)
                {
                    PngTempFileName = EnregistrerCaptureEcran(PanneauTrouve);
                    break;
                }
            }

            // Retrouver les imprimantes installées
            this.RetrouverImprimantesInstallees();

            // imprimer l'image enregistrée
            FrmImprimer frmImprimer = new FrmImprimer(s_ListeImprimantes, PngTempFileName)
            {
                Left = Left + Pnl_Accueil.Left,
                Top = Top + Pnl_Accueil.Top,
                Width = Pnl_Accueil.Width,
                Height = Pnl_Accueil.Height
            };
            // Modal, so the temp file is deleted only after FrmImprimer has finished with the path
            // it was given.
            frmImprimer.ShowDialog();
            frmImprimer.Dispose();
            File.Delete(PngTempFileName);
            // Closing the cover form and then calling ChargerPage with the current page rebuilds
            // the screen after the capture's reparenting and restyling.
            frmFaussePanelEcranVersion.Close();
            // remettre la page en place
            ChargerPage(PageEnCours, 0);
        }

        private void Lbl_Fenetre_Rechercher_Click(object sender, EventArgs e)
        {

        }



        private void Label12_Click(object sender, EventArgs e)
        {

        }

        // Centrer le label des ventes annuelles en fonction de la taille du bloc
        private void Pnl_Accueil_Resize(object sender, EventArgs e)
        {
            // Centres the annual-sales label horizontally, and the second label is left-aligned
            // with it. Integer division truncates: a panel 801 wide and a label 200 wide gives
            // Left = 300.
            M_Mlb_VentesAnnuelles.Left = (Pnl_Accueil.Width - M_Mlb_VentesAnnuelles.Width) / 2;
            M_Llb_VentesAnnuelles.Left = M_Mlb_VentesAnnuelles.Left;

            // Centres the two labels as one stacked block. Example: panel height 600 and label
            // heights 40 and 20 give Top = (600 - 40 - 20) / 2 = 270, so the second label sits at
            // 310.
            M_Mlb_VentesAnnuelles.Top = (Pnl_Accueil.Height - M_Mlb_VentesAnnuelles.Height - M_Llb_VentesAnnuelles.Height) / 2;
            M_Llb_VentesAnnuelles.Top = M_Mlb_VentesAnnuelles.Top + M_Mlb_VentesAnnuelles.Height;

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, not from the
            // finalizer. base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
