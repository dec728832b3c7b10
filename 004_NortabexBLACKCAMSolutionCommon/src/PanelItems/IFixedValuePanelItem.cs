namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for the original value.
    /// </summary>
    /// <typeparam name="TBound">The type of the value which is bound.</typeparam>
    /// <typeparam name="TCurrent">The type of the current value.</typeparam>
    public interface IFixedValuePanelItem<TBound, TCurrent> : IValuePanelItem
    {
        /// <summary>
        /// Gets or sets the current value.
        /// </summary>
        TBound BoundCurrentValue { get; set; }

        /// <summary>
        /// Gets or sets the value which can be changed in the programs.
        /// </summary>
        TCurrent CurrentValue { get; set; }
    }
}
