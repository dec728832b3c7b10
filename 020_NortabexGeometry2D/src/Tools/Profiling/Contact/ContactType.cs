using Nortabex.Annotations;

namespace Nortabex.Geometry2D.Tools.Profiling.Contact
{
    /// <summary>
    /// Enumerates how a segment contacts a profile
    /// </summary>
    [PublicAPI]
    public enum ContactType
    {
        /// <summary>
        /// The segment contacts an <see cref="ArcSegment"/> and the contact is within the arc's normal rotational extent
        /// </summary>
        Arc,
        /// <summary>
        /// The segment contacts a corner
        /// </summary>
        Corner
    }
}
