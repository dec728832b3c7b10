/*
 * Turns an out-of-round grinding contour into the curve sets of a ProgramCurveData for a Fanuc
 * builder: a B-spline profile, an NC track built from it, and a tool-centre track offset by half
 * the wheel diameter. For internal grinding in front of centre, both tracks are turned half a
 * revolution about Z, while the stored profile stays unturned. The TCP track is reversed for
 * internal grinding and flipped again when the part rotates counterclockwise.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Offset;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Tools;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.ProgramGeneration.OutOfRound
{
    [ExcludedFromCodeAnalysis]
    public class OutOfRoundProgramCurveDataBuilderFanuc31ix300 : OutOfRoundProgramCurveDataBuilderFanuc
    {
        public OutOfRoundProgramCurveDataBuilderFanuc31ix300(OutOfRoundProgramGenerationData technologyData, IConverterSplines converterSplines)
            : base(technologyData, converterSplines)
        {
        }

        protected override ProgramCurveData GenerateProgramCurveDataToolOffsetByControl(List<IContourCurve> profile, OutOfRoundProgramGenerationData technologyData)
        {
            profile = profile.SetDirection(Direction.CounterClockWise);
            // All four curve sets start null and are filled below; Profile must be set before the
            // offset, which reads it.
            var result = new ProgramCurveData(null, null, null, null);
            var profileSpline = ConverterSplines.ConvertBSplines(profile.OfType<ICurve>().ToList());
            result.Profile = profileSpline;
            if (!TechnologyData.ExternalGrinding && !TechnologyData.BehindCenter)
            {
                // Half a turn about the Z axis through the origin maps each point (x, y) to (-x,
                // -y); result.Profile keeps the unturned list.
                profileSpline = profileSpline.Select(c => c.Rotate(new SimpleAxis(new Vector(0, 0, 1)), System.Math.PI)).ToList();
            }
            result.NcTrack = ProgramGenerationTools.CreateINumericalControlCurves(
                profileSpline.OfType<IContourCurve>().ToList(), NcCurveType.Profile);
            // Offset by the wheel radius, e.g. a 400 wheel gives 200; the direction flips for
            // internal grinding so the offset lands on the inside of the bore. The offset is built
            // from the unrotated profile, since the track is turned below.
            ToolOffset toolOffset = new ToolOffset(result.Profile.ToList().SetDirection(technologyData.ExternalGrinding ? Direction.CounterClockWise : Direction.ClockWise), technologyData.WheelDiameter / 2, 0, new OffsetCurveFactory(new Nortabex.Geometry.Core.Classes.NormalOffsetFeedScaling()));
            var tcpcurves = toolOffset.GetToolOffsetCurves();
            // Starts on the left for internal grinding in front of centre, which the half turn
            // below brings to the right, where the NC track starts.
            IPoint startpoint = tcpcurves.GetCurrentStartDerivative(technologyData.ExternalGrinding || technologyData.BehindCenter).Point;
            // Item1 is the offset curves reordered to begin at startpoint; the second tuple item
            // goes on to the TCP curve factory.
            var sortedTrack = tcpcurves.SortToRightStartPoint(toolOffset.CorrespondingIndex, startpoint);
            var sortedTcpTrack = sortedTrack.Item1.OfType<IContourCurve>().ToList();
            // Internal grinding runs the offset curves in reverse order, matching the clockwise
            // direction used for its offset.
            result.TcpTrack = Nortabex.Geometry.Core.Classes.PropertyCurves.PropertyCurveFactory.CreateTcpTrackCurves(technologyData.ExternalGrinding ? sortedTcpTrack : sortedTcpTrack.ReverseList(), sortedTrack.Item2);
            if (technologyData.RotationDirection == Direction.CounterClockWise)
            {
                // Runs after the reversal above, so both changes can apply to one track.
                result.TcpTrack = result.TcpTrack.ChangeDirectionWithoutCorrespondingIndex();
            }
            if (!technologyData.ExternalGrinding && !technologyData.BehindCenter)
            {
                // Same half turn as the NC track, so both tracks share one frame for internal
                // grinding in front of centre.
                result.TcpTrack = result.TcpTrack.Select(c => c.Rotate(new SimpleAxis(new Vector(0, 0, 1)), System.Math.PI)).OfType<ITcpTrackCurve>().ToList();
            }
            return result;
        }
    }
}
