using System.Collections.Generic;

using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// Thing that can build <see cref="IGraph"/>s from user
    /// input.
    /// </summary>
    public interface IGraphBuilder {
        /// <summary>
        /// Gets the parameters that are needed
        /// for this builder to work.
        /// </summary>
        IParameterCollection Parameters { get; }
        /// <summary>
        /// Gets the observable construction instance of
        /// this builder.
        /// </summary>
        IObservableConstruction ObservableConstruction { get; }
        /// <summary>
        /// Reset the values of this builder.
        /// </summary>
        void Revert();
        /// <summary>
        /// Raises the <see cref="ObservableConstruction"/> with
        /// <see cref="IObservableConstruction.RaiseAborted()"/>.
        /// </summary>
        void RaiseAborted();
        /// <summary>
        /// Builds the graph which is the result of this builder.
        /// Do not change the parameter values between this build operation,
        /// if the result should be valid.
        /// </summary>
        void Build();
        /// <summary>
        /// Updates the result with the information from the
        /// specified <paramref name="point"/>
        /// </summary>
        /// <param name="point"></param>
        void Update(IPoint point);
        /// <summary>
        /// Finishes the building of this builder. After this call, the parameters
        /// can be changed again, as the construction is finished.
        /// </summary>
        /// <param name="toRemove">Graphs that should be removed.</param>
        void RaiseFinished(IEnumerable<object> toRemove = null);
    }
}
