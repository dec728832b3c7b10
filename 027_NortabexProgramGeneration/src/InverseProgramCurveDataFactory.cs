/*
 * Builds single-axis moves for the machine axes. Each move comes with the tool centre point (TCP)
 * path that matches it. Each move is a straight line in NC coordinates: the point's X component
 * carries the Z axis, its Y component carries the X axis, and its third component is kept
 * unchanged. The TCP track is the NC line shifted by the negated TCP location given at
 * construction. The combined methods chain two single moves, and the second one starts where the
 * first one ended.
 */
using Nortabex.ProgramGeneration.ProfileWheel;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Math = System.Math;

namespace Nortabex.ProgramGeneration
{
    /// <summary>
    ///     This Factory creates curve data representing movements which only affect the axes of the machine,
    ///     not the tool or workpiece.
    /// </summary>
    public class InverseProgramCurveDataFactory
    {
        /// <summary>
        ///     Always pass in the TCP position!!! it is converted to inverse.
        /// </summary>
        public InverseProgramCurveDataFactory(IVector tcpLocation)
        {
            // Stored negated so that Translate in the travel methods shifts NC curves by minus the
            // TCP position; for example, passing (1,2,0) stores (-1,-2,0).
            TcpLocation = tcpLocation.Multiply(-1);
        }

        private IVector TcpLocation { get; }

        /// <param name="fromNcPoint">current point</param>
        /// <param name="toZ">target position on the Z-Axis</param>
        public InverseProgramCurveData ZTravelTo(IPoint fromNcPoint, double toZ,
            NcCurveType type = NcCurveType.G0)
        {
            var curveData = new InverseProgramCurveData();
            // A move shorter than 1e-8 returns empty curve data instead of a zero-length line, and
            // the combined moves check for that empty result.
            if (Math.Abs(fromNcPoint.X - toZ) < 1.0e-8) return curveData;
            var curve = PropertyCurveFactory.CreateNumericalControlCurve(-1, type,
                new Geometry.Core.Classes.Curves.Line(fromNcPoint,
                    new Point(toZ, fromNcPoint.Y, fromNcPoint.Z)));
            curveData.NumericalControlCurves = new List<INumericalControlCurve> {curve};
            curveData.TcpTrack = new List<IContourCurve> {(IContourCurve) curve.Translate(TcpLocation)};
            // The single NC curve corresponds to TCP track curve 0.
            curveData.NcCurveCorrespondingTcpTrackCurveIndex = new List<int> {0};
            return curveData;
        }

        /// <param name="fromNcPoint">current point</param>
        /// <param name="toX">target position on the X-Axis</param>
        public InverseProgramCurveData XTravelTo(IPoint fromNcPoint, double toX,
            NcCurveType type = NcCurveType.G0)
        {
            var curveData = new InverseProgramCurveData();
            // Same tolerance as ZTravelTo, but compared on the Y component, which carries the X
            // axis.
            if (Math.Abs(fromNcPoint.Y - toX) < 1.0e-8) return curveData;
            var curve = PropertyCurveFactory.CreateNumericalControlCurve(-1, type,
                new Geometry.Core.Classes.Curves.Line(fromNcPoint,
                    new Point(fromNcPoint.X, toX, fromNcPoint.Z)));
            curveData.NumericalControlCurves = new List<INumericalControlCurve> {curve};
            curveData.TcpTrack = new List<IContourCurve> {(IContourCurve) curve.Translate(TcpLocation)};
            curveData.NcCurveCorrespondingTcpTrackCurveIndex = new List<int> {0};
            return curveData;
        }

        public InverseProgramCurveData XThenZTravelTo(IPoint fromNcPoint, IPoint toNcPoint,
            NcCurveType type = NcCurveType.G0)
        {
            // Only toNcPoint.Y and toNcPoint.X are read; the moves keep the third component of
            // fromNcPoint.
            var curveData = XTravelTo(fromNcPoint, toNcPoint.Y, type);
            // If the X move was skipped as too short, the Z move starts from the original point.
            // For example, going from (5,2,0) to a target with X=7 and Y=2 gives only the line
            // (5,2,0)-(7,2,0).
            var midPoint = curveData.NumericalControlCurves.Count > 0
                ? curveData.NumericalControlCurves.Last().EndPoint
                : fromNcPoint;
            curveData.Add(ZTravelTo(midPoint, toNcPoint.X, type));
            return curveData;
        }

        public InverseProgramCurveData ZThenXTravelTo(IPoint fromNcPoint, IPoint toNcPoint,
            NcCurveType type = NcCurveType.G0)
        {
            // This mirrors XThenZTravelTo: the Z-axis move runs first, then the X-axis move starts
            // from its end.
            var curveData = ZTravelTo(fromNcPoint, toNcPoint.X, type);
            var midPoint = curveData.NumericalControlCurves.Count > 0
                ? curveData.NumericalControlCurves.Last().EndPoint
                : fromNcPoint;
            curveData.Add(XTravelTo(midPoint, toNcPoint.Y, type));
            return curveData;
        }
    }
}
