/*
 * Creates help graphs, which are auxiliary geometry shown at element priority in the colour
 * fetched under "ColorHelp". A single curve, a batch of separate curves or one compound of several
 * curves each yields a HelpGraph holding a DisplayableShape plus the source geometry. Batch
 * creation fetches the colour once and passes it to a private builder, whereas single and compound
 * creation fetch it on each call. The principal axes are produced as help graphs too.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools;
using Nortabex.EvdaRix.Persistence.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    [ExcludedFromCodeAnalysis]
    public class HelpGraphFactory : IHelpGraphFactory
    {
        #region <Constructors>

        public HelpGraphFactory(IFetcher fetcher)
        {
            Fetcher = fetcher;
        }

        #endregion

        private IFetcher Fetcher { get; }

        #region Implementation of IHelpGraphFactory

        public IDisplayableGraph CreateHelp(ICurve curve, SelectionMode selectionMode = SelectionMode.DataGraph,
                                            bool isDeletable = true, bool isCapturing = true)
        {
            return new HelpGraph(new DisplayableShape(DisplayPriority.Element, curve, Fetcher.Get<Color>("ColorHelp"),
                                                      selectionMode: selectionMode, isDeletable: isDeletable,
                                                      isCapturing: isCapturing), curve);
        }

        public IReadOnlyList<IDisplayableGraph> CreateHelp(IEnumerable<ICurve> curves,
                                                           SelectionMode selectionMode = SelectionMode.DataGraph,
                                                           bool isDeletable = true, bool isCapturing = true)
        {
            var color = Fetcher.Get<Color>("ColorHelp");
            return curves.Select(x => CreateHelp(x, color, selectionMode, isDeletable, isCapturing)).ToList();
        }

        /// <summary>
        /// Unlike the batch overload, all curves go into one displayable, so the result is a single
        /// graph rather than one per curve.
        /// </summary>
        public IDisplayableGraph CreateHelpCompound(IReadOnlyList<ICurve> curves, SelectionMode selectionMode = SelectionMode.DataGraph,
                                                    bool isDeletable = true, bool isCapturing = true)
        {
            return new HelpGraph(new DisplayableShape(DisplayPriority.Element, curves, Fetcher.Get<Color>("ColorHelp"),
                                                      selectionMode: selectionMode, isDeletable: isDeletable, isCapturing: isCapturing),
                                 curves);
        }

        /// <summary>
        /// Yields two infinite lines through the origin, one along the X axis and one along the Y
        /// axis, each built from a segment running from -1 to 1.
        /// </summary>
        public IEnumerable<IDisplayableGraph> CreatePrincipalAxis()
        {
            return new List<ICurve>
                   {
                       LineConstructionTools.CreateInfiniteLine(new Line(new Point(-1, 0, 0), new Point(1, 0, 0))),
                       LineConstructionTools.CreateInfiniteLine(new Line(new Point(0, -1, 0), new Point(0, 1, 0)))
                   }.Select(x => CreateHelp(x));
        }

        /// <summary>
        /// Takes the colour already fetched by the caller, so a whole batch shares one lookup.
        /// </summary>
        private IDisplayableGraph CreateHelp(ICurve curve, Color color,
                                             SelectionMode selectionMode = SelectionMode.DataGraph, bool isDeletable = true,
                                             bool isCapturing = true)
        {
            return new HelpGraph(new DisplayableShape(DisplayPriority.Element, curve, color, selectionMode: selectionMode,
                                                      isDeletable: isDeletable, isCapturing: isCapturing), curve);
        }

        #endregion
    }
}
