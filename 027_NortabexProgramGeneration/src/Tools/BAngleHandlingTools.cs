/*
 * Shifts, reads, thins and locates B angles on lists of numerical control and contour curves. All
 * methods work in place, use NaN for "no angle", and compare feeds and angles with a 1e-6
 * tolerance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.ProgramGeneration.Tools
{
	[ExcludedFromCodeAnalysis]
	public static class BAngleHandlingTools
	{

		/// <summary>
		/// Walking backward lets each curve copy its predecessor's angle before that predecessor is
		/// overwritten. Earlier curves whose feed equals skipFeed are stepped over, but index 0 is
		/// used even if its feed matches. Curves fed at -3.0 keep their own angle. Example: [a, b,
		/// c] becomes [NaN, a, b]. The list must be non-empty.
		/// </summary>
		public static List<INumericalControlCurve> ShiftBAngles(this List<INumericalControlCurve> curves, double skipFeed = -3.0)
		{
			for (int i = curves.Count - 1; i > 0; i--)
			{
				if (Math.Abs(curves[i].Feed - (-3.0)) > 1e-6)
				{
					int step = 1;
					while (i - step > 0 && Math.Abs(curves[i - step].Feed - skipFeed) < 1e-6)
						step++;
					if (i - step >= 0)
					{
						curves[i].BAngle = curves[i - step].BAngle;
					}
				}
			}
			curves[0].BAngle = double.NaN;

			return curves;
		}

		public static List<IContourCurve> ShiftBAngles(List<IContourCurve> profileCurves, double skipFeed = -3.0)
		{
			// This loop also visits index 0, where the i - step >= 0 check stops a read at -1.
			for (int i = profileCurves.Count - 1; i >= 0; i--)
			{
				if (Math.Abs(profileCurves[i].Feed - (-3.0)) > 1e-6)
				{
					int step = 1;
					while (i - step > 0 && Math.Abs(profileCurves[i - step].Feed - skipFeed) < 1e-6)
						step++;
					if (i - step >= 0)
					{
						profileCurves[i].BAngle = profileCurves[i - step].BAngle;
					}
				}
			}
			profileCurves[0].BAngle = double.NaN;

			return profileCurves;
		}

		public static Tuple<double,double> ReadLeftRightBAngle(List<IContourCurve> profileCurves, double baseBAngle)
		{
			double leftBAngle = double.IsNaN(baseBAngle) ? 0.0 : baseBAngle;

			// This picks the last curve with an angle, so the right angle is the profile's final
			// valued angle, else baseBAngle, else 0.
			var valuedFirstBAngle = profileCurves.LastOrDefault(cc => !double.IsNaN(cc.BAngle));
			double rightBAngle = valuedFirstBAngle != null ? valuedFirstBAngle.BAngle : double.IsNaN(baseBAngle) ? 0.0 : baseBAngle;

			return new Tuple<double, double>(leftBAngle, rightBAngle);
		}

		/// <summary>
		/// Keeps an angle only where it differs from the last kept one, so only changes remain:
		/// [10, 10, NaN, 20, 20] becomes [10, NaN, NaN, 20, NaN]. The first curve is never altered.
		/// </summary>
		public static void CleanBAngles(this List<INumericalControlCurve> curves)
		{
			if (curves.Count > 0)
			{
				int index = 0;
				double referenceBAngle = curves[index].BAngle;
				index++;
				while (index < curves.Count)
				{
					if (!double.IsNaN(curves[index].BAngle))
					{
						if (Math.Abs(curves[index].BAngle - referenceBAngle) > 1e-6 || double.IsNaN(referenceBAngle))
							referenceBAngle = curves[index].BAngle;
						else
							curves[index].BAngle = double.NaN;
					}
					else
						curves[index].BAngle = double.NaN;
					index++;
				}
			}
		}

		/// <summary>
		/// Finds the first valued curve, or the last one in reverse, then walks from it toward the
		/// front, or the end, to the nearest angle-less curve whose feed is not ignoreFeedIndex. It
		/// returns -1 if there is none. Example: angles [NaN, NaN, 5], feeds [1, -1, 1], ignore -1
		/// gives 0.
		/// </summary>
		public static int GetPreviousIndexOfFirstValuedBAngle(this List<INumericalControlCurve> ncCurves, double ignoreFeedIndex = -1, bool reverseDirection = false)
		{
			if (!reverseDirection)
			{
				for (int i = 0; i < ncCurves.Count; i++)
				{
					if (!double.IsNaN(ncCurves[i].BAngle))
					{
						for (; i >= 0; i--)
						{
							if ((double.IsNaN(ncCurves[i].BAngle) && Math.Abs(ncCurves[i].Feed - ignoreFeedIndex) > 1e-6))
								return i;
						}

						return -1;
					}
				}
			}
			else
			{
				for (int i = ncCurves.Count - 1; i >= 0; i--)
				{
					if (!double.IsNaN(ncCurves[i].BAngle))
					{
						for (; i < ncCurves.Count; i++)
						{
							if ((double.IsNaN(ncCurves[i].BAngle) && Math.Abs(ncCurves[i].Feed - ignoreFeedIndex) > 1e-6))
								return i;
						}

						return -1;
					}
				}
			}

			return -1;
		}


	}
}
