/*
 * Fanuc 0i/18i/21i dresser helper. Safety moves use the Z108/Z109 and X107x2 builder calls,
 * picking the Z call from the wheel edge side. Tool selection writes tool 6 or 7 followed by a
 * matching G52 line. The master and slave indices are 6 and 7, swapped by the wheel edge.
 */
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using System.Text;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    public class DresserHelperFanuc0i18i21i : DresserHelperFanuc
    {
        public DresserHelperFanuc0i18i21i(ProgramSettingsProfileWheelBase programSettings, IIsoBuilderXZ<IIsoBuilderFanucXZ> isoBuilder) : base(programSettings, isoBuilder)
        {
        }

        public override void GoToSafetyPosition(StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder)
            {
                // The line number, G00 and Z word accumulate on the builder. The text is taken
                // only after X107x2 and the line feed are added, so the whole move is one NC line.
                fanucIsoBuilder.LineNumber().G00();

                if (ProgramSettings.IsLeftWheelEdge)
                {
                    fanucIsoBuilder.Z108();
                }
                else
                {
                    fanucIsoBuilder.Z109();
                }

                // The X safety word is the same for both edges; only the Z word depends on the
                // edge.
                ncCode.Append(fanucIsoBuilder.X107x2().LineFeed());
            }
        }

        public override void G0ToSafetyDiameter(StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder)
            {
                ncCode.Append(fanucIsoBuilder.LineNumber().G00_X107x2().LineFeed());
            }
        }

        public override void G0ToSafetyEdgePosition(INumericalControlCurve currentCurve, StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder)
            {
                // As above, the line number and G00_Z call accumulate first, and a single line is
                // appended at the end.
                fanucIsoBuilder.LineNumber();

                if (ProgramSettings.IsLeftWheelEdge)
                {
                    fanucIsoBuilder.G00_Z108();
                }
                else
                {
                    fanucIsoBuilder.G00_Z109();
                }

                ncCode.Append(fanucIsoBuilder.LineFeed());
            }
        }

        /// <summary>
        /// Left edge gives master 6 and slave 7; right edge gives master 7 and slave 6.
        /// </summary>
        public override int GetMasterToolIndex()
        {
            return ProgramSettings.IsLeftWheelEdge ? 6 : 7;
        }

        public override int GetSlaveToolIndex()
        {
            return ProgramSettings.IsLeftWheelEdge ? 7 : 6;
        }

        public override void SetTool(StringBuilder ncCode, bool currentToolIsMaster = true)
        {
            // Tool 6 is chosen when a left edge goes with the master or a right edge with the
            // slave. For example, a right edge (false) with the slave (false) matches and gives
            // tool 6 with G52_X100_Z101, which agrees with GetSlaveToolIndex on a right edge. Each
            // branch writes two lines.
            if (ProgramSettings.IsLeftWheelEdge == currentToolIsMaster)
            {
                ncCode.Append(IsoBuilder.LineNumber().Tool(6).LineFeed());
                ncCode.Append(IsoBuilder.LineNumber().G52_X100_Z101().LineFeed());
            }
            else
            {
                ncCode.Append(IsoBuilder.LineNumber().Tool(7).LineFeed());
                ncCode.Append(IsoBuilder.LineNumber().G52_X102_Z103().LineFeed());
            }
        }
    }
}
