/*
 * Contract for a 3D axis that adds an x direction to the simple location and direction, and can be
 * transformed.
 */
namespace Nortabex.Geometry.Common
{
    public interface IAxis : ISimpleAxis, ITransformable<IAxis, IVector, ISimpleAxis>
    {
        IVector XDirection { get; }

        new string ToString();

        new string ToString(int digits);
    }
}
