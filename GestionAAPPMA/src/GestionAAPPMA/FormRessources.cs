/*
 * Unpacks Ressources.zip from the program folder into that same folder when the window loads, then
 * lists each file entry of the archive and shows how many there are. If the archive is missing,
 * nothing is extracted and only a message is shown. Fermer closes the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ICSharpCode.SharpZipLib.Zip;

namespace GestionAAPPMA
{
    /// <summary>
    /// Installation des ressources (--setup) : décompresse Ressources.zip dans le dossier de l'exécutable
    /// (Ressources\Images\..., Ressources\icone.ico) et liste les fichiers installés.
    /// </summary>
    public class FormRessources : Form
    {
        private Label Lbl_Titre;
        private ListBox Lst_Fichiers;
        private Label Lbl_Etat;
        private Button Btn_Fermer;

        public FormRessources()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Lbl_Titre = new Label();
            Lst_Fichiers = new ListBox();
            Lbl_Etat = new Label();
            Btn_Fermer = new Button();
            SuspendLayout();
            //
            // Lbl_Titre
            //
            Lbl_Titre.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Lbl_Titre.ForeColor = Color.FromArgb(39, 97, 171);
            Lbl_Titre.Location = new Point(12, 9);
            Lbl_Titre.Name = "Lbl_Titre";
            Lbl_Titre.Size = new Size(560, 32);
            Lbl_Titre.Text = "Installation des ressources";
            Lbl_Titre.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Lst_Fichiers
            //
            Lst_Fichiers.FormattingEnabled = true;
            Lst_Fichiers.Location = new Point(12, 44);
            Lst_Fichiers.Name = "Lst_Fichiers";
            Lst_Fichiers.Size = new Size(560, 260);
            //
            // Lbl_Etat
            //
            Lbl_Etat.Location = new Point(12, 312);
            Lbl_Etat.Name = "Lbl_Etat";
            Lbl_Etat.Size = new Size(450, 40);
            Lbl_Etat.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Btn_Fermer
            //
            Btn_Fermer.Location = new Point(472, 316);
            Btn_Fermer.Name = "Btn_Fermer";
            Btn_Fermer.Size = new Size(100, 32);
            Btn_Fermer.Text = "Fermer";
            Btn_Fermer.Click += new EventHandler(Btn_Fermer_Click);
            //
            // FormRessources
            //
            BackColor = Color.White;
            ClientSize = new Size(584, 361);
            Controls.Add(Lbl_Titre);
            Controls.Add(Lst_Fichiers);
            Controls.Add(Lbl_Etat);
            Controls.Add(Btn_Fermer);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "FormRessources";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "GestionAAPPMA - Installation des ressources";
            Load += new EventHandler(FormRessources_Load);
            ResumeLayout(false);
        }

        private void FormRessources_Load(object sender, EventArgs e)
        {
            string Archive = Path.Combine(Application.StartupPath, "Ressources.zip");
            if (!File.Exists(Archive))
            {
                Lbl_Etat.Text = "L'archive Ressources.zip est introuvable dans " + Application.StartupPath + ".";
                return;
            }

            // A null filter extracts every entry, recreating the archive's folders under the
            // program folder.
            new FastZip().ExtractZip(Archive, Application.StartupPath, null);
            // The archive is opened again only to list it; folder entries are left out of the
            // list.
            using (ZipFile Zip = new ZipFile(Archive))
            {
                foreach (ZipEntry Entree in Zip)
                {
                    if (Entree.IsFile)
                        Lst_Fichiers.Items.Add(Entree.Name);
                }
            }
            // The count is the number of file entries listed, not a count of files checked on
            // disk.
            Lbl_Etat.Text = Lst_Fichiers.Items.Count + " fichier(s) installé(s) dans " + Application.StartupPath + ".";
        }

        private void Btn_Fermer_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
