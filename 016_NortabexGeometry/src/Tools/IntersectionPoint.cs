using System;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools
{
    /// <summary>
    /// Records an intersection as a parameter on a 2D curve plus an index. Point is evaluated on
    /// each access, and IntersectionPointDouble pairs a lower and a higher intersection.
    /// </summary>
    public struct IntersectionPoint
    {
        public int Index;
        public double Parameter;
        public ICurve2D CorrespondingCurve;

        public IPoint2D Point => CorrespondingCurve.Point(Parameter);

        public double StartParameter() => CorrespondingCurve.Start;
    }

    public class IntersectionPointDouble
    {
        public IntersectionPoint LowerPoint;
        public IntersectionPoint HigherPoint;
    }
}
