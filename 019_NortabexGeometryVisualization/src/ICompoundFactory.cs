/*
 * Contract for merging a list of displayable graphs into one compound graph, using OnlyThis
 * selection by default.
 */
using System.Collections.Generic;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    public interface ICompoundFactory
    {
        IDisplayableGraph CreateCompound(IReadOnlyList<IDisplayableGraph> graphs, SelectionMode selectionMode = SelectionMode.OnlyThis);
    }
}
