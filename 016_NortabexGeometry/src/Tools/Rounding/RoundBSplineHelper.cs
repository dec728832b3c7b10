/*
 * Supports placing a rounding arc of RoundingRadius tangent to a spline. The arc centre is the
 * spline point moved along its normal by the radius, and a collision means a precomputed spline
 * sample lies closer than the radius to that centre. Coarse searches step the parameter by
 * stepSize to find where collisions start or stop; projection methods find where the arc meets the
 * spline again.
 */
using System;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Collections;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Geometry.Tools.Rounding
{
	public class RoundBSplineHelper
	{
		public RoundBSplineHelper(ContourBSpline bSpline, double roundingRadius)
		{
			this.Spline = bSpline;
			this.RoundingRadius = roundingRadius;
			// Sampled once. Every collision test scans these points, and GetStartIndex treats
			// Parameters and Points as index-aligned.
			this.UniformPoints = GeometryCoreTools.SplitWithUniformDeflection(bSpline, 0.0001);
		}

		private ICurve Spline { get; }

		private double RoundingRadius { get; }

		private PointToCurveDataCollection UniformPoints { get; }

		/// <summary>
		/// Subtracted from the radius so that samples at about the radius distance don't count as
		/// collisions.
		/// </summary>
		private double Tolerance => 1e-12;
		
		

		public bool HasIntersectionAtStart()
		{
			return this.UniformPoints.Points.Any(uniformPoint => this.GetArcCenterAtGivenSplinePosition(this.Spline.Start).Distance(uniformPoint) < this.RoundingRadius - Tolerance);
		}


		/// <summary>
		/// Steps forward and returns the first parameter whose arc centre is too close to a sample
		/// lying beyond it, or NaN. The do-while tests the start even past specialEndParameter:
		/// start 0, step 0.25 and end 1 test 0, 0.25, 0.5 and 0.75. stepSize must be positive for
		/// the loop to end.
		/// </summary>
		public double GetNextInaccurateParameterWithCollision(double currentParameter, double stepSize, double specialEndParameter)
		{
			int GetStartIndex(double parameter)
			{
				var index = this.UniformPoints.Parameters.FindIndex(para => para > parameter + 1e-8);
				// With no later sample, the index is Count, so the scan is empty and reports no
				// collision.
				if (index < 0) return this.UniformPoints.Parameters.Count;
				return index;
			}
			bool HasCollision(double parameter)
			{
				var arcCenter = GetArcCenterAtGivenSplinePosition(parameter);
				for (var i = GetStartIndex(parameter); i < this.UniformPoints.Points.Count; i++)
					if (arcCenter.Distance(this.UniformPoints.Points[i]) < this.RoundingRadius - Tolerance)
						return true;
				return false;
			}
			do
			{
				if (HasCollision(currentParameter)) return currentParameter;
				currentParameter += stepSize;
			} while (currentParameter < specialEndParameter);
			return double.NaN;
		}

		/// <summary>
		/// Walks back from the spline end, checking all samples. For the range 0 to 1 and step 0.3
		/// it tests 1, 0.7, 0.4 and 0.1, then throws if every one collides.
		/// </summary>
		public double GetLastInaccurateParameterWithoutCollision(double stepSize)
		{
			bool DoesNotHaveCollision(double parameter)
			{
				var arcCenter = GetArcCenterAtGivenSplinePosition(parameter);
				var hasCollision = false;
				for (var i = 0; i < this.UniformPoints.Points.Count && !hasCollision; i++)
					hasCollision = arcCenter.Distance(this.UniformPoints.Points[i]) < this.RoundingRadius - Tolerance;
				return !hasCollision;
			}

			var sgtParam = this.Spline.End;
			do
			{
				if (DoesNotHaveCollision(sgtParam)) return sgtParam;
				sgtParam -= stepSize;
			} while (sgtParam >= this.Spline.Start);

			throw new Exception("Cannot not find start of rounding at end of spline.");
		}

		/// <summary>
		/// Tests Start, then each step while it stays below Spline.End; NaN means every tested
		/// parameter collides.
		/// </summary>
		public double GetFirstInaccurateParameterWithoutCollision(double stepSize)
		{
			bool DoesNotHaveCollision(double parameter)
			{
				var arcCenter = GetArcCenterAtGivenSplinePosition(parameter);
				var hasCollision = false;
				for (var i = 0; i < this.UniformPoints.Points.Count && !hasCollision; i++)
					hasCollision = arcCenter.Distance(this.UniformPoints.Points[i]) < this.RoundingRadius - Tolerance;
				return !hasCollision;
			}
			var currentParameter = this.Spline.Start;
			do
			{
				if (DoesNotHaveCollision(currentParameter)) return currentParameter;
				currentParameter += stepSize;
			} while (currentParameter < this.Spline.End);
			return double.NaN;
		}


		public IPoint GetArcCenterAtGivenSplinePosition(double currentParameter)
		{
			var currentTangentNormal = this.Spline.GetPointTangentNormal(currentParameter);
			return currentTangentNormal.Point.Translate(currentTangentNormal.Normal.Multiply(this.RoundingRadius));
		}

		public bool TangentialArcCollidesWithSpline(double currentParameter)
		{
			var arcCenter = GetArcCenterAtGivenSplinePosition(currentParameter);
			// With no projection, Nearest?.Distance is null and the lifted comparison null <
			// radius is false.
			var minDistance = GetProjectionCollection(this.Spline.Point(currentParameter), arcCenter).Nearest?.Distance;
			return minDistance < this.RoundingRadius;
		}

		public double GetSplineParameterForArcEndPoint(double currentParameter)
		{
			var currentTangentNormal = this.Spline.GetPointTangentNormal(currentParameter);
			var currentArcCenter = currentTangentNormal.Point.Translate(currentTangentNormal.Normal.Multiply(this.RoundingRadius));
			var projections = currentArcCenter.ProjectOn(this.Spline).ToList();
			projections.Add(new Projection(this.Spline.EndPoint, currentArcCenter.Distance(this.Spline.EndPoint), this.Spline.End));
			// Candidates are projections of the arc centre, plus the spline end, that lie off the
			// tangent point and within the radius. The largest parameter wins, and Max throws if
			// none qualifies.
			return projections.Where(x => x.Point.Distance(currentTangentNormal.Point) > 1e-8 && x.Point.Distance(currentArcCenter) < this.RoundingRadius + 1e-10).Max(x => x.Parameter);
		}

		private ProjectionCollection GetProjectionCollection(IPoint currentSplinePoint, IPoint currentArcCenter)
		{
			// Excludes the tangent point itself. Both spline ends are always added, so the nearest
			// distance also covers them.
			var projections = currentArcCenter.ProjectOn(this.Spline).Where(x => x.Point.Distance(currentSplinePoint) > 1e-8).ToList();
			projections.Add(new Projection(this.Spline.StartPoint, currentArcCenter.Distance(this.Spline.StartPoint), this.Spline.Start));
			projections.Add(new Projection(this.Spline.EndPoint, currentArcCenter.Distance(this.Spline.EndPoint), this.Spline.End));
			return new ProjectionCollection(projections);
		}
	}
}
