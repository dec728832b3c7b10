namespace Nortabex.Geometry.Core.Extensions
{
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;

    /// <summary>
    /// Class for <see cref="IAxis"/> extension methods.
    /// </summary>
    public static class AxisExtensions
    {
        /// <summary>
        /// Multiplies the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="scalar">The scalar.</param>
        /// <returns>Returns a mutiplied axis.</returns>
        public static IAxis Multiply(this IAxis axis, double scalar)
        {
            // Only the location is scaled, while direction and x direction are kept. For example,
            // location (1, 2, 0) times 2 gives (2, 4, 0).
            return new Axis(axis.Location.Multiply(scalar), axis.Direction, axis.XDirection);
        }

        /// <summary>
        /// To the code.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="digits">The digits.</param>
        /// <returns>Returns the code string.</returns>
        public static string ToCode(this IAxis axis, int digits = 16)
        {
            // Defaults to 16 digits, unlike the -1 default of the curve generators.
            return "new Axis(new Point(" + axis.Location.ToString(digits) + "), new Vector(" + axis.Direction.ToString(digits) + "), new Vector(" + axis.XDirection.ToString(digits) + "))";
        }
    }
}
