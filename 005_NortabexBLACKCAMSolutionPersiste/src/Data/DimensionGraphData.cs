/*
 * Persists a dimension as a displayable graph, carrying its DimensionData alongside the shape
 * settings.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class DimensionGraphData : DisplayableGraphData
    {
        /// <summary>
        /// Hands the base a fresh empty curve list, so CurvesData is always empty and never null
        /// for this type.
        /// </summary>
        public DimensionGraphData(DisplayableShapeData displayableShape, DimensionData dimensionData)
            : base(displayableShape, new List<CurveData>()) 
        {
            DimensionData = dimensionData;
        }

        public DimensionData DimensionData { get; }
    }
}
