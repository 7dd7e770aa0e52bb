using System;
using System.Runtime.InteropServices;

namespace Microsoft.Drawing
{
    /// <summary>
    /// Member order follows the native vtable. CreateImageFromStream keeps CreateImageFromFile in
    /// its slot; the slots after it are not used here.
    /// </summary>
    [ComImport, Guid("327ABDA7-072B-11D3-9D7B-0000F81EF32E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IImagingFactory
    {
        [PreserveSig]
        uint CreateImageFromStream();

        [PreserveSig]
        uint CreateImageFromFile(
                [In][MarshalAs(UnmanagedType.LPWStr)]
                    string filename,
                [Out][MarshalAs(UnmanagedType.Interface)]
                    out IImage image);
    }
}
