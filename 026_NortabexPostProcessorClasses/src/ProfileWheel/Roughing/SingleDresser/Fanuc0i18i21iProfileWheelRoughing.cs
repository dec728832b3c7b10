/*
 * Builds the full dressing NC program for the Fanuc 0i/18i/21i controls, reusing the base class's
 * pass loop for the dresser moves. It adds a rapid approach to the first curve's start point. It
 * also uses a header with a tool-dependent G52, G209 and G268 block. The footer closes G209 before
 * the origin recalibration, and the recalibration is written as G268 lines with a sign decided at
 * run time. Profile lines take their feed as a plain number written straight through IsoBuilder
 * rather than through the dresser helper.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser
{
  public class Fanuc0i18i21iProfileWheelRoughing : FanucProfileWheelRoughing
  {
    public Fanuc0i18i21iProfileWheelRoughing(List<INumericalControlCurve> curves,
      ProgramSettingsProfileWheelRoughing programSettings, IsoBuilderFanucProfileWheel isoBuilder,
      IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
    {
    }

    /// <summary>
    /// Unlike the base version, a G00 move to the first curve's start point goes between the header
    /// and the dresser passes. This means the dresser starts from a known point.
    /// </summary>
    public override string CreateNcProgram()
    {
      var ncCode = new StringBuilder();

      InsertHeader(ncCode);
      // With an empty curve list the approach move is skipped, and the program holds only the
      // header, whatever the pass loop writes for no curves, and the footer.
      if (Curves.Count > 0)
        ncCode.Append(IsoBuilder.LineNumber().G00_ZX(Curves[0].StartPoint).LineFeed());
      GenerateNcCodeForDresser(ncCode, Curves);
      InsertFooter(ncCode);
      return ncCode.ToString();
    }

    /// <summary>
    /// Returns one G52 line for the left wheel edge. For the other edge it returns two lines: a
    /// Tool(7) call followed by a G52 with the other register pair. The header inserts the result
    /// before G268(0).
    /// </summary>
    public string GetToolDependingG52()
    {
      var sb = new StringBuilder();
      if (ProgramSettings.IsLeftWheelEdge)
        sb.Append(IsoBuilder.LineNumber().G52_X100_Z101().LineFeed());
      else
      {
        sb.Append(IsoBuilder.LineNumber().Tool(7).LineFeed());
        sb.Append(IsoBuilder.LineNumber().G52_X102_Z103().LineFeed());
      }

      return sb.ToString();
    }

    public override string OriginRecalibration()
    {
      // A transformation shorter than 1e-10 counts as zero, and no recalibration lines are written
      // at all.
      if (ProgramSettings.OriginTransformation.Magnitude > 1e-10)
      {
        var magnitude = ProgramSettings.OriginTransformation.Magnitude;
        var angle =
          new Vector(-Math.Sin(ProgramSettings.WheelAngle), Math.Cos(ProgramSettings.WheelAngle), 0)
            .GetIntersectionAngle(ProgramSettings.OriginTransformation);

        // Here the Z translation is +2·magnitude·cos(angle), the opposite sign to the base class's
        // version. Both translations are later passed as negative absolute values, so only their
        // size matters in the first G268.
        var translationZ = 2 * magnitude * Math.Cos(angle);
        // At a zero wheel angle the tangent term is skipped and X is used directly.
        var translationX = Math.Abs(ProgramSettings.WheelAngle) > 1e-10
          ? ProgramSettings.OriginTransformation.X -
            ProgramSettings.OriginTransformation.Y * Math.Tan(-ProgramSettings.WheelAngle)
          : ProgramSettings.OriginTransformation.X;
        // translationX folds in the Y part when the wheel is tilted. For example, X = 3, Y = 4 and
        // a wheel angle of -45° give tan(45°) = 1, so translationX = 3 - 4 = -1, which is written
        // as -1 after -Math.Abs.
        var rotationZ = magnitude * Math.Sin(angle);
        var sb = new StringBuilder();
        if (ProgramSettings.IsLeftWheelEdge)
        {
          // On the left edge, #107 starts at -1, and the two IfEqual lines keyed on #100 with 2
          // and 5 can set it to 1. The G268 rotation is written as the expression [rotationZ *
          // #107], so its sign is settled by the control when the program runs.
          sb.Append(IsoBuilder.LineNumber().G200(0, 2, 10200).LineFeed());
          sb.Append(IsoBuilder.LineNumber().Equal(107, -1).LineFeed());
          sb.Append(IsoBuilder.LineNumber().IfEqual(100, 2, 107, 1).LineFeed());
          sb.Append(IsoBuilder.LineNumber().IfEqual(100, 5, 107, 1).LineFeed());
          sb.Append(IsoBuilder.LineNumber().G268(2, "[" + IsoBuilder.Converter.ScalableDoubleToString(rotationZ)
                                                        + " * #107]", -Math.Abs(translationX), -Math.Abs(translationZ))
            .LineFeed());
        }
        else
          sb.Append(IsoBuilder.LineNumber()
            .G268(2, "0", -Math.Abs(translationX), -Math.Abs(translationZ)).LineFeed());

        // A second G268 always follows on both edges and carries the raw, signed Y and then X of
        // the transformation.
        sb.Append(IsoBuilder.LineNumber().G268(2, 0, ProgramSettings.OriginTransformation.Y,
          ProgramSettings.OriginTransformation.X).LineFeed());
        return sb.ToString();
      }

      return string.Empty;
    }

    /// <summary>
    /// The order here is header, program name, G90, G209_E(true), the tool-dependent G52 block, and
    /// G268(0). The G209 switched on here is switched off again as the first step of the footer.
    /// </summary>
    public override void InsertHeader(StringBuilder ncCode)
    {
      ncCode.Append(IsoBuilder.Header().LineFeed());
      ncCode.Append(IsoBuilder.ProgramName(ProgramSettings.ProgramName).LineFeed());
      ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
      ncCode.Append(IsoBuilder.LineNumber().G209_E(true).LineFeed());
      ncCode.Append(GetToolDependingG52());
      ncCode.Append(IsoBuilder.LineNumber().G268(0).LineFeed());
    }

    /// <summary>
    /// G209_E(false) comes before the recalibration block, so the G268 lines from
    /// OriginRecalibration run with that mode already off.
    /// </summary>
    protected override void InsertFooter(StringBuilder ncCode)
    {
      ncCode.Append(IsoBuilder.LineNumber().G209_E(false).LineFeed());
      ncCode.Append(OriginRecalibration());
      ncCode.Append(IsoBuilder.LineNumber().M99().LineFeed());
      ncCode.Append(IsoBuilder.Footer());
    }

    /// <summary>
    /// Same loop as the base class with two differences. The feed string is always the round-trip
    /// text of curve.Feed, so no F#136 form is used. The F word is written through IsoBuilder.F
    /// instead of DresserHelper.SetFeed, and LastFeed is updated only after the line is appended.
    /// </summary>
    protected override int CreateProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode,
      List<INumericalControlCurve> curves, int currentIndex)
    {
      for (; currentIndex < curves.Count && (curves[currentIndex].NcType.HasFlag(NcCurveType.StandardFeed) || curves[currentIndex].NcType.HasFlag(NcCurveType.Infeed) ||
                                             curves[currentIndex].NcType.HasFlag(NcCurveType.Profile));
        currentIndex++)
      {
        var curve = curves[currentIndex];
        var feed = LastFeed != curve.Feed.ToString("R");

        // The motion and F words are added on IsoBuilder after this line number. Only the string
        // returned by LineFeed is appended to ncCode, so these calls must stay in this order.
        IsoBuilder.LineNumber();
        switch (curve)
        {
          case ContourLine _ when curve.NcType.HasFlag(NcCurveType.LiftUp):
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

        if (feed)
          IsoBuilder.F(curve.Feed);

        ncCode.Append(IsoBuilder.LineFeed());
        // The curve records the NC line number it was written on.
        curves[currentIndex].LineIndex = GetNcLineIndex();
        LastFeed = curve.Feed.ToString("R");
      }

      return currentIndex;
    }
  }
}
