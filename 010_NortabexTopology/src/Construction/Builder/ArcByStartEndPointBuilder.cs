/*
 * Builds an arc through a start point, an end point and a third point. Preview writes the pointer
 * into the current parameter and rebuilds, and Update commits that value, advances and finishes
 * once all three are valid. During the end-point step only the straight chord is previewed. After
 * that, the arc is shown together with a help line from its center to the third point.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Topology;
using Nortabex.Topology.Construction.Tools;
using System.Linq;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public class ArcByStartEndPointBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        public ArcByStartEndPointBuilder(IObservableConstruction observableConstruction,
                                         IObservablePreview observablePreview,
                                         IObservableConstructionHelp observableConstructionHelp,
                                         IParameterCollection parameters) : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;
            // Positional order: start, end, then the point the arc passes through.
            Start = parameters.ElementAt(0);
            End = parameters.ElementAt(1);
            Point = parameters.ElementAt(2);
        }

        private IObservablePreview ObservablePreview { get; }

        private IParameter Start { get; }

        private IParameter End { get; }

        private IParameter Point { get; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        public void Preview(IPoint point)
        {
            if (Parameters.Current == Start)
            {
                Start.Value = point;
            }
            else if (Parameters.Current == End)
            {
                End.Value = point;
            }
            else
            {
                // Any step after the end point writes to the third point.
                Point.Value = point;
            }

            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);
            Parameters.SetCurrentToNext();
            if (Parameters.AreValid())
            {
                RaiseFinished();
            }
        }

        [ExcludedFromCodeAnalysis]
        public override void Build()
        {
            // This is checked before validity, so during the end-point step the chord is shown
            // rather than an arc.
            if (Parameters.Current == End && Parameters.Current.Value != null)
            {
                IPoint start = (IPoint)Start.Value;
                IPoint end = (IPoint)End.Value;
                // When start and end are within 1e-6 of each other, no line is raised, so
                // coincident points give no preview.
                if (start.Distance(end) > 1e-06)
                {
                    ObservablePreview.RaisePreviewAvailable(new Line(start, end));
                }
            }
            else if (Parameters.AreValid())
            {
                var arc = ArcConstructionTools.CreateArc((IPoint)Start.Value, (IPoint)End.Value, (IPoint)Point.Value);
                // A null result means no arc came from these three points, and no preview or help
                // is raised.
                if (arc != null)
                {
                    ObservableConstructionHelp.RaiseConstructionHelpAvailable(new Line(arc.Center, (IPoint)Point.Value));
                    ObservablePreview.RaisePreviewAvailable(arc);
                }
            }
        }
    }
}
