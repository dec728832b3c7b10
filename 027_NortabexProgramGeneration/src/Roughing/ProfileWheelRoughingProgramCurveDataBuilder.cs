/*
 * Abstract base for profile wheel roughing builders that turn IRoughingCurves into program data.
 * It forwards the spline converter to the generic base and adds a CurveTranslation vector that
 * derived builders set during a build.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;

using Nortabex.Geometry.Common;

using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Factories;

namespace Nortabex.ProgramGeneration.Roughing
{
    public abstract class ProfileWheelRoughingProgramCurveDataBuilder : ProgramCurveDataBuilder<IRoughingCurves>
    {
        protected ProfileWheelRoughingProgramCurveDataBuilder(IConverterSplines converterSplines) : base(converterSplines)
        {
        }

        /// <summary>
        /// Stays null until a derived builder assigns it during a build.
        /// </summary>
        public IVector CurveTranslation { get; protected set; }
    }
}
