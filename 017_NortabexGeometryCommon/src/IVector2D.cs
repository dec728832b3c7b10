/*
 * Contract for a 2D vector with length, scalar product, enclosed and delta angles, normalisation
 * and addition, which can also be scaled, transformed and translated.
 */
namespace Nortabex.Geometry.Common
{
    public interface IVector2D : IScalable<IVector2D>, ITransformable<IVector2D, IVector2D, IAxis2D>, ITranslatable<IVector2D, IVector2D>
    {
        double X { get; }

        double Y { get; }

        double Length { get; }

        double ScalarProduct(IVector2D vector);

        double EnclosedAngle(IVector2D vector);

        double DeltaAngle(IVector2D vector);

        IVector2D Normalize();

        IVector2D Add(IVector2D vector);

        /// <summary>
        /// The default tolerance is 1e-10, not the 1e-12 that IPoint2D uses.
        /// </summary>
        bool IsEqual(IVector2D point, double distance = Constants2D.FineLinearTolerance);
    }
}
