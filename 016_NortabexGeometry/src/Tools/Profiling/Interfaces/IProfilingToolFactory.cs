/*
 * Declares factories for double dressers and single profiling tools, each with one variant for
 * roughing and one without.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IProfilingToolFactory
	{
		IDoubleDresser CreateDoubleDresserForRoughing(IDoubleDresserPanelItemCollection items, bool isLeftSideWheel);
		IDoubleDresser CreateDoubleDresser(IDoubleDresserPanelItemCollection items, bool isLeftSideWheel);
		IProfilingTool CreateProfilingToolForRoughing(IDresserPanelItemCollection items, bool isLeftSideWheel);
		/// <summary>
		/// Unlike the other three methods, this one takes the side flag first and the items last,
		/// and adds a tool radius correction flag, so positional calls must follow this order.
		/// </summary>
		IProfilingTool CreateProfilingTool(bool isLeftSideWheel, bool isToolRadiusCorrection, IDresserPanelItemCollection items);
	}
}
