/*
 * A plane given as a location point and a direction vector.
 */
namespace Nortabex.Geometry.Common
{
    public interface IPlane
    {
        IPoint Location { get; }

        IVector Direction { get; }
    }
}
