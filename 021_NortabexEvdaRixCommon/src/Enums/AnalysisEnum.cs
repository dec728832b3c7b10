/*
 * Lists three analysis kinds, with implicit values 0, 1 and 2 in declaration order.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum AnalysisEnum
    {
        ContourComparison,
        Curvature,
        AngleChanges
    }
}
