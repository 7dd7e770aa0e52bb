using System;
using System.Runtime.InteropServices;

namespace Microsoft.Drawing
{
    /// <summary>
    /// Specifies a parameter used for interpolation by the IBasicBitmapOps::Rotate or IBasicBitmapOps::Resize 
    /// methods. You specify an interpolation hint when you change the size of an image.
    /// </summary>
    public enum InterpolationHint
    {
        /// <summary>
        /// Use the default interpolation method as defined by the source image.
        /// </summary>
        InterpolationHintDefault,
        /// <summary>
        /// Use simple pixel replication as described by the PixelFormat24bppRGB enumeration.
        /// </summary>
        InterpolationHintNearestNeighbor,
        /// <summary>
        /// Read 2x2 pixels for every available pixel in the new image and compute the colors in the destination images as a weighed average of the corresponding 2x2 source pixels.
        /// </summary>
        InterpolationHintBilinear,
        /// <summary>
        /// Read 4x4 pixels for every available pixel in the new image and compute the colors in the destination image as a weighed average of the corresponding 4x4 source pixels.
        /// </summary>
        InterpolationHintAveraging,
        /// <summary>
        /// A higher-quality bicubic interpolation mode. In this algorithm, 16 neighboring pixels are weighted according to a cubic function to compute the destination pixel. You can use a cubic filter to resize an image without having to rely on external plug-in filters.
        /// </summary>
        InterpolationHintBicubic
    }

    /// <summary>
    /// A PropertyItem object stores information about the storage format and size
    /// of the data in a metadata property.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PropertyItem
    {
        /// <summary>
        /// Specifies the identifier for this metadata property.
        /// </summary>
        public uint id; // Contains an elementid
        /// <summary>
        /// Specifies the length of the value array in bytes.
        /// </summary>
        public uint length; // Contains the length of the array pointed to by value. 
        /// <summary>
        /// Specifies the storage format for the data in the metadata property.
        /// </summary>
        /// <description>
        /// type: Contains an element of the <see cref="ImageItemType"/> enumeration.
        /// The type should be converted to int if read from the struct as elementtype contains an enum of type ushort.
        /// </description>
        public ushort type; // Contains an elementtype.

        /// <summary>
        /// Specifies the value of this metadata property.
        /// </summary>
        /// <description>
        /// length: Value of an element, expressed in bytes. For multivalued elements (SRationals, for example), Length is the size of the entire array.
        /// </description>
        public IntPtr value; // Points to the array of metadata elements. Different elements may need different casts.

        /// <summary>
        /// Element converted to string type
        /// </summary>
        public string ConvValue;
    }

    /// <summary>
    /// A collection of property item
    /// </summary>    
    public struct PropertyItems
    {
        /// <summary>
        /// list of PropertyItem
        /// </summary>
        public PropertyItem[] items;
    }    

    /// <summary>
    /// EXIF property ids; a member's name is the key that ExifDisplay.ParseTagItems reads.
    /// </summary>
    public enum ImageTag
    {
        TAG_EQUIP_MAKE = 0x010F,
        TAG_EQUIP_MODEL = 0x0110,
        TAG_ORIENTATION = 0x0112,
        TAG_X_RESOLUTION = 0x011A,
        TAG_Y_RESOLUTION = 0x011B,
        TAG_RESOLUTION_UNIT = 0x0128,
        TAG_DATE_TIME = 0x0132,
        EXIF_TAG_EXPOSURE_TIME = 0x829A,
        EXIF_TAG_EXPOSURE_PROG = 0x8822,
        EXIF_TAG_ISO_SPEED = 0x8827,
        EXIF_TAG_D_T_ORIG = 0x9003,
        EXIF_TAG_D_T_DIGITIZED = 0x9004,
        EXIF_TAG_COMP_BPP = 0x9102,
        EXIF_TAG_EXPOSURE_BIAS = 0x9204,
        EXIF_TAG_MAX_APERATURE = 0x9205,
        EXIF_TAG_METERING_MODE = 0x9207,
        EXIF_TAG_LIGHT_SOURCE = 0x9208,
        EXIF_TAG_FLASH = 0x9209,
        EXIF_TAG_FOCAL_LENGTH = 0x920A,
        EXIF_TAG_COLOR_SPACE = 0xA001,
        EXIF_TAG_PIX_X_DIM = 0xA002,
        EXIF_TAG_PIX_Y_DIM = 0xA003
    }
}
