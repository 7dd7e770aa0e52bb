namespace DradaZa
{
    partial class About
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.picBase = new System.Windows.Forms.PictureBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.picBoxLogo = new System.Windows.Forms.PictureBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.imgBtnClose = new ImageButton();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBase
            // 
            this.picBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBase.Image = ((System.Drawing.Image)(resources.GetObject("picBase.Image")));
            this.picBase.Location = new System.Drawing.Point(0, 0);
            this.picBase.Name = "picBase";
            this.picBase.Size = new System.Drawing.Size(238, 212);
            this.picBase.Paint += new System.Windows.Forms.PaintEventHandler(this.picBase_Paint);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblHeader);
            this.pnlTop.Controls.Add(this.picBoxLogo);
            this.pnlTop.Controls.Add(this.imgBtnClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(238, 45);
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblHeader.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblHeader.Location = new System.Drawing.Point(69, 15);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(100, 26);
            this.lblHeader.Text = "About";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // picBoxLogo
            // 
            this.picBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("picBoxLogo.Image")));
            this.picBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.picBoxLogo.Name = "picBoxLogo";
            this.picBoxLogo.Size = new System.Drawing.Size(56, 45);
            this.picBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picLogo
            // 
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(88, 75);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(62, 61);
            // 
            // imgBtnClose
            // 
            this.imgBtnClose.BackColor = System.Drawing.Color.LightGray;
            this.imgBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.imgBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnClose.Image")));
            this.imgBtnClose.Location = new System.Drawing.Point(190, 0);
            this.imgBtnClose.Name = "imgBtnClose";
            this.imgBtnClose.Size = new System.Drawing.Size(48, 45);
            this.imgBtnClose.TabIndex = 26;
            this.imgBtnClose.Click += new System.EventHandler(this.imgBtnClose_Click);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 212);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.picBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "About";
            this.Text = "About";
            this.TopMost = true;
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picBase;
        private System.Windows.Forms.Panel pnlTop;
        private ImageButton imgBtnClose;
        private System.Windows.Forms.PictureBox picBoxLogo;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.PictureBox picLogo;
    }
}
