/*
 * Contour kind, closed or open, that the collection factory passes to SortContourCurves.
 */
namespace Nortabex.Geometry.Enumeration
{
    public enum TypeOfContour
    {
        Closed,
        Open
    }
}
