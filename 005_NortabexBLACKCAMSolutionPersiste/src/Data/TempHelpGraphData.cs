namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    /// <summary>
    /// This class is used to display data in a view that comes from the help class (see grinding_wheel_program_generation_help).
    /// These are just temporarily used data and might be totally useless at a later stage of the project.
    /// </summary>
    [Immutable]
    public class TempHelpGraphData : DisplayableGraphData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TempHelpGraphData"/> class.
        /// </summary>
        /// <param name="displayableShape">The displayable shape.</param>
        /// <param name="curvesData">The curves data.</param>
        public TempHelpGraphData(DisplayableShapeData displayableShape, IReadOnlyList<CurveData> curvesData)
            : base(displayableShape, curvesData)
        {
        }
    }
}
