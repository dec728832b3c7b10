/*
 * Frame graph data with no members of its own beyond what the displayable graph base provides.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    public class FrameGraphData : DisplayableGraphData
    {
        #region Constructors

        /// <summary>
        /// No argument checks happen here; both values go to the base constructor.
        /// </summary>
        public FrameGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData) : base(displayableShape, curvesData)
        {
        }

        #endregion
    }
}
