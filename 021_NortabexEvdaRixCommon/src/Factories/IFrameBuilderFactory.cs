/*
 * Returns frame builders for dressers, profile wheels, grinding wheels and edgeless wheels, each
 * built from the data that describes that tool.
 */
using Nortabex.Geometry.Common;
using Nortabex.EvdaRix.Common.PanelItemCollections;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IFrameBuilderFactory
    {
        IFrameBuilder CreateDresser(IDresserPanelItemCollection items);
        /// <summary>
        /// Needs the profile curves as well as the edged wheel items.
        /// </summary>
        IProfileWheelFrameBuilder CreateProfileWheelFrameBuilder(System.Collections.Generic.IReadOnlyList<ICurve> profile, IEdgedWheelPanelItemCollection items);
        /// <summary>
        /// Takes a tool-library grinding wheel and a translation vector instead of panel items.
        /// </summary>
        IGrindingWheelFrameBuilder CreateGrindingWheelFrameBuilder(GrindingWheel grindingWheel, IVector translation);
        IFrameBuilder CreateFrameBuilderForEdgelessWheels(IEdgeLessWheelPanelItemCollection items, bool originAtLeftSide);
    }
}
