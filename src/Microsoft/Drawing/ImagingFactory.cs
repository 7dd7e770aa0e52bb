/*
 * Creates one imaging factory COM object from a fixed CLSID on first use and caches it. It also
 * declares a holder for an image property's id, length, type and value pointer.
 */
using System;

#region Imaging Factory COM  references
namespace Microsoft.Drawing
{
    public static class ImagingFactory
    {
        #region Members

        static IImagingFactory factory;

        #endregion Members

        #region Public Methods

        public static IImagingFactory GetImaging()
        {
            // Only the first call creates the object; later calls return the cached instance.
            if (factory == null)
            {
                factory = (IImagingFactory)Activator.CreateInstance(Type.GetTypeFromCLSID(
                    new Guid("327ABDA8-072B-11D3-9D7B-0000F81EF32E")));
            }
            return factory;
        }

        #endregion Public Methods
    }


    public class ImageProperty
    {
        #region Members

        public ulong Id;

        public ulong Len;

        public UInt16 Type;

        /// <summary>
        /// IntPtr.Zero means no property data is attached yet.
        /// </summary>
        public IntPtr value = IntPtr.Zero;

        #endregion Members
    }


}
#endregion Imaging Factory COM  references
