/*
 * Approximates a planar B-spline by a chain of circular arcs and straight edges built from biarcs,
 * within a given accuracy. The constructor checks the curve type and runs convertSpline at once,
 * so the results and Error are ready as soon as the object exists. convertSpline walks the
 * parameter range, first growing each biarc in coarse steps and then bisecting its end parameter,
 * while getMaxError measures how far the spline strays from the biarc's two circles. Each accepted
 * biarc becomes one or two edges in m_ShapesConvertedSpline. Only when no error was recorded are
 * those edges turned into GeomAdaptor_Curve objects for ConvertedSpline.
 */
using System.Collections.Generic;
using OCC.GeomAdaptor;
using OCC.TopoDS;
using System;
using OCC.gp;
using OCC.BRepBuilderAPI;
using OCC.GeomAbs;
using OCC.BRepAdaptor;
using Nortabex.ToolCollection.TCMath.Algorithms;
using OCC.Adaptor3d;

namespace Nortabex.OCCTools.Tools
{
    public class ConverterSplineToArcsAndLines
    {
        public enum ConversionError
        {
            NoError,
            NoSpline,
            ConversionFailed,
            MaxIterationsReached
        }

        /// <summary>
        /// The input spline, set only when the type check passes.
        /// </summary>
        private GeomAdaptor_Curve m_Spline;
        private List<GeomAdaptor_Curve> m_ConvertedSpline;
        private List<TopoDS_Shape> m_ShapesConvertedSpline;
        private double m_Accuracy;
        private ConversionError m_Error;

        /// <summary>
        /// Cap on bisection steps for the whole conversion, not per biarc, because counter is never
        /// reset between biarcs.
        /// </summary>
        private int m_MaxIterations = 20000;
        /// <summary>
        /// Arc halves whose end points are closer together than this are left out of the output.
        /// </summary>
        private double m_MinDistance = 0.00001;
        /// <summary>
        /// Arcs whose absolute radius is above this are emitted as straight edges between the same
        /// end points.
        /// </summary>
        private double m_MaxRadius = 100000;

        /// <summary>
        /// Non-B-spline input leaves both result lists null and sets Error to NoSpline.
        /// </summary>
        public ConverterSplineToArcsAndLines(GeomAdaptor_Curve Spline, double Accuracy)
        {
            if (Spline.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
            {
                m_Spline = Spline;
                m_Accuracy = Accuracy;
                try
                {
                    convertSpline();
                }
                catch
                {
                    m_Error = ConversionError.ConversionFailed;
                }
            }
            else
            {
                m_Error = ConversionError.NoSpline;
            }
        }

        /// <summary>
        /// Same as the first constructor, but replaces the default cap of 20000 bisection steps for
        /// the whole spline.
        /// </summary>
        public ConverterSplineToArcsAndLines(GeomAdaptor_Curve Spline, double Accuracy, int MaxIterations)
        {
            if (Spline.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
            {
                m_Spline = Spline;
                m_Accuracy = Accuracy;
                m_MaxIterations = MaxIterations;
                try
                {
                    convertSpline();
                }
                catch
                {
                    m_Error = ConversionError.ConversionFailed;
                }
            }
            else
            {
                m_Error = ConversionError.NoSpline;
            }
        }



        public List<GeomAdaptor_Curve> ConvertedSpline
        {
            get { return m_ConvertedSpline; }
        }

        public List<TopoDS_Shape> ShapesConvertedSpline
        {
            get { return m_ShapesConvertedSpline; }
        }

        public ConversionError Error
        {
            get { return m_Error; }
        }

        /// <summary>
        /// Builds the output one biarc at a time. parameter1 is the start of the current biarc,
        /// whose tangent comes from D1, and leftBoundParameter ends up as its end, which then
        /// becomes the next start. A biarc is accepted while getMaxError stays within half of
        /// m_Accuracy. On any recorded error the shape list is emptied and ConvertedSpline stays
        /// empty.
        /// </summary>
        private void convertSpline()
        {
            m_ConvertedSpline = new List<GeomAdaptor_Curve>();
            m_ShapesConvertedSpline = new List<TopoDS_Shape>();

            gp_Pnt tangnetPoint1 = new gp_Pnt();
            gp_Vec tangentVector1 = new gp_Vec();
            gp_Pnt tangnetPoint2 = new gp_Pnt();
            gp_Vec tangentVector2 = new gp_Vec();
            gp_Circ circle;
            BiArc biArc;

            double parameter1, parameter2, leftBoundParameter, rightBoundParameter;
        
            // Coarse step used to grow a biarc before its end is bisected.
            double parameterStep = 0.1;
            int counter = 0;


            double firstParameter = m_Spline.FirstParameter();
            double lastParameter = m_Spline.LastParameter();


            parameter1 = m_Spline.FirstParameter();
            leftBoundParameter = m_Spline.FirstParameter();
            while (leftBoundParameter < m_Spline.LastParameter())
            {
                m_Spline.D1(parameter1, ref tangnetPoint1, ref tangentVector1);

                // Coarse search. Example: with parameter1 = 0, the biarcs ending at 0.1 and 0.2
                // keep the bound and the one ending at 0.3 does not, so the loop stops with
                // leftBoundParameter = 0.3.
                do
                {
                    leftBoundParameter = leftBoundParameter + parameterStep; //mit den getroffenen Schritten
                    m_Spline.D1(leftBoundParameter, ref tangnetPoint2, ref tangentVector2);

                    biArc = new BiArc(tangnetPoint1, tangentVector1, tangnetPoint2, tangentVector2);
                }
                while (getMaxError(biArc, m_Spline, parameter1, leftBoundParameter) < m_Accuracy / 2 && leftBoundParameter < m_Spline.LastParameter());

                // In that example rightBoundParameter = 0.2, the last end known to pass, and
                // parameter2 = 0.3, the first end known to fail. If the very first step fails,
                // rightBoundParameter is parameter1 itself.
                rightBoundParameter = leftBoundParameter - parameterStep;   //erste Führung eines BiArcs mit einer grösseren Step-Grösse
                parameter2 = leftBoundParameter;

                // Past the end: the segment is clamped to LastParameter. If that piece keeps the
                // error bound the outer loop then ends; otherwise it is bisected up to LastParameter.
                bool clampedToEnd = parameter2 > m_Spline.LastParameter();
                if (clampedToEnd)              //falls das Spline-Ende erreicht wird, in der äusseren Iteration herausspringen
                {
                    parameter2 = m_Spline.LastParameter();
                    leftBoundParameter = m_Spline.LastParameter();
                    m_Spline.D1(leftBoundParameter, ref tangnetPoint2, ref tangentVector2);
                    biArc = new BiArc(tangnetPoint1, tangentVector1, tangnetPoint2, tangentVector2);
                }
                if (!clampedToEnd || getMaxError(biArc, m_Spline, parameter1, leftBoundParameter) > m_Accuracy / 2)
                {
                    // Bisection keeps rightBoundParameter on the passing side and parameter2 on
                    // the failing side. From 0.2 and 0.3 it tests 0.25, then 0.225 or 0.275, and
                    // so on until the gap is at most 1e-7.
                    do
                    {
                        leftBoundParameter = (rightBoundParameter + parameter2) / 2;  

                        m_Spline.D1(leftBoundParameter, ref tangnetPoint2, ref tangentVector2);
                        biArc = new BiArc(tangnetPoint1, tangentVector1, tangnetPoint2, tangentVector2);

                        if (getMaxError(biArc, m_Spline, parameter1, leftBoundParameter) <= m_Accuracy / 2)
                        {
                            rightBoundParameter = leftBoundParameter;
                        }
                        else
                        {
                            parameter2 = leftBoundParameter;
                        }

                        // counter adds up over all biarcs of the spline.
                        counter++;
                    }
                    while (parameter2 - rightBoundParameter > 0.0000001 && counter < m_MaxIterations);

                    if (parameter2 - rightBoundParameter > 0.0000001)
                    {
                        m_Error = ConversionError.MaxIterationsReached;
                        break;
                    }
                }

                // With counter < m_MaxIterations in the loop, this comparison stays true even when
                // the cap is hit. An unconverged bisection is reported right after its loop.
                if (counter <= m_MaxIterations)
                {
                    // A biarc that is not a line gives two arcs: Point1 to MiddlePoint on the
                    // circle around CenterPoint1, and MiddlePoint to Point2 on the circle around
                    // CenterPoint2.
                    if (biArc.ShapeType != BiArc.BiarcShapeType.Line)
                    {
                        if (biArc.Point1.Distance(biArc.MiddlePoint) > m_MinDistance)
                        {
                            // The circle lies in a plane normal to Z through the centre. MakeEdge
                            // with a circle and two points runs in the circle's positive direction
                            // from the first point to the second, so a negative Radius1 swaps the
                            // end points.
                            circle = new gp_Circ(new gp_Ax2(biArc.CenterPoint1, new gp_Dir(0, 0, 1)), Math.Abs(biArc.Radius1));

                            // Fehlersuche Konvertierung
                            try
                            {
                                if (Math.Abs(biArc.Radius1) <= m_MaxRadius)
                                {
                                    if (biArc.Radius1 >= 0)
                                    {
                                        m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(circle, biArc.Point1, biArc.MiddlePoint).Shape());
                                    }
                                    else
                                    {
                                        m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(circle, biArc.MiddlePoint, biArc.Point1).Shape());
                                    }
                                }
                                else
                                {
                                    m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(biArc.Point1, biArc.MiddlePoint).Shape());
                                }
                            }
                            catch
                            {
                                m_Error = ConversionError.ConversionFailed;
                                break;
                            }
                        }
                        // Second half, with the same rules using CenterPoint2 and Radius2. Here
                        // too a negative radius swaps the end points.
                        if (biArc.MiddlePoint.Distance(biArc.Point2) > m_MinDistance)
                        {
                            circle = new gp_Circ(new gp_Ax2(biArc.CenterPoint2, new gp_Dir(0, 0, 1)), Math.Abs(biArc.Radius2));

                            try
                            {
                                if (Math.Abs(biArc.Radius2) <= m_MaxRadius)
                                {
                                    if (biArc.Radius2 >= 0)
                                    {
                                        m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(circle, biArc.MiddlePoint, biArc.Point2).Shape());
                                    }
                                    else
                                    {
                                        m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(circle, biArc.Point2, biArc.MiddlePoint).Shape());
                                    }
                                }
                                else
                                {
                                    m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(biArc.MiddlePoint, biArc.Point2).Shape());
                                }
                            }
                            catch
                            {
                                m_Error = ConversionError.ConversionFailed;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A line biarc becomes a single straight edge from Point1 to Point2.
                        m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(biArc.Point1, biArc.Point2).Shape());

                    }

                    // The next biarc starts where this one ended.
                    parameter1 = leftBoundParameter;
                }
                else
                {
                    m_Error = ConversionError.MaxIterationsReached;
                    break;
                }
            }

 

            // Each edge is turned back into a curve through BRepAdaptor_Curve. On error the shape
            // list is replaced by an empty one, so both result lists come out empty.
            if (m_Error == ConversionError.NoError)
            {

                foreach (TopoDS_Shape convertedSplinePart in m_ShapesConvertedSpline)
                {
                    m_ConvertedSpline.Add(new BRepAdaptor_Curve(TopoDS.ToEdge(convertedSplinePart)).Curve());
                }
            }
            else
            {
                m_ShapesConvertedSpline = new List<TopoDS_Shape>();
            }
        }

        /// <summary>
        /// Returns the largest radial deviation of 20 spline samples from the biarc's circles, or 0
        /// for a line biarc. Samples start at firstParameter and advance by (lastParameter -
        /// firstParameter)/20, so lastParameter itself is not sampled. For 0 to 0.3 the samples are
        /// 0, 0.015, ..., 0.285. Points are read from m_Spline.
        /// </summary>
        private double getMaxError(BiArc biArc, GeomAdaptor_Curve spline, double firstParameter, double lastParameter)
        {
            if (biArc.ShapeType == BiArc.BiarcShapeType.Line)
            {
                return 0;
            }

            int numPoints = 20;
            double parameterStep = lastParameter - firstParameter;
            gp_Pnt curvePoint = new gp_Pnt();
            double maxError = 0;
            gp_Vec zAxis = new gp_Vec(0, 0, 1);
            gp_Vec checkNormal;

            for (int i = 0; i < numPoints; i++)
            {
                m_Spline.D0(firstParameter + (parameterStep / numPoints) * i, ref curvePoint);

                // The signed angle about Z from MiddleNormal to the vector from CenterPoint1 to
                // the sample picks the arc. A non-negative angle measures against the first
                // circle, otherwise against the second.
                checkNormal = new gp_Vec(biArc.CenterPoint1, curvePoint);
                if (biArc.MiddleNormal.AngleWithRef(checkNormal, zAxis) >= 0)   //um zugehörigen Arc zu prüfen
                {
                    // The deviation is the difference between the sample's distance to the centre
                    // and the absolute radius.
                    if (Math.Abs(biArc.CenterPoint1.Distance(curvePoint) - Math.Abs(biArc.Radius1)) > maxError)
                    {
                        maxError = Math.Abs(biArc.CenterPoint1.Distance(curvePoint) - Math.Abs(biArc.Radius1));
                    }
                }
                else
                {
                    if (Math.Abs(biArc.CenterPoint2.Distance(curvePoint) - Math.Abs(biArc.Radius2)) > maxError)
                    {
                        maxError = Math.Abs(biArc.CenterPoint2.Distance(curvePoint) - Math.Abs(biArc.Radius2));
                    }
                }
            }

            return maxError;
        }
    }
}
