/*
 * Static helpers that assign feeds to the NC and tool-centre curves of out-of-round programs,
 * changing the curve lists in place. A feed of -1 marks a curve still to be filled, and a
 * CorrespondingNumericalControlCurveIndex of -1 marks a TCP curve with no NC counterpart, which
 * inherits the feed of the curve before it. The base feed is spindle speed times total track
 * length, truncated to an integer, and arcs can be capped by GetMaxArcFeed.
 */
using System;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;

namespace Nortabex.ProgramGeneration.OutOfRound
{
    public static class OutOfRoundProgramGenerationFeedTools
    {
        /// <summary>
        /// Takes the angle between the vectors from the origin to the arc's end points as a
        /// fraction of pi, divides the length by it and multiplies by 60: length 10 over a quarter
        /// turn gives 10 / 0.5 * 60 = 1200. An angle of zero yields a non-finite double.
        /// </summary>
        public static double GetMaxArcFeed(Arc arc)
        {
            double pi = Math.PI;
            var vectorStart = new Vector(new Point(0, 0, 0), arc.StartPoint);
            var vectorEnd = new Vector(new Point(0, 0, 0), arc.EndPoint);
            double angle = Math.Abs(vectorStart.GetIntersectionAngle(vectorEnd)) / pi;
            return ((arc.Length / angle) * 60);
        }

        [ExcludedFromCodeAnalysis]
        public static void SetNcAndTrackFeedToolOffsetByControl(IProgramCurveData programCurveData, OutOfRoundProgramGenerationData data)
        {
            double lengthNcTrack = programCurveData.NcTrack.Sum(curve => curve.Length);
            double lengthTcpTrack = programCurveData.TcpTrack.Sum(curve => curve.Length);
            // For example 12 rpm times a track 100.5 long gives 1206; the cast drops any fraction.
            var feedNc = (int)(data.RotationsPerMinute * lengthNcTrack);
            var feedTrack = (int)(data.RotationsPerMinute * lengthTcpTrack);
            switch (data.ConstantFeedType)
            {
                case ConstFeed.RPM:
                {
                    // On SINUMERIK the NC feed ignores track length and is rpm times 360, so 12
                    // rpm gives 4320.
                    if (data.ControlUnitType == ControlUnitType.SINUMERIK)
                    {
                        feedNc = (int)(data.RotationsPerMinute * 360.0);
                    }
                    programCurveData.NcTrack.ForEach(x => x.Feed = feedNc);
                    programCurveData.TcpTrack.ForEach(x => x.Feed = feedTrack);
                    break;
                }
                case ConstFeed.SpeedOfContactPoint:
                {
                    // TcpTrack
                    for (int i = 0; i < programCurveData.TcpTrack.Count; i++)
                    {
                        // TCP curves without an NC counterpart get the arc limit, or 2000
                        // otherwise; NC feeds stay unchanged in this mode.
                        if (programCurveData.TcpTrack[i].CorrespondingNumericalControlCurveIndex == -1)
                        {
                            programCurveData.TcpTrack[i].Feed = programCurveData.TcpTrack[i] is Arc
                                ? GetMaxArcFeed((Arc)programCurveData.TcpTrack[i])
                                : 2000;
                        }
                    }
                    // Caps every TCP feed: arcs at GetMaxArcFeed, other curves at
                    // MaxLineFeedOutOfRound.
                    foreach (var curve in programCurveData.TcpTrack)
                    {
                        var arc = curve as Arc;
                        if (arc != null)
                        {
                            double maxFeed = GetMaxArcFeed(arc);
                            curve.Feed = curve.Feed > maxFeed ? maxFeed : curve.Feed;
                        }
                        else if (curve.Feed > ConstantsProgramGeneration.MaxLineFeedOutOfRound)
                        {
                            curve.Feed = ConstantsProgramGeneration.MaxLineFeedOutOfRound;
                        }
                    }
                    break;
                }
                case ConstFeed.TrackFeed:
                {
                    // NcTrack
                    for (int i = 0; i < programCurveData.NcTrack.Count; i++)
                    {
                        var ncTrackCurve = programCurveData.NcTrack[i];
                        // An NC curve whose feed is already set keeps it unless it is an arc,
                        // which takes the feed of the first TCP curve mapped to index i; First
                        // throws if none is mapped.
                        if (ncTrackCurve.Feed != -1)
                        {
                            var tcpTrackCurv = programCurveData.TcpTrack.First(x => x.CorrespondingNumericalControlCurveIndex == i);
                            if (ncTrackCurve is Arc)
                            {
                                ncTrackCurve.Feed = tcpTrackCurv.Feed;
                            }
                        }
                        else
                        {
                            ncTrackCurve.Feed = feedTrack;
                        }
                    }
                    foreach (var curve in programCurveData.TcpTrack)
                    {
                        if (curve.Feed == -1)
                        {
                            curve.Feed = feedTrack;
                        }
                    }
                    // Runs in ascending order, so a run of unmapped curves all take the feed of
                    // the mapped curve before them; an unmapped first curve keeps its own.
                    for (int i = 0; i < programCurveData.TcpTrack.Count; i++)
                    {
                        if (programCurveData.TcpTrack[i].CorrespondingNumericalControlCurveIndex == -1)
                        {
                            int index = i > 0 ? i - 1 : i;
                            programCurveData.TcpTrack[i].Feed = programCurveData.TcpTrack[index].Feed;
                        }
                    }
                    break;
                }
            }
        }

        [ExcludedFromCodeAnalysis]
        public static void SetNcAndTrackFeedToolOffsetByBLACKCAMSolution(IProgramCurveData programCurveData, double rpm)
        {
            // Unlike the control variant, only the TCP track length sets the base feed here.
            double lengthTcpTrack = programCurveData.TcpTrack.Sum(curve => curve.Length);
            var feedTrack = (int)(rpm * lengthTcpTrack);
            foreach (var ncTrackCurve in programCurveData.NcTrack)
            {
                if (ncTrackCurve.Feed == -1)
                {
                    ncTrackCurve.Feed = feedTrack;
                }
            }
            foreach (var curve in programCurveData.TcpTrack)
            {
                if (curve.Feed == -1)
                {
                    curve.Feed = feedTrack;
                }
            }
            for (int i = 0; i < programCurveData.TcpTrack.Count; i++)
            {
                // NcTrack is indexed by the TCP position i, so it needs at least as many curves as
                // TcpTrack.
                if (programCurveData.TcpTrack[i].CorrespondingNumericalControlCurveIndex == -1)
                {
                    int index = i > 0 ? i - 1 : i;
                    programCurveData.TcpTrack[i].Feed = programCurveData.TcpTrack[index].Feed;
                    programCurveData.NcTrack[i].Feed = programCurveData.TcpTrack[index].Feed;
                }
            }

            // Set Track Index in TcpTrackCurves
            programCurveData.TcpTrack.ForEach(x =>
            {
                x.CorrespondingNumericalControlCurveIndex = programCurveData.TcpTrack.IndexOf(x);
            });
        }
    }
}
