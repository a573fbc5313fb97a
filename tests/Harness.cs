using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Antelope;
using VXNFramework.Apps;

namespace Antelope.Tests
{
    /// <summary>
    /// Opens the program's form as Program.Main does, pumps its messages while the program's
    /// workers run, reaches its private members, and makes test images.
    /// </summary>
    internal static class Harness
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "antelope-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// A fresh settings folder, so that LoadConfig starts from nothing saved.
        /// </summary>
        public static string FreshSettings()
        {
            VXNConfigManagerLegacy.ConfigDirectory = NewFolder();
            Config.Instance = new Config();
            return VXNConfigManagerLegacy.ConfigDirectory;
        }

        public static AntelopeForm Open()
        {
            // As under a debugger: a control touched off its UI thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            AntelopeCore.Program.MainForm = new AntelopeForm();
            AntelopeForm form = AntelopeCore.Program.MainForm;
            bool shown = false;
            form.Shown += delegate { shown = true; };
            form.Show();
            PumpUntil(() => shown);
            return form;
        }

        public static void PumpUntil(Func<bool> done, int timeoutMs = 60000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("the form did not get there in time");
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static DataGridView Grid(AntelopeForm form)
        {
            return Get<DataGridView>(form, "dataGrid");
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Drops the paths on the list through the form's own drop handler and waits for the load.
        /// </summary>
        public static void Drop(AntelopeForm form, params string[] paths)
        {
            Label countLabel = Get<Label>(form, "countLabel");
            countLabel.Text = "";
            DataObject data = new DataObject(DataFormats.FileDrop, paths);
            Call(form, "OnFileDropped", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            // The label shows the loading text first, then the count or the empty-list text.
            PumpUntil(() => countLabel.Text != "" && countLabel.Text != Properties.Message.MessageText01());
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A noisy picture of the given size, saved in the given format.
        /// </summary>
        public static string Image(string folder, string name, int width, int height, ImageFormat format)
        {
            string path = Path.Combine(folder, name);
            Random random = new Random(width * 31 + height);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        int noise = random.Next(2);
                        bitmap.SetPixel(x, y, Color.FromArgb((x * 255 / width + noise) % 256, (y * 255 / height + noise) % 256, ((x + y) / 3 + noise) % 256));
                    }
                }
                bitmap.Save(path, format);
            }
            return path;
        }
    }
}
