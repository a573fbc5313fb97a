// Stand-in for the Krypton Toolkit's palette style groups: the button, form, header, input
// control, panel, tab, common and context-menu settings of a KryptonPalette. Each group only holds
// its states, every one created up front so the designer's long setter chains always land.
namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The states of one kind of button.</summary>
    public class PaletteButtonStyle
    {
        internal PaletteButtonStyle()
        {
        }

        public PaletteTriple StateCommon { get; } = new PaletteTriple();

        public PaletteTriple StateNormal { get; } = new PaletteTriple();

        public PaletteTriple StateDisabled { get; } = new PaletteTriple();

        public PaletteTriple StatePressed { get; } = new PaletteTriple();

        public PaletteTriple StateTracking { get; } = new PaletteTriple();

        public PaletteTriple StateCheckedPressed { get; } = new PaletteTriple();

        public PaletteTriple OverrideDefault { get; } = new PaletteTriple();
    }

    /// <summary>The kinds of button a palette styles.</summary>
    public class PaletteButtonStyles
    {
        internal PaletteButtonStyles()
        {
        }

        public PaletteButtonStyle ButtonCommon { get; } = new PaletteButtonStyle();

        public PaletteButtonStyle ButtonButtonSpec { get; } = new PaletteButtonStyle();

        public PaletteButtonStyle ButtonForm { get; } = new PaletteButtonStyle();

        public PaletteButtonStyle ButtonFormClose { get; } = new PaletteButtonStyle();

        public PaletteButtonStyle ButtonInputControl { get; } = new PaletteButtonStyle();
    }

    /// <summary>The states of a form's frame.</summary>
    public class PaletteFormStyle
    {
        internal PaletteFormStyle()
        {
        }

        public PaletteTriple StateCommon { get; } = new PaletteTriple();

        public PaletteTriple StateActive { get; } = new PaletteTriple();

        public PaletteTriple StateInactive { get; } = new PaletteTriple();
    }

    /// <summary>The kinds of form a palette styles.</summary>
    public class PaletteFormStyles
    {
        internal PaletteFormStyles()
        {
        }

        public PaletteFormStyle FormCommon { get; } = new PaletteFormStyle();

        public PaletteFormStyle FormMain { get; } = new PaletteFormStyle();
    }

    /// <summary>The states of a header.</summary>
    public class PaletteHeaderStyle
    {
        internal PaletteHeaderStyle()
        {
        }

        public PaletteTriple StateCommon { get; } = new PaletteTriple();

        public PaletteTriple StateDisabled { get; } = new PaletteTriple();
    }

    /// <summary>The kinds of header a palette styles.</summary>
    public class PaletteHeaderStyles
    {
        internal PaletteHeaderStyles()
        {
        }

        public PaletteHeaderStyle HeaderCommon { get; } = new PaletteHeaderStyle();
    }

    /// <summary>The states of an input control (text box, combo box and the like).</summary>
    public class PaletteInputControlStyle
    {
        internal PaletteInputControlStyle()
        {
        }

        public PaletteTriple StateCommon { get; } = new PaletteTriple();

        public PaletteTriple StateNormal { get; } = new PaletteTriple();

        public PaletteTriple StateActive { get; } = new PaletteTriple();
    }

    /// <summary>The kinds of input control a palette styles.</summary>
    public class PaletteInputControlStyles
    {
        internal PaletteInputControlStyles()
        {
        }

        public PaletteInputControlStyle InputControlCommon { get; } = new PaletteInputControlStyle();

        public PaletteInputControlStyle InputControlStandalone { get; } = new PaletteInputControlStyle();
    }

    /// <summary>The background of a panel.</summary>
    public class PalettePanelStyle
    {
        internal PalettePanelStyle()
        {
        }

        public PaletteBack StateCommon { get; } = new PaletteBack();
    }

    /// <summary>The kinds of panel a palette styles.</summary>
    public class PalettePanelStyles
    {
        internal PalettePanelStyles()
        {
        }

        public PalettePanelStyle PanelClient { get; } = new PalettePanelStyle();
    }

    /// <summary>The states of a tab.</summary>
    public class PaletteTabStyle
    {
        internal PaletteTabStyle()
        {
        }

        public PaletteTriple StateCommon { get; } = new PaletteTriple();

        public PaletteTriple StateNormal { get; } = new PaletteTriple();

        public PaletteTriple StatePressed { get; } = new PaletteTriple();

        public PaletteTriple StateSelected { get; } = new PaletteTriple();

        public PaletteTriple StateTracking { get; } = new PaletteTriple();
    }

    /// <summary>The kinds of tab a palette styles.</summary>
    public class PaletteTabStyles
    {
        internal PaletteTabStyles()
        {
        }

        public PaletteTabStyle TabCommon { get; } = new PaletteTabStyle();
    }

    /// <summary>Settings every styled piece falls back to.</summary>
    public class PaletteCommonStyle
    {
        internal PaletteCommonStyle()
        {
        }

        public PaletteTriple StateCommon { get; } = new PaletteTriple();
    }

    /// <summary>The highlighted state of a context menu.</summary>
    public class PaletteContextMenuHighlight
    {
        internal PaletteContextMenuHighlight()
        {
        }

        public PaletteTriple ItemHighlight { get; } = new PaletteTriple();
    }

    /// <summary>The context-menu settings of a palette.</summary>
    public class PaletteContextMenuStyle
    {
        internal PaletteContextMenuStyle()
        {
        }

        public PaletteContextMenuHighlight StateHighlight { get; } = new PaletteContextMenuHighlight();
    }
}
