/*
 * Read-only technology settings for machining a workpiece profile. They cover overtravel, safety
 * and pre-positions, feed, direction, start side, cutting radius, tool diameter, base B angle, the
 * wheel edge in use, and whether the control unit applies tool radius correction.
 */
namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    using Nortabex.ProgramGeneration;


    public interface IWorkpieceProfileTechnologyData
    {
        double OvertravelLeft { get; }



        double OvertravelRight { get; }



        double SafetyPosition { get; }



        double SafetyPrePosition { get; }



        double Feed { get; }



        bool FromLeftToRight { get; }



        bool StartPositionOnLeftSide { get; }

        double CuttingRadius { get; }



        bool ToolRadiusCorrectionByControlUnit { get; }



        bool ExternalGrinding { get; }



        double BaseBAngle { get; }



        GrindingWheelEdgeEnum GrindingWheelEdge { get; }

        double ToolDiameter { get; }
    }
}
