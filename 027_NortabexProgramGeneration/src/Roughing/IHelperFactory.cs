/*
 * Contract for turning a grinding wheel and its curves into a roughing parallel-contour modifier;
 * HelperFactory implements it.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Roughing;

namespace Nortabex.ProgramGeneration.Roughing
{
    public interface IHelperFactory
    {
        RoughingParallelContourModifier CreateParallelContourHelper(IGrindingWheelContainer grindingWheel, List<ICurve> wheelCurves);
    }
}
