using System.Drawing;
using Xunit;

namespace DradaZa.Tests
{
    public class RotatorTests
    {
        // A 3 by 2 picture: red top left, green top right, blue bottom left, yellow bottom right.
        [Theory]
        [InlineData(90, 2, 3, 1, 0, 1, 2, 0, 0, 0, 2)]
        [InlineData(180, 3, 2, 2, 1, 0, 1, 2, 0, 0, 0)]
        [InlineData(270, 2, 3, 0, 2, 0, 0, 1, 2, 1, 0)]
        public void CornersLandWhereTheAngleTurnsThem(int angle, int width, int height,
            int redX, int redY, int greenX, int greenY, int blueX, int blueY, int yellowX, int yellowY)
        {
            using (Bitmap original = new Bitmap(3, 2))
            {
                original.SetPixel(0, 0, Color.Red);
                original.SetPixel(2, 0, Color.Lime);
                original.SetPixel(0, 1, Color.Blue);
                original.SetPixel(2, 1, Color.Yellow);

                Bitmap rotated = (Bitmap)Rotator.RotateImage(angle, original);

                Assert.Equal(new Size(width, height), rotated.Size);
                Assert.Equal(Color.Red.ToArgb(), rotated.GetPixel(redX, redY).ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), rotated.GetPixel(greenX, greenY).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), rotated.GetPixel(blueX, blueY).ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), rotated.GetPixel(yellowX, yellowY).ToArgb());
            }
        }
    }
}
