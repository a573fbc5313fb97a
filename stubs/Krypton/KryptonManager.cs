// Stand-in for the Krypton Toolkit's KryptonManager: the component that makes one palette the
// look of the whole program. Here that means the tool strips: setting GlobalPalette installs a
// tool strip renderer that draws strips in the palette's colours and text colour.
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
        /// ManagerRenderMode is drawn from this palette; null goes back to the plain renderer.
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
                if (value == null)
                {
                    ToolStripManager.RenderMode = ToolStripManagerRenderMode.Professional;
                }
                else
                {
                    ToolStripManager.Renderer = new PaletteToolStripRenderer(value);
                }
            }
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }

        /// <summary>
        /// Draws tool strips with the palette's colours. Status strips get the palette's gradient
        /// here (Mono's own renderer would use the menu strip colours for them), and items on a
        /// status or menu strip that have no colour of their own get the palette's text colour.
        /// </summary>
        private sealed class PaletteToolStripRenderer : ToolStripProfessionalRenderer
        {
            private readonly KryptonPalette palette;

            public PaletteToolStripRenderer(KryptonPalette palette)
                : base(new PaletteColorTable(palette))
            {
                this.palette = palette;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                Rectangle bounds = e.AffectedBounds;
                if (!(e.ToolStrip is StatusStrip) || bounds.Width <= 0 || bounds.Height <= 0)
                {
                    base.OnRenderToolStripBackground(e);
                    return;
                }
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds, ColorTable.StatusStripGradientBegin,
                    ColorTable.StatusStripGradientEnd, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, bounds);
                }
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                Color text = Color.Empty;
                if (e.ToolStrip is StatusStrip)
                {
                    text = palette.ToolMenuStatus.StatusStrip.StatusStripText;
                }
                else if (e.ToolStrip is MenuStrip)
                {
                    text = palette.ToolMenuStatus.MenuStrip.MenuStripText;
                }
                // An item whose ForeColor is the strip's has no colour of its own.
                if (!text.IsEmpty && e.Item.ForeColor == e.ToolStrip.ForeColor)
                {
                    e.TextColor = text;
                }
                base.OnRenderItemText(e);
            }
        }

        /// <summary>The palette's colours where it has them, else the usual professional ones.</summary>
        private sealed class PaletteColorTable : ProfessionalColorTable
        {
            private readonly PaletteToolMenuStatus colors;

            public PaletteColorTable(KryptonPalette palette)
            {
                colors = palette.ToolMenuStatus;
            }

            public override Color StatusStripGradientBegin
            {
                get
                {
                    return Pick(colors.StatusStrip.StatusStripGradientBegin, base.StatusStripGradientBegin);
                }
            }

            public override Color StatusStripGradientEnd
            {
                get
                {
                    return Pick(colors.StatusStrip.StatusStripGradientEnd, base.StatusStripGradientEnd);
                }
            }

            public override Color MenuStripGradientBegin
            {
                get
                {
                    return Pick(colors.MenuStrip.MenuStripGradientBegin, base.MenuStripGradientBegin);
                }
            }

            public override Color MenuStripGradientEnd
            {
                get
                {
                    return Pick(colors.MenuStrip.MenuStripGradientEnd, base.MenuStripGradientEnd);
                }
            }

            public override Color MenuBorder
            {
                get
                {
                    return Pick(colors.Menu.MenuBorder, base.MenuBorder);
                }
            }

            public override Color GripDark
            {
                get
                {
                    return Pick(colors.Grip.GripDark, base.GripDark);
                }
            }

            public override Color GripLight
            {
                get
                {
                    return Pick(colors.Grip.GripLight, base.GripLight);
                }
            }

            private static Color Pick(Color paletteColor, Color usual)
            {
                return paletteColor.IsEmpty ? usual : paletteColor;
            }
        }
    }
}
