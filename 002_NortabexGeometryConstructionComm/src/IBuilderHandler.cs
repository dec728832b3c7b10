using System;

using System.Windows.Forms;

namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// Handler that manages a collection of <see cref="IGraphBuilder"/>
    /// types that can be started and interacted with. Only one builder is
    /// active at a time.
    /// </summary>
    public interface IBuilderHandler {
        /// <summary>
        /// Event occurring when the current builder
        /// has finished and is no longer active.
        /// </summary>
        event EventHandler Finished;
        /// <summary>
        /// Gets the current builder. <see langword="null"/>
        /// if there is no current builder or
        /// the current builder is not active.
        /// </summary>
        IGraphBuilder Current { get; }
        /// <summary>
        /// Starts the <see cref="IGraphBuilder"/> with the
        /// specified <paramref name="type"/>. If no
        /// registered type matches the specified
        /// <paramref name="type"/>, nothing happens.
        /// </summary>
        /// <param name="type"></param>
        void Start(BuilderType type);
        /// <summary>
        /// <see langword="true"/> if a builder has been started
        /// and is active, <see langword="false"/> otherwise.
        /// </summary>
        bool IsActive { get; }
        /// <summary>
        /// Handles a key press.
        /// </summary>
        /// <param name="keyEventArgs">The key that is was down.</param>
        void HandleKeyDown(KeyEventArgs keyEventArgs);
    }
}
