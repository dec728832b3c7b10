/*
 * Three biarc shape kinds: C-shaped, S-shaped, or a straight line.
 */
namespace Nortabex.Geometry.Tools.ToArcConverter
{
    public enum BiarcShapeType
    {
        CShape,
        SShape,
        Line
    }
}
