/*
 * Thread data: pitch, reference diameter, internal or external grinding, and dressing side.
 */
namespace Nortabex.Geometry.Common
{
    public interface IThreadProperties
    {
        double Pitch { get; }

        double ReferenceDiameter { get; }

        bool ExternalGrinding { get; }

        DressingPosition DressingPosition { get; }
    }
}
