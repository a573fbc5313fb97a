// Stand-in for the Krypton Toolkit's tool strip, menu and status strip settings of a palette. The
// renderer that KryptonManager installs reads the status strip's colours; the other settings and
// the fonts are only stored (Mono gives a renderer no hook to set a strip's font).
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Colours of a tool strip's grip.</summary>
    public class PaletteGripColors
    {
        internal PaletteGripColors()
        {
        }

        public Color GripDark { get; set; }

        public Color GripLight { get; set; }
    }

    /// <summary>Colours of drop-down menus.</summary>
    public class PaletteMenuColors
    {
        internal PaletteMenuColors()
        {
        }

        public Color MenuBorder { get; set; }
    }

    /// <summary>Font and colours of a menu strip.</summary>
    public class PaletteMenuStripColors
    {
        internal PaletteMenuStripColors()
        {
        }

        public Font MenuStripFont { get; set; }

        public Color MenuStripGradientBegin { get; set; }

        public Color MenuStripGradientEnd { get; set; }

        public Color MenuStripText { get; set; }
    }

    /// <summary>Font and colours of a status strip.</summary>
    public class PaletteStatusStripColors
    {
        internal PaletteStatusStripColors()
        {
        }

        public Font StatusStripFont { get; set; }

        public Color StatusStripGradientBegin { get; set; }

        public Color StatusStripGradientEnd { get; set; }

        public Color StatusStripText { get; set; }
    }

    /// <summary>The tool strip, menu and status strip settings of a palette.</summary>
    public class PaletteToolMenuStatus
    {
        internal PaletteToolMenuStatus()
        {
        }

        public PaletteGripColors Grip { get; } = new PaletteGripColors();

        public PaletteMenuColors Menu { get; } = new PaletteMenuColors();

        public PaletteMenuStripColors MenuStrip { get; } = new PaletteMenuStripColors();

        public PaletteStatusStripColors StatusStrip { get; } = new PaletteStatusStripColors();
    }
}
