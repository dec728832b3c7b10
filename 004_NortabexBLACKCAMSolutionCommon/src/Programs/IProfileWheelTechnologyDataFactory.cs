using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using System;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    /// <summary>
    /// Provides functions to create <see cref="ProfileWheelTechnologyDataBase"/>.
    /// </summary>
    public interface IProfileWheelTechnologyDataFactory
    {
        /// <summary>
        /// Creates a <see cref="ProfileWheelTechnologyDataBase"/> used for the profile program generation.
        /// </summary>
        /// <param name="sortedProfileCurves">The sorted profile curves.</param>
        /// <param name="projectSettings">The project specific information.</param>
        /// <param name="fromLeftToRight">The profiling direction of the sorted profile curves.</param>
        /// <returns>A new instance of <see cref="ProfileWheelTechnologyDataBase"/>.</returns>
        ProfileWheelTechnologyDataBase CreateProfileWheelTechnologyData(IInputCurves sortedProfileCurves, IProjectSettings projectSettings, bool fromLeftToRight);

        /// <summary>
        /// Gets the wheel dresser information for the file header.
        /// </summary>
        Func<IDresserPanelItemCollection> DresserItemsUpdater { get; }
    }
}
