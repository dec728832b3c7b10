namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using Annotations;

    /// <summary>
    /// This class contains data that are necessary for single object visualizing in panels. The way in which they are
    /// visualized can be adjusted by an instance of the <see cref="PanelNodeData"/> class, which is typical for the several
    /// types of this class.
    /// </summary>
    /// <typeparam name="T">The Type of the value that should be visualized.</typeparam>
    [Immutable]
    public class ValuePanelItemData<T> : PanelItemData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValuePanelItemData{T}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public ValuePanelItemData(T value)
        {
            // The value is stored as given; for a reference type T, the immutable attribute does
            // not stop the referenced object from being changed.
            this.Value = value;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public T Value { get; }
    }
}
