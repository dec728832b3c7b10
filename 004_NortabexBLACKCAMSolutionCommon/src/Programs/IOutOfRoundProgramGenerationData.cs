/*
 * Read-only set of settings for generating an out-of-round grinding program. It covers the program
 * name, spindle speed and direction, feed type, wheel diameter and grinding wheel, lift and
 * form-deviation values, and switches for sharp edges, tool offset, center-height correction and
 * ignoring inner corners.
 */
namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    using Nortabex.BLACKCAMSolution.Common.Enums;
    using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;



    public interface IOutOfRoundProgramGenerationData
    {
        bool IsExternalGrinding { get; }

        string ProgramName { get; }

        double RotationsPerMinute { get; }

        bool RotationDirectionCcw { get; }

        ConstFeed ConstantFeedType { get; }

        double WheelDiameter { get; }

        bool IsGrindingBehindCenterLine { get; }

        bool IsToolOffset { get; }

        double LiftValue { get; }

        bool SharpEdges { get; }

        bool IsCalculateMinWheelDiameter { get; }

        double MaximumFormDeviation { get; }

        bool IsCenterHeightErrorCorrection { get; }

        bool IsIgnoreInnerCorners { get; }

        GrindingWheel GrindingWheel { get; }
    }
}
