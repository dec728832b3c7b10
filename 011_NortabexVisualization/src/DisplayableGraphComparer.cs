/*
 * Lets hashed collections compare displayable graphs: equality comes from the graph's own IsEqual,
 * and hashing from its GetHashCode.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.Visualization
{
    public class DisplayableGraphComparer : IEqualityComparer<IDisplayableGraph>
    {
        public bool Equals(IDisplayableGraph x, IDisplayableGraph y)
        {
            // x must not be null, or this call throws.
            return x.IsEqual(y);
        }

        public int GetHashCode(IDisplayableGraph obj)
        {
            return obj.GetHashCode();
        }
    }
}
