/*
 * Creates profile wheel technology data from a read-only list of profile curves.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public interface IProfileWheelTechnologyDataBuilderFactory
    {
        IProfileWheelTechnologyData GenerateProgramCurveDataBuilder(IReadOnlyList<ICurve> profileCurves);
    }
}
