/*
 * A profiling tool with left and right radii, a width, and a read-only direction flag.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IFormDresserTool : IProfilingTool
    {
        bool IsFromLeftToRight { get; }
        double RadiusLeft { get; set; }
        double RadiusRight { get; set; }
        double Width { get; set; }
    }
}
