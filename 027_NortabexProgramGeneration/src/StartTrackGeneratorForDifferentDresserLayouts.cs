/*
 * Appends linking moves between the programs of two dressers and keeps curve lists aligned. Each
 * helper appends a two-leg move to one dresser's NC track and to its TCP track. The move runs from
 * the end of that list to the first point of the other dresser, and each leg changes only one
 * axis. AddStartingTracks picks the layout A or B pair of helpers and runs the Dresser1 helper
 * before the Dresser2 helper; neither call changes the points the other reads.
 * InverseProgramCurveData keeps NC curves, TCP curves and an index map from NC curve to TCP curve
 * aligned when they are reversed, appended or prepended.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Annotations;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.TechnologyData;
using System.Linq;

namespace Nortabex.ProgramGeneration
{
    [ExcludedFromCodeAnalysis]
    public static class StartTrackGeneratorForDifferentDresserLayouts
    {
        /// <summary>
        /// All four track lists must be non-empty, because the helpers read First and Last from
        /// them. Any DresserLayoutPosition other than LayoutA takes the layout B path.
        /// </summary>
        public static void AddStartingTracks(IProgramCurveData programCurveDataDresser1, IProgramCurveData programCurveDataDresser2, ProfileWheelTechnologyDataBase<IDoubleDresser> technologyData)
        {
            // Only the TCP legs depend on this flag; the NC legs always use OffsetX and OffsetY.
            var isRoughing = technologyData is ProfileWheelRoughingTechnologyData<IDoubleDresser>;

            if (technologyData.Tool.DresserLayoutPosition == DresserLayoutPosition.LayoutA)
            {
                AddStartToDresser1LayoutA(programCurveDataDresser1, programCurveDataDresser2, technologyData, isRoughing);
                AddStartToDresser2LayoutA(programCurveDataDresser1, programCurveDataDresser2, technologyData, isRoughing);
                return;
            }
            AddStartToDresser1LayoutB(programCurveDataDresser1, programCurveDataDresser2, technologyData, isRoughing);
            AddStartToDresser2LayoutB(programCurveDataDresser1, programCurveDataDresser2, technologyData, isRoughing);
        }

        /// <summary>
        /// Appends to dresser 1 a move from its last NC end point to the first point of dresser 2.
        /// The end point is shifted by +OffsetX and +OffsetY, and the X leg runs first. Example:
        /// end (10,5) and offset (3,-2) give (13,3). With a target of (20,8), the legs are
        /// (13,3)→(20,3) and then (20,3)→(20,8).
        /// </summary>
        public static void AddStartToDresser2LayoutA(IProgramCurveData programCurveDataDresser1, IProgramCurveData programCurveDataDresser2, ProfileWheelTechnologyDataBase<IDoubleDresser> technologyData, bool isRoughing = false)
        {
          // Every leg gets the Profile flag. The Dresser2 helpers add ALTERNATIVE_AXIS when
          // ProfileOriginOnLeftSide is true, and the Dresser1 helpers add it when it is false.
          NcCurveType CreateCurrentCurveType(NcCurveType curveType)
          {
            // The output curves should always be creca
            curveType |= NcCurveType.Profile;

            if (technologyData.ProfileOriginOnLeftSide) // We need to select the axis to move accordingly
            {
              curveType |= NcCurveType.ALTERNATIVE_AXIS;
            }

            return curveType;
          }

          var firstNcCurveDresser1Point = programCurveDataDresser2.NcTrack.First().StartPoint;
            var endPointDresser1Offsetted = programCurveDataDresser1.NcTrack.Last().EndPoint.Translate(new Vector(technologyData.Tool.OffsetX, technologyData.Tool.OffsetY, 0));

            // The corner takes X from the target and Y from the shifted end, so hiPo changes only
            // Y and loPo changes only X, matching the axis flags below.
            var hiPo = new Line(new Point(firstNcCurveDresser1Point.X, endPointDresser1Offsetted.Y, 0), firstNcCurveDresser1Point);
            var loPo = new Line(endPointDresser1Offsetted, hiPo.StartPoint);

          var currentXYHiPoNc = new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.Y_AXIS_IS_MOVED), -1, double.NaN, hiPo); // R+2000
          var currentXYLoPoNc = new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.X_AXIS_IS_MOVED), -1, double.NaN, loPo); // R+2000

            // The lo leg must be added before the hi leg, so the path runs from the end to the
            // corner and then to the start.
            programCurveDataDresser1.NcTrack.Add(currentXYLoPoNc);
            programCurveDataDresser1.NcTrack.Add(currentXYHiPoNc);

            // The TCP legs repeat the NC construction, but from the TCP track points.
            var firstTcpDresser1Point = programCurveDataDresser2.TcpTrack.First().StartPoint;
            // Roughing shifts by the plain tool offset; otherwise the radius-center offset is
            // used.
            var endTcpDresser1Point = programCurveDataDresser1.TcpTrack.Last().EndPoint.Translate(new Vector(
                isRoughing ? technologyData.Tool.OffsetX : technologyData.Tool.OffsetXRadiusCenter,
                isRoughing ? technologyData.Tool.OffsetY : technologyData.Tool.OffsetYRadiusCenter,
                0));
            var endFinalHiPo = new Line(new Point(firstTcpDresser1Point.X, endTcpDresser1Point.Y, 0), firstTcpDresser1Point);
            var endFLoPo = new Line(endTcpDresser1Point, endFinalHiPo.StartPoint);

            // IndexOf is called after the NC legs were added, so each TCP leg stores the position
            // of its matching NC leg. Every TCP leg gets speed 2000.
            programCurveDataDresser1.TcpTrack.Add(new TcpTrackLine(programCurveDataDresser1.NcTrack.IndexOf(currentXYLoPoNc), 2000, double.NaN, endFLoPo)); // Speed must be 2000
            programCurveDataDresser1.TcpTrack.Add(new TcpTrackLine(programCurveDataDresser1.NcTrack.IndexOf(currentXYHiPoNc), 2000, double.NaN, endFinalHiPo));
           }

        /// <summary>
        /// Appends to dresser 2 a move from its last NC end point, shifted by −OffsetX and
        /// −OffsetY, to the first point of dresser 1. Here the Y leg runs first. Example: end
        /// (20,8) and offset (3,-2) give (17,10). With a target of (10,5), the legs are
        /// (17,10)→(17,5) and then (17,5)→(10,5).
        /// </summary>
        public static void AddStartToDresser1LayoutA(IProgramCurveData programCurveDataDresser1, IProgramCurveData programCurveDataDresser2, ProfileWheelTechnologyDataBase<IDoubleDresser> technologyData, bool isRoughing = false)
        {
          NcCurveType CreateCurrentCurveType(NcCurveType curveType)
          {
            // The output curves should always be creca
            curveType |= NcCurveType.Profile;

            if (!technologyData.ProfileOriginOnLeftSide) // We need to select the axis to move accordingly
            {
              curveType |= NcCurveType.ALTERNATIVE_AXIS;
            }
            return curveType;
          }

          var firstNcCurveDresser1Point = programCurveDataDresser1.NcTrack.First().StartPoint;
            var endPointDresser2OffsettedToOtherSide = programCurveDataDresser2.NcTrack.Last().EndPoint.Translate(new Vector(-technologyData.Tool.OffsetX, -technologyData.Tool.OffsetY, 0));

            // The corner takes X from the shifted end and Y from the target, so lo changes only Y
            // and hi changes only X.
            var hi = new Line(new Point(endPointDresser2OffsettedToOtherSide.X, firstNcCurveDresser1Point.Y, 0), firstNcCurveDresser1Point);
            var lo = new Line(endPointDresser2OffsettedToOtherSide, hi.StartPoint);

            var loNc = new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.Y_AXIS_IS_MOVED), -1, double.NaN, lo); // R+2000
            var hiNc = new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.X_AXIS_IS_MOVED), -1, double.NaN, hi); // R+2000

            programCurveDataDresser2.NcTrack.Add(loNc);
            programCurveDataDresser2.NcTrack.Add(hiNc);

            var firstTcpDresser1Point = programCurveDataDresser1.TcpTrack.First().StartPoint;
            var endTcpDresser2OffsettedToOtherSide = programCurveDataDresser2.TcpTrack.Last().EndPoint.Translate(new Vector(
                isRoughing ? -technologyData.Tool.OffsetX : -technologyData.Tool.OffsetXRadiusCenter,
                isRoughing ? -technologyData.Tool.OffsetY : -technologyData.Tool.OffsetYRadiusCenter,
                0));

            // In this helper endFHi is the first TCP leg and endFLo is the second. The pairing
            // below links endFHi to loNc and endFLo to hiNc, so each TCP leg sits beside the NC
            // leg it matches.
            var endFLo = new Line(new Point(endTcpDresser2OffsettedToOtherSide.X, firstTcpDresser1Point.Y, 0), firstTcpDresser1Point);
            var endFHi = new Line(endTcpDresser2OffsettedToOtherSide, endFLo.StartPoint);

            programCurveDataDresser2.TcpTrack.Add(new TcpTrackLine(programCurveDataDresser2.NcTrack.IndexOf(loNc), 2000, double.NaN, endFHi));
            programCurveDataDresser2.TcpTrack.Add(new TcpTrackLine(programCurveDataDresser2.NcTrack.IndexOf(hiNc), 2000, double.NaN, endFLo));
        }

        /// <summary>
        /// Uses the same endpoints and track lists as the layout A Dresser1 helper, but the X leg
        /// runs first and the Y leg second.
        /// </summary>
        public static void AddStartToDresser1LayoutB(IProgramCurveData programCurveDataDresser1, IProgramCurveData programCurveDataDresser2, ProfileWheelTechnologyDataBase<IDoubleDresser> technologyData, bool isRoughing = false)
        {
          NcCurveType CreateCurrentCurveType(NcCurveType curveType)
          {
            // The output curves should always be creca
            curveType |= NcCurveType.Profile;

            if (!technologyData.ProfileOriginOnLeftSide) // We need to select the axis to move accordingly
            {
              curveType |= NcCurveType.ALTERNATIVE_AXIS;
            }
            return curveType;
          }

          var firstNcCurveDresser1Point = programCurveDataDresser1.NcTrack.First().StartPoint;
          var endNcDresser2OffsettedToOtherSide = programCurveDataDresser2.NcTrack.Last().EndPoint.Translate(new Vector(-technologyData.Tool.OffsetX, -technologyData.Tool.OffsetY, 0));

          // The corner takes X from the target and Y from the shifted end, so the first leg
          // changes only X.
          var hiCurveLine = new Line(new Point(firstNcCurveDresser1Point.X, endNcDresser2OffsettedToOtherSide.Y, 0),
                firstNcCurveDresser1Point);
          var loCurveLine = new Line(endNcDresser2OffsettedToOtherSide, hiCurveLine.StartPoint);

          var loNc = new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.X_AXIS_IS_MOVED), -1, double.NaN, loCurveLine); // R+2000
          var hiNc = new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.Y_AXIS_IS_MOVED), -1, double.NaN, hiCurveLine); // R+2000

          programCurveDataDresser2.NcTrack.Add(loNc);
          programCurveDataDresser2.NcTrack.Add(hiNc);

          var firstTcpDresser1Point = programCurveDataDresser1.TcpTrack.First().StartPoint;
          var endTcpDresser2OffsettedToTheOtherSide = programCurveDataDresser2.TcpTrack.Last().EndPoint.Translate(new Vector(
                isRoughing ? -technologyData.Tool.OffsetX : -technologyData.Tool.OffsetXRadiusCenter,
                isRoughing ? -technologyData.Tool.OffsetY : -technologyData.Tool.OffsetYRadiusCenter,
                0));
          // The TCP corner is built the same way, so its legs move the same axes as loNc and hiNc.
          var endFHi = new Line(new Point(firstTcpDresser1Point.X, endTcpDresser2OffsettedToTheOtherSide.Y, 0), firstTcpDresser1Point);
          var endFLo = new Line(endTcpDresser2OffsettedToTheOtherSide, endFHi.StartPoint);

          programCurveDataDresser2.TcpTrack.Add(new TcpTrackLine(programCurveDataDresser2.NcTrack.IndexOf(loNc), 2000, double.NaN, endFLo)); // Speed must be 2000
          programCurveDataDresser2.TcpTrack.Add(new TcpTrackLine(programCurveDataDresser2.NcTrack.IndexOf(hiNc), 2000, double.NaN, endFHi));
        }

        /// <summary>
        /// Uses the same endpoints and track lists as the layout A Dresser2 helper, but the Y leg
        /// runs first and the X leg second.
        /// </summary>
        public static void AddStartToDresser2LayoutB(IProgramCurveData programCurveDataDresser1, IProgramCurveData programCurveDataDresser2, ProfileWheelTechnologyDataBase<IDoubleDresser> technologyData, bool isRoughing = false)
        {
          NcCurveType CreateCurrentCurveType(NcCurveType curveType)
          {
            // The output curves should always be creca
            curveType |= NcCurveType.Profile;

            if (technologyData.ProfileOriginOnLeftSide) // We need to select the axis to move accordingly
            {
              curveType |= NcCurveType.ALTERNATIVE_AXIS;
            }
            return curveType;
          }

          var firstNcCurveDresser1PointDresser2 = programCurveDataDresser2.NcTrack.First().StartPoint;
            var endPointDresser1Offsetted = programCurveDataDresser1.NcTrack.Last().EndPoint.Translate(new Vector(technologyData.Tool.OffsetX, technologyData.Tool.OffsetY, 0));

            // The corner takes X from the shifted end and Y from the target, so loNclLine changes
            // only Y and hiNclLine changes only X.
            var hiNclLine = new Line(new Point(endPointDresser1Offsetted.X, firstNcCurveDresser1PointDresser2.Y, 0), firstNcCurveDresser1PointDresser2);
            var loNclLine = new Line(endPointDresser1Offsetted, hiNclLine.StartPoint);

          var hiNcl = new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.X_AXIS_IS_MOVED), -1, double.NaN, hiNclLine); // R+2000
          var loNcl = new NumericalControlLine(-1, CreateCurrentCurveType(NcCurveType.Y_AXIS_IS_MOVED), -1, double.NaN, loNclLine); // R+2000

          // loNcl is added first even though it was created second; the order of adding sets the
          // order of travel.
          programCurveDataDresser1.NcTrack.Add(loNcl);
          programCurveDataDresser1.NcTrack.Add(hiNcl);

            var firstTcpDresser1PointDresser2 = programCurveDataDresser2.TcpTrack.First().StartPoint;                       
            var endTcpDresser1Offsetted = programCurveDataDresser1.TcpTrack.Last().EndPoint.Translate(new Vector(
                isRoughing ? technologyData.Tool.OffsetX : technologyData.Tool.OffsetXRadiusCenter,
                isRoughing ? technologyData.Tool.OffsetY : technologyData.Tool.OffsetYRadiusCenter,
                0));

            var finalHiPo = new Line(new Point(endTcpDresser1Offsetted.X, firstTcpDresser1PointDresser2.Y, 0), firstTcpDresser1PointDresser2);
            var finalLoPo = new Line(endTcpDresser1Offsetted, finalHiPo.StartPoint);

            // Each TCP leg is paired, through IndexOf, with the NC leg that moves the same axis.
            programCurveDataDresser1.TcpTrack.Add(new TcpTrackLine(programCurveDataDresser1.NcTrack.IndexOf(loNcl), 2000, double.NaN, finalLoPo));
            programCurveDataDresser1.TcpTrack.Add(new TcpTrackLine(programCurveDataDresser1.NcTrack.IndexOf(hiNcl), 2000, double.NaN, finalHiPo)); // Speed must be 2000
           }
    }

    /// <summary>
    /// Holds three parallel lists. The i-th entry of NcCurveCorrespondingTcpTrackCurveIndex gives
    /// the TCP curve index for the i-th NC curve. Every method changes all three lists together.
    /// </summary>
    public class InverseProgramCurveData
  {
    public InverseProgramCurveData()
    {
      NumericalControlCurves = new System.Collections.Generic.List<Geometry.Common.INumericalControlCurve>();
      TcpTrack = new System.Collections.Generic.List<Geometry.Common.IContourCurve>();
      NcCurveCorrespondingTcpTrackCurveIndex = new System.Collections.Generic.List<int>();
    }

    /// <summary>
    /// The mapping is the identity over the track curves; for example, three curves give [0,1,2].
    /// </summary>
    public InverseProgramCurveData(System.Collections.Generic.List<Geometry.Common.IContourCurve> trackCurves)
    {
      NumericalControlCurves = ProgramGenerationTools.CreateINumericalControlCurves(trackCurves); // per default GIBTS NUR NORMAL seit 120211 aber keine inversen
      // The caller's list is kept, not copied, so later Add or InsertAtStart calls also change
      // that list.
      TcpTrack = trackCurves;
      NcCurveCorrespondingTcpTrackCurveIndex = trackCurves.Select((c, i) => i).ToList();
    }
    public System.Collections.Generic.List<Geometry.Common.IContourCurve> TcpTrack { get; set; }
    public System.Collections.Generic.List<Geometry.Common.INumericalControlCurve> NumericalControlCurves { get; set; }
    public System.Collections.Generic.List<int> NcCurveCorrespondingTcpTrackCurveIndex { get; set; }

    /// <summary>
    /// All three lists are turned around together, so the index map still points at matching
    /// curves.
    /// </summary>
    public void ChangeDirection()
    {
      NumericalControlCurves = NumericalControlCurves.ChangeDirection();
      TcpTrack = TcpTrack.ReverseList();
      NcCurveCorrespondingTcpTrackCurveIndex = Geometry.Core.Tools.CorrespondingIndexTools.ChangeDirection(NcCurveCorrespondingTcpTrackCurveIndex);
    }

    /// <summary>
    /// The appended curves keep their relative order. Their mapping entries are shifted past the
    /// highest index already present, so they point into the appended part of the TCP track.
    /// </summary>
    public void Add(InverseProgramCurveData inverseProgramCurveData)
    {
      NumericalControlCurves.AddRange(inverseProgramCurveData.NumericalControlCurves);
      TcpTrack.AddRange(inverseProgramCurveData.TcpTrack);

      // This is computed from this object's map before that map grows.
      var highestCorrespondingIndex = Geometry.Core.Tools.CorrespondingIndexTools.HighestCorrespondingIndex(NcCurveCorrespondingTcpTrackCurveIndex);
      NcCurveCorrespondingTcpTrackCurveIndex.AddRange(Geometry.Core.Tools.CorrespondingIndexTools.Shift(inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex, highestCorrespondingIndex));
    }

    /// <summary>
    /// The incoming curves go in front, so the existing map entries are shifted past the incoming
    /// highest index. The incoming entries are then inserted unshifted.
    /// </summary>
    public void InsertAtStart(InverseProgramCurveData inverseProgramCurveData)
    {
        NumericalControlCurves.InsertRange(0, inverseProgramCurveData.NumericalControlCurves);
        TcpTrack.InsertRange(0, inverseProgramCurveData.TcpTrack);

        var highestCorrespondingIndex = Geometry.Core.Tools.CorrespondingIndexTools.HighestCorrespondingIndex(inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex);
        // The shift must happen before InsertRange; otherwise the newly inserted entries would be
        // shifted as well.
        NcCurveCorrespondingTcpTrackCurveIndex = Geometry.Core.Tools.CorrespondingIndexTools.Shift(NcCurveCorrespondingTcpTrackCurveIndex, highestCorrespondingIndex);
        NcCurveCorrespondingTcpTrackCurveIndex.InsertRange(0, inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex);
    }
  }
}
