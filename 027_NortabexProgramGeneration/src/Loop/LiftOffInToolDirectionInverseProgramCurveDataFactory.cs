/*
 * Builds the lift-off of a tool leaving a contour along its own tool direction, as a TCP track and
 * matching numerical-control curves. GetLiftOff first rejects unusable orientations. It then
 * derives TCP points and direction vectors from the shared LiftOffData and turns them into two TCP
 * lines plus either two or three NC curves, chosen by whether a corner point exists in tool
 * direction. The last, rapid NC curve carries a security point whose offset is written as a
 * multiple of the machine's cutting radius.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Classes.SpecialProgramValue;
using Nortabex.ProgramGeneration.ProfileWheel;
using System;
using System.Collections.Generic;

namespace Nortabex.ProgramGeneration.Loop
{
  public class LiftOffInToolDirectionInverseProgramCurveDataFactory
  {
    private LiftOffData LiftOffData { get; }
    /// <summary>
    /// LiftOffData supplies every dimension, feed and direction this class uses; it is only read,
    /// never written.
    /// </summary>
    public LiftOffInToolDirectionInverseProgramCurveDataFactory(LiftOffData liftOffData) => LiftOffData = liftOffData;

    #region Private Properties

    private double CuttingRadius => LiftOffData.CuttingRadius;

    #endregion Private Properties

    #region Public Methods

    public InverseProgramCurveData GetLiftOff(IPointTangentNormal contactPoint)
    {
      // Rejects bad orientations before any point or vector is derived from the tool direction.
      CheckToolOrientationForToolDirectionLiftOff(contactPoint);

      (IPoint tcpLocation, IPoint liftOffPoint, IPoint tcpSafetyPosition) = GetTcpPoints(LiftOffData.ToolDirection, contactPoint, LiftOffData.ToolLeftOfCurve);
      (IVector invertedToolDirection, IVector toolDirectionTcpToNcVector) = GetVectors(LiftOffData.ToolDirection, LiftOffData.ToolLeftOfCurve);

      List<IContourCurve> CreateTcpTrack()
      {
        // The first line runs at LiftOffFeed up to the lift-off point; the second, from there to
        // the safety position, carries -1 as its feed instead.
        return new List<IContourCurve>
        {
          new ContourLine(LiftOffData.LiftOffFeed, double.NaN, new Line(tcpLocation, liftOffPoint)),
          new ContourLine(-1d, double.NaN, new Line(liftOffPoint, tcpSafetyPosition))
        };
      }

      List<INumericalControlCurve> CreateNumericalTrackCurve()
      {
        // The corner point is found on the cutting circle around the TCP from the contact tangent
        // and the inverted tool direction, and the NC path starts with a profile curve from the
        // contact point to it.
        IPoint cornerPoint = DiveInOutHelper.GetCornerPoint(new Arc(new Axis(tcpLocation), CuttingRadius), contactPoint.Tangent, invertedToolDirection);
        // The corner moves by CuttingRadius + LiftOffValue along the inverted tool direction, e.g.
        // a radius of 5 and a lift-off of 2 move it 7 units.
        IPoint ncLiftOffPoint = cornerPoint.Translate(invertedToolDirection.Multiply(CuttingRadius + LiftOffData.LiftOffValue));
        // The NC end of the rapid move is the TCP safety position shifted by the TCP-to-NC vector,
        // which GetVectors has already scaled by CuttingRadius.
        IPoint ncG0Point = tcpSafetyPosition.Translate(toolDirectionTcpToNcVector);
        SpecialProgramPoint securityPoint = GetSafetySpecialProgramPointInToolDirection(ncG0Point, ncLiftOffPoint);

        return new List<INumericalControlCurve>
        {
          DiveInOutHelper.GetProfileNumericalCurve(contactPoint.Point, cornerPoint),
          DiveInOutHelper.GetLiftUpNumericalCurve(cornerPoint, ncLiftOffPoint, LiftOffData.LiftOffFeed),
          DiveInOutHelper.GetG0NumericalCurve(ncLiftOffPoint, ncG0Point, securityPoint)
        };
      }

      List<INumericalControlCurve> CreateSpecialNumericalTrackCurves()
      {
        // Without a corner point, the NC lift-off is the TCP lift-off point shifted to NC, and the
        // lift-up starts directly at the contact point with no profile curve.
        IPoint ncLiftOffPoint = liftOffPoint.Translate(toolDirectionTcpToNcVector);
        IPoint ncG0Point = tcpSafetyPosition.Translate(toolDirectionTcpToNcVector);
        SpecialProgramPoint securityPoint = GetSafetySpecialProgramPointInToolDirection(ncG0Point, ncLiftOffPoint);

        return new List<INumericalControlCurve>
        {
          DiveInOutHelper.GetLiftUpNumericalCurve(contactPoint.Point, ncLiftOffPoint, LiftOffData.LiftOffFeed),
          DiveInOutHelper.GetG0NumericalCurve(ncLiftOffPoint, ncG0Point, securityPoint)
        };
      }

      bool hasCornerPointInToolDirection = DiveInOutHelper.HasCornerPointInToolDirection(invertedToolDirection, contactPoint.Tangent, CuttingRadius);
      // NcCurveCorrespondingTcpTrackCurveIndex names the TCP track line for each NC curve. The
      // profile curve gets -1 because the TCP track has no line for it, so each index list has the
      // same length as its NC list.
      return new InverseProgramCurveData
      {
        TcpTrack = CreateTcpTrack(),
        NumericalControlCurves = hasCornerPointInToolDirection ? CreateSpecialNumericalTrackCurves() : CreateNumericalTrackCurve(),
        NcCurveCorrespondingTcpTrackCurveIndex = !hasCornerPointInToolDirection ? new List<int> { -1, 0, 1 } : new List<int> { 0, 1 },
      };
    }

    #endregion Public Methods

    #region Private Methods

    /// <summary>
    /// The lift-off point lies LiftOffValue from the TCP location along the normalized inverted
    /// tool direction. The helper derives the safety position from that same direction and
    /// TcpSafetyPositionY.
    /// </summary>
    private (IPoint tcpLocation, IPoint liftOffPoint, IPoint tcpSafetyPosition) GetTcpPoints(IVector toolDirection, IPointTangentNormal contactPoint, bool toolLeftOfCurve)
    {
      IPoint tcpLocation = DiveInOutHelper.GetTcpLocationToContactPoint(contactPoint, CuttingRadius, toolLeftOfCurve);
      IVector normalizedInvertedToolDirection = DiveInOutHelper.GetNormalizedInvertedToolDirection(toolDirection);
      IPoint liftOffPoint = tcpLocation.Translate(normalizedInvertedToolDirection.Multiply(LiftOffData.LiftOffValue));
      IPoint tcpSafetyPosition = DiveInOutHelper.GetSafetyTcpPointInDirection(tcpLocation, normalizedInvertedToolDirection, LiftOffData.TcpSafetyPositionY);

      return (tcpLocation, liftOffPoint, tcpSafetyPosition);
    }

    private (IVector invertedToolDirection, IVector toolDirectionTcpToNcVector) GetVectors(IVector toolDirection, bool toolLeftOfCurve)
    {
      IVector invertedToolDirection = DiveInOutHelper.GetNormalizedInvertedToolDirection(toolDirection);
      // The vector is scaled by CuttingRadius, so adding it to a TCP point gives the NC point used
      // for the lift-off and rapid curves.
      IVector toolDirectionTcpToNcVector = DiveInOutHelper.GetNormalizedToolDirectionTcpToNcVector(toolDirection, toolLeftOfCurve).Multiply(CuttingRadius);

      return (invertedToolDirection, toolDirectionTcpToNcVector);
    }

    /// <summary>
    /// Finds where the NC line from the lift-off point to the safety NC position reaches
    /// LiftOffData.SafetyPositionY, then expresses the rest of that line as a program value.
    /// </summary>
    private SpecialProgramPoint GetSafetySpecialProgramPointInToolDirection(IPoint safetyNcPosition, IPoint ncLiftOffPoint)
    {
      IVector invertedToolDirection = DiveInOutHelper.GetNormalizedInvertedToolDirection(LiftOffData.ToolDirection);

      Vector ncLineFromLiftOffPointToSafetyNcPosition = new Vector(ncLiftOffPoint, safetyNcPosition);
      // The factor is the fraction of the line needed to reach SafetyPositionY. With lift-off Y
      // 10, safety NC Y 50 and SafetyPositionY 40, it is (40 - 10) / 40 = 0.75.
      double factor = (LiftOffData.SafetyPositionY - ncLiftOffPoint.Y) / ncLineFromLiftOffPointToSafetyNcPosition.Y;

      IPoint securityPoint = ncLiftOffPoint.Translate(ncLineFromLiftOffPointToSafetyNcPosition.Multiply(factor));
      // The remaining distance is stored in units of cutting radius: 20 left with a radius of 5
      // gives 4, which is emitted as 4 times the machine's CuttingRadius constant.
      double vectorLengthFactor = securityPoint.Distance(safetyNcPosition) / CuttingRadius;

      SpecialProgramValueMultiplication vectorLength = new SpecialProgramValueMultiplication(new SpecialProgramDoubleValue(vectorLengthFactor, false), new SpecialProgramMachineValue(Geometry.Core.Enumeration.NcConstant.CuttingRadius, true));

      SpecialProgramPoint CreateSpecialProgramPoint()
      {
        // The X and Y offsets are that length times the matching components of the inverted tool
        // direction.
        return new SpecialProgramPoint(securityPoint,
                           new SpecialProgramValueMultiplication(vectorLength, new SpecialProgramDoubleValue(invertedToolDirection.X, false)),
                           new SpecialProgramValueMultiplication(vectorLength, new SpecialProgramDoubleValue(invertedToolDirection.Y, false)));
      }

      return CreateSpecialProgramPoint();
    }

    private void CheckToolOrientationForToolDirectionLiftOff(IPointTangentNormal contactPoint)
    {
      // Throws when the tool direction's Y is below 1e-8 (zero or negative) or when the direction
      // makes a near-zero angle with the contact tangent.
      if (LiftOffData.ToolDirection.Y < 1e-8 || Math.Abs(LiftOffData.ToolDirection.GetIntersectionAngle(contactPoint.Tangent)) < 1e-8)
      {
        throw new InvalidOperationException("Bad tool orientation.");
      }
    }

    #endregion Private Methods
  }
}
