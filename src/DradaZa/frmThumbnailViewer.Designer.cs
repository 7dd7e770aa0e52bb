namespace DradaZa
{
    partial class frmThumbnailViewer
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThumbnailViewer));
            this.pnlBase = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.picBoxBanner = new System.Windows.Forms.PictureBox();
            this.lstViewThumbnails = new System.Windows.Forms.ListView();
            this.imgListArray = new System.Windows.Forms.ImageList();
            this.imgBtnAbout = new ImageButton();
            this.btnBrowse = new ImageButton();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBase.Controls.Add(this.imgBtnAbout);
            this.pnlBase.Controls.Add(this.btnBrowse);
            this.pnlBase.Controls.Add(this.button1);
            this.pnlBase.Controls.Add(this.statusBar);
            this.pnlBase.Controls.Add(this.lstViewThumbnails);
            this.pnlBase.Controls.Add(this.picBoxBanner);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(241, 295);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(48, 40);
            this.button1.TabIndex = 6;
            // 
            // statusBar
            // 
            this.statusBar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.statusBar.Location = new System.Drawing.Point(0, 275);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(241, 20);
            this.statusBar.Text = "To extract the Images, tap the Folder icon...";
            // 
            // picBoxBanner
            // 
            this.picBoxBanner.Image = ((System.Drawing.Image)(resources.GetObject("picBoxBanner.Image")));
            this.picBoxBanner.Location = new System.Drawing.Point(49, 3);
            this.picBoxBanner.Name = "picBoxBanner";
            this.picBoxBanner.Size = new System.Drawing.Size(134, 40);
            this.picBoxBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lstViewThumbnails
            // 
            this.lstViewThumbnails.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstViewThumbnails.LargeImageList = this.imgListArray;
            this.lstViewThumbnails.Location = new System.Drawing.Point(0, 45);
            this.lstViewThumbnails.Name = "lstViewThumbnails";
            this.lstViewThumbnails.Size = new System.Drawing.Size(272, 261);
            this.lstViewThumbnails.TabIndex = 3;
            this.lstViewThumbnails.SelectedIndexChanged += new System.EventHandler(this.lstViewThumbnails_SelectedIndexChanged);
            // 
            // imgListArray
            // 
            this.imgListArray.ImageSize = new System.Drawing.Size(70, 70);
            // 
            // imgBtnAbout
            // 
            this.imgBtnAbout.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnAbout.Image")));
            this.imgBtnAbout.Location = new System.Drawing.Point(177, 8);
            this.imgBtnAbout.Name = "imgBtnAbout";
            this.imgBtnAbout.Size = new System.Drawing.Size(32, 32);
            this.imgBtnAbout.TabIndex = 9;
            this.imgBtnAbout.Text = "imageButton1";
            this.imgBtnAbout.Click += new System.EventHandler(this.imgBtnAbout_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.Location = new System.Drawing.Point(7, 6);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(40, 34);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "imageButton1";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // frmThumbnailViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(241, 295);
            this.Controls.Add(this.pnlBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmThumbnailViewer";
            this.Text = "E Image Viewer";
            this.TopMost = true;
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBase;
        public System.Windows.Forms.ImageList imgListArray;
        public System.Windows.Forms.ListView lstViewThumbnails;
        private System.Windows.Forms.PictureBox picBoxBanner;
        private System.Windows.Forms.StatusBar statusBar;
        private ImageButton btnBrowse;
        private System.Windows.Forms.Button button1;
        private ImageButton imgBtnAbout;
    }
}
