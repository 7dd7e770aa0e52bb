namespace DradaZa
{
    partial class ExifDisplay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExifDisplay));
            this.lstViewExif = new System.Windows.Forms.ListView();
            this.clmnHeader = new System.Windows.Forms.ColumnHeader();
            this.ClmnValues = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lstViewExif
            // 
            this.lstViewExif.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lstViewExif.Columns.Add(this.clmnHeader);
            this.lstViewExif.Columns.Add(this.ClmnValues);
            resources.ApplyResources(this.lstViewExif, "lstViewExif");
            this.lstViewExif.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lstViewExif.Name = "lstViewExif";
            this.lstViewExif.View = System.Windows.Forms.View.Details;
            // 
            // clmnHeader
            // 
            resources.ApplyResources(this.clmnHeader, "clmnHeader");
            // 
            // ClmnValues
            // 
            resources.ApplyResources(this.ClmnValues, "ClmnValues");
            // 
            // ExifDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lstViewExif);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExifDisplay";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lstViewExif;
        private System.Windows.Forms.ColumnHeader clmnHeader;
        private System.Windows.Forms.ColumnHeader ClmnValues;
    }
}
