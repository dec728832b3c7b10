using Nortabex.BLACKCAMSolution.Common.Nodes;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    /// <summary>
    /// Describes the base interface for all nodes which have a numerical control program.
    /// </summary>
    public interface IOutOfRoundWorkpieceProgram : INumericalControlProgram
    {
        /// <summary>
        /// Gets the result of the validation of the tangential mill motion step.
        /// </summary>
        bool IgnoreNotTangential { get; set; }
    }
}
