/*
 * Defines two methods that each return a sequence of IDisplayableGraph items.
 */
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
    public interface IDiagramGraphSelector
    {
        IEnumerable<IDisplayableGraph> GetSelected();
        IEnumerable<IDisplayableGraph> SelectAll();
    }
}
