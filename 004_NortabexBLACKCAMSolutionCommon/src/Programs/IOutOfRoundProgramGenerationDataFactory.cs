using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using System;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    /// <summary>
    /// Provides functions to create <see cref="OutOfRoundProgramGenerationData"/>.
    /// </summary>
    public interface IOutOfRoundProgramGenerationDataFactory
    {
        /// <summary>
        /// Creates a <see cref="OutOfRoundProgramGenerationData"/> used for the program generation.
        /// </summary>
        /// <param name="originalCurves">The source profile curves.</param>
        /// <returns>A new instance of <see cref="OutOfRoundProgramGenerationData"/>.</returns>
        OutOfRoundProgramGenerationData CreateOutOfRoundProgramGenerationData(IInputCurves originalCurves);

        /// <summary>
        /// Gets the constant feed.
        /// </summary>
        /// <returns>The constant feed.</returns>
        ConstFeed GetConstantFeedType();

        /// <summary>
        /// Gets the lift of the constant C axis.
        /// </summary>
        /// <returns>The value of the constant lift.</returns>
        double GetLiftValue();

        /// <summary>
        /// Returns, whether a program can be generated.
        /// </summary>
        /// <returns><see langword="true"/> if a program can be generated; otherwise <see langword="false"/>.</returns>
        bool CanGenerateProgram();

        /// <summary>
        /// Gets the wheel information for the file header.
        /// </summary>
        Func<IWheelPanelItemCollection> WheelItemsUpdater { get; }

        /// <summary>
        /// Gets the workpiece <see cref="IPanelItemCollection"/> for the file header.
        /// </summary>
        IWorkpiecePanelItemCollection WorkpiecePanelItemCollection { get; }
    }
}
