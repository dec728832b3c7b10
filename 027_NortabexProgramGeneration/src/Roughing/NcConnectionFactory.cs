using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.ProgramGeneration.Roughing
{
    /// <summary>
    /// Builds the lead-in, lead-out and connecting moves around roughing sections; every collision
    /// check runs against the same contour and tool given at construction.
    /// </summary>
    public class NcConnectionFactory
    {
        public NcConnectionFactory(IProfilingTool profilingTool, IProgramStatus programStatus, List<ICurve> contourCurves)
        {
            this.ProfilingTool = profilingTool;
            this.ProgramStatus = programStatus;
            this.ContourCurves = contourCurves;
        }

        private IProfilingTool ProfilingTool { get; }

        private IProgramStatus ProgramStatus { get; }

        private List<ICurve> ContourCurves { get; }

        /// <summary>
        /// Checks only the given curves; on a hit it adds a localized notification to the program
        /// status and returns true, but the caller still decides whether to keep the curve.
        /// </summary>
        private bool DetectCollision(List<INumericalControlCurve> numericalControlCurves)
        {
            if (CollisionDetectionTools.CheckForCollision(numericalControlCurves, this.ContourCurves, this.ProfilingTool))
            {
                this.ProgramStatus.AddNotificationWithLocalizer("msg.Collision");
                return true;
            }

            return false;
        }

        /// <summary>
        /// adds the start curves to the list of nccurves
        /// </summary>
        /// <param name="curves">the generated roughing curves</param>
        /// <param name="feedInfeed">the feed with rapid infeed customized</param>
        /// <param name="potentialStartPoint">the useable starting point</param>
        /// <returns>a list with the correct curves, including the start and end</returns>
        public List<INumericalControlCurve> AddStartAndEndNcCurves(List<INumericalControlCurve> curves, double feedInfeed, IPoint potentialStartPoint)
        {
            // Depth of the final dive-in, in the same units as the curve points: the infeed starts
            // 0.1 below the first roughing point unless the security position is already that
            // close.
            double diveInWidth = 0.1;
            // With no roughing curves there is nothing to lead into, so the list comes back
            // unchanged with no start or end moves.
            if (curves.Count <= 0)
            {
                return curves;
            }

            IPoint firstRoughingPoint = curves.First().StartPoint;
            // Safety height is the Y of the start point, taken above the first roughing point's X;
            // for example start (5, 20) and first point (12, 3) give (12, 20).
            Point securityPosition = new Point(firstRoughingPoint.X, potentialStartPoint.Y, 0);

            void AddStart()
            {
                // roughing start and profiling start are not on the same y 
                if (System.Math.Abs(potentialStartPoint.Y - firstRoughingPoint.Y) > 1e-8)
                {
                    // if the security point is not closer than 0.1mm to the first Curves startpoint
                    IPoint startPoint = securityPosition.Distance(firstRoughingPoint) <= diveInWidth ? 
                                            securityPosition :
                                            firstRoughingPoint.Translate(new Vector(0, -diveInWidth, 0));

                    // The dive-in is the only approach move that uses the infeed feed; safety
                    // moves get feed -1.
                    INumericalControlCurve diveIn = GetDiveInCurve(new Line(startPoint, firstRoughingPoint), feedInfeed);
                    // The curve is inserted whether or not a collision is found; a collision only
                    // adds a notification.
                    curves.Insert(0, DetectCollision(new List<INumericalControlCurve> { diveIn }) ? diveIn : diveIn);

                    // if the safety point != diveInpoint
                    if (!startPoint.Equals(securityPosition))
                    {
                        // move to safety
                        curves.Insert(0, GetSafetyCurve(new Line(securityPosition, startPoint)));
                    }
                }
            }

            // Runs after AddStart, so its travel to the safety X is inserted at index 0 and ends
            // up ahead of the safety and dive-in moves.
            void AddStartToFirstCurve()
            {
                // if they are on the same x position we already have a startPoint
                if (System.Math.Abs(potentialStartPoint.X - firstRoughingPoint.X) > 1e-8)
                {
                    Line liftOffCurve = new Line(potentialStartPoint, new Point(firstRoughingPoint.X, potentialStartPoint.Y, 0));
                    curves.Insert(0, GetSafetyCurve(liftOffCurve));
                }
            }

            // Order matters: each step inserts at index 0, so the move added last runs first.
            AddStart();
            AddStartToFirstCurve();

            // Uses the last element after the start moves were added, which is still the last
            // roughing curve because only inserts at the front happened.
            AddEnd(curves, potentialStartPoint, curves.Last().EndPoint);

            return curves;
        }

        /// <summary>
        /// Appends up to two moves: a retreat straight up to the start Y, then a safety travel
        /// along that Y back to the start point.
        /// </summary>
        private void AddEnd(List<INumericalControlCurve> curves, IPoint potentialStartPoint, IPoint lastPurgePoint)
        {
            // if the end is on a different y than the start(last curve endpoint != first curve startpoint)
            // insert lift-offs
            if (System.Math.Abs(lastPurgePoint.Y - potentialStartPoint.Y) > 1e-8)
            {
                // Retreat is tagged as a roughing retreat rather than a safety curve, so it keeps
                // the contour curve's default feed.
                INumericalControlCurve liftOff = CreateLiftUpCurve(
                    new Line(lastPurgePoint, new Point(lastPurgePoint.X, potentialStartPoint.Y, 0)));
                INumericalControlCurve liftOffCurve = DetectCollision(new List<INumericalControlCurve> { liftOff })
                    ? liftOff
                    : liftOff;
                curves.Add(liftOffCurve);
            }

            // if the end is not on the same x as the start
            if (System.Math.Abs(lastPurgePoint.X - potentialStartPoint.X) > 1e-8)
            {
                // Starts at the retreat's end point, so the two end moves join without a gap.
                Line safetyPositionTravel = new Line(new Point(lastPurgePoint.X, potentialStartPoint.Y, 0), potentialStartPoint);
                curves.Add(GetSafetyCurve(safetyPositionTravel));
            }
        }

        /// <summary>
        /// Retracts the tool final profile point by safety on to roughing start point with lift off, safety travel
        /// </summary>
        /// <param name="lastPnt">final profiling section end point</param>
        /// <param name="firstPnt">first roughing section start point</param>
        /// <param name="safety">clearance for lift off/safety travel</param>
        /// <param name="technologyData"></param>
        /// <returns>nc curves for connecting sections on safety</returns>
        public List<INumericalControlCurve> CreateConnectionToNextSection(IPoint lastPnt, IPoint firstPnt, double safety, ProfileWheelRoughingTechnologyData technologyData)
        {
            List<INumericalControlCurve> numericalControlCurves = new List<INumericalControlCurve>();

            // Safety is used as an absolute Y, not an offset from either point.

            void AddLiftOff(IPoint liftOffPoint)
            {
                // if liftOffPoint is far away
                if (lastPnt.Distance(liftOffPoint) > 1e-6)
                {
                    INumericalControlCurve liftOffCurve = GetSafetyCurve(new Line(lastPnt, liftOffPoint));
                    if (DetectCollision(new List<INumericalControlCurve> { liftOffCurve }))
                    {
                        numericalControlCurves.Add(liftOffCurve);
                        return;
                    }

                    numericalControlCurves.Add(liftOffCurve);
                }
            }

            void AddSafetyYTravel(IPoint liftOffPoint, IPoint diveInPoint)
            {
                // if travel is far away
                if (liftOffPoint.Distance(diveInPoint) > 1e-6)
                {
                    // Runs along the safety Y from the last X to the first X, keeping each point's
                    // Z.
                    numericalControlCurves.Add(GetSafetyCurve(new Line(
                        new Point(lastPnt.X, safety, lastPnt.Z),
                        new Point(firstPnt.X, safety, firstPnt.Z)))
                    );
                }
            }

            void AddDiveIn()
            {
                Point safetyPosition = new Point(firstPnt.X, safety, firstPnt.Z);
                // Same rule as the start approach: dive in from 0.1 below the first point, or
                // straight from the safety position when that is within 0.1.
                Point diveInPnt = safetyPosition.Distance(firstPnt) > 0.1 ? (Point)firstPnt.Translate(new Vector(0, -0.1, 0.0)) : safetyPosition;

                // if they are not equal
                if (!safetyPosition.Equals(diveInPnt))
                {
                    numericalControlCurves.Add(GetSafetyCurve(new Line(safetyPosition, diveInPnt)));
                }
                numericalControlCurves.Add(GetDiveInCurve(new Line(diveInPnt, firstPnt), technologyData.FeedInfeed));
            }

            // if the points are lying on the same x position we don't need a move:
            // the y position is in profiling zone, the x position is the same
            if (System.Math.Abs(lastPnt.X - firstPnt.X) > 1e-8)
            {
                var lastPntY = new Point(lastPnt.X, safety, lastPnt.Z);
                var firstPntY = new Point(firstPnt.X, safety, firstPnt.Z);

                AddLiftOff(lastPntY);
                AddSafetyYTravel(lastPntY, firstPntY);
                AddDiveIn();
            }

            return numericalControlCurves;
        }

        public static List<INumericalControlCurve> GetInfeedCurve(List<ICurve> connection, ProfileWheelRoughingTechnologyData singleDresserData)
        {
            return connection.Select(x => CreateInfeedCurve(x, singleDresserData)).ToList();
        }

        private static INumericalControlCurve CreateLiftUpCurve(ICurve lastPurgePointToStartY)
        {
            // The -1 is passed to every curve built here and no value is set at this point.
            return PropertyCurveFactory.CreateNumericalControlCurve(
                -1,
                NcCurveType.LiftUp,
                PropertyCurveFactory.CreateContourCurve(lastPurgePointToStartY));
        }

        public static INumericalControlCurve CreateInfeedCurve(ICurve curve, ProfileWheelRoughingTechnologyData singleDresserData)
        {
            return PropertyCurveFactory.CreateNumericalControlCurve(
                -1,
                NcCurveType.Infeed,
                PropertyCurveFactory.CreateContourCurve(singleDresserData.FeedInfeed, curve));
        }

        public static INumericalControlCurve GetDiveInCurve(ICurve curve, double feedInfeed)
        {
            return PropertyCurveFactory.CreateNumericalControlCurve(
                -1,
                NcCurveType.DiveIn,
                PropertyCurveFactory.CreateContourCurve(feedInfeed, PropertyCurveFactory.CreateContourCurve(curve)));
        }

        public static INumericalControlCurve GetSafetyCurve(ICurve curve)
        {
            return PropertyCurveFactory.CreateNumericalControlCurve(
                -1,
                NcCurveType.Safety,
                PropertyCurveFactory.CreateContourCurve(-1, PropertyCurveFactory.CreateContourCurve(curve)));
        }

        public static INumericalControlCurve GetCurrentNumericalCurve(ICurve currentCurve, ProfileWheelRoughingTechnologyData singleDresserData)
        {
            return PropertyCurveFactory.CreateNumericalControlCurve(
                -1,
                NcCurveType.Profile,
                PropertyCurveFactory.CreateContourCurve(singleDresserData.Feed, currentCurve));
        }
    }
}
