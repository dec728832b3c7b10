using System.Collections.Generic;

using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// Interface that offers functionality to reset the diagram but display the
    /// latest results.
    /// </summary>
    public interface IGraphHandler : ITempGraphHandler {
        /// <summary>
        /// Resets the diagram and displays the specified <paramref name="curves"/>.
        /// </summary>
        /// <param name="curves"></param>
        void Reset(IEnumerable<object> curves);
        /// <summary>
        /// Updates the diagram, together with the
        /// results of the <see cref="ITempGraphHandler.IterativeResults"/>.
        /// </summary>
        /// <param name="toRemove"></param>
        void UpdateDiagram(IEnumerable<object> toRemove = null);
    }
}
