/*
 * Declares a COM interface for bitmap operations. Clone, Flip, Resize and Rotate hand back a new
 * IBitmapImage through an out parameter, while the three Adjust methods return only a status code.
 * The order of the members sets which native slot each call uses.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Drawing
{
    [ComImport, Guid("327ABDAF-072B-11D3-9D7B-0000F81EF32E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IBasicBitmapOps
    {
        /// <summary>
        /// The first argument goes through as a raw IUnknown pointer. The copy comes back in
        /// outbmp, and bNeedCloneProperty is marshaled as a 4-byte Win32 BOOL.
        /// </summary>
        [PreserveSig]
        uint Clone([MarshalAs(UnmanagedType.IUnknown)] IntPtr NULL, [Out] [MarshalAs(UnmanagedType.Interface)] out IBitmapImage outbmp, [In] [MarshalAs(UnmanagedType.Bool)] bool bNeedCloneProperty);

        [PreserveSig]
        uint Flip(bool flipX, bool flipY, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IBitmapImage outBmp);

        [PreserveSig]
        uint Resize(uint newWidth, uint newHeight, PixelFormatID pixelFormat, InterpolationHint hints, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IBitmapImage outbmp);
        [PreserveSig]
        uint Rotate(float angle, InterpolationHint hints, [Out] [MarshalAs(UnmanagedType.Interface)] out IBitmapImage outbmp);
        [PreserveSig]
        uint AdjustBrightness(float percent);
        [PreserveSig]
        uint AdjustContrast(float shadow, float highlight);
        [PreserveSig]
        uint AdjustGamma(float gamma);
    }
}
