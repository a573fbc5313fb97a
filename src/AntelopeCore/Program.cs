/*
 * Entry point that enables visual styles, builds the main form, keeps it in a static field and
 * runs its message loop. Any exception is logged as fatal and an exit is requested.
 */
using System;
using System.Windows.Forms;

using VXNFramework.Logging;

namespace AntelopeCore
{
    internal static class Program
    {
        public static Antelope.AntelopeForm MainForm;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Failures while constructing or running the form are handled here, without a
                // message box.
                try
                {
                    MainForm = new Antelope.AntelopeForm();
                    Application.Run(MainForm);
                }
                catch (Exception ex)
                {
                    VXNLog.Fatal(ex, ResourceLoader.GetCachedValue(25907));

                    Application.ExitThread();
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                VXNLog.Fatal(ex, ResourceLoader.GetCachedValue(25907));
                MessageBox.Show(ex.Message);
                Application.ExitThread();
                Application.Exit();
            }
        }
    }
}
