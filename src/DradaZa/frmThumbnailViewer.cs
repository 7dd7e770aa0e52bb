using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;
using DradaZa.Properties;
using Microsoft.Drawing;
using CustomFolderDlg.Windows.Forms;



namespace DradaZa
{
    public partial class frmThumbnailViewer : Form
    {
        #region Constant

        public const int SW_HIDE = 0;
        public const int SW_SHOW = 1;

        #endregion

        #region Native Methods

        /// <summary>
        /// This method checks if a form is currently open in the windows for the class and window name. 
        /// </summary>
        /// <param name="lpClassName"></param>
        /// <param name="lpWindowName"></param>
        /// <returns></returns>
        [DllImport("coredll.dll", EntryPoint = "FindWindow", CharSet = CharSet.Auto)]
        public static extern Int32 FindWindow(String lpClassName, String lpWindowName);

        /// <summary>
        /// This method Shows or hides a form depending on the parameter passed.
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="nCmdShow"></param>
        /// <returns></returns>
        [DllImport("coredll.dll", EntryPoint = "ShowWindow", CharSet = CharSet.Auto)]
        public static extern bool ShowWindow(Int32 hwnd, Int32 nCmdShow);

        #endregion

        #region Disposable

        protected override void Dispose(bool disposing)
        {
            // abort the loading thread if it's running in the background
            if (this.asyncLoading != null)
            {
                // Aborting lets the worker unwind through its ThreadAbortException handlers; the
                // worker keeps posting to controls that are being disposed, so it has to be
                // stopped before the base disposal.
                this.asyncLoading.Abort();
            }

            // Shows the task bar hidden in the constructor again, whichever way the form closes.
            frmThumbnailViewer.ShowWindow(frmThumbnailViewer.FindWindow("HHTaskBar", ""), SW_SHOW);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region ThreadSafe Delegates

        /// <summary>
        /// This is is a private variable used to update the Listview dynamically.
        /// </summary>
        /// <param name="obj"></param>
        private delegate void ListViewItemUpdate(object obj);


        /// <summary>
        /// This is a private variable used to update the status bar constantly.
        /// </summary>
        /// <param name="strStatus"></param>
        private delegate void StatusBarUpdate(string strStatus);   

        /// <summary>
        /// UI Thread Delegate
        /// </summary>
        protected delegate void UIThreadDelegate();

       
        #endregion
        
        #region Private Variables
        
        private Microsoft.Drawing.IImagingFactory imagingFactory = Microsoft.Drawing.ImagingFactory.GetImaging();

        private ImageButton btnClose;
        private ImageButton btnDownArrow;
        private ImageButton btnUpArrow;
        private CustomFolderDlg.Windows.Forms.FolderBrowserDialog objFolderBrowseDlg;

        public Thread asyncLoading = null;
        #endregion

        #region Constructor

        /// <summary>
        /// This ia the custom intializing constructor.
        /// </summary>
        public frmThumbnailViewer()
        {
            // The device task bar is hidden while the viewer is open; the close button and Dispose
            // show it again.
            int iHFind = frmThumbnailViewer.FindWindow("HHTaskBar", "");
            frmThumbnailViewer.ShowWindow(iHFind, SW_HIDE);
            InitializeComponent();
            this.BringToFront();          
            ListViewExtensions.EnableDoubleBuffering(this.lstViewThumbnails);
            ListViewExtensions.SetBackgroundImage(this.lstViewThumbnails, Resources.black_background, true);


            btnClose = new ImageButton();
            btnClose.Image = new Bitmap(Resources.Close_Button);
            btnClose.Location = new Point(204, 3);
            btnClose.Size = new Size(40, 40);
            btnClose.Click += new System.EventHandler(btnClose_Click);
            this.pnlBase.Controls.Add(btnClose);
            btnClose.BringToFront();


            btnDownArrow = new ImageButton();
            btnDownArrow.Image = new Bitmap(Resources.down_icon);
            btnDownArrow.Location = new Point(216, 275);
            btnDownArrow.Size = new Size(20, 20);
            btnDownArrow.Click += new System.EventHandler(btnDownArrow_Click);
            this.pnlBase.Controls.Add(btnDownArrow);
            btnDownArrow.BringToFront();


            btnUpArrow = new ImageButton();
            btnUpArrow.Image = new Bitmap(Resources.up_icon);
            btnUpArrow.Location = new Point(216, 50);
            btnUpArrow.Size = new Size(20, 20);
            btnUpArrow.Click += new System.EventHandler(btnUpArrow_Click);
            this.pnlBase.Controls.Add(btnUpArrow);
            btnUpArrow.BringToFront();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// This is the event that is called when close Button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Restores the task bar hidden in the constructor before the process exits.
            Int32 iHFind = frmThumbnailViewer.FindWindow("HHTaskBar", "");
            frmThumbnailViewer.ShowWindow(iHFind, SW_SHOW);

            // Releases the imaging factory before exit; after this no thumbnail can be created, so
            // loading is stopped first.
            if (this.asyncLoading != null)
            {
                this.asyncLoading.Abort();
                this.asyncLoading.Join();
            }
            ReleaseMemory();
            this.Close();
            Application.Exit();
        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            try
            {

                // A second browse stops the previous search first, so two workers never add items
                // to the same list and image list at once; Join waits until the abort has
                // finished.
                if (this.asyncLoading != null)
                {
                    this.asyncLoading.Abort();
                    this.asyncLoading.Join();
                    // The old dialog is disposed only here, after its worker is gone, because the
                    // worker reads SelectedPath from this field.
                    this.objFolderBrowseDlg.Dispose();
                    
                }

                this.objFolderBrowseDlg = new CustomFolderDlg.Windows.Forms.FolderBrowserDialog();

                

                if (this.objFolderBrowseDlg.ShowDialog() == DialogResult.OK)
                {
                    // Items and images are cleared together because each item's ImageIndex points
                    // into imgListArray by position; clearing one alone would break that pairing.
                    if (this.lstViewThumbnails.Items.Count >= 1)
                    {
                        this.lstViewThumbnails.Items.Clear();
                        this.imgListArray.Images.Clear();
                    }

                    if (this.objFolderBrowseDlg.SelectedPath.Length > 0)
                    {
                        
                        // Searching and thumbnail creation run off the UI thread; every control
                        // update from here goes through BeginInvoke or Invoke.
                        this.asyncLoading = new Thread(delegate()
                        {
                            this.statusBar.BeginInvoke(new StatusBarUpdate(this.StatusBarStatusUpdate), new object[1] { "Searching..." });


                            // The root is matched separately because appending a backslash to it
                            // would give a double separator.
                            if (this.objFolderBrowseDlg.SelectedPath == @"\")
                            {
                                string[] files = Directory.GetFiles(@"\", "*.jpg");

                                foreach (string filename in files)
                                {
                                    OpenFiles(filename, ImageFormat.JPEG);

                                }

                                string[] files1 = Directory.GetFiles(@"\", "*.bmp");

                                foreach (string filename in files1)
                                {
                                    OpenFiles(filename, ImageFormat.BMP);

                                }

                                string[] files2 = Directory.GetFiles(@"\", "*.png");

                                foreach (string filename in files2)
                                {
                                    OpenFiles(filename, ImageFormat.PNG);

                                }

                                string[] files3 = Directory.GetFiles(@"\", "*.gif");

                                foreach (string filename in files3)
                                {
                                    OpenFiles(filename, ImageFormat.GIF);

                                }

                                DirSearch(@"\");
                            }

                            else
                            {


                                string[] files = Directory.GetFiles(@objFolderBrowseDlg.SelectedPath + @"\", "*.jpg");

                                foreach (string filename in files)
                                {
                                    OpenFiles(filename, ImageFormat.JPEG);

                                }

                                string[] files1 = Directory.GetFiles(@objFolderBrowseDlg.SelectedPath + @"\", "*.bmp");

                                foreach (string filename in files1)
                                {
                                    OpenFiles(filename, ImageFormat.BMP);

                                }

                                string[] files2 = Directory.GetFiles(@objFolderBrowseDlg.SelectedPath + @"\", "*.png");

                                foreach (string filename in files2)
                                {
                                    OpenFiles(filename, ImageFormat.PNG);

                                }

                                string[] files3 = Directory.GetFiles(@objFolderBrowseDlg.SelectedPath + @"\", "*.gif");

                                foreach (string filename in files3)
                                {
                                    OpenFiles(filename, ImageFormat.GIF);

                                }

                                // Subfolders are searched after the selected folder's own files,
                                // so its pictures appear first.
                                DirSearch(@objFolderBrowseDlg.SelectedPath + @"\");
                            }

                            
                            
                                           
                            // Items.Count is read on the UI thread, after the additions posted
                            // before it with BeginInvoke.
                            int count = 0;
                            this.lstViewThumbnails.Invoke(new UIThreadDelegate(delegate { count = this.lstViewThumbnails.Items.Count; }));
                            if (count > 0)
                                this.statusBar.BeginInvoke(new StatusBarUpdate(this.StatusBarStatusUpdate), new object[1] { "To View the Image, please tap on thumbnail..." });

                            else
                                this.statusBar.BeginInvoke(new StatusBarUpdate(this.StatusBarStatusUpdate), new object[1] { "No Images Found!" });

                          
                        });


                        this.asyncLoading.Start();
                    }

                                        
                }
            }

            catch (ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// Depth-first recursive search: for each subfolder, the four picture types are loaded in
        /// the order JPEG, BMP, PNG, GIF, and then its own subfolders are searched.
        /// </summary>
        private void DirSearch(string sDir)
        {
            try
            {

                foreach (string objFolders in Directory.GetDirectories(sDir))
                {

                    
                    this.statusBar.BeginInvoke(new StatusBarUpdate(this.StatusBarStatusUpdate), new object[1] { "Searching..." });


                    string[] files = Directory.GetFiles(objFolders, "*.jpg");

                    foreach (string filename in files)
                    {
                        OpenFiles(filename, ImageFormat.JPEG);

                    }

                    string[] files1 = Directory.GetFiles(objFolders, "*.bmp");

                    foreach (string filename in files1)
                    {
                        OpenFiles(filename, ImageFormat.BMP);

                    }

                    string[] files2 = Directory.GetFiles(objFolders, "*.png");

                    foreach (string filename in files2)
                    {
                        OpenFiles(filename, ImageFormat.PNG);

                    }

                    string[] files3 = Directory.GetFiles(objFolders, "*.gif");

                    foreach (string filename in files3)
                    {
                        OpenFiles(filename, ImageFormat.GIF);

                    } 

                    DirSearch(objFolders);
                }

            }


            catch (ThreadAbortException)
            {
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return;
            }
                        
        }


        /// <summary>
        /// This method loads all the images in the folder and populates the object for viewing.
        /// </summary>
        /// <param name="Filename"></param>
        private void OpenFiles(string Filename, ImageFormat imgFormat)
        {
            try
            {
                this.statusBar.BeginInvoke(new StatusBarUpdate(this.StatusBarStatusUpdate), new object[1] { "Loading..." });

                DradaZa.Cursor.SetCursor(DradaZa.Cursor.LoadCursor(IntPtr.Zero, DradaZa.Cursor.IDC_STANDARD_CURSORS.IDC_WAIT));
         
                //Loading Files.
                this.lstViewThumbnails.BeginInvoke(new ListViewItemUpdate(UpdateListView), FromFileNative(Filename, 70, 70, imgFormat));
                
                //Invalidating the listview to show the current scrolling position of the listview.
                this.Invoke(new UIThreadDelegate(CustomInvalidate));

                              
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message , "Error" , MessageBoxButtons.OK , MessageBoxIcon.Error , MessageBoxDefaultButton.Button1);
            }
        }

       
        #endregion
        
        #region Native Methods of Image

        /// <summary>
        /// This method is performance efficient thumbnail creation.
        /// Image Factory is triggered through Native code of /Mobile5/STL/ImagingTypes.h
        /// 
        /// </summary>
        /// <param name="path"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public ListViewItem FromFileNative(string path, int width, int height , ImageFormat imgFormat)
        {
            IImage image = null, thumbnail = null;
            Bitmap returnBitmap = null;
            Graphics g = null;
            IntPtr hdc = IntPtr.Zero;
            ImageInformation objImageInformation = new ImageInformation();
            ListViewItem objListViewItem = null;
                       
                      

            try
            {
               
                objListViewItem = new ListViewItem();
                
                Rectangle bounds = new Rectangle(0, 0, width, height);
                

                // The bitmap has exactly the requested size, so every thumbnail fills one 70 by 70
                // image list slot whatever the source aspect.
                returnBitmap = new Bitmap(width, height);

                //Get a IImage of the Image using the file path
                imagingFactory.CreateImageFromFile(path, out image);
               
                
                //Get image information
                image.GetImageInfo(out objImageInformation.imgInfo);
                
                // Grab Thumbnail.
                image.GetThumbnail((uint)width, (uint)height, out thumbnail);

                // release the source image early to avoid running out of memory
                Marshal.ReleaseComObject(image);
                image = null;

                // g and its HDC are taken only now, so no failure above leaves them held.
                g = Graphics.FromImage(returnBitmap);
                hdc = g.GetHdc();
              
                // The drawing target is the HDC of returnBitmap, taken from g, so the HDC must
                // stay valid until this call has returned.
                thumbnail.Draw(hdc, ref bounds, IntPtr.Zero);
                
                //Drawing the Thumbnail Image to the graphics object.
                g.ReleaseHdc(hdc);
                hdc = IntPtr.Zero;

                // release the thumbnail image
                Marshal.ReleaseComObject(thumbnail);
                thumbnail = null;

                g.Dispose();
                g = null;

                image = null;
                
                
                //Adding the returnBitmap to the Image Array, on the UI thread that paints it.
                this.lstViewThumbnails.Invoke(new UIThreadDelegate(delegate { imgListArray.Images.Add(returnBitmap); }));


                objImageInformation.FileName = path;
                objImageInformation.FileFormat = imgFormat;

                //Creating theobject to populate the tool tip texts.    
                objListViewItem.Tag = objImageInformation;
                // The index is read right after the add; only the UI thread adds images, and only
                // one worker runs at a time.
                objListViewItem.ImageIndex = imgListArray.Images.Count - 1;
               
               

            }
            catch (ThreadAbortException)
            {
                return null;
            }
            catch (Exception)
            {
                // A file that fails part way leaves no HDC, Graphics, bitmap or COM image held.
                // ReleaseHdc throws for an HDC that is not held, so only a held one is released.
                if (hdc != IntPtr.Zero) g.ReleaseHdc(hdc);
                if (g != null) g.Dispose();
                if (image != null) Marshal.ReleaseComObject(image);
                if (thumbnail != null) Marshal.ReleaseComObject(thumbnail);
                if (returnBitmap != null) returnBitmap.Dispose();
                return null;
            }

            return objListViewItem;           
        }
       
        #endregion

        #region Other Custom Methods

        /// <summary>
        /// Updating the status bar text.
        /// </summary>
        /// <param name="strStatus"></param>
        private void StatusBarStatusUpdate(string strStatus)
        {
            try
            {
                statusBar.Text = strStatus;
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This method release all the unmanaged memory allocated.
        /// Imaging object Released.
        /// </summary>
        private void ReleaseMemory()
        {
            try
            {
                if (this.imagingFactory != null)
                    Marshal.ReleaseComObject(this.imagingFactory);
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
        }

        /// <summary>
        /// This method updates the listview items with the thumbnail images in the form.
        /// </summary>
        /// <param name="obj"></param>
        private void UpdateListView(object obj) // parameter specifies the item to add
        {
            /* Some explanation of BeginUpdate()' and 'EndUpdate():
             * The following are good rules of thumb when using 'BeginUpdate()' and 'EndUpdate()'
             * 'Numerous' insertions, though simple and lightweight, and several calculations
             * are performed when an item is added. If you are adding a large number of items to a ListView 
             * control, particularly when sorted, it is optimal to use the BeginUpdate (with add item) and 
             * 'EndUpdate' methods to suspend calculations while you add the initial items. When you have 
             * finished making your changes, call the EndUpdate method to enable the ListView control to 
             * repaint. 
             * 
             * In addition, if you are adding large items after a BeginUpdate it will be more efficient
             * to set the ImageIndex only after they are added
             * 
             * */

            try
            {
                // A null item means the file could not be loaded, so nothing is added for it.
                if (obj != null)
                {
                    this.lstViewThumbnails.BeginUpdate();
                    this.lstViewThumbnails.Items.Add((ListViewItem)obj);               
                    this.lstViewThumbnails.EndUpdate();
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

         }


        /// <summary>
        /// This method takes care all the painting all the images to the form to show after
        /// loading all the images in the folder.
        /// </summary>
        private void CustomInvalidate()
        {
            //Invalidating the listview again to show the images loaded in the form.
            this.lstViewThumbnails.Invalidate();

            // Invalidiate the entire form because there is no reference to the form object here.
            // and the ImageButton which is created dynamically is also inside the form controls.
            // so unless we don't show that form, the image button is also not shown in the panel.

            // even refreshing the panel control also is not working as expected.
            this.Invalidate();
        }


        #endregion
        
        #region Thumbnail Viewer Events

        /// <summary>
        /// Called on selection change of the listview.
        /// 
        /// What is gets:
        /// ==============
        /// Creates a new form called CustomMessageBox, a generic form which is called for
        /// ROTATE/FULLSCREEN/COPY/DELETE purpose.
        /// Each flag for these operations is set to false. This method sets the flags based on button click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstViewThumbnails_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {

                // FocusedItem is used rather than the selection itself; both have to be present
                // before the tag and image index are read.
                if (this.lstViewThumbnails.SelectedIndices.Count > 0 && this.lstViewThumbnails.FocusedItem != null)
                {
                    DradaZa.Cursor.SetCursor(DradaZa.Cursor.LoadCursor(IntPtr.Zero, DradaZa.Cursor.IDC_STANDARD_CURSORS.IDC_WAIT));

                    ImageInformation objImageInformation = (ImageInformation)this.lstViewThumbnails.FocusedItem.Tag;
                    CustomMessageBox objCustomMessage = new CustomMessageBox(this);
                    // The dialog is given the 70 by 70 thumbnail from the image list; the full
                    // file is identified only by its name and format.
                    objCustomMessage.picImage.Image = imgListArray.Images[this.lstViewThumbnails.FocusedItem.ImageIndex];
                    objCustomMessage.SelectedFileName = objImageInformation.FileName;
                    objCustomMessage.SelectedImageInfo = objImageInformation.imgInfo;
                    objCustomMessage.SelectedImgFormat = objImageInformation.FileFormat;
                    

                    DradaZa.Cursor.SetCursor(DradaZa.Cursor.LoadCursor(IntPtr.Zero, DradaZa.Cursor.IDC_STANDARD_CURSORS.IDC_NO));
                                                           

                    objCustomMessage.ShowDialog();
                    objCustomMessage.Dispose();
                    
                }
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnDownArrow_Click(object sender, System.EventArgs e)
        {
            // A new helper is made for each click, so no paging state is kept between clicks.
            ScrollBarHelper objScrollBarHelper = new ScrollBarHelper(lstViewThumbnails);
            objScrollBarHelper.PageDown();


        }

        private void btnUpArrow_Click(object sender , System.EventArgs e)
        {
            ScrollBarHelper objScrollBarHelper = new ScrollBarHelper(lstViewThumbnails);
            objScrollBarHelper.PageUp();
        }
                
         #endregion

        private void imgBtnAbout_Click(object sender, EventArgs e)
        {
            About objAbout = new About();
            objAbout.ShowDialog();

        }
        
    }
}
