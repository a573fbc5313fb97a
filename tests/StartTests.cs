/*
 * Tests startup and parameter behaviour through a harness that resets stored settings before
 * opening the form and reaches its non-public members by name. A first start should yield the
 * default configuration and an 800x600 window centred on the primary screen. Saved bounds are
 * applied only when they lie on screen. Trackbar levels 1 to 3 should give their own nonzero
 * parameter sets, and level 0 should give zeros.
 */
using System.Drawing;
using System.Windows.Forms;
using AntelopeCore;
using Xunit;

namespace Antelope.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartLoadsTheDefaultsAndCentersTheDefaultWindow()
        {
            Harness.FreshSettings();
            using (AntelopeForm form = Harness.Open())
            {
                Config config = Config.Instance;
                Assert.Equal(2, config.OptimizationFactor);
                Assert.True(config.RemoveExif && config.AutoProgressive && config.Interlaced && config.SaveAsAntelopeFolder);
                Assert.False(config.OverwriteFiles || config.OverwriteInSameDir || config.TransparencyEffect || config.EnableLossyModeForPNG);
                Assert.Equal(new Size(800, 600), form.Size);
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                // Centring subtracts half the window size from the screen centre, so a 1920x1080
                // screen gives (960-400, 540-300) = (560, 240).
                Assert.Equal(new Point(screen.Width / 2 - 400, screen.Height / 2 - 300), form.Location);
                Assert.True(Harness.Get<Control>(form, "optimizeButton").Visible);
                Assert.True(Harness.Get<Control>(form, "emptyListPanel").Visible);
            }
        }

        [Fact]
        public void SavedBoundsInsideTheScreenAreUsedOthersAreNot()
        {
            Harness.FreshSettings();
            using (AntelopeForm form = Harness.Open())
            {
                Harness.Call(form, "ApplyWindowBounds", new Rectangle(10, 20, 640, 480));
                Assert.Equal(new Rectangle(10, 20, 640, 480), form.Bounds);
                // A negative origin lies outside the screen, so the form keeps the default 800x600
                // size instead.
                Harness.Call(form, "ApplyWindowBounds", new Rectangle(-1, -1, 640, 480));
                Assert.Equal(new Size(800, 600), form.Size);
            }
        }

        [Fact]
        public void EachTrackBarLevelGivesItsOwnParametersAndOthersGiveZeros()
        {
            // Sized 4 so that each level indexes its own slot and slot 0 stays unused.
            ParameterFactory.ParameterSet[] sets = new ParameterFactory.ParameterSet[4];
            for (int level = 1; level <= 3; level++)
            {
                sets[level] = ParameterFactory.CreateParameters(level);
                Assert.NotEqual(0, sets[level].SeventhValue());
            }
            Assert.NotEqual(sets[1].SecondValue(), sets[2].SecondValue());
            Assert.NotEqual(sets[2].FifthValue(), sets[3].FifthValue());
            ParameterFactory.ParameterSet none = ParameterFactory.CreateParameters(0);
            Assert.Equal(0, none.FirstValue() + none.SecondValue() + none.FourthValue() + none.SeventhValue());
        }
    }
}
