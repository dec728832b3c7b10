/*
 * Concrete arc-to-arc tangent builder that adds nothing to its base. It therefore previews the
 * tangent as the finite segment that the base's CreateTangent returns between the two arcs.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Topology.Construction.Builder
{
    public class ArcToArcGeometryTangentBuilder : ArcToArcTangentBuilder
    {
        public ArcToArcGeometryTangentBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IObservableConstructionHelp observableConstructionHelp,
            IParameterCollection parameters)
            : base(observableConstruction, observablePreview, observableConstructionHelp, parameters)
        {
        }
    }
}
