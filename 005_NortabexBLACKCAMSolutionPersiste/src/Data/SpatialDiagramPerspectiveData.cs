namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using Annotations;

    /// <summary>
    /// Contains information about the spatial diagram.
    /// </summary>
    [Immutable]
    public class SpatialDiagramPerspectiveData : DiagramPerspectiveData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpatialDiagramPerspectiveData" /> class.
        /// </summary>
        /// <param name="isSpatial">A value indicating whether the diagram is a spatial one.</param>
        /// <param name="zoom">The zoom.</param>
        /// <param name="twist">The twist.</param>
        /// <param name="projection">The projection concerning the perspective.</param>
        /// <param name="location">The location concerning the perspective.</param>
        public SpatialDiagramPerspectiveData(bool isSpatial, double zoom, double twist, string projection, string location)
            : base(zoom, twist, projection, location)
        {
            // Zoom, twist, projection and location go to the base class; only the spatial flag is
            // held here.
            this.IsSpatial = isSpatial;
        }

        /// <summary>
        /// Gets a value indicating whether the diagram is a spatial one.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the diagram is a spatial one; otherwise, <c>false</c>.
        /// </value>
        public bool IsSpatial { get; }
    }
}
