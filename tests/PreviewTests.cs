/*
 * Checks the preview opened by double-clicking a row. The panel slides in over the grid, shows the
 * file in an image viewer with zoom buttons, and slides away again when closed. Double-clicks go
 * straight to the cell handler, at column 2 of the given row.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Viewer.ImageViewer;
using Xunit;

namespace Antelope.Tests
{
    public class PreviewTests
    {
        private static void DoubleClick(AntelopeForm form, int row)
        {
            Harness.Call(form, "OnGridCellDoubleClick", form, new DataGridViewCellEventArgs(2, row));
        }

        [Fact]
        public void ADoubleClickedRowSlidesInZoomsAndSlidesOut()
        {
            Harness.FreshSettings();
            string image = Harness.Image(Harness.NewFolder(), "a.png", 64, 48, ImageFormat.Png);
            using (AntelopeForm form = Harness.Open())
            {
                Harness.Drop(form, image);
                Control panel = Harness.Get<Control>(form, "previewPanel");
                VXNImageViewer viewer = Harness.Get<VXNImageViewer>(form, "imageViewer");
                Label hint = Harness.Get<Label>(form, "hintLabel");
                DoubleClick(form, 0);
                Assert.True(panel.Visible);
                // The hint label showing the file name and the panel's Left reaching 0 together
                // mark the end of the slide.
                Harness.PumpUntil(() => hint.Text == "a.png" && panel.Left == 0);
                Assert.Equal(new Size(64, 48), viewer.Image.Size);
                Assert.Equal(Harness.Get<Control>(form, "gridPanel").ClientSize, panel.Size);

                Harness.Call(form, "OnZoomInButtonClick", form, EventArgs.Empty);
                Assert.True(viewer.ZoomFactor > 1);
                Harness.Call(form, "OnZoomOutButtonClick", form, EventArgs.Empty);
                // Two zoom-outs are pressed because the first starts from the zoomed-in factor
                // above 1.
                Harness.Call(form, "OnZoomOutButtonClick", form, EventArgs.Empty);
                Assert.True(viewer.ZoomFactor < 1);

                Harness.Call(form, "OnClosePreviewButtonClick", form, EventArgs.Empty);
                // The panel is hidden only once the slide-out ends, so the test pumps until then.
                Harness.PumpUntil(() => !panel.Visible);
            }
        }

        [Fact]
        public void TheHeaderRowOpensNothingAndADeletedFileShowsNoImage()
        {
            Harness.FreshSettings();
            string image = Harness.Image(Harness.NewFolder(), "gone.png", 20, 20, ImageFormat.Png);
            using (AntelopeForm form = Harness.Open())
            {
                Harness.Drop(form, image);
                Control panel = Harness.Get<Control>(form, "previewPanel");
                // Row -1 is the header row, which must not open the panel.
                DoubleClick(form, -1);
                Assert.False(panel.Visible);

                File.Delete(image);
                DoubleClick(form, 0);
                Harness.PumpUntil(() => Harness.Get<Label>(form, "hintLabel").Text == "gone.png");
                // A missing file still opens the preview with its name in the hint, but the
                // viewer's Image stays null.
                Assert.Null(Harness.Get<VXNImageViewer>(form, "imageViewer").Image);
            }
        }
    }
}
