namespace Nortabex.Topology.Construction.Builder
{
    #region Namespaces

    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Geometry.Common;
    using Geometry.Construction.Common;
    using Geometry.Core.Classes.Curves;
    using Line = Geometry.Core.Classes.Curves.Line;
    using Point = Geometry.Core.Classes.Point;
    using Vector = Geometry.Core.Classes.Vector;
    using Nortabex.Visualization.Common;

    #endregion

    /// <summary>  
    ///   Builder which deletes the selected diagram curves and eventually the related measurements </summary>
    ///   <typeparam name="T">A graph which is deletable</typeparam> 
    /// <exclude/>
    public class DeleteBuilder<T> : GraphBuilder where T : IDisplayableGraph
    {
        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the <see cref="DeleteBuilder{T}"/> class.
        /// </summary>
        /// <param name="diagramGraphSelector">The diagram graph selector.</param>
        /// <param name="observableConstruction">The observable construction.</param>
        public DeleteBuilder(ISelectable diagramGraphSelector, IObservableConstruction observableConstruction) : base(observableConstruction)
        {
            this.DiagramGraphSelector = diagramGraphSelector;
        }

        #endregion

        #region Properties

        /// <summary>
        ///   Gets the diagram graph selector.
        /// </summary>
        /// <value>The diagram graph selector.</value>
        protected ISelectable DiagramGraphSelector { get; }

        #endregion

        #region Methods

        /// <summary>  
        ///   Builds the construction part which is finished </summary>
        public override void Build()
        {
            // The selector decides what is deleted; subclasses can narrow the set by overriding
            // GetDisplayableGraphsToDelete.
            var curves = this.GetDisplayableGraphsToDelete();
            // Items not marked deletable are filtered out silently, and an empty result is still
            // reported as finished.
            base.RaiseFinished(curves.OfType<IDisplayableGraph>().Where(x => x.Displayable.IsDeletable));
        }

        /// <inheritdoc />
        public override void Update(IPoint point)
        {
        }

        /// <summary>
        ///   Gets the diagram curves to delete.
        /// </summary>
        /// <returns>IEnumerable T.</returns>
        protected virtual IEnumerable<T> GetDisplayableGraphsToDelete() => this.DiagramGraphSelector.GetGraphs<T>();

        #endregion
    }
}
