/*
 * Drives full optimize runs through the form and checks the results on disk and in the grid.
 * Optimize presses the button through its handler and waits until the button drops its secondary
 * image, which marks the end of a run. Rows are then read by column: 3 is the source path, 4 the
 * saved bytes, 5 the new size, 6 the original size and 7 the status. The JPEG fixture needs the
 * exiftool program, and each test uses a fresh settings folder. The last test calls the static
 * DestinationOf directly, without a form.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Graph;
using Xunit;

namespace Antelope.Tests
{
    public class OptimizeTests
    {
        /// <summary>
        /// Presses the optimize button and waits until the run has ended.
        /// </summary>
        private static void Optimize(AntelopeForm form)
        {
            VXNImageButton button = Harness.Get<VXNImageButton>(form, "optimizeButton");
            Harness.Call(form, "OnOptimizeButtonClick", button, EventArgs.Empty);
            // The button flips to its secondary image at once, inside the click handler, before
            // any messages are pumped.
            Assert.True(button.ToggleSecondaryImage);
            // Runs get 120 seconds instead of the default 60 before the wait gives up with a
            // TimeoutException.
            Harness.PumpUntil(() => !button.ToggleSecondaryImage, 120000);
        }

        private static string[] Images(string folder)
        {
            string jpeg = Harness.Image(folder, "c.jpg", 320, 240, ImageFormat.Jpeg);
            Process.Start("exiftool", "-q -overwrite_original -Artist=tester -Copyright=tester \"" + jpeg + "\"").WaitForExit();
            return new[]
            {
                Harness.Image(folder, "a.png", 320, 240, ImageFormat.Png),
                Harness.Image(folder, "b.gif", 320, 240, ImageFormat.Gif),
                jpeg,
            };
        }

        private static long[] CompressedSizes(AntelopeForm form)
        {
            // Reads column 5 for the three rows. The cast to long throws if a row was left DBNull,
            // so every row must have finished.
            return Enumerable.Range(0, 3).Select(row => (long)Harness.Grid(form)[5, row].Value).ToArray();
        }

        [Fact]
        public void EachTypeIsOptimizedIntoTheAntelopeFolderWithTotals()
        {
            Harness.FreshSettings();
            string folder = Harness.NewFolder();
            string[] images = Images(folder);
            using (AntelopeForm form = Harness.Open())
            {
                Harness.Drop(form, images);
                Optimize(form);
                DataGridView grid = Harness.Grid(form);
                long total = 0;
                for (int row = 0; row < 3; row++)
                {
                    string source = (string)grid[3, row].Value;
                    // With default settings, each result lands in an Antelope folder beside the
                    // source, under the same name.
                    string result = Path.Combine(folder, "Antelope", Path.GetFileName(source));
                    Assert.Equal(new FileInfo(source).Length, grid[6, row].Value);
                    Assert.Equal(new FileInfo(result).Length, grid[5, row].Value);
                    Assert.True((long)grid[5, row].Value < (long)grid[6, row].Value, source);
                    // Column 4 is the original size minus the new size. For example, 5000 bytes
                    // shrunk to 3800 should show 1200.
                    Assert.Equal((long)grid[6, row].Value - (long)grid[5, row].Value, grid[4, row].Value);
                    Assert.NotEqual(Properties.Message.MessageText24(), grid[7, row].Value);
                    Assert.NotEqual(Properties.Message.MessageText17(), grid[7, row].Value);
                    total += (long)grid[6, row].Value;
                }
                // The pie graph's maximum must equal the sum of the three original sizes. It may
                // update after the button resets, hence the pump.
                Harness.PumpUntil(() => Harness.Get<VXBPieGraph>(form, "pieGraph").Maximum == total);
                Harness.PumpUntil(() => Harness.Get<Label>(form, "countLabel").Text.StartsWith(Properties.Message.MessageText05()));
                // After the run, the taskbar shows no progress state but keeps its value at 3, one
                // per row.
                Assert.Equal(TaskbarProgressBarState.NoProgress, TaskbarManager.Instance.ProgressState);
                Assert.Equal(3, TaskbarManager.Instance.ProgressValue);
                Assert.True(Harness.Get<VXNImageButton>(form, "clearButton").EnabledButton);
            }
        }

        [Fact]
        public void LossyModesShrinkEachTypeFurther()
        {
            Harness.FreshSettings();
            string[] images = Images(Harness.NewFolder());
            using (AntelopeForm form = Harness.Open())
            {
                Harness.Drop(form, images);
                Optimize(form);
                long[] lossless = CompressedSizes(form);
                // The second run goes over the same three rows with lossy mode on for every type,
                // so each new size must beat its lossless size.
                Config.Instance.EnableLossyModeForPNG = true;
                Config.Instance.EnableLossyModeForJPEG = true;
                Config.Instance.EnableLossyModeForGIF = true;
                Optimize(form);
                long[] lossy = CompressedSizes(form);
                for (int row = 0; row < 3; row++)
                {
                    Assert.True(lossy[row] < lossless[row], (string)Harness.Grid(form)[3, row].Value);
                }
            }
        }

        [Fact]
        public void AReplacedOriginalHasNothingMoreToGain()
        {
            Harness.FreshSettings();
            string image = Harness.Image(Harness.NewFolder(), "a.png", 200, 100, ImageFormat.Png);
            using (AntelopeForm form = Harness.Open())
            {
                // With both overwrite switches on, the result goes back over the source file, as
                // the last DestinationOf case also shows.
                Config.Instance.OverwriteFiles = true;
                Config.Instance.OverwriteInSameDir = true;
                Harness.Drop(form, image);
                Optimize(form);
                // The source file now has the optimized size, which must equal the row's column 5.
                long optimized = new FileInfo(image).Length;
                Assert.Equal(optimized, Harness.Grid(form)[5, 0].Value);
                Harness.Call(form, "OnClearItemsClick", form, EventArgs.Empty);
                Harness.Drop(form, image);
                Optimize(form);
                // The second run on an already optimized file must end with status MessageText16
                // and leave the file's size untouched. No Antelope folder may be made at any
                // point.
                Assert.Equal(Properties.Message.MessageText16(), Harness.Grid(form)[7, 0].Value);
                Assert.Equal(optimized, new FileInfo(image).Length);
                Assert.False(Directory.Exists(Path.Combine(Path.GetDirectoryName(image), "Antelope")));
            }
        }

        [Fact]
        public void AMissingFileShowsTheErrorAndNothingIsCounted()
        {
            Harness.FreshSettings();
            string image = Harness.Image(Harness.NewFolder(), "a.gif", 50, 50, ImageFormat.Gif);
            using (AntelopeForm form = Harness.Open())
            {
                Harness.Drop(form, image);
                // The file vanishes between the drop and the run, so the row already exists when
                // optimizing finds nothing to read.
                File.Delete(image);
                Optimize(form);
                Assert.Equal(Properties.Message.MessageText21(), Harness.Grid(form)[7, 0].Value);
                Assert.Equal(DBNull.Value, Harness.Grid(form)[5, 0].Value);
                // With no row counted, the label settles on MessageText04 instead of a total.
                Harness.PumpUntil(() => Harness.Get<Label>(form, "countLabel").Text == Properties.Message.MessageText04());
            }
        }

        [Fact]
        public void ASecondPressCancelsTheRowsNotYetStarted()
        {
            Harness.FreshSettings();
            string folder = Harness.NewFolder();
            string first = Harness.Image(folder, "a.png", 300, 200, ImageFormat.Png);
            // Twelve copies of one 300 by 200 PNG give a run long enough to be stopped partway.
            string[] images = Enumerable.Range(0, 12).Select(i => Path.Combine(folder, i + ".png")).ToArray();
            foreach (string image in images)
            {
                File.Copy(first, image);
            }
            using (AntelopeForm form = Harness.Open())
            {
                Harness.Drop(form, images);
                VXNImageButton button = Harness.Get<VXNImageButton>(form, "optimizeButton");
                Harness.Call(form, "OnOptimizeButtonClick", button, EventArgs.Empty);
                // The second press comes before any messages are pumped, so the run is stopped
                // while rows are still waiting.
                Harness.Call(form, "OnOptimizeButtonClick", button, EventArgs.Empty);
                Harness.PumpUntil(() => !button.ToggleSecondaryImage, 120000);
                object[] statuses = Harness.Grid(form).Rows.Cast<DataGridViewRow>().Select(row => row.Cells[7].Value).ToArray();
                // Statuses are checked only as a set, since how many rows finished before the stop
                // depends on timing.
                Assert.Contains(Properties.Message.MessageText18(), statuses);
                Assert.DoesNotContain(Properties.Message.MessageText08(), statuses);
                Assert.True(Harness.Get<VXNImageButton>(form, "clearButton").EnabledButton);
            }
        }

        [Fact]
        public void OriginalsAreReplacedOnlyWhenTheSettingsSaySo()
        {
            string source = Path.Combine(Harness.NewFolder(), "a.png");
            string antelope = Path.Combine(Path.GetDirectoryName(source), "Antelope", "a.png");
            // Each call starts from a new Config, sets the three switches, and invokes the private
            // static DestinationOf on the same source path.
            Func<bool, bool, bool, object> destination = (overwrite, antelopeFolder, sameFolder) =>
            {
                Config.Instance = new Config();
                Config.Instance.OverwriteFiles = overwrite;
                Config.Instance.SaveAsAntelopeFolder = antelopeFolder;
                Config.Instance.OverwriteInSameDir = sameFolder;
                return typeof(AntelopeForm).GetMethod("DestinationOf", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { source });
            };
            // Without overwrite, the Antelope folder is used whatever the other switches say. With
            // overwrite, the source path comes back when the Antelope folder is off, or when it is
            // on together with the same-folder switch.
            Assert.Equal(antelope, destination(false, true, false));
            Assert.Equal(antelope, destination(false, false, true));
            Assert.Equal(antelope, destination(true, true, false));
            Assert.Equal(source, destination(true, false, false));
            Assert.Equal(source, destination(true, true, true));
        }
    }
}
