using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.ToArcConverter {
	/// <summary>
	/// This converter converts a spline to lines or arcs.
	/// </summary>
	public class ConverterSplineToArcsAndLines {
		public SplineToArcsConvertingError Error { get; private set; }
		private double Accuracy { get; }
		private int MaxIterations { get; }
		private static double MinDistance {
			get { return 0.000_01; }
		}
		private static double MaxRadius {
			get { return 100_000; }
		}

		/// <summary>
		/// Converter to convert a spline to arcs.
		/// </summary>
		/// <param name="accuracy">The accuracy that should be used.</param>
		/// <param name="maxIterations">The maximum iterations that should be done.</param>
		public ConverterSplineToArcsAndLines(double accuracy, int maxIterations = 20000) {
			Accuracy = accuracy;
			MaxIterations = maxIterations;
		}

		/// <summary>
		/// Converts a spline to arcs.
		/// </summary>
		/// <param name="spline">The curve to convert.</param>
		public List<ICurve> ConvertSpline(BSpline spline) {
			List<ICurve> newCurves = new List<ICurve>();
			Error = SplineToArcsConvertingError.NoError;
			double addingParameter = 0.1; //something like an estimated arc length
			int iterationCount = 0;
			double last = spline.Start;
			for (double d = spline.Start; d < spline.End;) {
				Derivative derivative1 = spline.Derivative(last);
				BiArc? biArc = null;
				do {
					d += addingParameter;
					Derivative derivative2 = spline.Derivative(d);
					biArc = new BiArc(derivative1, derivative2);
				} while (GetMaxError(biArc, spline, last, d) < Accuracy/2 && d < spline.End);
				double lastOkayParam = d - addingParameter;
				// Smallest parameter known to break the tolerance; bisection narrows the gap
				// between this and lastOkayParam until it is below 1e-7.
				double shittyParam = Math.Min(d, spline.End);
				// Growth ran past the spline end; if the piece clamped to End stays within the
				// tolerance it is used as is, otherwise it is bisected up to End.
				if (d > spline.End && GetMaxError(new BiArc(derivative1, spline.Derivative(spline.End)), spline, last, spline.End) <= Accuracy/2) {
					d = spline.End;
					Derivative derivative2 = spline.Derivative(d);
					biArc = new BiArc(derivative1, derivative2);
				} else {
					do {
						d = (lastOkayParam + shittyParam)/2;
						Derivative derivative2 = spline.Derivative(d);
						biArc = new BiArc(derivative1, derivative2);
						// The same half-accuracy bound as the growth loop, but equality counts as
						// good here.
						if (GetMaxError(biArc, spline, last, d) <= Accuracy/2) {
							lastOkayParam = d;
						} else {
							shittyParam = d;
						}
						iterationCount++;
					} while (shittyParam - lastOkayParam > 0.000_000_1 && iterationCount < MaxIterations);
					if (shittyParam - lastOkayParam > 0.000_000_1) {
						Error = SplineToArcsConvertingError.MaxIterationsReached;
						return new List<ICurve>();
					}
				}
				// A bisection stopped by the limit is reported right after its loop; the count
				// is shared across all pieces.
				if (iterationCount <= MaxIterations) {
					newCurves = AddBiArc(newCurves, (BiArc)biArc);
					// AddBiArc records failures in Error rather than throwing; any failure
					// discards all pieces built so far.
					if (Error != SplineToArcsConvertingError.NoError) {
						return new List<ICurve>();
					}
					// The next piece starts where this one ended, so consecutive pieces share
					// their end points.
					last = d;
				} else {
					Error = SplineToArcsConvertingError.MaxIterationsReached;
					return new List<ICurve>();
				}
			}
			return newCurves;
		}

		/// <summary>
		/// Adds a biarc to a curve list.
		/// </summary>
		/// <param name="curves">The curves to add to.</param>
		/// <param name="biArc">The biarc to add.</param>
		/// <returns></returns>
		public List<ICurve> AddBiArc(List<ICurve> curves, BiArc biArc) {
			// Works on a copy, so the caller's list is never changed.
			List<ICurve> liste = new List<ICurve>(curves);

			if (biArc.ShapeType != BiarcShapeType.Line) {
				liste = AddFirstPartOfBiArc(liste, biArc);
				return AddSecondPartOfBiArc(liste, biArc);
			}
			liste.Add(new Line(biArc.Point1, biArc.Point2));
			return liste;
		}

		/// <summary>
		/// Adds the first part of a biarc to a curve list.
		/// </summary>
		/// <param name="curves">The curves to add to.</param>
		/// <param name="biArc">The biarc to add.</param>
		/// <returns></returns>
		private List<ICurve> AddFirstPartOfBiArc(List<ICurve> curves, BiArc biArc) {
			// Parts shorter than MinDistance are skipped entirely, leaving no curve for them.
			if (biArc.Point1.Distance(biArc.MiddlePoint) > MinDistance) {
				Arc arc = new Arc(new Axis(biArc.CenterPoint1), Math.Abs(biArc.Radius1));
				try {
					// Radii above MaxRadius are written as straight lines between the same end
					// points.
					if (Math.Abs(biArc.Radius1) <= MaxRadius) {
						// A negative radius marks the opposite turning direction: the arc is built
						// from the other end and then reversed.
						curves.Add(biArc.Radius1 >= 0 ?
							CurveFactory.NewCurve(arc, biArc.Point1, biArc.MiddlePoint) :
							CurveFactory.NewCurve(arc, biArc.MiddlePoint, biArc.Point1).Reverse());
					} else {
						curves.Add(new Line(biArc.Point1, biArc.MiddlePoint));
					}
				} catch {
					Error = SplineToArcsConvertingError.ConversionFailed;
				}
			}
			return curves;
		}

		/// <summary>
		/// Adds the second part of a biarc to a curve list.
		/// </summary>
		/// <param name="curves">The curves to add to.</param>
		/// <param name="biArc">The biarc to add.</param>
		/// <returns></returns>
		private List<ICurve> AddSecondPartOfBiArc(List<ICurve> curves, BiArc biArc) {
			if (biArc.MiddlePoint.Distance(biArc.Point2) > MinDistance) {
				Arc arc = new Arc(new Axis(biArc.CenterPoint2), Math.Abs(biArc.Radius2));
				try {
					if (Math.Abs(biArc.Radius2) <= MaxRadius) {
						curves.Add(biArc.Radius2 >= 0 ?
							CurveFactory.NewCurve(arc, biArc.MiddlePoint, biArc.Point2) :
							CurveFactory.NewCurve(arc, biArc.Point2, biArc.MiddlePoint).Reverse());
					}
					else {
						curves.Add(new Line(biArc.MiddlePoint, biArc.Point2));
					}
				} catch {
					Error = SplineToArcsConvertingError.ConversionFailed;
				}
			}
			return curves;
		}

		/// <summary>
		/// Gets the maximum error of the whole biarc simulation.
		/// </summary>
		/// <param name="biArc">Biarc to estimate.</param>
		/// <param name="spline">The spline, that is used.</param>
		/// <param name="firstParameter">The first parameter of the spline.</param>
		/// <param name="lastParameter">The last parameter of the spline.</param>
		/// <returns></returns>
		private static double GetMaxError(BiArc biArc, BSpline spline, double firstParameter, double lastParameter) {
			// A straight biarc is always accepted, so growth continues until the end of the
			// spline.
			if (biArc.ShapeType == BiarcShapeType.Line) {
				return 0;
			}
			// Only 20 evenly spaced samples are taken, from firstParameter up to but excluding
			// lastParameter, so the true maximum can be larger.
			int count = 20;  // how many points should be examined to estimate the maximum error
			double diff = lastParameter - firstParameter;
			double maxDistance = 0;
			Vector normRef = new Vector(0, 0, 1);
			for (int i = 0; i < count; i++) {  // calculate distance for x different points
				IPoint point = spline.Point(firstParameter + (diff/count)*i);
				Vector vectorCenter1ToPoint = new Vector(biArc.CenterPoint1, point);
				// The sign of the angle against the middle normal, measured around the Z axis,
				// decides which arc a sample belongs to.
				if (biArc.MiddleNormal.GetIntersectionAngleWithRef(vectorCenter1ToPoint, normRef) >= 0) {
					if (Math.Abs(biArc.CenterPoint1.Distance(point) - Math.Abs(biArc.Radius1)) > maxDistance) {
						maxDistance = Math.Abs(biArc.CenterPoint1.Distance(point) - Math.Abs(biArc.Radius1));
					}
				} else {
					if (Math.Abs(biArc.CenterPoint2.Distance(point) - Math.Abs(biArc.Radius2)) > maxDistance) {
						maxDistance = Math.Abs(biArc.CenterPoint2.Distance(point) - Math.Abs(biArc.Radius2));
					}
				}
			}
			return maxDistance;
		}
	}
}
