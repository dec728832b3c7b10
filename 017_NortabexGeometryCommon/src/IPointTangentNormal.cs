/*
 * A point together with its tangent and normal. It can reverse the normal, reset it to a default
 * for a profile side, or rotate about z.
 */
namespace Nortabex.Geometry.Common
{
    public interface IPointTangentNormal
    {
        IPoint Point { get; }

        IVector Tangent { get; }

        IVector Normal { get; }

        IPointTangentNormal ReverseNormal();

        IPointTangentNormal ChangeToDefaultNormal(bool isLeftSideOfProfile);

        IPointTangentNormal RotateAroundZ(double angle);
    }
}
