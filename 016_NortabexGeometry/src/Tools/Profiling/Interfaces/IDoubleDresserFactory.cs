/*
 * Declares a factory that builds an IDoubleDresser from a panel item collection, an edge flag and
 * two profiling tools.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IDoubleDresserFactory
	{
		IDoubleDresser CreateDoubleDresser(IDoubleDresserPanelItemCollection panelItemCollection, bool leftEdge, IProfilingTool profilingTool1, IProfilingTool profilingTool2);
	}
}
