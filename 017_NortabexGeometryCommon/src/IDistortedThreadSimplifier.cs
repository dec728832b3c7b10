/*
 * Reduces a distorted profile, given as points, to a list of curves.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IDistortedThreadSimplifier
    {
        List<ICurve> GetSimplifiedDistortedProfileCurves(List<IPoint> distortedProfile);
    }
}
