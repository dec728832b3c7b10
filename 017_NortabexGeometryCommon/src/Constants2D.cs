/*
 * Shared numeric limits for geometry work: a feed ceiling, and linear tolerances that go from the
 * strictest, recognition at 1e-14, to the loosest, distance at 1e-8.
 */
namespace Nortabex.Geometry.Common
{
    public static class Constants2D
    {
        public const double MaxFeed = 9999.99;
        public const double DistanceTolerance = 1e-8;
        public const double EqualityTolerance = 1e-12;
        public const double RecognitionTolerance = 1e-14;
        public const double AngularTolerance = 1.7453292519943297e-07;
        public const double FineLinearTolerance = 1e-10;
        public const double FineAngularTolerance = 1.7453292519943297e-09;
    }
}
