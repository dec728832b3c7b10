/*
 * Fanuc 31i dresser helper. Safety moves use the Z141/Z142 and X140x2 builder calls: Z is chosen
 * from the wheel edge side, and the X call is told whether the dressing direction is upwards. Tool
 * selection writes one G216 line with the inherited master or slave index. Rapid curves with a
 * positive feed get F136 instead of their own feed.
 */
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using System.Text;
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    public class DresserHelperFanuc31i : DresserHelperFanuc
    {
        public DresserHelperFanuc31i(ProgramSettingsProfileWheelBase programSettings, IIsoBuilderXZ<IIsoBuilderFanucXZ> isoBuilder) : base(programSettings, isoBuilder)
        {
        }

        public override void SetFeed(INumericalControlCurve currentCurve)
        {
            if (IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder)
            {
                // A G0 curve with a feed above zero gets F136. A G0 curve with zero or negative
                // feed, and any non-G0 curve, falls back to its own feed through the base method.
                if (currentCurve.Feed > 0 && currentCurve.NcType.HasFlag(NcCurveType.G0))
                {
                    fanucIsoBuilder.F136();
                }
                else
                {
                    base.SetFeed(currentCurve);
                }
            }
        }

        public override void GoToSafetyPosition(StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder)
            {
                fanucIsoBuilder.LineNumber().G00();

                if (ProgramSettings.IsLeftWheelEdge)
                {
                    fanucIsoBuilder.Z141();
                }
                else
                {
                    fanucIsoBuilder.Z142();
                }

                // Only Upwards sets the flag; any other direction passes false.
                var isX100 = ProgramSettings.DressingDirection == DressingDirection.Upwards;
                ncCode.Append(fanucIsoBuilder.X140x2(isX100).LineFeed());
            }
        }

        public override void G0ToSafetyDiameter(StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder)
            {
                // The same direction test is used here, so the safety diameter and the full safety
                // position always agree on the X form.
                var isX100 = ProgramSettings.DressingDirection == DressingDirection.Upwards;
                ncCode.Append(fanucIsoBuilder.LineNumber().G00_X140x2(isX100).LineFeed());
            }
        }

        public override void G0ToSafetyEdgePosition(INumericalControlCurve currentCurve, StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder)
            {
                // The line number and Z move accumulate on the builder and are appended as one
                // line with the line feed.
                fanucIsoBuilder.LineNumber();

                if (ProgramSettings.IsLeftWheelEdge)
                {
                    fanucIsoBuilder.G00_Z141();
                }
                else
                {
                    fanucIsoBuilder.G00_Z142();
                }

                ncCode.Append(fanucIsoBuilder.LineFeed());
            }
        }

        /// <summary>
        /// This uses the inherited indices: a left edge gives master 1 and slave 2, a right edge
        /// gives master 2 and slave 1.
        /// </summary>
        public override void SetTool(StringBuilder ncCode, bool currentToolIsMaster = true)
        {
            ncCode.Append(IsoBuilder.LineNumber().G216(currentToolIsMaster ? GetMasterToolIndex() : GetSlaveToolIndex()).LineFeed());
        }
    }
}
