/*
 * Converts core and 2D lines, arcs and points into ToolCollection geometry elements. 3D Line and
 * Arc inputs first pass through Curve2DFactory, and their casts throw if it returns another curve
 * type.
 */
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry.Common;
using TcGeometry = Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.Geometry.Core.Tools
{
    public static class ToolCollectionCurveFactory
    {
        public static TcGeometry.Elements.Line CreateToolCollectionLineFrom2D(this Line2D line) => new TcGeometry.Elements.Line(line.StartPoint.X, line.StartPoint.Y, line.EndPoint.X, line.EndPoint.Y);
        public static TcGeometry.Elements.Line CreateToolCollectionLine(Line line) => CreateToolCollectionLineFrom2D((Line2D)Curve2DFactory.CreateCurve2D(line));
        public static TcGeometry.Elements.Arc CreateToolCollectionArc(Arc arc) => CreateToolCollectionArc2D((Arc2D)Curve2DFactory.CreateCurve2D(arc));
        /// <summary>
        /// The ToolCollection arc takes a start parameter and a sweep rather than an end, so End
        /// minus Start is passed; start 0 and end π/2 gives a quarter-arc sweep.
        /// </summary>
        public static TcGeometry.Elements.Arc CreateToolCollectionArc2D(this Arc2D arc) => new TcGeometry.Elements.Arc(CreateToolCollectionPoint(arc.Center),  arc.Radius, arc.Start, arc.End-arc.Start);
        public static TcGeometry.Point2D CreateToolCollectionPoint(IPoint2D point) => new TcGeometry.Point2D(point.X, point.Y);
    }
}
