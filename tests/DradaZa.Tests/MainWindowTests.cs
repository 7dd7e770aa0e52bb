using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DradaZa.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ExifDetailsListTheFileNameThenEachPropertyByItsTagName()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "exif.jpg");
            using (frmThumbnailViewer viewer = new frmThumbnailViewer())
            using (MainWindow window = new MainWindow(path, viewer))
            {
                List<string> items = window.ExifTagItems();

                Assert.Equal("File Name :" + path, items[0]);
                Assert.Contains("TAG_EQUIP_MAKE:Fabrikam\0", items);
                Assert.Contains("TAG_EQUIP_MODEL:FX 100\0", items);
                Assert.Contains("TAG_DATE_TIME:2024:05:01 12:30:45\0", items);
                Assert.Contains("EXIF_TAG_EXPOSURE_TIME:1/60", items);
                Assert.Contains("TAG_RESOLUTION_UNIT:1", items);

                // exif-mm.jpg holds the same tags with its EXIF big-endian.
                string twin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "exif-mm.jpg");
                using (MainWindow bigEndian = new MainWindow(twin, viewer))
                {
                    Assert.Equal(items.Skip(1), bigEndian.ExifTagItems().Skip(1));
                }
            }
        }

        [Fact]
        public void NextAndPreviousStepThroughTheThumbnailsAndStopAtTheEnds()
        {
            string folder = Ui.TempFolder();
            string first = Ui.Picture(Path.Combine(folder, "first.jpg"), 30, 20, Color.Red, System.Drawing.Imaging.ImageFormat.Jpeg);
            string second = Ui.Picture(Path.Combine(folder, "second.png"), 12, 34, Color.Blue, System.Drawing.Imaging.ImageFormat.Png);
            using (frmThumbnailViewer viewer = new frmThumbnailViewer())
            {
                viewer.lstViewThumbnails.Items.Add(viewer.FromFileNative(first, 70, 70, ImageFormat.JPEG));
                viewer.lstViewThumbnails.Items.Add(viewer.FromFileNative(second, 70, 70, ImageFormat.PNG));
                using (MainWindow window = new MainWindow(first, viewer))
                {
                    window.FocusedItemIndex = 0;
                    PictureBox picture = Ui.Field<PictureBox>(window, "picImage");

                    Ui.Tap(window, "imgBtnPrevious_Click");
                    Assert.Equal(0, window.FocusedItemIndex);
                    Assert.Equal(new Size(30, 20), picture.Image.Size);

                    Ui.Tap(window, "imgBtnNext_Click");
                    Assert.Equal(1, window.FocusedItemIndex);
                    Assert.Equal(new Size(12, 34), picture.Image.Size);
                    Assert.Equal(34u, window.SelectedImageInfo.Height);
                    Assert.True(((Bitmap)picture.Image).GetPixel(6, 17).B > 200);

                    Ui.Tap(window, "imgBtnNext_Click");
                    Assert.Equal(1, window.FocusedItemIndex);

                    Ui.Tap(window, "imgBtnPrevious_Click");
                    Assert.Equal(0, window.FocusedItemIndex);
                    Assert.Equal(20u, window.SelectedImageInfo.Height);
                }
            }
        }
    }
}
