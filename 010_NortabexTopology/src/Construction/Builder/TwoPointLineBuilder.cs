/*
 * Drives the two-click line construction shared by its subclasses. Mouse previews write into the
 * current start or end parameter, and each change rebuilds the preview. Update commits the point,
 * moves on, and finishes once all parameters are valid. Subclasses only choose the line through
 * CreateLine.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;
using System.Linq;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public abstract class TwoPointLineBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        protected TwoPointLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IParameterCollection parameters) : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            // Expects at least two parameters, taken in order as start and end.
            Start = parameters.ElementAt(0);
            End = parameters.ElementAt(1);
        }
        private IObservablePreview ObservablePreview { get; }

        private IParameter Start { get; }

        private IParameter End { get; }

        public void Preview(IPoint point)
        {
            if (Parameters.Current == Start)
                Start.Value = point;
            else
                End.Value = point;

            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);
            Parameters.SetCurrentToNext();

            if (Parameters.AreValid())
                RaiseFinished(null);
        }

        public override void Build()
        {
            IPoint startPoint = (IPoint)Start.Value;
            IPoint endPoint = (IPoint)End.Value;

            // Skips the preview until both points exist and differ by more than 1e-10, so
            // CreateLine never receives a zero-length line.
            if (startPoint != null && endPoint != null && !startPoint.IsEqual(endPoint, 1e-10))
                ObservablePreview.RaisePreviewAvailable(CreateLine(startPoint, endPoint));
        }

        protected abstract Line CreateLine(IPoint start, IPoint end);
    }
}
