/*
 * Dresser frame builder with radius, flat-width, angle and width properties, plus an IsValid check
 * on its geometry.
 */
namespace Nortabex.Geometry.Common
{
    public interface IFormDresserFrameBuilder : IDresserFrameBuilder, IFrameBuilder
    {
        double RadiusLeft { get; }

        double FlatWidth { get; }

        double RadiusRight { get; }

        double AngleLeft { get; }

        double AngleRight { get; }

        double Angle { get; }

        double Width { get; }

        bool IsValid();
    }
}
