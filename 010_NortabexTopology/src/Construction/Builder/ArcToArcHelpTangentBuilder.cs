/*
 * Arc-to-arc tangent builder whose tangent is shown as an infinite line for construction help.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools;

namespace Nortabex.Topology.Construction.Builder
{
    public class ArcToArcHelpTangentBuilder : ArcToArcTangentBuilder
    {
        public ArcToArcHelpTangentBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IObservableConstructionHelp observableConstructionHelp,
            IParameterCollection parameters)
            : base(observableConstruction, observablePreview, observableConstructionHelp, parameters)
        {
        }

        /// <summary>
        /// Keeps the base's choice of tangent side and focal point, and only extends the resulting
        /// segment in both directions.
        /// </summary>
        protected override Line CreateTangent(Arc arc1, Arc arc2)
        {
            return LineConstructionTools.CreateInfiniteLine(base.CreateTangent(arc1, arc2));
        }
    }
}
