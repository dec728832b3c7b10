/*
 * Marks whether a contour is closed or open.
 */
namespace Nortabex.Geometry.Common
{
    public enum TypeOfContour
    {
        Closed,
        Open
    }
}
