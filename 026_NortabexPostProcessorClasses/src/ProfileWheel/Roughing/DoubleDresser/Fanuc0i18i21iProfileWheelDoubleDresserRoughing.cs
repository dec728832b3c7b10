/*
 * Generates the Fanuc 0i/18i/21i double-dresser roughing program on top of the shared Fanuc
 * double-dresser flow. The header writes G90, switches G209 on, copies #100–#103 into #126–#129
 * and emits G268(0). Tool changes go to the controller helper's G52-based SetTool, and the footer
 * switches G209 off before the shared footer. Profile tracks are written as one block per curve,
 * with F added only when the feed changes, and each curve records the line index of its block.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.DoubleDresser
{
    public class Fanuc0i18i21iProfileWheelDoubleDresserRoughing : FanucProfileWheelDoubleDresserRoughing
    {
        public Fanuc0i18i21iProfileWheelDoubleDresserRoughing(
            ProgramSettingsProfileWheelRoughingDoubleDresser programSettings, IIsoBuilderFanucXZ isoBuilder,
            List<INumericalControlCurve> curves, DoubleDresserHelperFanuc0i18i21i doubleDresserHelper)
            : base(curves, programSettings, isoBuilder, doubleDresserHelper)
        {
            // Kept with its concrete type so the header can call SaveDataTo126To129 on it; the
            // same object also goes to the base constructor.
            DoubleDresserHelperFanuc0i18i21i = doubleDresserHelper;
        }

        private DoubleDresserHelperFanuc0i18i21i DoubleDresserHelperFanuc0i18i21i { get; }

        public override void InsertToolChange(StringBuilder ncCode, bool currentToolIsMaster = true)
        {
            // Writes Tool(6) or Tool(7) and the matching G52 call, depending on the wheel edge and
            // the tool flag.
            DoubleDresserHelperFanuc0i18i21i.SetTool(ncCode, currentToolIsMaster);
        }

        public override void InsertHeader(StringBuilder ncCode)
        {
            ncCode.Append(IsoBuilder.Header().LineFeed());
            ncCode.Append(IsoBuilder.ProgramName(ProgramSettings.ProgramName).LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().G209_E(true).LineFeed());
            // Must come before any tool change, because SetTool's G52 calls use the numbers
            // 126–129 that this step fills.
            DoubleDresserHelperFanuc0i18i21i.SaveDataTo126To129(ncCode);
            ncCode.Append(IsoBuilder.LineNumber().G268(0).LineFeed());
        }

        protected override void InsertFooter(StringBuilder ncCode)
        {
            // Closes the G209 mode opened in the header before the shared footer writes the origin
            // recalibration, M99 and the builder footer.
            ncCode.Append(IsoBuilder.LineNumber().G209_E(false).LineFeed());
            base.InsertFooter(ncCode);
        }

        /// <summary>
        /// Consumes consecutive curves flagged Profile or StandardFeed, starting at currentIndex,
        /// and returns the first index not consumed; if the first curve does not match, it writes
        /// nothing and returns currentIndex unchanged.
        /// </summary>
        protected override int CreateProfileTrackAndReturnLastCurveIndex(
            StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            // Hinweis: Feedrate immer ganz am Ende setzen! Sonst wird sie nicht richtig gespeichert.
            while (currentIndex < curves.Count && (curves[currentIndex].NcType.HasFlag(NcCurveType.Profile) ||
                                                   curves[currentIndex].NcType
                                                       .HasFlag(NcCurveType.StandardFeed)))
            {
                var currentCurve = curves[currentIndex];

                // Feeds are compared as round-trip "R" strings, so only an exact change of value
                // adds an F word; GenerateNcCodeForDresser clears LastFeed at the start of each
                // dresser's group.
                var addFeedCode = LastFeed != currentCurve.Feed.ToString("R");

                // Opens a numbered block; the motion call and the optional F call below add to the
                // same builder, and the block is taken out by the LineFeed call after them.
                var lineNumber = IsoBuilder.LineNumber();

                // A curve that is neither ContourLine nor ContourArc adds no motion word, yet
                // still gets a numbered block, an F word if its feed changed, and a line index.
                switch (currentCurve)
                {
                    case ContourLine line:
                    {
                        // A line flagged G0 becomes a rapid move; every other line is cut with
                        // G01.
                        if (currentCurve.NcType.HasFlag(NcCurveType.G0))
                        {
                            IsoBuilder.G00_ZX(currentCurve.EndPoint);
                        }
                        else
                        {
                            IsoBuilder.G01_ZX(currentCurve.EndPoint);
                        }

                        break;
                    }

                    case ContourArc arc:
                    {
                        // Clockwise arcs become G02, and every other direction becomes G03.
                        if (arc.RotationDirection == Direction.ClockWise)
                        {
                            IsoBuilder.G02_ZX(arc);
                        }
                        else
                        {
                            IsoBuilder.G03_ZX(arc);
                        }

                        break;
                    }
                }

                if (addFeedCode)
                {
                    IsoBuilder.F(currentCurve.Feed);
                }

                ncCode.Append(IsoBuilder.LineFeed());

                // Taken after the block has been appended to ncCode and stored on the curve object
                // itself.
                curves[currentIndex].LineIndex = GetNcLineIndex();
                // Updated for every curve, so the next curve compares against this curve's feed
                // whether or not an F word was written.
                LastFeed = curves[currentIndex].Feed.ToString("R");
                currentIndex++;
            }

            return currentIndex;
        }
    }
}
