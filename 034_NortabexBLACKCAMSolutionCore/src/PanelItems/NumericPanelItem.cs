/*
 * Binds a double to text. The shown text is the value formatted in the current culture, and
 * parsing back uses the same culture. Text that does not parse yields an error message through the
 * indexer and leaves the stored value unchanged when it is taken over.
 */
using System;
using System.Globalization;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Wpf.Common;

namespace Nortabex.BLACKCAMSolution.Core.PanelItems
{
    /// <summary>
    /// A number of a panel, shown and edited as text in the current culture.
    /// </summary>
    public class NumericPanelItem : ChangingValuePanelItem<string, double, double>, INumericPanelItem
    {
        private const int ShownDecimals = 3;

        public NumericPanelItem(PersistentValue<double> persistentValue) : base(persistentValue)
        {
        }

        public IContextMenu ContextMenu { get; set; }

        public IValidator Validator { get; set; }

        public string Error => this[nameof(BoundCurrentValue)];

        /// <summary>
        /// Only the bound value's column is checked; every other column name gives null, meaning no
        /// error.
        /// </summary>
        public string this[string columnName] =>
            columnName == nameof(BoundCurrentValue) && !TryParse(BoundCurrentValue, out _) ? $"'{BoundCurrentValue}' is no number." : null;

        /// <summary>
        /// For example, 12.34567 becomes 12.346. Assigning CurrentValue also refreshes the shown
        /// text.
        /// </summary>
        public void RoundValue() => CurrentValue = Math.Round(CurrentValue, ShownDecimals);

        protected override string ToBound(double value) => value.ToString(CultureInfo.CurrentCulture);

        /// <summary>
        /// Text that is no number keeps the value as it was.
        /// </summary>
        protected override double FromBound(string value) => TryParse(value, out var number) ? number : ChangingValue.Current;

        protected override double ToCurrent(double value) => value;

        protected override double ToPersisted(double value) => value;

        /// <summary>
        /// NumberStyles.Float allows a sign, a decimal point and an exponent but no group
        /// separators. So with a comma as group separator, "1,000.5" fails to parse.
        /// </summary>
        private static bool TryParse(string text, out double number) => double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number);
    }
}
