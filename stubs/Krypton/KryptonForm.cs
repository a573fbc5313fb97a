// Stand-in for the Krypton Toolkit's KryptonForm: an ordinary Form that keeps the system window
// frame and caption. The palette, palette mode and caption settings it is given are stored.
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
        public KryptonPalette Palette { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public PaletteFormState StateCommon { get; } = new PaletteFormState();
    }

    /// <summary>The caption (header) settings of a KryptonForm.</summary>
    public class PaletteFormState
    {
        internal PaletteFormState()
        {
        }

        public PaletteTriple Header { get; } = new PaletteTriple();

        public InheritBool OverlayHeaders { get; set; }
    }
}
