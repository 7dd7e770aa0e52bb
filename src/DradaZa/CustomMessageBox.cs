/*
 * A borderless, always-on-top dialog that paints a file's name, resolution and format onto a
 * background picture box and then asks whether to open the image. The caller sets
 * SelectedFileName, SelectedImgFormat and SelectedImageInfo, and picBase_Paint reads them on each
 * repaint. The View button hides the dialog, opens a MainWindow for the file with the thumbnail
 * viewer given to the constructor and that viewer's focused list item, then closes. The Ignore
 * button just closes. DrawAlpha blends a bitmap onto a Graphics through a native AlphaBlend call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DradaZa
{
    public class CustomMessageBox : Form
    {
        string strFileName = string.Empty;

        /// <summary>
        /// Starts as a fresh ImageInfo, so picBase_Paint can read Width and Height even before the
        /// caller assigns SelectedImageInfo.
        /// </summary>
        Microsoft.Drawing.ImageInfo imgInfo = new Microsoft.Drawing.ImageInfo();
                
        private System.ComponentModel.IContainer components;

        #region Constructor ,Distructor
        private System.Windows.Forms.PictureBox picBase;

        private ImageButton imgBtnIgnore;
        private ImageButton imgBtnView;
        public System.Windows.Forms.PictureBox picImage;
        private Button button1;
        private Button button2;
        /// <summary>
        /// The thumbnail viewer passed to the constructor; imgBtnView_Click passes it to MainWindow
        /// and reads its list's focused item.
        /// </summary>
        frmThumbnailViewer m_objThumb;
         

        public CustomMessageBox(frmThumbnailViewer objThumb)
        {
            InitializeComponent();
            m_objThumb = objThumb;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructor



        public string SelectedFileName
        {
            get
            {
                return strFileName;
            }
            set
            {
                strFileName = value;
            }
        }

        ImageFormat m_ImgFormat;
        public ImageFormat SelectedImgFormat
        {
            get
            {
                return m_ImgFormat;
            }
            set
            {
                m_ImgFormat = value;
            }
        }
        public Microsoft.Drawing.ImageInfo SelectedImageInfo
        {
            get
            {
                return imgInfo;
            }
            set
            {
                imgInfo = value;
            }
        }
        

        #region Fired Events

        /// <summary>
        /// All text is drawn again on every repaint, centred in 240-pixel-wide rectangles stacked
        /// from y 5 down to y 225. A property changed after the dialog is shown therefore appears
        /// on the next repaint.
        /// </summary>
        private void picBase_Paint(object sender, PaintEventArgs e)
        {
            
            StringFormat StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Center;
            e.Graphics.DrawString("Image Information", new Font("Arial", 18,FontStyle.Bold), new SolidBrush(SystemColors.ActiveCaptionText), new RectangleF(5, 5, 240, 100), StrFormat);
            e.Graphics.DrawString("File Name", new Font("Arial", 12,FontStyle.Bold), new SolidBrush(Color.YellowGreen), new RectangleF(0, 110, 240, 100), StrFormat);
            e.Graphics.DrawString(SelectedFileName, new Font("Tahoma", 9,FontStyle.Bold), new SolidBrush(Color.White), new RectangleF(0,125, 240, 100), StrFormat);
            e.Graphics.DrawString("Resolution", new Font("Arial", 12,FontStyle.Bold), new SolidBrush(Color.YellowGreen), new RectangleF(0, 148, 240, 100), StrFormat);
            e.Graphics.DrawString( SelectedImageInfo.Width.ToString() + " X " + SelectedImageInfo.Height.ToString(), new Font("Tahoma", 10,FontStyle.Bold), new SolidBrush(Color.White), new RectangleF(0, 165, 240, 100), StrFormat);
            e.Graphics.DrawString("Image Format", new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.YellowGreen), new RectangleF(0, 185, 240, 100), StrFormat);
            e.Graphics.DrawString(SelectedImgFormat.ToString(), new Font("Tahoma", 10, FontStyle.Bold), new SolidBrush(Color.White), new RectangleF(0, 205, 240, 100), StrFormat);
            e.Graphics.DrawString("Do You want to open this Image?", new Font("Arial", 10,FontStyle.Bold), new SolidBrush(SystemColors.ActiveCaptionText), new RectangleF(0, 225, 240, 100), StrFormat);
            // picImage sits at (84,33) and is 70x70, so this 71x71 rectangle at (83,32) frames it
            // one pixel outside each edge.
            e.Graphics.DrawRectangle(new Pen(SystemColors.ActiveBorder, 3), new Rectangle(083, 032, this.picImage.ClientRectangle.Width + 1, this.picImage.ClientRectangle.Height + 1));
            // picBase is docked to fill, so this border follows the form's client size. For
            // example, at 238x295 it is a 231x288 rectangle inset 3 pixels.
            e.Graphics.DrawRectangle(new Pen(SystemColors.ActiveBorder, 6), new Rectangle(003, 003, this.picBase.Width - 007, this.picBase.Height - 007));
            
        }
        #endregion
        #region Methods

        ///<summary>
        /// Method to perform semi transparent drawing. 
        /// gx is the target Graphics object. 
        /// image is the Bitmap to be drawn. 
        /// transp is the alpha value for transparency. 
        /// x and y are position coordinates.
        ///</summary>
        private void DrawAlpha(Graphics gx, Bitmap image, byte transp, int x, int y)
        {
            // The source DC comes from a Graphics on the bitmap itself. The whole bitmap is copied
            // to (x,y) on gx with one constant alpha for every pixel, because per-pixel alpha is
            // ignored.
            using (Graphics gbmp = Graphics.FromImage(image))
            {
                // Get the Device Context (DC) handles of the Graphics objects.
                IntPtr hdc = gx.GetHdc();
                IntPtr hdcB = gbmp.GetHdc();
                // Construct a BLENDFUNCTION struct by using a Structure initializer
                BlendFunction bf = new BlendFunction
                {
                    BlendOp = 0, // only valid value
                    BlendFlags = 0, // only valid value
                    SourceConstantAlpha = transp, // range: 0=transparent, 255=opaque
                    AlphaFormat = 0  // 0=ignore source alpha, 1=use source alpha
                };
                // Call the AlphaBlend method using the DLL import defined in the DrawingHelper class.
                DrawingHelper.AlphaBlend(
                  hdc,
                  x,
                  y,
                  image.Width,
                  image.Height,
                  hdcB,
                  0,
                  0,
                  image.Width,
                  image.Height,
                  bf
                );
                // release the DC handles of both Graphics objects
                gx.ReleaseHdc(hdc);
                // Both handles are released before gbmp is disposed at the end of the using block.
                // A Graphics cannot be used again while its HDC is held.
                gbmp.ReleaseHdc(hdcB);
            }
        }

        #endregion

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void imgBtnView_Click(object sender, EventArgs e)
        {
            // The dialog is hidden first so it is off screen while MainWindow is built. It is
            // closed only after MainWindow is set up.
            this.Visible = false;
            DradaZa.Cursor.SetCursor(DradaZa.Cursor.LoadCursor(IntPtr.Zero, DradaZa.Cursor.IDC_STANDARD_CURSORS.IDC_WAIT));
            MainWindow objMainWin = new MainWindow(SelectedFileName, m_objThumb);
            objMainWin.Show();
            // Image info and the focused index are handed over only after Show.
            objMainWin.SelectedImageInfo = SelectedImageInfo;
            // Needs the viewer's list to have a focused item; otherwise FocusedItem is null and
            // this line throws.
            objMainWin.FocusedItemIndex = m_objThumb.lstViewThumbnails.FocusedItem.Index;
            DradaZa.Cursor.SetCursor(DradaZa.Cursor.LoadCursor(IntPtr.Zero, DradaZa.Cursor.IDC_STANDARD_CURSORS.IDC_NO));
            this.Close();
        }

        private void imgBtnIgnore_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// button1 and button2 sit almost exactly where imgBtnView and imgBtnIgnore are. picBase is
        /// added last, so it is lowest in z-order and the other controls are drawn over it. The
        /// images come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMessageBox));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.picBase = new System.Windows.Forms.PictureBox();
            this.imgBtnView = new global::DradaZa.ImageButton();
            this.imgBtnIgnore = new global::DradaZa.ImageButton();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(67, 260);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(50, 50);
            this.button1.TabIndex = 32;
            this.button1.Text = "button1";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(127, 261);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(50, 50);
            this.button2.TabIndex = 33;
            this.button2.Text = "button2";
            // 
            // picImage
            // 
            this.picImage.Location = new System.Drawing.Point(84, 33);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(70, 70);
            // 
            // picBase
            // 
            this.picBase.BackColor = System.Drawing.Color.Silver;
            this.picBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBase.Image = ((System.Drawing.Image)(resources.GetObject("picBase.Image")));
            this.picBase.Location = new System.Drawing.Point(0, 0);
            this.picBase.Name = "picBase";
            this.picBase.Size = new System.Drawing.Size(221, 257);
            this.picBase.Paint += new System.Windows.Forms.PaintEventHandler(this.picBase_Paint);
            // 
            // imgBtnView
            // 
            this.imgBtnView.BackColor = System.Drawing.Color.LightGray;
            this.imgBtnView.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.imgBtnView.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnView.Image")));
            this.imgBtnView.Location = new System.Drawing.Point(68, 261);
            this.imgBtnView.Name = "imgBtnView";
            this.imgBtnView.Size = new System.Drawing.Size(48, 48);
            this.imgBtnView.TabIndex = 26;
            this.imgBtnView.Click += new System.EventHandler(this.imgBtnView_Click);
            // 
            // imgBtnIgnore
            // 
            this.imgBtnIgnore.BackColor = System.Drawing.Color.LightGray;
            this.imgBtnIgnore.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnIgnore.Image")));
            this.imgBtnIgnore.Location = new System.Drawing.Point(128, 262);
            this.imgBtnIgnore.Name = "imgBtnIgnore";
            this.imgBtnIgnore.Size = new System.Drawing.Size(48, 48);
            this.imgBtnIgnore.TabIndex = 25;
            this.imgBtnIgnore.Click += new System.EventHandler(this.imgBtnIgnore_Click);
            // 
            // CustomMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.imgBtnView);
            this.Controls.Add(this.imgBtnIgnore);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.picBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomMessageBox";
            this.Text = "Do you want to view this image?";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

    }
}
