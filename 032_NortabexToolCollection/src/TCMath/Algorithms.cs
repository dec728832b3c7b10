/*
 * Supplies small planar and spatial helpers that work on plain doubles and on Point2D or Point3D
 * values: angles, rotation and point-to-line distance, Cartesian-to-polar lists, a key sort that
 * carries parallel lists along, and crossing detection for chains of lines and arcs.
 * SelfIntersection2D stores each element as a raw double array whose length tells its kind.
 * MakeIntersection reads only the elements added before it runs and clears its results on each
 * call. Sort needs QuickSort before SortedDatas, SlaveDatas or GetPositionOfValueInList reflect a
 * sorted order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.ToolCollection.TCMath.Algorithms
{
    public class Trigonometry
    {
        /// <summary>
        /// Angle of the vector (x, y) to the X axis, counterclockwise in [0, 2pi).
        /// </summary>
        public double GetAngle(double x, double y)
        {
            // Atan2 returns values in (-pi, pi]. A negative result is lifted by one full turn, so
            // (0, -1) gives -pi/2, which is returned as 3pi/2.
            var angle = Math.Atan2(y, x);
            return angle < 0 ? angle + 2 * Math.PI : angle;
        }

        /// <summary>
        /// Angle of the point (x, y) seen from the center (centerX, centerY).
        /// </summary>
        public double GetAngle(double x, double y, double centerX, double centerY) => GetAngle(x - centerX, y - centerY);

        public double RadianToDegrees(double radian) => radian * 180 / Math.PI;

        /// <summary>
        /// Rotates (x, y) counterclockwise about the origin.
        /// </summary>
        public void Rotate(ref double x, ref double y, double angle)
        {
            // The new X is held aside because the Y line must still read the old X. Assigning x
            // first would compute Y from the already rotated X.
            var newX = x * Math.Cos(angle) - y * Math.Sin(angle);
            y = x * Math.Sin(angle) + y * Math.Cos(angle);
            x = newX;
        }

        /// <summary>
        /// Distance of point from the line through lineStart and lineEnd.
        /// </summary>
        public double GetDistancePointLine(Point3D lineStart, Point3D lineEnd, Point3D point)
        {
            double dx = lineEnd.X - lineStart.X, dy = lineEnd.Y - lineStart.Y, dz = lineEnd.Z - lineStart.Z;
            double px = point.X - lineStart.X, py = point.Y - lineStart.Y, pz = point.Z - lineStart.Z;
            // (cx, cy, cz) is the cross product of the offset from lineStart with the line
            // direction. Its length divided by the direction's length is the perpendicular
            // distance: the line from the origin to (2, 0, 0) and the point (1, 3, 0) give |(0, 0,
            // -6)| / 2 = 3.
            double cx = py * dz - pz * dy, cy = pz * dx - px * dz, cz = px * dy - py * dx;
            var length = Math.Sqrt(dx * dx + dy * dy + dz * dz);
            // When both line points coincide there is no direction, so the distance to lineStart
            // is returned instead of dividing by zero.
            return length == 0 ? Math.Sqrt(px * px + py * py + pz * pz) : Math.Sqrt(cx * cx + cy * cy + cz * cz) / length;
        }
    }

    /// <summary>
    /// Cartesian X/Y lists to polar lists: C the angle in [0, 2pi), R the radius.
    /// </summary>
    public class XYToCR
    {
        public XYToCR(List<double> x, List<double> y)
        {
            var trigonometry = new Trigonometry();
            // Pairs are taken only up to the shorter list, and extra entries of the longer one are
            // ignored. C and R already exist here because property initializers run before the
            // constructor body.
            for (var i = 0; i < Math.Min(x.Count, y.Count); i++)
            {
                C.Add(trigonometry.GetAngle(x[i], y[i]));
                R.Add(Math.Sqrt(x[i] * x[i] + y[i] * y[i]));
            }
        }

        /// <summary>
        /// Entry i of C and entry i of R belong to the same input point.
        /// </summary>
        public List<double> C { get; } = new List<double>();
        public List<double> R { get; } = new List<double>();
    }

    /// <summary>
    /// Sorts a list of keys; each list in SlaveDatas is put in the same order.
    /// </summary>
    public class Sort
    {
        public enum SortingOrder { Increasing, Decreasing }

        private readonly SortingOrder _order;

        public Sort(List<double> datas, SortingOrder order = SortingOrder.Increasing)
        {
            // The keys are copied, so sorting never reorders the caller's list.
            SortedDatas = new List<double>(datas);
            _order = order;
        }

        public List<double> SortedDatas { get; private set; }
        /// <summary>
        /// QuickSort reorders each slave list by the key permutation. Every slave needs at least as
        /// many entries as there are keys, because the indices are read from it, and entries past
        /// the key count are dropped.
        /// </summary>
        public List<List<object>> SlaveDatas { get; set; } = new List<List<object>>();
        /// <summary>
        /// This is the same object as SlaveDatas, so it holds the reordered lists only after
        /// QuickSort has run.
        /// </summary>
        public List<List<object>> SortedSlaveDatas => SlaveDatas;

        public void QuickSort()
        {
            var keys = SortedDatas;
            // An index permutation is sorted instead of the keys, so the same order can then be
            // applied to every slave list.
            var indices = Enumerable.Range(0, keys.Count).ToList();
            // The key comparison is negated for Decreasing, and equal keys fall back to their
            // original index, which keeps the sort stable. For example, keys [3, 1, 3] sorted
            // increasing give indices [1, 0, 2] and keys [1, 3, 3].
            indices.Sort((a, b) => (_order == SortingOrder.Increasing ? 1 : -1) * keys[a].CompareTo(keys[b]) is var c && c != 0 ? c : a.CompareTo(b));
            SortedDatas = indices.Select(i => keys[i]).ToList();
            // Each slave is rebuilt from the permutation: with indices [1, 0, 2], the slave [a, b,
            // c] becomes [b, a, c].
            SlaveDatas = SlaveDatas.Select(slave => indices.Select(i => slave[i]).ToList()).ToList();
        }

        /// <summary>
        /// Position of value in the sorted list: the index of the first entry not below value - tolerance.
        /// </summary>
        public int GetPositionOfValueInList(double value, double tolerance = 0)
        {
            // This is a linear scan from the start, so the result is an insertion point only if
            // the list is sorted in _order. Increasing skips entries below value - tolerance, and
            // Decreasing skips entries above value + tolerance. For example, [1, 2, 3] with value
            // 2.5 and tolerance 0 gives 2, an empty list gives 0, and a value past every entry
            // gives Count.
            var position = 0;
            while (position < SortedDatas.Count && (_order == SortingOrder.Increasing ? SortedDatas[position] < value - tolerance : SortedDatas[position] > value + tolerance)) position++;
            return position;
        }
    }

    /// <summary>
    /// Crossings of a planar chain of lines and counterclockwise arcs (angles in radians). A point
    /// that is an end of both elements, where neighbours meet, is no crossing. Callers: 024
    /// GeomAdaptorToolCollection.SelfIntersection2D, RoundSpline.
    /// </summary>
    public class SelfIntersection2D
    {
        /// <summary>
        /// Serves as a distance limit for matching points and, divided by an arc's radius, as an
        /// angle margin on arcs.
        /// </summary>
        private const double Tolerance = 1e-7;
        /// <summary>
        /// Lines are stored as {x1, y1, x2, y2} and arcs as {centerX, centerY, radius, startAngle,
        /// sweep}.
        /// </summary>
        private readonly List<double[]> _elements = new List<double[]>();

        public bool Intersects { get; private set; }
        /// <summary>
        /// Set when some pair of elements coincides; such a pair is skipped instead of being
        /// searched for crossings.
        /// </summary>
        public bool EqualElements { get; private set; }
        public List<double> IntersectionsX { get; } = new List<double>();
        public List<double> IntersectionsY { get; } = new List<double>();

        public void AddLine(double x1, double y1, double x2, double y2) => _elements.Add(new[] { x1, y1, x2, y2 });

        public void AddArc(double centerX, double centerY, double radius, double startAngle, double endAngle)
        {
            // A sweep at or below Tolerance is raised by whole turns. An end angle equal to the
            // start therefore means a full circle, and a smaller end angle wraps forward: start
            // 3pi/2 and end 0 give a sweep of pi/2. The sweep is then capped at one full turn.
            var sweep = endAngle - startAngle;
            while (sweep <= Tolerance) sweep += 2 * Math.PI;
            _elements.Add(new[] { centerX, centerY, radius, startAngle, Math.Min(sweep, 2 * Math.PI) });
        }

        public void MakeIntersection()
        {
            // Results are reset here, so the call can be repeated after more elements are added.
            Intersects = EqualElements = false;
            IntersectionsX.Clear();
            IntersectionsY.Clear();
            // Every unordered pair is tested once, so the work grows with the square of the
            // element count.
            for (var i = 0; i < _elements.Count; i++)
                for (var j = i + 1; j < _elements.Count; j++)
                {
                    // Holds the two ends of element i followed by the two ends of element j, so
                    // indices 0 and 1 belong to i and 2 and 3 to j.
                    var ends = Ends(_elements[i]).Concat(Ends(_elements[j])).ToList();
                    // Two arcs are equal when centre and radius match within Tolerance and their
                    // start and end points match in the same order. Two lines are equal when their
                    // ends match in either order. An arc and a line are never equal.
                    if (IsArc(_elements[i]) ? IsArc(_elements[j]) && _elements[i].Zip(_elements[j], (a, b) => Math.Abs(a - b)).Take(3).Sum() < Tolerance && ends[0].Distance(ends[2]) + ends[1].Distance(ends[3]) < Tolerance
                            : !IsArc(_elements[j]) && Math.Min(ends[0].Distance(ends[2]) + ends[1].Distance(ends[3]), ends[0].Distance(ends[3]) + ends[1].Distance(ends[2])) < Tolerance)
                    {
                        EqualElements = true;
                        continue;
                    }

                    // Besides the crossings of the carrying lines or circles, any end of one
                    // element that lies on both elements is added. This finds overlaps of
                    // collinear lines or concentric arcs, for which Crossings yields nothing.
                    foreach (var point in Crossings(_elements[i], _elements[j]).Concat(ends.Where(end => IsOn(_elements[i], end) && IsOn(_elements[j], end))))
                    {
                        if (ends.Take(2).Any(end => end.Distance(point) < Tolerance) && ends.Skip(2).Any(end => end.Distance(point) < Tolerance)) continue;
                        // Duplicates are dropped by summed coordinate difference, because one
                        // point can come from several pairs, or from both the crossing and the
                        // end-point sources.
                        if (Enumerable.Range(0, IntersectionsX.Count).Any(k => Math.Abs(IntersectionsX[k] - point.X) + Math.Abs(IntersectionsY[k] - point.Y) < Tolerance)) continue;
                        Intersects = true;
                        IntersectionsX.Add(point.X);
                        IntersectionsY.Add(point.Y);
                    }
                }
        }

        private static bool IsArc(double[] element) => element.Length == 5;

        /// <summary>
        /// Arc ends lie on the circle at startAngle and at startAngle + sweep.
        /// </summary>
        private static IEnumerable<Point2D> Ends(double[] e) => IsArc(e)
            ? new[] { new Point2D(e[0] + e[2] * Math.Cos(e[3]), e[1] + e[2] * Math.Sin(e[3])), new Point2D(e[0] + e[2] * Math.Cos(e[3] + e[4]), e[1] + e[2] * Math.Sin(e[3] + e[4])) }
            : new[] { new Point2D(e[0], e[1]), new Point2D(e[2], e[3]) };

        private static bool IsOn(double[] e, Point2D p)
        {
            if (IsArc(e))
            {
                var angle = Math.Atan2(p.Y - e[1], p.X - e[0]) - e[3];
                // Subtracting whole turns brings the angle from the arc start into [0, 2pi), so
                // -pi/2 becomes 3pi/2.
                angle -= 2 * Math.PI * Math.Floor(angle / (2 * Math.PI));
                // Tolerance becomes an angle margin when divided by the radius. Angles just under
                // 2pi are also accepted, so a point slightly before the start still counts as on
                // the arc.
                return Math.Abs(Math.Sqrt((p.X - e[0]) * (p.X - e[0]) + (p.Y - e[1]) * (p.Y - e[1])) - e[2]) < Tolerance
                       && (angle <= e[4] + Tolerance / e[2] || angle >= 2 * Math.PI - Tolerance / e[2]);
            }

            double dx = e[2] - e[0], dy = e[3] - e[1], length = Math.Sqrt(dx * dx + dy * dy);
            // A line with near-zero length is treated as its first point.
            if (length < Tolerance) return new Point2D(e[0], e[1]).Distance(p) < Tolerance;
            // t is the projection of the point onto the line in length units, so it must lie
            // within [0, length] give or take Tolerance. The cross product divided by length on
            // the next line is the perpendicular distance.
            var t = ((p.X - e[0]) * dx + (p.Y - e[1]) * dy) / length;
            return Math.Abs((p.Y - e[1]) * dx - (p.X - e[0]) * dy) / length < Tolerance && t > -Tolerance && t < length + Tolerance;
        }

        /// <summary>Points where the carrying lines or circles of a and b cross, kept where they lie on both.</summary>
        private static IEnumerable<Point2D> Crossings(double[] a, double[] b)
        {
            // The swap puts the line, if there is one, in a, so only the line-line, line-arc and
            // arc-arc cases need handling.
            if (IsArc(a) && !IsArc(b)) (a, b) = (b, a);
            var points = new List<Point2D>();
            if (!IsArc(a) && !IsArc(b))
            {
                double dx1 = a[2] - a[0], dy1 = a[3] - a[1], dx2 = b[2] - b[0], dy2 = b[3] - b[1];
                var denominator = dx1 * dy2 - dy1 * dx2;
                // Parallel lines give no point here; their overlap is found through the end points
                // in MakeIntersection.
                if (Math.Abs(denominator) > 1e-15)
                {
                    // t is the position along a where the two infinite lines cross. It may fall
                    // outside the segment; the final IsOn filter removes such points.
                    var t = ((b[0] - a[0]) * dy2 - (b[1] - a[1]) * dx2) / denominator;
                    points.Add(new Point2D(a[0] + t * dx1, a[1] + t * dy1));
                }
            }
            else if (!IsArc(a))
            {
                double dx = a[2] - a[0], dy = a[3] - a[1], fx = a[0] - b[0], fy = a[1] - b[1];
                // Substituting the point (a[0], a[1]) + t (dx, dy) into the circle of b gives qa
                // t^2 + qb t + qc = 0.
                double qa = dx * dx + dy * dy, qb = 2 * (fx * dx + fy * dy), qc = fx * fx + fy * fy - b[2] * b[2];
                var discriminant = qb * qb - 4 * qa * qc;
                // A slightly negative discriminant is clamped to zero, so a tangent line still
                // yields its touching point. That point is added twice and later dropped as a
                // duplicate.
                if (qa > 0 && discriminant >= -Tolerance)
                    foreach (var sign in new[] { -1, 1 })
                    {
                        var t = (-qb + sign * Math.Sqrt(Math.Max(discriminant, 0))) / (2 * qa);
                        points.Add(new Point2D(a[0] + t * dx, a[1] + t * dy));
                    }
            }
            else
            {
                double dx = b[0] - a[0], dy = b[1] - a[1], d = Math.Sqrt(dx * dx + dy * dy);
                // Circles with nearly equal centres, circles too far apart and a circle lying
                // inside the other give no points.
                if (d > Tolerance && d <= a[2] + b[2] + Tolerance && d >= Math.Abs(a[2] - b[2]) - Tolerance)
                {
                    // along is the distance from a's centre to the common chord, and across is
                    // half the chord's length. Radii 5 and 5 with centres 8 apart give along 4 and
                    // across 3.
                    var along = (a[2] * a[2] - b[2] * b[2] + d * d) / (2 * d);
                    var across = Math.Sqrt(Math.Max(a[2] * a[2] - along * along, 0));
                    foreach (var sign in new[] { -1, 1 })
                        points.Add(new Point2D(a[0] + (along * dx - sign * across * dy) / d, a[1] + (along * dy + sign * across * dx) / d));
                }
            }

            // Only points lying within both element extents are kept. Where is lazy, so this
            // filter runs when the caller enumerates the result.
            return points.Where(p => IsOn(a, p) && IsOn(b, p));
        }
    }
}
