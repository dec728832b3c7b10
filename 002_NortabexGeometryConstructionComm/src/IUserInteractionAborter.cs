namespace Nortabex.Geometry.Construction.Common
{
    /// <summary>
    /// Two variants exist so callers can choose whether cancelling also moves input focus away.
    /// </summary>
    public interface IUserInteractionAborter
    {
        /// <summary>
        /// Aborts the current action.
        /// </summary>
        void Abort();
        /// <summary>
        /// Aborts the current action without losing focus.
        /// </summary>
        void AbortWithoutLosingFocus();
    }
}
