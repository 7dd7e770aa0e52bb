using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Drawing;

namespace DradaZa
{
    /// <summary>
    /// The full-size viewer: shows one picture fitted to the window, turns it, lists its EXIF
    /// details and steps through the thumbnail list it was opened from.
    /// </summary>
    public partial class MainWindow : Form
    {
        private string strFileName;
        private frmThumbnailViewer m_objThumb;
        private ImageInfo imgInfo;
        private int iFocusedItemIndex;

        public MainWindow(string fileName, frmThumbnailViewer objThumb)
        {
            InitializeComponent();
            m_objThumb = objThumb;
            ShowImage(fileName);
        }

        public ImageInfo SelectedImageInfo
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

        /// <summary>
        /// The position in the thumbnail list of the picture shown; previous and next step from it.
        /// </summary>
        public int FocusedItemIndex
        {
            get
            {
                return iFocusedItemIndex;
            }
            set
            {
                iFocusedItemIndex = value;
            }
        }

        /// <summary>
        /// Loads the picture through the imaging factory, as FromFileNative does for thumbnails,
        /// so device paths work, and draws it into a bitmap of its own size.
        /// </summary>
        private void ShowImage(string path)
        {
            IImage image = null;
            ImageInfo info;
            ImagingFactory.GetImaging().CreateImageFromFile(path, out image);
            image.GetImageInfo(out info);
            Bitmap bitmap = new Bitmap((int)info.Width, (int)info.Height);
            Rectangle bounds = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                IntPtr hdc = g.GetHdc();
                image.Draw(hdc, ref bounds, IntPtr.Zero);
                g.ReleaseHdc(hdc);
            }
            Marshal.ReleaseComObject(image);
            strFileName = path;
            SetPicture(bitmap);
        }

        private void SetPicture(Image picture)
        {
            Image old = picImage.Image;
            picImage.Image = picture;
            if (old != null)
            {
                old.Dispose();
            }
        }

        /// <summary>
        /// Shows the item at index of the thumbnail list; outside the list nothing changes.
        /// </summary>
        private void ShowItem(int index)
        {
            if (index < 0 || index >= m_objThumb.lstViewThumbnails.Items.Count)
            {
                return;
            }
            ImageInformation objImageInformation = (ImageInformation)m_objThumb.lstViewThumbnails.Items[index].Tag;
            ShowImage(objImageInformation.FileName);
            FocusedItemIndex = index;
            SelectedImageInfo = objImageInformation.imgInfo;
        }

        /// <summary>
        /// The lines ExifDisplay.ParseTagItems reads: the file name, then NAME:value for each EXIF
        /// property, NAME being the ImageTag name of its id.
        /// </summary>
        internal List<string> ExifTagItems()
        {
            List<string> items = new List<string>();
            items.Add("File Name :" + strFileName);
            // libgdiplus reads EXIF only when it opens the file itself, and takes no '\' there.
            string path = strFileName.Replace('\\', Path.DirectorySeparatorChar);
            // The TIFF header right after "Exif\0\0" gives the byte order: "MM" big-endian, "II" little.
            bool bigEndian = Encoding.ASCII.GetString(File.ReadAllBytes(path)).Contains("Exif\0\0MM");
            using (Image picture = Image.FromFile(path))
            {
                foreach (System.Drawing.Imaging.PropertyItem item in picture.PropertyItems)
                {
                    string value = ExifValue(item, bigEndian);
                    if (value != null)
                    {
                        items.Add((ImageTag)item.Id + ":" + value);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// ASCII as its bytes, trailing NUL kept; SHORT and LONG as numbers; RATIONAL and
        /// SRATIONAL as numerator/denominator. Other types give null. libgdiplus hands the values
        /// over in the file's byte order, so a big-endian file's elements are turned first.
        /// </summary>
        private static string ExifValue(System.Drawing.Imaging.PropertyItem item, bool bigEndian)
        {
            if (bigEndian && item.Type != 2)
            {
                // A SHORT is 2 bytes; a LONG, and each half of a RATIONAL or SRATIONAL, 4.
                int size = item.Type == 3 ? 2 : 4;
                for (int i = 0; i + size <= item.Value.Length; i += size)
                {
                    Array.Reverse(item.Value, i, size);
                }
            }
            switch (item.Type)
            {
                case 2:
                    return Encoding.ASCII.GetString(item.Value);
                case 3:
                    return BitConverter.ToUInt16(item.Value, 0).ToString();
                case 4:
                    return BitConverter.ToUInt32(item.Value, 0).ToString();
                case 5:
                    return BitConverter.ToUInt32(item.Value, 0) + "/" + BitConverter.ToUInt32(item.Value, 4);
                case 10:
                    return BitConverter.ToInt32(item.Value, 0) + "/" + BitConverter.ToInt32(item.Value, 4);
                default:
                    return null;
            }
        }

        #region Events

        private void imgBtnRotateLeft_Click(object sender, EventArgs e)
        {
            SetPicture(Rotator.RotateImage(270, (Bitmap)picImage.Image));
        }

        private void imgBtnRotateRight_Click(object sender, EventArgs e)
        {
            SetPicture(Rotator.RotateImage(90, (Bitmap)picImage.Image));
        }

        private void imgBtnPrevious_Click(object sender, EventArgs e)
        {
            ShowItem(FocusedItemIndex - 1);
        }

        private void imgBtnNext_Click(object sender, EventArgs e)
        {
            ShowItem(FocusedItemIndex + 1);
        }

        private void imgBtnExif_Click(object sender, EventArgs e)
        {
            using (ExifDisplay objExif = new ExifDisplay())
            {
                objExif.ParseTagItems(ExifTagItems());
                objExif.ShowDialog(this);
            }
        }

        private void imgBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
