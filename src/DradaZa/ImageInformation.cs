namespace DradaZa
{
    public enum ImageFormat
    {
        JPEG,
        BMP,
        PNG,
        GIF
    }

    /// <summary>
    /// What a thumbnail's Tag holds: the file, its format and the native image information.
    /// </summary>
    public class ImageInformation
    {
        public string FileName { get; set; }

        public ImageFormat FileFormat { get; set; }

        // A field, since IImage.GetImageInfo fills it as an out argument.
        public Microsoft.Drawing.ImageInfo imgInfo;
    }
}
