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
            double cx = py * dz - pz * dy, cy = pz * dx - px * dz, cz = px * dy - py * dx;
            var length = Math.Sqrt(dx * dx + dy * dy + dz * dz);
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
            for (var i = 0; i < Math.Min(x.Count, y.Count); i++)
            {
                C.Add(trigonometry.GetAngle(x[i], y[i]));
                R.Add(Math.Sqrt(x[i] * x[i] + y[i] * y[i]));
            }
        }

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
            SortedDatas = new List<double>(datas);
            _order = order;
        }

        public List<double> SortedDatas { get; private set; }
        public List<List<object>> SlaveDatas { get; set; } = new List<List<object>>();
        public List<List<object>> SortedSlaveDatas => SlaveDatas;

        public void QuickSort()
        {
            var keys = SortedDatas;
            var indices = Enumerable.Range(0, keys.Count).ToList();
            indices.Sort((a, b) => (_order == SortingOrder.Increasing ? 1 : -1) * keys[a].CompareTo(keys[b]) is var c && c != 0 ? c : a.CompareTo(b));
            SortedDatas = indices.Select(i => keys[i]).ToList();
            SlaveDatas = SlaveDatas.Select(slave => indices.Select(i => slave[i]).ToList()).ToList();
        }
    }
}
