namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// Represents a <see cref="PersistentValue{T}"/> with its current temporary and possibly modified value,
    /// where the initial value is taken from the <see cref="PersistentValue{T}.Default"/> of the <see cref="PersistentValue{T}"/>.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    /// <seealso cref="Nortabex.EvdaRix.Common.IChangingValue" />
    public class ChangingValue<T> : IChangingValue
    {
        /// <summary>
        /// The persistent value must not be null, because its Default is read at once. Last and
        /// Current both start at Default, so IsChanged returns false until Current is assigned.
        /// </summary>
        public ChangingValue(PersistentValue<T> persistentValue)
        {
            PersistentValue = persistentValue;
            Last = PersistentValue.Default;
            Current = PersistentValue.Default;
        }

        /// <summary>
        /// Gets the persistent value whose value is taken into account.
        /// </summary>
        public PersistentValue<T> PersistentValue { get; }

        /// <summary>
        /// The value as it was before the last change.
        /// </summary>
        public T Last { get; set; }

        /// <summary>
        /// The current value.
        /// </summary>
        public T Current { get; set; }

        /// <summary>
        /// Checks if the current (<see cref="Current"/>) and the last value (<see cref="Last"/>) differ.
        /// </summary>
        public bool IsChanged()
        {
            // Compares with Equals, so a null Current throws for reference types. Value types are
            // compared by value, so setting Current back to Last counts as unchanged.
            return !Current.Equals(Last);
        }
    }
}
