/*
 * Extends an already generated profile path, held in an InverseProgramCurveData, with the moves
 * that take the tool from a safety position onto the profile and away from it afterwards. Both
 * public methods edit the passed object in place. They prepend approach curves to
 * NumericalControlCurves, append retract curves, and keep TcpTrack and
 * NcCurveCorrespondingTcpTrackCurveIndex in step. Each TCP curve is the matching NC line moved by
 * an offset vector derived from the cutting radius. Both methods need a non-empty NC curve list on
 * entry, and every appended retract move also reads the last entries of TcpTrack and of the index
 * list, so those must then be non-empty. The class keeps no state between calls.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.ProgramGeneration.TechnologyData;


namespace Nortabex.ProgramGeneration
{
    [ExcludedFromCodeAnalysis]
    public static class LoopFactory
    {
        /// <summary>
        /// Builds the loop for a profile wheel. It adds an optional short lead-in straight onto the
        /// profile start and approach moves from the safety height down to that lead-in point.
        /// After the profile it adds a Decline move up to the safety height and, when the loop must
        /// end on the other side, a traverse at safety height. All added moves are straight lines
        /// whose type includes NcCurveType.Profile.
        /// </summary>
        public static void AddWheelProfileLoop(
            InverseProgramCurveData programCurveData,
            IProfileWheelTechnologyData technologyData,
            bool leftHorizontal,
            bool rightHorizontal)
        {
            List<INumericalControlCurve> curves = new List<INumericalControlCurve>();
            List<IContourCurve> tcpCurves = new List<IContourCurve>();

            // Only the control-unit tool-offset variant carries a cutting radius. For any other
            // technology data the radius is 0, which leaves both overtravels and the offset vector
            // at zero and skips the lead-in insert below, so the TCP track then lies on the NC
            // lines.
            double cuttingRadius = technologyData is ProfileWheelTechnologyDataToolOffsetByControlUnit
                ? ((ProfileWheelTechnologyDataToolOffsetByControlUnit)technologyData).CuttingRadius
                : 0.0;
            // Read before any curve is inserted, so these are the profile's own first start and
            // last end; an empty NumericalControlCurves throws here.
            IPoint startPoint = programCurveData.NumericalControlCurves[0].StartPoint;
            IPoint endPoint = programCurveData.NumericalControlCurves.Last().EndPoint;
            // The side where the tool enters decides whether the entry is horizontal: the left
            // flag when travelling left to right, the right flag otherwise.
            bool horizontalEntry = technologyData.FromLeftToRight ? leftHorizontal : rightHorizontal;
            int profilePosition = technologyData.ProfileOriginOnLeftSide ? 1 : -1;
            // Vertical overtravel is added when the side opposite to the profile origin is not
            // horizontal. Example: origin on the left, rightHorizontal false and radius 2 give
            // yOvertravel 2; with rightHorizontal true it is 0.
            double yOvertravel = !technologyData.ProfileOriginOnLeftSide && !leftHorizontal || technologyData.ProfileOriginOnLeftSide && !rightHorizontal
                ? cuttingRadius
                : 0.0;
            // A horizontal entry shifts the approach point sideways by the radius, towards
            // positive X when the origin is on the left and negative X otherwise. Example: radius
            // 2, left origin and a horizontal entry give xOvertravel 2, so with yOvertravel 2 a
            // profile start at (10, 5) is approached from (12, 7).
            double xOvertravel = horizontalEntry ? cuttingRadius * profilePosition : 0.0;
            // TCP curves are the NC lines shifted by this vector. X moves by minus the radius for
            // a left origin and by plus the radius for a right one, and Y always moves by minus
            // the radius; e.g. radius 2 with a left origin gives (-2, -2, 0).
            Vector offsetVector = new Vector(cuttingRadius * (technologyData.ProfileOriginOnLeftSide ? -1 : 1), -cuttingRadius, 0.0);

            // The safety position sits at the safety height above the profile's start X when
            // origin side and travel direction agree, and above its end X when they differ; the
            // retract below brings the tool back here.
            IPoint positionSafety;
            if (technologyData.ProfileOriginOnLeftSide == technologyData.FromLeftToRight)
                positionSafety = new Point(startPoint.X, technologyData.SafetyPosition);
            else
                positionSafety = new Point(endPoint.X, technologyData.SafetyPosition);

            IPoint p;
            // The lead-in from the overtravelled point onto the profile start is prepended first,
            // so the approach curves inserted later end up in front of it. Its index entry is -1
            // because no TCP track curve is added for it.
            if (cuttingRadius > 0.0)
            {
                p = new Point(
                    startPoint.X + xOvertravel,
                    startPoint.Y + yOvertravel);
                if (!p.IsEqual(startPoint))
                {
                    programCurveData.NumericalControlCurves.Insert(0,
                        PropertyCurveFactory.CreateNumericalControlCurve(
                            -1,
                            NcCurveType.DiveIn | NcCurveType.Profile,
                            PropertyCurveFactory.CreateContourCurve(
                                new Line(p, startPoint))));
                    programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Insert(0, -1);
                }
            }

            IPoint q;
            // When direction and origin side differ, the safety position lies above the profile
            // end, so the tool first traverses at safety height to the X of the approach point.
            // Each move is added only when its endpoints differ, which avoids zero-length lines.
            if (technologyData.FromLeftToRight != technologyData.ProfileOriginOnLeftSide)
            {
                q = new Point(positionSafety.X, technologyData.SafetyPosition);
                if (!q.IsEqual(positionSafety))
                {
                    curves.Add(
                        PropertyCurveFactory.CreateNumericalControlCurve(
                            -1,
                            NcCurveType.DiveIn | NcCurveType.Profile,
                            PropertyCurveFactory.CreateContourCurve(new Line(positionSafety, q))));
                    tcpCurves.Add(
                        PropertyCurveFactory.CreateContourCurve(
                            new Line(positionSafety.Translate(offsetVector), q.Translate(offsetVector))));
                }

                p = new Point(startPoint.X + xOvertravel, technologyData.SafetyPosition);
                if (!p.IsEqual(q))
                {
                    curves.Add(
                        PropertyCurveFactory.CreateNumericalControlCurve(
                            -1,
                            NcCurveType.DiveIn | NcCurveType.Profile,
                            PropertyCurveFactory.CreateContourCurve(new Line(q, p))));
                    tcpCurves.Add(
                        PropertyCurveFactory.CreateContourCurve(
                            new Line(q.Translate(offsetVector), p.Translate(offsetVector))));
                }

                q = new Point(startPoint.X + xOvertravel, technologyData.SafetyPosition);
                if (!p.IsEqual(q))
                {
                    curves.Add(
                        PropertyCurveFactory.CreateNumericalControlCurve(
                            -1,
                            NcCurveType.DiveIn | NcCurveType.Profile,
                            PropertyCurveFactory.CreateContourCurve(new Line(p, q))));
                    tcpCurves.Add(
                        PropertyCurveFactory.CreateContourCurve(
                            new Line(p.Translate(offsetVector), q.Translate(offsetVector))));
                }
            }
            else
            {
                // Otherwise the safety position is already above the start X and the descent
                // starts from it directly.
                q = positionSafety;
            }

            p = new Point(q);
            // Descends from the safety height to the overtravelled approach point. That is also
            // where any lead-in inserted above begins, and it equals the profile start when no
            // lead-in was added, so the path stays connected.
            q = new Point(startPoint.X + xOvertravel, startPoint.Y + yOvertravel);
            if (!q.IsEqual(p))
            {
                curves.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.DiveIn | NcCurveType.Profile,
                        PropertyCurveFactory.CreateContourCurve(new Line(p, q))));
                tcpCurves.Add(
                    PropertyCurveFactory.CreateContourCurve(new Line(p.Translate(offsetVector), q.Translate(offsetVector))));
            }

            // Reversing and then inserting each curve at position 0 keeps the collected order: for
            // [A, B, C] the inserts are C, B, A, leaving A, B, C ahead of the existing curves.
            // Before each insert the existing index entries go through
            // CorrespondingIndexTools.Shift by 1, because the new TCP curve at position 0 moves
            // every existing TCP curve back by one. The new NC curve is then mapped to TCP index
            // 0.
            curves.Reverse();
            tcpCurves.Reverse();
            for (int i = 0; i < curves.Count; i++)
            {
                programCurveData.NumericalControlCurves.Insert(0, curves[i]);
                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex = CorrespondingIndexTools.Shift(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex, 1);
                programCurveData.TcpTrack.Insert(0, (IContourCurve)PropertyCurveFactory.CreateTcpTrackCurve(0, tcpCurves[i]));
                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Insert(0, 0);
            }

            // Both branches give a point at the safety height above the profile end X; in the
            // first branch positionSafety was already built there.
            p = technologyData.FromLeftToRight != technologyData.ProfileOriginOnLeftSide
                ? positionSafety
                : new Point(endPoint.X, technologyData.SafetyPosition);
            // The Decline retract passes -1.0 as the first CreateContourCurve argument. Its TCP
            // line starts at the current end of the track so the TCP path stays connected, and it
            // maps to the index after the last entry.
            if (!endPoint.IsEqual(p))
            {
                programCurveData.NumericalControlCurves.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.Decline | NcCurveType.Profile,
                        PropertyCurveFactory.CreateContourCurve(-1.0, new Line(endPoint, p))));
                programCurveData.TcpTrack.Add(
                    PropertyCurveFactory.CreateContourCurve(
                        new Line(programCurveData.TcpTrack.Last().EndPoint, p.Translate(offsetVector))));
                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);
            }

            // This is reached only when the safety position is above the profile start, so the
            // tool traverses back at safety height to that X and the loop ends where it began.
            if (!p.IsEqual(positionSafety))
            {
                q = new Point(positionSafety.X, technologyData.SafetyPosition);
                programCurveData.NumericalControlCurves.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.DiveIn | NcCurveType.Profile,
                        PropertyCurveFactory.CreateContourCurve(new Line(p, q))));
                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);
                programCurveData.TcpTrack.Add(
                    PropertyCurveFactory.CreateContourCurve(new Line(p.Translate(offsetVector), q.Translate(offsetVector))));

                if (!q.IsEqual(positionSafety))
                {
                    programCurveData.NumericalControlCurves.Add(
                        PropertyCurveFactory.CreateNumericalControlCurve(
                            -1,
                            NcCurveType.DiveIn | NcCurveType.Profile,
                            PropertyCurveFactory.CreateContourCurve(new Line(q, positionSafety))));
                    programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);
                    programCurveData.TcpTrack.Add(
                        PropertyCurveFactory.CreateContourCurve(new Line(q.Translate(offsetVector), positionSafety.Translate(offsetVector))));
                }
            }
        }

        /// <summary>
        /// Builds the loop for a workpiece profile, using the origin (0, 0) as the safety position.
        /// Entry overtravel depends on whether the TCP track starts horizontally. The approach
        /// passes through a pre-position at SafetyPrePosition above the start before a feed move.
        /// With a facing grinding wheel edge, an extra SkivingAndProfileRegrind move is added at
        /// the end. Added moves are DiveIn, Decline or SkivingAndProfileRegrind, without the
        /// Profile flag.
        /// </summary>
        public static void AddWorkpieceProfileLoop(
            InverseProgramCurveData programCurveData,
            IWorkpieceProfileTechnologyData technologyData)
        {
            // Item1 is used for the start of the path and Item2 for its end.
            var horizontalStartEnd = ProgramGenerationTools.HasHorizontalStartEnd(programCurveData.TcpTrack);
            bool useHardSkivingAndProfileRegrind = technologyData.GrindingWheelEdge == GrindingWheelEdgeEnum.GwFacing;

            List<INumericalControlCurve> curves = new List<INumericalControlCurve>();
            List<ICurve> tcpCurves = new List<ICurve>();

            IPoint startPoint = programCurveData.NumericalControlCurves.First().StartPoint;
            IPoint endPoint = programCurveData.NumericalControlCurves.Last().EndPoint;
            int startPosition = technologyData.StartPositionOnLeftSide ? 1 : -1;
            // In the default mode a non-horizontal start is approached from the cutting radius
            // below the start Y. A horizontal start is approached from the radius to the side,
            // towards positive X for a left start position and negative X otherwise.
            double yOvertravel = !horizontalStartEnd.Item1 ? -technologyData.CuttingRadius : 0.0;
            double xOvertravel = horizontalStartEnd.Item1 ? technologyData.CuttingRadius * startPosition : 0.0;
            // Here the Y shift is plus the radius, unlike in the wheel loop; e.g. radius 3 with
            // the start on the right gives (3, 3, 0).
            Vector offsetVector = new Vector(
                technologyData.CuttingRadius * (technologyData.StartPositionOnLeftSide ? -1 : 1),
                technologyData.CuttingRadius,
                0.0);

            // With a facing wheel edge the overtravel axes swap. A non-horizontal start is
            // approached sideways against the travel direction (radius 3, left to right gives
            // xOvertravel -3), and a horizontal start is approached from the radius above. The
            // zero offset vector makes every TCP line equal to its NC line.
            if (useHardSkivingAndProfileRegrind)
            {
                xOvertravel = (!horizontalStartEnd.Item1 ? technologyData.CuttingRadius * (technologyData.FromLeftToRight ? -1 : 1) : 0.0);
                yOvertravel = (horizontalStartEnd.Item1 ? technologyData.CuttingRadius : 0.0);
                offsetVector = new Vector(0.0, 0.0, 0.0);
            }

            IPoint positionSafety = new Point(0.0, 0.0);
            IPoint p;
            // The lead-in onto the start is inserted only with a positive radius and an overtravel
            // above 1e-6 in either axis. It copies the feed of the profile's first curve, which is
            // read before the insert, and gets index -1 because no TCP curve is added for it.
            if (technologyData.CuttingRadius > 0.0)
            {
                if (
                    System.Math.Abs(xOvertravel) > 1e-6
                    || System.Math.Abs(yOvertravel) > 1e-6)
                {
                    p = new Point(
                        startPoint.X + xOvertravel,
                        startPoint.Y + yOvertravel);

                    programCurveData.NumericalControlCurves.Insert(0,
                        PropertyCurveFactory.CreateNumericalControlCurve(
                            -1,
                            NcCurveType.DiveIn,
                            PropertyCurveFactory.CreateContourCurve(
                                programCurveData.NumericalControlCurves.First().Feed,
                                new Line(p, startPoint))));

                    programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Insert(0, -1);
                }
            }

            IPoint q;
            // When direction and start side differ, the tool first rises from the origin to the
            // safety height at X 0 and then traverses to the approach X. Otherwise it leaves the
            // origin directly toward the pre-position.
            if (technologyData.FromLeftToRight != technologyData.StartPositionOnLeftSide)
            {
                q = new Point(0.0, technologyData.SafetyPosition);
                if (!q.IsEqual(positionSafety))
                {
                    curves.Add(
                        PropertyCurveFactory.CreateNumericalControlCurve(
                            -1,
                            NcCurveType.DiveIn,
                            PropertyCurveFactory.CreateContourCurve(
                                new Line(positionSafety, q))));
                    tcpCurves.Add(
                        new Line(positionSafety.Translate(offsetVector), q.Translate(offsetVector)));
                }

                p = new Point(startPoint.X + xOvertravel, technologyData.SafetyPosition);
                if (!p.IsEqual(q))
                {
                    curves.Add(
                        PropertyCurveFactory.CreateNumericalControlCurve(
                            -1,
                            NcCurveType.DiveIn,
                            PropertyCurveFactory.CreateContourCurve(
                                new Line(q, p))));
                    tcpCurves.Add(
                        new Line(q.Translate(offsetVector), p.Translate(offsetVector)));
                }

                q = new Point(startPoint.X + xOvertravel, technologyData.SafetyPosition);
                if (!p.IsEqual(q))
                {
                    curves.Add(
                        PropertyCurveFactory.CreateNumericalControlCurve(
                            -1,
                            NcCurveType.DiveIn,
                            PropertyCurveFactory.CreateContourCurve(
                                new Line(p, q))));
                    tcpCurves.Add(
                        new Line(p.Translate(offsetVector), q.Translate(offsetVector)));
                }
            }
            else
            {
                q = positionSafety;
            }

            // The pre-position lies SafetyPrePosition above the start Y at the approach X. Of the
            // approach moves, only the last step from here to the approach point carries
            // technologyData.Feed.
            IPoint startPointFeedPosition = new Point(
                startPoint.X + xOvertravel,
                startPoint.Y + technologyData.SafetyPrePosition);
            if (!startPointFeedPosition.IsEqual(q))
            {
                curves.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.DiveIn,
                        PropertyCurveFactory.CreateContourCurve(
                            new Line(q, startPointFeedPosition))));
                tcpCurves.Add(
                    new Line(q.Translate(offsetVector), startPointFeedPosition.Translate(offsetVector)));
            }

            q = new Point(startPoint.X + xOvertravel, startPoint.Y + yOvertravel);
            if (!q.IsEqual(startPointFeedPosition))
            {
                curves.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.DiveIn,
                        PropertyCurveFactory.CreateContourCurve(
                            technologyData.Feed,
                            new Line(startPointFeedPosition, q))));
                tcpCurves.Add(
                    new Line(
                        startPointFeedPosition.Translate(offsetVector),
                        q.Translate(offsetVector)));
            }

            // This is the same front insertion as in the wheel loop: it keeps the collected order
            // and shifts the existing index entries once per inserted TCP curve.
            curves.Reverse();
            tcpCurves.Reverse();
            for (int i = 0; i < curves.Count; i++)
            {
                programCurveData.NumericalControlCurves.Insert(0, curves[i]);
                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex = CorrespondingIndexTools.Shift(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex, 1);
                programCurveData.TcpTrack.Insert(0, PropertyCurveFactory.CreateContourCurve(tcpCurves[i]));
                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Insert(0, 0);
            }

            // With a facing edge and a non-horizontal end, a SkivingAndProfileRegrind move is
            // appended from the profile end, at its X, to the Y where the last profile curve
            // starts. Its TCP line keeps the X of the track end, and since the offset is zero in
            // this mode the translation changes nothing. endPoint is then moved to the end of the
            // new curve so the retract starts there.
            if (useHardSkivingAndProfileRegrind && !horizontalStartEnd.Item2)
            {
                p = programCurveData.NumericalControlCurves.Last().StartPoint;
                p = new Point(endPoint.X, p.Y);
                q = new Point(p);
                programCurveData.NumericalControlCurves.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.SkivingAndProfileRegrind,
                        PropertyCurveFactory.CreateContourCurve(
                            technologyData.Feed,
                            new Line(endPoint, p))));
                q = new Point(programCurveData.TcpTrack.Last().EndPoint.X, q.Y);
                programCurveData.TcpTrack.Add(
                    PropertyCurveFactory.CreateContourCurve(
                        new Line(
                            programCurveData.TcpTrack.Last().EndPoint,
                            q.Translate(offsetVector))));
                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);
                endPoint = programCurveData.NumericalControlCurves.Last().EndPoint;
            }

            // The retract goes straight to the origin when direction and start side differ, and
            // otherwise up to the safety height above the end X.
            p = technologyData.FromLeftToRight != technologyData.StartPositionOnLeftSide
                ? positionSafety
                : new Point(endPoint.X, technologyData.SafetyPosition);
            if (!p.IsEqual(endPoint))
            {
                programCurveData.NumericalControlCurves.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.Decline,
                        PropertyCurveFactory.CreateContourCurve(
                            new Line(endPoint, p))));
                programCurveData.TcpTrack.Add(
                    PropertyCurveFactory.CreateContourCurve(
                        new Line(programCurveData.TcpTrack.Last().EndPoint, p.Translate(offsetVector))));
                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);
            }

            // From the safety height above the end, the tool traverses to X 0 and then moves along
            // Y to the origin. These two moves are added without checking for zero length.
            if (!p.IsEqual(positionSafety))
            {
                q = new Point(0.0, technologyData.SafetyPosition);
                programCurveData.NumericalControlCurves.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.DiveIn,
                        PropertyCurveFactory.CreateContourCurve(
                            new Line(p, q))));
                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);
                programCurveData.TcpTrack.Add(
                    PropertyCurveFactory.CreateContourCurve(new Line(p.Translate(offsetVector), q.Translate(offsetVector))));
                programCurveData.NumericalControlCurves.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.DiveIn,
                        PropertyCurveFactory.CreateContourCurve(new Line(q, positionSafety))));
                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Add(programCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Last() + 1);
                programCurveData.TcpTrack.Add(
                    PropertyCurveFactory.CreateContourCurve(
                        new Line(q.Translate(offsetVector), positionSafety.Translate(offsetVector))));
            }
        }

    }
}
