/*
 * Checks how the form fills its list from dropped paths. Harness.Drop feeds a file drop through
 * the form's own handler and waits until the count label leaves its loading text; each test then
 * reads grid cells, buttons, the empty-list panel and the label. Every test first points settings
 * at a fresh folder, so no saved configuration carries over. Each test opens its own form and
 * disposes it at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Button;
using Xunit;

namespace Antelope.Tests
{
    public class AddImagesTests
    {
        [Fact]
        public void DroppedImagesAndFoldersBecomeSortedRows()
        {
            Harness.FreshSettings();
            string folder = Harness.NewFolder();
            string gifFolder = Harness.NewFolder();
            // a.PNG is made after b.png, so finding it in the first row shows the list is sorted
            // by name rather than kept in creation or drop order. The upper-case extension must
            // still count as an image.
            string b = Harness.Image(folder, "b.png", 40, 30, ImageFormat.Png);
            string a = Harness.Image(folder, "a.PNG", 40, 30, ImageFormat.Png);
            string c = Harness.Image(folder, "c.jpg", 40, 30, ImageFormat.Jpeg);
            // d.gif is reached only through its folder, which is dropped whole, so the test needs
            // folder contents to be expanded.
            Harness.Image(gifFolder, "d.gif", 40, 30, ImageFormat.Gif);
            string text = Path.Combine(folder, "notes.txt");
            File.WriteAllText(text, "not an image");
            using (AntelopeForm form = Harness.Open())
            {
                // Five paths go in: three image files, one text file and one folder holding one
                // GIF. The expected 4 rows are the three files plus the GIF, with notes.txt left
                // out.
                Harness.Drop(form, b, text, c, gifFolder, a);
                DataGridView grid = Harness.Grid(form);
                Assert.Equal(4, grid.Rows.Count);
                // Column 2 holds the file name, and the order a, b, c, d must hold whatever order
                // the paths were dropped in.
                Assert.Equal(new[] { "a.PNG", "b.png", "c.jpg", "d.gif" }, new[] { grid[2, 0].Value, grid[2, 1].Value, grid[2, 2].Value, grid[2, 3].Value });
                Assert.Equal(a, grid[3, 0].Value);
                // Column 6 is expected to hold the original size in bytes. Columns 5 and 4 stay
                // DBNull until an optimize run fills them.
                Assert.Equal(new FileInfo(a).Length, grid[6, 0].Value);
                Assert.Equal(DBNull.Value, grid[5, 0].Value);
                Assert.Equal(DBNull.Value, grid[4, 0].Value);
                // Column 0 starts checked, and column 8 shows the upper-case type for the JPEG in
                // row 2.
                Assert.Equal(true, grid[0, 0].Value);
                Assert.Equal("JPG", grid[8, 2].Value);
                Assert.True(Harness.Get<VXNImageButton>(form, "optimizeButton").EnabledButton);
                Assert.True(Harness.Get<VXNImageButton>(form, "clearButton").EnabledButton);
                Assert.False(Harness.Get<Control>(form, "emptyListPanel").Visible);
                // Only the leading digit is checked, so this holds whatever text follows the
                // number.
                Assert.StartsWith("4", Harness.Get<Label>(form, "countLabel").Text);
            }
        }

        [Fact]
        public void ADropWithNoImageLeavesTheListEmpty()
        {
            Harness.FreshSettings();
            string text = Path.Combine(Harness.NewFolder(), "notes.txt");
            File.WriteAllText(text, "not an image");
            using (AntelopeForm form = Harness.Open())
            {
                // The drop still ends with the label changed, which is what Drop waits for. Here
                // it lands on MessageText03 instead of a count.
                Harness.Drop(form, text);
                Assert.Equal(0, Harness.Grid(form).Rows.Count);
                Assert.True(Harness.Get<Control>(form, "emptyListPanel").Visible);
                Assert.False(Harness.Get<VXNImageButton>(form, "optimizeButton").EnabledButton);
                Assert.Equal(Properties.Message.MessageText03(), Harness.Get<Label>(form, "countLabel").Text);
            }
        }

        [Fact]
        public void ThumbnailsReplaceThePlaceholderOnlyWhenTurnedOnAndReadable()
        {
            Harness.FreshSettings();
            string folder = Harness.NewFolder();
            string good = Harness.Image(folder, "a.png", 80, 40, ImageFormat.Png);
            string broken = Path.Combine(folder, "b.png");
            File.WriteAllText(broken, "not an image");
            using (AntelopeForm form = Harness.Open())
            {
                Image placeholder = Harness.Get<Image>(form, "placeholderImage");
                // Thumbnails are off for the first drop, so column 1 must keep the very same
                // placeholder object.
                Config.Instance.ShowThumbNail = false;
                Harness.Drop(form, good);
                Assert.Same(placeholder, Harness.Grid(form)[1, 0].Value);

                // Clearing before the second drop makes rows start again from index 0, so row 0 is
                // the good file and row 1 the broken one.
                Harness.Call(form, "OnClearItemsClick", form, EventArgs.Empty);
                Config.Instance.ShowThumbNail = true;
                Harness.Drop(form, good, broken);
                // Thumbnails arrive after the rows appear, so the test pumps messages until row
                // 0's image changes.
                Harness.PumpUntil(() => Harness.Grid(form)[1, 0].Value != placeholder);
                Image thumbnail = (Image)Harness.Grid(form)[1, 0].Value;
                // The 80 by 40 picture becomes 40 by 20, keeping its 2:1 shape.
                Assert.Equal(new Size(40, 20), thumbnail.Size);
                // The unreadable b.png must not keep its placeholder merely from timing: after a
                // further 300 ms of pumping, it must still hold the placeholder.
                Harness.Pump(300);
                Assert.Same(placeholder, Harness.Grid(form)[1, 1].Value);
            }
        }

        [Fact]
        public void ClearEmptiesTheListAndResetsTheHeader()
        {
            Harness.FreshSettings();
            string image = Harness.Image(Harness.NewFolder(), "a.gif", 20, 20, ImageFormat.Gif);
            using (AntelopeForm form = Harness.Open())
            {
                Harness.Drop(form, image);
                // Clear is invoked straight after the drop. The 50 ms pump lets any queued UI
                // updates run before the checks.
                Harness.Call(form, "OnClearItemsClick", form, EventArgs.Empty);
                Harness.Pump(50);
                Assert.Equal(0, Harness.Grid(form).Rows.Count);
                Assert.False(Harness.Get<VXNImageButton>(form, "optimizeButton").EnabledButton);
                Assert.False(Harness.Get<VXNImageButton>(form, "clearButton").EnabledButton);
                Assert.True(Harness.Get<Control>(form, "emptyListPanel").Visible);
                // After a clear, the label holds MessageText07, a different text from the
                // MessageText03 that a drop with no images leaves.
                Assert.Equal(Properties.Message.MessageText07(), Harness.Get<Label>(form, "countLabel").Text);
            }
        }
    }
}
