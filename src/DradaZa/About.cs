/*
 * Shows a borderless, topmost about box centred on the primary screen, with its text painted
 * straight onto the background picture box. The constructor places the form once the designer has
 * set its size. The close button dismisses the form. The paint handler redraws the version, notice
 * and contact lines and a border each time picBase repaints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace DradaZa
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            int WIDTH;
            int HEIGHT;
            // This runs after InitializeComponent so that Width and Height hold the designer's
            // 238x212 size. For example, a 480x588 working area gives (480-238)/2 = 121 and
            // (588-212)/2 = 188.
            WIDTH = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            HEIGHT = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height;
            this.Location = new Point(WIDTH / 2, HEIGHT / 2);
        }

        private void imgBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picBase_Paint(object sender, PaintEventArgs e)
        {
            // The version comes from the executing assembly's four-part Version string.
            string VersionNumber = (Assembly.GetExecutingAssembly().GetName().Version.ToString());

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            
            
            // The title box starts at pnlTop.Height so the header panel does not cover it, and the
            // Center format centres each line across the form's width.
            e.Graphics.DrawString("E-Viewer " + VersionNumber, new Font("Tahoma", 18, FontStyle.Bold), new SolidBrush(SystemColors.ActiveCaptionText), new RectangleF(0, pnlTop.Height, this.Width, 100), format);
            // The lower boxes are measured up from the form's bottom edge, 100, 45 and 30 pixels
            // above it. At height 212 they start at y 112, 167 and 182.
            e.Graphics.DrawString("This beta version of eImgViewer is owned by Fabrikam Devices and distributed AS IS without any warranties for non-commercial evaluation purposes only, without any ownership or rights of redistribution or copying or whatsoever to the user.", new Font("Tahoma", 7, FontStyle.Regular), new SolidBrush(SystemColors.ActiveCaptionText), new RectangleF(0, this.Height - 100, this.Width, 100), format);
            e.Graphics.DrawString("Reach us at sales@fabrikam.example", new Font("Tahoma", 8, FontStyle.Bold), new SolidBrush(SystemColors.ActiveCaptionText), new RectangleF(0, this.Height - 45, this.Width, 100), format);
            e.Graphics.DrawString("© 2010 Fabrikam Devices. All Rights Reserved.", new Font("Tahoma", 8, FontStyle.Bold), new SolidBrush(SystemColors.ActiveCaptionText), new RectangleF(0, this.Height - 30, this.Width, 100), format);
            // The 3-pixel border follows picBase's client area, which fills the form.
            e.Graphics.DrawRectangle(new Pen(SystemColors.ActiveBorder,3), new Rectangle(0, 0, picBase.ClientRectangle.Width, picBase.ClientRectangle.Height));

        }
    }
}
