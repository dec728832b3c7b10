/*
 * Names the three kinds of analysis a contour can be checked with.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum AnalysisEnum
    {
        ContourComparison,
        Curvature,
        AngleChanges
    }
}
