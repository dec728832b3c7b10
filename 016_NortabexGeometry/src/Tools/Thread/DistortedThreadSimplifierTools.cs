/*
 * Turns thread profile points into curves. GetPointListsBetweenCurves cuts a point list around
 * given curves. SplitAtHeightsAndLows cuts a list wherever Y switches between rising, falling and
 * flat. ConvertPointsToCurves makes a line from each two-point list and bi-arcs from a spline
 * through each longer list. Before conversion, a spline that touches the X axis at an end while
 * heading into negative Y gets a horizontal tangent there.
 */
using System.Collections.Generic;
using System.Linq;
using GeomAdaptor;
using gp;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Point = Nortabex.Geometry.Core.Classes.Point;

namespace Nortabex.Geometry.Tools.Thread
{
    public static class DistortedThreadSimplifierTools
    {
        #region Public methods, etc.
        /// <summary>
        /// Lists with fewer than two points add nothing; curves are appended in list order.
        /// </summary>
        public static List<ICurve> ConvertPointsToCurves(this List<List<IPoint>> pointLists, IConverterSplines splineConverter)
        {
            var curves = new List<ICurve>();

            ProcessPointLists();

            return curves;


            void ProcessPointLists()
            {
                foreach (var currentPart in pointLists)
                {
                    switch (currentPart.Count)
                    {
                        case 2:
                            curves.Add(new Line(currentPart.First(), currentPart.Last()));
                            break;
                        case int count when count > 2:
                            AddBiArcsFromSpline(currentPart);
                            break;

                    }
                }
            }

            void AddBiArcsFromSpline(List<IPoint> currentPart)
            {
                var spline = BSplineFactory.MakeSpline(currentPart, false, false);
                spline = FixSplineStartEndOnXAxis(spline);
                var biArcs = splineConverter.ConvertBSpline(spline);
                curves.AddRange(biArcs);
            }
        }

        public static List<List<IPoint>> SplitAtHeightsAndLows(this List<IPoint> threadProfile)
        {
            // Profiles of two or fewer points come back as the only part, as the same list
            // instance.
            var splitParts = (threadProfile.Count > 2) ? new List<List<IPoint>>() : new List<List<IPoint>> { threadProfile };

            if (threadProfile.Count > 2)
            {
                // direction holds the code of the current run (0 flat, 1 rising, 2 falling), and
                // tmpPointCollection holds that run's points.
                var direction = GetDirection(threadProfile, 0);

                var tmpPointCollection = new List<IPoint> { threadProfile[0] };

                for (var index = 0; index < threadProfile.Count - 1; index++)
                {
                    // On a change, CreateSubPart moves index back by one. After the increment, the
                    // same segment is read again under the new code and its end point is added, so
                    // consecutive parts share their boundary point. E.g. Y values 0,1,2,2,1 give
                    // the parts p0-p2, p2-p3 and p3-p4.
                    if (direction == GetDirection(threadProfile, index))
                    {
                        tmpPointCollection.Add(threadProfile[index + 1]);
                    }
                    else
                    {
                        (direction, index) = CreateSubPart(index);
                    }
                }

                AddLastPointCollection();


                (int direction, int newIndex) CreateSubPart(int currentIndex)
                {
                    // A flat run keeps only its first and last point. Other runs are stored as the
                    // collection itself, which is safe from later additions because a new list
                    // starts next.
                    splitParts.Add(direction == 0
                                       ? new List<IPoint> { tmpPointCollection.First(), tmpPointCollection.Last() }
                                       : tmpPointCollection);

                    tmpPointCollection = new List<IPoint> { threadProfile[currentIndex] };

                    // direction still holds the old code here; the caller assigns the returned
                    // code only after this call.
                    return (GetDirection(threadProfile, currentIndex), currentIndex - 1);
                }

                void AddLastPointCollection()
                {
                    if (tmpPointCollection.Count > 0)
                    {
                        splitParts.Add(direction == 0
                                           ? new List<IPoint> { tmpPointCollection.First(), tmpPointCollection.Last() }
                                           : tmpPointCollection);
                    }
                }
            }

            return splitParts;
        }

        public static List<List<IPoint>> GetPointListsBetweenCurves(List<ICurve> curvesBetween, List<IPoint> points)
        {
            var pointLists = new List<List<IPoint>>();

            // Without curves, all points come back as one list.
            return curvesBetween.Count > 0 ? CreatePointLists() : new List<List<IPoint>> { points };


            // Hilfsmethoden
            List<List<IPoint>> CreatePointLists()
            {
                var startIndex = 0;

                foreach (var currentCurve in curvesBetween)
                {
                    // Despite its name, this is the index of the first point equal to the curve's
                    // start point. First throws if no point matches.
                    var indexOfCurveEndPoint = points.IndexOf(points.First(x => x.IsEqual(currentCurve.StartPoint)));

                    // Takes the points from the previous curve's end through this curve's start,
                    // both included. E.g. with points p0..p9 and one curve from p3 to p6, this
                    // gives p0..p3, and after the loop p6..p9.
                    AddPointList(startIndex, indexOfCurveEndPoint - startIndex + 1);
                    startIndex = points.IndexOf(points.First(x => x.IsEqual(currentCurve.EndPoint)));
                }

                AddPointList(startIndex, points.Count - startIndex);

                return pointLists;
            }

            void AddPointList(int startIndex, int length)
            {
                // Ranges shorter than two points are dropped. This covers curves that meet end to
                // start, and curves that start before the previous one ends.
                if (length > 1) pointLists.Add(points.GetRange(startIndex, length));
            }
        }
        #endregion

        #region Privat methods, etc.
        /// <summary>
        /// Edits the spline's underlying curve in place, then wraps it again with
        /// CurveFactory.CreateCurve.
        /// </summary>
        private static BSpline FixSplineStartEndOnXAxis(BSpline spline)
        {
            var bSpline = spline.GaCurve;
            FixStart();
            FixEnd();
            
            return (BSpline)CurveFactory.CreateCurve(spline, bSpline);

            void FixStart()
            {
                // A start on the X axis (|Y| under 1E-06) with a tangent toward negative Y leaves
                // the axis downward. The point is kept, and the tangent becomes a unit X vector
                // with the old X sign.
                if (System.Math.Abs(spline.StartPoint.Y) < 1E-06 && spline.StartDerivative.Tangent.Y < 0)
                {
                    gp_Pnt point = ((Point)spline.StartPoint).GpPoint;
                    gp_Vec vec = new gp_Vec(spline.StartDerivative.Tangent.X > 0 ? 1 : -1, 0, 0);
                    int ind = 0;
                    bSpline.BSpline().MovePointAndTangent(spline.Start, point, vec, 1E-05, -1, 1, ref ind);
                }
            }

            void FixEnd()
            {
                // At the end, a tangent with positive Y means the curve arrives from negative Y.
                if (System.Math.Abs(spline.EndPoint.Y) < 1E-06 && spline.EndDerivative.Tangent.Y > 0)
                {
                    gp_Pnt point = ((Point)spline.EndPoint).GpPoint;

                    gp_Vec vec = new gp_Vec(spline.EndDerivative.Tangent.X > 0 ? 1 : -1, 0, 0);
                    int ind = 0;
                    bSpline.BSpline().MovePointAndTangent(spline.End, point, vec, 1E-05, 1, -1, ref ind);
                }
            }
        }
        #endregion

        #region Support methods, etc.
        private static int GetDirection(List<IPoint> points, int index)
        {
            // Segments whose Y values differ by less than 1E-08 count as flat; index + 1 must be a
            // valid index.
            if (System.Math.Abs(points[index].Y - points[index + 1].Y) < 1E-08)
            {
                return 0;
            }
            return points[index].Y < points[index + 1].Y ? 1 : 2;
        }

        private static int GetLastToRemoveInARow(List<double> angles, int startAngleIndex, double tolerance)
        {
            var i = startAngleIndex;

            for (; i < angles.Count; i++)
            {
                if (System.Math.Abs(angles[i]) >= tolerance)
                {
                    break;
                }
            }

            return i;
        }
        #endregion
    }
}
