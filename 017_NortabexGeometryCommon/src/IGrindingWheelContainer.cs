/*
 * Bundles a grinding wheel with its left and right points, rotation axis, dressing direction and
 * wheel kind, and gives its active radius through GetActiveRadius.
 */
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.Geometry.Common
{
    public interface IGrindingWheelContainer
    {
        GrindingWheel GrindingWheel { get; }

        IPoint LeftPoint { get; }

        IPoint RightPoint { get; }

        IAxis RotationAxis { get; }

        DressingDirection DressingDirection { get; }

        GrindingWheelType GrindingWheelType { get; }

        bool IsLeftEdge { get; }

        double GetActiveRadius();
    }
}
