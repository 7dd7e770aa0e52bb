namespace DradaZa
{
    partial class SpalashFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpalashFrm));
            this.picSpalash = new System.Windows.Forms.PictureBox();
            this.tmrSpalash = new System.Windows.Forms.Timer();
            this.lblBody = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblInit = new System.Windows.Forms.Label();
            this.lblHdr = new System.Windows.Forms.Label();
            this.lblFooter = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // picSpalash
            // 
            this.picSpalash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSpalash.Image = ((System.Drawing.Image)(resources.GetObject("picSpalash.Image")));
            this.picSpalash.Location = new System.Drawing.Point(0, 0);
            this.picSpalash.Name = "picSpalash";
            this.picSpalash.Size = new System.Drawing.Size(240, 240);
            this.picSpalash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSpalash.Paint += new System.Windows.Forms.PaintEventHandler(this.picSpalash_Paint);
            // 
            // tmrSpalash
            // 
            this.tmrSpalash.Enabled = true;
            this.tmrSpalash.Interval = 8000;
            this.tmrSpalash.Tick += new System.EventHandler(this.tmrSpalash_Tick);
            // 
            // lblBody
            // 
            this.lblBody.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.lblBody.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBody.Location = new System.Drawing.Point(3, 56);
            this.lblBody.Name = "lblBody";
            this.lblBody.Size = new System.Drawing.Size(232, 118);
            this.lblBody.Text = resources.GetString("lblBody.Text");
            this.lblBody.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(146, 209);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 20);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblInit
            // 
            this.lblInit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lblInit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblInit.Location = new System.Drawing.Point(146, 185);
            this.lblInit.Name = "lblInit";
            this.lblInit.Size = new System.Drawing.Size(89, 21);
            this.lblInit.Text = "Initializing...";
            this.lblInit.Visible = false;
            // 
            // lblHdr
            // 
            this.lblHdr.Font = new System.Drawing.Font("Arial", 26F, System.Drawing.FontStyle.Regular);
            this.lblHdr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblHdr.Location = new System.Drawing.Point(0, 0);
            this.lblHdr.Name = "lblHdr";
            this.lblHdr.Size = new System.Drawing.Size(240, 47);
            this.lblHdr.Text = "e-ImgViewer";
            this.lblHdr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHdr.Visible = false;
            // 
            // lblFooter
            // 
            this.lblFooter.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular);
            this.lblFooter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblFooter.Location = new System.Drawing.Point(4, 251);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Size = new System.Drawing.Size(234, 16);
            this.lblFooter.Text = "© 2011 obvono Systems Pvt., Ltd. All Rights Reserved.";
            this.lblFooter.Visible = false;
            // 
            // SpalashFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 240);
            this.ControlBox = false;
            this.Controls.Add(this.lblFooter);
            this.Controls.Add(this.lblHdr);
            this.Controls.Add(this.lblInit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblBody);
            this.Controls.Add(this.picSpalash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SpalashFrm";
            this.Text = "SpalashFrm";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox picSpalash;
        private System.Windows.Forms.Timer tmrSpalash;
        private System.Windows.Forms.Label lblBody;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblInit;
        private System.Windows.Forms.Label lblHdr;
        private System.Windows.Forms.Label lblFooter;
    }
}
