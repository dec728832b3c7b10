/*
 * Adds IWorkpieceGraph to DisplayableGraph and takes only a curve list; DresserGraph implements
 * the same interface.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public class WorkpieceGraph : DisplayableGraph, IWorkpieceGraph
    {
        public WorkpieceGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        {
        }
    }
}
