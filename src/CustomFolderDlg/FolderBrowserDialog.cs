using System;
using System.Windows.Forms;

namespace CustomFolderDlg.Windows.Forms
{
    /// <summary>
    /// The application's folder picker. On this build it hands the work on to the framework's
    /// System.Windows.Forms.FolderBrowserDialog.
    /// </summary>
    public class FolderBrowserDialog : IDisposable
    {
        private System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();

        public string SelectedPath
        {
            get
            {
                return dialog.SelectedPath;
            }
        }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }

        public void Dispose()
        {
            dialog.Dispose();
        }
    }
}
