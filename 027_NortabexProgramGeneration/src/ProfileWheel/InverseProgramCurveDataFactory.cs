/*
 * Builds single-axis moves in numerical control coordinates and pairs each with its tool centre
 * point track curve. The point's X coordinate serves as the Z axis and its Y coordinate as the X
 * axis, so ZTravelTo changes X and XTravelTo changes Y while the other coordinates stay the same.
 * The combined methods chain two such moves, and the second starts where the first one ends.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    public class InverseProgramCurveDataFactory
    {
        public InverseProgramCurveDataFactory(IVector tcpLocation)
        {
            // The location is negated once here, so each move's TCP track is its NC curve
            // translated by minus the given location.
            TcpLocation = tcpLocation.Multiply(-1);
        }

        private IVector TcpLocation { get; }

        public InverseProgramCurveData ZTravelTo(IPoint fromNcPoint, double toZ, NcCurveType type = NcCurveType.G0)
        {
            var result = new InverseProgramCurveData();
            // A move shorter than 1e-8 returns the result without any curves, and the chained
            // methods below detect this case.
            if (System.Math.Abs(fromNcPoint.X - toZ) < 1e-8)
            {
                return result;
            }

            var ProgramCurve = PropertyCurveFactory.CreateNumericalControlCurve(-1, type, new Line(fromNcPoint, new Nortabex.Geometry.Core.Classes.Point(toZ, fromNcPoint.Y, fromNcPoint.Z)));
            result.NumericalControlCurves = new List<INumericalControlCurve>() { ProgramCurve };
            result.TcpTrack = new List<IContourCurve>() { (IContourCurve)ProgramCurve.Translate(TcpLocation) };
            // Index 0 links the single NC curve to the single TCP track curve.
            result.NcCurveCorrespondingTcpTrackCurveIndex = new List<int>() { 0 };
            return result;
        }

        public InverseProgramCurveData XTravelTo(IPoint fromNcPoint, double toX, NcCurveType type = NcCurveType.G0)
        {
            var result = new InverseProgramCurveData();
            if (System.Math.Abs(fromNcPoint.Y - toX) < 1e-8)
            {
                return result;
            }

            var ProgramCurve = PropertyCurveFactory.CreateNumericalControlCurve(-1, type, new Line(fromNcPoint, new Nortabex.Geometry.Core.Classes.Point(fromNcPoint.X, toX, fromNcPoint.Z)));
            result.NumericalControlCurves = new List<INumericalControlCurve>() { ProgramCurve };
            result.TcpTrack = new List<IContourCurve>() { (IContourCurve)ProgramCurve.Translate(TcpLocation) };
            result.NcCurveCorrespondingTcpTrackCurveIndex = new List<int>() { 0 };
            return result;
        }

        public InverseProgramCurveData XThenZTravelTo(IPoint fromNcPoint, IPoint toNcPoint, NcCurveType type = NcCurveType.G0)
        {
            var result = XTravelTo(fromNcPoint, toNcPoint.Y, type);
            // If the X move was skipped, the Z move starts from fromNcPoint. Example: going from
            // (10, 5, 0) to (20, 8, 0) gives a line to (10, 8, 0) and then a line to (20, 8, 0).
            IPoint curveStartPoint = result.NumericalControlCurves.Count > 0 ? result.NumericalControlCurves.Last().EndPoint : fromNcPoint;
            result.Add(ZTravelTo(curveStartPoint, toNcPoint.X, type));
            return result;
        }

        public InverseProgramCurveData ZThenXTravelTo(IPoint fromNcPoint, IPoint toNcPoint, NcCurveType type = NcCurveType.G0)
        {
            var result = ZTravelTo(fromNcPoint, toNcPoint.X, type);
            // The same steps run in the reverse order. Example: going from (10, 5, 0) to (20, 8,
            // 0) passes through (20, 5, 0).
            IPoint curveStartPoint = result.NumericalControlCurves.Count > 0 ? result.NumericalControlCurves.Last().EndPoint : fromNcPoint;
            result.Add(XTravelTo(curveStartPoint, toNcPoint.Y, type));
            return result;
        }
    }
}
