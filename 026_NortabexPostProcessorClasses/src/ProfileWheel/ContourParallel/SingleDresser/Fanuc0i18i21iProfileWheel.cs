using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using System.Collections.Generic;
using System.Text;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser
{
    /// <summary>
    /// Adds to the Fanuc base the G268 start block in the program head and a radius correction
    /// block that switches compensation on with a rapid.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class Fanuc0i18i21iProfileWheel : FanucProfileWheel
    {
        public Fanuc0i18i21iProfileWheel(List<INumericalControlCurve> curves, ProgramSettingsProfileWheel programSettings,
                                         IsoBuilderFanucProfileWheel isoBuilder, IDresserHelper<IIsoBuilderFanucXZ> dresserHelper)
            : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }

        protected override void AddProgramHead(StringBuilder ncCode)
        {
            base.AddProgramHead(ncCode);
            // The head passes Safety, which lacks the radius correction flag, so the start is
            // always treated as right to left.
            AddG268(NcCurveType.Safety, ncCode);
        }

        /// <summary>
        /// Function to send the G268 command for the beginning of the Case
        /// Set R index with the corresponding dressing direction
        /// </summary>
        /// <param name="currentCurveType"></param>
        /// <param name="ncCode"></param>
        public void AddG268(NcCurveType currentCurveType, StringBuilder ncCode)
        {
            ncCode.Append(IsoBuilder.LineNumber().G268(0).LineFeed());

            // first curve must be always from the the right to the left ...
            bool rToLStart = !currentCurveType.HasFlag(NcCurveType.RadiusCorrection);

            // check if the start point of the first curve equals the wanted dressing direction
            if (ProgramSettings.IsLeftWheelEdge == rToLStart)
            {
                ncCode.Append(IsoBuilder.LineNumber().AddString("#104=#118").LineFeed());
            }
            else
            {
                ncCode.Append(IsoBuilder.LineNumber().AddString("#104=#119").LineFeed());
            }
        }

        protected override int AddRadiusCorrection(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            string GetZX()
            {
                var specialProgramPoint = IsoBuilderHelper.GetSpecialProgramPoint(curves, currentIndex);
                // A special program point from IsoBuilderHelper replaces the curve end as the
                // target of the compensation move.
                return specialProgramPoint != null
                           ? IsoBuilder.Z(specialProgramPoint).X(specialProgramPoint).LineFeed()
                           : IsoBuilder.Z(curves[currentIndex].EndPoint.X).X(curves[currentIndex].EndPoint.Y)
                                       .LineFeed();
            }

            // Only a curve flagged for radius correction switches compensation on; any other
            // curve leaves the index unchanged.
            if (curves[currentIndex].NcType.HasFlag(NcCurveType.RadiusCorrection))
            {
                bool isG41 = ProfileWheelHelper.IsG41(curves[currentIndex], ProgramSettings);
                ncCode.Append(IsoBuilder.LineNumber());
                ncCode.Append(isG41 ? IsoBuilder.G41() : IsoBuilder.G42());
                ncCode.Append(IsoBuilder.G00());
                ncCode.Append(GetZX());
                curves[currentIndex].LineIndex = GetNcLineIndex();
                currentIndex++;
                // Records that compensation is active after the block is written and the curve
                // consumed.
                IsRadiusCorrectionActive = true;
            }

            return currentIndex;
        }
    }
}
