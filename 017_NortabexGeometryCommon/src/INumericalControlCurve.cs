/*
 * Contour curve extended with NC data: a line index, NcCurveType flags, and special start and end
 * points.
 */
namespace Nortabex.Geometry.Common
{
    public interface INumericalControlCurve : IContourCurve
    {
        int LineIndex { get; set; }

        NcCurveType NcType { get; set; }

        ISpecialProgramPoint SpecialStartPoint { get; set; }

        ISpecialProgramPoint SpecialEndPoint { get; set; }
    }
}
