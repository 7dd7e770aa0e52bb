using System.Drawing;
using System.Windows.Forms;

namespace DradaZa
{
    /// <summary>
    /// A button drawn only by its Image, stretched over the control; a tap raises Click.
    /// </summary>
    public class ImageButton : Control
    {
        private Image image;

        public Image Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (image != null)
            {
                e.Graphics.DrawImage(image, ClientRectangle);
            }
            base.OnPaint(e);
        }
    }
}
