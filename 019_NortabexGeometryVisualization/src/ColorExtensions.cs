namespace Nortabex.Geometry.Visualization
{
    using System;
    using System.Drawing;
    using Quantity;

    /// <summary>
    ///     Class which extends colors
    /// </summary>
    public static class ColorExtensions
    {
        /// <summary>
        ///     Gets the adjusted color which.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <param name="value">The value.</param>
        /// <returns>The adjusted color.</returns>
        public static Color GetAdjustedColor(this Color color, double value)
        {
            // Scales each channel by (1 + value) and clamps to 0..255, so value -0.2 turns 200
            // into 160 and value 0.5 turns 200 into 255. Alpha is dropped and the result is always
            // opaque.
            int GetAdjustedColor(int x) => Math.Max(Math.Min((int)(x * (1.0 + value)), 255), 0);

            return Color.FromArgb(GetAdjustedColor(color.R), GetAdjustedColor(color.G), GetAdjustedColor(color.B));
        }

        /// <summary>
        ///     Converts to color of System.Drawing to color of Quantity.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <returns>The color as Quantity.</returns>
        public static Quantity_Color ToQuantityColor(this Color color)
        {
            // Quantity_Color expects RGB components in 0..1, so each byte is divided by 255 (128
            // gives about 0.502). Alpha is not carried over.
            return new Quantity_Color(color.R / 255.0, color.G / 255.0, color.B / 255.0, Quantity_TypeOfColor.Quantity_TOC_RGB);
        }
    }
}
