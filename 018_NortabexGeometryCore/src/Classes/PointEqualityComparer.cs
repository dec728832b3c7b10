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
            // The hash comes from the object, while Equals uses IsEqual, so points counted equal
            // may hash differently.
            return obj.GetHashCode();
        }
    }
}
