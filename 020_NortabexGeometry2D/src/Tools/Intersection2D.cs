/*
 * Computes intersection points between 2D lines and arcs. Only each line's start point and
 * direction and each arc's centre and radius are used, and points are not limited to any range
 * along them. Intersection picks a pairwise solver by runtime type and copies its points into a
 * new list. Each solver builds and returns a fresh list. The angular tolerance decides parallel
 * lines and line tangency. The linear tolerance decides when shapes lie too far apart to meet.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;
using System;
using System.Collections.Generic;

namespace Nortabex.Geometry2D.Tools
{
	public class Intersection2D
	{
		/// <summary>
		/// Any curve that is not a Line2D is cast to Arc2D. A line–arc pair in either order reaches
		/// IntersectionLineArc with the line first.
		/// </summary>
		public static List<IPoint2D> Intersection(ICurve2D curve1, ICurve2D curve2, double linearTolerance = 1E-8, double angularTolerance = 1E-8)
		{
			List<IPoint2D> intersectionPoints = new List<IPoint2D>();

			if (curve1 is Line2D)
			{
				if (curve2 is Line2D)
				{
					intersectionPoints.AddRange(IntersectionLineLine((Line2D)curve1, (Line2D)curve2, angularTolerance));
				}
				else
				{
					intersectionPoints.AddRange(IntersectionLineArc((Line2D)curve1, (Arc2D)curve2, linearTolerance, angularTolerance));
				}
			}
			else if (curve2 is Line2D)
			{
				intersectionPoints.AddRange(IntersectionLineArc((Line2D)curve2, (Arc2D)curve1, linearTolerance, angularTolerance));
			}
			else
			{
				intersectionPoints.AddRange(IntersectionArcArc((Arc2D)curve1, (Arc2D)curve2, linearTolerance));
			}

			return intersectionPoints;
		}

		public static List<IPoint2D> IntersectionLineLine(Line2D line1, Line2D line2, double angularTolerance = 1E-8)
		{
			double angle = line1.Direction.EnclosedAngle(line2.Direction);
			// A NaN angle or one within tolerance of 0 or π counts as parallel and yields no
			// points, even for coincident lines.
			if (Double.IsNaN(angle) || angle < angularTolerance || Math.PI - angle < angularTolerance)          // the lines are parallel, no intersection points
			{
				return new List<IPoint2D>();
			}

			// When one direction is nearly axis-parallel, its fixed coordinate gives the other
			// line's parameter directly. For example, line1 vertical through x=2 and line2 from
			// (0,0) along (1,1) give multiple=2 and the point (2,2).
			if (Math.Abs(line1.Direction.X) < 1E-8)
			{
				double multiple = (line1.StartPoint.X - line2.StartPoint.X) / line2.Direction.X;
				return new List<IPoint2D>() { line2.StartPoint.Translate(line2.Direction.Multiply(multiple)) };
			}
			else if (Math.Abs(line1.Direction.Y) < 1E-8)
			{
				double multiple = (line1.StartPoint.Y - line2.StartPoint.Y) / line2.Direction.Y;
				return new List<IPoint2D>() { line2.StartPoint.Translate(line2.Direction.Multiply(multiple)) };
			}
			else if (Math.Abs(line2.Direction.X) < 1E-8)
			{
				double multiple = (line2.StartPoint.X - line1.StartPoint.X) / line1.Direction.X;
				return new List<IPoint2D>() { line1.StartPoint.Translate(line1.Direction.Multiply(multiple)) };
			}
			else if (Math.Abs(line2.Direction.Y) < 1E-8)
			{
				double multiple = (line2.StartPoint.Y - line1.StartPoint.Y) / line1.Direction.Y;
				return new List<IPoint2D>() { line1.StartPoint.Translate(line1.Direction.Multiply(multiple)) };
			}

			// Cramer's rule on s1 + t·d1 = s2 + u·d2: t is the cross product (s2−s1)×d2 divided by
			// d1×d2. For s1=(0,0), d1=(1,1), s2=(2,0), d2=(−1,1) this gives 2/2 = 1, so the point
			// is (1,1).
			double multipleLine1 = (-line1.StartPoint.X * line2.Direction.Y + line1.StartPoint.Y * line2.Direction.X + line2.StartPoint.X * line2.Direction.Y - line2.StartPoint.Y * line2.Direction.X)
				/ (line2.Direction.Y * line1.Direction.X - line2.Direction.X * line1.Direction.Y);

			return new List<IPoint2D>() { line1.StartPoint.Translate(line1.Direction.Multiply(multipleLine1)) };
		}

		public static List<IPoint2D> IntersectionLineArc(Line2D line, Arc2D arc, double linearTolerance = 1E-8, double angularTolerance = 1E-8)
		{
			double distance = line.Distance(arc.Center);
			if (distance - arc.Radius > linearTolerance)
			{
				return new List<IPoint2D>();
			}

			IPoint2D projectedPoint = line.ProjectPointOnCurve(arc.Center);

			// For r=5 and distance 3, sin(alpha)=0.8, so helper=4 is the half-chord. If distance
			// exceeds the radius within tolerance, Acos gives NaN. The comparison below is then
			// false, so only the projected point is returned.
			double alpha = Math.Acos(distance / arc.Radius);

			if (alpha > angularTolerance)
			{
				double helper = arc.Radius * Math.Sin(alpha);

				IVector2D vector = line.Direction.Normalize().Multiply(helper);

				return new List<IPoint2D>() { projectedPoint.Translate(vector), projectedPoint.Translate(vector.Multiply(-1.0)) };
			}
			else
			{
				return new List<IPoint2D>() { projectedPoint };
			}
		}

		public static List<IPoint2D> IntersectionArcArc(Arc2D arc1, Arc2D arc2, double linearTolerance = 1E-8)
		{
			// No points when the circles are separated or one lies inside the other, beyond the
			// tolerance.
			if (arc1.Center.Distance(arc2.Center) - arc1.Radius - arc2.Radius > linearTolerance
				|| Math.Abs(arc1.Radius - arc2.Radius) - arc1.Center.Distance(arc2.Center) > linearTolerance)
			{
				return new List<IPoint2D>();
			}

			Vector2D direction = new Vector2D(arc1.Center, arc2.Center);

			// u is the fraction along the centre line where the common chord crosses it. Centres
			// (0,0) and (6,0) with both radii 5 give u=0.5 and lengthh=4, so the points are (3,4)
			// and (3,−4).
			double u = 0.5 * ((Math.Pow(arc1.Radius, 2.0) - Math.Pow(arc2.Radius, 2.0)) / Math.Pow(direction.Length, 2.0) + 1.0);

			// Coincident centres with equal radii make this 0/0.
			if (Double.IsNaN(u)) return new List<IPoint2D>();

			IVector2D u2d = direction.Multiply(u);

			double lengthh = Math.Sqrt(Math.Pow(arc1.Radius, 2.0) - Math.Pow(u2d.Length, 2.0));
			IVector2D hv = new Vector2D(-direction.Y, direction.X).Normalize();

			List<IPoint2D> intersectionPoints = new List<IPoint2D>()
			{
				arc1.Center.Translate(u2d).Translate(hv.Multiply(lengthh))
			};

			// A near-zero half-chord means tangency, so only one point is kept.
			if (lengthh > 1E-12)
			{
				intersectionPoints.Add(arc1.Center.Translate(u2d).Translate(hv.Multiply(-lengthh)));
			}

			return intersectionPoints;
		}
	}
}
