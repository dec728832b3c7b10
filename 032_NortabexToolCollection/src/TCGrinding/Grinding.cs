using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Reads the lift values a machine recorded for out-of-round grinding (.sco): one row a C axis
    /// position, fields split by the separators: C angle in degrees, nominal X, actual X (rows with
    /// fewer than two numbers, such as headers, are skipped; without an actual column the nominal is used).
    /// </summary>
    public static class ImportMachineLiftValue
    {
        public static bool ImportSco(string filePath, bool nominalValues, char[] separators, double cAxisOffset, out List<double> cAxis, out List<double> x)
        {
            cAxis = new List<double>();
            x = new List<double>();
            foreach (var line in File.ReadAllLines(filePath))
            {
                var fields = line.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                var values = new List<double>();
                foreach (var field in fields)
                {
                    if (!double.TryParse(field.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var value)) break;
                    values.Add(value);
                }

                if (values.Count < 2) continue;
                cAxis.Add(values[0] + cAxisOffset);
                x.Add(nominalValues || values.Count < 3 ? values[1] : values[2]);
            }

            return cAxis.Count > 0;
        }
    }

    /// <summary>
    /// Simulates out-of-round grinding: the workpiece (points about the origin) turns back by each C
    /// value, which brings a track point at angle C onto the X axis, while the wheel, an ellipse
    /// with half axes A (along X) and B, stands at the lift X; every workpiece point inside the
    /// wheel is moved along its ray from the origin onto the wheel.
    /// Caller: 016 OutOfRoundGrindingAnalysis.
    /// </summary>
    public class NumericalGrinding
    {
        private readonly double _wheelAxisA, _wheelAxisB, _centerHeightError, _wheelOffsetX;
        private readonly bool _externalGrinding;
        private readonly List<double> _liftValuesX, _liftValuesC;

        public NumericalGrinding(double wheelAxisA, double wheelAxisB, bool externalGrinding, bool behindCenter, double offsetInX, double centerHeightError,
            List<double> liftValuesX, List<double> liftValuesC, double firstContactX, List<Point2D> workpiece)
        {
            _wheelAxisA = wheelAxisA;
            _wheelAxisB = wheelAxisB;
            _externalGrinding = externalGrinding;
            _centerHeightError = centerHeightError;
            // The wheel touches the contact point from outside (external) or inside (internal).
            _wheelOffsetX = firstContactX + offsetInX + (behindCenter == externalGrinding ? wheelAxisA : -wheelAxisA);
            _liftValuesX = liftValuesX;
            _liftValuesC = liftValuesC;
            Workpiece = workpiece.Select(p => new Point2D(p.X, p.Y)).ToList();
        }

        public List<Point2D> Workpiece { get; }

        public void Grind()
        {
            for (var i = 0; i < Math.Min(_liftValuesX.Count, _liftValuesC.Count); i++)
            {
                double cos = Math.Cos(_liftValuesC[i]), sin = Math.Sin(_liftValuesC[i]);
                var centerX = _wheelOffsetX + _liftValuesX[i];
                foreach (var point in Workpiece)
                {
                    double qx = point.X * cos + point.Y * sin, qy = -point.X * sin + point.Y * cos;
                    double ux = (qx - centerX) / _wheelAxisA, uy = (qy - _centerHeightError) / _wheelAxisB;
                    if (ux * ux + uy * uy >= 1) continue;
                    // Solves |(t q - center) / axes| = 1 for the factor t along the ray.
                    double a = qx * qx / (_wheelAxisA * _wheelAxisA) + qy * qy / (_wheelAxisB * _wheelAxisB);
                    double b = -2 * (qx * centerX / (_wheelAxisA * _wheelAxisA) + qy * _centerHeightError / (_wheelAxisB * _wheelAxisB));
                    double c = centerX * centerX / (_wheelAxisA * _wheelAxisA) + _centerHeightError * _centerHeightError / (_wheelAxisB * _wheelAxisB) - 1;
                    var root = Math.Sqrt(Math.Max(b * b - 4 * a * c, 0));
                    var t = _externalGrinding ? (-b - root) / (2 * a) : (-b + root) / (2 * a);
                    point.X *= t;
                    point.Y *= t;
                }
            }
        }
    }
}

namespace Nortabex.ToolCollection.TCGrinding
{
    using Nortabex.ToolCollection.TCMath.Geometry.Elements;

    /// <summary>
    /// Simulates profile grinding: the tool outline (lines and counterclockwise arcs) is placed with
    /// its TCP on each track point. Each raw profile point goes along its normal, which points from
    /// the tool into the workpiece, to the deepest crossing of the normal line (up to
    /// searchDistance on either side) with a placed outline; a point no outline crosses stays.
    /// Caller: 024 ProfileGrindingSimulation.
    /// </summary>
    public class NumericalProfileGrinding
    {
        public NumericalProfileGrinding(List<Point2D> rawProfile, List<Point2D> normals, double searchDistance, List<Point2D> tcpTrack, List<Geometrie> tool, Point2D tcp)
        {
            GrindedProfile = rawProfile.Select((point, i) =>
            {
                var length = Math.Sqrt(normals[i].X * normals[i].X + normals[i].Y * normals[i].Y);
                double dx = normals[i].X / length, dy = normals[i].Y / length, deepest = double.NaN;
                foreach (var position in tcpTrack)
                    foreach (var t in tool.SelectMany(element => Crossings(element, point.X - position.X + tcp.X, point.Y - position.Y + tcp.Y, dx, dy)))
                        if (Math.Abs(t) <= searchDistance && !(t <= deepest)) deepest = t;
                return double.IsNaN(deepest) ? new Point2D(point.X, point.Y) : new Point2D(point.X + deepest * dx, point.Y + deepest * dy);
            }).ToList();
        }

        public List<Point2D> GrindedProfile { get; }

        /// <summary>Parameters t where the line (x, y) + t (dx, dy), in tool coordinates, crosses the element.</summary>
        private static IEnumerable<double> Crossings(Geometrie element, double x, double y, double dx, double dy)
        {
            if (element is Line line)
            {
                double ex = line.X2 - line.X1, ey = line.Y2 - line.Y1, wx = line.X1 - x, wy = line.Y1 - y;
                var denominator = dx * ey - dy * ex;
                if (Math.Abs(denominator) < 1e-15) yield break;
                var s = (wx * dy - wy * dx) / denominator;
                if (s >= -1e-12 && s <= 1 + 1e-12) yield return (wx * ey - wy * ex) / denominator;
            }
            else if (element is Arc arc)
            {
                double fx = x - arc.Center.X, fy = y - arc.Center.Y, b = fx * dx + fy * dy;
                var discriminant = b * b - (fx * fx + fy * fy - arc.Radius * arc.Radius);
                if (discriminant < 0) yield break;
                foreach (var t in new[] { -b - Math.Sqrt(discriminant), -b + Math.Sqrt(discriminant) })
                {
                    var angle = Math.Atan2(fy + t * dy, fx + t * dx) - arc.StartAngle;
                    angle -= 2 * Math.PI * Math.Floor(angle / (2 * Math.PI));
                    if (angle <= arc.Sweep + 1e-12 || angle >= 2 * Math.PI - 1e-12) yield return t;
                }
            }
        }
    }
}
