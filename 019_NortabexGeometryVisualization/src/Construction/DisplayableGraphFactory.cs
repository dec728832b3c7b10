/*
 * Rebuilds a graph of the same kind as an existing one from a new displayable and curve list.
 * Dimension graphs get special handling, and every other type is rebuilt by reflection.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization.Construction
{
    public static class DisplayableGraphFactory
    {
        public static IDisplayableGraph Create(IDisplayableGraph graph, IDisplayable displayable, IReadOnlyList<ICurve> curves)
        {
            switch (graph)
            {
                case DimensionGraph _:
                    return new DimensionCompoundGraph(displayable, curves);
                // Only the first curve is kept, and the guid is carried over. With no curves this
                // falls through to reflection.
                case TempDimensionGraph temp:
                    if (curves.Count > 0)
                    {
                        return new TempDimensionGraph(displayable, curves[0], temp.Guid);
                    }
                    break;
            }

            try
            {
                // The runtime type must have a (displayable, curves) constructor. Any failure is
                // replaced by a generic exception that names the type.
                return (IDisplayableGraph)Activator.CreateInstance(graph.GetType(), displayable, curves);
            }
            catch
            {
                throw new Exception("Creating curve of type " + graph.GetType() + " failed.");
            }
        }
    }
}
