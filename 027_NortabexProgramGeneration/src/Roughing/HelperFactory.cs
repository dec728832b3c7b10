/*
 * Builds a roughing parallel-contour modifier from a grinding wheel and its curves, mirroring and
 * reversing the curves first when the wheel profiles to the left.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Roughing;

namespace Nortabex.ProgramGeneration.Roughing
{
    public class HelperFactory : IHelperFactory
    {
        public RoughingParallelContourModifier CreateParallelContourHelper(IGrindingWheelContainer grindingWheel, List<ICurve> wheelCurves)
        {
			//mirror and reverse the wheel curves
			if (grindingWheel.ProfilingDirection == ProfilingDirection.Left)
            {
                // Mirrors about the axis along x, then reverses the list order; curves for other
                // profiling directions are passed on unchanged.
                wheelCurves = wheelCurves.Mirror(new Axis(new Vector(1, 0, 0))).ToList();
                wheelCurves = wheelCurves.ReverseList().ToList();
            }
            return new RoughingParallelContourModifier(wheelCurves, grindingWheel);
        }
    }
}
