/*
 * Test helpers that drive Windows Forms code by reflection: they read private fields, call event
 * handlers directly, write solid-colour image files into new temporary folders, and answer a
 * folder dialog from a timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DradaZa.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and event handlers, as a tap would, and makes pictures.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object owner, string name)
        {
            // An unknown name makes GetField return null, so this throws NullReferenceException
            // instead of returning a default.
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static void Tap(object form, string handler)
        {
            // Handlers get a null sender, so a handler that reads sender fails here.
            form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static string Picture(string path, int width, int height, Color color, System.Drawing.Imaging.ImageFormat format)
        {
            // The parent folder is created first so that Save does not fail on a missing
            // directory.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(color);
                }
                bitmap.Save(path, format);
            }
            return path;
        }

        public static string TempFolder()
        {
            // The "N" format gives 32 hex digits with no dashes, so each call gets its own folder,
            // and nothing here deletes it.
            string path = Path.Combine(Path.GetTempPath(), "DradaZa.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Once the framework's folder dialog is open, sets its path and taps OK.
        /// </summary>
        public static void AnswerFolderDialog(string path)
        {
            // A Windows Forms timer ticks on this thread's message loop, so call this before
            // ShowDialog and the dialog's modal loop will run the 50 ms polling.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    TreeView tree = form.Controls.OfType<TreeView>().FirstOrDefault();
                    if (tree != null)
                    {
                        // The timer is disposed before the click so that no later tick answers
                        // again.
                        timer.Dispose();
                        Field<FolderBrowserDialog>(tree, "parentDialog").SelectedPath = path;
                        form.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
