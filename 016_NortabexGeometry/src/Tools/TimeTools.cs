/*
 * Estimates machining time by adding up the profiling time of each curve at a feed carried along
 * the path. The feed resets to the maximum on engage moves and takes the partner curve's own feed
 * when it is positive. Otherwise it keeps the previous value. The contact-point mode also scales
 * that feed by a radius ratio for pairs of arcs.
 */
using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Interfaces;
using System.Linq;
using Nortabex.Geometry.Extensions;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Tools
{
	[ExcludedFromCodeAnalysis]
	public static class TimeTools
	{
		public static double EstimateProfilingTimeForSpeedOfContactPointMode(double maxFeed, CurvePairCollection<INumericalControlCurve> curves)
		{
			return EstimateProfilingTimeInternal(maxFeed, curves, GetFeedCorrection);
		}

		public static double EstimateProfilingTime(double maxFeed, CurvePairCollection<INumericalControlCurve> curves)
		{
			return EstimateProfilingTimeInternal(maxFeed, curves, curve => 1);
		}

		private static double GetFeedCorrection(ICurvePair<INumericalControlCurve> curve)
		{
			if (!(curve is Arc contourArc) || !(curve.Partner is Arc partnerArc))
			{
				return 1;
			}

			// Example: a contour arc of radius 5 paired with an arc of radius 10 gives a factor of
			// 0.5. A partner feed of 1000 then becomes 500.
			return contourArc.Radius / partnerArc.Radius;
		}

		private static double EstimateProfilingTimeInternal(double maxFeed, CurvePairCollection<INumericalControlCurve> curves, Func<ICurvePair<INumericalControlCurve>, double> feedCorrectionCalculator)
		{
			double feed = maxFeed;
			double time = 0;

			for (int i = 0; i < curves.Count(); i++)
			{
				var curve = curves.ElementAt(i);

				feed = GetCurrentFeed(maxFeed, feed, feedCorrectionCalculator(curve), curve.Partner);

				time += curve.GetProfilingTime(feed);
			}

			return time;
		}

		private static double GetCurrentFeed(double maxFeed, double lastFeed, double feedCorrectionFactor, INumericalControlCurve correspondingNcCurve)
		{
			if (correspondingNcCurve != null)
			{
				// An engage move runs at the maximum feed whatever the correction factor is.
				if (correspondingNcCurve.NcType.HasFlag(NcCurveType.Engage))
				{
					return maxFeed;
				}

				if (correspondingNcCurve.Feed > 0)
				{
					return correspondingNcCurve.Feed * feedCorrectionFactor;
				}
			}

			// A missing partner or a non-positive feed keeps the previous feed. The first curve in
			// that case uses maxFeed.
			return lastFeed;
		}
	}
}
