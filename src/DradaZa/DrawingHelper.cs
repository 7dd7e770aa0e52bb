using System;
using System.Runtime.InteropServices;

namespace DradaZa
{
    /// <summary>
    /// The native BLENDFUNCTION structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BlendFunction
    {
        public byte BlendOp;
        public byte BlendFlags;
        public byte SourceConstantAlpha;
        public byte AlphaFormat;
    }

    public static class DrawingHelper
    {
        [DllImport("coredll.dll")]
        public static extern bool AlphaBlend(IntPtr hdcDest, int xDest, int yDest, int cxDest, int cyDest,
            IntPtr hdcSrc, int xSrc, int ySrc, int cxSrc, int cySrc, BlendFunction blendFunction);
    }
}
