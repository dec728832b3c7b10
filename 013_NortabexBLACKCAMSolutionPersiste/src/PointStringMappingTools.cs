using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;

namespace Nortabex.BLACKCAMSolution.Persistence
{
    /// <summary>
    /// Points are stored as "x;y;z" with invariant culture, like vectors in BasicObjectsMapper.
    /// </summary>
    public static class PointStringMappingTools
    {
        public static string ToString(IPoint point) =>
            point.X.ToInvariantCultureString() + ";" + point.Y.ToInvariantCultureString() + ";" + point.Z.ToInvariantCultureString();

        public static IPoint ToPoint(string s)
        {
            var c = s.Split(' ', ';').Where(x => x.Length > 0).Select(x => x.ToDoubleForFileReading()).ToList();

            return new Point(c[0], c[1], c.Count > 2 ? c[2] : 0);
        }
    }
}
