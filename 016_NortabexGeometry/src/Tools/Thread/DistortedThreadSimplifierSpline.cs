/*
 * Turns a distorted profile into curves in four stages. Points whose following X values match
 * within 1e-09 are removed first. The list is then cut at direction changes, and each piece is cut
 * again at heights and lows. Equal neighbours within 1e-12 are dropped from every piece, and the
 * injected spline converter turns the sections into curves.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Geometry.Tools.Thread
{
	public class DistortedThreadSimplifierSpline : IDistortedThreadSimplifier
	{
		public DistortedThreadSimplifierSpline(IConverterSplines splineConverter)
		{
			SplineConverter = splineConverter;
		}

		private IConverterSplines SplineConverter { get; }

		public List<ICurve> GetSimplifiedDistortedProfileCurves(List<IPoint> distortedProfile)
		{
			List<List<IPoint>> SplitHeightsAndLows(List<List<IPoint>> points)
			{
				var result = new List<List<IPoint>>();
				foreach (var section in points)
				{
					result.AddRange(section.SplitAtHeightsAndLows());
				}

				return result;
			}

			void RemoveEqualPoints(List<List<IPoint>> points)
			{
				for (int index = 0; index < points.Count; index++)
				{
					points[index] = points[index].RemoveEqualFollowingPoints(1e-12);
				}
			}

			// An empty profile returns an empty curve list before any splitting is attempted.
			if (distortedProfile.Count <= 0)
			{
				return new List<ICurve>();
			}

			// The order matters: the X pass runs on the whole list, while the finer 1e-12 pass
			// runs afterwards on each final section.
			var heightsAndLowersSplitted = SplitHeightsAndLows(SplitAtDirectionChange(distortedProfile.RemoveXEqualFollowingPoints(1e-09)));
			RemoveEqualPoints(heightsAndLowersSplitted);
			return heightsAndLowersSplitted.ConvertPointsToCurves(SplineConverter);
		}

		/// <summary>
		/// Collects the pieces from SplitAtDirectionChanges into a list that SplitHeightsAndLows
		/// then splits further.
		/// </summary>
		private List<List<IPoint>> SplitAtDirectionChange(List<IPoint> pointLists)
		{
			var splitted = new List<List<IPoint>>();
			splitted.AddRange(pointLists.SplitAtDirectionChanges());

			return splitted;
		}
	}
}
