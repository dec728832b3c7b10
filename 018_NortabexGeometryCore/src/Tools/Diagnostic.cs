/*
 * Static debugging helpers that turn collections of curves, graphs or contact-change records into
 * adaptor curves, and then into clipboard text, console output or per-joint statistics. Every
 * public copy method goes through GetGeomAdaptorCurves, which picks a conversion by the runtime
 * type of the collection. The private overloads then serialize each adaptor curve as an edge
 * string. The statistics methods walk consecutive curve pairs and measure the gap and the signed
 * tangent angle at each joint.
 */
namespace Nortabex.Geometry.Core.Tools
{
    using global::GeomAdaptor;

    using Nortabex.Annotations;
    using Nortabex.EnumerableExtensions;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Core.Extensions;
    using Nortabex.Visualization.Common;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading;

    using Clipboard = System.Windows.Clipboard;

    [ExcludedFromCodeAnalysis]
    public static class Diagnostic
    {
        /// <summary>
        /// The cases are tried in order. Interface covariance lets one collection match more than
        /// one pattern, so the first match wins. Unknown element types give null.
        /// </summary>
        public static IEnumerable<GeomAdaptor_Curve> GetGeomAdaptorCurves<T>(IEnumerable<T> curves)
        {
            switch (curves)
            {
                case IEnumerable<Common.ICurve> curves3D:
                    return curves3D.OfType<CurveBase>().Select(cc =>
                    {
                        // A corner is swapped for an arc built from the corner's axis, 1, start
                        // and end, so it still yields an adaptor curve.
                        if (cc is Corner corner) return new Nortabex.Geometry.Core.Classes.Curves.Arc(corner.Axis, 1, corner.Start, corner.End).GaCurve;
                        return cc.GaCurve;
                    }).ToList();
                case IEnumerable<Common.ICurve2D> curves2D:
                    // Each 2D curve is rebuilt through CurveFactory with argument 0 before its
                    // adaptor curve is taken.
                    return curves2D.Select(x => CurveFactory.CreateCurve(x, 0)).Select(x => ((CurveBase)x).GaCurve).ToList();
                case IEnumerable<IDisplayableGraph> graphs:
                    return graphs.Select(x => x.Curves).Flatten().OfType<CurveBase>().Select(cc => cc.GaCurve).ToList();
                case IEnumerable<GeomAdaptor_Curve> adaptorCurves:
                    // Returned as given, without copying it into a new list.
                    return adaptorCurves;
                case IEnumerable<Common.ICurveContactChangeData> contactChangeDatas:
                {
                    List<Common.IContourCurve> contourCurves = contactChangeDatas.Select(x => x.Current.Curve).ToList();
                    List<Common.Derivative> derivatives = new List<Common.Derivative>();
                    contactChangeDatas.ForEach(x =>
                    {
                        Common.ICurve curve = x.Current.Curve;
                        // A contact point adds markers only if it lies on the current curve within
                        // 1e-08. Otherwise no circle or side line is drawn for that record.
                        if (curve.Parameter(x.Current.ContactBeforeChange.Point.ToPoint(0), out double parameter, 1e-08))
                        {
                            Common.Derivative derivative = curve.Derivative(parameter);
                            // Keeps the contact point but replaces the tangent with its right-hand
                            // normal in the XY plane. The markers below use this normal as their
                            // direction.
                            derivatives.Add(new Common.Derivative(derivative.Point, derivative.Tangent.GetNormalInXYPlaneToRight()));
                        }
                    });
                    var contactCircles = derivatives.Select(x => new Arc(x.Point, 0.2));
                    // Each side line runs from the point shifted along the normal back to the
                    // contact point, showing which side is right.
                    var sideLines = derivatives.Select(x => new Line(x.Point.Translate(x.Tangent), x.Point)).ToList();
                    var all = new List<Common.ICurve>();
                    all.AddRange(contourCurves);
                    all.AddRange(contactCircles);
                    all.AddRange(sideLines);
                    // Corners are dropped here rather than converted as in the plain curve case.
                    return all.Where(x => !(x is Corner)).OfType<CurveBase>().Select(cc => cc.GaCurve).ToList();
                }
                default:
                    return null;
            }
        }


        public static void CopyCurvesContactChangeDatasToClipboard(IEnumerable<ICurveContactChangeData> datas)
        {
            // This overload resolves to the generic one below, so the records go through the
            // contact-change case of GetGeomAdaptorCurves.
            CopyCurvesToClipBoard(datas);
        }

        public static void CopyCurvesToClipBoard<T>(T curves) where T : IEnumerable<object>
        {
            // The argument is already adaptor curves, so C# picks the non-generic private overload
            // over this generic one, and the call does not recurse.
            CopyCurvesToClipBoard(GetGeomAdaptorCurves(curves));
        }

        public static void CopyCurvesToClipBoardWithArrows<T>(T curves) where T : IEnumerable<Common.ICurve>
        {
            // Builds one arrowhead side: the end tangent scaled to the given length, rotated by
            // the given angle about the axis direction, then laid from the end point.
            Common.ICurve dv(IPoint endPoint, Common.ICurve curve, double length, Axis startAxis, double angle)
            {
                Common.IVector dir = curve.EndDerivative.Tangent;
                dir = dir.Normalize().Multiply(length);
                dir = dir.Rotate(startAxis.Direction, angle);
                Common.IPoint x1End = endPoint.Translate(dir);
                return new Line(endPoint, x1End);
            }


            List<Common.ICurve> newCurves = new List<ICurve>();
            curves.ForEach(curve =>
            {
                Common.IPoint endPoint = curve.EndPoint;
                Axis axis = new Axis(endPoint);
                // The arrow sides are a third of the curve length, so a curve of length 6 gets
                // sides of length 2.
                double length = curve.Length / 3;
                // Rotations of plus and minus 135 degrees (about 2.356 rad) turn the forward
                // tangent back toward the curve and form a V at its end.
                Common.ICurve pos = dv(endPoint, curve, length, axis, 135 * Math.PI / 180);
                Common.ICurve neg = dv(endPoint, curve, length, axis, -135 * Math.PI / 180);
                

                newCurves.Add(curve);
                newCurves.Add(pos);
                newCurves.Add(neg);
            });
            CopyCurvesToClipBoard(GetGeomAdaptorCurves(newCurves));
        }

        public static string CopyCurvesToString<T>(T curves) where T : IEnumerable<object>
        {
            return CopyCurvesToString(GetGeomAdaptorCurves(curves));
        }


        private static void CopyCurvesToClipBoard(IEnumerable<GeomAdaptor_Curve> curves)
        {
            string text = CopyCurvesToString(curves);
            // Clipboard access needs an STA thread. On any other thread the text goes to the
            // console instead.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                Console.WriteLine(text);
            }
            else
            {
                Clipboard.SetData("UnicodeText", text);
            }
        }


        private static string CopyCurvesToString(IEnumerable<global::GeomAdaptor.GeomAdaptor_Curve> curves)
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach (GeomAdaptor_Curve curve in curves)
            {
                // Each adaptor curve becomes an edge over its own first and last parameter. Its
                // string form is followed by "&1;", so the curves are joined into one line.
                var edge = TopoDsFactory.CreateEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter());
                stringBuilder.Append(edge.ToStringExtension() + "&" + 1 + ";");
            }
            return stringBuilder.ToString();

        }


        /// <summary>
        /// Expects at least one curve. Each line reports one joint as from-index, type name, gap
        /// distance and signed angle, formatted G17 so the doubles round-trip.
        /// </summary>
        public static string GetAllCurveStatistics<T>(IEnumerable<T> curvesInput) where T : Common.ICurve
        {
            List<T> curves = curvesInput.ToList();
            StringBuilder builder = new StringBuilder();
            void GetCurveStatistic(T curve0, T curve1, int i, int j)
            {
                double error_pointDistance = curve0.EndPoint.Distance(curve1.StartPoint);
                double error_tangentialErrorRight = curve0.EndDerivative.Tangent.GetIntersectionAngle(curve1.StartDerivative.Tangent, new Vector(0, 0, 1));
                string line = $"from: {i,3} {curve0.GetType().Name,12} to: {j,3} {curve1.GetType().Name,12} Distance: {error_pointDistance.ToString("G17"),22} Angle {error_tangentialErrorRight.ToString("G17"),22}";
                builder.AppendLine(line);
            }
            for (int i = 0; i < curves.Count - 1; i++)
            {
                T curve0 = curves[i];
                T curve1 = curves[i + 1];
                GetCurveStatistic(curve0, curve1, i, i + 1);
            }
            // Closes the loop from the last curve back to the first, so 3 curves give the joints
            // 0→1, 1→2 and 2→0.
            GetCurveStatistic(curves[curves.Count - 1], curves[0], curves.Count - 1, 0);
            return builder.ToString();
        }

        
        /// <summary>
        /// Only open joints are counted here, with no wrap-around. With fewer than two curves the
        /// initial values are printed unchanged, for example Infinity for the minimum distance.
        /// </summary>
        public static string GetCurveStatistics<T>(IEnumerable<T> curvesInput) where T:Common.ICurve
        {
            double errorPointDistanceMax = 0.0;
            double errorPointDistanceMin = double.PositiveInfinity;
            double errorTangentialErrorRightMax = 0.0;
            double errorTangentialErrorRightMin = Math.PI;
            double errorTangentialErrorLeftMax = 0;
            double errorTangentialErrorLeftMin = Math.PI;
            List<T> curves = curvesInput.ToList();
            for (int i = 0; i < curves.Count - 1; i++)
            {
                T curve0 = curves[i];
                T curve1 = curves[i + 1];
                double error_pointDistance = curve0.EndPoint.Distance(curve1.StartPoint);
                // The angle is signed about +Z. Positive values are counted as right, zero and
                // negative values as left.
                double error_tangentialError = curve0.EndDerivative.Tangent.GetIntersectionAngle(curve1.StartDerivative.Tangent, new Vector(0, 0, 1));
                errorPointDistanceMax = Math.Max(errorPointDistanceMax, error_pointDistance);
                errorPointDistanceMin = Math.Min(errorPointDistanceMin, error_pointDistance);
                if (error_tangentialError > 0)
                {
                    errorTangentialErrorRightMax = Math.Max(errorTangentialErrorRightMax, error_tangentialError);
                    errorTangentialErrorRightMin = Math.Min(errorTangentialErrorRightMin, error_tangentialError);
                }
                else
                {
                    errorTangentialErrorLeftMax = Math.Max(errorTangentialErrorLeftMax, error_tangentialError);
                    errorTangentialErrorLeftMin = Math.Min(errorTangentialErrorLeftMin, error_tangentialError);
                }
            }
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("errorPointDistanceMax: " + errorPointDistanceMax);
            builder.AppendLine("errorPointDistanceMin: " + errorPointDistanceMin);
            builder.AppendLine("errorTangentialErrorRightMax: " + errorTangentialErrorRightMax);
            builder.AppendLine("errorTangentialErrorRightMin: " + errorTangentialErrorRightMin);
            builder.AppendLine("errorTangentialErrorLeftMax: " + errorTangentialErrorLeftMax);
            builder.AppendLine("errorTangentialErrorLeftMin: " + errorTangentialErrorLeftMin);
            return builder.ToString();
        }


        public static void CopyPointsToClipboard2D(List<Common.IPoint> points)
        {
            StringBuilder builder = new StringBuilder();
            // Only X and Y are written, tab-separated, one point per line, which pastes as two
            // columns.
            points.ForEach(x => builder.AppendLine(x.X.ToString("G16") + "\t" + x.Y.ToString("G16")));
            Clipboard.SetData("UnicodeText", builder.ToString());
        }


        public static void CopyValuePairsToClipboard(List<double> first, List<double> second)
        {
            // If the lists differ in length, nothing is copied.
            if(first.Count == second.Count)
            {
                StringBuilder builder = new StringBuilder();
                first.ForEach((x, i) => builder.AppendLine(x.ToString("G16") + "\t" + second[i].ToString("G16")));
                Clipboard.SetData("UnicodeText", builder.ToString());
            }
        }


        public static void CopyValuesToClipboard(List<double> values)
        {
            StringBuilder builder = new StringBuilder();
            values.ForEach(x => builder.AppendLine(x.ToString("G16")));
            Clipboard.SetData("UnicodeText", builder.ToString());
        }
    }
}
