/*
 * Contract for creating double dressers and single profiling tools from panel item collections,
 * each in a roughing and a regular form, with a left side wheel flag; only the regular single-tool
 * method also takes a tool radius correction flag.
 */
using JetBrains.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IProfilingToolFactory
    {
        IDoubleDresser CreateDoubleDresserForRoughing(IDoubleDresserPanelItemCollection items, bool isLeftSideWheel);
        IDoubleDresser CreateDoubleDresser(IDoubleDresserPanelItemCollection items, bool isLeftSideWheel);
        IProfilingTool CreateProfilingToolForRoughing(IDresserPanelItemCollection items, bool isLeftSideWheel);
        IProfilingTool CreateProfilingTool(bool isLeftSideWheel, bool isToolRadiusCorrection, IDresserPanelItemCollection items);
    }
}
