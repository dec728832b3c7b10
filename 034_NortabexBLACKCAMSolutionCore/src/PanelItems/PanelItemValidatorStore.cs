using Nortabex.BLACKCAMSolution.Core.PanelItems;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// The validators of the panel values that are checked outside their panels.
    /// </summary>
    public static class PanelItemValidatorStore
    {
        /// <summary>
        /// A dimension shows from no up to six decimal places.
        /// </summary>
        public static RangeValidator DimensionDecimalDigits { get; } = new RangeValidator(0, 6);
    }
}
