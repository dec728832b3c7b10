using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    /// <summary>
    /// Provides functions for profiling position validators.
    /// </summary>
    public interface IProfilingPositionValidator
    {
        /// <summary>
        /// Validates the combination of the dresser and wheel panel item collection.
        /// </summary>
        /// <param name="dresser">The <see cref="IDresserPanelItemCollection"/>.</param>
        /// <param name="wheel">The <see cref="IEdgedWheelPanelItemCollection"/>.</param>
        void Validate(IDresserPanelItemCollection dresser, IEdgedWheelPanelItemCollection wheel);

        /// <summary>
        /// Validates the combination of the workpiece and wheel panel item collection.
        /// </summary>
        /// <param name="workpiece">The <see cref="IWorkpiecePanelItemCollection"/>.</param>
        /// <param name="wheel">The <see cref="IWheelPanelItemCollection"/>.</param>
        void Validate(IWorkpiecePanelItemCollection workpiece, IWheelPanelItemCollection wheel);
    }
}
