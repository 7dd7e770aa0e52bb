using System.Runtime.InteropServices;

namespace DradaZa
{
    /// <summary>
    /// Inside DradaZa, this type wins over System.Windows.Forms.Cursor wherever the bare name
    /// Cursor is used as a type. Inside a control the inherited Cursor property wins, so forms
    /// name this type DradaZa.Cursor.
    /// </summary>
    class Cursor
    {

        [DllImport("coredll.dll", EntryPoint = "SetCursor")]
        public static extern bool SetCursor(System.IntPtr curHandle);

        [DllImport("coredll.dll", EntryPoint = "LoadCursor")]
        public static extern System.IntPtr LoadCursor(System.IntPtr hInstance, IDC_STANDARD_CURSORS lpCursorName);

        [DllImport("coredll.dll", EntryPoint = "SetCursorPos")]
        public static extern bool SetCursorPos(int X, int Y);

        /// <summary>
        /// These are the system's predefined cursor IDs. Pass IntPtr.Zero as hInstance to load the
        /// shared system cursor.
        /// </summary>
        public enum IDC_STANDARD_CURSORS
        {
            IDC_ARROW = 32512,
            IDC_IBEAM = 32513,
            IDC_WAIT = 32514,
            IDC_CROSS = 32515,
            IDC_UPARROW = 32516,
            IDC_SIZE = 32640,
            IDC_ICON = 32641,
            IDC_SIZENWSE = 32642,
            IDC_SIZENESW = 32643,
            IDC_SIZEWE = 32644,
            IDC_SIZENS = 32645,
            IDC_SIZEALL = 32646,
            IDC_NO = 32648,
            IDC_HAND = 32649,
            IDC_APPSTARTING = 32650,
            IDC_HELP = 32651

        }
    }
}
