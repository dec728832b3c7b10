using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for the value which can be changed in the programs and the original value.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public interface IChangingValueItem<T> : IFixedValuePanelItem<T, T>
    {
        /// <summary>
        /// Gets or sets the value which can be changed in the programs.
        /// </summary>
        ChangingValue<T> ChangingValue { get; set; }

        /// <summary>
        /// Resets the current value of the <see cref="ChangingValue"/>.
        /// </summary>
        void ResetCurrentValue();

        /// <summary>
        /// Sets the default value of the <see cref="ChangingValue"/>.
        /// </summary>
        void SetDefaultValue();

        /// <summary>
        /// Sets the current value of the <see cref="ChangingValue"/>.
        /// </summary>
        void SetCurrentValue();
    }

    /// <summary>
    /// Provides functions for the value which can be changed in the programs and the original value which is bound.
    /// </summary>
    /// <typeparam name="TBound">The type of the value which is bound.</typeparam>
    /// <typeparam name="TPersisted">The type of the persisted value.</typeparam>
    public interface IChangingValueItem<TBound, TPersisted> : IFixedValuePanelItem<TBound, TPersisted>
    {
        /// <summary>
        /// Gets or sets the value which can be changed in the programs.
        /// </summary>
        ChangingValue<TPersisted> ChangingValue { get; set; }
    }

    /// <summary>
    /// Provides functions for the value which can be changed in the programs and the
    /// original value which is bound and the changing value which is shown.
    /// </summary>
    /// <typeparam name="TBound">The type of the value which is bound.</typeparam>
    /// <typeparam name="TPersisted">The type of the persisted value.</typeparam>
    /// <typeparam name="TCurrent">The type of the current value.</typeparam>
    public interface IChangingValueItem<TBound, TPersisted, TCurrent> : IFixedValuePanelItem<TBound, TCurrent>
    {
        /// <summary>
        /// Gets or sets the value which can be changed in the programs.
        /// </summary>
        ChangingValue<TPersisted> ChangingValue { get; set; }
    }
}
