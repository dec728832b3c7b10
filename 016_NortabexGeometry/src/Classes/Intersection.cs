/*
 * Records where two curves meet as a point plus that point's parameter on each curve. Records sort
 * by the parameter on the first curve only.
 */
using Nortabex.Geometry.Common;
using System;

namespace Nortabex.Geometry.Classes
{
    public class Intersection : IComparable
    {
        public Intersection(double curveParameter, double intersectingCurveParameter, IPoint point)
        {
            CurveParameter = curveParameter;
            IntersectingCurveParameter = intersectingCurveParameter;
            Point = point;
        }

        public double CurveParameter { get; }
        public double IntersectingCurveParameter { get; }
        public IPoint Point { get; }

        /// <summary>
        /// A null or non-Intersection argument returns -1, so this record sorts before it. Equal
        /// CurveParameter values give 0 whatever their IntersectingCurveParameter is.
        /// </summary>
        public int CompareTo(object obj)
        {
            var granToCompare = obj as Intersection;
            if (granToCompare == null)
                return -1;
            else if (this.CurveParameter > granToCompare.CurveParameter)
                return 1;
            else if (this.CurveParameter < granToCompare.CurveParameter)
                return -1;
            else
                return 0;
        }
        public override string ToString() => Point.ToString();
    }
}
