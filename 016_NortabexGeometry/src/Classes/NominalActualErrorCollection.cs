/*
 * Turns the parallel per-point arrays of an ErrorCalculator into a list of NominalActualError
 * entries and derives summary deviation figures from them. The constructor does all the work once;
 * after that the collection is read-only and enumerable, and the nominal point list is only stored
 * alongside it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Tools;
using Nortabex.ToolCollection.TCMath.Algorithms;

// ReSharper disable once CheckNamespace
namespace Nortabex.Geometry.Classes
{
    /// <summary>
    ///     Collection of the deviations between a nominal and an actual profile.
    /// </summary>
    public class NominalActualErrorCollection : INominalActualErrorCollection
    {
        private readonly List<NominalActualError> _errors;

        /// <summary>
        /// Initializes a new instance of the <see cref="NominalActualErrorCollection"/> class.
        /// Conversion to nominal split
        /// </summary>
        /// <param name="errorCalculator">
        /// The error calculator.
        /// </param>
        /// <param name="nominalSplit">
        /// The nominal split.
        /// </param>
        public NominalActualErrorCollection(ErrorCalculator errorCalculator, IReadOnlyList<IPoint> nominalSplit)
        {
            _errors = new List<NominalActualError>();
            // Running length along the root points, so each entry's plot point is (distance so
            // far, error); roots (0,0), (3,4), (3,10) give distances 0, 5 and 11.
            double currentDistance = 0;
            // The Error count drives the loop, so RootX, RootY, DirectionX and DirectionY need at
            // least that many items.
            for (int i = 0; i < errorCalculator.Error.Count; i++)
            {
                var x = errorCalculator.RootX;
                var y = errorCalculator.RootY;
                var z = errorCalculator.Error;
                var directionX = errorCalculator.DirectionX;
                var directionY = errorCalculator.DirectionY;
                currentDistance += i > 0 ? MathTools.ComputeMagnitude(x[i] - x[i - 1], y[i] - y[i - 1], 0) : 0;
                // The direction components are multiplied by the error, so a negative error points
                // the vector the opposite way.
                _errors.Add(new NominalActualError(z[i], new Point(x[i], y[i], 0), new Vector(directionX[i] * z[i], directionY[i] * z[i], 0), new Point(currentDistance, z[i], 0)));
            }

            // With no errors the extremes keep their default 0, so the total and absolute figures
            // are 0 as well.
            if (_errors.Count > 0)
            {
                MaximumDeviation = _errors.Max(x => x.Error);
                MinimumDeviation = _errors.Min(x => x.Error);
            }

            Nominal = nominalSplit;
            TotalDeviation = MaximumDeviation - MinimumDeviation;
            // Largest magnitude on either side: a maximum of 0.2 and a minimum of -0.5 give 0.5.
            AbsoluteMaxError = Math.Max(MaximumDeviation, Math.Abs(MinimumDeviation));
        }

        public double AbsoluteMaxError { get; }
        public double MaximumDeviation { get; }

        public double MinimumDeviation { get; }

        public double TotalDeviation { get; }

        public IReadOnlyList<IPoint> Nominal { get; }

        public IEnumerator<NominalActualError> GetEnumerator()
        {
            return _errors.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
