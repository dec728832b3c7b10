using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// Type of <see cref="IParameter"/> whose <see cref="IParameter.Value"/>
    /// is set by temporarily selecting a value in a graph.
    /// </summary>
    public interface ISelectionDrivenParameter : IParameter {
        /// <summary>
        /// Starts checking for selecteion changes in the graphs and sets as parameter value
        /// the selected value.
        /// </summary>
        void SetSelected();
        /// <summary>
        /// Starts checking for selecteion changes in the graphs and sets this parameter
        /// value if the selected value is from type <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        void SetSelectedAs<T>() where T : class, ICurve;
    }
}
