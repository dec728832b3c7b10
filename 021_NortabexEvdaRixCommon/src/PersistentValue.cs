namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// Represents a value that can be stored in the persistent settings. Therefore, it has a <see cref="Default"/>
    /// and a <see cref="System"/> value.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public class PersistentValue<T>
    {
        /// <summary>
        /// Gets the default value which is usually defined by the EvdaRix main program.
        /// </summary>
        public T Default { get; set; }

        /// <summary>
        /// Gets the system value which was defined by a user via the settings.
        /// </summary>
        public T System { get; set; }
    }
}
