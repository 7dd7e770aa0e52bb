/*
 * Declares the COM bitmap interface that reports size and pixel format and gives direct access to
 * pixel memory through a lock and unlock pair. Methods map to native slots in declaration order
 * and return the native status code unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Microsoft.Drawing
{
    [ComImport, Guid("327ABDAA-072B-11D3-9D7B-0000F81EF32E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IBitmapImage
    {
        [PreserveSig]
        uint GetSize(
                [Out][MarshalAs(UnmanagedType.Struct)]
                    out Size size);
        
        [PreserveSig]
        uint GetPixelFormatID(
                [Out][MarshalAs(UnmanagedType.Struct)]
                    out PixelFormatID pixelFormat);

        /// <summary>
        /// The BitmapData filled here must be passed back to UnlockBits once the caller is done
        /// with the locked rectangle.
        /// </summary>
        [PreserveSig]
        uint LockBits(
                [In][MarshalAs(UnmanagedType.Struct)]
                    ref Rectangle rect,
                [In][MarshalAs(UnmanagedType.U4)]
                    uint flags,
                [In][MarshalAs(UnmanagedType.Struct)]
                    PixelFormatID pixelFormat,
                [Out][MarshalAs(UnmanagedType.Struct)]
                    out BitmapData lockedBitmapData);

        [PreserveSig]
        uint UnlockBits(
                [In][Out][MarshalAs(UnmanagedType.Struct)]
                    ref BitmapData lockedBitmapData);
        [PreserveSig]
        uint GetPalette();

        [PreserveSig]
        uint SetPalette();
    }
}
