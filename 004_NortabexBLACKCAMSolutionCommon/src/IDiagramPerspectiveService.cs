/*
 * Holds the 2D and 3D diagram perspectives, the current perspective and a spatial alignment flag,
 * and converts a perspective from 2D to 3D and back.
 */
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
	public interface IDiagramPerspectiveService
	{
		bool IsSpatialAlignment { get; set; }
		DiagramPerspective Perspective2D { get; }
		DiagramPerspective Perspective3D { get; }
		DiagramPerspective CurrentPerspective { get; }
		DiagramPerspective SwitchFromPerspective2DToPerspective3D(DiagramPerspective currentPerspective2D);
		DiagramPerspective SwitchFromPerspective3DToPerspective2D(DiagramPerspective currentPerspective3D);
	}

}
