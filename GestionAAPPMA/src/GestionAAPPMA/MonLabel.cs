using System.Drawing;
using System.Windows.Forms;

namespace GestionAAPPMA
{
    /// <summary>
    /// Label dont le texte est dessiné décalé de Decalage (en pixels), pour ajuster un glyphe dans son cadre.
    /// </summary>
    public class MonLabel : Label
    {
        private Point decalage = new Point(0, 0);

        public Point Decalage
        {
            get => decalage;
            set
            {
                decalage = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Le fond est déjà peint par OnPaintBackground : seul le contenu est décalé
            e.Graphics.TranslateTransform(decalage.X, decalage.Y);
            base.OnPaint(e);
            e.Graphics.ResetTransform();
        }
    }
}
