/*
 * Minimal axis: a location point with a direction vector.
 */
namespace Nortabex.Geometry.Common
{
    public interface ISimpleAxis
    {
        IPoint Location { get; }

        IVector Direction { get; }
    }
}
