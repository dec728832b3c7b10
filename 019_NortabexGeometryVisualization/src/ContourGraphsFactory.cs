/*
 * Builds contour graphs: each curve becomes a displayable shape drawn at contour priority in the
 * colour fetched under "ColorContour". That shape is paired with a contour property curve made
 * from the same curve. All public overloads funnel into one static builder. The collection
 * overloads read the colour once, apply it to every element and build their lists eagerly with
 * ToList.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.EvdaRix.Persistence.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    [ExcludedFromCodeAnalysis]
    public class ContourGraphsFactory : IContourGraphsFactory
    {
        #region <Constructors>

        public ContourGraphsFactory(IFetcher fetcher)
        {
            Fetcher = fetcher;
        }

        #endregion

        /// <summary>
        /// Read through the fetcher on every access, so a changed setting shows up in the next
        /// graph created.
        /// </summary>
        private Color ContourColor => Fetcher.Get<Color>("ColorContour");

        private IFetcher Fetcher { get; }

        #region Implementation of IContourGraphsFactory

        public IContourGraph CreateContour(ICurve curve, SelectionMode selectionMode = SelectionMode.DataGraph,
                                           bool isDeletable = true, bool isCapturing = true)
        {
            return CreateContour(curve, ContourColor, selectionMode, isDeletable, isCapturing);
        }

        public IReadOnlyList<IContourGraph> CreateContour(
            IEnumerable<ICurve> curves, SelectionMode selectionMode = SelectionMode.DataGraph,
            bool isDeletable = true, bool isCapturing = true)
        {
            var color = ContourColor;

            return curves.Select(x => CreateContour(x, color, selectionMode, isDeletable, isCapturing)).ToList();
        }

        public IReadOnlyList<IContourGraph> CreateContour(List<TopoDS.TopoDS_Shape> shapes)
        {
            var color = ContourColor;
            // Each shape is converted to a curve first. These graphs always use the default
            // selection mode and are deletable and capturing.
            return shapes.Select(x => CreateContour(x.ToCurve<ICurve>(), color)).ToList();
        }

        private static ContourGraph CreateContour(ICurve curve, Color color,
                                                  SelectionMode selectionMode = SelectionMode.DataGraph,
                                                  bool isDeletable = true, bool isCapturing = true)
        {
            var displayable = new DisplayableShape(DisplayPriority.Contour, curve, color, false, selectionMode: selectionMode,
                                                   isDeletable: isDeletable, isCapturing: isCapturing);
            // The displayable and the contour curve come from the same input curve, so the graph's
            // drawing and its property data describe one geometry.
            var contourCurve = PropertyCurveFactory.CreateContourCurve(curve);

            return new ContourGraph(displayable, contourCurve);
        }

        #endregion
    }
}
