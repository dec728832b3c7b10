/*
 * Generates the complete roughing NC program for a profile wheel on this Fanuc control.
 * CreateNcProgram calls InsertHeader first, then a rapid move to the first curve, then the
 * inherited dressing generation, and InsertFooter last. InsertHeader pulls in GetToolDependingG52
 * and InsertFooter pulls in OriginRecalibration, so both follow the same IsoBuilder line
 * numbering. CreateProfileTrackAndReturnLastCurveIndex is the override that writes the dressing
 * moves, one NC block per curve.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.TransformationTool.LanguageService;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Localization;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Core.Classes;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing
{
    public class Fanuc0i18i21iProfileWheelRoughing : FanucProfileWheelRoughing
    {
        public Fanuc0i18i21iProfileWheelRoughing(List<INumericalControlCurve> curves, ProgramSettingsProfileWheelRoughing programSettings, IsoBuilderFanucProfileWheel isoBuilder, IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }

        public override string CreateNcProgram()
        {
            var ncCode = new StringBuilder();
            InsertHeader(ncCode);
            // The rapid to the start of the first curve is skipped for an empty curve list, so no
            // indexing error occurs and the header is followed directly by the dressing and footer
            // output.
            if (Curves.Count > 0)
                ncCode.Append(IsoBuilder.LineNumber().G00_ZX(Curves[0].StartPoint).LineFeed());

            GenerateNcCodeForDresser(ncCode, Curves);

            InsertFooter(ncCode);
            return ncCode.ToString();
        }

        /// <summary>
        /// The block depends on the wheel edge: the left edge gets a single G52_X100_Z101 line,
        /// while the right edge first selects tool 7 and then sets G52_X102_Z103.
        /// </summary>
        public string GetToolDependingG52()
        {
            var ncCode = new StringBuilder();
            if (ProgramSettings.IsLeftWheelEdge)
            {
                ncCode.Append(IsoBuilder.LineNumber().G52_X100_Z101().LineFeed());
            }
            else
            {
                ncCode.Append(IsoBuilder.LineNumber().Tool(7).LineFeed());
                ncCode.Append(IsoBuilder.LineNumber().G52_X102_Z103().LineFeed());
            }

            return ncCode.ToString();
        }

        /// <summary>
        /// A transformation of magnitude up to 1e-10 counts as zero and yields an empty string, so
        /// the footer adds nothing. Otherwise b is 2·|t|·cos(a) and c is |t|·sin(a), where a is the
        /// angle between the transformation and the edge direction (−sin w, cos w). Example: with a
        /// wheel angle of 0 and a transformation of (0, 1), a is 0, so b is 2, c is 0 and direction
        /// is 0.
        /// </summary>
        public override string OriginRecalibration()
        {
            if (ProgramSettings.OriginTransformation.Magnitude > 1e-10)
            {
                var transformation = ProgramSettings.OriginTransformation.Magnitude;

                var angleTransformationAndWheelEdge = new Vector(-Math.Sin(ProgramSettings.WheelAngle),
                    Math.Cos(ProgramSettings.WheelAngle), 0).GetIntersectionAngle(ProgramSettings.OriginTransformation);
                var b = 2.0 * transformation * Math.Cos(angleTransformationAndWheelEdge);
                // When the wheel angle is not zero, X is corrected by the Y part projected along
                // the wheel angle; otherwise the raw X is used.
                double direction = Math.Abs(ProgramSettings.WheelAngle) > 1e-10 ? ProgramSettings.OriginTransformation.X - ProgramSettings.OriginTransformation.Y * Math.Tan(-ProgramSettings.WheelAngle) : ProgramSettings.OriginTransformation.X;
                var c = transformation * Math.Sin(angleTransformationAndWheelEdge);

                var ncCode = new StringBuilder();
                // For the left edge, the macro lines set #107 to −1 and then to 1 when #100 equals
                // 2 or 5. The first G268 then multiplies c by #107, so its sign is decided on the
                // control at run time. The right edge writes 0 for that value instead.
                if (ProgramSettings.IsLeftWheelEdge)
                {
                    ncCode.Append(IsoBuilder.LineNumber().G200(0, 2, 10200).LineFeed());
                    ncCode.Append(IsoBuilder.LineNumber().Equal(107, -1).LineFeed());
                    ncCode.Append(IsoBuilder.LineNumber().IfEqual(100, 2, 107, 1).LineFeed());
                    ncCode.Append(IsoBuilder.LineNumber().IfEqual(100, 5, 107, 1).LineFeed());
                    ncCode.Append(IsoBuilder.LineNumber().G268(2, "[" + IsoBuilder.Converter.ScalableDoubleToString(c) + " * #107]", -Math.Abs(direction), -Math.Abs(b)).LineFeed());
                }
                else
                {
                    ncCode.Append(IsoBuilder.LineNumber().G268(2, "0", -Math.Abs(direction), -Math.Abs(b)).LineFeed());
                }

                // This second G268 is written for both edges and passes the raw transformation
                // with Y before X.
                ncCode.Append(IsoBuilder.LineNumber().G268(2, 0,
                    ProgramSettings.OriginTransformation.Y,
                    ProgramSettings.OriginTransformation.X).LineFeed());

                return ncCode.ToString();
            }

            return string.Empty;
        }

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
        /// G209_E is switched off before the recalibration blocks, and M99 comes last, just before
        /// the footer.
        /// </summary>
        protected override void InsertFooter(StringBuilder ncCode)
        {
            ncCode.Append(IsoBuilder.LineNumber().G209_E(false).LineFeed());
            ncCode.Append(OriginRecalibration());
            ncCode.Append(IsoBuilder.LineNumber().M99().LineFeed());
            ncCode.Append(IsoBuilder.Footer().LineFeed());
        }

        protected override int CreateProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            // The loop stops at the first curve that is flagged neither DressingProcess nor
            // Wheel35DegreeDressingProcess and returns that index to the caller.
            while (currentIndex < curves.Count && (curves[currentIndex].Type.HasFlag(NcCurveType.DressingProcess) || curves[currentIndex].Type.HasFlag(NcCurveType.Wheel35DegreeDressingProcess)))
            {
                var curve = curves[currentIndex];

                // Feeds are compared through their round-trip "R" text, so F is written only when
                // that text differs from the previous block's.
                bool isChanged = LastFeed != curve.Feed.ToString("R");

                // The line number is started before the switch, so a curve that is neither a line
                // nor an arc still gets a block, with at most a feed.
                IsoBuilder.LineNumber();
                switch (curve)
                {
                    case ContourLine contourLine:
                        {
                            // Lines flagged PreG41G42Dresser are rapid moves, and all other lines
                            // are G01 moves.
                            if (curve.Type.HasFlag(NcCurveType.PreG41G42Dresser))
                                IsoBuilder.G00_ZX(curve.EndPoint);
                            else
                                IsoBuilder.G01_ZX(curve.EndPoint);
                        }
                        break;
                    case ContourArc contourArc:
                        {
                            // A Negative rotation gives G02, and every other direction gives G03.
                            if (contourArc.RotationDirection == Direction.Negative)
                                IsoBuilder.G02_ZX(contourArc);
                            else
                                IsoBuilder.G03_ZX(contourArc);
                        }
                        break;
                }

                if (isChanged)
                    IsoBuilder.F(curve.Feed);
                ncCode.Append(IsoBuilder.LineFeed());
                // LineIndex is read only after LineFeed, so it reflects the block just appended.
                curves[currentIndex].LineIndex = GetNcLineIndex();
                LastFeed = curve.Feed.ToString("R");
                currentIndex++;
            }

            return currentIndex;
        }
    }
}
