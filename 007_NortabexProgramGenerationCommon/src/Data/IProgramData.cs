using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common.Data {
    /// <summary>
    /// Type, ProgramName and ProgramCurveData are read-only here, while the NC code, its comment
    /// and the perspective can change after creation.
    /// </summary>
    public interface IProgramData
    {
        /// <summary>
        /// NC Code received from Grind
        /// </summary>
        string NcCode { get; set; }

        /// <summary>
        /// Additional information of the nc code e.g.: time of the nc code.
        /// </summary>
        string NcCodeComment { get; set; }

        /// <summary>
        /// Type (profile, roughing) of the contour
        /// </summary>
        TypeOfContour Type { get; }

        /// <summary>
        /// Program name
        /// </summary>
        string ProgramName { get; }

        /// <summary>
        /// Properties: Profile, TcpTrack, NcTrack
        /// </summary>
        IProgramCurveData ProgramCurveData { get; }

        /// <summary>
        /// Current spatial diagram perspective
        /// </summary>
        SpatialDiagramPerspective SpatialDiagramPerspective { get; set; }
    }
}
