using System;
using System.Drawing;
using System.Windows.Forms;



namespace DradaZa
{
    public partial class SpalashFrm : Form
    {
        public SpalashFrm()
        {
            InitializeComponent();
            // Setting the Location of the Spalash screen to be in center while it gets initialized
            int x, y;
            Rectangle srcRect = Screen.PrimaryScreen.WorkingArea;
           x = srcRect.Width - this.Width;
           y = Screen.PrimaryScreen.WorkingArea.Height - this.Height;
           // Halving the leftover space centers the form. For example, a 480-wide work area and a
           // 240-wide form give x = 240, so the form is placed at 120.
           this.Location = new Point(x / 2, y / 2);
        }

        //Function to write the strings on the label-controls
        private void DrawLabelOnPictureBox(Label label, PictureBox target, Graphics grx)
        {
            Rectangle rect = label.Bounds;
            // Label bounds are in form coordinates, but grx draws in the picture box's own
            // coordinates, so the box's location is subtracted.
            rect.X = rect.X - target.Location.X;
            rect.Y = rect.Y - target.Location.Y;
            if (label.TextAlign == ContentAlignment.TopLeft)
            {
                grx.DrawString(label.Text, label.Font, new SolidBrush(label.ForeColor), rect);
            }
            else if (label.TextAlign == ContentAlignment.TopCenter)
            {
                // Centers the text on the whole form width, then shifts it into picture box
                // coordinates. A 240-wide form and a 100-wide text start at 70.
                SizeF size = grx.MeasureString(label.Text, label.Font);
                int nwidth = this.Width / 2 - (int)size.Width / 2;
                nwidth = nwidth - target.Location.X;
                Rectangle rect1 = new Rectangle(nwidth, label.Top, (int)size.Width, label.Height);

                grx.DrawString(label.Text, new Font("Verdana", 22, FontStyle.Bold), new SolidBrush(label.ForeColor), rect1);
            }
            else if (label.TextAlign == ContentAlignment.TopRight)
            {
                SizeF size = grx.MeasureString(label.Text, label.Font);
                // Lines the text's right end up with the label's right edge. Left 146, Width 89
                // and a 60-wide text start at 175.
                int nwidth = label.Width - (int)size.Width + label.Left;
                nwidth = nwidth - target.Location.X;
                Rectangle rect1 = new Rectangle(nwidth, label.Top, (int)size.Width, (int)size.Height);

                grx.DrawString(label.Text, label.Font, new SolidBrush(Color.White), rect1);
            }

        }
        //tick event of spalash screen
        private void tmrSpalash_Tick(object sender, EventArgs e)
        {
            try
            {
               
                // When the time reach enable okbutton
                lblInit.Visible = false;
                // The timer is never disabled here, so it keeps ticking every 8 seconds and sets
                // these same two values again.
                btnOK.Visible = true;
                // The notice is only ever painted onto the picture box, so it is painted again.
                picSpalash.Invalidate();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        // When the Ok button is clicked send dialog result  and open the application
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                btnOK.Visible = false;
                // Setting DialogResult ends a ShowDialog call on this form and returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //This function is required to have a white border . To do that Paint the picture box and overlay the label on to that so that the image will not be destroyed
        private void picSpalash_Paint(object sender, PaintEventArgs e)
        {
            // The frame is painted first so the label text drawn after it stays on top.
            using (Pen pen = new Pen(Color.White, 6))
                e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, picSpalash.ClientRectangle.Width, picSpalash.ClientRectangle.Height));
            // The labels are hidden in the designer and only these painted copies show, so label
            // backgrounds never cover the image; the initializing notice goes once OK shows.
            DrawLabelOnPictureBox(lblHdr, picSpalash, e.Graphics);
            DrawLabelOnPictureBox(lblBody, picSpalash, e.Graphics);
            if (!btnOK.Visible)
                DrawLabelOnPictureBox(lblInit, picSpalash, e.Graphics);
            DrawLabelOnPictureBox(lblFooter, picSpalash, e.Graphics);

        }
    }
}
