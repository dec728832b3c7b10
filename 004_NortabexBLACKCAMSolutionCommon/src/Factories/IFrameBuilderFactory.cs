/*
 * Builds frame builders for dressers and grinding wheels, each from either a panel item collection
 * or an already created IGrindingWheelContainer.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IFrameBuilderFactory
    {
        /// <summary>
        /// Length defaults to 50.0 for both dresser methods; the double variant returns a named
        /// tuple with a left and a right builder.
        /// </summary>
        IDresserFrameBuilder CreateDresser(IDresserPanelItemCollection items, double length = 50.0);
        (IDresserFrameBuilder left, IDresserFrameBuilder right) CreateDoubleDresser(IDoubleDresserPanelItemCollection items, double length = 50.0);

        IGrindingToolFrameBuilder CreateFrameBuilderForEdgelessWheels(IEdgeLessWheelPanelItemCollection items, bool originAtLeftSide);
        IProfileWheelFrameBuilder CreateProfileWheelFrameBuilder(IEdgedWheelPanelItemCollection items, IReadOnlyList<ICurve> profile);
        IProfileWheelFrameBuilder CreateProfileWheelFrameBuilder(IGrindingWheelContainer grindingWheel, IReadOnlyList<ICurve> profile);
        /// <summary>
        /// The raw overloads take no profile and return the broader IGrindingWheelFrameBuilder type
        /// instead of IProfileWheelFrameBuilder.
        /// </summary>
        IGrindingWheelFrameBuilder CreateProfileWheelFrameBuilderRaw(IEdgedWheelPanelItemCollection items);
        IGrindingWheelFrameBuilder CreateProfileWheelFrameBuilderRaw(IGrindingWheelContainer grindingWheel);
    }
}
