using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Factory to create <see cref="IOutOfRoundProgramGenerationData"/> instances.
    /// </summary>
    /// <remarks>
    /// By using classes implementing this interface the concrete program
    /// generation specifications can be separated from program generation algorithms defined
    /// by concretions of the IOutOfRoundWorkpieceProgram-interface.
    /// </remarks>
    public interface IOutOfRoundProgramGenerationDataFactory
    {
        /// <summary>
        /// Create an instance implementing the IOutOfRoundProgramGenerationData-interface.
        /// </summary>
        /// <returns>An instance implementing the IOutOfRoundProgramGenerationData-interface.</returns>
        IOutOfRoundProgramGenerationData CreateOutOfRoundProgramGenerationData();
        /// <summary>
        /// Gets the instance of the ConstFeed-enum.
        /// </summary>
        /// <returns>Value of the ConstFeed-enum.</returns>
        /// <remarks>
        /// Thru this method also IOutOfRoundProgramGenerationData-concretions decide wether in grinding angle space or in time space.
        /// </remarks>
        ConstFeed GetConstantFeedType();
        /// <summary>
        /// Gets the value of the axis position for grinding the workpiece.
        /// </summary>
        /// <returns>Value of the axis position for grinding the workpiece.</returns>
        double GetLiftValue();
        /// <summary>
        /// Gets if out-of-round program can be generated, i.e. pre-conditions are met.
        /// </summary>
        /// <returns>true if pre-conditions are met, false if not.</returns>
        bool CanGenerateProgram();
    }
}
