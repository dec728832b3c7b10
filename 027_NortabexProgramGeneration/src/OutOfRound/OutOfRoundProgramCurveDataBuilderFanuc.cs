/*
 * Builds the program curve data for Fanuc out-of-round grinding in steps. The profile is
 * pre-arranged, and internal grinding is refused when the RSS/RWSmin check fails. Arcs are then
 * split and the curves are sorted to a start point chosen by BehindCenter. The remaining contour
 * curves go to the control-specific GenerateProgramCurveDataToolOffsetByControl that each subclass
 * implements.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Offset;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Common.Exceptions;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Tools;

namespace Nortabex.ProgramGeneration.OutOfRound
{
    public abstract class OutOfRoundProgramCurveDataBuilderFanuc : OutOfRoundProgramCurveDataBuilder
    {
        protected OutOfRoundProgramCurveDataBuilderFanuc(OutOfRoundProgramGenerationData technologyData, IConverterSplines converterSplines)
            : base(technologyData, converterSplines)
        {
        }

        /// <summary>
        /// Pre arranges the profile.
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <returns>List of ICurves</returns>
        /// <exception cref="ProgramGenerationException">
        /// </exception>
        public override List<ICurve> PreArrangeProfile(List<ICurve> profile)
        {
            // External grinding skips this check. Internal grinding throws when
            // CheckIfRSSGreaterThanOrEqualsRWSmin returns true for the profile and wheel diameter.
            if (!this.TechnologyData.ExternalGrinding &&
                OutOfRoundProgramGenerationTools.CheckIfRSSGreaterThanOrEqualsRWSmin(
                    profile.ToList(),
                    this.TechnologyData.WheelDiameter))
            {
                throw new ProgramGenerationException(ProgramGenerationError.ConfigurationNotSupported);
            }

            // Only after the check passes does the base pre-arrangement run.
            return base.PreArrangeProfile(profile);
        }

        protected override IProgramCurveData BuildProgramCurveDataPrivate(IInputCurves profileCurves)
        {
            var arrangedCurves = this.PreArrangeProfile(profileCurves.Curves.OfType<ICurve>().ToList());
            // Arcs are split after pre-arrangement, so the start derivative and the sorting below
            // work on the split curves.
            arrangedCurves = OutOfRoundProgramGenerationTools.SplitArcsBiggerPi(arrangedCurves);

            // The side of the contour on which the start lies follows from BehindCenter, and the
            // derivative found there supplies the start point for sorting.
            var startDerivative = SortToRightStartPointTools.GetCurrentStartDerivative(
                arrangedCurves,
                SortToRightStartPointTools.StartIsOnRightSideOfContour(this.TechnologyData.BehindCenter));

            arrangedCurves = SortToRightStartPointTools.SortToRightStartPoint(arrangedCurves, startDerivative.Point);

            // No curves after sorting raises NoElements instead of handing an empty list to the
            // subclass.
            if (arrangedCurves.Count == 0)
            {
                throw new ProgramGenerationException(ProgramGenerationError.NoElements);
            }

            // OfType keeps only IContourCurve items, so other curve types are not passed on.
            return this.GenerateProgramCurveDataToolOffsetByControl(arrangedCurves.OfType<IContourCurve>().ToList(), this.TechnologyData);
        }

        protected abstract ProgramCurveData GenerateProgramCurveDataToolOffsetByControl(
            List<IContourCurve> profile,
            OutOfRoundProgramGenerationData technologyData);
    }
}
