// Stand-in for gTrackBar's ColorLinearGradient: the two colours a track part is drawn with
// (from ColorA at its left end to ColorB at its right end).
using System.Drawing;

namespace gTrackBar
{
    public class ColorLinearGradient
    {
        public Color ColorA { get; set; } = Color.Gray;

        public Color ColorB { get; set; } = Color.Gray;
    }
}
