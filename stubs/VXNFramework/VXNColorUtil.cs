// Stand-in for VXNFramework's colour helper: our own small version of Lighten, written from how the
// program calls it.
using System;
using System.Drawing;

namespace VXNFramework
{
    public static class VXNColorUtil
    {
        /// <summary>
        /// Moves each RGB channel toward 255 by amount (0 = unchanged, 1 = white). Alpha is kept.
        /// Amounts outside 0..1 are clamped.
        /// </summary>
        public static Color Lighten(Color color, double amount)
        {
            if (double.IsNaN(amount) || amount < 0.0)
            {
                amount = 0.0;
            }
            else if (amount > 1.0)
            {
                amount = 1.0;
            }
            return Color.FromArgb(
                color.A,
                LightenChannel(color.R, amount),
                LightenChannel(color.G, amount),
                LightenChannel(color.B, amount));
        }

        private static int LightenChannel(byte value, double amount)
        {
            int result = (int)Math.Round(value + (255 - value) * amount);
            return Math.Min(255, Math.Max(0, result));
        }
    }
}
