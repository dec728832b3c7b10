/*
 * Turns an open contour into closed cutting geometry: the curves are copied, a line from the last
 * end point back to the first start point is appended, and every arc is then replaced by the
 * segments ArcConversionTools produces for it.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.EnumerableExtensions;

namespace Nortabex.Geometry.Classes
{
    public class CuttingGeometryFactory : ICuttingGeometryFactory
    {
        public IReadOnlyList<ICurve> Create(IReadOnlyList<ICurve> curves)
        {
            var curvesToAddClosingLine = new List<ICurve>(curves);
            // Needs at least one curve, as Last and First throw on an empty list.
            curvesToAddClosingLine.Add(new Line(curvesToAddClosingLine.Last().EndPoint,
                curvesToAddClosingLine.First().StartPoint));
            return ConvertArcs(curvesToAddClosingLine);
        }

        private static IReadOnlyList<ICurve> ConvertArcs(List<ICurve> cuttingGeometry)
        {
            List<Arc> arcsToConvert = cuttingGeometry.OfType<Arc>().ToList();
            // Converted arc segments replace each arc where it was, so the result stays in
            // contour order.
            arcsToConvert.ForEach(x =>
            {
                int index = cuttingGeometry.IndexOf(x);
                cuttingGeometry.RemoveAt(index);
                cuttingGeometry.InsertRange(index, ArcConversionTools.Convert(x));
            });
            return cuttingGeometry;
        }
    }
}
