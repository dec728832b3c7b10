namespace Nortabex.Geometry.Core.Tools
{
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;

    using System;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// https://www.geeksforgeeks.org/douglas-peucker-algorithm-for-line-simplification-set-2/
    /// </summary>
    public class DouglasPeucker
    {
        /// <summary>
        /// Indices collect across calls, so each instance is meant for one CompressPolyline call.
        /// </summary>
        readonly List<int> _indices = new List<int>();
        private List<IPoint> _rawPointList;
        /// <summary>
        /// Gets the simplified polyline with given tolerance.
        /// </summary>
        /// <param name="points"> given points.</param>
        /// <param name="tolerance"> tolerance value.</param>
        /// <returns> new polyline.</returns>
        public List<IPoint> CompressPolyline(List<IPoint> points, double tolerance)
        {
            _rawPointList = points;
            // The first point is always kept; Split then adds only segment end indices.
            _indices.Add(0);
            Split(0, points.Count - 1, tolerance);
            // Matching by IndexOf keeps only the first occurrence of repeated equal points, so
            // duplicates may be lost.
            return points.Where(p => _indices.Contains(points.IndexOf(p))).ToList();
        }

        /// <summary>
        /// Splits polyline array.
        /// </summary>
        /// <param name="startIndex"> start index.</param>
        /// <param name="endIndex"> end index.</param>
        /// <param name="tolerance"> tolerance value.</param>
        public void Split(int startIndex, int endIndex, double tolerance)
        {
            var result = GetPointWithMaxDistance(startIndex, endIndex);
            // The distance is squared, so it is compared with the squared tolerance; tolerance 0.1
            // compares against 0.01.
            if (result.Item2 > Math.Pow(tolerance, 2))
            {
                // The farthest point ends the first half and starts the second, so it is kept once
                // as the end of the first half.
                Split(startIndex, result.Item1, tolerance);
                Split(result.Item1, endIndex, tolerance);
            }
            else 
            {
                _indices.Add(endIndex);
            }
        }

        /// <summary>
        /// Gets the index of the element with max distance between original line and new one.
        /// </summary>
        /// <param name="startIndex"> start index of the original polyline array.</param>
        /// <param name="endIndex"> end index of the original polyline array.</param>
        /// <returns>position and max distance.</returns>
        public Tuple<int, double> GetPointWithMaxDistance(int startIndex, int endIndex)
        {
            int index = -1;
            double maxDistance = -1;
            // The end points score zero distance, so with tolerance above 0 a span with no
            // deviation ends without splitting.
            for (int i = startIndex; i <= endIndex; ++i)
            {
                var distance = GetSquareDistance(_rawPointList[startIndex], _rawPointList[endIndex], _rawPointList[i]);
                if (distance > maxDistance)
                {
                    index = i;
                    maxDistance = distance;
                }
            }
            return new Tuple<int, double>(index, maxDistance);
        }

        /// <summary>
        /// Gets the squared distance between point and line.
        /// </summary>
        /// <param name="startPoint"> start of the line.</param>
        /// <param name="endPoint"> end of the line.</param>
        /// <param name="currentPoint"> current point.</param>
        /// <returns> the squared distance from start to end to current</returns>
        public static double GetSquareDistance(IPoint startPoint, IPoint endPoint, IPoint currentPoint)
        {
            Vector directionOfLine = new Vector(startPoint, endPoint);
            Vector CreateNumerator()
            {
                Vector vector1 = new Vector(new Point(0, 0, 0), startPoint);
                Vector vectorToMeassure = new Vector(new Point(0, 0, 0), currentPoint);
                IVector difference = vectorToMeassure.Add(vector1.Multiply(-1));
                // Cross product of line direction and offset; its length divided by the line
                // length is the perpendicular distance.
                Vector numeratorOfDistanceFromLine = new Vector(
                    directionOfLine.Y * difference.Z - directionOfLine.Z * difference.Y,
                    directionOfLine.Z * difference.X - directionOfLine.X * difference.Z,
                    directionOfLine.X * difference.Y - directionOfLine.Y * difference.X);
                return numeratorOfDistanceFromLine;
            }
            if (!(directionOfLine.Magnitude < 1e-08))//not really needed, but prevents a division by zero. This can only happen if we start and end the line with the same coordinates, which makes no sense.
            {
                return Math.Pow(CreateNumerator().Magnitude / directionOfLine.Magnitude, 2);
            }
            // For a degenerate line this returns the squared distance to the start
            // point, like the main branch.
            return Math.Pow(startPoint.Distance(currentPoint), 2);
        }
    }
}
