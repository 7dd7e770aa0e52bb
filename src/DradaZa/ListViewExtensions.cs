using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DradaZa
{
    public static class ListViewExtensions
    {
        private const int LVS_EX_THEME = 0x02000000; //Vista non classic look (streamlined)

        private const int LVS_EX_GRIDLINES = 0x00000001; // UI gridlines

        #region Double Buffering

        private const int LVS_EX_DOUBLEBUFFER = 0x00010000;

        /// <summary>
        /// Constants may use LVM_FIRST even though it is declared further down, because C# does not
        /// depend on declaration order for constants.
        /// </summary>
        private const int LVM_SETEXTENDEDLISTVIEWSTYLE = (LVM_FIRST + 54);

        private const int LVM_GETEXTENDEDLISTVIEWSTYLE = (LVM_FIRST + 55);

        /// <summary>
        /// The background calls bind to this overload, because their int message constants match
        /// the int Msg parameter exactly.
        /// </summary>
        [DllImport("coredll", EntryPoint = "SendMessage")]
        static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref LVBKIMAGE lParam);

        #endregion

        #region Background
        private const int LVBKIF_SOURCE_HBITMAP = 0x00000001;

        private const int LVM_SETBKIMAGE = (LVM_FIRST + 138);

        /// <summary>
        /// Sequential layout must match the native structure field for field, so do not reorder,
        /// add or remove fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct LVBKIMAGE
        {
            public int ulFlags;
            public IntPtr hbm;
            public IntPtr pszImage;
            public int cchImageMax;
            public Int32 xOffsetPercent;
            public Int32 yOffsetPercent;
        }

        [DllImport("coredll.dll", EntryPoint = "SendMessage")]
        private static extern Int32 SendMessage(IntPtr hWnd, uint Msg,
                                                Int32 wParam, Int32 lParam);
        [DllImport("coredll.dll", EntryPoint = "SendMessage")]
        private static extern Int32 SendMessage(IntPtr hWnd, uint Msg,
                                                Int32 wParam, ref LVBKIMAGE img);

        private const int LVM_FIRST = 0x1000; // List messages

        private const int LVM_GETBKIMAGE = (LVM_FIRST + 139);
        private const int LVBKIF_SOURCE_NONE = 0x00000000;
        private const int LVBKIF_STYLE_TILE = 0x00000010;
        private const int LVBKIF_STYLE_NORMAL = 0x00000000;

        #endregion


        #region Background
        /// <summary>
        /// Sets the background bitmap of a listview
        /// </summary>
        /// <param name="bitmap">Bitmap, make sure it's a decent size for there</param>
        public static void SetBackgroundImage(this ListView listView, Bitmap bitmap)
        {
            SetBackgroundImage(listView, bitmap, false);
        }

        /// <summary>
        /// Sets the background bitmap of a listview
        /// </summary>
        /// <param name="bitmap">Bitmap, make sure it's a decent size for there</param>
        /// <param name="tileLayout">Tile the background image to fill the listview</param>
        public static void SetBackgroundImage(this ListView listView, Bitmap bitmap, bool tileLayout)
        {
            SetBackgroundImage(listView, bitmap, tileLayout, 0, 0);
        }

        /// <summary>
        /// Sets the background bitmap of a listview
        /// </summary>
        /// <param name="bitmap">Bitmap, make sure it's a decent size for there</param>
        /// <param name="tileLayout">Tile the background image to fill the listview</param>
        /// <param name="xOffsetPercent">X Offset of background image from 0 - 100 percent</param>
        /// <param name="yOffsetPercent">Y Offset of background image from 0 - 100 percent</param>
        public static void SetBackgroundImage(this ListView listView, Bitmap bitmap, bool tileLayout, Int32 xOffsetPercent, Int32 yOffsetPercent)
        {
            LVBKIMAGE image = new LVBKIMAGE();
            if (bitmap == null)
            {
                // A null bitmap clears the background. No handle is passed, and the offsets stay
                // zero.
                image.ulFlags = LVBKIF_SOURCE_NONE;
            }
            else
            {
                // The source flag and the style flag are ORed together. The offsets only apply
                // when a bitmap is supplied.
                image.ulFlags = LVBKIF_SOURCE_HBITMAP | (tileLayout ? LVBKIF_STYLE_TILE : LVBKIF_STYLE_NORMAL);
                // GetHbitmap creates a new GDI bitmap handle on every call, and this handle is
                // what the list view receives.
                image.hbm = bitmap.GetHbitmap();
                image.xOffsetPercent = xOffsetPercent;
                image.yOffsetPercent = yOffsetPercent;
            }
            SendMessage(listView.Handle, LVM_SETBKIMAGE, 0, ref image);
        }

        /// <summary>
        /// Gets the background image of a listview
        /// </summary>
        /// <returns>Bitmap</returns>
        public static Bitmap GetBackgroundImage(this ListView listView)
        {
            LVBKIMAGE image = new LVBKIMAGE();

            // Asks the control to report a bitmap-sourced background, so hbm is filled in if one
            // is set.
            image.ulFlags = LVBKIF_SOURCE_HBITMAP;

            SendMessage(listView.Handle, LVM_GETBKIMAGE, 0, ref image);

            // A zero handle means no bitmap background is set, and callers get null.
            if (image.hbm == IntPtr.Zero)
                return null;

            return Bitmap.FromHbitmap(image.hbm);
        }
        #endregion



        /// <summary>
        /// Dobouble buffers the specified list view.
        /// </summary>
        /// <param name="listView">The list view.</param>
        public static void EnableDoubleBuffering(this ListView listView)
        {         
            // Read, then OR, then write back, so the extended styles already set are kept. Calling
            // this twice has no further effect.
            int style = SendMessage(listView.Handle, LVM_GETEXTENDEDLISTVIEWSTYLE, 0, 0);
            SendMessage(listView.Handle, LVM_SETEXTENDEDLISTVIEWSTYLE, 0, style | LVS_EX_DOUBLEBUFFER);
        
        }


        /// <summary>
        /// Shows the grid lines.
        /// </summary>
        /// <param name="listView">The list view.</param>
        public static void ShowGridLines(this ListView listView)
        {
            // Same read-modify-write as double buffering, so the styles already set are kept.
            int style = SendMessage(listView.Handle, LVM_GETEXTENDEDLISTVIEWSTYLE, 0, 0);
            SendMessage(listView.Handle, LVM_SETEXTENDEDLISTVIEWSTYLE, 0, style | LVS_EX_GRIDLINES);
        }

    }
}
