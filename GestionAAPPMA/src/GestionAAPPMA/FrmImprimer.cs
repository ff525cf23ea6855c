/*
 * Printer dialog for a PNG capture. The constructor copies the image into memory, fills the
 * printer list from a string separated by "Հ" and preselects the default printer, or disables
 * printing when the list is empty. Imprimer prints one page, turning the page to landscape for
 * wide images and scaling the image to fit inside the margins. The copied image is owned by this
 * form and released in Dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GestionAAPPMA
{
    /// <summary>
    /// Choix de l'imprimante, aperçu de la capture PNG et impression ajustée à la page.
    /// </summary>
    public class FrmImprimer : Form
    {
        private Label Lbl_Imprimante;
        private ComboBox Cmb_Imprimantes;
        private PictureBox Img_Apercu;
        private Label Lbl_Message;
        private Button Btn_Imprimer;
        private Button Btn_Annuler;
        private readonly Image ImageAImprimer;

        /// <param name="Imprimantes">Noms des imprimantes, chacun suivi de "Հ"</param>
        /// <param name="FichierPng">Capture de la page à imprimer</param>
        public FrmImprimer(string Imprimantes, string FichierPng)
        {
            InitializeComponent();

            // Copie en mémoire pour ne pas verrouiller le fichier temporaire
            using (Image Capture = Image.FromFile(FichierPng))
            {
                // The Bitmap copy no longer depends on the file, so the using block can release
                // it.
                ImageAImprimer = new Bitmap(Capture);
            }
            Img_Apercu.Image = ImageAImprimer;

            // Empty pieces are dropped, so the trailing separator after the last name adds no
            // blank entry.
            Cmb_Imprimantes.Items.AddRange(Imprimantes.Split(new[] { "Հ" }, StringSplitOptions.RemoveEmptyEntries));
            if (Cmb_Imprimantes.Items.Count > 0)
            {
                // new PrinterSettings() names the default printer; if that name is not in the
                // list, nothing is selected and the first printer is used.
                Cmb_Imprimantes.SelectedItem = new PrinterSettings().PrinterName;
                if (Cmb_Imprimantes.SelectedIndex < 0)
                    Cmb_Imprimantes.SelectedIndex = 0;
            }
            else
            {
                Lbl_Message.Text = "Aucune imprimante n'est installée : impression impossible.";
                Btn_Imprimer.Enabled = false;
            }
        }

        private void InitializeComponent()
        {
            Lbl_Imprimante = new Label();
            Cmb_Imprimantes = new ComboBox();
            Img_Apercu = new PictureBox();
            Lbl_Message = new Label();
            Btn_Imprimer = new Button();
            Btn_Annuler = new Button();
            ((System.ComponentModel.ISupportInitialize)Img_Apercu).BeginInit();
            SuspendLayout();
            //
            // Lbl_Imprimante
            //
            Lbl_Imprimante.Location = new Point(12, 12);
            Lbl_Imprimante.Name = "Lbl_Imprimante";
            Lbl_Imprimante.Size = new Size(100, 24);
            Lbl_Imprimante.Text = "Imprimante :";
            Lbl_Imprimante.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Cmb_Imprimantes
            //
            Cmb_Imprimantes.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmb_Imprimantes.Location = new Point(112, 12);
            Cmb_Imprimantes.Name = "Cmb_Imprimantes";
            Cmb_Imprimantes.Size = new Size(300, 24);
            //
            // Img_Apercu
            //
            Img_Apercu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Img_Apercu.BorderStyle = BorderStyle.FixedSingle;
            Img_Apercu.Location = new Point(12, 44);
            Img_Apercu.Name = "Img_Apercu";
            Img_Apercu.Size = new Size(576, 300);
            Img_Apercu.SizeMode = PictureBoxSizeMode.Zoom;
            //
            // Lbl_Message
            //
            Lbl_Message.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Lbl_Message.ForeColor = Color.Red;
            Lbl_Message.Location = new Point(12, 356);
            Lbl_Message.Name = "Lbl_Message";
            Lbl_Message.Size = new Size(360, 32);
            Lbl_Message.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Btn_Imprimer
            //
            Btn_Imprimer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Btn_Imprimer.Location = new Point(384, 356);
            Btn_Imprimer.Name = "Btn_Imprimer";
            Btn_Imprimer.Size = new Size(100, 32);
            Btn_Imprimer.Text = "Imprimer";
            Btn_Imprimer.Click += new EventHandler(Btn_Imprimer_Click);
            //
            // Btn_Annuler
            //
            Btn_Annuler.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Btn_Annuler.DialogResult = DialogResult.Cancel;
            Btn_Annuler.Location = new Point(488, 356);
            Btn_Annuler.Name = "Btn_Annuler";
            Btn_Annuler.Size = new Size(100, 32);
            Btn_Annuler.Text = "Annuler";
            //
            // FrmImprimer
            //
            AcceptButton = Btn_Imprimer;
            BackColor = Color.White;
            CancelButton = Btn_Annuler;
            ClientSize = new Size(600, 400);
            Controls.Add(Lbl_Imprimante);
            Controls.Add(Cmb_Imprimantes);
            Controls.Add(Img_Apercu);
            Controls.Add(Lbl_Message);
            Controls.Add(Btn_Imprimer);
            Controls.Add(Btn_Annuler);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmImprimer";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Imprimer";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)Img_Apercu).EndInit();
            ResumeLayout(false);
        }

        private void Btn_Imprimer_Click(object sender, EventArgs e)
        {
            using (PrintDocument Document = new PrintDocument())
            {
                Document.DocumentName = Application.ProductName;
                Document.PrinterSettings.PrinterName = Cmb_Imprimantes.SelectedItem.ToString();
                // Example: a 1015 x 498 capture prints in landscape.
                Document.DefaultPageSettings.Landscape = ImageAImprimer.Width > ImageAImprimer.Height;
                // Pas de fenêtre de progression
                Document.PrintController = new StandardPrintController();
                Document.PrintPage += new PrintPageEventHandler(Document_PrintPage);
                // Printing runs synchronously; the dialog then closes with OK.
                Document.Print();
            }
            DialogResult = DialogResult.OK;
        }

        // L'image est ajustée aux marges de la page en gardant ses proportions
        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle Marges = e.MarginBounds;
            // The smaller ratio keeps the whole image inside the margins. Example: margins of 1000
            // x 750 and a 1015 x 498 image give a scale of about 0.985, an image of 1000 x 490,
            // and a top offset of 130.
            float Echelle = Math.Min((float)Marges.Width / ImageAImprimer.Width, (float)Marges.Height / ImageAImprimer.Height);
            int Largeur = (int)(ImageAImprimer.Width * Echelle);
            int Hauteur = (int)(ImageAImprimer.Height * Echelle);
            e.Graphics.DrawImage(ImageAImprimer, Marges.Left + (Marges.Width - Largeur) / 2, Marges.Top + (Marges.Height - Hauteur) / 2, Largeur, Hauteur);
            // The capture always fits on one page.
            e.HasMorePages = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The preview box uses this image, so it is released only together with the form.
                ImageAImprimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
