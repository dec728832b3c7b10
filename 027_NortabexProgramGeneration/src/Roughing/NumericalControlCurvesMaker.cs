/*
 * Turns sections of horizontal roughing tracks into one ordered list of numerical control curves.
 * Sections are walked in order, and within a section the tracks alternate direction so that the
 * passes zigzag. Before every track except the very first, a connection is inserted. It is either
 * an infeed along the roughing border, found by the shared connection finder, or a move to the
 * next section at the safety height when the finder returns no path. The finder keeps border state
 * between tracks, so tracks must be processed in order, and a horizontal movement is appended at
 * the end before the tool lifts.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;

using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Roughing;

#endregion Using Directives

namespace Nortabex.ProgramGeneration.Roughing
{
    public class NumericalControlCurvesMaker
    {
        #region Properties

        /// <summary>
        /// Rebuilt from every section's divided border, empty sections included, on each call of
        /// CreateNumericalControlCurves, so it is null until that method has run; GetConnection
        /// depends on it.
        /// </summary>
        private RoughingConnectionFinder RoughingConnectionFinder { get; set; }

        #endregion Properties

        #region Methods

        public List<INumericalControlCurve> CreateNumericalControlCurves(List<SectionalHorizontalRoughingLines3D> tcpTrack,
            ProfileWheelRoughingTechnologyData data, IVector curveTranslation, NcConnectionFactory ncConnectionFactory)
        {
            var constantData = new NcCurvesMakerData(data, tcpTrack, curveTranslation, ncConnectionFactory);

            RoughingConnectionFinder = new RoughingConnectionFinder(tcpTrack.Select(x => x.DividedRoughingBorder).ToList());

            var numericalControlCurves = new List<INumericalControlCurve>();
            // Each call appends to and returns the same list, so later sections see earlier curves
            // when choosing their direction and connections.
            for (var s = 0; s < constantData.TcpTrackConstant.Count; s++)
            {
                numericalControlCurves = ProcessSection(constantData, s, numericalControlCurves);
            }

            // Last with a predicate throws when every section is empty, so at least one section
            // must contain a track.
            numericalControlCurves = RoughingTools.AddHorizontalMovementBeforeLiftUp(numericalControlCurves, tcpTrack.Last(t => t.Count > 0), data.Feed);

            return numericalControlCurves;
        }

        private List<INumericalControlCurve> ProcessSection(NcCurvesMakerData data, int currentIndex, List<INumericalControlCurve> numericalControlCurves)
        {
            ICurve currentCurve;
            var currentSection = data.TcpTrackConstant[currentIndex];
            // The first track's direction depends on what has already been emitted and on whether
            // this is the first section; it then flips after each track.
            var directionCurveIsFromLeftToRight =
                RoughingTools.NextSectionStartsFromLeftToRight(numericalControlCurves,
                    currentSection.First(), currentIndex == 0);
            var trackIndex = EliminateTracksBelowZero(0, currentSection, data.CurveTranslationConstant);
            // Reset for each section, so the first connection in a section is looked up without a
            // previous border.
            var lastBorderId = -1;
            while (trackIndex < currentSection.Count)
            {
                currentCurve = directionCurveIsFromLeftToRight ? currentSection[trackIndex] : currentSection[trackIndex].Reverse();
                ProcessTrack();
                numericalControlCurves.Add(NcConnectionFactory.GetCurrentNumericalCurve(currentCurve, data.DataConstant));
                directionCurveIsFromLeftToRight = !directionCurveIsFromLeftToRight;
                trackIndex++;
            }
            return numericalControlCurves;
            
            void ProcessTrack()
            {
                // The very first track of the program has nothing to connect from.
                if (numericalControlCurves.Count == 0)
                {
                    return;
                }
                var lastPnt = numericalControlCurves.Count > 0 ? numericalControlCurves.Last().EndPoint : new Geometry.Core.Classes.Point(0, 0, 0);
                var firstPnt = currentCurve.StartPoint;
                var connection = GetConnection(lastPnt, firstPnt, lastBorderId);
                // Stored for the next track's lookup, so border state carries across the tracks of
                // a section.
                lastBorderId = RoughingConnectionFinder.CurrentBorderId;
                IEnumerable<INumericalControlCurve> connectionList =
                    CreateConnectionToNextSection(trackIndex, connection, numericalControlCurves)
                        ? data.NcConnectionFactory.CreateConnectionToNextSection(lastPnt, firstPnt, data.Safety, data.DataConstant)
                        : NcConnectionFactory.GetInfeedCurve(connection, data.DataConstant);
                numericalControlCurves.AddRange(connectionList);
            }
        }

        public List<ICurve> GetConnection(IPoint lastPnt, IPoint firstPnt, int lastBorderId)
        {
            return RoughingConnectionFinder.GetConnectionBetweenPoints(lastPnt, firstPnt, lastBorderId);
        }

        /// <summary>
        /// An empty connection means the finder found no path along the border. For the first track
        /// of a section this only counts once curves exist, which ProcessTrack already ensures.
        /// Example: trackIndex 2 with an empty connection returns true, so a safety move is used
        /// instead of an infeed.
        /// </summary>
        private bool CreateConnectionToNextSection(int trackIndex, List<ICurve> connection, List<INumericalControlCurve> numericalControlCurves)
        {
            var isFirstTrackWithNoConnection = trackIndex == 0 && connection.Count == 0 && numericalControlCurves.Count > 0;
            var isTrackWithNoConnection = trackIndex > 0 && connection.Count == 0;
            return isFirstTrackWithNoConnection || isTrackWithNoConnection;
        }
        
        /// <summary>
        /// Skips only the leading tracks whose start lies below zero after translation and stops at
        /// the first one that does not. Example: with translation Y 5 and starts at Y -6, -4, -7,
        /// the result is 1, because -6 &lt; -5 but -4 is not.
        /// </summary>
        private int EliminateTracksBelowZero(int trackIndex, SectionalHorizontalRoughingLines3D currentSection, IVector curveTranslation)
        {
            while (trackIndex < currentSection.Count && currentSection[trackIndex].StartPoint.Y < -curveTranslation.Y)
            {
                trackIndex++;
            }
            return trackIndex;
        }

        private class NcCurvesMakerData
        {

            public NcCurvesMakerData(ProfileWheelRoughingTechnologyData data,
                List<SectionalHorizontalRoughingLines3D> tcpTrack, IVector curveTranslation, NcConnectionFactory ncConnectionFactory)
            {
                DataConstant = data;
                // Empty sections are dropped, so ProcessSection can call First on each one.
                TcpTrackConstant = tcpTrack.Where(x => x.Any()).ToList();
                CurveTranslationConstant = curveTranslation;
                NcConnectionFactory = ncConnectionFactory;
                // Example: translation Y 5 and SafetyPosition 2 give Safety -7.
                Safety = -curveTranslation.Y - data.SafetyPosition;
            }

            public ProfileWheelRoughingTechnologyData DataConstant { get; }
            public List<SectionalHorizontalRoughingLines3D> TcpTrackConstant { get; }
            public IVector CurveTranslationConstant { get; }
            public NcConnectionFactory NcConnectionFactory { get; }
            public double Safety { get; }
        }

        #endregion Methods
    }
}
