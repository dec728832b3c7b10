/*
 * Extends Fanuc31i300OutOfRound for another control. The header is built from setting lines in a
 * fixed order, with a version line first. The mode line is chosen by ExternalGrinding and the
 * speed is written with one decimal. Arcs pass through CheckForArcLimit unchanged. The start line
 * is a tab-separated record of the first curve's start point and a start direction reduced to its
 * Y component. Each header line ends with Iso.LineFeed, so the shared builder's line counter
 * advances as the header is built, and GetNcLineIndex reads that counter.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using ConstFeed = Nortabex.BLACKCAMSolution.Common.Enums.ConstFeed;
using Vector = Nortabex.Geometry.Core.Classes.Vector;

namespace Nortabex.PostProcessor.Classes.OutOfRound
{
    public class Fanuc31i400OutOfRound : Fanuc31i300OutOfRound
    {
        public Fanuc31i400OutOfRound(List<INumericalControlCurve> curves, ProgramSettingsOutOfRound programSettings, IsoBuilderFanucOutOfRound iso) : base(curves, programSettings, iso)
        {
        }

        /// <summary>
        /// Order matters: each part except the start line ends with Iso.LineFeed and advances the
        /// builder's line counter. Moving or removing a part shifts the numbering of everything
        /// after it.
        /// </summary>
        public override string HeaderCode()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(Vers());
            stringBuilder.Append(Name());
            stringBuilder.Append(Mode());
            stringBuilder.Append(Unit());
            stringBuilder.Append(Wheel());
            stringBuilder.Append(Speed());
            stringBuilder.Append(File());
            stringBuilder.Append(Dist());
            stringBuilder.Append(CommentLine());
            stringBuilder.Append(StartLine());

            return stringBuilder.ToString();
        }

        public virtual string Vers()
        {
            return "$VERS=1" + Iso.LineFeed();
        }

        public override string Mode()
        {
            // Only ExternalGrinding decides the mode: true gives OD, false gives ID.
            return (ProgramSettings.ExternalGrinding ? "$MODE=OD" : "$MODE=ID") + Iso.LineFeed();
        }

        public override string Speed()
        {
            return "$SPEED=" + Iso.Converter.DoubleToString(ProgramSettings.Rpm, 1) + Iso.LineFeed();
        }

        /// <summary>
        /// Returns the curve as given, so no arc limit handling takes place for this control.
        /// </summary>
        protected override INumericalControlCurve CheckForArcLimit(INumericalControlCurve currentCurve)
        {
            return currentCurve;
        }

        /// <summary>
        /// An empty curve list yields an empty start line. Otherwise the fields are start X, start
        /// Y, 0, direction X and direction Y. Direction X is always 0 because GetStartVector clears
        /// it. No line feed is appended, so the line counter does not move here.
        /// </summary>
        public override string StartLine()
        {
            if (Curves.Count == 0)
            {
                return string.Empty;
            }

            INumericalControlCurve currentCurve = Curves[0];

            IVector line = GetStartVector(currentCurve);

            return Iso.Converter.ScalableDoubleToString(currentCurve.StartPoint.X) + "\t" +
                   Iso.Converter.ScalableDoubleToString(currentCurve.StartPoint.Y) + "\t" +
                   Iso.Converter.ScalableDoubleToString(0) + "\t" + Iso.Converter.ScalableDoubleToString(line.X) + "\t" +
                   Iso.Converter.ScalableDoubleToString(line.Y) +
                   "\t/Startpunkt";
        }

        /// <summary>
        /// The counter already points one past the last block that LineFeed ended, so subtracting 1
        /// gives that block's number.
        /// </summary>
        public override int GetNcLineIndex()
        {
            return Iso.CurrentLineNumber - 1;
        }

        /// <summary>
        /// Normalizes the start tangent, then keeps only its Y part without renormalizing. A
        /// tangent of (0.6, 0.8) gives (0, 0.8), which the snapping below leaves unchanged. A Y
        /// within 1e-4 of ±1 is snapped to exactly ±1, so 0.99995 becomes 1. In inch mode the
        /// result is multiplied by InchFactor.
        /// </summary>
        private IVector GetStartVector(INumericalControlCurve curve)
        {
            IVector startTangential = curve.StartDerivative.Tangent.Normalize();

            startTangential = new Vector(0, startTangential.Y, 0);

            const double epsilon = 0.0001;

            if (startTangential.Y > 0 &&
                System.Math.Abs(1 - startTangential.Y) < epsilon)
            {
                startTangential =
                    new Vector(0, 1, 0);
            }
            else if (startTangential.Y < 0 &&
                     System.Math.Abs(-1 - startTangential.Y) < epsilon)
            {
                startTangential =
                    new Vector(0, -1, 0);
            }

            if (!Iso.UnitInch)
            {
                return startTangential;
            }

            return startTangential.Multiply(InchFactor);
        }
    }
}
