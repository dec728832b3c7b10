/*
 * Emits the rapid Z move to the safety edge position for a two-dresser setup on Fanuc 31i
 * controls. It chooses between the Z141 and Z142 builder calls by the active tool number, and
 * passes the grinding wheel width as an argument when the slave tool is active.
 */
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Interfaces;
using System.Text;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    public class DoubleDresserHelperFanuc31i : DoubleDresserHelper<IIsoBuilderFanucXZ>
    {
        public DoubleDresserHelperFanuc31i(IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) : base(dresserHelper)
        {
        }

        public override void G0ToSafetyEdgePosition(INumericalControlCurve currentCurve, StringBuilder ncCode)
        {
            // If the builder is not a Fanuc builder, nothing is written and no error is raised.
            if(IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder)
            {
                // Tool 1 takes the Z141 form, and any other tool number takes Z142. Each branch
                // writes exactly one numbered line.
                if (ActiveTool(currentCurve) == 1)
                {
                    ncCode.Append(!IsSlaveToolActive(currentCurve ) ? fanucIsoBuilder.LineNumber().G00_Z141().LineFeed() : fanucIsoBuilder.LineNumber().G00_Z141(ProgramSettings.GrindingWheelWidth).LineFeed());
                }
                else
                {
                    ncCode.Append(!IsSlaveToolActive(currentCurve) ? fanucIsoBuilder.LineNumber().G00_Z142().LineFeed() : fanucIsoBuilder.LineNumber().G00_Z142(ProgramSettings.GrindingWheelWidth).LineFeed());
                }
            }
        }
    }
}
