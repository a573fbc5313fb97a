// Stand-in for the Krypton Toolkit's KryptonPalette: a component that holds a whole set of look
// settings. It stores what the designer sets; KryptonManager shows the tool strip part of it.
using System.ComponentModel;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container)
        {
            container?.Add(this);
        }

        public PaletteMode BasePaletteMode { get; set; }

        public RendererMode BaseRenderMode { get; set; }

        public PaletteButtonStyles ButtonStyles { get; } = new PaletteButtonStyles();

        public PaletteCommonStyle Common { get; } = new PaletteCommonStyle();

        public PaletteContextMenuStyle ContextMenu { get; } = new PaletteContextMenuStyle();

        public PaletteFormStyles FormStyles { get; } = new PaletteFormStyles();

        public PaletteHeaderStyles HeaderStyles { get; } = new PaletteHeaderStyles();

        public PaletteInputControlStyles InputControlStyles { get; } = new PaletteInputControlStyles();

        public PalettePanelStyles PanelStyles { get; } = new PalettePanelStyles();

        public PaletteTabStyles TabStyles { get; } = new PaletteTabStyles();

        public PaletteToolMenuStatus ToolMenuStatus { get; } = new PaletteToolMenuStatus();
    }
}
