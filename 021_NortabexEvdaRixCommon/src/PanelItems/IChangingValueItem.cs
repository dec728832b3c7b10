namespace Nortabex.EvdaRix.Common.PanelItems
{
    /// <summary>
    /// Generic interface for panel items where the current value can change.
    /// </summary>
    public interface IChangingValueItem<T> : IFixedValuePanelItem<T, T>
    {
        /// <summary>
        /// Gets or sets the method to determine and correct the current value.
        /// </summary>
        ChangingValue<T> ChangingValue { get; set; }
    }

    /// <summary>
    /// Generic interface for panel items where the current value can change.
    /// </summary>
    public interface IChangingValueItem<TBound, TPersisted> : IFixedValuePanelItem<TBound, TPersisted>
    {
        /// <summary>
        /// Gets or sets the method to determine and correct the current value.
        /// </summary>
        ChangingValue<TPersisted> ChangingValue { get; set; }
    }

    /// <summary>
    /// Generic interface for panel items where the current value can change.
    /// </summary>
    public interface IChangingValueItem<TBound, TPersisted, TCurrent> : IFixedValuePanelItem<TBound, TCurrent>
    {
        /// <summary>
        /// Gets or sets the method to determine and correct the current value.
        /// </summary>
        ChangingValue<TPersisted> ChangingValue { get; set; }
    }
}
