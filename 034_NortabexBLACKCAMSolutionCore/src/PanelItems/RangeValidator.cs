using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Core.PanelItems
{
    /// <summary>
    /// Accepts a panel value between Min and Max, both included; a bound left null is open.
    /// </summary>
    public class RangeValidator : IValidator
    {
        public RangeValidator(int? min, int? max)
        {
            Min = min;
            Max = max;
        }

        public int? Min { get; }

        public int? Max { get; }

        public string ErrorMessage { get; private set; }

        public bool Validate(int value)
        {
            var isValid = !(value < Min) && !(value > Max);
            ErrorMessage = isValid ? null : $"{value} {GetRangeDescription()}";
            return isValid;
        }

        public string GetRangeDescription() => $"[{Min}; {Max}]";
    }
}
