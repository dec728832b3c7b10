/*
 * Generates a dressing program for a profile wheel that is dressed by two tools in turn. On
 * construction, curves flagged SlaveToolGrind are shifted along X by the wheel width into a new
 * working list, and the caller's list is kept aside. CreateNcProgram makes two passes over the
 * working list with one shared index, switching tools between them, and emits each block through
 * IsoBuilder. When generation ends, the line indexes set on the shifted copies are written back
 * onto the matching original curves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresser
{
    public class HeidenhainGrindPlusProfileWheelDoubleDresser : HeidenhainGrindPlusProfileWheel
    {
        protected HeidenhainGrindPlusProfileWheelDoubleDresser(List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelDoubleDresser programSettings, IIsoBuilderHeidenhainXZ isoBuilder,
            IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper)
            : base(curves, programSettings, isoBuilder, dresserHelper)
        {
            // Keeps the caller's list so its SlaveToolGrind entries can receive the line indexes
            // of their shifted copies at the end of CreateNcProgram.
            OriginalCurves = curves;
            Curves = TranslateSlaveToolCurves();
        }

        private List<INumericalControlCurve> OriginalCurves { get; }

        public override string CreateNcProgram()
        {
            var ncCode = new StringBuilder();
            LastFeed = -1;
            InsertHeader(ncCode);
            DresserHelper.SetTool(ncCode, true);
            // currentIndex is shared by both passes, and each step returns the index the next step
            // starts from, so the second pass begins at the first curve the first pass did not
            // consume.
            var currentIndex = 0; // Contour start index
            for (var k = 0; k < 2; k++)
            {
                ncCode.Append(IsoBuilder.LineNumber().M120(10).LineFeed());
                IsoBuilderHeidenhainHelper.Add_ReadParameters(IsoBuilder, ncCode);
                currentIndex = ProfileWheelHelper.GoToPreRadiusCompensation(ncCode, Curves, currentIndex,
                    GetNcLineIndex, DresserHelper);
                currentIndex = AddRadiusCorrection(ncCode, Curves, currentIndex);
                currentIndex = ProfileWheelHelper.GoAfterDiveIn(ncCode, Curves, currentIndex, GetNcLineIndex,
                    DresserHelper);
                // The profile track is written in relative coordinates, and the mode is switched
                // back to absolute before the lift-up and return moves.
                ChangeFromAbsoluteToRelative(ncCode);
                currentIndex = AddProfileTrackAndReturnLastCurveIndex(ncCode, currentIndex);
                ChangeFromRelativeToAbsolute(ncCode);
                currentIndex = ProfileWheelHelper.AddLiftUp(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
                currentIndex = ProfileWheelHelper.GoToRadiusCompensation(ncCode, Curves, currentIndex, GetNcLineIndex,
                    DresserHelper);
                currentIndex = RemoveRadiusCorrection(ncCode, Curves, currentIndex);
                currentIndex = ProfileWheelHelper.AddReturnSafetyTrack(ncCode, Curves, currentIndex, GetNcLineIndex,
                    DresserHelper);
                // Passes false after the first pass (k == 0), which switches tools before the
                // second pass. After the second pass it passes true, matching the call before the
                // loop.
                DresserHelper.SetTool(ncCode, k == 1);
                currentIndex = ProfileWheelHelper.AddToolChangeTrack(ncCode, Curves, currentIndex, GetNcLineIndex,
                    DresserHelper);
            }

            ncCode.Append(IsoBuilder.Footer(Settings.ProgramName)); // footer
            // This runs only after every block is emitted, since only then do the shifted copies
            // carry their line indexes.
            CopyLineIndexToOriginalCurves();

            return ncCode.ToString();
        }

        protected override void InsertHeader(StringBuilder ncCode)
        {
            ncCode.Append(IsoBuilder.Header(Settings.ProgramName).LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
        }

        private List<INumericalControlCurve> TranslateSlaveToolCurves()
        {
            // Example: a wheel width of 20 gives an offset of (-20, 0, 0) for a left wheel edge
            // and (20, 0, 0) otherwise.
            var ofs = Settings.IsLeftWheelEdge
                ? new Vector(-((ProgramSettingsProfileWheelDoubleDresser) Settings).GrindingWheelWidth, 0, 0)
                : new Vector(((ProgramSettingsProfileWheelDoubleDresser) Settings).GrindingWheelWidth, 0, 0);
            var translatedCurves = new List<INumericalControlCurve>();
            foreach (var curve in Curves)
            {
                // Only SlaveToolGrind curves are replaced by translated copies. All other entries
                // are the same objects as in the caller's list, so their line indexes need no
                // copying back.
                translatedCurves.Add(curve.Type.HasFlag(NcCurveType.SlaveToolGrind)
                    ? (INumericalControlCurve)curve.Translate(ofs)
                    : curve);
            }

            return translatedCurves;
        }

        private void CopyLineIndexToOriginalCurves()
        {
            foreach (var tu in Curves)
            {
                if (tu.Type.HasFlag(NcCurveType.SlaveToolGrind))
                {
                    // Translation keeps the order and count of the list, so a curve's position in
                    // Curves is also its position in OriginalCurves.
                    OriginalCurves[Curves.IndexOf(tu)].LineIndex = tu.LineIndex;
                }
            }
        }
    }
}
