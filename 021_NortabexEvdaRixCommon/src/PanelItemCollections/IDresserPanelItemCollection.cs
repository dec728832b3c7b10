/*
 * Declares a dresser panel item collection that also reports a tool diameter for a chosen edge and
 * builds the dresser's geometry as curves.
 */
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using System.Collections.Generic;
using Nortabex.EvdaRix.Common.PanelItems;
using Nortabex.Geometry.Common;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Generic dresser item collection.
    /// </summary>
    public interface IDresserPanelItemCollection : IPanelItemCollection
    {
        /// <summary>
        /// True asks for the diameter at the left edge.
        /// </summary>
        double GetToolDiameter(bool isLeftEdge);

        List<ICurve> GetGeometry();
    }
}
