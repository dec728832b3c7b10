/*
 * Builds contour display graphs from curves. Each single-curve method wraps the curve with
 * PropertyCurveFactory.CreateContourCurve, configures the shared injected builder, and creates a
 * ContourGraph from it. The collection overloads run the single-curve methods element by element.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;


namespace Nortabex.Geometry.Visualization.Construction
{
    public class ContourGraphFactory : IContourGraphFactory
    {
        public ContourGraphFactory(IDisplayableGraphBuilder displayableGraphBuilder)
        {
            DisplayableGraphBuilder = displayableGraphBuilder;
        }

        private IDisplayableGraphBuilder DisplayableGraphBuilder { get; }

        /// <summary>
        /// The graph is built from the wrapped contour, not the raw curve. The cast throws
        /// InvalidCastException if the builder returns something that is not an IContourGraph.
        /// </summary>
        public IContourGraph CreateContour(ICurve curve)
        {
            var contour = PropertyCurveFactory.CreateContourCurve(curve);

            return (IContourGraph)DisplayableGraphBuilder.ContourCurveSettings(true,true).Create<ContourGraph>(contour);
        }

        /// <summary>
        /// Same steps as CreateContour, but passes (false, false) to ContourCurveSettings instead
        /// of (true, true); the next method passes (false, true).
        /// </summary>
        public IContourGraph CreateContourNotSelectableNotCapturing(ICurve curve)
        {
            var contour = PropertyCurveFactory.CreateContourCurve(curve);

            return (IContourGraph)DisplayableGraphBuilder.ContourCurveSettings(false, false).Create<ContourGraph>(contour);
        }

        public IContourGraph CreateContourCapturingOnly(ICurve curve)
        {
            var contour = PropertyCurveFactory.CreateContourCurve(curve);

            return (IContourGraph)DisplayableGraphBuilder.ContourCurveSettings(false,true).Create<ContourGraph>(contour);
        }

        /// <summary>
        /// Uses AnimationSetting instead of ContourCurveSettings, forwarding the caller's isMoving
        /// as the first argument with false and 0 fixed.
        /// </summary>
        public IContourGraph CreateContourForAnimation(ICurve curve, bool isMoving)
        {
            var contour = PropertyCurveFactory.CreateContourCurve(curve);

            return (IContourGraph)DisplayableGraphBuilder.AnimationSetting(isMoving, false,0).Create<ContourGraph>(contour);
        }

        public IReadOnlyList<IContourGraph> CreateContour(IEnumerable<ICurve> curves)
        {
            // ToList builds every graph immediately, keeps the input order and yields an empty
            // list for an empty sequence.
            return curves.Select(CreateContour).ToList();
        }

        public IReadOnlyList<IContourGraph> CreateContourNotSelectableNotCapturing(IEnumerable<ICurve> curves)
        {
            return curves.Select(CreateContourNotSelectableNotCapturing).ToList();
        }

        public IReadOnlyList<IContourGraph> CreateContourCapturingOnly(IEnumerable<ICurve> curves)
        {
            return curves.Select(CreateContourCapturingOnly).ToList();
        }

        public IReadOnlyList<IContourGraph> CreateContour(List<TopoDS.TopoDS_Shape> shapes)
        {
            // Each TopoDS shape is first converted with ToCurve<ICurve>, then built with the same
            // (true, true) settings as CreateContour.
            return shapes.Select(x => CreateContour(x.ToCurve<ICurve>())).ToList();
        }
    }
}
