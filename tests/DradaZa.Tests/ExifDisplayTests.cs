using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DradaZa.Tests
{
    public class ExifDisplayTests
    {
        [Fact]
        public void ParseTagItemsMakesARowPerKnownLineAndCaptionsTheFileName()
        {
            using (ExifDisplay display = new ExifDisplay())
            {
                display.ParseTagItems(new List<string>
                {
                    "File Name :pic.jpg",
                    "TAG_EQUIP_MAKE:Fabrikam\0",
                    "NOT_A_TAG:1",
                    "EXIF_TAG_EXPOSURE_TIME:1/60",
                    "TAG_DATE_TIME:2024:05:01 12:30:45\0",
                    "EXIF_TAG_D_T_ORIG:2024:05:02 08:00:00\0",
                });

                ListView rows = (ListView)display.Controls[0];
                Assert.Equal("pic.jpg", display.Text);
                Assert.Equal(new[]
                {
                    "Make=Fabrikam",
                    "Exposure Time=1/60 s",
                    "Date Time=2024:05:01 12:30:45",
                    "Date Time Original=2024:05:02 08:00:00",
                }, rows.Items.Cast<ListViewItem>().Select(r => r.SubItems[0].Text + "=" + r.SubItems[1].Text));
            }
        }
    }
}
