/*
 * Entry point: it records the start tick count, then, for the first instance only, shows the
 * splash dialog. It runs the thumbnail viewer only when the dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace DradaZa
{
    static class Program
    {
        private const string appName = "E-ImageViewer";
        internal const int ALREADY_EXISTS = 183;
        internal static int startTicks;
        [MTAThread]
        static void Main()
        {
            startTicks = System.Environment.TickCount;
            using (AppExecutionManager mgr = new AppExecutionManager(appName))
            {
                // A later instance exits without opening any window, and the manager is disposed
                // when Main returns.
                if (mgr.IsFirstInstance)
                {
                    if (new SpalashFrm().ShowDialog() == DialogResult.OK)
                    {
                        Application.Run(new frmThumbnailViewer());
                    }
                }
            }
        }
    }
}
