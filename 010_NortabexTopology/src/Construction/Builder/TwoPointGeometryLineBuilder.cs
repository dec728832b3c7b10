/*
 * Makes the two-point builder produce a finite segment between the two picked points.
 */
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools;
using Nortabex.Localization;

namespace Nortabex.Topology.Construction.Builder
{
    public class TwoPointGeometryLineBuilder : TwoPointLineBuilder
    {
        public TwoPointGeometryLineBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IParameterCollection parameters) : base(observableConstruction, observablePreview, parameters) { }

        /// <summary>
        /// Returns the segment exactly as picked; the base class has already rejected missing or
        /// coinciding points.
        /// </summary>
        protected override Line CreateLine(Geometry.Common.IPoint start, Geometry.Common.IPoint end) => new Line(start, end);
    }
}
