/*
 * Builds the Heidenhain GrindPlus dressing program from the curve list. For downward dressing, the
 * shared curve list is mirrored at the X axis while the program is built and mirrored back
 * afterwards. The private builder writes the header, M120 and G90, then loops dresser passes made
 * of ProfileWheelHelper steps and the local profile-track method. Each step returns the next curve
 * index. LastFeed is a number shared across the passes and is also returned by the dive-in helper.
 * The run ends with a Q-parameter origin recalibration and the footer.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.ProgramGeneration.Tools;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser
{
  [ExcludedFromCodeAnalysis]
  public abstract class HeidenhainGrindPlusProfileWheelRoughing : HeidenhainGrindPlusProfileWheelBase
  {
    protected HeidenhainGrindPlusProfileWheelRoughing(List<INumericalControlCurve> curves,
      ProgramSettingsProfileWheelRoughing settings, IIsoBuilderHeidenhainXZ isoBuilder,
      IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) : base(curves, settings, isoBuilder, dresserHelper)
    {
      Settings = settings;
    }

    private ProgramSettingsProfileWheelRoughing Settings { get; }

    public override string CreateNcProgram()
    {
      // Mirroring changes Curves in place and is needed while the passes are written. Mirroring at
      // the X axis a second time restores the original curves for later callers.
      if (Settings.DressingDirection == DressingDirection.Downwards)
        ProgramCurveMirrorTools.MirrorAtXAxis(Curves);
      var output = CreateNcProgramPrivate();
      if (Settings.DressingDirection == DressingDirection.Downwards)
        ProgramCurveMirrorTools.MirrorAtXAxis(Curves);
      return output;
    }

    private string CreateNcProgramPrivate()
    {
      var ncCode = new StringBuilder();

      // Line numbers restart at 1 for every program, so repeated calls produce the same numbering.
      IsoBuilder.ResetLineNumber(1);
      ncCode.Append(IsoBuilder.Header(Settings.ProgramName).LineFeed());
      ncCode.Append(IsoBuilder.LineNumber().M120(10).LineFeed());
      ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());

      GenerateNcCodeForDresser(ncCode, Curves);

      ncCode.Append(OriginRecalibration());
      ncCode.Append(IsoBuilder.Footer(Settings.ProgramName));

      return ncCode.ToString();
    }

    public string OriginRecalibration()
    {
      var ncCode = new StringBuilder();
      // The offset is mirrored the same way as the curves, so for downward dressing it matches the
      // mirrored geometry.
      var offset = Settings.DressingDirection == DressingDirection.Upwards
        ? Settings.OriginTransformation
        : Settings.OriginTransformation.Mirror(new SimpleAxis(new Vector(1, 0, 0)));

      // Offsets shorter than 1e-8 produce an empty string, so no recalibration lines appear. This
      // threshold is coarser than the 1e-10 used by the Fanuc classes.
      if (offset.Magnitude > 1e-8)
      {
        ncCode.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(500), IsoBuilder.Converter.ScalableDoubleToString(offset.Y)).LineFeed());
        // |X| goes into Q501 on the left edge and into Q502 otherwise. The other parameter is set
        // to 0, and Q500 keeps the signed Y.
        ncCode.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(501), Settings.IsLeftWheelEdge ? IsoBuilder.Converter.ScalableDoubleToString(System.Math.Abs(offset.X)) : "0").LineFeed());
        ncCode.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(502), Settings.IsLeftWheelEdge ? "0" : IsoBuilder.Converter.ScalableDoubleToString(System.Math.Abs(offset.X))).LineFeed());
        // Q503 and Q504 first take Q501 and Q502. After the wheel table value is read into Q511,
        // the FN 9 jump (D09) to label 1 skips the swapped assignments below when Q511 equals 1.
        // Otherwise, the order of the two parameters is reversed before G495.
        ncCode.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(503), IsoBuilderHeidenhainHelper.Q(501)).LineFeed());
        ncCode.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(504), IsoBuilderHeidenhainHelper.Q(502)).LineFeed());
        ncCode.Append(IsoBuilder.LineNumber().D18(510, 705, 3, 1).LineFeed());
        ncCode.Append(IsoBuilder.LineNumber().D26(@"TNC:\table\WHEEL.PWP").LineFeed());
        ncCode.Append(IsoBuilder.LineNumber().D28(511, 510, @"ZDIR_DRESS").LineFeed());
        ncCode.Append(IsoBuilder.LineNumber().D09(511, 1, 1).LineFeed());
        ncCode.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(503), IsoBuilderHeidenhainHelper.Q(502)).LineFeed());
        ncCode.Append(IsoBuilder.LineNumber().Equals(IsoBuilderHeidenhainHelper.Q(504), IsoBuilderHeidenhainHelper.Q(501)).LineFeed());
        ncCode.Append(IsoBuilder.LineNumber().G98(1).LineFeed());
        // G495 is given Q500 and the final Q503/Q504 pair.
        ncCode.Append(IsoBuilder.LineNumber().G495(500, 503, 504).LineFeed());
      }


      return ncCode.ToString();
    }

    public int AddProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode,
      List<INumericalControlCurve> curves, int i1)
    {
      for (;
        i1 < curves.Count && (curves[i1].NcType.HasFlag(NcCurveType.StandardFeed) || curves[i1].NcType.HasFlag(NcCurveType.Infeed) ||
                              curves[i1].NcType.HasFlag(NcCurveType.Profile));
        i1++)
      {
        var curve = curves[i1];
        IsoBuilder.LineNumber();
        switch (curve)
        {
          // Lines with zero or negative feed are also written as rapids, not only lines flagged
          // LiftUp.
          case ContourLine _ when curve.Feed <= 0 || curve.NcType.HasFlag(NcCurveType.LiftUp):
            IsoBuilder.G00_ZX(curve.EndPoint);
            break;
          case ContourLine _:
            IsoBuilder.G01_ZX(curve.EndPoint);
            break;
          case ContourArc arc when arc.RotationDirection == Direction.ClockWise:
            IsoBuilder.G02_ZX(arc);
            break;
          case ContourArc arc:
            IsoBuilder.G03_ZX(arc);
            break;
        }

        // Lift-up lines never write an F word and do not update LastFeed.
        if (!curve.NcType.HasFlag(NcCurveType.LiftUp))
        {
          // Feeds are compared as doubles here, not as text as in the Fanuc classes.
          if (LastFeed != curve.Feed)
            IsoBuilder.F(curve.Feed);
          LastFeed = curve.Feed;
        }

        ncCode.Append(IsoBuilder.LineFeed());
        curves[i1].LineIndex = GetNcLineIndex();
      }

      return i1;
    }

    protected void GenerateNcCodeForDresser(StringBuilder ncCode, List<INumericalControlCurve> curves)
    {
      // Starting at -1 makes the first non-lift profile line write its F word, unless its feed is
      // itself -1.
      LastFeed = -1;
      for (var i = 0; i < curves.Count;)
      {
        // Each pass runs safety tracks, dive-in, profile track, G0 lift-up and tool-change track
        // in that order. The dive-in returns an updated LastFeed, so a feed it writes is not
        // repeated by the profile track.
        i = ProfileWheelHelper.CreateSafetyTracksAndReturnLastCurveIndex(ncCode, curves, i, GetNcLineIndex,
          DresserHelper);
        (i, LastFeed) = ProfileWheelHelper.AddDiveIn(ncCode, curves, i, IsoBuilder, GetNcLineIndex, LastFeed);
        i = AddProfileTrackAndReturnLastCurveIndex(ncCode, curves, i);
        i = ProfileWheelHelper.AddLiftUpG0(ncCode, curves, i, GetNcLineIndex, DresserHelper);
        i = ProfileWheelHelper.AddToolChangeTrack(ncCode, curves, i, GetNcLineIndex, DresserHelper);
      }
    }
  }
}
