/*
 * Fanuc 0i/18i/21i double-dresser helper that writes the safety-edge retract, copies four macro
 * variables and switches tools with a G52 call. SaveDataTo126To129 fills #126–#129 from #100–#103,
 * and SetTool passes those same numbers 126/127 or 128/129 to G52_XA_ZB. The copy therefore has to
 * be written before the first tool change, and the roughing generator's header does this.
 */
using System.Text;
using Nortabex.PostProcessor.Interfaces;
namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    public class DoubleDresserHelperFanuc0i18i21i : DoubleDresserHelper<IIsoBuilderFanucXZ>
    {
        public DoubleDresserHelperFanuc0i18i21i(IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) : base(dresserHelper)
        {
        }

        public override void
            G0ToSafetyEdgePosition(Geometry.Common.INumericalControlCurve currentCurve, StringBuilder ncCode)
        {
            // The Z108/Z109 blocks exist only on the Fanuc builder; if the shared builder has
            // another type, nothing is written.
            if (!(IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder))
            {
                return;
            }

            // ActiveTool's index comes from the wrapped helper, so case 1 is whichever tool that
            // helper numbers 1, master or slave.
            switch (ActiveTool(currentCurve))
            {
                case 1:

                    // The curve's own SlaveTool flag still chooses between the plain block and the
                    // wheel-width variant; for example, if the slave index were 1, a slave curve
                    // would land here and get G00_Z108_WithWheelWidth.
                    ncCode.Append(IsSlaveToolActive(currentCurve)
                        ? fanucIsoBuilder.LineNumber().G00_Z108_WithWheelWidth().LineFeed()
                        : fanucIsoBuilder.LineNumber().G00_Z108().LineFeed());

                    break;
                // Every index other than 1, not only 2, leads to the Z109 blocks.
                default:

                    ncCode.Append(IsSlaveToolActive(currentCurve)
                        ? fanucIsoBuilder.LineNumber().G00_Z109_WithWheelWidth().LineFeed()
                        : fanucIsoBuilder.LineNumber().G00_Z109().LineFeed());

                    break;
            }
        }

        public void SaveDataTo126To129(StringBuilder ncCode)
        {
            // The four assignments copy #100..#103 into #126..#129 in that order.
            ncCode.Append(IsoBuilder.LineNumber().Equals("#126", "#100").LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().Equals("#127", "#101").LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().Equals("#128", "#102").LineFeed());
            ncCode.Append(IsoBuilder.LineNumber().Equals("#129", "#103").LineFeed());
        }

        /// <summary>
        /// Replaces forwarding completely: the wrapped helper's SetTool is not called for this
        /// controller.
        /// </summary>
        public override void SetTool(StringBuilder ncCode, bool currentToolIsMaster = true)
        {
            // Both flags decide the tool. Master on a left edge or slave on a right edge gives
            // Tool(6) with 126/127, and master on a right edge or slave on a left edge gives
            // Tool(7) with 128/129.
            if (ProgramSettings.IsLeftWheelEdge == currentToolIsMaster)
            {
                ncCode.Append(IsoBuilder.LineNumber().Tool(6).LineFeed());
                ncCode.Append(IsoBuilder.LineNumber().G52_XA_ZB(126, 127).LineFeed());
            }
            else
            {
                ncCode.Append(IsoBuilder.LineNumber().Tool(7).LineFeed());
                ncCode.Append(IsoBuilder.LineNumber().G52_XA_ZB(128, 129).LineFeed());
            }
        }
    }
}
