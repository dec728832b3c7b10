/*
 * Turns a list of line and arc curves into a complete out-of-round program. It writes a header
 * line, a start comment with a G176 block, and the post-header M lines. It then writes one
 * numbered G01, G02 or G03 block per curve, with a feed word only when the feed changes, followed
 * by a G177 block and the footer. All text goes through one shared builder, whose line counter
 * numbers the blocks. After each block is ended, the curve's LineIndex is set from that counter
 * plus an offset that HeaderCode accumulates. Subclasses change only the post-header.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using ConstFeed = Nortabex.BLACKCAMSolution.Common.Enums.ConstFeed;
using ControlUnitType = Nortabex.BLACKCAMSolution.Common.Enums.ControlUnitType;

namespace Nortabex.PostProcessor.Classes.OutOfRound
{
    public class HeidenhainGrindPlusIT1000OutOfRound : PostProcessor
    {
        protected readonly ProgramSettingsOutOfRound ProgramSettings;
        protected readonly IsoBuilderHeidenhainOutOfRound IsoBuilder;

        private readonly List<INumericalControlCurve> _curves;

        /// <summary>
        /// Added to in HeaderCode rather than assigned, so each HeaderCode call raises it by 3 or 4
        /// again and shifts every LineIndex written afterwards.
        /// </summary>
        public int _additionalLineOffset;

        public HeidenhainGrindPlusIT1000OutOfRound(List<INumericalControlCurve> curves, ProgramSettingsOutOfRound programSettings, IsoBuilderHeidenhainOutOfRound isoBuilder)
        {
            _curves = curves;
            ProgramSettings = programSettings;
            IsoBuilder = isoBuilder;
        }

        public override string CreateNcProgram()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append(IsoBuilder.Header(ProgramSettings.ProgramName).LineFeed());

            // The first curve's start point is read directly, so an empty curve list throws
            // ArgumentOutOfRangeException here.
            stringBuilder.Append(HeaderCode(_curves[0].StartPoint));

            stringBuilder.Append(PostHeaderCode());

            // The value -1 marks "no feed". The first curve with any other feed writes F. A curve
            // with feed -1 writes none and resets the buffer, so feeds 100, -1, 100 write F on the
            // first and third blocks.
            double feedBuffer = -1;

            foreach (INumericalControlCurve curve in _curves)
            {
                bool isDifferentFeed = feedBuffer != curve.Feed && curve.Feed != -1;
                feedBuffer = curve.Feed;

                // The returned builder is ignored; the N word stays in the shared buffer until the
                // LineFeed below ends the block.
                IsoBuilder.LineNumber();
                if (curve is ContourLine curveLine)
                {
                    IsoBuilder.G01_XY(curveLine);
                }
                else if (curve is ContourArc curveArc)
                {
                    if (curveArc.RotationDirection == Direction.ClockWise)
                    {
                        IsoBuilder.G02_XY(curveArc);
                    }
                    else
                    {
                        IsoBuilder.G03_XY(curveArc);
                    }
                }
                else
                {
                    // Any curve that is neither a ContourLine nor a ContourArc stops generation.
                    throw new System.NotSupportedException();
                }

                if (isDifferentFeed)
                {
                    IsoBuilder.F(curve.Feed);
                }

                stringBuilder.Append(IsoBuilder.LineFeed());

                //Add Line Index
                curve.LineIndex = IsoBuilder.CurrentLineNumber - 1 - 1 + _additionalLineOffset; //First - 1 to start at zero | Second -1 by C++ legacy code
            }

            stringBuilder.Append(IsoBuilder.LineNumber().G177().LineFeed());

            stringBuilder.Append(IsoBuilder.Footer(ProgramSettings.ProgramName));

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Diameter is twice the start X, minus the wheel diameter when tool offset correction is
        /// on. Start X 40 with a 30 wheel gives 80 − 30 = 50.
        /// </summary>
        public string HeaderCode(IPoint startPoint)
        {
            double diameter = startPoint.X * 2;

            diameter = ProgramSettings.ToolOffsetCorrection ? diameter - ProgramSettings.WheelDiameter : diameter;

            // The most derived type is tested first. HeidenhainGrindPlus64017OutOfRound derives
            // from HeidenhainGrindPlus6401OutOfRound, so swapping the tests would classify it as
            // H640_1.
            ControlUnitType controlUnitType = this is HeidenhainGrindPlus64017OutOfRound
                ? ControlUnitType.HeidenhainGRINDplus_H640_17
                : this is HeidenhainGrindPlus6401OutOfRound
                    ? ControlUnitType.HeidenhainGRINDplus_H640_1
                    : ControlUnitType.HeidenhainGRINDplusIT_1000;

            StringBuilder returnString = new StringBuilder();

            returnString.Append(IsoBuilder.StartComment(diameter).LineFeed());
            returnString.Append(IsoBuilder.LineNumber().G176(startPoint, ProgramSettings, controlUnitType).LineFeed());

            // The offset grows by 4 only for H640_17 combined with SpeedOfContactPoint, and by 3
            // in every other case.
            _additionalLineOffset += controlUnitType == ControlUnitType.HeidenhainGRINDplus_H640_17 &&
                                     ProgramSettings.FeedType == ConstFeed.SpeedOfContactPoint
                ? 4
                : 3;

            return returnString.ToString();
        }

        /// <summary>
        /// Virtual so that subclasses can replace or extend the lines written between the header
        /// and the first contour block.
        /// </summary>
        public virtual string PostHeaderCode()
        {
            return M120() + M109();
        }

        /// <summary>
        /// Always writes a numbered M120 block with the argument 99.
        /// </summary>
        protected string M120()
        {
            return IsoBuilder.LineNumber().M120(99).LineFeed();
        }

        protected string M109()
        {
            // Written only for TrackFeed; any other feed type returns an empty string and uses no
            // line number.
            if (ProgramSettings.FeedType == ConstFeed.TrackFeed)
            {
                return IsoBuilder.LineNumber().M109().LineFeed();
            }

            return string.Empty;
        }
    }
}
