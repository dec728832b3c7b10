#region Includes

using System;
using System.Collections.Generic;

#endregion Includes

namespace Nortabex.Topology.Construction
{
    /// <summary>
    /// An observable geometry lets you raise the following events:
    /// - <see cref="IObservablePreview.PreviewAvailable"/>
    /// - <see cref="IObservablePreview.PreviewCleared"/>
    /// </summary>
    public interface IObservablePreview
    {
        #region Events

        /// <summary>
        /// Occurs when [preview cleared].
        /// </summary>
        event EventHandler PreviewCleared;

        /// <summary>
        /// Occurs when [preview available].
        /// </summary>
        event EventHandler<IEnumerable<Object>> PreviewAvailable;

        #endregion Events

        #region Methods

        /// <summary>
        /// Raises the preview cleared.
        /// </summary>
        void RaisePreviewCleared();

        /// <summary>
        /// Raises the preview available.
        /// </summary>
        /// <param name="obj">The obj.</param>
        void RaisePreviewAvailable(Object obj);

        /// <summary>
        /// Multi-object overload, used when one build yields several curves at once, as in a trace.
        /// </summary>
        void RaisePreviewAvailable(IEnumerable<object> objs);

        #endregion Methods
    }
}
