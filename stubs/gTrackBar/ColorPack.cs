// Stand-in for gTrackBar's ColorPack: the three colours of the slider thumb in one state.
using System.Drawing;

namespace gTrackBar
{
    public class ColorPack
    {
        /// <summary>Outline of the thumb.</summary>
        public Color Border { get; set; } = Color.DimGray;

        /// <summary>Main fill of the thumb.</summary>
        public Color Face { get; set; } = Color.Silver;

        /// <summary>Lighter top of the thumb when the brush style is Linear.</summary>
        public Color Highlight { get; set; } = Color.WhiteSmoke;
    }
}
