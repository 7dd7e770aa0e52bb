/*
 * Declares the COM image interface used to query an image's size and info, draw it onto a device
 * context and request a thumbnail copy. Each method returns the native status code unchanged, and
 * member order fixes the native slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Microsoft.Drawing
{
    [ComImport, Guid("327ABDA9-072B-11D3-9D7B-0000F81EF32E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IImage
    {
        [PreserveSig]
        uint GetPhysicalDimension(
                [Out][MarshalAs(UnmanagedType.Struct)]
                    out Size size);

        [PreserveSig]
        uint GetImageInfo(
                [Out][MarshalAs(UnmanagedType.Struct)]
                    out ImageInfo info); // p-invoke to native structure

        [PreserveSig]
        uint SetImageFlags(uint flags);

        /// <summary>
        /// hdc is a native device context handle and dstRect is the target area within it. The
        /// third argument goes through as a raw IUnknown pointer.
        /// </summary>
        [PreserveSig]
        uint Draw(
                [In][MarshalAs(UnmanagedType.SysUInt)]
                    IntPtr hdc,
                [In][MarshalAs(UnmanagedType.Struct)]
                    ref Rectangle dstRect,
                [In][MarshalAs(UnmanagedType.IUnknown)]
                    IntPtr NULL);

        [PreserveSig]
        uint PushIntoSink();

        [PreserveSig]
        uint GetThumbnail(uint thumbWidth,
                uint thumbHeight,
                [Out][MarshalAs(UnmanagedType.Interface)]
                    out IImage thumbImage);
    }
}
