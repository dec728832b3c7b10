/*
 * Splits one closed border into two at a horizontal segment. Create runs fixed steps in order: a
 * subclass finds the horizontal from the first curve's end point to the nearest border crossing on
 * its side. CutOpen cuts the border's curve list at that crossing and collects the curves on each
 * side. CreateBorders closes each half with a straight line. Finally the active border in the
 * shared list is replaced by the two halves. The left and right subclasses differ only in the side
 * searched and in which half counts as upper.
 */
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
	public abstract class SeparatedBorderCreator
	{
		protected abstract SeparatedBorderBundle CreateBorders(ProfileBundle profileBundle, SeparatedBorder activeSeparatedBorder);

		protected abstract ProfileBundle CutOpen(ICurve firstCurve, SeparatedBorder activeSeparatedBorder, Line2D horizontal);
		protected abstract Line2D GetHorizontal(ICurve firstCurve, SeparatedBorder activeSeparatedBorder);

		/// <summary>
		/// Each step feeds the next: the horizontal's far end is the cut point, and the two curve
		/// lists become the new borders, so the order cannot change. The caller's list is changed
		/// in place.
		/// </summary>
		public void Create(ICurve firstCurve, SeparatedBorder activeSeparatedBorder, List<SeparatedBorder> separatedBorders)
		{
			Line2D horizontal = GetHorizontal(firstCurve, activeSeparatedBorder);
			ProfileBundle profileBundle = CutOpen(firstCurve, activeSeparatedBorder, horizontal);

			SeparatedBorderBundle borderBundle = CreateBorders(profileBundle, activeSeparatedBorder);

			RemoveActiveBorderAndAddNewlyBuiltBorders(activeSeparatedBorder, separatedBorders, borderBundle);
		}

		/// <summary>
		/// Holds the two borders built from one split. CreateBorders in both subclasses sets both
		/// halves, so neither is null when Create adds them.
		/// </summary>
		protected class SeparatedBorderBundle
		{
			public SeparatedBorderBundle(SeparatedBorder upper = null, SeparatedBorder lower = null)
			{
				Upper = upper;
				Lower = lower;
			}

			public SeparatedBorder Upper { get; }
			public SeparatedBorder Lower { get; }
		}

		/// <summary>
		/// Holds the two curve runs on either side of the cut. The lists themselves are still
		/// mutable, and CreateBorders appends a closing line to each.
		/// </summary>
		protected class ProfileBundle
		{
			public ProfileBundle(List<ICurve> upper = null, List<ICurve> lower = null)
			{
				Upper = upper;
				Lower = lower;
			}

			public List<ICurve> Upper { get; }
			public List<ICurve> Lower { get; }
		}

		/// <summary>
		/// Intersects the curve with every contour curve and returns all hits as parameters on the
		/// given curve (Parameter1), flattened into one list. The list is empty when nothing
		/// crosses.
		/// </summary>
		public static List<double> GetParameters(ICurve2D curve, List<ICurve2D> contour)
		{
			double contactTolerance = 0.0000001;

			return
			   contour.Select(x => new AdvancedIntersection2DWithContacts(curve, x, contactTolerance))
				   .Select(x => x.Parameter1)
				  .Flatten().ToList();
		}

		/// <summary>
		/// List.Remove drops only the first equal entry. The halves are appended at the end rather
		/// than at the active border's old position.
		/// </summary>
		protected void RemoveActiveBorderAndAddNewlyBuiltBorders(SeparatedBorder activeSeparatedBorder, List<SeparatedBorder> separatedBorders, SeparatedBorderBundle borderBundle)
		{
			separatedBorders.Remove(activeSeparatedBorder);
			separatedBorders.Add(borderBundle.Upper);
			separatedBorders.Add(borderBundle.Lower);
		}

		/// <summary>
		/// Only start and end points are compared. First throws on an empty list.
		/// </summary>
		protected static double GetMostLeftXValue(List<ICurve2D> curves)
		{
			var points = curves.Select(x => x.StartPoint).ToList();
			var endPoints = curves.Select(x => x.EndPoint).ToList();
			points.AddRange(endPoints);
			return points.OrderBy(x => x.X).First().X;
		}

		protected static double GetMostRightXValue(List<ICurve2D> curves)
		{
			var points = curves.Select(x => x.StartPoint).ToList();
			var endPoints = curves.Select(x => x.EndPoint).ToList();

			points.AddRange(endPoints);
			return points.OrderByDescending(x => x.X).First().X;
		}

		/// <summary>
		/// Builds a ray from the border's leftmost X to the point, at the point's height. It then
		/// keeps the crossing nearest the point on its left. The point itself lies on the border,
		/// and the 1e-07 margin keeps that self-hit out. For example, a point at x = 10 with hits
		/// at x = 2, 7 and 10 leaves the 2 and 7 hits. First throws when no crossing remains.
		/// </summary>
		protected static Line2D GetHorizontalLeft(IPoint significantPoint, List<ICurve2D> curves)
		{
			var newLine = new Line(new Point(GetMostLeftXValue(curves), significantPoint.Y), significantPoint);

			var newLineOver = newLine.ToLine2D();

			var parameters = GetParameters(newLineOver, curves);
			var positiveParameter = parameters.Where(x => newLineOver.Point(x).X < significantPoint.X - 1e-07).OrderByDescending(x => x).First();

			return new Line2D(newLineOver.Point(positiveParameter), significantPoint.ToPoint2D());
		}

		/// <summary>
		/// Mirror of GetHorizontalLeft: the ray runs from the point to the rightmost X, and the
		/// smallest parameter right of the point is taken.
		/// </summary>
		protected static Line2D GetHorizontalRight(IPoint significantPoint, List<ICurve2D> curves)
		{
			var newLine = new Line(significantPoint, new Point(GetMostRightXValue(curves), significantPoint.Y));

			var newLineOver = newLine.ToLine2D();

			var parameters = GetParameters(newLineOver, curves);
			var positiveParameter = parameters.Where(x => newLineOver.Point(x).X > significantPoint.X + 1e-07).OrderBy(x => x).First();

			return new Line2D(significantPoint.ToPoint2D(), newLineOver.Point(positiveParameter));
		}

		/// <summary>
		/// Cuts the list in place at the point. It returns the piece ending at the point and the
		/// piece starting there.
		/// </summary>
		public static (ICurve firstCutLeft, ICurve secondCutLeft) CutOpenAndReturnIndices(List<ICurve> borderCurves, IPoint cuttingPoint)
		{
			double tolerance = 1e-08;

			// Curves no longer than 1e-07 are ignored, so a degenerate sliver at the point cannot
			// add a third candidate.
			var curves = borderCurves.Where(x => x.Length > 1e-07).ToList();
			var candidates = curves.Where(x => Curve2DFactory.CreateCurve2D(x).IsPointOnCurve(cuttingPoint.ToPoint2D(), tolerance)).ToList();

			// A single candidate means the point lies inside one curve. That curve is replaced by
			// its two split pieces at the same index, so the circular order of the border is kept.
			if (candidates.Count == 1)
			{
				ICurve candidate = candidates.First();

				// The index is looked up in the unfiltered list, because that is the list being
				// edited.
				var index = borderCurves.FindIndex(x => x.IsEqual(candidate, 1e-10));

				borderCurves.RemoveAt(index);

				var cutCurve = GeometryCoreTools.SplitCurve((IContourCurve)candidate, cuttingPoint, tolerance);
				// If the split does not yield exactly two pieces, the candidate is put back at its
				// original index.
				if (cutCurve.Count == 2)
				{
					borderCurves.InsertRange(index, cutCurve);
					return (borderCurves[index], borderCurves[index + 1]);
				}

				borderCurves.Insert(index, candidate);
				return (null, null);
			}

			// Two candidates mean the point is a joint between curves. No split is needed; the
			// curve ending there comes first and the one starting there second.
			if (candidates.Count == 2)
			{
				var thirdCurve = candidates.FirstOrDefault(x => x.EndPoint.IsEqual(cuttingPoint, 1e-07));
				var firstCurve = candidates.FirstOrDefault(x => x.StartPoint.IsEqual(cuttingPoint, 1e-07));

				if (firstCurve != null && thirdCurve != null && thirdCurve != firstCurve)
					return (thirdCurve, firstCurve);

				return (null, null);
			}

			// Zero or more than two candidates give no cut; callers must not slice the border
			// with these nulls.
			return (null, null);
		}
	}

	public class SeparatedBorderCreatorLeft : SeparatedBorderCreator
	{
		protected override SeparatedBorderBundle CreateBorders(ProfileBundle profileBundle, SeparatedBorder activeSeparatedBorder)
		{
			// Each half is open between its last end point and its first start point, and the
			// straight line appended here closes it. The second line takes the first one in its
			// reference list, linking the two lines that run along the same cut.
			var referencedLine1 = new ReferencedLine(new List<ReferencedLine>(), new Line(profileBundle.Upper.Last().EndPoint, profileBundle.Upper.First().StartPoint), Tag.NoTag, true);
			var referencedLine2 = new ReferencedLine(new List<ReferencedLine> { referencedLine1 }, new Line(profileBundle.Lower.Last().EndPoint, profileBundle.Lower.First().StartPoint), Tag.NoTag, false);

			profileBundle.Upper.Add(referencedLine1);
			profileBundle.Lower.Add(referencedLine2);

			return new SeparatedBorderBundle(
				new SeparatedBorder(profileBundle.Upper, activeSeparatedBorder.OriginalBorderCurves),
				new SeparatedBorder(profileBundle.Lower, activeSeparatedBorder.OriginalBorderCurves));
		}

		protected override ProfileBundle CutOpen(ICurve firstCurve, SeparatedBorder activeSeparatedBorder, Line2D horizontalLeft)
		{
			var borderCurves = activeSeparatedBorder.Curves;

			// For the left creator, the cut lies at the horizontal's left end, the crossing found
			// by GetHorizontalLeft.
			IPoint cuttingPoint = horizontalLeft.StartPoint.ToPoint(0);

			(ICurve cutLeftIndexOne, ICurve cutLeftIndexTwo) = CutOpenAndReturnIndices(borderCurves, cuttingPoint);
			// Without a cut the halves cannot be found, so the split fails instead of slicing at
			// index -1.
			if (cutLeftIndexOne == null || cutLeftIndexTwo == null)
				throw new System.Exception();

			// Indices are searched only after the cut, since inserting the split pieces shifts
			// later positions.
			var indexFirstCurve = borderCurves.FindIndex(x => x.IsEqual(firstCurve, 1e-10));

			var indexAfterFirstCurve = borderCurves.GetNextIndexCircular(indexFirstCurve);

			var indexLowerEnd = borderCurves.FindIndex(x => x == cutLeftIndexOne);
			var indexUpperEnd = borderCurves.FindIndex(x => x == cutLeftIndexTwo);
			// Upper runs circularly from just after the first curve to the piece ending at the
			// cut. Lower runs from the piece starting at the cut back round to the first curve.
			var upperPart = DockablePointFactoryHelper.GetCurvesFromIndexUntilIndexCircular(indexAfterFirstCurve, indexLowerEnd, borderCurves);
			var lowerPart = DockablePointFactoryHelper.GetCurvesFromIndexUntilIndexCircular(indexUpperEnd, indexFirstCurve, borderCurves);

			return new ProfileBundle(upperPart, lowerPart);
		}

		protected override Line2D GetHorizontal(ICurve firstCurve, SeparatedBorder activeSeparatedBorder)
		{
			var curves = activeSeparatedBorder.Curves.Select(Curve2DFactory.CreateCurve2D).ToList();
			return GetHorizontalLeft(firstCurve.EndPoint, curves);
		}
	}

	/// <summary>
	/// Same as the left creator, except that the crossing is searched to the right and the upper
	/// and lower runs swap roles.
	/// </summary>
	public class SeparatedBorderCreatorRight : SeparatedBorderCreator
	{
		protected override SeparatedBorderBundle CreateBorders(ProfileBundle profileBundle, SeparatedBorder activeSeparatedBorder)
		{
			var referencedLine1 = new ReferencedLine(new List<ReferencedLine>(), new Line(profileBundle.Upper.Last().EndPoint, profileBundle.Upper.First().StartPoint), Tag.NoTag, true);
			var referencedLine2 = new ReferencedLine(new List<ReferencedLine> { referencedLine1 }, new Line(profileBundle.Lower.Last().EndPoint, profileBundle.Lower.First().StartPoint), Tag.NoTag, false);

			profileBundle.Upper.Add(referencedLine1);
			profileBundle.Lower.Add(referencedLine2);

			return new SeparatedBorderBundle(
				new SeparatedBorder(profileBundle.Upper, activeSeparatedBorder.OriginalBorderCurves),
				new SeparatedBorder(profileBundle.Lower, activeSeparatedBorder.OriginalBorderCurves));
		}

		protected override ProfileBundle CutOpen(ICurve firstCurve, SeparatedBorder activeSeparatedBorder, Line2D horizontal)
		{
			var borderCurves = activeSeparatedBorder.Curves;

			// For the right creator, the cut lies at the horizontal's right end, the crossing
			// found by GetHorizontalRight.
			IPoint cuttingPoint = horizontal.EndPoint.ToPoint(0);

			(ICurve cutRightFirst, ICurve cutRightSecond) = CutOpenAndReturnIndices(borderCurves, cuttingPoint);
			if (cutRightFirst == null || cutRightSecond == null)
				throw new System.Exception();

			var indexFirstCurve = borderCurves.FindIndex(x => x.IsEqual(firstCurve, 1e-10));

			var indexAfterFirstCurve = borderCurves.GetNextIndexCircular(indexFirstCurve);

			var indexCutOne = borderCurves.FindIndex(x => x == cutRightFirst);
			var indexCutTwo = borderCurves.FindIndex(x => x == cutRightSecond);

			// Upper now starts at the piece after the cut and wraps round to the first curve.
			// Lower runs from after the first curve to the piece ending at the cut, mirroring the
			// left case.
			var upperPart = DockablePointFactoryHelper.GetCurvesFromIndexUntilIndexCircular(indexCutTwo, indexFirstCurve, borderCurves);
			var lowerPart = DockablePointFactoryHelper.GetCurvesFromIndexUntilIndexCircular(indexAfterFirstCurve, indexCutOne, borderCurves);

			return new ProfileBundle(upperPart, lowerPart);
		}

		protected override Line2D GetHorizontal(ICurve firstCurve, SeparatedBorder activeSeparatedBorder)
		{
			var curves = activeSeparatedBorder.Curves.Select(Curve2DFactory.CreateCurve2D).ToList();
			// The first curve's end point lies on the border, and the horizontal starts there.
			return GetHorizontalRight(firstCurve.EndPoint, curves);
		}
	}
}
