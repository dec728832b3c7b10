/*
 * Contract for building a double dresser from panel items, an edge side flag and two profiling
 * tools.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IDoubleDresserFactory
    {
        DoubleDresser CreateDoubleDresser(IDoubleDresserPanelItemCollection panelItemCollection, bool leftEdge, IProfilingTool profilingTool1, IProfilingTool profilingTool2);
    }
}
