using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Extensions;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Visualization
{
    /// <summary>
    /// Base class for all graph handlers for handling geometry.
    /// </summary>
    public abstract class GeometryGraphHandler : GraphHandler
    {
        #region Construction

        /// <summary>
        /// Initialize a new instance of this class.
        /// </summary>
        /// <param name="diagramViewModel">View model for a diagram.</param>
        /// <param name="diagramGraphsFactory">Graph factory for generic curves.</param>
        /// <param name="contourGraphsFactory">Graph factory for contours.</param>
        protected GeometryGraphHandler(IDiagramViewModel diagramViewModel,
                                       IDiagramGraphsFactory diagramGraphsFactory,
                                       IContourGraphsFactory contourGraphsFactory)
            : base(diagramGraphsFactory, diagramViewModel)
        {
            ContourGraphsFactory = contourGraphsFactory;
        }

        #endregion

        #region Properties

        private IContourGraphsFactory ContourGraphsFactory { get; }

        #endregion

        #region Methods

        /// <inheritdoc />
        protected override void CreateGraphs()
        {
            // A null Curves leaves Graphs null rather than empty. Unbounded curves cannot be drawn
            // as closed contours, so they become help lines and everything else becomes a contour,
            // one graph per curve in curve order.
            Graphs = Curves?.Select(x => CurveExtensions.IsInfinite(x)
                                             ? DiagramGraphsFactory.CreateHelp(x,
                                                                               SelectionMode.All,
                                                                               true,
                                                                               true)
                                             : ContourGraphsFactory.CreateContour(x,
                                                                                  SelectionMode.All,
                                                                                  true,
                                                                                  true))
                                   .ToList();
        }

        /// <summary>
        /// Create intermediate graphs visualizing construction curves.
        /// </summary>
        /// <param name="curves">Construction curves for which to create intermediate graphs.</param>
        /// <param name="isCapturing">Whether capturing mode is enabled for creating graphs.</param>
        /// <returns>Intermediate graphs visualizing construction curves.</returns>
        protected IReadOnlyList<IDisplayableGraph> CreateTempGraphs(IReadOnlyList<ICurve> curves,
                                                                    bool isCapturing = false)
        {
            // The infinite list is materialized, while the finite sequence stays lazy and is
            // enumerated only by the contour factory.
            var infiniteCurves = curves.Where(x => x.IsInfinite).ToList();
            var finiteCurves = curves.Where(x => !x.IsInfinite);

            // Contours are added before help lines, so the result keeps the two groups apart
            // rather than preserving input order. For curves [finite A, infinite B, finite C], the
            // result holds the graphs for A and C first, then the graph for B.
            var graphs = new List<IDisplayableGraph>();
            // Unlike CreateGraphs, capturing here follows the caller and is off by default.
            graphs.AddRange(ContourGraphsFactory.CreateContour(finiteCurves,
                                                               SelectionMode.All,
                                                               true,
                                                               isCapturing));
            graphs.AddRange(DiagramGraphsFactory.CreateHelp(infiniteCurves,
                                                            SelectionMode.All,
                                                            true,
                                                            isCapturing));
            return graphs;
        }

        #endregion
    }
}
