using System;
using System.Collections.Generic;

using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// An object whose state can be observed, allowing
    /// to set the parameters of a
    /// construction and updating the user
    /// about updates through events.
    /// </summary>
    public interface IObservableConstruction {
        /// <summary>
        /// Event occuring when the construction has been started, so that
        /// values of the parameter collection change.
        /// </summary>
        event EventHandler<ConstructionCharacteristics> Started;
        /// <summary>
        /// Event occuring when the construction has been reverted,
        /// so that some previous parameter values are set.
        /// </summary>
        event EventHandler Reverted;
        /// <summary>
        /// Event occuring when the construction has been aborted and cannot be
        /// reverted.
        /// </summary>
        event EventHandler Aborted;
        /// <summary>
        /// Event occuring when the construction has been finished, so that
        /// the last needed parameter value is set.
        /// </summary>
        event EventHandler<IEnumerable<object>> Finished;
        /// <summary>
        /// Event occuring when a preview is available. The
        /// <see cref="EventArgs"/> contain the curves of the
        /// preview.
        /// </summary>
        event EventHandler<IEnumerable<object>> PreviewAvailable;
        /// <summary>
        /// Event occuring when new construction help is available.
        /// The <see cref="EventArgs"/> contain the
        /// <see cref="IEnumerable{T}"/> of solution
        /// <see cref="ICurve"/>s ready to display.
        /// </summary>
        event EventHandler<IEnumerable<ICurve>> ConstructionHelpAvailable;
        /// <summary>
        /// Event occuring when an error occured during the construction.
        /// </summary>
        event EventHandler<string> ConstructionError;
        /// <summary>
        /// <see langword="true"/> if this construction has been started,
        /// <see langword="false"/> otherwise.
        /// </summary>
        bool IsStarted { get; }
        /// <summary>
        /// Starts this construction.
        /// </summary>
        void RaiseStarted(ConstructionCharacteristics characteristics);
        /// <summary>
        /// Reverts this construction.
        /// </summary>
        void RaiseReverted();
        /// <summary>
        /// Aborts this construction.
        /// </summary>
        void RaiseAborted();
        /// <summary>
        /// Raises an error during the construction.
        /// </summary>
        void RaiseConstructionError(string errorMessage = "");
        /// <summary>
        /// Finishes this construction.
        /// </summary>
        /// <param name="toRemove">
        /// A set of graphs to be de-registered from the
        /// graph diagram, which are maybe needed no longer after
        /// the construction.
        /// </param>
        void RaiseFinished(IEnumerable<object> toRemove = null);
    }
}
