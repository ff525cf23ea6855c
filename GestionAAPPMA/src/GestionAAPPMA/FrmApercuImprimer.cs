/*
 * Borderless white window that only shows a centred "preparing the print" message; the caller
 * places it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GestionAAPPMA
{
    /// <summary>
    /// Fenêtre sans bordure posée sur la page pendant sa capture pour l'impression.
    /// </summary>
    public class FrmApercuImprimer : Form
    {
        private Label Lbl_Message;

        public FrmApercuImprimer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Lbl_Message = new Label();
            SuspendLayout();
            //
            // Lbl_Message
            //
            Lbl_Message.Dock = DockStyle.Fill;
            Lbl_Message.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Message.Name = "Lbl_Message";
            Lbl_Message.Text = "Préparation de l'impression...";
            Lbl_Message.TextAlign = ContentAlignment.MiddleCenter;
            //
            // FrmApercuImprimer
            //
            BackColor = Color.White;
            Controls.Add(Lbl_Message);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmApercuImprimer";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ResumeLayout(false);
        }
    }
}
