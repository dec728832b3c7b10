/*
 * Writes an out-of-round grinding program as text: a header of $-keyed setting lines, a
 * tab-separated column caption and a start line, then one G01, G02 or G03 block per curve.
 * CreateNcProgram builds the header through HeaderCode, then walks Curves in order and passes each
 * curve through CheckForArcLimit. After each block it stores the value from GetNcLineIndex on the
 * curve, and that value is derived from the builder's line counter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.OutOfRound;

public class Fanuc31i300OutOfRound : PostProcessor
{
    /// <summary>
    /// Applied only to the start normal vector in StartLine when output is in inches, e.g. a unit
    /// normal (0, 1) is written as (0, 25.4).
    /// </summary>
    protected const double InchFactor = 25.4;

    protected readonly List<INumericalControlCurve> Curves;
    protected readonly ProgramSettingsOutOfRound ProgramSettings;
    protected readonly IsoBuilderFanucOutOfRound Iso;

    /// <summary>
    /// Threshold on the absolute B value from GetArcData below which CheckForArcLimit swaps an arc
    /// for a line; the inch value is 2.54 times the metric one.
    /// </summary>
    private double Arc_Limit => Iso.UnitInch ? 6.35e-5 : 2.5e-5;

    public Fanuc31i300OutOfRound(List<INumericalControlCurve> curves, ProgramSettingsOutOfRound programSettings,
            IsoBuilderFanucOutOfRound iso)
    {
        Curves = curves;
        ProgramSettings = programSettings;
        Iso = iso;
    }

    /// <summary>
    /// A line feed is written before every curve block rather than after it, because StartLine ends
    /// without one; a curve that is neither a line nor an arc after the arc check throws
    /// NotImplementedException.
    /// </summary>
    public override string CreateNcProgram()
    {
        var ncCode = new StringBuilder();

        ncCode.Append(HeaderCode());

        foreach (var curve in Curves)
        {
            ncCode.Append(Iso.LineFeed());
            var currentCurve = CheckForArcLimit(curve);

            if (currentCurve is ContourLine line)
                ncCode.Append(Iso.G01_XY(line));
            else if (currentCurve is ContourArc arc)
                ncCode.Append(arc.RotationDirection == Direction.ClockWise
                    ? Iso.G02_XY(arc)
                    : Iso.G03_XY(arc));
            else
                throw new NotImplementedException();

            // The line index is written to the returned curve and to the element in Curves, so an
            // arc that was replaced by a line still maps to its output line.
            curve.LineIndex = currentCurve.LineIndex = GetNcLineIndex();
        }

        return ncCode.ToString();
    }


    public virtual string HeaderCode()
    {
        var headerCode = new StringBuilder();

        headerCode.Append(Name());
        headerCode.Append(Mode());
        headerCode.Append(Unit());
        headerCode.Append(Wheel());
        headerCode.Append(Speed());
        headerCode.Append(File());
        headerCode.Append(Dist());
        headerCode.Append(CommentLine());
        headerCode.Append(StartLine());

        return headerCode.ToString();
    }

    public string Name()
    {
        return $"$NAME={ProgramSettings.ProgramName}{Iso.LineFeed()}";
    }

    public virtual string Mode()
    {
        var output = "$MODE=";

        // The branches cover every combination: external grinding gives OD whatever BehindCenter
        // is, and internal grinding gives ID or ID_BEHIND.
        if (ProgramSettings.ExternalGrinding)
            output += "OD";
        else if (!ProgramSettings.ExternalGrinding && !ProgramSettings.BehindCenter)
            output += "ID";
        else if (!ProgramSettings.ExternalGrinding && ProgramSettings.BehindCenter)
            output += "ID_BEHIND";

        output += Iso.LineFeed();

        return output;
    }

    public string Unit()
    {
        return $"{(Iso.UnitInch ? "$UNIT=INCH" : "$UNIT=METR")}{Iso.LineFeed()}";
    }

    public string Wheel()
    {
        return $"$WHEEL={Iso.Converter.ScalableDoubleToString(ProgramSettings.WheelDiameter, 4)}{Iso.LineFeed()}";
    }

    public virtual string Speed()
    {
        // A minus sign is prefixed unless RotationDirectionCcw is set, and the rpm is formatted
        // with precision 1.
        return "$SPEED=" + (ProgramSettings.RotationDirectionCcw ? string.Empty : "-") +
               Iso.Converter.DoubleToString(ProgramSettings.Rpm, 1) + Iso.LineFeed();
    }

    public string File()
    {
        return $"$FILE=0{Iso.LineFeed()}";
    }

    public string Dist()
    {
        return
            $"$DIST={(ProgramSettings.FeedType == ConstFeed.TrackFeed ? "CUT" : "RPM")}{Iso.LineFeed()}";
    }

    public string CommentLine()
    {
        return $"/x\t\ty\t\tb\t\teNx\t\teNy\t\tcomment{Iso.LineFeed()}";
    }

    public virtual string StartLine()
    {
        // With no curves the header ends at the caption line; otherwise the first curve's start
        // point and its unit start normal fill the x, y, eNx and eNy columns, with b fixed at 0.
        if (Curves.Count == 0) return string.Empty;

        var startCurve = Curves[0];
        var startPoint = startCurve.StartPoint;
        var startVector = startCurve.StartPointTangentNormal.Normal.Normalize();

        if (Iso.UnitInch)
            startVector = startVector.Multiply(InchFactor);

        var output = Iso.Converter.ScalableDoubleToString(startPoint.X)
                     + "\t" + Iso.Converter.ScalableDoubleToString(startPoint.Y)
                     + "\t" + Iso.Converter.ScalableDoubleToString(0.0)
                     + "\t" + Iso.Converter.ScalableDoubleToString(startVector.X)
                     + "\t" + Iso.Converter.ScalableDoubleToString(startVector.Y)
                     + "\t/Startpunkt";

        return output;
    }

    /// <summary>
    /// Derives the line index stored on curves from the builder's counter, e.g. a counter of 12
    /// gives 10 with counter-clockwise rotation and 11 otherwise.
    /// </summary>
    public virtual int GetNcLineIndex()
    {
        return Iso.CurrentLineNumber - (ProgramSettings.RotationDirectionCcw ? 2 : 1);
    }

    /// <summary>
    /// Only arcs are checked; a replacement line keeps the arc's LineIndex, NcType, Feed and BAngle
    /// and runs straight from its start to its end point, and any other curve is returned
    /// unchanged.
    /// </summary>
    protected virtual INumericalControlCurve CheckForArcLimit(INumericalControlCurve currentCurve)
    {
        if (currentCurve is ContourArc arc)
        {
            var arcData = IsoBuilderFanucHelper.GetArcData(arc);
            if (Math.Abs(arcData.B) < Arc_Limit)
                return new NumericalControlLine(currentCurve.LineIndex, currentCurve.NcType,
                    currentCurve.Feed, currentCurve.BAngle,
                    new Line(currentCurve.StartPoint, currentCurve.EndPoint));
        }

        return currentCurve;
    }
}
