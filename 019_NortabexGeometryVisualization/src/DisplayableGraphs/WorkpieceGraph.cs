/*
 * Plain DisplayableGraph tagged with IWorkpieceGraph; it adds no state and passes the displayable
 * and curves straight to the base.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class WorkpieceGraph : DisplayableGraph, IWorkpieceGraph
    {
        public WorkpieceGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves) : base(displayable, curves) { }
    }
}
