/*
 * Describes a primary and a secondary profiling tool used together, with their layout position and
 * two sets of X/Y offsets, one plain and one for a radius centre. All values are set once in the
 * constructor and exposed read-only. The primaryDresser argument becomes PrimaryTool.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    [Immutable]
    public class DoubleDresser : IDoubleDresser
    {
        public DoubleDresser(double offsetX, double offsetY, double offsetXRadiusCenter, double offsetYRadiusCenter,
            DresserLayoutPosition dresserLayoutPosition, IProfilingTool primaryDresser, IProfilingTool secondaryTool)
        {
            OffsetX = offsetX;
            OffsetY = offsetY;
            OffsetXRadiusCenter = offsetXRadiusCenter;
            OffsetYRadiusCenter = offsetYRadiusCenter;
            DresserLayoutPosition = dresserLayoutPosition;
            PrimaryTool = primaryDresser;
            SecondaryTool = secondaryTool;
        }

        public IProfilingTool PrimaryTool { get; }

        public IProfilingTool SecondaryTool { get; }

        public double OffsetX { get; }

        public double OffsetY { get; }

        public double OffsetXRadiusCenter { get; }

        public double OffsetYRadiusCenter { get; }

        public DresserLayoutPosition DresserLayoutPosition { get; }

    }
}
