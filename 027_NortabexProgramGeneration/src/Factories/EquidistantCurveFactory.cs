/*
 * Turns a base tool-center track into three groups of numerical-control passes, each pass being
 * one list of profile curves. Roughing passes start at the SwitchToSmoothing offset and grow by
 * the roughing infeed, smoothing passes start at EndAllowance and grow by the smoothing infeed,
 * and sparking-out passes repeat the EndAllowance offset. GetEquidistantCurves stores the
 * technology data in a property that every helper reads, so it must run before them. Each offset
 * pass rounds the track, offsets it and replaces its feeds, or uses the track unchanged when the
 * offset is near zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ProgramGeneration.Tools;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Offset;
using Nortabex.Geometry.Tools.Rounding;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;

namespace Nortabex.ProgramGeneration.Factories
{
	public class EquidistantCurveFactory
	{
		/// <summary>
		/// Shared state for all helpers, overwritten on each GetEquidistantCurves call, so
		/// concurrent calls on one instance would interfere.
		/// </summary>
		private WorkpieceProfileEquidistantTechnologyData EquidistantTechnologyData { get; set; }

		public (List<List<INumericalControlCurve>> roughingCurves, List<List<INumericalControlCurve>> smoothingCurves, List<List<INumericalControlCurve>> sparkingOutCurves) GetEquidistantCurves(List<IContourCurve> baseTcpTrack,
			WorkpieceProfileEquidistantTechnologyData technologyData)
		{
			EquidistantTechnologyData = technologyData;
			//Reset direction

			var reversedCurve = EquidistantTechnologyData.FromLeftToRight
				? baseTcpTrack.ToList()
				: baseTcpTrack.ReverseDirection();

			reversedCurve = ProfileCorrectionTools.ReplaceFeed(reversedCurve, -3, -1);
			// All three groups read the same prepared track, and the returned tuple order differs
			// from the order in which they are built.
			var sparkingOutNcCurves = GetSparkingOutCurves(reversedCurve);
			var smoothingNcCurves = GetSmoothingCurves(reversedCurve);
			//Return list of all ncCurves
			return (GetRoughingCurves(reversedCurve), smoothingNcCurves, sparkingOutNcCurves);
		}

		private List<List<INumericalControlCurve>> GetSparkingOutCurves(List<IContourCurve> baseTrack)
		{
			double currentOffset = EquidistantTechnologyData.EndAllowance;

			var offsetCurves = GetOffsetCurves(baseTrack, currentOffset);
			var ncCurvesSparkingOut = new List<List<INumericalControlCurve>>();
			// The offset is computed once, and every sparking-out pass is built from that same
			// offset list.
			for (int i = 0; i < EquidistantTechnologyData.NumberOfSparkingOutPasses; i++)
			{
				ncCurvesSparkingOut.Add(ProgramGenerationTools.CreateINumericalControlCurves(offsetCurves, NcCurveType.Profile));
			}
			return ncCurvesSparkingOut;
		}

		private List<List<INumericalControlCurve>> GetSmoothingCurves(List<IContourCurve> baseTrack)
		{
			var ncCurvesSmoothing = new List<List<INumericalControlCurve>>();
			// Example: SwitchToSmoothing 0.1, EndAllowance 0.02 and infeed 0.03 give ceil(2.67) =
			// 3 passes, at offsets 0.02, 0.05 and 0.08. Equal allowances give no passes.
			int numberOfPasses = (int)Math.Ceiling((EquidistantTechnologyData.SwitchToSmoothing -
													EquidistantTechnologyData.EndAllowance) /
													EquidistantTechnologyData.InfeedAmountSmoothing);

			void MakeCurves()
			{
				for (int i = 0; i < numberOfPasses; i++)
				{
					double currentOffset = EquidistantTechnologyData.EndAllowance + i * EquidistantTechnologyData.InfeedAmountSmoothing;
					AddOffsetCurves(ncCurvesSmoothing, baseTrack, currentOffset);
				}
			}

			MakeCurves();
			return ncCurvesSmoothing;
		}

		private List<List<INumericalControlCurve>> GetRoughingCurves(List<IContourCurve> baseTrack)
		{
			var ncCurvesRoughing = new List<List<INumericalControlCurve>>();
			// Example: StartAllowance 0.5, SwitchToSmoothing 0.1 and infeed 0.2 give 2 passes, at
			// 0.1 and 0.3, so offsets rise with the index.
			int numberOfPasses = (int)Math.Ceiling((EquidistantTechnologyData.StartAllowance -
													EquidistantTechnologyData.SwitchToSmoothing) /
													EquidistantTechnologyData.InfeedAmountRoughing);

			void MakeCurves()
			{
				for (int i = 0; i < numberOfPasses; i++)
				{
					double currentOffset = EquidistantTechnologyData.SwitchToSmoothing + i * EquidistantTechnologyData.InfeedAmountRoughing;
					AddOffsetCurves(ncCurvesRoughing, baseTrack, currentOffset);
				}
			}

			MakeCurves();
			return ncCurvesRoughing;
		}

		private void AddOffsetCurves(List<List<INumericalControlCurve>> curves, List<IContourCurve> baseTrack, double currentOffset)
		{
			// Offsets at or below 1e-10, including negative ones, use the base track as is.
			// Offsets up to 1e-6 also return the track unchanged from GetOffsetCurves.
			if (currentOffset > 1e-10)
			{
				var offsetCurves = GetOffsetCurves(baseTrack, currentOffset);
				curves.Add(ProgramGenerationTools.CreateINumericalControlCurves(offsetCurves, NcCurveType.Profile));
				return;
			}

			curves.Add(ProgramGenerationTools.CreateINumericalControlCurves(baseTrack, NcCurveType.Profile));
		}


		private List<IContourCurve> GetOffsetCurves(List<IContourCurve> curves, double offset)
		{
			if (Math.Abs(offset) > 1e-6)
			{
				// The contour is rounded with the offset as radius before the tool offset, and is
				// treated as an open pass.
				var roundCurve = new RoundCurves(curves.OfType<ICurve>().ToList(), offset, true, TypeOfContour.Open);
				roundCurve.Round(false);
				// ToolOffset is given the negated offset, applied to the rounded curves.
				var offsetCurve = new ToolOffset(roundCurve.RoundedCurves, -offset, 0, new OffsetCurveFactory(new NormalOffsetFeedScaling()));
				return ProfileCorrectionTools.ReplaceFeed(offsetCurve.GetToolOffsetCurves().OfType<IContourCurve>().ToList(), -3, -1);
			}
			return curves;
		}
	}
}
