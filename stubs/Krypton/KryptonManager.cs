// Stand-in for the Krypton Toolkit's KryptonManager: the component that makes one palette the
// look of the whole program. Here that means the status strip (the program's only tool strip):
// setting GlobalPalette installs a tool strip renderer that draws status strips in the palette's
// status strip colours and text colour.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonManager : Component
    {
        private KryptonPalette globalPalette;

        public KryptonManager(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// Setting it replaces ToolStripManager.Renderer, so every tool strip with
        /// ManagerRenderMode is drawn from this palette.
        /// </summary>
        public KryptonPalette GlobalPalette
        {
            get
            {
                return globalPalette;
            }
            set
            {
                globalPalette = value;
                ToolStripManager.Renderer = new PaletteToolStripRenderer(value.ToolMenuStatus.StatusStrip);
            }
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }

        /// <summary>
        /// Gives status strips the palette's gradient (Mono's own renderer would use the menu strip
        /// colours for them), and their items that have no colour of their own the palette's text
        /// colour. Anything else is drawn as the plain professional renderer draws it.
        /// </summary>
        private sealed class PaletteToolStripRenderer : ToolStripProfessionalRenderer
        {
            private readonly PaletteStatusStripColors colors;

            public PaletteToolStripRenderer(PaletteStatusStripColors colors)
            {
                this.colors = colors;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                Rectangle bounds = e.AffectedBounds;
                if (!(e.ToolStrip is StatusStrip) || bounds.Width <= 0 || bounds.Height <= 0)
                {
                    base.OnRenderToolStripBackground(e);
                    return;
                }
                Color begin = colors.StatusStripGradientBegin.IsEmpty ? ColorTable.StatusStripGradientBegin : colors.StatusStripGradientBegin;
                Color end = colors.StatusStripGradientEnd.IsEmpty ? ColorTable.StatusStripGradientEnd : colors.StatusStripGradientEnd;
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds, begin, end, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, bounds);
                }
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                // An item whose ForeColor is the strip's has no colour of its own.
                if (e.ToolStrip is StatusStrip && !colors.StatusStripText.IsEmpty && e.Item.ForeColor == e.ToolStrip.ForeColor)
                {
                    e.TextColor = colors.StatusStripText;
                }
                base.OnRenderItemText(e);
            }
        }
    }
}
