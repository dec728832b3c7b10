/*
 * Specialises the double-dresser roughing generator for the 0i/18i/21i control variant. Tool
 * changes go through a concretely typed helper. The header adds a calibration switch, a data save
 * and a reset, and the footer switches calibration off before the inherited footer. The profile
 * track is written block by block as G00/G01 lines and G02/G03 arcs, and the feed word is repeated
 * only when the feed changes.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresserRoughing
{
    public class Fanuc0i18i21iProfileWheelDoubleDresserRoughing : FanucProfileWheelDoubleDresserRoughing
    {
        public Fanuc0i18i21iProfileWheelDoubleDresserRoughing(ProgramSettingsProfileWheelRoughingDoubleDresser programSettings,
            IIsoBuilderFanucXZ isoBuilder, List<INumericalControlCurve> curves, DoubleDresserHelperFanuc0i18i21i doubleDresserHelper) :
                    base(curves, programSettings, isoBuilder, doubleDresserHelper)
        {
            // The helper is kept under its concrete type so that the header can call
            // SaveDataTo126To129.
            DoubleDresserHelperFanuc0i18i21i = doubleDresserHelper;
        }

        private DoubleDresserHelperFanuc0i18i21i DoubleDresserHelperFanuc0i18i21i { get; }

        public override void InsertToolChange(StringBuilder ncCode, bool currentToolIsMaster = true)
        {
            DoubleDresserHelperFanuc0i18i21i.SetTool(ncCode, currentToolIsMaster);
        }

        public override void InsertHeader(StringBuilder ncCode)
        {
            ncCode.Append(IsoBuilder.Header().LineFeed());
            ncCode.Append(IsoBuilder.ProgramName(ProgramSettings.ProgramName).LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
            // Calibration
            ncCode.Append(IsoBuilder.LineNumber().G209_E(true).LineFeed());

            DoubleDresserHelperFanuc0i18i21i.SaveDataTo126To129(ncCode);

            // Need reset
            ncCode.Append(IsoBuilder.LineNumber().G268(0).LineFeed());
        }

        protected override void InsertFooter(StringBuilder ncCode)
        {
            // Calibration
            ncCode.Append(IsoBuilder.LineNumber().G209_E(false).LineFeed());

            base.InsertFooter(ncCode);
        }

        protected override int CreateProfileTrackAndReturnLastCurveIndex(StringBuilder ncCode,
            List<INumericalControlCurve> curves,
            int currentIndex)
        {
            // Consumes curves while they carry GrindProfileTrack or ProfileTrackPath. It returns
            // the index of the first curve that carries neither, or curves.Count when the list
            // ends. If the curve at currentIndex already carries neither flag, nothing is written
            // and currentIndex comes back unchanged.
            for (;
                currentIndex < curves.Count &&
                (curves[currentIndex].Type.HasFlag(NcCurveType.GrindProfileTrack) ||
                 curves[currentIndex].Type.HasFlag(NcCurveType.ProfileTrackPath));
                currentIndex++)
            {
                var curve = curves[currentIndex];
                // Feeds are compared as round-trip ("R") strings, so any change in value counts as
                // new. Example: feeds 100, 100, 50, starting from an empty LastFeed, write F only
                // on the first and third blocks.
                var newFeed = LastFeed != curve.Feed.ToString("R");

                // The calls before LineFeed collect one block in IsoBuilder, and the Append below
                // writes that block out.
                IsoBuilder.LineNumber();
                switch (curve)
                {
                    case ContourLine _:
                        {
                            if (curve.Type.HasFlag(NcCurveType.RapidTraverse))
                            {
                                IsoBuilder.G00_ZX(curve.EndPoint);
                            }
                            else
                            {
                                IsoBuilder.G01_ZX(curve.EndPoint);
                            }

                            break;
                        }
                    case ContourArc contourArc:
                        switch (contourArc.RotationDirection)
                        {
                            case Direction.Clockwise:
                                IsoBuilder.G02_ZX(contourArc);
                                break;
                            // Any rotation direction other than Clockwise is emitted as G03.
                            default:
                                IsoBuilder.G03_ZX(contourArc);
                                break;
                        }

                        break;
                }

                if (newFeed)
                {
                    IsoBuilder.F(curve.Feed);
                }

                ncCode.Append(IsoBuilder.LineFeed());
                // This is set after the block is appended, so GetNcLineIndex is read with this
                // block already in the program.
                curves[currentIndex].LineIndex = GetNcLineIndex();
                LastFeed = curves[currentIndex].Feed.ToString("R");
            }

            return currentIndex;
        }
    }
}
