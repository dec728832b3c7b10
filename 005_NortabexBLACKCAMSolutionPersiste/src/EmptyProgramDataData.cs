/*
 * Builds a ProgramDataData with empty name, code and comment strings, new empty track and NC track
 * lists, and a fixed SpatialDiagramPerspectiveData.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    [Immutable]
    public class EmptyProgramDataData : ProgramDataData
    {
        /// <summary>
        /// A perspective is always passed here, so the base constructor's fallback perspective is
        /// never used for this type.
        /// </summary>
        public EmptyProgramDataData() :
            base(
                string.Empty,
                string.Empty,
                string.Empty,
                new List<TrackCurveData>(),
                new List<NumericalControlCurveData>(),
                new SpatialDiagramPerspectiveData(true, 1.0, 1.0, "0;0;1", "0;0;0"))
        {
        }
    }
}
