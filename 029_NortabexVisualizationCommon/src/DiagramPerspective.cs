using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Visualization.Common
{
	[Immutable]
	public class DiagramPerspective
	{
		/// <summary>
		/// With no zoom or twist given, the perspective uses zoom 1 and twist 0.
		/// </summary>
		public DiagramPerspective(IPoint projection, IPoint location, double zoom = 1d, double twist = 0d)
		{
			this.Zoom = zoom;
			this.Twist = twist;
			this.Projection = projection;
			this.Location = location;
		}

		/// <summary>
		/// Zoom and Twist are stored as passed; no range is enforced here.
		/// </summary>
		public double Zoom { get; }

		public double Twist { get; }

		/// <summary>
		/// Where from we look at the object
		/// </summary>
		public IPoint Projection { get; }

		/// <summary>
		/// Visible point in -1 to 1
		/// </summary>
		public IPoint Location { get; }
	}
}
