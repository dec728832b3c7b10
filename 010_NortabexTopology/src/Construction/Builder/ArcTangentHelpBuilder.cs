/*
 * Help variant of the arc tangent builder. Its lines are extended into infinite lines, and its
 * length is fixed instead of being read from the parameter collection.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools;
using Nortabex.Topology.Construction.Input;

namespace Nortabex.Topology.Construction.Builder
{
    public class ArcTangentHelpBuilder : ArcTangentBuilder
    {
        public ArcTangentHelpBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IObservableConstructionHelp observableConstructionHelp,
            IParameterCollection parameters)
            : base(observableConstruction, observablePreview, observableConstructionHelp, parameters)
        {
            // An unnamed parameter fixed at 1 takes the place of a user-entered length.
            Length = new Parameter(string.Empty) {Value = 1d};
        }

        protected override Line CreateLine(IPoint start, IPoint end)
        {
            return LineConstructionTools.CreateInfiniteLine(new Line(start, end));
        }
    }
}
