using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Nortabex.Geometry.Construction.Common;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// Starts the builder registered for a builder type, with the graph handler that shows its preview and
    /// result, and keeps it as the current one until it finishes or is aborted.
    /// </summary>
    public class BuilderHandler : IBuilderHandler, IGraphBuilderAborter
    {
        public BuilderHandler(IDictionary<BuilderType, Func<ConstructionCharacteristics>> constructions)
        {
            Constructions = constructions;
        }

        public event EventHandler Finished;

        public IGraphBuilder Current { get; private set; }

        public bool IsActive => Current?.ObservableConstruction.IsStarted == true;

        private IDictionary<BuilderType, Func<ConstructionCharacteristics>> Constructions { get; }

        public void Start(BuilderType type)
        {
            if (!Constructions.TryGetValue(type, out var create))
                return;
            // Only one builder is active at a time: the one running is aborted first.
            Abort();
            var characteristics = create();
            var builder = characteristics.Builder;
            builder.ObservableConstruction.Finished += (s, e) => End(builder);
            builder.ObservableConstruction.Aborted += (s, e) => End(builder);
            Current = builder;
            builder.ObservableConstruction.RaiseStarted(characteristics);
            // A builder that asks for nothing (the principal axes, the deletions) builds its result at once.
            if (builder.Parameters.Count == 0)
                builder.Build();
        }

        /// <summary>
        /// Escape aborts the current builder, Back takes its last step back.
        /// </summary>
        public void HandleKeyDown(KeyEventArgs keyEventArgs)
        {
            if (keyEventArgs.KeyCode == Keys.Escape)
                Abort();
            else if (keyEventArgs.KeyCode == Keys.Back)
                Current?.Revert();
        }

        public void Abort()
        {
            if (IsActive)
                Current.RaiseAborted();
        }

        private void End(IGraphBuilder builder)
        {
            if (Current != builder)
                return;
            Current = null;
            Finished?.Invoke(this, EventArgs.Empty);
        }
    }
}
