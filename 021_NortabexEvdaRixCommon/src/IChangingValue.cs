namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// The interface for a class or object whose can be changed.
    /// </summary>
    public interface IChangingValue
    {
        /// <summary>
        /// Checks if the current and the last value differ in any way.
        /// </summary>
        bool IsChanged();
    }
}
