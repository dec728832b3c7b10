using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// Interface for converting contours and splines.
    /// </summary>
    public interface IConverterSplines
    {
        /// <summary>
        /// Converts the B-splines into simple splines, with < accuracy> using the Plesspringer-method.
        /// <param name="profile">The profile.</param>
        /// </summary>
        List<IContourCurve> ConvertBSplines(List<IContourCurve> profile);

        /// <summary>
        /// Converts the B-splines with corresponding index to simple splines, with < accuracy> using the Plesspringer-method.
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <param name="correspondingIndex">The corresponding index of the original contour to the new curves.</param>
        (List<IContourCurve> profile, List<int> correspondingIndex) ConvertBSplinesWithCorrespondingIndex(
            List<IContourCurve> profile, List<int> correspondingIndex);

        /// <summary>
        /// Converts the B-spline into spline approximations (NURBS).
        /// </summary>
        /// <param name="spline">The spiline to be converted.</param>
        List<ICurve> ConvertBSpline(ICurve spline);
    }
}
