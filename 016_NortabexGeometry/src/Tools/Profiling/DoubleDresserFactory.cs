/*
 * Builds a double dresser from panel input: the chosen tool pair, a layout picked from the sign of
 * OffsetX and the orientation, and the offset between the middles of the two tools' tip radii.
 * CreateDoubleDresser calls DifferenceXToolMiddle first and passes its two results, the raw panel
 * offsets, the layout and the two tools into the new DoubleDresser.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Collections;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class DoubleDresserFactory : IDoubleDresserFactory
    {
        #region Public Methods And Operators

        public IDoubleDresser CreateDoubleDresser(
            IDoubleDresserPanelItemCollection panelItemCollection,
            bool leftEdge,
            IProfilingTool profilingTool1,
            IProfilingTool profilingTool2)
        {
            var (offsetXToolMiddle, offsetZToolMiddle) = DifferenceXToolMiddle(panelItemCollection);

            // With leftEdge true, tool 1 is the current tool and tool 2 the other; otherwise the
            // roles swap.
            var currentTool = leftEdge ? profilingTool1 : profilingTool2;
            var otherTool = leftEdge ? profilingTool2 : profilingTool1;
            // A positive OffsetX gives layout B when upwards and A when downwards; zero or
            // negative gives the reverse, e.g. OffsetX 0 upwards yields A.
            var direction = panelItemCollection.OffsetX.CurrentValue > 0;
            direction = panelItemCollection.Orientation.CurrentValue == UpwardsDownwardsDirection.Upwards
                ? direction
                : !direction;

            var layout = direction
                ? DresserLayoutPosition.B
                : DresserLayoutPosition.A;

            return new DoubleDresser(
                panelItemCollection.OffsetZ.CurrentValue,
                panelItemCollection.OffsetX.CurrentValue,
                offsetXToolMiddle,
                offsetZToolMiddle,
                layout,
                currentTool,
                otherTool);
        }

        #endregion

        /// <summary>
        /// The offsets between the middles of the two tools' tip radii, in the panel's Z and X.
        /// </summary>
        public static (double offsetX, double offsetZ) DifferenceXToolMiddle(IDoubleDresserPanelItemCollection panelItemCollection)
        {
            var isUp = panelItemCollection.Orientation.CurrentValue == UpwardsDownwardsDirection.Upwards;
            var radiusTool1 = panelItemCollection.RadiusDresser1.CurrentValue;
            var radiusTool2 = panelItemCollection.RadiusDresser2.CurrentValue;

            var tool1 =
                new Vector(
                    radiusTool1,
                    isUp ? radiusTool1 : -radiusTool1,
                    0);

            var tool2 =
                new Vector(
                    -radiusTool2,
                    isUp ? radiusTool2 : -radiusTool2,
                    0);

            var dresser = new Vector(panelItemCollection.OffsetZ.CurrentValue, panelItemCollection.OffsetX.CurrentValue, 0);

            var tool2Inverted = tool2.Multiply(-1);
            // The sum is dresser + tool1 - tool2 = (OffsetZ + r1 + r2, OffsetX ± (r1 - r2)); e.g.
            // OffsetZ 10, OffsetX 2, r1 1, r2 0.5 gives (11.5, 2.5) upwards and (11.5, 1.5)
            // downwards.
            var vt = dresser.Add(tool1).Add(tool2Inverted);

            // The first element is built from OffsetZ and the second from OffsetX, and
            // CreateDoubleDresser deconstructs them in that order.
            return (vt.X, vt.Y);
        }
    }
}
