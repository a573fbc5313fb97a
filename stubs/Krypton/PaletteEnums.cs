// Stand-in for the Krypton Toolkit's palette enumerations: the enum types that the designer code
// casts numbers to. Only a small set of names of our own, so the casts read well.
using System;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Which built-in look a palette or control starts from.</summary>
    public enum PaletteMode
    {
        Global = 0,
        System = 1,
        Professional = 2,
        BlueLight = 3,
        SilverLight = 4,
        Dark = 5,
        BlueFlat = 6,
        SilverFlat = 7,
        DarkFlat = 8,
        Custom = 9
    }

    /// <summary>Which renderer draws a palette's pieces.</summary>
    public enum RendererMode
    {
        Inherit = 0,
        System = 1,
        Professional = 2,
        Standard = 3,
        Custom = 4
    }

    /// <summary>The palette mode that a manager gives every control.</summary>
    public enum PaletteModeManager
    {
        System = 0,
        Professional = 1,
        BlueLight = 2,
        SilverLight = 3,
        Dark = 4,
        BlueFlat = 5,
        SilverFlat = 6,
        DarkFlat = 7,
        Custom = 8
    }

    /// <summary>How Color1 and Color2 of a background or border are combined.</summary>
    public enum PaletteColorStyle
    {
        Inherit = 0,
        Solid = 1,
        Sigma = 2,
        Linear = 3,
        Rounded = 4,
        Dashed = 5
    }

    /// <summary>Which sides of a border are drawn.</summary>
    [Flags]
    public enum PaletteDrawBorders
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8,
        All = 15
    }

    /// <summary>A yes/no setting that may also take its value from the palette.</summary>
    public enum InheritBool
    {
        Inherit,
        True,
        False
    }

    /// <summary>How an image is drawn.</summary>
    public enum PaletteImageEffect
    {
        Inherit = 0,
        Normal = 1,
        Disabled = 2,
        GrayScale = 3,
        Light = 4,
        Dark = 5
    }

    /// <summary>Where text or an image sits along one direction.</summary>
    public enum PaletteRelativeAlign
    {
        Inherit = -1,
        Near = 0,
        Center = 1,
        Far = 2
    }

    /// <summary>Which kind of background a grid draws behind its cells.</summary>
    public enum PaletteBackStyle
    {
        GridList = 0,
        GridSheet = 1,
        GridCustom = 2,
        PanelClient = 3,
        PanelAlternate = 4,
        ControlClient = 5
    }
}
