namespace App
{
    using System;
    using System.Drawing;

    internal static class ColorTools
    {
        /// <summary>
        /// The colour with amount added to each of red, green and blue, kept within 0 to 255.
        /// </summary>
        internal static Color Shade(Color color, int amount)
        {
            return Color.FromArgb(color.A, Shift(color.R, amount), Shift(color.G, amount), Shift(color.B, amount));
        }

        private static int Shift(byte value, int amount)
        {
            return Math.Max(0, Math.Min(255, value + amount));
        }
    }
}
