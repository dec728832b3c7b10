using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Describes a numerical control program. An instance of a derived type of this 
    /// class contains for example a contour and technology data specified by the user and 
    /// allows the user to generate NC code.
    /// All of the classes derived from this class can contain user-specifiable parameters 
    /// that will be shown in a panel in the user interface.
    /// </summary>
    public interface INumericalControlProgram
    {
        /// <summary>
        /// LocalizedMsgString is settable, so the message can be set by code outside the program.
        /// </summary>
        string LocalizedMsgString { get; set; }

        /// <summary>
        /// Call CanGenerate before Generate; it reports whether the program's current settings
        /// permit generation.
        /// </summary>
        bool CanGenerate();
        /// <summary>
        /// The profile is read-only to the generator; the result goes into the returned
        /// ProgramData.
        /// </summary>
        ProgramData Generate(IReadOnlyList<IContourCurve> profile, SpatialDiagramPerspective spatialDiagramPerspective);
    }
}
