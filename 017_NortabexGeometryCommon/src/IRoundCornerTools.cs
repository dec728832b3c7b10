/*
 * Rounds the corner between two contour curves with a given radius. A point near the corner is
 * optional.
 */
using Nortabex.Annotations;

namespace Nortabex.Geometry.Common
{
    [ExcludedFromCodeAnalysis]
    public interface IRoundCornerTools
    {
        IRoundedCorner RoundCorner(IContourCurve curve1, IContourCurve curve2, double radius, IPoint pointNearCorner = null);
    }
}
