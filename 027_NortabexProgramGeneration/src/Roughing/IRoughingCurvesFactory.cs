/*
 * Declares building roughing curves from initial and target contour profiles and a grinding wheel.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Roughing
{
    public interface IRoughingCurvesFactory
    {
        IRoughingCurves CreateRoughingCurves(List<IContourCurve> initialProfile, List<IContourCurve> targetProfile,
            IGrindingWheelContainer grindingWheel);
    }
}
