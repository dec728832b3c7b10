using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.ToolCollection.TCGrinding.Thread
{
    /// <summary>
    /// Thread ground by a disc wheel whose axis is tilted by the lead angle about the line of centres.
    /// Thread points are (axial X, Y = radius - reference radius); wheel points are (wheel axial X,
    /// wheel radius). A helix of the thread, or a circle of the wheel, is carried into the other
    /// body's axial section at its point of closest approach.
    /// </summary>
    internal class ThreadWheelFrame
    {
        private readonly double _centreDistance, _sin, _cos, _pitch;

        public ThreadWheelFrame(double referenceDiameter, double pitch, double wheelDiameter, bool innerGrinding)
        {
            var lead = Math.Atan(pitch / (Math.PI * referenceDiameter));
            _sin = Math.Sin(lead);
            _cos = Math.Cos(lead);
            _pitch = pitch;
            _centreDistance = (referenceDiameter + (innerGrinding ? -wheelDiameter : wheelDiameter)) / 2;
        }

        /// <summary>Wheel axial position and wheel radius of the thread helix point at angle phi.</summary>
        public (double z, double rho) ToWheel(double radius, double axial, double phi)
        {
            double x = radius * Math.Cos(phi) - _centreDistance, y = radius * Math.Sin(phi), z = axial + _pitch * phi / (2 * Math.PI);
            var zw = -y * _sin + z * _cos;
            return (zw, Math.Sqrt(x * x + y * y + z * z - zw * zw));
        }

        /// <summary>Thread axial section position and radius of the wheel circle point at angle theta.</summary>
        public (double x, double r) ToThread(double wheelAxial, double wheelRadius, double theta, double side)
        {
            // u = (side, 0, 0) points from the wheel axis to the thread axis, v = w x u.
            double x = _centreDistance + wheelRadius * Math.Cos(theta) * side, y = wheelRadius * Math.Sin(theta) * _cos * side, z = wheelRadius * Math.Sin(theta) * _sin * side;
            y -= wheelAxial * _sin;
            z += wheelAxial * _cos;
            var phi = Math.Atan2(y, x);
            return (z - _pitch * phi / (2 * Math.PI), Math.Sqrt(x * x + y * y));
        }

        /// <summary>Golden-section search of the minimum of f in [-0.5, 0.5] rad.</summary>
        public static double ArgMin(Func<double, double> f)
        {
            double a = -0.5, b = 0.5, g = (Math.Sqrt(5) - 1) / 2;
            for (var i = 0; i < 80; i++)
            {
                double c = b - g * (b - a), d = a + g * (b - a);
                if (f(c) < f(d)) b = d; else a = c;
            }

            return (a + b) / 2;
        }
    }

    public class ThreadDistortion
    {
        private readonly List<Point2D> _profile;
        private readonly double _referenceDiameter, _wheelDiameter;
        private readonly bool _innerGrinding;
        private readonly ThreadWheelFrame _frame;

        public ThreadDistortion(List<Point2D> profile, double referenceDiameter, double pitch, double wheelDiameter, bool innerGrinding)
        {
            _profile = profile;
            _referenceDiameter = referenceDiameter;
            _wheelDiameter = wheelDiameter;
            _innerGrinding = innerGrinding;
            _frame = new ThreadWheelFrame(referenceDiameter, pitch, wheelDiameter, innerGrinding);
        }

        /// <summary>
        /// The wheel profile that grinds the thread profile, as (wheel axial X, Y) with Y = wheel
        /// radius - D/2 taken towards the thread like the thread's Y.
        /// </summary>
        public List<Point2D> GetDistortedProfile()
        {
            return _profile.Select(p =>
            {
                var radius = _referenceDiameter / 2 + p.Y;
                var (z, rho) = _frame.ToWheel(radius, p.X, ThreadWheelFrame.ArgMin(phi => _frame.ToWheel(radius, p.X, phi).rho));
                return new Point2D(z, (_innerGrinding ? -1 : 1) * (_wheelDiameter / 2 - rho));
            }).ToList();
        }
    }

    public static class ThreadGrinding
    {
        /// <summary>
        /// The thread profile (axial X, Y = radius - reference radius) that the wheel profile
        /// (wheel axial X, wheel radius) grinds.
        /// </summary>
        public static List<Point2D> GetGroundThreadProfile(List<Point2D> wheelProfile, double referenceDiameter, double pitch, double wheelDiameter, bool externalGrinding)
        {
            var frame = new ThreadWheelFrame(referenceDiameter, pitch, wheelDiameter, !externalGrinding);
            var side = externalGrinding ? -1 : 1;
            return wheelProfile.Select(p =>
            {
                var (x, r) = frame.ToThread(p.X, p.Y, ThreadWheelFrame.ArgMin(t => -side * frame.ToThread(p.X, p.Y, t, side).r), side);
                return new Point2D(x, r - referenceDiameter / 2);
            }).ToList();
        }
    }
}
