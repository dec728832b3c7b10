/*
 * Contract for a 2D point that can be scaled, transformed and translated, with distance, copy and
 * formatting.
 */
namespace Nortabex.Geometry.Common
{
    public interface IPoint2D : IScalable<IPoint2D>, ITransformable<IPoint2D, IVector2D, IAxis2D>, ITranslatable<IPoint2D, IVector2D>
    {
        double X { get; }

        double Y { get; }

        /// <summary>
        /// The default here is the equality tolerance, 1e-12, which is stricter than the 1e-10
        /// default that IPoint and the vector types use.
        /// </summary>
        bool IsEqual(IPoint2D point, double tolerance = Constants2D.EqualityTolerance);

        double Distance(IPoint2D point);

        IPoint2D Copy();

        string ToString(int digits);
    }
}
