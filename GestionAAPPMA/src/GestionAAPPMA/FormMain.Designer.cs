using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GestionAAPPMA
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Builds the borderless window; feature panels start hidden, only the home panel shows.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Lbl_BordBas1 = new Label();
            Lbl_BordGauche1 = new Label();
            Lbl_BordDroit1 = new Label();
            Lbl_BordHaut2 = new Label();
            lbl_Fenetre_Fermer = new Label();
            lbl_Fenetre_Precedent = new Label();
            Lbl_BordDroit2 = new Label();
            Lbl_BordBas2 = new Label();
            Lbl_BordGauche2 = new Label();
            Lbl_BordHaut1 = new Label();
            Lbl_BordHaut3 = new Label();
            lbl_Fenetre_Suivant = new Label();
            lbl_Fenetre_Recharger = new Label();
            lbl_Fenetre_Imprimer = new Label();
            lbl_Fenetre_Accueil = new Label();
            toolTip1 = new ToolTip(components);
            Lbl_Ventes_BasculerMode = new Label();
            Pnl_Facebook = new Panel();
            label3 = new Label();
            lb_Historique = new ListBox();
            Pnl_Google = new Panel();
            label10 = new Label();
            Pnl_Recherches = new Panel();
            label13 = new Label();
            R_Mlb_Personnes = new MonLabel();
            label12 = new Label();
            textBox1 = new TextBox();
            label11 = new Label();
            Pnl_Ventes = new Panel();
            label8 = new Label();
            Lbl_Ventes_Titre_Tableau = new Label();
            label9 = new Label();
            label6 = new Label();
            label7 = new Label();
            Lbl_Ventes_EvE_6 = new Label();
            Lbl_Ventes_EvE_5 = new Label();
            Lbl_Ventes_EvE_4 = new Label();
            Lbl_Ventes_EvE_3 = new Label();
            Lbl_Ventes_EvE_2 = new Label();
            Lbl_Ventes_EvE_1 = new Label();
            Lbl_Ventes_EvE_0 = new Label();
            Lbl_Ventes_Ev_6 = new Label();
            label16 = new Label();
            Lbl_Ventes_Ev_5 = new Label();
            Lbl_Ventes_Ev_4 = new Label();
            Lbl_Ventes_Ev_3 = new Label();
            Lbl_Ventes_Ev_2 = new Label();
            Lbl_Ventes_Ev_1 = new Label();
            Lbl_Ventes_Ev_0 = new Label();
            Lbl_Ventes_2019E_6 = new Label();
            Lbl_Ventes_2019E_5 = new Label();
            Lbl_Ventes_2019E_4 = new Label();
            Lbl_Ventes_2019E_3 = new Label();
            Lbl_Ventes_2019E_2 = new Label();
            Lbl_Ventes_2019E_1 = new Label();
            Lbl_Ventes_2019E_0 = new Label();
            Lbl_Ventes_2018E_6 = new Label();
            Lbl_Ventes_2019_6 = new Label();
            Lbl_Ventes_2018_6 = new Label();
            Lbl_Ventes_Produit_6 = new Label();
            label5 = new Label();
            label4 = new Label();
            Lbl_Ventes_2018E_5 = new Label();
            Lbl_Ventes_2018E_4 = new Label();
            Lbl_Ventes_2018E_3 = new Label();
            Lbl_Ventes_2018E_2 = new Label();
            Lbl_Ventes_2018E_1 = new Label();
            Lbl_Ventes_2018E_0 = new Label();
            label1 = new Label();
            label2 = new Label();
            Lbl_Ventes_Produit_Cartes = new Label();
            Lbl_Ventes_2019_5 = new Label();
            Lbl_Ventes_2019_4 = new Label();
            Lbl_Ventes_2019_3 = new Label();
            Lbl_Ventes_2019_2 = new Label();
            Lbl_Ventes_2019_1 = new Label();
            Lbl_Ventes_2019_0 = new Label();
            Lbl_Ventes_2018_5 = new Label();
            Lbl_Ventes_2018_4 = new Label();
            Lbl_Ventes_2018_3 = new Label();
            Lbl_Ventes_2018_2 = new Label();
            Lbl_Ventes_2018_1 = new Label();
            Lbl_Ventes_2018_0 = new Label();
            Lbl_Ventes_Produit_5 = new Label();
            Lbl_Ventes_Produit_4 = new Label();
            Lbl_Ventes_Produit_3 = new Label();
            Lbl_Ventes_Produit_2 = new Label();
            Lbl_Ventes_Produit_1 = new Label();
            Lbl_Ventes_Produit_0 = new Label();
            Pnl_Accueil = new Panel();
            Lbl_Version = new Label();
            M_Llb_Google = new Label();
            M_Mlb_Google = new MonLabel();
            M_Llb_Rechercher = new Label();
            M_Mlb_Rechercher = new MonLabel();
            M_Llb_Facebook = new Label();
            M_Mlb_Facebook = new MonLabel();
            M_Llb_VentesAnnuelles = new Label();
            M_Mlb_VentesAnnuelles = new MonLabel();
            Img_Logo = new PictureBox();
            Pnl_Facebook.SuspendLayout();
            Pnl_Google.SuspendLayout();
            Pnl_Recherches.SuspendLayout();
            Pnl_Ventes.SuspendLayout();
            Pnl_Accueil.SuspendLayout();
            ((ISupportInitialize)Img_Logo).BeginInit();
            SuspendLayout();
            //
            // Lbl_BordBas1
            //
            Lbl_BordBas1.BackColor = Color.Black;
            Lbl_BordBas1.Location = new Point(13, 1062);
            Lbl_BordBas1.Margin = new Padding(2, 0, 2, 0);
            Lbl_BordBas1.Name = "Lbl_BordBas1";
            Lbl_BordBas1.Size = new Size(976, 29);
            Lbl_BordBas1.TabIndex = 69;
            Lbl_BordBas1.MouseDown += new MouseEventHandler(Lbl_BordBas_MouseDown);
            //
            // Lbl_BordGauche1
            //
            Lbl_BordGauche1.BackColor = Color.Black;
            Lbl_BordGauche1.Location = new Point(0, 198);
            Lbl_BordGauche1.Margin = new Padding(2, 0, 2, 0);
            Lbl_BordGauche1.Name = "Lbl_BordGauche1";
            Lbl_BordGauche1.Size = new Size(10, 257);
            Lbl_BordGauche1.TabIndex = 70;
            Lbl_BordGauche1.MouseDown += new MouseEventHandler(Lbl_BordGauche_MouseDown);
            //
            // Lbl_BordDroit1
            //
            Lbl_BordDroit1.BackColor = Color.Black;
            Lbl_BordDroit1.Location = new Point(988, 109);
            Lbl_BordDroit1.Margin = new Padding(2, 0, 2, 0);
            Lbl_BordDroit1.Name = "Lbl_BordDroit1";
            Lbl_BordDroit1.Size = new Size(10, 254);
            Lbl_BordDroit1.TabIndex = 71;
            Lbl_BordDroit1.MouseDown += new MouseEventHandler(Lbl_BordDroit_MouseDown);
            //
            // Lbl_BordHaut2
            //
            Lbl_BordHaut2.BackColor = Color.White;
            Lbl_BordHaut2.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Lbl_BordHaut2.ForeColor = Color.FromArgb(39, 97, 171);
            Lbl_BordHaut2.Location = new Point(177, 26);
            Lbl_BordHaut2.Margin = new Padding(2, 0, 2, 0);
            Lbl_BordHaut2.Name = "Lbl_BordHaut2";
            Lbl_BordHaut2.Size = new Size(831, 74);
            Lbl_BordHaut2.TabIndex = 72;
            Lbl_BordHaut2.Text = "Société de pêche Le Brochet Tranquille";
            Lbl_BordHaut2.TextAlign = ContentAlignment.TopCenter;
            Lbl_BordHaut2.MouseDown += new MouseEventHandler(Lbl_BordHaut_MouseDown);
            //
            // lbl_Fenetre_Fermer
            //
            lbl_Fenetre_Fermer.BackColor = Color.Black;
            lbl_Fenetre_Fermer.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_Fenetre_Fermer.ForeColor = Color.Red;
            lbl_Fenetre_Fermer.Location = new Point(896, 109);
            lbl_Fenetre_Fermer.Margin = new Padding(0);
            lbl_Fenetre_Fermer.Name = "lbl_Fenetre_Fermer";
            lbl_Fenetre_Fermer.Size = new Size(59, 46);
            lbl_Fenetre_Fermer.TabIndex = 73;
            lbl_Fenetre_Fermer.Text = "Fermer";
            lbl_Fenetre_Fermer.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(lbl_Fenetre_Fermer, "Fermer la fenêtre");
            lbl_Fenetre_Fermer.MouseClick += new MouseEventHandler(Lbl_Fenetre_Fermer_MouseClick);
            lbl_Fenetre_Fermer.MouseEnter += new System.EventHandler(Lbl_Fenetre_Fermer_MouseEnter);
            lbl_Fenetre_Fermer.MouseLeave += new System.EventHandler(Lbl_Fenetre_Fermer_MouseLeave);
            //
            // lbl_Fenetre_Precedent
            //
            lbl_Fenetre_Precedent.BackColor = Color.White;
            lbl_Fenetre_Precedent.ForeColor = Color.FromArgb(39, 97, 171);
            lbl_Fenetre_Precedent.Location = new Point(143, 100);
            lbl_Fenetre_Precedent.Margin = new Padding(0);
            lbl_Fenetre_Precedent.Name = "lbl_Fenetre_Precedent";
            lbl_Fenetre_Precedent.Size = new Size(64, 48);
            lbl_Fenetre_Precedent.TabIndex = 79;
            lbl_Fenetre_Precedent.Text = "Précédent";
            lbl_Fenetre_Precedent.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(lbl_Fenetre_Precedent, "Précédent");
            lbl_Fenetre_Precedent.Click += new System.EventHandler(Lbl_Fenetre_RetourArriere_Click);
            lbl_Fenetre_Precedent.MouseEnter += new System.EventHandler(Lbl_Fenetre_RetourArriere_MouseEnter);
            lbl_Fenetre_Precedent.MouseLeave += new System.EventHandler(Lbl_Fenetre_RetourArriere_MouseLeave);
            //
            // Lbl_BordDroit2
            //
            Lbl_BordDroit2.BackColor = Color.White;
            Lbl_BordDroit2.Location = new Point(972, 135);
            Lbl_BordDroit2.Margin = new Padding(2, 0, 2, 0);
            Lbl_BordDroit2.Name = "Lbl_BordDroit2";
            Lbl_BordDroit2.Size = new Size(12, 230);
            Lbl_BordDroit2.TabIndex = 81;
            Lbl_BordDroit2.MouseDown += new MouseEventHandler(Lbl_BordDroit2_MouseDown);
            //
            // Lbl_BordBas2
            //
            Lbl_BordBas2.BackColor = Color.White;
            Lbl_BordBas2.Location = new Point(25, 1036);
            Lbl_BordBas2.Margin = new Padding(2, 0, 2, 0);
            Lbl_BordBas2.Name = "Lbl_BordBas2";
            Lbl_BordBas2.Size = new Size(919, 26);
            Lbl_BordBas2.TabIndex = 82;
            Lbl_BordBas2.MouseDown += new MouseEventHandler(Lbl_BordBas2_MouseDown);
            //
            // Lbl_BordGauche2
            //
            Lbl_BordGauche2.BackColor = Color.White;
            Lbl_BordGauche2.Location = new Point(8, 234);
            Lbl_BordGauche2.Margin = new Padding(2, 0, 2, 0);
            Lbl_BordGauche2.Name = "Lbl_BordGauche2";
            Lbl_BordGauche2.Size = new Size(12, 221);
            Lbl_BordGauche2.TabIndex = 83;
            Lbl_BordGauche2.MouseDown += new MouseEventHandler(Lbl_BordGauche2_MouseDown);
            //
            // Lbl_BordHaut1
            //
            Lbl_BordHaut1.BackColor = Color.Black;
            Lbl_BordHaut1.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Lbl_BordHaut1.ForeColor = Color.FromArgb(39, 97, 171);
            Lbl_BordHaut1.Location = new Point(116, 9);
            Lbl_BordHaut1.Margin = new Padding(2, 0, 2, 0);
            Lbl_BordHaut1.Name = "Lbl_BordHaut1";
            Lbl_BordHaut1.Size = new Size(754, 35);
            Lbl_BordHaut1.TabIndex = 84;
            Lbl_BordHaut1.TextAlign = ContentAlignment.TopCenter;
            Lbl_BordHaut1.MouseDown += new MouseEventHandler(Lbl_BordHaut1_MouseDown);
            //
            // Lbl_BordHaut3
            //
            Lbl_BordHaut3.BackColor = Color.FromArgb(39, 97, 171);
            Lbl_BordHaut3.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Lbl_BordHaut3.ForeColor = Color.FromArgb(39, 97, 171);
            Lbl_BordHaut3.Location = new Point(254, 74);
            Lbl_BordHaut3.Margin = new Padding(2, 0, 2, 0);
            Lbl_BordHaut3.Name = "Lbl_BordHaut3";
            Lbl_BordHaut3.Size = new Size(754, 2);
            Lbl_BordHaut3.TabIndex = 86;
            Lbl_BordHaut3.TextAlign = ContentAlignment.TopCenter;
            Lbl_BordHaut3.MouseDown += new MouseEventHandler(Lbl_BordHaut3_MouseDown);
            //
            // lbl_Fenetre_Suivant
            //
            lbl_Fenetre_Suivant.BackColor = Color.White;
            lbl_Fenetre_Suivant.Enabled = false;
            lbl_Fenetre_Suivant.ForeColor = Color.FromArgb(39, 97, 171);
            lbl_Fenetre_Suivant.Location = new Point(241, 111);
            lbl_Fenetre_Suivant.Margin = new Padding(0);
            lbl_Fenetre_Suivant.Name = "lbl_Fenetre_Suivant";
            lbl_Fenetre_Suivant.Size = new Size(64, 48);
            lbl_Fenetre_Suivant.TabIndex = 87;
            lbl_Fenetre_Suivant.Text = "Suivant";
            lbl_Fenetre_Suivant.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(lbl_Fenetre_Suivant, "Suivant");
            lbl_Fenetre_Suivant.Click += new System.EventHandler(Lbl_Fenetre_Suivant_Click);
            lbl_Fenetre_Suivant.MouseEnter += new System.EventHandler(Lbl_Fenetre_Suivant_MouseEnter);
            lbl_Fenetre_Suivant.MouseLeave += new System.EventHandler(Lbl_Fenetre_Suivant_MouseLeave);
            //
            // lbl_Fenetre_Recharger
            //
            lbl_Fenetre_Recharger.BackColor = Color.White;
            lbl_Fenetre_Recharger.Enabled = false;
            lbl_Fenetre_Recharger.ForeColor = Color.FromArgb(39, 97, 171);
            lbl_Fenetre_Recharger.Location = new Point(324, 121);
            lbl_Fenetre_Recharger.Margin = new Padding(0);
            lbl_Fenetre_Recharger.Name = "lbl_Fenetre_Recharger";
            lbl_Fenetre_Recharger.Size = new Size(64, 48);
            lbl_Fenetre_Recharger.TabIndex = 88;
            lbl_Fenetre_Recharger.Text = "Recharger";
            lbl_Fenetre_Recharger.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(lbl_Fenetre_Recharger, "Recharger");
            lbl_Fenetre_Recharger.Click += new System.EventHandler(Lbl_Fenetre_Recharger_Click);
            lbl_Fenetre_Recharger.MouseEnter += new System.EventHandler(Lbl_Fenetre_Recharger_MouseEnter);
            lbl_Fenetre_Recharger.MouseLeave += new System.EventHandler(Lbl_Fenetre_Recharger_MouseLeave);
            //
            // lbl_Fenetre_Imprimer
            //
            lbl_Fenetre_Imprimer.BackColor = Color.White;
            lbl_Fenetre_Imprimer.Enabled = false;
            lbl_Fenetre_Imprimer.ForeColor = Color.FromArgb(39, 97, 171);
            lbl_Fenetre_Imprimer.Location = new Point(635, 107);
            lbl_Fenetre_Imprimer.Margin = new Padding(0);
            lbl_Fenetre_Imprimer.Name = "lbl_Fenetre_Imprimer";
            lbl_Fenetre_Imprimer.Size = new Size(64, 48);
            lbl_Fenetre_Imprimer.TabIndex = 89;
            lbl_Fenetre_Imprimer.Text = "Imprimer";
            lbl_Fenetre_Imprimer.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(lbl_Fenetre_Imprimer, "Imprimer");
            lbl_Fenetre_Imprimer.Click += new System.EventHandler(Lbl_Fenetre_Imprimer_Click);
            lbl_Fenetre_Imprimer.MouseEnter += new System.EventHandler(Lbl_Fenetre_Imprimer_MouseEnter);
            lbl_Fenetre_Imprimer.MouseLeave += new System.EventHandler(Lbl_Fenetre_Imprimer_MouseLeave);
            //
            // lbl_Fenetre_Accueil
            //
            lbl_Fenetre_Accueil.BackColor = Color.White;
            lbl_Fenetre_Accueil.Enabled = false;
            lbl_Fenetre_Accueil.ForeColor = Color.FromArgb(39, 97, 171);
            lbl_Fenetre_Accueil.Location = new Point(411, 107);
            lbl_Fenetre_Accueil.Margin = new Padding(0);
            lbl_Fenetre_Accueil.Name = "lbl_Fenetre_Accueil";
            lbl_Fenetre_Accueil.Size = new Size(64, 48);
            lbl_Fenetre_Accueil.TabIndex = 90;
            lbl_Fenetre_Accueil.Text = "Accueil";
            lbl_Fenetre_Accueil.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(lbl_Fenetre_Accueil, "Accueil");
            lbl_Fenetre_Accueil.Click += new System.EventHandler(Lbl_Fenetre_Accueil_Click);
            lbl_Fenetre_Accueil.MouseEnter += new System.EventHandler(Lbl_Fenetre_Accueil_MouseEnter);
            lbl_Fenetre_Accueil.MouseLeave += new System.EventHandler(Lbl_Fenetre_Accueil_MouseLeave);
            //
            // Lbl_Ventes_BasculerMode
            //
            Lbl_Ventes_BasculerMode.BackColor = Color.White;
            Lbl_Ventes_BasculerMode.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_BasculerMode.ForeColor = Color.FromArgb(39, 97, 171);
            Lbl_Ventes_BasculerMode.Location = new Point(8, 63);
            Lbl_Ventes_BasculerMode.Margin = new Padding(0);
            Lbl_Ventes_BasculerMode.Name = "Lbl_Ventes_BasculerMode";
            Lbl_Ventes_BasculerMode.Size = new Size(64, 48);
            Lbl_Ventes_BasculerMode.TabIndex = 141;
            Lbl_Ventes_BasculerMode.Text = "Basculer";
            Lbl_Ventes_BasculerMode.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(Lbl_Ventes_BasculerMode, "Basculer la vue");
            Lbl_Ventes_BasculerMode.Click += new System.EventHandler(Lbl_Ventes_BasculerMode_Click);
            Lbl_Ventes_BasculerMode.MouseEnter += new System.EventHandler(Lbl_Ventes_BasculerMode_MouseEnter);
            Lbl_Ventes_BasculerMode.MouseLeave += new System.EventHandler(Lbl_Ventes_BasculerMode_MouseLeave);
            //
            // Pnl_Facebook
            //
            Pnl_Facebook.BackColor = Color.FromArgb(192, 255, 255);
            Pnl_Facebook.BackgroundImageLayout = ImageLayout.Stretch;
            Pnl_Facebook.Controls.Add(label3);
            Pnl_Facebook.Location = new Point(1035, 26);
            Pnl_Facebook.Name = "Pnl_Facebook";
            Pnl_Facebook.Size = new Size(198, 122);
            Pnl_Facebook.TabIndex = 91;
            Pnl_Facebook.Visible = false;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(3, 45);
            label3.Name = "label3";
            label3.Size = new Size(360, 50);
            label3.TabIndex = 78;
            label3.Text = "Ce module n'est pas encore disponible...\r\nIl sera ajouté dans une future mise à jour.\r\n";
            label3.TextAlign = ContentAlignment.TopCenter;
            //
            // lb_Historique
            //
            lb_Historique.FormattingEnabled = true;
            lb_Historique.ItemHeight = 21;
            lb_Historique.Location = new Point(4, 172);
            lb_Historique.Name = "lb_Historique";
            lb_Historique.Size = new Size(160, 256);
            lb_Historique.TabIndex = 93;
            lb_Historique.Visible = false;
            lb_Historique.SelectedIndexChanged += new System.EventHandler(Lb_Historique_SelectedIndexChanged);
            //
            // Pnl_Google
            //
            Pnl_Google.BackColor = Color.FromArgb(255, 128, 128);
            Pnl_Google.BackgroundImageLayout = ImageLayout.Stretch;
            Pnl_Google.Controls.Add(label10);
            Pnl_Google.Location = new Point(1035, 154);
            Pnl_Google.Name = "Pnl_Google";
            Pnl_Google.Size = new Size(198, 122);
            Pnl_Google.TabIndex = 94;
            Pnl_Google.Visible = false;
            //
            // label10
            //
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(3, 45);
            label10.Name = "label10";
            label10.Size = new Size(360, 50);
            label10.TabIndex = 78;
            label10.Text = "Ce module n'est pas encore disponible...\r\nIl sera ajouté dans une future mise à jour.\r\n";
            label10.TextAlign = ContentAlignment.TopCenter;
            //
            // Pnl_Recherches
            //
            Pnl_Recherches.BackColor = Color.FromArgb(192, 255, 192);
            Pnl_Recherches.BackgroundImageLayout = ImageLayout.Stretch;
            Pnl_Recherches.Controls.Add(label13);
            Pnl_Recherches.Controls.Add(R_Mlb_Personnes);
            Pnl_Recherches.Controls.Add(label12);
            Pnl_Recherches.Controls.Add(textBox1);
            Pnl_Recherches.Controls.Add(label11);
            Pnl_Recherches.Location = new Point(559, 192);
            Pnl_Recherches.Name = "Pnl_Recherches";
            Pnl_Recherches.Size = new Size(269, 145);
            Pnl_Recherches.TabIndex = 95;
            Pnl_Recherches.Visible = false;
            //
            // label13
            //
            label13.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.Location = new Point(14, 153);
            label13.Name = "label13";
            label13.Size = new Size(192, 32);
            label13.TabIndex = 82;
            label13.Text = "Pêcheur";
            label13.TextAlign = ContentAlignment.TopCenter;
            //
            // R_Mlb_Personnes
            //
            R_Mlb_Personnes.Decalage = new Point(0, 0);
            R_Mlb_Personnes.ForeColor = Color.Blue;
            R_Mlb_Personnes.Location = new Point(14, 17);
            R_Mlb_Personnes.Name = "R_Mlb_Personnes";
            R_Mlb_Personnes.Size = new Size(192, 140);
            R_Mlb_Personnes.TabIndex = 81;
            R_Mlb_Personnes.Text = "z";
            R_Mlb_Personnes.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label12
            //
            label12.AutoSize = true;
            label12.Location = new Point(326, 77);
            label12.Name = "label12";
            label12.Size = new Size(70, 21);
            label12.TabIndex = 80;
            label12.Text = "chercher";
            label12.Click += new System.EventHandler(Label12_Click);
            //
            // textBox1
            //
            textBox1.Location = new Point(273, 31);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(192, 29);
            textBox1.TabIndex = 79;
            //
            // label11
            //
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(192, 156);
            label11.Name = "label11";
            label11.Size = new Size(529, 75);
            label11.TabIndex = 78;
            label11.Text = "Ce module est en cours de développement...\r\n\r\nIl sera complètement fonctionnel dans une future mise à jour.\r\n";
            label11.TextAlign = ContentAlignment.TopCenter;
            //
            // Pnl_Ventes
            //
            Pnl_Ventes.BackColor = Color.Gray;
            Pnl_Ventes.BackgroundImageLayout = ImageLayout.Stretch;
            Pnl_Ventes.Controls.Add(label8);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_BasculerMode);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Titre_Tableau);
            Pnl_Ventes.Controls.Add(label9);
            Pnl_Ventes.Controls.Add(label6);
            Pnl_Ventes.Controls.Add(label7);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_EvE_6);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_EvE_5);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_EvE_4);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_EvE_3);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_EvE_2);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_EvE_1);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_EvE_0);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Ev_6);
            Pnl_Ventes.Controls.Add(label16);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Ev_5);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Ev_4);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Ev_3);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Ev_2);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Ev_1);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Ev_0);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019E_6);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019E_5);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019E_4);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019E_3);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019E_2);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019E_1);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019E_0);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018E_6);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019_6);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018_6);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Produit_6);
            Pnl_Ventes.Controls.Add(label5);
            Pnl_Ventes.Controls.Add(label4);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018E_5);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018E_4);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018E_3);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018E_2);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018E_1);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018E_0);
            Pnl_Ventes.Controls.Add(label1);
            Pnl_Ventes.Controls.Add(label2);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Produit_Cartes);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019_5);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019_4);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019_3);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019_2);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019_1);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2019_0);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018_5);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018_4);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018_3);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018_2);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018_1);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_2018_0);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Produit_5);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Produit_4);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Produit_3);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Produit_2);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Produit_1);
            Pnl_Ventes.Controls.Add(Lbl_Ventes_Produit_0);
            Pnl_Ventes.Location = new Point(184, 375);
            Pnl_Ventes.Name = "Pnl_Ventes";
            Pnl_Ventes.Size = new Size(996, 451);
            Pnl_Ventes.TabIndex = 77;
            Pnl_Ventes.Visible = false;
            //
            // label8
            //
            label8.BackColor = Color.White;
            label8.Font = new Font("Liberation Mono", 14.25F);
            label8.Location = new Point(838, 126);
            label8.Name = "label8";
            label8.Size = new Size(103, 30);
            label8.TabIndex = 139;
            label8.Text = "€";
            label8.TextAlign = ContentAlignment.MiddleRight;
            //
            // Lbl_Ventes_Titre_Tableau
            //
            Lbl_Ventes_Titre_Tableau.BackColor = Color.White;
            Lbl_Ventes_Titre_Tableau.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Titre_Tableau.ForeColor = Color.Black;
            Lbl_Ventes_Titre_Tableau.Location = new Point(75, 63);
            Lbl_Ventes_Titre_Tableau.Name = "Lbl_Ventes_Titre_Tableau";
            Lbl_Ventes_Titre_Tableau.Size = new Size(866, 33);
            Lbl_Ventes_Titre_Tableau.TabIndex = 140;
            Lbl_Ventes_Titre_Tableau.TextAlign = ContentAlignment.MiddleCenter;
            Lbl_Ventes_Titre_Tableau.Click += new System.EventHandler(Lbl_Ventes_Titre_Tableau_Click);
            //
            // label9
            //
            label9.BackColor = Color.White;
            label9.Font = new Font("Liberation Mono", 14.25F);
            label9.Location = new Point(734, 126);
            label9.Name = "label9";
            label9.Size = new Size(103, 30);
            label9.TabIndex = 138;
            label9.Text = "Qté";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label6
            //
            label6.BackColor = Color.FromArgb(255, 255, 235);
            label6.Font = new Font("Liberation Mono", 14.25F);
            label6.Location = new Point(630, 126);
            label6.Name = "label6";
            label6.Size = new Size(103, 30);
            label6.TabIndex = 137;
            label6.Text = "€";
            label6.TextAlign = ContentAlignment.MiddleRight;
            //
            // label7
            //
            label7.BackColor = Color.FromArgb(255, 255, 220);
            label7.Font = new Font("Liberation Mono", 14.25F);
            label7.Location = new Point(565, 126);
            label7.Name = "label7";
            label7.Size = new Size(65, 30);
            label7.TabIndex = 136;
            label7.Text = "Qté";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Lbl_Ventes_EvE_6
            //
            Lbl_Ventes_EvE_6.BackColor = Color.White;
            Lbl_Ventes_EvE_6.Font = new Font("Liberation Mono", 14.25F, FontStyle.Bold);
            Lbl_Ventes_EvE_6.Location = new Point(838, 397);
            Lbl_Ventes_EvE_6.Name = "Lbl_Ventes_EvE_6";
            Lbl_Ventes_EvE_6.Size = new Size(103, 39);
            Lbl_Ventes_EvE_6.TabIndex = 135;
            Lbl_Ventes_EvE_6.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_EvE_6.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_EvE_6.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_EvE_5
            //
            Lbl_Ventes_EvE_5.BackColor = Color.White;
            Lbl_Ventes_EvE_5.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_EvE_5.Location = new Point(838, 357);
            Lbl_Ventes_EvE_5.Name = "Lbl_Ventes_EvE_5";
            Lbl_Ventes_EvE_5.Size = new Size(103, 39);
            Lbl_Ventes_EvE_5.TabIndex = 134;
            Lbl_Ventes_EvE_5.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_EvE_5.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_EvE_5.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_EvE_4
            //
            Lbl_Ventes_EvE_4.BackColor = Color.White;
            Lbl_Ventes_EvE_4.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_EvE_4.Location = new Point(838, 317);
            Lbl_Ventes_EvE_4.Name = "Lbl_Ventes_EvE_4";
            Lbl_Ventes_EvE_4.Size = new Size(103, 39);
            Lbl_Ventes_EvE_4.TabIndex = 133;
            Lbl_Ventes_EvE_4.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_EvE_4.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_EvE_4.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_EvE_3
            //
            Lbl_Ventes_EvE_3.BackColor = Color.White;
            Lbl_Ventes_EvE_3.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_EvE_3.Location = new Point(838, 277);
            Lbl_Ventes_EvE_3.Name = "Lbl_Ventes_EvE_3";
            Lbl_Ventes_EvE_3.Size = new Size(103, 39);
            Lbl_Ventes_EvE_3.TabIndex = 132;
            Lbl_Ventes_EvE_3.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_EvE_3.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_EvE_3.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_EvE_2
            //
            Lbl_Ventes_EvE_2.BackColor = Color.White;
            Lbl_Ventes_EvE_2.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_EvE_2.Location = new Point(838, 237);
            Lbl_Ventes_EvE_2.Name = "Lbl_Ventes_EvE_2";
            Lbl_Ventes_EvE_2.Size = new Size(103, 39);
            Lbl_Ventes_EvE_2.TabIndex = 131;
            Lbl_Ventes_EvE_2.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_EvE_2.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_EvE_2.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_EvE_1
            //
            Lbl_Ventes_EvE_1.BackColor = Color.White;
            Lbl_Ventes_EvE_1.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_EvE_1.Location = new Point(838, 197);
            Lbl_Ventes_EvE_1.Name = "Lbl_Ventes_EvE_1";
            Lbl_Ventes_EvE_1.Size = new Size(103, 39);
            Lbl_Ventes_EvE_1.TabIndex = 130;
            Lbl_Ventes_EvE_1.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_EvE_1.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_EvE_1.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_EvE_0
            //
            Lbl_Ventes_EvE_0.BackColor = Color.White;
            Lbl_Ventes_EvE_0.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_EvE_0.Location = new Point(838, 157);
            Lbl_Ventes_EvE_0.Name = "Lbl_Ventes_EvE_0";
            Lbl_Ventes_EvE_0.Size = new Size(103, 39);
            Lbl_Ventes_EvE_0.TabIndex = 129;
            Lbl_Ventes_EvE_0.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_EvE_0.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_EvE_0.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Ev_6
            //
            Lbl_Ventes_Ev_6.BackColor = Color.White;
            Lbl_Ventes_Ev_6.Font = new Font("Liberation Mono", 14.25F, FontStyle.Bold);
            Lbl_Ventes_Ev_6.Location = new Point(734, 397);
            Lbl_Ventes_Ev_6.Name = "Lbl_Ventes_Ev_6";
            Lbl_Ventes_Ev_6.Size = new Size(103, 39);
            Lbl_Ventes_Ev_6.TabIndex = 128;
            Lbl_Ventes_Ev_6.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Ev_6.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Ev_6.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // label16
            //
            label16.BackColor = Color.White;
            label16.Font = new Font("Liberation Mono", 14.25F);
            label16.Location = new Point(734, 97);
            label16.Name = "label16";
            label16.Size = new Size(207, 28);
            label16.TabIndex = 127;
            label16.Text = "Évolution";
            label16.TextAlign = ContentAlignment.TopCenter;
            //
            // Lbl_Ventes_Ev_5
            //
            Lbl_Ventes_Ev_5.BackColor = Color.White;
            Lbl_Ventes_Ev_5.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Ev_5.Location = new Point(734, 357);
            Lbl_Ventes_Ev_5.Name = "Lbl_Ventes_Ev_5";
            Lbl_Ventes_Ev_5.Size = new Size(103, 39);
            Lbl_Ventes_Ev_5.TabIndex = 126;
            Lbl_Ventes_Ev_5.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Ev_5.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Ev_5.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Ev_4
            //
            Lbl_Ventes_Ev_4.BackColor = Color.White;
            Lbl_Ventes_Ev_4.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Ev_4.Location = new Point(734, 317);
            Lbl_Ventes_Ev_4.Name = "Lbl_Ventes_Ev_4";
            Lbl_Ventes_Ev_4.Size = new Size(103, 39);
            Lbl_Ventes_Ev_4.TabIndex = 125;
            Lbl_Ventes_Ev_4.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Ev_4.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Ev_4.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Ev_3
            //
            Lbl_Ventes_Ev_3.BackColor = Color.White;
            Lbl_Ventes_Ev_3.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Ev_3.Location = new Point(734, 277);
            Lbl_Ventes_Ev_3.Name = "Lbl_Ventes_Ev_3";
            Lbl_Ventes_Ev_3.Size = new Size(103, 39);
            Lbl_Ventes_Ev_3.TabIndex = 124;
            Lbl_Ventes_Ev_3.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Ev_3.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Ev_3.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Ev_2
            //
            Lbl_Ventes_Ev_2.BackColor = Color.White;
            Lbl_Ventes_Ev_2.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Ev_2.Location = new Point(734, 237);
            Lbl_Ventes_Ev_2.Name = "Lbl_Ventes_Ev_2";
            Lbl_Ventes_Ev_2.Size = new Size(103, 39);
            Lbl_Ventes_Ev_2.TabIndex = 123;
            Lbl_Ventes_Ev_2.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Ev_2.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Ev_2.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Ev_1
            //
            Lbl_Ventes_Ev_1.BackColor = Color.White;
            Lbl_Ventes_Ev_1.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Ev_1.Location = new Point(734, 197);
            Lbl_Ventes_Ev_1.Name = "Lbl_Ventes_Ev_1";
            Lbl_Ventes_Ev_1.Size = new Size(103, 39);
            Lbl_Ventes_Ev_1.TabIndex = 122;
            Lbl_Ventes_Ev_1.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Ev_1.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Ev_1.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Ev_0
            //
            Lbl_Ventes_Ev_0.BackColor = Color.White;
            Lbl_Ventes_Ev_0.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Ev_0.Location = new Point(734, 157);
            Lbl_Ventes_Ev_0.Name = "Lbl_Ventes_Ev_0";
            Lbl_Ventes_Ev_0.Size = new Size(103, 39);
            Lbl_Ventes_Ev_0.TabIndex = 121;
            Lbl_Ventes_Ev_0.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Ev_0.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Ev_0.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019E_6
            //
            Lbl_Ventes_2019E_6.BackColor = Color.White;
            Lbl_Ventes_2019E_6.Font = new Font("Liberation Mono", 14.25F, FontStyle.Bold);
            Lbl_Ventes_2019E_6.Location = new Point(630, 397);
            Lbl_Ventes_2019E_6.Name = "Lbl_Ventes_2019E_6";
            Lbl_Ventes_2019E_6.Size = new Size(103, 39);
            Lbl_Ventes_2019E_6.TabIndex = 118;
            Lbl_Ventes_2019E_6.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019E_6.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019E_6.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019E_5
            //
            Lbl_Ventes_2019E_5.BackColor = Color.FromArgb(255, 255, 235);
            Lbl_Ventes_2019E_5.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2019E_5.Location = new Point(630, 357);
            Lbl_Ventes_2019E_5.Name = "Lbl_Ventes_2019E_5";
            Lbl_Ventes_2019E_5.Size = new Size(103, 39);
            Lbl_Ventes_2019E_5.TabIndex = 117;
            Lbl_Ventes_2019E_5.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019E_5.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019E_5.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019E_4
            //
            Lbl_Ventes_2019E_4.BackColor = Color.FromArgb(255, 255, 235);
            Lbl_Ventes_2019E_4.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2019E_4.Location = new Point(630, 317);
            Lbl_Ventes_2019E_4.Name = "Lbl_Ventes_2019E_4";
            Lbl_Ventes_2019E_4.Size = new Size(103, 39);
            Lbl_Ventes_2019E_4.TabIndex = 116;
            Lbl_Ventes_2019E_4.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019E_4.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019E_4.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019E_3
            //
            Lbl_Ventes_2019E_3.BackColor = Color.FromArgb(255, 255, 235);
            Lbl_Ventes_2019E_3.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2019E_3.Location = new Point(630, 277);
            Lbl_Ventes_2019E_3.Name = "Lbl_Ventes_2019E_3";
            Lbl_Ventes_2019E_3.Size = new Size(103, 39);
            Lbl_Ventes_2019E_3.TabIndex = 115;
            Lbl_Ventes_2019E_3.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019E_3.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019E_3.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019E_2
            //
            Lbl_Ventes_2019E_2.BackColor = Color.FromArgb(255, 255, 235);
            Lbl_Ventes_2019E_2.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2019E_2.Location = new Point(630, 237);
            Lbl_Ventes_2019E_2.Name = "Lbl_Ventes_2019E_2";
            Lbl_Ventes_2019E_2.Size = new Size(103, 39);
            Lbl_Ventes_2019E_2.TabIndex = 114;
            Lbl_Ventes_2019E_2.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019E_2.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019E_2.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019E_1
            //
            Lbl_Ventes_2019E_1.BackColor = Color.FromArgb(255, 255, 235);
            Lbl_Ventes_2019E_1.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2019E_1.Location = new Point(630, 197);
            Lbl_Ventes_2019E_1.Name = "Lbl_Ventes_2019E_1";
            Lbl_Ventes_2019E_1.Size = new Size(103, 39);
            Lbl_Ventes_2019E_1.TabIndex = 113;
            Lbl_Ventes_2019E_1.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019E_1.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019E_1.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019E_0
            //
            Lbl_Ventes_2019E_0.BackColor = Color.FromArgb(255, 255, 235);
            Lbl_Ventes_2019E_0.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2019E_0.Location = new Point(630, 157);
            Lbl_Ventes_2019E_0.Name = "Lbl_Ventes_2019E_0";
            Lbl_Ventes_2019E_0.Size = new Size(103, 39);
            Lbl_Ventes_2019E_0.TabIndex = 112;
            Lbl_Ventes_2019E_0.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019E_0.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019E_0.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018E_6
            //
            Lbl_Ventes_2018E_6.BackColor = Color.White;
            Lbl_Ventes_2018E_6.Font = new Font("Liberation Mono", 14.25F, FontStyle.Bold);
            Lbl_Ventes_2018E_6.Location = new Point(461, 397);
            Lbl_Ventes_2018E_6.Name = "Lbl_Ventes_2018E_6";
            Lbl_Ventes_2018E_6.Size = new Size(103, 39);
            Lbl_Ventes_2018E_6.TabIndex = 111;
            Lbl_Ventes_2018E_6.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018E_6.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018E_6.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019_6
            //
            Lbl_Ventes_2019_6.BackColor = Color.White;
            Lbl_Ventes_2019_6.Font = new Font("Liberation Mono", 14.25F, FontStyle.Bold);
            Lbl_Ventes_2019_6.Location = new Point(565, 397);
            Lbl_Ventes_2019_6.Name = "Lbl_Ventes_2019_6";
            Lbl_Ventes_2019_6.Size = new Size(65, 39);
            Lbl_Ventes_2019_6.TabIndex = 110;
            Lbl_Ventes_2019_6.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019_6.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019_6.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018_6
            //
            Lbl_Ventes_2018_6.BackColor = Color.White;
            Lbl_Ventes_2018_6.Font = new Font("Liberation Mono", 14.25F, FontStyle.Bold);
            Lbl_Ventes_2018_6.Location = new Point(396, 397);
            Lbl_Ventes_2018_6.Name = "Lbl_Ventes_2018_6";
            Lbl_Ventes_2018_6.Size = new Size(65, 39);
            Lbl_Ventes_2018_6.TabIndex = 109;
            Lbl_Ventes_2018_6.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018_6.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018_6.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Produit_6
            //
            Lbl_Ventes_Produit_6.BackColor = Color.White;
            Lbl_Ventes_Produit_6.Font = new Font("Liberation Mono", 14.25F, FontStyle.Bold);
            Lbl_Ventes_Produit_6.ForeColor = Color.Black;
            Lbl_Ventes_Produit_6.Location = new Point(75, 397);
            Lbl_Ventes_Produit_6.Name = "Lbl_Ventes_Produit_6";
            Lbl_Ventes_Produit_6.Size = new Size(320, 39);
            Lbl_Ventes_Produit_6.TabIndex = 108;
            Lbl_Ventes_Produit_6.Text = "TOTAL";
            Lbl_Ventes_Produit_6.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Produit_6.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Produit_6.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // label5
            //
            label5.BackColor = Color.FromArgb(235, 255, 255);
            label5.Font = new Font("Liberation Mono", 14.25F);
            label5.Location = new Point(461, 126);
            label5.Name = "label5";
            label5.Size = new Size(103, 30);
            label5.TabIndex = 107;
            label5.Text = "€";
            label5.TextAlign = ContentAlignment.MiddleRight;
            //
            // label4
            //
            label4.BackColor = Color.FromArgb(220, 255, 255);
            label4.Font = new Font("Liberation Mono", 14.25F);
            label4.Location = new Point(396, 126);
            label4.Name = "label4";
            label4.Size = new Size(65, 30);
            label4.TabIndex = 106;
            label4.Text = "Qté";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Lbl_Ventes_2018E_5
            //
            Lbl_Ventes_2018E_5.BackColor = Color.FromArgb(235, 255, 255);
            Lbl_Ventes_2018E_5.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2018E_5.Location = new Point(461, 357);
            Lbl_Ventes_2018E_5.Name = "Lbl_Ventes_2018E_5";
            Lbl_Ventes_2018E_5.Size = new Size(103, 39);
            Lbl_Ventes_2018E_5.TabIndex = 105;
            Lbl_Ventes_2018E_5.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018E_5.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018E_5.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018E_4
            //
            Lbl_Ventes_2018E_4.BackColor = Color.FromArgb(235, 255, 255);
            Lbl_Ventes_2018E_4.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2018E_4.Location = new Point(461, 317);
            Lbl_Ventes_2018E_4.Name = "Lbl_Ventes_2018E_4";
            Lbl_Ventes_2018E_4.Size = new Size(103, 39);
            Lbl_Ventes_2018E_4.TabIndex = 104;
            Lbl_Ventes_2018E_4.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018E_4.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018E_4.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018E_3
            //
            Lbl_Ventes_2018E_3.BackColor = Color.FromArgb(235, 255, 255);
            Lbl_Ventes_2018E_3.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2018E_3.Location = new Point(461, 277);
            Lbl_Ventes_2018E_3.Name = "Lbl_Ventes_2018E_3";
            Lbl_Ventes_2018E_3.Size = new Size(103, 39);
            Lbl_Ventes_2018E_3.TabIndex = 103;
            Lbl_Ventes_2018E_3.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018E_3.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018E_3.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018E_2
            //
            Lbl_Ventes_2018E_2.BackColor = Color.FromArgb(235, 255, 255);
            Lbl_Ventes_2018E_2.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2018E_2.Location = new Point(461, 237);
            Lbl_Ventes_2018E_2.Name = "Lbl_Ventes_2018E_2";
            Lbl_Ventes_2018E_2.Size = new Size(103, 39);
            Lbl_Ventes_2018E_2.TabIndex = 102;
            Lbl_Ventes_2018E_2.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018E_2.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018E_2.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018E_1
            //
            Lbl_Ventes_2018E_1.BackColor = Color.FromArgb(235, 255, 255);
            Lbl_Ventes_2018E_1.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2018E_1.Location = new Point(461, 197);
            Lbl_Ventes_2018E_1.Name = "Lbl_Ventes_2018E_1";
            Lbl_Ventes_2018E_1.Size = new Size(103, 39);
            Lbl_Ventes_2018E_1.TabIndex = 101;
            Lbl_Ventes_2018E_1.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018E_1.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018E_1.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018E_0
            //
            Lbl_Ventes_2018E_0.BackColor = Color.FromArgb(235, 255, 255);
            Lbl_Ventes_2018E_0.Font = new Font("Liberation Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Ventes_2018E_0.Location = new Point(461, 157);
            Lbl_Ventes_2018E_0.Name = "Lbl_Ventes_2018E_0";
            Lbl_Ventes_2018E_0.Size = new Size(103, 39);
            Lbl_Ventes_2018E_0.TabIndex = 100;
            Lbl_Ventes_2018E_0.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018E_0.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018E_0.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // label1
            //
            label1.BackColor = Color.FromArgb(255, 255, 220);
            label1.Font = new Font("Liberation Mono", 14.25F);
            label1.Location = new Point(565, 97);
            label1.Name = "label1";
            label1.Size = new Size(168, 28);
            label1.TabIndex = 99;
            label1.Text = "2019";
            label1.TextAlign = ContentAlignment.TopCenter;
            //
            // label2
            //
            label2.BackColor = Color.FromArgb(220, 255, 255);
            label2.Font = new Font("Liberation Mono", 14.25F);
            label2.Location = new Point(396, 97);
            label2.Name = "label2";
            label2.Size = new Size(168, 28);
            label2.TabIndex = 98;
            label2.Text = "2018";
            label2.TextAlign = ContentAlignment.TopCenter;
            //
            // Lbl_Ventes_Produit_Cartes
            //
            Lbl_Ventes_Produit_Cartes.BackColor = Color.White;
            Lbl_Ventes_Produit_Cartes.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Produit_Cartes.ForeColor = Color.Black;
            Lbl_Ventes_Produit_Cartes.Location = new Point(75, 97);
            Lbl_Ventes_Produit_Cartes.Name = "Lbl_Ventes_Produit_Cartes";
            Lbl_Ventes_Produit_Cartes.Size = new Size(320, 59);
            Lbl_Ventes_Produit_Cartes.TabIndex = 97;
            Lbl_Ventes_Produit_Cartes.Text = "Cartes de pêche / Année";
            Lbl_Ventes_Produit_Cartes.TextAlign = ContentAlignment.MiddleCenter;
            //
            // Lbl_Ventes_2019_5
            //
            Lbl_Ventes_2019_5.BackColor = Color.FromArgb(255, 255, 220);
            Lbl_Ventes_2019_5.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2019_5.Location = new Point(565, 357);
            Lbl_Ventes_2019_5.Name = "Lbl_Ventes_2019_5";
            Lbl_Ventes_2019_5.Size = new Size(65, 39);
            Lbl_Ventes_2019_5.TabIndex = 96;
            Lbl_Ventes_2019_5.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019_5.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019_5.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019_4
            //
            Lbl_Ventes_2019_4.BackColor = Color.FromArgb(255, 255, 220);
            Lbl_Ventes_2019_4.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2019_4.Location = new Point(565, 317);
            Lbl_Ventes_2019_4.Name = "Lbl_Ventes_2019_4";
            Lbl_Ventes_2019_4.Size = new Size(65, 39);
            Lbl_Ventes_2019_4.TabIndex = 95;
            Lbl_Ventes_2019_4.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019_4.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019_4.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019_3
            //
            Lbl_Ventes_2019_3.BackColor = Color.FromArgb(255, 255, 220);
            Lbl_Ventes_2019_3.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2019_3.Location = new Point(565, 277);
            Lbl_Ventes_2019_3.Name = "Lbl_Ventes_2019_3";
            Lbl_Ventes_2019_3.Size = new Size(65, 39);
            Lbl_Ventes_2019_3.TabIndex = 94;
            Lbl_Ventes_2019_3.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019_3.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019_3.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019_2
            //
            Lbl_Ventes_2019_2.BackColor = Color.FromArgb(255, 255, 220);
            Lbl_Ventes_2019_2.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2019_2.Location = new Point(565, 237);
            Lbl_Ventes_2019_2.Name = "Lbl_Ventes_2019_2";
            Lbl_Ventes_2019_2.Size = new Size(65, 39);
            Lbl_Ventes_2019_2.TabIndex = 93;
            Lbl_Ventes_2019_2.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019_2.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019_2.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019_1
            //
            Lbl_Ventes_2019_1.BackColor = Color.FromArgb(255, 255, 220);
            Lbl_Ventes_2019_1.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2019_1.Location = new Point(565, 197);
            Lbl_Ventes_2019_1.Name = "Lbl_Ventes_2019_1";
            Lbl_Ventes_2019_1.Size = new Size(65, 39);
            Lbl_Ventes_2019_1.TabIndex = 92;
            Lbl_Ventes_2019_1.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019_1.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019_1.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2019_0
            //
            Lbl_Ventes_2019_0.BackColor = Color.FromArgb(255, 255, 220);
            Lbl_Ventes_2019_0.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2019_0.Location = new Point(565, 157);
            Lbl_Ventes_2019_0.Name = "Lbl_Ventes_2019_0";
            Lbl_Ventes_2019_0.Size = new Size(65, 39);
            Lbl_Ventes_2019_0.TabIndex = 91;
            Lbl_Ventes_2019_0.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2019_0.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2019_0.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018_5
            //
            Lbl_Ventes_2018_5.BackColor = Color.FromArgb(220, 255, 255);
            Lbl_Ventes_2018_5.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2018_5.Location = new Point(396, 357);
            Lbl_Ventes_2018_5.Name = "Lbl_Ventes_2018_5";
            Lbl_Ventes_2018_5.Size = new Size(65, 39);
            Lbl_Ventes_2018_5.TabIndex = 90;
            Lbl_Ventes_2018_5.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018_5.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018_5.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018_4
            //
            Lbl_Ventes_2018_4.BackColor = Color.FromArgb(220, 255, 255);
            Lbl_Ventes_2018_4.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2018_4.Location = new Point(396, 317);
            Lbl_Ventes_2018_4.Name = "Lbl_Ventes_2018_4";
            Lbl_Ventes_2018_4.Size = new Size(65, 39);
            Lbl_Ventes_2018_4.TabIndex = 89;
            Lbl_Ventes_2018_4.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018_4.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018_4.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018_3
            //
            Lbl_Ventes_2018_3.BackColor = Color.FromArgb(220, 255, 255);
            Lbl_Ventes_2018_3.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2018_3.Location = new Point(396, 277);
            Lbl_Ventes_2018_3.Name = "Lbl_Ventes_2018_3";
            Lbl_Ventes_2018_3.Size = new Size(65, 39);
            Lbl_Ventes_2018_3.TabIndex = 88;
            Lbl_Ventes_2018_3.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018_3.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018_3.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018_2
            //
            Lbl_Ventes_2018_2.BackColor = Color.FromArgb(220, 255, 255);
            Lbl_Ventes_2018_2.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2018_2.Location = new Point(396, 237);
            Lbl_Ventes_2018_2.Name = "Lbl_Ventes_2018_2";
            Lbl_Ventes_2018_2.Size = new Size(65, 39);
            Lbl_Ventes_2018_2.TabIndex = 87;
            Lbl_Ventes_2018_2.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018_2.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018_2.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018_1
            //
            Lbl_Ventes_2018_1.BackColor = Color.FromArgb(220, 255, 255);
            Lbl_Ventes_2018_1.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2018_1.Location = new Point(396, 197);
            Lbl_Ventes_2018_1.Name = "Lbl_Ventes_2018_1";
            Lbl_Ventes_2018_1.Size = new Size(65, 39);
            Lbl_Ventes_2018_1.TabIndex = 86;
            Lbl_Ventes_2018_1.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018_1.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018_1.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_2018_0
            //
            Lbl_Ventes_2018_0.BackColor = Color.FromArgb(220, 255, 255);
            Lbl_Ventes_2018_0.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_2018_0.Location = new Point(396, 157);
            Lbl_Ventes_2018_0.Name = "Lbl_Ventes_2018_0";
            Lbl_Ventes_2018_0.Size = new Size(65, 39);
            Lbl_Ventes_2018_0.TabIndex = 85;
            Lbl_Ventes_2018_0.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_2018_0.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_2018_0.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Produit_5
            //
            Lbl_Ventes_Produit_5.BackColor = Color.Black;
            Lbl_Ventes_Produit_5.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Produit_5.ForeColor = Color.White;
            Lbl_Ventes_Produit_5.ImageAlign = ContentAlignment.MiddleLeft;
            Lbl_Ventes_Produit_5.Location = new Point(75, 357);
            Lbl_Ventes_Produit_5.Name = "Lbl_Ventes_Produit_5";
            Lbl_Ventes_Produit_5.Size = new Size(320, 39);
            Lbl_Ventes_Produit_5.TabIndex = 84;
            Lbl_Ventes_Produit_5.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Produit_5.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Produit_5.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Produit_4
            //
            Lbl_Ventes_Produit_4.BackColor = Color.Black;
            Lbl_Ventes_Produit_4.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Produit_4.ForeColor = Color.White;
            Lbl_Ventes_Produit_4.ImageAlign = ContentAlignment.MiddleLeft;
            Lbl_Ventes_Produit_4.Location = new Point(75, 317);
            Lbl_Ventes_Produit_4.Name = "Lbl_Ventes_Produit_4";
            Lbl_Ventes_Produit_4.Size = new Size(320, 39);
            Lbl_Ventes_Produit_4.TabIndex = 83;
            Lbl_Ventes_Produit_4.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Produit_4.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Produit_4.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Produit_3
            //
            Lbl_Ventes_Produit_3.BackColor = Color.Black;
            Lbl_Ventes_Produit_3.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Produit_3.ForeColor = Color.White;
            Lbl_Ventes_Produit_3.ImageAlign = ContentAlignment.MiddleLeft;
            Lbl_Ventes_Produit_3.Location = new Point(75, 277);
            Lbl_Ventes_Produit_3.Name = "Lbl_Ventes_Produit_3";
            Lbl_Ventes_Produit_3.Size = new Size(320, 39);
            Lbl_Ventes_Produit_3.TabIndex = 82;
            Lbl_Ventes_Produit_3.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Produit_3.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Produit_3.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Produit_2
            //
            Lbl_Ventes_Produit_2.BackColor = Color.Black;
            Lbl_Ventes_Produit_2.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Produit_2.ForeColor = Color.White;
            Lbl_Ventes_Produit_2.ImageAlign = ContentAlignment.MiddleLeft;
            Lbl_Ventes_Produit_2.Location = new Point(75, 237);
            Lbl_Ventes_Produit_2.Name = "Lbl_Ventes_Produit_2";
            Lbl_Ventes_Produit_2.Size = new Size(320, 39);
            Lbl_Ventes_Produit_2.TabIndex = 81;
            Lbl_Ventes_Produit_2.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Produit_2.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Produit_2.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Produit_1
            //
            Lbl_Ventes_Produit_1.BackColor = Color.Black;
            Lbl_Ventes_Produit_1.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Produit_1.ForeColor = Color.White;
            Lbl_Ventes_Produit_1.ImageAlign = ContentAlignment.BottomLeft;
            Lbl_Ventes_Produit_1.Location = new Point(75, 197);
            Lbl_Ventes_Produit_1.Name = "Lbl_Ventes_Produit_1";
            Lbl_Ventes_Produit_1.Size = new Size(320, 39);
            Lbl_Ventes_Produit_1.TabIndex = 80;
            Lbl_Ventes_Produit_1.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Produit_1.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Produit_1.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Lbl_Ventes_Produit_0
            //
            Lbl_Ventes_Produit_0.BackColor = Color.Black;
            Lbl_Ventes_Produit_0.Font = new Font("Liberation Mono", 14.25F);
            Lbl_Ventes_Produit_0.ForeColor = Color.White;
            Lbl_Ventes_Produit_0.ImageAlign = ContentAlignment.MiddleLeft;
            Lbl_Ventes_Produit_0.Location = new Point(75, 157);
            Lbl_Ventes_Produit_0.Name = "Lbl_Ventes_Produit_0";
            Lbl_Ventes_Produit_0.Size = new Size(320, 39);
            Lbl_Ventes_Produit_0.TabIndex = 79;
            Lbl_Ventes_Produit_0.TextAlign = ContentAlignment.MiddleRight;
            Lbl_Ventes_Produit_0.MouseEnter += new System.EventHandler(SurlignerLigneTableau);
            Lbl_Ventes_Produit_0.MouseLeave += new System.EventHandler(DesurlignerLigneTableau);
            //
            // Pnl_Accueil
            //
            Pnl_Accueil.BackColor = Color.FromArgb(255, 255, 192);
            Pnl_Accueil.Controls.Add(Lbl_Version);
            Pnl_Accueil.Controls.Add(M_Llb_Google);
            Pnl_Accueil.Controls.Add(M_Mlb_Google);
            Pnl_Accueil.Controls.Add(M_Llb_Rechercher);
            Pnl_Accueil.Controls.Add(M_Mlb_Rechercher);
            Pnl_Accueil.Controls.Add(M_Llb_Facebook);
            Pnl_Accueil.Controls.Add(M_Mlb_Facebook);
            Pnl_Accueil.Controls.Add(M_Llb_VentesAnnuelles);
            Pnl_Accueil.Controls.Add(M_Mlb_VentesAnnuelles);
            Pnl_Accueil.Location = new Point(184, 172);
            Pnl_Accueil.Name = "Pnl_Accueil";
            Pnl_Accueil.Size = new Size(319, 191);
            Pnl_Accueil.TabIndex = 76;
            Pnl_Accueil.Resize += new System.EventHandler(Pnl_Accueil_Resize);
            //
            // Lbl_Version
            //
            Lbl_Version.AutoSize = true;
            Lbl_Version.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Version.Location = new Point(19, 150);
            Lbl_Version.Name = "Lbl_Version";
            Lbl_Version.Size = new Size(45, 17);
            Lbl_Version.TabIndex = 84;
            Lbl_Version.Text = "0.0.0.0";
            Lbl_Version.TextAlign = ContentAlignment.MiddleRight;
            //
            // M_Llb_Google
            //
            M_Llb_Google.Enabled = false;
            M_Llb_Google.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            M_Llb_Google.Location = new Point(136, 436);
            M_Llb_Google.Name = "M_Llb_Google";
            M_Llb_Google.Size = new Size(192, 32);
            M_Llb_Google.TabIndex = 83;
            M_Llb_Google.Text = "Google";
            M_Llb_Google.TextAlign = ContentAlignment.TopCenter;
            M_Llb_Google.Visible = false;
            M_Llb_Google.Click += new System.EventHandler(M_Llb_Google_Click);
            //
            // M_Mlb_Google
            //
            M_Mlb_Google.Decalage = new Point(0, 0);
            M_Mlb_Google.Enabled = false;
            M_Mlb_Google.ForeColor = Color.Blue;
            M_Mlb_Google.Location = new Point(136, 296);
            M_Mlb_Google.Name = "M_Mlb_Google";
            M_Mlb_Google.Size = new Size(192, 140);
            M_Mlb_Google.TabIndex = 82;
            M_Mlb_Google.Text = "z";
            M_Mlb_Google.TextAlign = ContentAlignment.MiddleCenter;
            M_Mlb_Google.Visible = false;
            M_Mlb_Google.Click += new System.EventHandler(M_Mlb_Google_Click);
            //
            // M_Llb_Rechercher
            //
            M_Llb_Rechercher.Enabled = false;
            M_Llb_Rechercher.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            M_Llb_Rechercher.Location = new Point(361, 436);
            M_Llb_Rechercher.Name = "M_Llb_Rechercher";
            M_Llb_Rechercher.Size = new Size(192, 32);
            M_Llb_Rechercher.TabIndex = 81;
            M_Llb_Rechercher.Text = "Rechercher";
            M_Llb_Rechercher.TextAlign = ContentAlignment.TopCenter;
            M_Llb_Rechercher.Visible = false;
            M_Llb_Rechercher.Click += new System.EventHandler(M_Llb_Pecheurs_Click);
            //
            // M_Mlb_Rechercher
            //
            M_Mlb_Rechercher.Decalage = new Point(0, 0);
            M_Mlb_Rechercher.Enabled = false;
            M_Mlb_Rechercher.ForeColor = Color.Blue;
            M_Mlb_Rechercher.Location = new Point(361, 296);
            M_Mlb_Rechercher.Name = "M_Mlb_Rechercher";
            M_Mlb_Rechercher.Size = new Size(192, 140);
            M_Mlb_Rechercher.TabIndex = 80;
            M_Mlb_Rechercher.Text = "z";
            M_Mlb_Rechercher.TextAlign = ContentAlignment.MiddleCenter;
            M_Mlb_Rechercher.Visible = false;
            M_Mlb_Rechercher.Click += new System.EventHandler(M_Mlb_Pecheurs_Click);
            //
            // M_Llb_Facebook
            //
            M_Llb_Facebook.Enabled = false;
            M_Llb_Facebook.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            M_Llb_Facebook.Location = new Point(361, 168);
            M_Llb_Facebook.Name = "M_Llb_Facebook";
            M_Llb_Facebook.Size = new Size(192, 32);
            M_Llb_Facebook.TabIndex = 79;
            M_Llb_Facebook.Text = "Facebook";
            M_Llb_Facebook.TextAlign = ContentAlignment.TopCenter;
            M_Llb_Facebook.Visible = false;
            M_Llb_Facebook.Click += new System.EventHandler(M_Llb_Facebook_Click);
            //
            // M_Mlb_Facebook
            //
            M_Mlb_Facebook.Decalage = new Point(0, 0);
            M_Mlb_Facebook.Enabled = false;
            M_Mlb_Facebook.ForeColor = Color.Blue;
            M_Mlb_Facebook.Location = new Point(361, 32);
            M_Mlb_Facebook.Name = "M_Mlb_Facebook";
            M_Mlb_Facebook.Size = new Size(192, 140);
            M_Mlb_Facebook.TabIndex = 78;
            M_Mlb_Facebook.Text = "z";
            M_Mlb_Facebook.TextAlign = ContentAlignment.MiddleCenter;
            M_Mlb_Facebook.Visible = false;
            M_Mlb_Facebook.Click += new System.EventHandler(M_Mlb_Facebook_Click);
            //
            // M_Llb_VentesAnnuelles
            //
            M_Llb_VentesAnnuelles.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            M_Llb_VentesAnnuelles.Location = new Point(136, 168);
            M_Llb_VentesAnnuelles.Name = "M_Llb_VentesAnnuelles";
            M_Llb_VentesAnnuelles.Size = new Size(192, 32);
            M_Llb_VentesAnnuelles.TabIndex = 77;
            M_Llb_VentesAnnuelles.Text = "Statistiques Ventes";
            M_Llb_VentesAnnuelles.TextAlign = ContentAlignment.TopCenter;
            M_Llb_VentesAnnuelles.Click += new System.EventHandler(M_Llb_VentesAnnuelles_Click);
            //
            // M_Mlb_VentesAnnuelles
            //
            M_Mlb_VentesAnnuelles.Decalage = new Point(0, 0);
            M_Mlb_VentesAnnuelles.ForeColor = Color.Blue;
            M_Mlb_VentesAnnuelles.Location = new Point(136, 32);
            M_Mlb_VentesAnnuelles.Name = "M_Mlb_VentesAnnuelles";
            M_Mlb_VentesAnnuelles.Size = new Size(192, 140);
            M_Mlb_VentesAnnuelles.TabIndex = 76;
            M_Mlb_VentesAnnuelles.Text = "z";
            M_Mlb_VentesAnnuelles.TextAlign = ContentAlignment.MiddleCenter;
            M_Mlb_VentesAnnuelles.Click += new System.EventHandler(M_Mlb_VentesAnnuelles_Click);
            //
            // Img_Logo
            //
            Img_Logo.BackColor = Color.FromArgb(255, 192, 128);
            Img_Logo.Location = new Point(17, 98);
            Img_Logo.Margin = new Padding(4, 5, 4, 5);
            Img_Logo.Name = "Img_Logo";
            Img_Logo.Size = new Size(94, 94);
            Img_Logo.SizeMode = PictureBoxSizeMode.StretchImage;
            Img_Logo.TabIndex = 1;
            Img_Logo.TabStop = false;
            Img_Logo.MouseDown += new MouseEventHandler(Img_Logo_MouseDown);
            //
            // FormMain
            //
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(255, 224, 192);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(1336, 1055);
            Controls.Add(Pnl_Recherches);
            Controls.Add(Pnl_Google);
            Controls.Add(lb_Historique);
            Controls.Add(Pnl_Facebook);
            Controls.Add(lbl_Fenetre_Accueil);
            Controls.Add(lbl_Fenetre_Imprimer);
            Controls.Add(lbl_Fenetre_Recharger);
            Controls.Add(lbl_Fenetre_Suivant);
            Controls.Add(Lbl_BordHaut3);
            Controls.Add(Img_Logo);
            Controls.Add(Lbl_BordGauche2);
            Controls.Add(Lbl_BordBas2);
            Controls.Add(Lbl_BordDroit2);
            Controls.Add(lbl_Fenetre_Precedent);
            Controls.Add(Pnl_Ventes);
            Controls.Add(Pnl_Accueil);
            Controls.Add(lbl_Fenetre_Fermer);
            Controls.Add(Lbl_BordHaut2);
            Controls.Add(Lbl_BordDroit1);
            Controls.Add(Lbl_BordBas1);
            Controls.Add(Lbl_BordGauche1);
            Controls.Add(Lbl_BordHaut1);
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormMain";
            Text = "Société de pêche Le Brochet Tranquille - Logiciel développé par Martin";
            TopMost = true;
            Load += new System.EventHandler(FormMain_Load);
            Pnl_Facebook.ResumeLayout(false);
            Pnl_Facebook.PerformLayout();
            Pnl_Google.ResumeLayout(false);
            Pnl_Google.PerformLayout();
            Pnl_Recherches.ResumeLayout(false);
            Pnl_Recherches.PerformLayout();
            Pnl_Ventes.ResumeLayout(false);
            Pnl_Accueil.ResumeLayout(false);
            Pnl_Accueil.PerformLayout();
            ((ISupportInitialize)Img_Logo).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Composants du concepteur, créés par InitializeComponent.
        /// </summary>
        private IContainer components = null;

        private Label Lbl_BordBas1;
        private Label Lbl_BordGauche1;
        private Label Lbl_BordDroit1;
        private Label Lbl_BordHaut2;
        private Label lbl_Fenetre_Fermer;
        private Label lbl_Fenetre_Precedent;
        private Label Lbl_BordDroit2;
        private Label Lbl_BordBas2;
        private Label Lbl_BordGauche2;
        private Label Lbl_BordHaut1;
        private Label Lbl_BordHaut3;
        private Label lbl_Fenetre_Suivant;
        private Label lbl_Fenetre_Recharger;
        private Label lbl_Fenetre_Imprimer;
        private Label lbl_Fenetre_Accueil;
        private ToolTip toolTip1;
        private Label Lbl_Ventes_BasculerMode;
        private Panel Pnl_Facebook;
        private Label label3;
        private ListBox lb_Historique;
        private Panel Pnl_Google;
        private Label label10;
        private Panel Pnl_Recherches;
        private Label label13;
        private MonLabel R_Mlb_Personnes;
        private Label label12;
        private TextBox textBox1;
        private Label label11;
        private Panel Pnl_Ventes;
        private Label label8;
        private Label Lbl_Ventes_Titre_Tableau;
        private Label label9;
        private Label label6;
        private Label label7;
        private Label Lbl_Ventes_EvE_6;
        private Label Lbl_Ventes_EvE_5;
        private Label Lbl_Ventes_EvE_4;
        private Label Lbl_Ventes_EvE_3;
        private Label Lbl_Ventes_EvE_2;
        private Label Lbl_Ventes_EvE_1;
        private Label Lbl_Ventes_EvE_0;
        private Label Lbl_Ventes_Ev_6;
        private Label label16;
        private Label Lbl_Ventes_Ev_5;
        private Label Lbl_Ventes_Ev_4;
        private Label Lbl_Ventes_Ev_3;
        private Label Lbl_Ventes_Ev_2;
        private Label Lbl_Ventes_Ev_1;
        private Label Lbl_Ventes_Ev_0;
        private Label Lbl_Ventes_2019E_6;
        private Label Lbl_Ventes_2019E_5;
        private Label Lbl_Ventes_2019E_4;
        private Label Lbl_Ventes_2019E_3;
        private Label Lbl_Ventes_2019E_2;
        private Label Lbl_Ventes_2019E_1;
        private Label Lbl_Ventes_2019E_0;
        private Label Lbl_Ventes_2018E_6;
        private Label Lbl_Ventes_2019_6;
        private Label Lbl_Ventes_2018_6;
        private Label Lbl_Ventes_Produit_6;
        private Label label5;
        private Label label4;
        private Label Lbl_Ventes_2018E_5;
        private Label Lbl_Ventes_2018E_4;
        private Label Lbl_Ventes_2018E_3;
        private Label Lbl_Ventes_2018E_2;
        private Label Lbl_Ventes_2018E_1;
        private Label Lbl_Ventes_2018E_0;
        private Label label1;
        private Label label2;
        private Label Lbl_Ventes_Produit_Cartes;
        private Label Lbl_Ventes_2019_5;
        private Label Lbl_Ventes_2019_4;
        private Label Lbl_Ventes_2019_3;
        private Label Lbl_Ventes_2019_2;
        private Label Lbl_Ventes_2019_1;
        private Label Lbl_Ventes_2019_0;
        private Label Lbl_Ventes_2018_5;
        private Label Lbl_Ventes_2018_4;
        private Label Lbl_Ventes_2018_3;
        private Label Lbl_Ventes_2018_2;
        private Label Lbl_Ventes_2018_1;
        private Label Lbl_Ventes_2018_0;
        private Label Lbl_Ventes_Produit_5;
        private Label Lbl_Ventes_Produit_4;
        private Label Lbl_Ventes_Produit_3;
        private Label Lbl_Ventes_Produit_2;
        private Label Lbl_Ventes_Produit_1;
        private Label Lbl_Ventes_Produit_0;
        private Panel Pnl_Accueil;
        private Label Lbl_Version;
        private Label M_Llb_Google;
        private MonLabel M_Mlb_Google;
        private Label M_Llb_Rechercher;
        private MonLabel M_Mlb_Rechercher;
        private Label M_Llb_Facebook;
        private MonLabel M_Mlb_Facebook;
        private Label M_Llb_VentesAnnuelles;
        private MonLabel M_Mlb_VentesAnnuelles;
        private PictureBox Img_Logo;
    }
}
