/*
 * Verifies a thread-purge wheel by reusing PurgeProfileWheelVerifier unchanged, forwarding every
 * argument to it.
 */
using Nortabex.Geometry.Classes;
using Nortabex.OCCTools.Profiling;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using System.Collections.Generic;

namespace Nortabex.OCCTools.NCGeneration
{
  public class PurgeThreadWheelVerifier : PurgeProfileWheelVerifier
  {
    /// <summary>
    /// The short form passes no profiling tool, zero for every allowance, infeed, feed and safety
    /// distance, and disables smoothing.
    /// </summary>
    public PurgeThreadWheelVerifier(List<ContourCurve> profile, List<ContourCurve> rawProfile, GrindingWheel grindingWheel) : this(profile, rawProfile, grindingWheel, null, 0, 0, 0, 0, 0, false) { }
    public PurgeThreadWheelVerifier(List<ContourCurve> profile, List<ContourCurve> rawProfile, GrindingWheel grindingWheel, ProfilingTool profilingTool, double endAllowance, double infeedAmount, double feed, double feedInfeed, double safetyDistance, bool withSmoothing) :
      base(profile, rawProfile, grindingWheel, profilingTool, endAllowance, infeedAmount, feed, feedInfeed, safetyDistance, withSmoothing)
    { }
  }
}
