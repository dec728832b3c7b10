/*
 * NUnit assertion helpers that compare geometry produced by tests with expected values within
 * tolerances. Points are compared by distance and vectors by the angle between them.
 * AssertThatCurvesAreEqual picks a line, arc or B-spline comparison from the runtime type of the
 * expected curve; each of these starts from the start and end point check, and the contour arc and
 * B-spline variants also compare feed and B angle. List helpers walk curves pair by pair. A
 * separate string check parses each curve's ToString text and matches it against expected
 * descriptions in either direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Roughing;
using NUnit.Framework;

namespace Nortabex.Testing.Tools
{
	[ExcludedFromCodeAnalysis]
	public static class AssertTools
	{
		/// <summary>
		/// The message is built before the test runs, so both points are formatted even when the
		/// assertion passes.
		/// </summary>
		public static void AssertThatPointsAreEqual(IPoint actual, IPoint expected, double distance = 1E-10)
		{
			String message = "Points are not equal within " + distance + "\r\n\tExpected point:\t" + expected.ToString(11) + "\r\n\tActual point:\t" + actual.ToString(11);
			Assert.IsTrue(actual.IsEqual(expected, distance), message);
		}

		/// <summary>
		/// Assert.IsTrue throws on failure, so a start point mismatch stops the method before the
		/// end points are checked.
		/// </summary>
		public static void AssertThatStartEndPointsAreEqual(ICurve actual, ICurve expected, double distance = 1E-10)
		{
			String message = "Start points are not equal within " + distance + "\r\n\tExpected point:\t" + expected.StartPoint + "\r\n\tActual point:\t" + actual.StartPoint;
			Assert.IsTrue(expected.StartPoint.IsEqual(actual.StartPoint, distance), message);

			message = "End points are not equal within " + distance + "\r\n\tExpected point:\t" + expected.EndPoint + "\r\n\tActual point:\t" + actual.EndPoint;
			Assert.IsTrue(expected.EndPoint.IsEqual(actual.EndPoint, distance), message);
		}

		public static void AssertThatPoint2DAreEqual(IPoint2D actualPoint, IPoint2D expectedPoint, double distance = 1E-10)
		{
			String message = "Points are not equal within " + distance + "\r\n\tExpected point:\t" + expectedPoint + "\r\n\tActual point:\t" + actualPoint;
			Assert.IsTrue(actualPoint.IsEqual(expectedPoint, distance), message);
		}

		/// <summary>
		/// Only the absolute angle from GetIntersectionAngle is tested against the tolerance in
		/// radians; no length is compared here.
		/// </summary>
		public static void AssertThatVectorsAreEqual(IVector actualVector, IVector expectedVector, double angle = 1E-6)
		{
			String message = "Vectors are not equal within " + angle + "rad\r\n\tExpected vector:\t" + expectedVector + "\r\n\tActual vector:\t" + actualVector;
			Assert.IsTrue(Math.Abs(actualVector.GetIntersectionAngle(expectedVector)) < angle, message);
		}

		public static void AssertThatVector2DAreEqual(IVector2D actualVector, IVector2D expectedVector, double angle = 1E-6)
		{
			String message = "Vectors are not equal within " + angle + "rad\r\n\tExpected vector:\t" + expectedVector + "\r\n\tActual vector:\t" + actualVector;
			Assert.IsTrue(Math.Abs(actualVector.EnclosedAngle(expectedVector)) < angle, message);
		}

		/// <summary>
		/// Only consecutive pairs are checked. Three curves give the checks 0→1 and 1→2, and the
		/// end of the last curve is not compared with the start of the first. An empty list or a
		/// single curve asserts nothing.
		/// </summary>
		public static void AssertThatCurvesHaveNoGaps<T>(List<T> curves, double tolerance = 1E-10) where T : ICurve
		{
			for (Int32 index = 0; index < curves.Count - 1; ++index)
			{
				String message = "Gap between curve " + index + " (" + curves[index].EndPoint + ") and curve " + (index + 1) + " (" + curves[index + 1].StartPoint + ").";
				Assert.IsTrue(curves[index].EndPoint.IsEqual(curves[index + 1].StartPoint, tolerance), message);
			}
		}

		public static void AssertThatSpecialPurgeProfilePointsAreEqual(SpecialRoughingProfilePoint actual, SpecialRoughingProfilePoint expected)
		{
			AssertThatPointsAreEqual(expected.Point, actual.Point);
			Assert.That(expected.Type, Is.EqualTo(actual.Type));
			Assert.That(expected.TypeOfProfile, Is.EqualTo(actual.TypeOfProfile));
		}

		/// <summary>
		/// A section matches when its start and end profile points agree on position, type and
		/// profile type, and the section types are equal.
		/// </summary>
		public static void AsserThatRoughingSectionsAreEqual(RoughingSection actual, RoughingSection expected)
		{
			AssertThatSpecialPurgeProfilePointsAreEqual(actual.Start, expected.Start);
			AssertThatSpecialPurgeProfilePointsAreEqual(actual.End, expected.End);
			Assert.That(actual.Type, Is.EqualTo(expected.Type));
		}

		public static void AssertThatFeedAndbAngleAreEqual(Double feed, Double bAngle, IContourCurve curve)
		{
			Assert.That(curve.Feed, Is.EqualTo(feed).Within(1E-10));
			Assert.That(curve.BAngle, Is.EqualTo(bAngle).Within(1E-10));
		}

		/// <summary>
		/// Every curve in the list is checked against the same feed and B angle, so an empty list
		/// passes.
		/// </summary>
		public static void AssertThatFeedAndbAngleAreEqual(Double feed, Double bAngle, List<IContourCurve> curves)
		{
			foreach (IContourCurve curve in curves)
				AssertThatFeedAndbAngleAreEqual(feed, bAngle, curve);
		}

		/// <summary>
		/// The IsNotNull check fails when the actual curve is not of the same base family as the
		/// expected one. The contour comparison is used only when both sides are the contour
		/// subtype; otherwise the base comparison runs. Expected types outside the three families
		/// throw a plain Exception rather than an assertion failure.
		/// </summary>
		public static void AssertThatCurvesAreEqual<T>(T expectedCurve, T actualCurve, double distance = 1E-10) where T : ICurve
		{
			if (expectedCurve is Line expectedLine)
			{
				Assert.IsNotNull(actualCurve as Line, "Wrong curve type.\r\nExpected: " + expectedCurve + "\r\nActual: " + actualCurve);
				if (expectedLine is ContourLine expectedContourLine && actualCurve is ContourLine actualContourLine)
					AssertThatContourLinesAreEqual(expectedContourLine, actualContourLine, distance);
				else
					AssertThatLinesAreEqual(expectedLine, actualCurve as Line, distance);
			}
			else if (expectedCurve is Arc expectedArc)
			{
				Assert.IsNotNull(actualCurve as Arc, "Wrong curve type.\r\nExpected: " + expectedCurve + "\r\nActual: " + actualCurve);
				if (expectedArc is ContourArc expectedContourArc && actualCurve is ContourArc actualContourArc)
					AssertThatContourArcsAreEqual(expectedContourArc, actualContourArc, distance);
				else
					AssertThatArcsAreEqual(expectedArc, actualCurve as Arc, distance);
			}
			else if (expectedCurve is BSpline expectedBSpline)
			{
				Assert.IsNotNull(actualCurve as BSpline, "Wrong curve type.\r\nExpected: " + expectedCurve + "\r\nActual: " + actualCurve);
				if (expectedBSpline is ContourBSpline expectedContourBSpline && actualCurve is ContourBSpline actualContourBSpline)
					AssertThatContourBSplineAreEqual(expectedContourBSpline, actualContourBSpline, distance);
				else
					AssertThatBSplineAreEqual(expectedBSpline, actualCurve as BSpline, distance);
			}
			else
				throw new Exception("Not supported ContourCurves");
		}

		/// <summary>
		/// Delegates to the line comparison, so only the endpoints are compared.
		/// </summary>
		public static void AssertThatContourLinesAreEqual(ContourLine expectedLine, ContourLine actualLine, double distance = 1E-10)
		{
			AssertThatLinesAreEqual(expectedLine, actualLine, distance);
		}

		public static void AssertThatLinesAreEqual(Line expectedLine, Line actualLine, double distance = 1E-10)
		{
			AssertThatStartEndPointsAreEqual(actualLine, expectedLine, distance);
		}

		public static void AssertThatContourArcsAreEqual(ContourArc expectedArc, ContourArc actualArc, double distance = 1E-10)
		{
			AssertThatArcsAreEqual(expectedArc, actualArc, distance);
			AssertThatFeedAndbAngleAreEqual(expectedArc.Feed, expectedArc.BAngle, actualArc);
		}

		/// <summary>
		/// Besides endpoints, centre and radius, the swept span End − Start is compared rather than
		/// the raw angles. Start 0 and end 1.5 match start 1 and end 2.5 on this check alone. The
		/// rotation direction must also match.
		/// </summary>
		public static void AssertThatArcsAreEqual(Arc expectedArc, Arc actualArc, double distance = 1E-10)
		{
			AssertThatStartEndPointsAreEqual(actualArc, expectedArc, distance);
			AssertThatPointsAreEqual(actualArc.Center, expectedArc.Center, distance);
			Assert.That(expectedArc.Radius, Is.EqualTo(actualArc.Radius).Within(distance));
			Assert.That(expectedArc.End - expectedArc.Start, Is.EqualTo(actualArc.End - actualArc.Start).Within(distance), "Open angle not equal:");
			Assert.That(expectedArc.RotationDirection, Is.EqualTo(actualArc.RotationDirection));
		}

		public static void AssertThatContourBSplineAreEqual(ContourBSpline expectedBSpline, ContourBSpline actualBSpline, double distance = 1E-10)
		{
			AssertThatBSplineAreEqual(expectedBSpline, actualBSpline, distance);
			AssertThatFeedAndbAngleAreEqual(expectedBSpline.Feed, expectedBSpline.BAngle, actualBSpline);
		}

		/// <summary>
		/// Knot counts must agree before the loop, because the loop indexes the actual curve with
		/// the expected curve's knot range. Knots are addressed from 1 to NbKnots.
		/// </summary>
		public static void AssertThatBSplineAreEqual(BSpline expectedBSpline, BSpline actualBSpline, double distance = 1E-10)
		{
			AssertThatStartEndPointsAreEqual(actualBSpline, expectedBSpline, distance);
			var actualCurve = actualBSpline.GaCurve;
			var expectedCurve = expectedBSpline.GaCurve;
			Assert.That(actualCurve.NbKnots(), Is.EqualTo(expectedCurve.NbKnots()));
			// Each curve is evaluated at its own knot parameters, and the resulting points are
			// compared with a fixed 1E-10 whatever distance was passed.
			for (var i = 1; i <= expectedCurve.NbKnots(); ++i)
				AssertThatPointsAreEqual(new Point(actualCurve.Value(actualCurve.BSpline().Knot(i))), new Point(expectedCurve.Value(expectedCurve.BSpline().Knot(i))), 1E-10);
		}

		/// <summary>
		/// Uses 1E-6 for the geometry, which is looser than the 1E-10 default, then requires equal
		/// LineIndex and Type.
		/// </summary>
		public static void AssertThatNumericalCurvesAreEqual(INumericalControlCurve expectedCurve, INumericalControlCurve actualCurve)
		{
			AssertThatCurvesAreEqual(expectedCurve, actualCurve, 1E-6);
			Assert.That(expectedCurve.LineIndex, Is.EqualTo(actualCurve.LineIndex), "LineIndex not equal:\r\nExpected: " + expectedCurve.LineIndex + "\r\nActual: " + actualCurve.LineIndex);
			Assert.That(expectedCurve.Type, Is.EqualTo(actualCurve.Type));
		}

		public static void AssertThatTcpTrackCurvesAreEqual(ITcpTrackCurve expectedCurve, ITcpTrackCurve actualCurve)
		{
			AssertThatCurvesAreEqual(expectedCurve, actualCurve, 1E-6);
			Assert.That(expectedCurve.CorrespondingNumericalControlCurveIndex, Is.EqualTo(actualCurve.CorrespondingNumericalControlCurveIndex),
				"CorrespondingNumericalControlCurveIndex not equal:\r\nExpected: " + expectedCurve.CorrespondingNumericalControlCurveIndex + "\r\nActual: " + actualCurve.CorrespondingNumericalControlCurveIndex);
		}

		/// <summary>
		/// Checks continuity first, so a gap is reported before any missing curve.
		/// </summary>
		public static void AssertThatCurvesAreClosedAndContainsExpected(List<String> expectedCurves, List<ICurve> actualCurves)
		{
			AssertThatCurvesHaveNoGaps(actualCurves);
			AssertThatCurvesContainsExpected(expectedCurves, actualCurves);
		}

		public static void AssertThatCurvesAreEqual<T>(List<T> expectedCurves, List<T> actualCurves) where T : ICurve
		{
			// Curves are paired by index over the expected count. Extra actual curves are not
			// compared, and a shorter actual list makes the indexer throw.
			for (Int32 index = 0; index < expectedCurves.Count; ++index)
				AssertThatCurvesAreEqual(expectedCurves[index], actualCurves[index]);
		}

		public static void AssertThatCurvesContainsExpected(List<String> expectedCurves, List<ICurve> actualCurves)
		{
			// Each description splits on single spaces. Token 0 is the curve type, tokens 1 and 2
			// are the endpoints, and tokens from 3 on are parameters.
			var expectedSplitedStrings = expectedCurves.Select(x => x.Split(' ')).ToList();
			var actualSplitedStrings = actualCurves.Select(x => x.ToString().Split(' ')).ToList();
			foreach (var expectedSplitedString in expectedSplitedStrings)
			{
				// Despite its name, true here means the expected curve has not been matched yet.
				Boolean isFound = true;
				// Only actual curves whose first token equals the expected type are candidates.
				foreach (var actualSplitedString in actualSplitedStrings.Where(x => x[0] == expectedSplitedString[0]))
				{
					// Endpoints may match in order or swapped. Expected "Line A B …" is a
					// candidate for actual "Line B A …".
					if ((expectedSplitedString[1] == actualSplitedString[1] && expectedSplitedString[2] == actualSplitedString[2])
					    || (expectedSplitedString[2] == actualSplitedString[1] && expectedSplitedString[1] == actualSplitedString[2]))
					{
						var actualParams = actualSplitedString;
						// Reversal is needed only for a swapped match with distinct endpoints.
						// When both expected endpoint tokens are equal, the forward test already
						// holds, so no reversal is done.
						if (expectedSplitedString[1] != expectedSplitedString[2] && expectedSplitedString[2] == actualSplitedString[1] && expectedSplitedString[1] == actualSplitedString[2])
							actualParams = actualCurves[actualSplitedStrings.IndexOf(actualSplitedString)].Reverse().ToString().Split(' ');
						Boolean isParamsEqual = true;
						// Parameters are compared token by token as strings, so they must be
						// formatted identically. Actual tokens beyond the expected length are
						// ignored.
						for (Int32 index = 3; index < expectedSplitedString.Length; ++index)
						{
							if (expectedSplitedString[index] != actualParams[index])
							{
								isParamsEqual = false;
								break;
							}
						}

						// The flag is cleared by any candidate with the same type and endpoints
						// whose parameters matched; later candidates do not set it again.
						if (isParamsEqual)
							isFound = false;
					}
				}

				// The message shows the original expected string, found through the reference
				// identity of its token array.
				if (isFound)
					throw new Exception("Expected curve not found:" + expectedCurves[expectedSplitedStrings.IndexOf(expectedSplitedString)]);
			}
		}
	}
}
