/*
 * Fills the program curve data for this Fanuc variant, where the control applies the tool offset.
 * The NC track is the profile itself after B-spline conversion. The TCP track is computed from a
 * wheel-radius offset and sorted to the start point while keeping each curve's profile index. The
 * whole data set is reversed for external clockwise or internal counter-clockwise grinding.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Tools.Offset;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Tools;

namespace Nortabex.ProgramGeneration.OutOfRound
{
    [ExcludedFromCodeAnalysis]
    public class OutOfRoundProgramCurveDataBuilderFanuc31ib400 : OutOfRoundProgramCurveDataBuilderFanuc
    {
        public OutOfRoundProgramCurveDataBuilderFanuc31ib400(
            OutOfRoundProgramGenerationData technologyData,
            IConverterSplines converterSplines)
            : base(technologyData, converterSplines)
        {
        }

        protected override ProgramCurveData GenerateProgramCurveDataToolOffsetByControl(
            List<IContourCurve> profile,
            OutOfRoundProgramGenerationData technologyData)
        {
            var outData = new ProgramCurveData();

            var splinesConverted = this.ConverterSplines.ConvertBSplines(profile.OfType<ICurve>().ToList());
            // Profile and NC track both use the converted curves, so they line up curve for curve.
            outData.Profile = splinesConverted;

            // The NC track is not offset here; it is the converted profile typed as Profile.
            outData.NcTrack = ProgramGenerationTools.CreateINumericalControlCurves(
                splinesConverted.OfType<IContourCurve>().ToList(),
                NcCurveType.Profile);

            // The offset distance is the wheel radius, for example 50 for a diameter of 100.
            var offset = new ToolOffset(splinesConverted, technologyData.WheelDiameter / 2, 0, new OffsetCurveFactory(new NormalOffsetFeedScaling()));
            var toolOffsetCurves = offset.GetToolOffsetCurves();

            var startDerivative = SortToRightStartPointTools.GetCurrentStartDerivative(
                toolOffsetCurves,
                SortToRightStartPointTools.StartIsOnRightSideOfContour(technologyData.BehindCenter));

            // The offset curves are sorted together with CorrespondingIndex, so each TCP curve
            // keeps the index of the profile curve it came from.
            var sortedWithOffsetIndex = SortToRightStartPointTools.SortToRightStartPoint(toolOffsetCurves, offset.CorrespondingIndex, startDerivative.Point);

            outData.TcpTrack = PropertyCurveFactory.CreateTcpTrackCurves(
                sortedWithOffsetIndex.Item1.OfType<IContourCurve>().ToList(),
                sortedWithOffsetIndex.Item2);

            // For example, internal grinding counter-clockwise reverses the data, while internal
            // grinding clockwise keeps it.
            if ((technologyData.ExternalGrinding && technologyData.RotationDirection == Direction.ClockWise) ||
                (!technologyData.ExternalGrinding && technologyData.RotationDirection == Direction.CounterClockWise))
            {
                outData = outData.ChangeDirection();
            }

            return outData;
        }
    }
}
