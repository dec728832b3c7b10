/*
 * Fixed unit-length direction vectors in the XY plane, named by their angle from +X.
 */
namespace Nortabex.Geometry.Core.Tools
{
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;

    using global::gp;

    public static class DirectionTools
    {
        /// <summary>
        /// Each access builds a new Vector. gp_Dir normalizes its input, so (1, 1, 0) becomes a
        /// unit vector at 45 degrees.
        /// </summary>
        public static IVector Direction0Degree { get => new Vector(new gp_Dir(1, 0, 0)); }
        public static IVector Direction45Degree { get => new Vector(new gp_Dir(1, 1, 0)); }
        public static IVector Direction90Degree { get => new Vector(new gp_Dir(0, 1, 0)); }
        public static IVector Direction135Degree { get => new Vector(new gp_Dir(-1, 1, 0)); }
        public static IVector Direction225Degree { get => new Vector(new gp_Dir(-1, -1, 0)); }
        public static IVector Direction270Degree { get => new Vector(new gp_Dir(0, -1, 0)); }
        public static IVector Direction315Degree { get => new Vector(new gp_Dir(1, -1, 0)); }
    }
}
