/*
 * Rounds a planar B-spline with a circle of fixed radius. Wherever a circle of that radius,
 * tangent to the curve on its right side, would cut the curve again, the stretch between the two
 * contact points is replaced by an arc of that circle. The constructor runs roundSpline and then
 * makeGeomAdaptorCurves. roundSpline first handles a start whose circle already cuts the curve,
 * calling findStartForClosedSpline for closed splines or makeFirstRoundingOnOpenSpline for open
 * ones. It then repeatedly searches for the next arc start, refines the far contact and emits a
 * spline piece followed by the arc. These methods share m_LastParameter, the end of the last
 * emitted arc, and append to m_RoundedSplineShapes and m_ReplacedPartsCurves.
 */
using System.Collections.Generic;
using TopoDS;
using gp;
using BRepBuilderAPI;
using GeomAdaptor;
using GCPnts;
using Adaptor3d;
using GeomAbs;
using BRepAdaptor;
using Geom;
using Nortabex.OCCTools.Collections;
using Nortabex.ToolCollection.TCMath.Algorithms;
using System;
using Geom2d;

namespace Nortabex.OCCTools.Tools
{
    public class RoundSpline
    {
        public enum RoundingError
        {
            NoError,
            NoSpline,
            RoundingFailed
        }

        private double m_RoundingRadius;
        private GeomAdaptor_Curve m_Spline;
        /// <summary>
        /// Coarse parameter step used when searching for arc starts. findStartForClosedSpline moves
        /// back in steps of twice this.
        /// </summary>
        private double m_StepSize = 0.1;
        /// <summary>
        /// Step of the fine scan that checks whether a candidate circle enters the curve inside the
        /// current window.
        /// </summary>
        private double m_IntersectionIterationStepSize = 0.00001;

        /// <summary>
        /// End parameter of the last emitted arc, or FirstParameter before any arc; the next spline
        /// piece starts here.
        /// </summary>
        private double m_LastParameter;

        private List<TopoDS_Shape> m_RoundedSplineShapes = new List<TopoDS_Shape>();
        private List<GeomAdaptor_Curve> m_RoundedSplineCurves = new List<GeomAdaptor_Curve>();
        private List<GeomAdaptor_Curve> m_ReplacedPartsCurves = new List<GeomAdaptor_Curve>();

        private RoundingError m_Error = RoundingError.NoError;

        /// <summary>
        /// Input that is not a B-spline only sets NoSpline, and all result lists stay empty.
        /// </summary>
        public RoundSpline(double RoundingRadius, GeomAdaptor_Curve Spline)
        {
            m_RoundingRadius = RoundingRadius;
            m_Spline = Spline;
            if (m_Spline.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
            {                
                roundSpline();                
                makeGeomAdaptorCurves();
            }
            else
            {
                m_Error = RoundingError.NoSpline;
            }
            
        }

        public RoundingError Error
        {
            get { return m_Error; }
        }

        public List<TopoDS_Shape> RoundedSplineShapes
        {
            get { return m_RoundedSplineShapes; }
        }

        public List<GeomAdaptor_Curve> RoundedSplineCurves
        {
            get { return m_RoundedSplineCurves; }
        }
        /// <summary>
        /// Spline ranges that were replaced by arcs, one per arc (two for an arc across the seam
        /// of a closed spline), in the order found.
        /// </summary>
        public List<GeomAdaptor_Curve> ReplacedPartsCurves
        {
            get { return m_ReplacedPartsCurves; }
        }


        private void roundSpline()
        {
            m_RoundedSplineShapes = new List<TopoDS_Shape>();
            // Samples the whole spline with a deflection of 0.0001. Sample indices run from 1 to
            // NbPoints.
            GCPnts_UniformDeflection uniDeflection = new GCPnts_UniformDeflection(m_Spline, 0.0001, m_Spline.FirstParameter(), m_Spline.LastParameter(), true);

            double firstParameter, lastParameter;
            gp_Pnt point = new gp_Pnt();
            gp_Vec tangent = new gp_Vec();
            gp_Pnt mainPoint;

            double startRangeMin = 0;
            double startRangeMax = 0;
            double startRangeMid;
            int i;
            double rangeFirstParMin = 0;
            double rangeFirstParMax = 0;
            double rangeFirstParMid = 0;

            bool firstIntersectionFound = false;
            bool secondIntersectionFound = false;
            double lastFirstParameter = 0;

            bool closedSplineHandled = false;
            bool parameterOfFirstRoundingFound = true;
            double parameterOffset = 0.0;
            double closedSplineOffset = 0.0;

            if (m_Spline.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
            {
                firstParameter = m_Spline.FirstParameter();
                m_LastParameter = m_Spline.FirstParameter();
                m_Spline.D1(firstParameter, ref point, ref tangent);
                // The tangent rotated by -90 degrees about Z points to the right of the direction
                // of travel. Moving the curve point R along it gives the centre of the circle that
                // touches the curve there.
                tangent = tangent.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -System.Math.PI / 2).Normalized();
                mainPoint = point.Translated(tangent.Multiplied(m_RoundingRadius));

                // Starting at sample 2 skips the start point, which lies exactly R from the
                // centre. The 1e-12 margin keeps points that only touch the circle from counting
                // as inside.
                i = 2;
                for (; i <= uniDeflection.NbPoints(); i++)
                {
                    if (mainPoint.Distance(uniDeflection.Value(i)) < m_RoundingRadius - 0.000000000001)
                    {
                        firstIntersectionFound = true;
                        break;
                    }
                }

                // If the circle at the very start already cuts the curve, the start is handled
                // specially. Otherwise the search begins at FirstParameter.
                if (firstIntersectionFound)
                {
                    if (m_Spline.IsClosed())
                    {
                        closedSplineHandled = true;
                        firstParameter = findStartForClosedSpline(uniDeflection);
                    }
                    else
                    {
                        firstParameter = makeFirstRoundingOnOpenSpline(uniDeflection);
                    }
                }

                {
                    // lastFirstParameter remembers the previous arc start, so a round that ends on
                    // the same parameter is treated as a failure.
                    lastFirstParameter = firstParameter;

                    // Each pass of this loop finds at most one arc.
                    do
                    {
                        firstIntersectionFound = false;
                        secondIntersectionFound = false;
                        parameterOfFirstRoundingFound = true;
                        parameterOffset = 0.0;

                        // Search for the arc start. It steps forward by m_StepSize until the
                        // tangent circle cuts the curve. It then bisects between the last clear
                        // parameter (startRangeMin) and the first cutting one (startRangeMax)
                        // until they are less than 1e-10 apart.
                        do
                        {
                            m_Spline.D1(firstParameter, ref point, ref tangent);
                            tangent = tangent.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -System.Math.PI / 2).Normalized();
                            mainPoint = point.Translated(tangent.Multiplied(m_RoundingRadius));

                            firstIntersectionFound = false;
                            i = 1;
                            if (!secondIntersectionFound)
                            {
                                // Samples at or before firstParameter are skipped, except for the
                                // first arc of a closed spline, whose circle near the end may cut
                                // the start of the curve.
                                while (!closedSplineHandled && i <= uniDeflection.NbPoints() && uniDeflection.Parameter(i) < firstParameter + 0.00000001)
                                {
                                    i++;
                                }
                  
                                double distance = 0;
                                for ( ; i <= uniDeflection.NbPoints(); i++)
                                {                                    
                                    distance = mainPoint.Distance(uniDeflection.Value(i));
                                    if (distance < m_RoundingRadius - 0.000000000001)
                                    {
                                        // At the first sample inside the circle, the bisection
                                        // bracket becomes one coarse step before firstParameter up
                                        // to firstParameter. The hit's parameter is kept as one
                                        // end of the window.
                                        if (!secondIntersectionFound)
                                        {
                                            startRangeMin = firstParameter - m_StepSize;
                                            startRangeMax = firstParameter;
                                            rangeFirstParMid = uniDeflection.Parameter(i);
                                        }                                       
                                        firstIntersectionFound = true;
                                        secondIntersectionFound = true;                                        
                                    }                                    
                                    else if (secondIntersectionFound)
                                    {
                                        // This is the first sample outside the circle after a run
                                        // of inside ones. The window is centred between the first
                                        // and last inside samples, with parameterOffset as its
                                        // half-width; if only one sample was inside, the outside
                                        // neighbour is the far end. Example: inside samples at 2.0
                                        // and 2.4 and an outside one at 2.6 give a centre of 2.2
                                        // and an offset of 0.2.
                                        if (uniDeflection.Parameter(i - 1) != rangeFirstParMid)
                                        {
                                            rangeFirstParMid = (uniDeflection.Parameter(i - 1) + rangeFirstParMid) / 2;
                                            parameterOffset = uniDeflection.Parameter(i - 1) - rangeFirstParMid;
                                            
                                        }
                                        else
                                        {
                                            rangeFirstParMid = (uniDeflection.Parameter(i) + rangeFirstParMid) / 2;
                                            parameterOffset = uniDeflection.Parameter(i) - rangeFirstParMid;
                                        }
                                        parameterOfFirstRoundingFound = false;
                                        break;
                                    }
                                }
                                // No outside sample followed the hit, so the window reaches up to
                                // LastParameter.
                                if (parameterOfFirstRoundingFound)
                                {
                                    rangeFirstParMid = (m_Spline.LastParameter() + rangeFirstParMid) / 2;
                                    parameterOffset = m_Spline.LastParameter() - rangeFirstParMid;
                                }
                            }
                            else
                            {
                                // Bisection phase. The circle at the current firstParameter counts
                                // as cutting if any point in the window, scanned in steps of 1e-5
                                // and clamped to LastParameter, lies inside it.
                                for (double parameter = rangeFirstParMid - parameterOffset; parameter < rangeFirstParMid + parameterOffset; parameter += m_IntersectionIterationStepSize)
                                {
                                    if (parameter > m_Spline.LastParameter()) parameter = m_Spline.LastParameter();

                                    double distance = mainPoint.Distance(m_Spline.Value(parameter));
                                    if (distance < m_RoundingRadius)
                                    {
                                        firstIntersectionFound = true;
                                        break;
                                    }

                                    if (parameter == m_Spline.LastParameter()) break;
                                }
                            }

                            // Once a bracket exists, it is halved toward the boundary between
                            // circles that stay clear of the curve and circles that cut it. Before
                            // that, the search keeps stepping forward.
                            if (secondIntersectionFound == true)
                            {
                                if (firstIntersectionFound)
                                {
                                    startRangeMax = firstParameter;
                                }
                                else
                                {
                                    startRangeMin = firstParameter;
                                }
                                firstParameter = (startRangeMin + startRangeMax) / 2;
                            }
                            else
                            {
                                firstParameter += m_StepSize;
                            }
                        } while (firstParameter < m_Spline.LastParameter() + closedSplineOffset && !(secondIntersectionFound == true && startRangeMax - startRangeMin < 0.0000000001));

                        // If there was no progress since the previous arc start, rounding ends
                        // with RoundingFailed, and the shapes built so far stay in the list.
                        if (firstParameter == lastFirstParameter)
                        {
                            m_Error = RoundingError.RoundingFailed;
                            return;
                        }
                        else
                        {
                            lastFirstParameter = firstParameter;
                        }

                        // An arc start inside the range, possibly shortened for a closed spline,
                        // means another arc follows. Otherwise only the closing spline piece
                        // remains.
                        if (firstParameter < m_Spline.LastParameter() + closedSplineOffset)
                        {                            
                            // Spline piece from the end of the previous arc to this arc's start.
                            // It is skipped for the first arc of a closed spline, because the
                            // closing piece at the end covers that span.
                            if (!closedSplineHandled)
                            {
                                m_RoundedSplineShapes.Add(new BRepBuilderAPI_MakeEdge(m_Spline.Curve(), System.Math.Min(m_LastParameter, firstParameter), System.Math.Max(m_LastParameter, firstParameter)).Shape());
                            }                          

                            // Coarse pick of the far contact: 41 parameters spread evenly across
                            // the window in steps of parameterOffset/20, keeping the one whose
                            // distance to the centre is closest to R. The window then recentres
                            // there with a half-width of 1.5 grid steps. For example, an offset of
                            // 0.2 gives a step of 0.01 and a new half-width of 0.015.
                            double minDist = 100000000000;
                            int parameterIndex = -1;
                            int anzPointsIndex = 20;

                            for (int j = 0; j <= 2 * anzPointsIndex; j++)
                            {
                                if (Math.Abs(mainPoint.Distance(m_Spline.Value(rangeFirstParMid - parameterOffset + parameterOffset / anzPointsIndex * j)) - m_RoundingRadius) < minDist)
                                {
                                    parameterIndex = j;
                                    minDist = Math.Abs(mainPoint.Distance(m_Spline.Value(rangeFirstParMid - parameterOffset + parameterOffset / anzPointsIndex * j)) - m_RoundingRadius);
                                }
                            }

                            rangeFirstParMid = rangeFirstParMid - parameterOffset + parameterOffset / anzPointsIndex * parameterIndex;
                            parameterOffset = parameterOffset / anzPointsIndex * 1.5;

                            // Each refinement pass scans from the best parameter minus the
                            // half-width to the best parameter plus it, starting with a step of
                            // 0.01. After each pass the half-width becomes the old step and the
                            // step shrinks tenfold. Refinement stops at a distance error of at
                            // most 1e-9 or after a pass with no strict improvement, since minDist
                            // carries over between passes.
                            double parameterStep = m_StepSize / 10.0;
                            double km_IntersectionIterationStepSize = parameterOffset;
                            bool stopCalc = true;
                            double parameter = rangeFirstParMid - km_IntersectionIterationStepSize;
                            double parameterMax = rangeFirstParMid;

                            minDist = 100000000000;
                            double secondRoundingParameter = 0;
                            while (minDist > 0.000000001 & stopCalc)
                            {
                                stopCalc = false;
                                while (parameter <= parameterMax + km_IntersectionIterationStepSize)
                                {
                                    if (parameter > m_Spline.LastParameter()) parameter = m_Spline.LastParameter();

                                    if (Math.Abs(mainPoint.Distance(m_Spline.Value(parameter)) - m_RoundingRadius) < minDist)
                                    {
                                        minDist = Math.Abs(mainPoint.Distance(m_Spline.Value(parameter)) - m_RoundingRadius);
                                        secondRoundingParameter = parameter;
                                        stopCalc = true;
                                    }
                                    if (parameter == m_Spline.LastParameter()) break;

                                    parameter += parameterStep;
                                }
                                parameterMax = secondRoundingParameter;
                                km_IntersectionIterationStepSize = parameterStep;
                                parameter = parameterMax - km_IntersectionIterationStepSize;
                                parameterStep = parameterStep / 10;

                                // If the half-width drops below 1e-12 before the tolerance is
                                // reached, RoundingFailed is set and only the refinement loop is
                                // left. The arc is then built from the best parameter found.
                                if (minDist > 0.000000001 && km_IntersectionIterationStepSize < 0.000000000001)
                                {
                                    m_Error = RoundingError.RoundingFailed;
                                    break;
                                }
                            }

                            // The far contact is the end of the arc and the start of the next
                            // spline piece.
                            m_LastParameter = secondRoundingParameter;

                            // After the first arc of a closed spline, closedSplineOffset =
                            // firstParameter - LastParameter, which is zero or negative.
                            // LastParameter + closedSplineOffset then equals that arc's start, so
                            // the remaining search stops there.
                            if (closedSplineHandled)
                            {
                                closedSplineOffset = firstParameter - m_Spline.LastParameter();
                                closedSplineHandled = false;
                            }

                            try
                            {
                                // The arc lies on the circle around mainPoint in a plane normal to
                                // Z and runs between the far contact and the arc start.
                                m_RoundedSplineShapes.Add(new BRepBuilderAPI_MakeEdge(new gp_Circ(new gp_Ax2(mainPoint, new gp_Dir(0, 0, 1)), m_RoundingRadius),
                                    m_Spline.Value(m_LastParameter), m_Spline.Value(firstParameter)).Shape());


                                if (m_LastParameter < firstParameter)
                                {
                                    // The first arc of a closed spline ends past the seam, so the
                                    // replaced range is the end of the spline and its beginning.
                                    m_ReplacedPartsCurves.Add(new GeomAdaptor_Curve(m_Spline.BSpline(), firstParameter, m_Spline.LastParameter()));
                                    m_ReplacedPartsCurves.Add(new GeomAdaptor_Curve(m_Spline.BSpline(), m_Spline.FirstParameter(), m_LastParameter));
                                }
                                else
                                {
                                    // Otherwise the replaced range is simply the span between the
                                    // two contacts.
                                    m_ReplacedPartsCurves.Add(new GeomAdaptor_Curve(m_Spline.BSpline(), System.Math.Min(m_LastParameter, firstParameter), System.Math.Max(m_LastParameter, firstParameter)));
                                }
                            }
                            catch (Exception e)
                            {
                                m_Error = RoundingError.RoundingFailed;
                                break;
                            }

                            // The next search starts at the first sample lying more than 1e-8 past
                            // the arc's end, or at the last sample if there is none.
                            i = 1;
                            while (i <= uniDeflection.NbPoints() && uniDeflection.Parameter(i) < m_LastParameter + 0.00000001)
                            {
                                i++;
                            }
                            firstParameter = uniDeflection.Parameter(Math.Min(i, uniDeflection.NbPoints()));
                        }
                        else if (Math.Abs(m_LastParameter - (m_Spline.LastParameter() + closedSplineOffset)) > 0.00000001)
                        {
                            // Closing spline piece up to the end bound. It is skipped when the
                            // last arc already ends within 1e-8 of that bound.
                            m_RoundedSplineShapes.Add(new BRepBuilderAPI_MakeEdge(m_Spline.Curve(), m_LastParameter, m_Spline.LastParameter() + closedSplineOffset).Shape());
                        }

                    } while (firstParameter < m_Spline.LastParameter() + closedSplineOffset);
                }
            }
        }

        /// <summary>
        /// Picks the search start for a closed spline by walking back from the end. At each
        /// candidate, the tangent circle is tested against the samples before it, and while any
        /// sample lies inside, the candidate moves back by 2 * m_StepSize. The first clear
        /// candidate is then moved forward by one m_StepSize and clamped to LastParameter. Example:
        /// with the last sample at 5.0, if 5.0 and 4.8 cut and 4.6 is clear, 4.7 is returned.
        /// </summary>
        private double findStartForClosedSpline(GCPnts_UniformDeflection uniDeflection)
        {
            gp_Pnt point = new gp_Pnt();
            gp_Vec tangent = new gp_Vec();
            gp_Pnt mainPoint = new gp_Pnt();

            bool intersectionFound = false;
            double firstParameter = uniDeflection.Parameter(uniDeflection.NbPoints());
            do
            {
                int i = uniDeflection.NbPoints();
                intersectionFound = false;
                m_Spline.D1(firstParameter, ref point, ref tangent);
                tangent = tangent.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -System.Math.PI / 2).Normalized();
                mainPoint = point.Translated(tangent.Multiplied(m_RoundingRadius));

                // Skips samples at or after the candidate (with a 1e-8 margin), so only earlier
                // samples down to index 1 are tested.
                while (i > 0 && (uniDeflection.Parameter(i) > firstParameter - 0.00000001))
                {
                    i--;
                }

                while (i > 0)
                {
                    if (mainPoint.Distance(uniDeflection.Value(i)) < m_RoundingRadius)
                    {
                        intersectionFound = true;
                        break;
                    }
                    i--;
                }
                if (intersectionFound)
                {
                    firstParameter = firstParameter - 2 * m_StepSize;
                }
            } while (intersectionFound);
            firstParameter = firstParameter + m_StepSize;
            if (firstParameter > m_Spline.LastParameter()) firstParameter = m_Spline.LastParameter();
            return firstParameter;
        }

        /// <summary>
        /// Handles an open spline whose start circle cuts the curve. It steps forward from the
        /// start until the tangent circle contains no sample, then finds the parameter nearby whose
        /// tangent circle passes through the start point, and emits the arc from that point back to
        /// the start. If every step up to the end cuts the curve, the whole spline is replaced by
        /// one arc between its end points. It sets m_LastParameter and returns the next sample
        /// parameter after it.
        /// </summary>
        private double makeFirstRoundingOnOpenSpline(GCPnts_UniformDeflection uniDeflection)
        {


            // The first arc has to reach this point.
            gp_Pnt mainPoint = uniDeflection.Value(1);

            gp_Pnt point = new gp_Pnt();
            gp_Vec tangent = new gp_Vec();
            gp_Pnt mainPoint2 = new gp_Pnt();

            bool intersectionFound = false;
            // Sample indices start at 1, so index 1 is the start point.
            double firstParameter = uniDeflection.Parameter(1);
            int i;

            //Damit wird ein möglichst guter Startwert gefunden: d.h. eine erste Rundung innerhalb der rohen Kurve ohne Schnittpunkte zu erzeugen
            do
            {
                i = 1;
                intersectionFound = false;
                m_Spline.D1(firstParameter, ref point, ref tangent);
                tangent = tangent.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -System.Math.PI / 2).Normalized();
                mainPoint2 = point.Translated(tangent.Multiplied(m_RoundingRadius));

                while (i < uniDeflection.NbPoints())
                {
                    // The sample at the candidate parameter itself, within 1e-6, is skipped
                    // because it lies exactly R from the centre.
                    if (Math.Abs(uniDeflection.Parameter(i) - firstParameter) < 0.000001)
                    {
                        i++;
                    }
                    if (mainPoint2.Distance(uniDeflection.Value(i)) < m_RoundingRadius)
                    {
                        intersectionFound = true;
                        break;
                    }
                    i++;
                }
                if (intersectionFound)
                {
                    firstParameter = firstParameter + m_StepSize;
                }
            } while (intersectionFound && firstParameter < m_Spline.LastParameter());

            //Die Interpolation wird durch Variation des Parameters auf der Kurve iterativ optimiert d.h. der Parameter muss so angepasst werden, dass 
            //die Differenz zwischen dem Startwert-Radius uns dem Ende-Startpunkt-Abstand (der Start- und End-Kurvenpunkte) möglichst klein wird.  
            if (firstParameter < m_Spline.LastParameter())
            {
                // The first pass scans from firstParameter - 0.1 to firstParameter + 0.1 in steps
                // of 0.01, looking for the tangent circle whose centre is R from the start point.
                // Each later pass works around the best parameter with a tenfold finer step. The
                // search stops when the error is at most 1e-10 or a pass finds nothing at least as
                // good.
                double minDist = 100000000000;
                double startRoundingCenterParameter = 0;
                double parameterStep = m_StepSize / 10.0;
                double parameterOffet = m_StepSize;

                bool stopCalc = true;
                double parameter = firstParameter - m_StepSize;
                double parameterMax = firstParameter;

                while (minDist > 0.0000000001 & stopCalc)
                {
                    stopCalc = false;
                    while (parameter <= parameterMax + parameterOffet)
                    {
                        m_Spline.D1(parameter, ref point, ref tangent);
                        tangent = tangent.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -System.Math.PI / 2).Normalized();
                        mainPoint2 = point.Translated(tangent.Multiplied(m_RoundingRadius));

                        if (Math.Abs(mainPoint2.Distance(mainPoint) - m_RoundingRadius) <= minDist)
                        {
                            minDist = Math.Abs(mainPoint2.Distance(mainPoint) - m_RoundingRadius);
                            startRoundingCenterParameter = parameter;
                            stopCalc = true;
                        }
                        parameter += parameterStep;
                    }
                    parameterMax = startRoundingCenterParameter;
                    parameter = parameterMax - parameterOffet;
                    parameterOffet = parameterStep;
                    parameterStep = parameterStep / 10;
                }

                // The centre is recomputed for the chosen parameter, because mainPoint2 still
                // holds the last one scanned.
                m_Spline.D1(startRoundingCenterParameter, ref point, ref tangent);
                tangent = tangent.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -System.Math.PI / 2).Normalized();
                mainPoint2 = point.Translated(tangent.Multiplied(m_RoundingRadius));

                try
                {
                    // The arc runs from the tangent point back to the start point, and the
                    // replaced part is the spline from its start to that tangent point. If this
                    // fails, RoundingFailed is set, but m_LastParameter is still updated.
                    m_RoundedSplineShapes.Add(new BRepBuilderAPI_MakeEdge(new gp_Circ(new gp_Ax2(mainPoint2, new gp_Dir(0, 0, 1)), m_RoundingRadius),
                        m_Spline.Value(startRoundingCenterParameter), m_Spline.Value(m_Spline.FirstParameter())).Shape());

                    m_ReplacedPartsCurves.Add(new GeomAdaptor_Curve(m_Spline.BSpline(), m_Spline.FirstParameter(), startRoundingCenterParameter));
                }
                catch
                {
                    m_Error = RoundingError.RoundingFailed;
                }

                m_LastParameter = startRoundingCenterParameter;

                // Same advance to the next sample as after each arc in roundSpline.
                i = 1;
                while (i <= uniDeflection.NbPoints() && uniDeflection.Parameter(i) < startRoundingCenterParameter + 0.00000001)
                {
                    i++;
                }
                return uniDeflection.Parameter(Math.Min(i, uniDeflection.NbPoints()));
            }
            else
            {
                // Fallback case: a single arc of radius R joins the end point to the start point.
                gp_Pnt p0 = m_Spline.Value(m_Spline.FirstParameter());
                gp_Pnt p1 = m_Spline.Value(m_Spline.LastParameter());

                gp_Pnt mittelPunkt = new gpToolCollection().GetMidPoint(p0, p1);

                SelfIntersection2D si = new SelfIntersection2D();
                // Two full circles of radius R are placed around the end points. The points
                // SelfIntersection2D reports for them are used as candidate centres.
                si.AddArc(p0.X(), p0.Y(), m_RoundingRadius, 0, 2 * Math.PI);
                si.AddArc(p1.X(), p1.Y(), m_RoundingRadius, 0, 2 * Math.PI);

                si.MakeIntersection();

                List<gp_Pnt> punkte = new List<gp_Pnt>();
                for (int index = 0; index < si.IntersectionsX.Count; index++)
                {
                    punkte.Add(new gp_Pnt(si.IntersectionsX[index], si.IntersectionsY[index], 0));
                }


                // The reference point is the chord midpoint moved one unit to the right of the
                // direction from start to end. The candidate nearest to it, picked through c from
                // GetNearestPoint, becomes the centre.
                gp_Vec richtung = new gp_Vec(p0, p1).Normalized();

                richtung.Rotate(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -Math.PI / 2);
                mittelPunkt.Translate(richtung);

                int c = 0;

                gpToolCollection gptc = new gpToolCollection();
                gptc.GetNearestPoint(punkte, mittelPunkt, ref c);


                try
                {
                    m_RoundedSplineShapes.Add(new BRepBuilderAPI_MakeEdge(new gp_Circ(new gp_Ax2(punkte[c], new gp_Dir(0, 0, 1)), m_RoundingRadius),
                        p1, p0).Shape());
                    // The whole input spline is recorded as replaced.
                    m_ReplacedPartsCurves.Add(m_Spline);
                }
                catch
                {
                    m_Error = RoundingError.RoundingFailed;
                }

                // Returning LastParameter leaves roundSpline no range in which to look for further
                // arcs.
                m_LastParameter = m_Spline.LastParameter();






                return m_LastParameter;
            }
        }

        /// <summary>
        /// Rebuilds RoundedSplineCurves from the shapes, one curve per edge in the same order. It
        /// runs after roundSpline even when RoundingFailed was set, so it reflects whatever shapes
        /// were built.
        /// </summary>
        private void makeGeomAdaptorCurves()
        {
            m_RoundedSplineCurves = new List<GeomAdaptor_Curve>();
            foreach (TopoDS_Shape roundedSplinePart in m_RoundedSplineShapes)
            {
                m_RoundedSplineCurves.Add(new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(roundedSplinePart)).Curve());
            }
        }
    }
}
