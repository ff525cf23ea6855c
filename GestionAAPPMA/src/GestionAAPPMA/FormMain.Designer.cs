using System.ComponentModel;
using System.Windows.Forms;

namespace GestionAAPPMA
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Composants du concepteur, créés par InitializeComponent (FormMain.3.cs).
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
