using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes
{
    public class PointEqualityComparer : IEqualityComparer<IPoint>
    {
        public bool Equals(IPoint point1, IPoint point2)
        {
            // Returns false whenever point1 is null. The test relies on IsEqual.
            return point1 != null && point1.IsEqual(point2);
        }

        public int GetHashCode(IPoint obj)
        {
            // Equals uses IsEqual, whose rule is not known here, so every point shares one hash
            // and points counted equal always hash alike.
            return 0;
        }
    }
}
