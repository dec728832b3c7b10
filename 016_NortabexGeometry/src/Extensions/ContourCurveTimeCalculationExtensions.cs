using System;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Extensions
{
    public static class ContourCurveTimeCalculationExtensions
    {
        /// <summary>
        /// Length is taken in millimetres and feed in millimetres per minute, so the result is in
        /// seconds.
        /// </summary>
        public static double GetProfilingTime(this ICurve curve, double feed)
        {
            return CalculateProfilingTime(curve.Length, feed);
        }

        public static double CalculateProfilingTime(double length, double feed)
        {
            // Example: a length of 500 mm at a feed of 3000 mm/min gives 0.5 m over 0.05 m/s,
            // which is 10 s.
            var meter = length / 1000d;
            // Dividing by 60000 turns mm/min into m/s, so the result is in seconds.
            var MeterPerMinute = feed / 60000d;

            return meter / MeterPerMinute;
        }

        /// <summary>
        /// Calculates the time for the contour at its feed.
        /// </summary>
        /// <param name="curve">The curve.</param>
        public static double GetProfilingTime(this IContourCurve curve)
        {
            return CalculateProfilingTime(curve.Length, curve.Feed);
        }

        /// <summary>
        /// Calculates the time for the contour taking acceleration into account.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="acceleration">The acceleration in m/(min*s)</param>
        public static double GetProfilingTime(this IContourCurve curve, double acceleration)
        {
            var meter = curve.Length / 1000d;
            var meterPerMinute = curve.Feed / 60000d;
            // Convert m/(min*s) to m/s² so it matches the speed in m/s.
            acceleration /= 60d;
            var speedToAccel = meterPerMinute / acceleration;
            // This is the distance needed to reach full speed, v²/(2a). If the contour is shorter
            // than two of these, the motion is a triangular speed profile instead of a trapezoid.
            var distance = 0.5 * meterPerMinute * meterPerMinute / acceleration;

            // A zero feed or zero acceleration divides by zero here, and the result is then
            // infinity or NaN rather than an exception.
            return meter < 2 * distance ? 2 * Math.Sqrt(meter / acceleration) : 2 * speedToAccel + (meter - 2 * distance) / meterPerMinute;
        }
    }
}
