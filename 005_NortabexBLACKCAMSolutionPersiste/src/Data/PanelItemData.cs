namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using Annotations;

    /// <summary>
    /// Base class for data of the items shown in panels. See also <see cref="ValuePanelItemData{T}"/>.
    /// </summary>
    [Immutable]
    public class PanelItemData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PanelItemData"/> class.
        /// </summary>
        public PanelItemData()
        {
        }
    }
}
