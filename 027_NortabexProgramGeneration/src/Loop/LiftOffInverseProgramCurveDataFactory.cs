/*
 * Builds the lift-off of a tool leaving a contour in negative Y, as a TCP track and matching NC
 * curves. GetLiftOff sends contact points whose normal Y is not clearly positive for a tool left
 * of the curve, or not clearly negative for a tool right of it, to the positive-contact factory.
 * The rest go through GetLiftOffForNonVerticalCurve. That path lowers the TCP by LiftOffValue and
 * builds the NC profile and lift-up curves. The assembled data is then handed to the to-safety
 * factory before it is returned.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.ProgramGeneration.ProfileWheel;
using System;
using System.Collections.Generic;

namespace Nortabex.ProgramGeneration.Loop
{
  public class LiftOffInverseProgramCurveDataFactory
  {
    public LiftOffInverseProgramCurveDataFactory(LiftOffData liftOffData,
                                                 LiftOffPositiveContactProgramCurveDataFactory liftOffPositiveContactProgramCurveDataFactory,
                                                 LiftOffToSafetyInverseProgramCurveDataFactory liftOffToSafetyInverseProgramCurveDataFactory)
    {
      LiftOffData = liftOffData;
      LiftOffPositiveContactProgramCurveDataFactory = liftOffPositiveContactProgramCurveDataFactory;
      ToSafetyInverseProgramCurveDataFactory = liftOffToSafetyInverseProgramCurveDataFactory;
    }

    private LiftOffPositiveContactProgramCurveDataFactory LiftOffPositiveContactProgramCurveDataFactory { get; }
    private LiftOffToSafetyInverseProgramCurveDataFactory ToSafetyInverseProgramCurveDataFactory { get; }
    private LiftOffData LiftOffData { get; }

    private double CuttingRadius => LiftOffData.CuttingRadius;
    private double LiftOffValue => LiftOffData.LiftOffValue;
    private double LiftOffFeed => LiftOffData.LiftOffFeed;

    #region Public Methods

    public InverseProgramCurveData GetLiftOff(IPointTangentNormal contactPoint)
    {
      // Example: for a tool left of the curve, normal Y 0.5 takes the path below, while normal Y 0
      // or -0.5 goes to GetPositiveLiftOff. For a tool right of the curve the signs swap.
      if (Math.Abs(contactPoint.Normal.Y) < 1e-8 ||
          (LiftOffData.ToolLeftOfCurve && contactPoint.Normal.Y < 1e-8) ||
          (!LiftOffData.ToolLeftOfCurve && contactPoint.Normal.Y > -1e-8))
      {
        return LiftOffPositiveContactProgramCurveDataFactory.GetPositiveLiftOff(contactPoint);
      }
      return GetLiftOffForNonVerticalCurve(contactPoint);
    }

    #endregion Public Methods

    #region Private Methods

    private InverseProgramCurveData GetLiftOffForNonVerticalCurve(IPointTangentNormal contactPoint)
    {
      IPoint tcpLocation = DiveInOutHelper.GetTcpLocationToContactPoint(contactPoint, CuttingRadius, LiftOffData.ToolLeftOfCurve);
      // The lift-off is a pure -Y move of LiftOffValue, e.g. a TCP at (3, 10) with a value of 2
      // gives (3, 8); Z is set to 0.
      Point liftOffPoint = new Point(tcpLocation.X, tcpLocation.Y - LiftOffValue, 0);

      List<IContourCurve> CreateTcpTrack()
      {
        return new List<IContourCurve>
        {
          new ContourLine(LiftOffFeed, double.NaN, new Line(tcpLocation, liftOffPoint)),
        };
      }

      List<INumericalControlCurve> CreateNumericalTrackCurve()
      {
        // The corner uses the fixed direction (0, -1, 0) to match the straight-down lift. The NC
        // lift-off keeps the corner's X and takes the Y of the TCP lift-off.
        IPoint cornerPoint = DiveInOutHelper.GetCornerPoint(new Arc(new Axis(tcpLocation), CuttingRadius), contactPoint.Tangent, new Vector(0, -1, 0));
        Point ncLiftOffPoint = new Point(cornerPoint.X, liftOffPoint.Y, 0);

        List<INumericalControlCurve> numericalControlCurves = new List<INumericalControlCurve>
        {
          DiveInOutHelper.GetProfileNumericalCurve(contactPoint.Point, cornerPoint),
          DiveInOutHelper.GetLiftUpNumericalCurve(cornerPoint, ncLiftOffPoint, LiftOffFeed),
        };
        // With a cutting radius below 1e-6, only the lift-up curve is kept and the profile curve
        // is dropped, so the index list below becomes {0} instead of {-1, 0}.
        if (Math.Abs(CuttingRadius) < 1e-6)
        {
          return numericalControlCurves.GetRange(1, 1);
        }
        return numericalControlCurves;
      }

      InverseProgramCurveData programCurveData = new InverseProgramCurveData
      {
        TcpTrack = CreateTcpTrack(),
        NumericalControlCurves = CreateNumericalTrackCurve(),
        NcCurveCorrespondingTcpTrackCurveIndex = Math.Abs(CuttingRadius) < 1e-6 ? new List<int> { 0 } : new List<int> { -1, 0 },
      };
      // The result of AddLiftOffToSafetyPositionTrackVertical on the assembled data is what this
      // method returns.
      return ToSafetyInverseProgramCurveDataFactory.AddLiftOffToSafetyPositionTrackVertical(programCurveData);
    }

    #endregion Private Methods
  }
}
