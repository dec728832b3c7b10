/*
 * Builds help graphs from curves through the injected builder using HelpCurveSettings. Unlike the
 * contour factory, curves are passed to the builder as given, without wrapping.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Tools;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Visualization.Construction
{
    [ExcludedFromCodeAnalysis]
    public class HelpGraphFactory : IHelpGraphFactory
    {
        public HelpGraphFactory(IDisplayableGraphBuilder displayableGraphBuilder)
        {
            DisplayableGraphBuilder = displayableGraphBuilder;
        }

        private IDisplayableGraphBuilder DisplayableGraphBuilder { get; }

        public IHelpGraph CreateHelp(ICurve curve)
        { 
            // The cast throws InvalidCastException if the builder result is not an IHelpGraph.
            return (IHelpGraph)DisplayableGraphBuilder.HelpCurveSettings(true, true).Create<HelpGraph>(curve);
        }

        public IReadOnlyList<IHelpGraph> CreateHelp(IEnumerable<ICurve> curves)
        {
            return curves.Select(CreateHelp).ToList();            
        }

        public IHelpGraph CreateHelpNotSelectableNotCapturing(ICurve curve)
        {
            return (IHelpGraph)DisplayableGraphBuilder.HelpCurveSettings(false, false).Create<HelpGraph>(curve);
        }

        /// <summary>
        /// The result is a lazy Select with no ToList, so each enumeration creates a fresh pair of
        /// help graphs.
        /// </summary>
        public IEnumerable<IHelpGraph> CreatePrincipalAxis()
        {
            // The two segments pass through the origin in the z = 0 plane, one along X and one
            // along Y. Each is handed to CreateInfiniteLine and then to CreateHelp with (true,
            // true) settings.
            return new List<ICurve>
            {
                LineConstructionTools.CreateInfiniteLine(new Line(new Point(-1, 0, 0), new Point(1, 0, 0))),
                LineConstructionTools.CreateInfiniteLine(new Line(new Point(0, -1, 0), new Point(0, 1, 0))),
            }.Select(CreateHelp);
        }
    }
}
