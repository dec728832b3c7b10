/*
 * Builds a purge tool-centre-point track for the bottom-to-top direction by reusing the
 * top-to-bottom purge on mirrored input. Both profiles and the tool are mirrored about the axis
 * through the origin with direction (1,0,0), the top-to-bottom purge runs on them, and on success
 * every result is mirrored back with the same axis before it is exposed.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling;

namespace Nortabex.Geometry.Tools.Purge
{
    [ExcludedFromCodeAnalysis]
    public class PurgeFromBottomToTop
    {
        private readonly double _infeedAmount;
        private readonly ProfilingToolBase _tool;

        public PurgeFromBottomToTop(ProfilingToolBase tool, double infeedAmount)
        {
            _tool = tool;
            _infeedAmount = infeedAmount;
        }

        public List<IContourCurve> EndProfileTcpTrackCurves { get; private set; }
        public List<IContourCurve> StartProfileTcpTrackCurves { get; private set; }
        public PurgeError Error { get; private set; }
        public DividedPurgeBorder DividedPurgeBorder { get; private set; }

        public List<List<ICurve>> CreateTcpTrack(List<IContourCurve> startProfile, List<IContourCurve> endProfile)
        {
            var mirrorAxis = new Axis(new Point(0, 0, 0), new Vector(1, 0, 0));
            endProfile = new List<IContourCurve>(endProfile.Mirror(mirrorAxis));
            startProfile = new List<IContourCurve>(startProfile.Mirror(mirrorAxis));
            // The Tcp is taken in the XY plane; its Z is set to zero.
            var tcp = new Point(_tool.Tcp.X, _tool.Tcp.Y, 0);

            // The top-to-bottom purge works with a mirrored copy of the tool; the stored tool is
            // left unchanged, so every call mirrors the original.
            var mirroredTool = new ProfilingToolBase(_tool.CuttingGeometry.Select(c => c.Mirror(mirrorAxis)).ToList(),
                tcp.Mirror(mirrorAxis), false);

            var purgeFromTopToBottom = new PurgeFromTopToBottom(mirroredTool, _infeedAmount);
            var purgeTcpTrack = purgeFromTopToBottom.CreateTcpTrack(startProfile, endProfile);
            if (purgeFromTopToBottom.Error == PurgeError.NoError)
            {
                EndProfileTcpTrackCurves = purgeFromTopToBottom.EndProfileTcpTrackCurves.Mirror(mirrorAxis);
                StartProfileTcpTrackCurves = purgeFromTopToBottom.StartProfileTcpTrackCurves.Mirror(mirrorAxis);
                // Each inner list of the track is replaced by a new list of mirrored curves.
                for (var i = 0; i < purgeTcpTrack.Count; i++) purgeTcpTrack[i] = purgeTcpTrack[i].Select(pl => pl.Mirror(mirrorAxis)).ToList();
                DividedPurgeBorder = purgeFromTopToBottom.DividedPurgeBorder;
                // This mirrors in place the same object the top-to-bottom purge holds, so that
                // object changes too.
                DividedPurgeBorder.Mirror(mirrorAxis);
                Error = PurgeError.NoError;
                return purgeTcpTrack;
            }

            // On failure the track curve and border properties keep whatever an earlier call set;
            // only Error and the empty result show the failure.
            Error = purgeFromTopToBottom.Error;
            return new List<List<ICurve>>();
        }
    }
}
