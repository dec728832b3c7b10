/*
 * A diagram perspective that also records whether the view is spatial; like its base, it can't be
 * changed after construction.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Visualization.Common
{
	public class SpatialDiagramPerspective : DiagramPerspective
	{
		public SpatialDiagramPerspective(bool isSpatial, IPoint projection, IPoint location, double zoom = 1d, double twist = 0d) : base(projection, location, zoom, twist)
		{
			this.IsSpatial = isSpatial;
		}

		/// <summary>
		/// Copies the projection, location, zoom and twist from an existing perspective, so a plain
		/// perspective can be marked spatial; a null argument throws when its members are read.
		/// </summary>
		public SpatialDiagramPerspective(bool isSpatial, DiagramPerspective diagramPerspective) : base(diagramPerspective.Projection, diagramPerspective.Location, diagramPerspective.Zoom, diagramPerspective.Twist)
		{
			this.IsSpatial = isSpatial;
		}

		public bool IsSpatial { get; }
	}
}
