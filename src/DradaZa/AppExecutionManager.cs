using System;
using System.Runtime.InteropServices;

namespace DradaZa
{
    /// <summary>
    /// Holds a named system mutex for the application's lifetime; a launch that finds the mutex
    /// already there is not the first instance.
    /// </summary>
    public class AppExecutionManager : IDisposable
    {
        [DllImport("coredll.dll", EntryPoint = "CreateMutex", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr CreateMutex(IntPtr lpMutexAttributes, bool bInitialOwner, string lpName);

        [DllImport("coredll.dll", EntryPoint = "CloseHandle")]
        private static extern bool CloseHandle(IntPtr hObject);

        private IntPtr hMutex;
        private bool firstInstance;

        public AppExecutionManager(string appName)
        {
            hMutex = CreateMutex(IntPtr.Zero, true, appName);
            firstInstance = hMutex != IntPtr.Zero && Marshal.GetLastWin32Error() != Program.ALREADY_EXISTS;
        }

        public bool IsFirstInstance
        {
            get
            {
                return firstInstance;
            }
        }

        public void Dispose()
        {
            if (hMutex != IntPtr.Zero)
            {
                CloseHandle(hMutex);
                hMutex = IntPtr.Zero;
            }
        }
    }
}
