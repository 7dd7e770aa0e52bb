using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DradaZa.Tests
{
    public class ThumbnailViewerTests
    {
        [Theory]
        [InlineData("red.jpg", ImageFormat.JPEG)]
        [InlineData("red.png", ImageFormat.PNG)]
        public void FromFileNativeTagsTheItemAndAddsAThumbnailOfThePicture(string name, ImageFormat format)
        {
            System.Drawing.Imaging.ImageFormat saveAs = format == ImageFormat.JPEG
                ? System.Drawing.Imaging.ImageFormat.Jpeg : System.Drawing.Imaging.ImageFormat.Png;
            string path = Ui.Picture(Path.Combine(Ui.TempFolder(), name), 40, 30, Color.Red, saveAs);
            using (frmThumbnailViewer viewer = new frmThumbnailViewer())
            {
                ListViewItem item = viewer.FromFileNative(path, 70, 70, format);

                ImageInformation info = (ImageInformation)item.Tag;
                Assert.Equal(path, info.FileName);
                Assert.Equal(format, info.FileFormat);
                Assert.Equal(40u, info.imgInfo.Width);
                Assert.Equal(30u, info.imgInfo.Height);
                Assert.Single(viewer.imgListArray.Images);
                Bitmap thumbnail = (Bitmap)viewer.imgListArray.Images[item.ImageIndex];
                Assert.Equal(new Size(70, 70), thumbnail.Size);
                Color middle = thumbnail.GetPixel(35, 35);
                Assert.True(middle.R > 200 && middle.G < 60 && middle.B < 60, middle.ToString());
            }
        }

        [Fact]
        public void BrowseFindsTheFolderThenItsSubfoldersDepthFirstAndSkipsWhatIsNoPicture()
        {
            string root = Ui.TempFolder();
            Ui.Picture(Path.Combine(root, "b.png"), 10, 10, Color.Green, System.Drawing.Imaging.ImageFormat.Png);
            Ui.Picture(Path.Combine(root, "a.jpg"), 10, 10, Color.Red, System.Drawing.Imaging.ImageFormat.Jpeg);
            Ui.Picture(Path.Combine(root, "sub", "c.gif"), 10, 10, Color.Blue, System.Drawing.Imaging.ImageFormat.Gif);
            File.WriteAllText(Path.Combine(root, "sub", "broken.jpg"), "not a picture");
            File.WriteAllText(Path.Combine(root, "sub", "notes.txt"), "not a picture");
            Ui.Picture(Path.Combine(root, "sub", "deeper", "d.bmp"), 10, 10, Color.Yellow, System.Drawing.Imaging.ImageFormat.Bmp);
            using (frmThumbnailViewer viewer = new frmThumbnailViewer())
            {
                viewer.Show();
                Ui.AnswerFolderDialog(root);
                Ui.Tap(viewer, "btnBrowse_Click");
                while (viewer.asyncLoading.IsAlive)
                {
                    Application.DoEvents();
                }
                Application.DoEvents();
                // A Graphics left holding its HDC by broken.jpg ends the process in its finalizer;
                // the test below runs this test alone to see that.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                Assert.Equal(new[] { "a.jpg JPEG", "b.png PNG", "c.gif GIF", "d.bmp BMP" },
                    viewer.lstViewThumbnails.Items.Cast<ListViewItem>()
                        .Select(i => (ImageInformation)i.Tag)
                        .Select(i => Path.GetFileName(i.FileName) + " " + i.FileFormat));
                Assert.Equal(4, viewer.imgListArray.Images.Count);
                Assert.Equal("To View the Image, please tap on thumbnail...", Ui.Field<StatusBar>(viewer, "statusBar").Text);
            }
        }

        /// <summary>
        /// Runs the browse test in a process of its own: there, as in the program, an exception in a
        /// finalizer ends the process, which the test host's legacy exception policy hides.
        /// </summary>
        static void Main()
        {
            new ThumbnailViewerTests().BrowseFindsTheFolderThenItsSubfoldersDepthFirstAndSkipsWhatIsNoPicture();
        }

        [Fact]
        public void BrowsingAFileThatIsNoPictureLeavesTheProcessRunning()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DradaZa.Tests.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            using (Process alone = Process.Start(start))
            {
                string error = alone.StandardError.ReadToEnd();
                alone.WaitForExit();
                Assert.True(alone.ExitCode == 0, error);
            }
        }

        [Fact]
        public void TheInformationDialogsViewAndIgnoreButtonsLieAboveItsBackground()
        {
            using (CustomMessageBox box = new CustomMessageBox(null))
            {
                box.Show();
                foreach (string name in new[] { "imgBtnView", "imgBtnIgnore" })
                {
                    Control button = Ui.Field<Control>(box, name);
                    Point middle = new Point(button.Left + button.Width / 2, button.Top + button.Height / 2);
                    Assert.Same(button, box.GetChildAtPoint(middle));
                }
            }
        }

        [Fact]
        public void TheArrowsPageTheThumbnailsDownAndBackUp()
        {
            using (frmThumbnailViewer viewer = new frmThumbnailViewer())
            {
                viewer.Show();
                ListView list = viewer.lstViewThumbnails;
                viewer.imgListArray.Images.Add(new Bitmap(70, 70));
                for (int i = 0; i < 20; i++)
                {
                    list.Items.Add(new ListViewItem { ImageIndex = 0 });
                }
                Application.DoEvents();
                int page = list.ClientSize.Height;
                ListViewItem last = list.Items[list.Items.Count - 1];
                Assert.True(last.Bounds.Top >= page);

                Ui.Tap(viewer, "btnDownArrow_Click");
                Application.DoEvents();
                Assert.True(list.Items[0].Bounds.Bottom <= 0);
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.Bounds.Top >= 0 && i.Bounds.Bottom <= page && i.Index > 0);

                Ui.Tap(viewer, "btnUpArrow_Click");
                Application.DoEvents();
                Assert.Equal(0, list.Items[0].Bounds.Top);
            }
        }
    }
}
