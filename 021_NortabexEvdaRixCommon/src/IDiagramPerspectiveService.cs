using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// A service that handles the current diagram perspective, which depends on whether a spatial alignment is set or not.
    /// </summary>
    public interface IDiagramPerspectiveService
    {
        /// <summary>
        /// Decides which of the two perspectives is returned as CurrentPerspective.
        /// </summary>
        bool IsSpatialAlignment { get; set; }
        DiagramPerspective Perspective2D { get; }
        DiagramPerspective Perspective3D { get; }
        DiagramPerspective CurrentPerspective { get; }

        /// <summary>
        /// Takes the 2D perspective in use and returns the matching 3D perspective, so the view
        /// position carries over when switching.
        /// </summary>
        DiagramPerspective SwitchFromPerspective2DToPerspective3D(DiagramPerspective currentPerspective2D);
        /// <summary>
        /// The reverse conversion, from the current 3D perspective to a 2D one.
        /// </summary>
        DiagramPerspective SwitchFromPerspective3DToPerspective2D(DiagramPerspective currentPerspective3D);
    }
}
