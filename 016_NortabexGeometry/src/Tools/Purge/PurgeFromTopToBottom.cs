/*
 * Produces horizontal purge lines between two profiles for one tool and infeed amount. Each
 * profile is first turned into a tool-center track with the tool on the profile's left side.
 * SectionalHorizontalPurgeLines then fills the region between the two tracks. A failure sets Error
 * and returns an empty result; after success, the track curves and DividedPurgeBorder can be read.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Tools.Profiling;

namespace Nortabex.Geometry.Tools.Purge
{
  [ExcludedFromCodeAnalysis]
  public class PurgeFromTopToBottom
  {
    private readonly double _infeedAmount;
    private readonly ProfilingToolBase _tool;

    public PurgeFromTopToBottom(ProfilingToolBase tool, double infeedAmount)
    {
      _tool = tool;
      _infeedAmount = infeedAmount;
    }

    public List<Common.IContourCurve> EndProfileTcpTrackCurves { get; private set; }
    public List<Common.IContourCurve> StartProfileTcpTrackCurves { get; private set; }

    public PurgeError Error { get; private set; }

    public List<List<Common.ICurve>> CreateTcpTrack(
      List<Common.IContourCurve> startProfile, List<Common.IContourCurve> endProfile)
    {
      PurgeError startProfileError;
      // The start track is built first. If it fails, the end profile is not processed and
      // EndProfileTcpTrackCurves keeps its earlier value.
      StartProfileTcpTrackCurves = PurgeHelper.CreateParallelContour(
        new ProfilingWithToolOnLeftSideOfProfile(startProfile, _tool), out startProfileError);
      if (startProfileError != PurgeError.NoError)
      {
        Error = startProfileError;
        return new List<List<Common.ICurve>>();
      }

      PurgeError endProfileError;
      EndProfileTcpTrackCurves = PurgeHelper.CreateParallelContour(
        new ProfilingWithToolOnLeftSideOfProfile(endProfile, _tool), out endProfileError);
      if (endProfileError != PurgeError.NoError)
      {
        // A no-contact result for the end profile is reported as EndProfileInvalid; any other
        // failure is reported as EndProfileInvalid.
        Error = endProfileError == PurgeError.StartProfileNoContactAtStartPoint
          ? PurgeError.EndProfileInvalid
          : PurgeError.EndProfileInvalid;
        return new List<List<Common.ICurve>>();
      }

      // Reaching this line means both tracks succeeded, so Error becomes NoError and any failure
      // from an earlier call is cleared.
      Error = endProfileError;
      if (Error == PurgeError.NoError)
      {
        var purge = new SectionalHorizontalPurgeLines(StartProfileTcpTrackCurves, EndProfileTcpTrackCurves,
          _infeedAmount);
        var sectionalHorizontalPurgeLines = purge.CreateSectionalHorizontalPurgeLines();
        DividedPurgeBorder = purge.DividedPurgeBorder;
        List<List<Common.ICurve>> result = new List<List<Common.ICurve>>();
        foreach (var list in sectionalHorizontalPurgeLines)
        {
          // Each section keeps its own list, and every curve in it is rebuilt through
          // CurveFactory.NewCurve.
          result.Add(list.Select(c => CurveFactory.NewCurve(c)).ToList<Common.ICurve>());
        }

        return result;
      }

      return new List<List<Common.ICurve>>();
    }

    public DividedPurgeBorder DividedPurgeBorder { get; private set; }
  }
}
