using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Microsoft.Drawing
{
    /// <summary>
    /// Slots are bound by declaration order, not by name. The parameterless entries must remain so
    /// the property methods and GetImageInfo keep their native offsets.
    /// </summary>
    [ComImport, Guid("327ABDAB-072B-11D3-9D7B-0000F81EF32E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IImageDecoder
    {
        /// <summary>
        /// The stream goes across as a COM interface pointer, and the flags as the DecoderInitFlag
        /// value.
        /// </summary>
        [PreserveSig]
        uint InitDecoder(
                [In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
                    IStream stream,
                [In] [MarshalAs(UnmanagedType.Struct)]
                    DecoderInitFlag flags);

        [PreserveSig]
        uint TerminateDecoder();

        [PreserveSig]
        uint BeginDecode();

        [PreserveSig]
        uint Decode();

        [PreserveSig]
        uint EndDecode();

        [PreserveSig]
        uint GetFrameDimensionsCount();

        [PreserveSig]
        uint GetFrameDimensionsList();

        [PreserveSig]
        uint GetFrameCount();

        [PreserveSig]
        uint SelectActiveFrame();

        /// <summary>
        /// GetImageInfo has to stay before GetThumbnail and the property methods. Moving it would
        /// call a different native slot.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint GetImageInfo(
                [Out] [MarshalAs(UnmanagedType.Struct)]
                    out ImageInfo info); // p-invoke to native structure

        /// <summary>
        /// This method lacks PreserveSig, so a failing HRESULT surfaces as a COMException instead
        /// of being returned.
        /// </summary>
        uint GetThumbnail();

        /// <summary>
        /// QueryDecoderParam and SetDecoderParam occupy the slots between GetThumbnail and
        /// GetPropertyCount. Removing either would shift every later call.
        /// </summary>
        [PreserveSig]
        uint QueryDecoderParam();
        [PreserveSig]
        uint SetDecoderParam();

        // GetPropertyCount(): How many properties are there
        [PreserveSig]
        int GetPropertyCount(out uint nCount);

        // GetPropertyIdList(): Fills out an array list with properties supported by this decoder.  Array must
        // be pre-allocated with size returned from GetPropertyCount
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPropertyIdList(
            uint numOfProperty,  // Number of properties to retrieve
            [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] uint[] list // Start of the buffer to fill with PROPID values
            );

        // GetPropertyItemSize(): How big is a particular property
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPropertyItemSize(
                ImageTag propId,    // ID of the property in question
                out uint size        // Size of the property item, in bytes
            );

        // GetPropertyItem(): Fills out a specified property
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPropertyItem(
                uint propId,            // ID of the property of interest
                uint propSize,          // Size of the property structure
                IntPtr buffer           // Buffer of propSize bytes into which property will be copied
            );

        // GetPropertySize(): How big is the buffer required to retrieve all the properties
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPropertySize(
                out uint totalBufferSize, // Total size, in bytes to hold all properties
                out uint numProperties    // Total number of properties
            );

        // GetAllPropertyItems(): Fills out all buffers with their respective properties and PROPID values
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetAllPropertyItems(
                uint totalBufferSize,       // Total size of the buffer (see GetAllPropertySize())
                uint numProperties,         // Total number of properties to get
                IntPtr allItems            // Buffer of totalBufferSize bytes to fill with properties
            );

        // RemovePropertyItem(): Gets rid of the specified property
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int RemovePropertyItem(
                uint propId    // ID of the property to remove
            );

        // SetPropertyItem(): Sets the specified property
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetPropertyItem(
                PropertyItem item   // GDI+ property item to set
            );
    }
}
