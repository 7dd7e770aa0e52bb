using System;
using System.Runtime.InteropServices;

namespace Microsoft.Drawing
{
    /// <summary>
    /// The native ImageInfo structure; sequential layout, so the fields keep the native order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ImageInfo
    {
        public Guid RawDataFormat;
        public PixelFormatID PixelFormat;
        public uint Width;
        public uint Height;
        public uint TileWidth;
        public uint TileHeight;
        public double Xdpi;
        public double Ydpi;
        public uint Flags;
    }

    public enum PixelFormatID
    {
        PixelFormatUndefined = 0,
        PixelFormat8bppIndexed = 0x00030803,
        PixelFormat16bppRGB565 = 0x00021005,
        PixelFormat24bppRGB = 0x00021808,
        PixelFormat32bppRGB = 0x00022009,
        PixelFormat32bppARGB = 0x0026200A,
        PixelFormat32bppPARGB = 0x000E200B
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BitmapData
    {
        public uint Width;
        public uint Height;
        public int Stride;
        public PixelFormatID PixelFormat;
        public IntPtr Scan0;
        public IntPtr Reserved;
    }

    public enum DecoderInitFlag
    {
        DecoderInitFlagNone = 0,
        DecoderInitFlagNoBlock = 1,
        DecoderInitFlagBuiltIn1st = 2
    }

    /// <summary>
    /// The COM stream interface that IImageDecoder.InitDecoder takes.
    /// </summary>
    [ComImport, Guid("0000000C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream
    {
    }
}
