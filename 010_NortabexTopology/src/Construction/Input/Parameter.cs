/*
 * Observable base for construction inputs: a label, a value and a display string, where setting
 * Value rebuilds DisplayValue through the overridable GetDisplayValue, so subclasses only change
 * the formatting.
 */
using Nortabex.EventHandling;
using Nortabex.Geometry.Construction.Common;

namespace Nortabex.Topology.Construction.Input
{
    public class Parameter : Observable, IParameter
    {
        public Parameter(string label)
        {
            Label = label;
        }

        public string Label
        {
            get => Get<string>();
            set => Set(value);
        }

        public virtual object Value
        {
            get => Get<object>();
            set => Set(value, () => DisplayValue = GetDisplayValue(value));
        }

        public virtual string DisplayValue
        {
            get => Get<string>();
            set => Set(value);
        }

        public string ErrorMessage { get; }

        public override string ToString()
        {
            return Label + " " + Value;
        }

        /// <summary>
        /// Null gives an empty string rather than null.
        /// </summary>
        protected virtual string GetDisplayValue(object value)
        {
            return value?.ToString() ?? string.Empty;
        }
    }
}
