/*
 * Builds a distorted thread profile from a thread profile, the thread's properties and the wheel
 * diameter.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.Geometry.Common
{
    public interface IDistortedThreadCalculator
    {
        [ExcludedFromCodeAnalysis]
        List<ICurve> MakeDistortedThreadProfile(List<ICurve> threadProfile, IThreadProperties threadProperties, double wheelDiameter);
    }
}
