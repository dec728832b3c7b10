using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	/// <summary>
	/// Adds a spatial flag to the zoom, twist, projection and location that the base perspective
	/// stores.
	/// </summary>
	[Immutable]
	public class SpatialDiagramPerspectiveData : DiagramPerspectiveData
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SpatialDiagramPerspectiveData" /> class.
		/// </summary>
		/// <param name="isSpatial">if set to <c>true</c> [is spatial].</param>
		/// <param name="zoom">The zoom.</param>
		/// <param name="twist">The twist.</param>
		/// <param name="projection">The projection.</param>
		/// <param name="location">The location.</param>
		public SpatialDiagramPerspectiveData(bool isSpatial, double zoom, double twist, string projection, string location)
			: base(zoom, twist, projection, location)
		{
			this.IsSpatial = isSpatial;
		}

		/// <summary>
		/// Gets a value indicating whether this instance is spatial.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is spatial; otherwise, <c>false</c>.
		/// </value>
		public bool IsSpatial { get; }
	}
}
