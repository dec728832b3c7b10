/*
 * Pairs DisplayableGraph with ITempHelpGraph and adds nothing of its own. Whatever that interface
 * requires must come from the base, which receives every constructor argument unchanged.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Visualization.DisplayableGraphs
{
    public class TempHelpGraph : DisplayableGraph, ITempHelpGraph
    {
        public TempHelpGraph(IDisplayable displayable, ICurve curve)
            : base(displayable, curve)
        { }

        public TempHelpGraph(IDisplayable displayable, IReadOnlyList<ICurve> curves)
            : base(displayable, curves)
        { }
    }
}
