#region Includes

using Nortabex.Geometry.Common;

#endregion Includes

namespace Nortabex.Topology.Construction
{
    /// <summary>
    /// Interface for all geometries that can be previewed at runtime.
    /// </summary>
    public interface IPreviewable
    {
        #region Methods

        /// <summary>
        /// Previews the specified value.
        /// </summary>
        /// <param name="point">The point.</param>
        void Preview(IPoint point);

        #endregion Methods
    }
}
