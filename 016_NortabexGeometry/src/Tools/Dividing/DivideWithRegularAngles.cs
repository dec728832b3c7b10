/*
 * Splits each curve at the parameters where the angle GetAngle gives for the curve point crosses a
 * grid of StepsIn360Degrees equal sectors. DivideCurves steps forward in parameter and, when it
 * overshoots a grid line, backs up and refines by factors of ten. Each list it fills is bracketed
 * by the curve's start and end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCMath.Algorithms;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Tools.Dividing
{
	public class DivideWithRegularAngles : DivideBase
    {

        public DivideWithRegularAngles(ICurve curve, int stepsIn360Degreeses, bool removeDoubleEntriesAtTransitions = true) :
            this(new List<ICurve>() { curve }, stepsIn360Degreeses, removeDoubleEntriesAtTransitions)
        { }
        /// <summary>
        /// StepsIn360Degrees must be set before DivideCurves reads it for the grid spacing, and
        /// duplicate removal needs the filled lists, so it comes last.
        /// </summary>
        public DivideWithRegularAngles(List<ICurve> curves, int stepsIn360Degrees, bool removeDoubleEntriesAtTransitions = true) : base(curves)
        {
            this.StepsIn360Degrees = stepsIn360Degrees;

            this.DivideCurves();

            if (removeDoubleEntriesAtTransitions)
                this.RemoveDoubleEntriesAtTransitions();

        }

        private int StepsIn360Degrees { get; }

        [ExcludedFromCodeAnalysis]
        private void DivideCurves()
        {
            var polylineCorrection = false;
            var trigonometry = new Trigonometry();
            var middleAngle = 2 * Math.PI / this.StepsIn360Degrees;

            foreach (var curve in this.Curves)
            {

                this.Parameters.Add(new List<double>());

                var newpara = curve.Start;
                var lastpara = newpara;
                var point = curve.Point(newpara);
                var angle = trigonometry.GetAngle(point.X, point.Y) % (2 * Math.PI);
                // Rounding to six decimals before Floor keeps an angle a hair below a grid line
                // from dropping a whole sector; with 360 steps, a start at 45.7° picks the 45°
                // line.
                var counter = (int)Math.Floor(Math.Round(angle / (2 * Math.PI / this.StepsIn360Degrees), 6));
                angle = 2 * Math.PI / this.StepsIn360Degrees * counter;

                var currentAngle = trigonometry.GetAngle(point.X, point.Y) % (2 * Math.PI);
                if (Math.Abs(GetAngleDiff(angle, currentAngle)) < 1e-11)
                    this.Parameters.Last().Add(curve.Start);

                while (newpara < curve.End - 1e-10 && !polylineCorrection)
                {
                    var delta = 0.1;
                    point = curve.Point(newpara + 1e-8);
                    // sgn records which way the angle turns just after the current parameter, so
                    // diff is read in the direction of travel.
                    var sgn = GetAngleDiff(angle, trigonometry.GetAngle(point.X, point.Y)) >= 0 ? 1d : -1d;
                    double diff;
                    while (true)
                    {

                        newpara += delta;

                        if (newpara > curve.End)
                            newpara = curve.End;

                        point = curve.Point(newpara);
                        currentAngle = trigonometry.GetAngle(point.X, point.Y) % (2 * Math.PI);
                        diff = GetAngleDiff(angle, currentAngle);
                        // While the point is still strictly between the current grid line and the
                        // next, it keeps stepping by delta unless the curve end is reached.
                        if (sgn * diff >= 0 && sgn * diff <= middleAngle - 1e-11)
                        {
                            if (newpara < curve.End)
                                continue;
                        }

                        var rerun = false;
                        if (Math.Abs(diff) > 1e-11 && Math.Abs(middleAngle - sgn * diff) > 1e-11 && newpara <= curve.End && delta > 1e-13)
                        {
                            // After an overshoot, moving back two steps (never before lastpara)
                            // puts the search behind the crossing. A tenfold smaller delta then
                            // refines it until delta reaches 1e-13.
                            newpara -= 2 * delta;
                            if (newpara < lastpara)
                                newpara = lastpara;
                            point = curve.Point(newpara);
                            currentAngle = trigonometry.GetAngle(point.X, point.Y) % (2 * Math.PI);
                            diff = GetAngleDiff(angle, currentAngle);
                            delta = delta * 0.1;
                            rerun = true;
                        }
                        if (rerun && delta > 1e-13) continue;
                        break;
                    }
                    // A parameter is kept only on the current grid line or the next one.
                    // Otherwise, away from the curve end, polylineCorrection stops this curve and
                    // the foreach, and later curves get no parameter list.
                    if (Math.Abs(diff) < 1e-11 || Math.Abs(middleAngle - sgn * diff) < 1e-7)
                        this.Parameters.Last().Add(newpara);
                    else
                    {
                        if (Math.Abs(newpara - curve.End) < 1e-7)
                            break;
                        polylineCorrection = true;
                    }

                    lastpara = newpara;

                    // Re-snaps the grid line to the angle just reached so the next pass measures
                    // from it.
                    counter = (int)Math.Round(currentAngle / (2 * Math.PI / this.StepsIn360Degrees));
                    angle = 2 * Math.PI / this.StepsIn360Degrees * counter;
                }

                // Adds curve.Start first and curve.End last when no recorded parameter lies within
                // 1e-8 of them.
                if (this.Parameters.Last().Count == 0 || Math.Abs(this.Parameters.Last()[0] - curve.Start) > 1e-8)
                    this.Parameters.Last().Insert(0, curve.Start);
                if (Math.Abs(this.Parameters.Last().Last() - curve.End) > 1e-8)
                    this.Parameters.Last().Add(curve.End);

                if (polylineCorrection)
                    break;
            }
        }

        /// <summary>
        /// Wraps the difference once by 2π toward [-π, π]: base 350° and current 5° give -345°,
        /// which becomes +15°.
        /// </summary>
        private static double GetAngleDiff(double baseAngle, double currentAngle)
        {
            var angleDifference = currentAngle - baseAngle;
            if (angleDifference > Math.PI)
                angleDifference -= 2 * Math.PI;
            else if (angleDifference < -Math.PI)
                angleDifference += 2 * Math.PI;
            return angleDifference;
        }
    }
}
