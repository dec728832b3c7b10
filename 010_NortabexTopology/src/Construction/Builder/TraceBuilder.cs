using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;
using Nortabex.Localization;
using Nortabex.Topology.Construction.Input;
using Nortabex.Topology.Construction.Tools;
using Nortabex.Visualization.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Nortabex.Topology.Construction.Builder
{
    /// <summary>
    /// Controls the tracing of curves from a graph.
    /// A <see cref="ICurve"/> object will be generated when the trace is confirmed.
    /// Parameters defined by the user can be used to limit the amount of possible trace points can will be 
    /// available, lowering misses from the human agent, since a parameter set will result in a build-in snapping-function.
    /// </summary>
    public class TraceBuilder : KeyboardDrivenBuilder, IPreviewable, IConfirmable
    {
        /// <summary>
        /// <see cref="TraceBuilder"/> constructor that initiates an <see cref="IObservablePreview"/> and the 
        /// <see cref="PointListParameters"/>.
        /// </summary>
        /// <param name="observableConstruction"></param>
        /// <param name="observablePreview">The observable preview that initiates the preview requests and handlings.</param>
        /// <param name="parameters">Indicate which parameters that shall be set by the user.</param>
        /// <param name="snapPointHandler"></param>
        public TraceBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters, ISnapPointHandler snapPointHandler)
            : base(observableConstruction, new PointListParameters(parameters))
        {
            ObservablePreview = observablePreview;
            SnapPointHandler = snapPointHandler;
            ObservableConstructionHelp = observableConstructionHelp;
            // Points is the same object as Parameters, cast back so the list operations are
            // available.
            Points = (PointListParameters)Parameters;

            Curves = new Collection<ICurve>();
        }

        /// <summary>
        /// Determines if the trace shall be closed or not.
        /// </summary>
        private bool IsClosed { get; set; }

        /// <summary>
        /// Observable Preview instance that simplify the instantiation of curves.
        /// </summary>
        private IObservablePreview ObservablePreview { get; }

        /// <summary>
        /// Gets the snap point handler.
        /// </summary>
        /// <value>
        /// The snap point handler.
        /// </value>
        private ISnapPointHandler SnapPointHandler { get; }

        /// <summary>
        /// Gets the point parameters that is used to trace.
        /// </summary>
        private PointListParameters Points { get; }

        /// <summary>
        /// Set of previewable curves that describes the surface a trace can be related.
        /// </summary>
        private ICollection<ICurve> Curves { get; }

        /// <summary>
        /// initialize a overall param
        /// </summary>
        private IPoint MouseClick { get; set; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }
        /// <summary>
        /// Update points in background (click)
        /// </summary>
        /// <param name="point">Point re-evaluation based on input.</param>
        public void Preview(IPoint point)
        {
            // UpdateLast replaces the placeholder entry, so Preview must only be called after a
            // placeholder was appended.
            MouseClick = point;
            Points.UpdateLast(point);
        }

        /// <summary>
        /// Update points and trace and confirm temporary points
        /// </summary>
        /// <param name="point">Update tracing and evaluation of mutating curves based on this point.</param>
        public override void Update(IPoint point)
        {
            // Preview, Build and the placeholder append run only for an accepted trace point; a
            // rejected click leaves the point list unchanged.
            TracePoint tracePoint = CreateTracePoint(point);
            if (tracePoint != null)
            {
                Preview(tracePoint);
                Build();
                // Appends a placeholder point that the next Preview overwrites through UpdateLast,
                // so the last entry is always the live cursor point rather than a confirmed one.
                Points.Add(new Point(0, 0, 0));
            }
        }

        /// <summary>
        /// Revert removes the last set of points.
        /// </summary>
        public override void Revert()
        {
            IsClosed = false;
            // Two removals are needed: the first drops the cursor placeholder, the second drops
            // the last confirmed point; the placeholder is then re-added after rebuilding.
            Points.RemoveLast();
            Points.RemoveLast();
            ObservableConstruction.RaiseReverted();
            Build();
            Points.Add(new Point(0, 0, 0));
        }

        /// <summary>
        /// Confirm applies the curve.
        /// </summary>
        public void Confirm()
        {
            IsClosed = true;
            // Drops the cursor placeholder so the confirmed trace ends at the last clicked point.
            Points.RemoveLast();
            Build();
            RaiseFinished(null);
        }

        public override void Build()
        {
            // With fewer than two points there is nothing to connect, so no preview or
            // construction help is raised.
            if (Points.Collection.Count > 1)
            {
                // Only TracePoint entries are traced; the (0,0,0) placeholder is a plain Point and
                // is filtered out by OfType.
                List<ICurve> curves = TraceConstructionTools.CreateTrace(Points.Collection.OfType<TracePoint>().ToList());
                curves = curves.RemoveOverlappingCurves();
                curves = curves.JoinCurves();

                ObservablePreview.RaisePreviewAvailable(curves);
                ObservableConstructionHelp.RaiseConstructionHelpAvailable(curves);
            }
        }

        public override void Update(string input)
        {
            // Typed input only advances to the next parameter; the finish event fires once all
            // parameters are valid and the end is reached.
            Parameters.SetCurrentToNext();
            Build();

            if (Parameters.AreValid() && Parameters.EndReached)
                RaiseFinished(null);
        }

        /// <summary>
        /// Creates a <see cref="TracePoint"/> if an associated snap point could be found -- based on where the cursor is at.
        /// </summary>
        /// <param name="point">The point from which to base our findings on.</param>
        /// <returns><see cref="TracePoint"/> if an associated snap point could be found,; otherwise <c>null</c>.</returns>
        private TracePoint CreateTracePoint(IPoint point)
        {
            (bool wasFound, bool wasSnappedProperly, IPoint snapPoint) result = SnapPointHandler.GetSnapPointForNearCurves(point);

            // Without a snap point near a curve the click is ignored, since Update only acts on a
            // non-null trace point.
            if (!result.wasFound)
                return null;

            var curves = SnapPointHandler.GetNearHelpCurves(result.snapPoint);
            if (curves.Count < 1)
                return null;

            // Else result was found.
            TracePoint tracePoint = new TracePoint(curves, result.snapPoint);

            // We need at least two points before associates can be retrieved.
            if (Points.Collection.Count < 2)
                return tracePoint;

            (ICurve curve1, ICurve curve2) corresponding = TraceConstructionTools.GetCorrespondingCurves(tracePoint, Points.Collection.OfType<TracePoint>().Last());

            // Attempt to retrieve a suitable connecting curve.
            ICurve curve1 = corresponding.curve1, curve2 = corresponding.curve2;
            // A point is accepted only when both corresponding curves exist, so each new point can
            // be joined to the previous trace point along a shared helper curve.
            return curve1 != null && curve2 != null ? tracePoint : null;
        }
    }
}
