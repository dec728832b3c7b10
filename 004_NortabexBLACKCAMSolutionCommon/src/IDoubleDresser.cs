/*
 * Describes a dresser with a secondary profiling tool, X and Y offsets, separate offsets for the
 * radius center, and an A or B layout position.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IDoubleDresser : IToolContainer
    {
        IProfilingTool SecondaryTool { get; }
        double OffsetX { get; }
        double OffsetY { get; }
        double OffsetXRadiusCenter { get; }
        double OffsetYRadiusCenter { get; }
        DresserLayoutPosition DresserLayoutPosition { get; }
    }
}
