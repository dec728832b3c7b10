using System.Collections.Generic;

namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// An enumerable collection of the specific
    /// <see cref="IParameter"/>s needed for a construction.
    /// </summary>
    public interface IParameterCollection : IEnumerable<IParameter> {
        /// <summary>
        /// Gets the amount of values in this collection.
        /// </summary>
        int Count { get; }
        /// <summary>
        /// Gets or sets the current <see cref="IParameter"/>. If
        /// <see cref="EndReached"/> is <see langword="true"/>,
        /// the value <see langword="null"/>
        /// should be returned.
        /// </summary>
        IParameter Current { get; set; }
        /// <summary>
        /// <see langword="true"/> if the <see cref="Current"/> can not
        /// set and the end of the collection is reached,
        /// <see langword="false"/> otherwise.
        /// </summary>
        bool EndReached { get; }
        /// <summary>
        /// <see langword="true"/> if all parameters are valid,
        /// <see langword="false"/> if only some or none of the values are available.
        /// Checks the <see cref="IParameter.Value"/> for nulls. If those null values
        /// are known to be expected, this method is not to be used.
        /// </summary>
        bool AreValid();
        /// <summary>
        /// Sets the current parameter to the next one. If <see cref="EndReached"/>,
        /// nothing happens.
        /// </summary>
        void SetCurrentToNext();
        /// <summary>
        /// Sets the current parameter to the previous one. If the current
        /// parameter is the first former, nothing happens.
        /// </summary>
        void SetCurrentToPrevious();
        /// <summary>
        /// Sets all values to <see langword="null"/>, beginning with the
        /// <see cref="Current"/>. The values for which nothing is set, are
        /// left untouched. Values before the
        /// current, remain valid.
        /// </summary>
        void ClearRemaining();
    }
}
