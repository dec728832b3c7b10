/*
 * Makes the two-point builder produce a help line through the two picked points instead of a plain
 * segment.
 */
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools;
using Nortabex.Localization;

namespace Nortabex.Topology.Construction.Builder
{
    public class TwoPointHelpLineBuilder : TwoPointLineBuilder
    {
        public TwoPointHelpLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IParameterCollection parameters) : base(observableConstruction, observablePreview, parameters) { }
        protected override Line CreateLine(Geometry.Common.IPoint start, Geometry.Common.IPoint end)
        {
            // The picked segment only supplies position and direction; the result of
            // CreateInfiniteLine is what gets previewed.
            return LineConstructionTools.CreateInfiniteLine(new Line(start, end));
        }
    }
}
