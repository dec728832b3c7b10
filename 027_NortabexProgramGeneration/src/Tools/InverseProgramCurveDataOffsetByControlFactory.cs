/*
 * Builds inverse program data for a profile-wheel contour-parallel technology. The track curves
 * are rounded with the primary tool radius and then offset by the negated radius. An index map
 * links each offset curve to its track curve, and it is kept in step while arcs that rounding
 * added are accounted for. The injected arc deleter then receives that map, and the result pairs
 * NC curves built from its output with the unchanged track and the map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Tools.Offset;
using Nortabex.Geometry.Tools.Rounding;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Common.Exceptions;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ToolCollection.Common;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;

namespace Nortabex.ProgramGeneration.Tools
{
	public class InverseProgramCurveDataOffsetByControlFactory
	{
		#region Constructors

	

		public InverseProgramCurveDataOffsetByControlFactory(IToolArcsDeleter correctionTools)
		{
			CorrectionTools = correctionTools;
		}

		#endregion

		#region Properties

		private IToolArcsDeleter CorrectionTools { get; }

		#endregion

		#region Methods

		public InverseProgramCurveData CreateInverseProgramData(ProfileWheelContourParallelTechnologyData technologyData, List<IContourCurve> trackCurves, List<IContourCurve> originalCurves)
		{
			// The offset is the negated tool radius. The same radius drives rounding and also
			// picks out which arcs count as rounding arcs further down.
			var offset = -technologyData.ToolContainer.PrimaryTool.Radius;
			var cuttingRadius = technologyData.ToolContainer.PrimaryTool.Radius;

			var strategy = new SetDirectionStrategyWithRawProfile(originalCurves.OfType<ICurve>().ToList());

			var roundContour = new RoundCurves(trackCurves.OfType<ICurve>().ToList(), cuttingRadius, true, TypeOfContour.Open, strategy);
			roundContour.Round();

			var toolOffset = new ToolOffset(roundContour.RoundedCurves, offset, 0,new OffsetCurveFactory(new NoOffsetFeedScaling()));
			var toolOffsetCurves = toolOffset.GetToolOffsetCurves();

			// Indices in this list are lowered in place, and the same list is later handed to the
			// deleter and returned as NcCurveCorrespondingTcpTrackCurveIndex. tmp counts the arcs
			// already treated as removed, so later positions are shifted back by that count.
			var tmpCorrespondingIndex = toolOffset.CorrespondingIndex;
			var tmp = 0;

			// An arc whose radius matches the cutting radius within 1e-08 is treated as a rounding
			// arc. The indices are sorted ascending, which the running shift in tmp relies on.
			var listArcIndexToRemove = roundContour.RoundedCurves.Where(x => x is Arc arc && Math.Abs(arc.Radius - cuttingRadius) < 1e-08)
				.Select(x => roundContour.RoundedCurves.IndexOf(x)).OrderBy(x => x);

			foreach (var index in listArcIndexToRemove)
			{
				var arc = roundContour.RoundedCurves[index];
				// Only rounding arcs with no equal arc (tolerance 1e-10) in the track shift the
				// map; an arc already present in the track leaves the indices alone.
				if (trackCurves.Count(x => x is Arc arc1 && arc1.IsEqual((Arc)arc, 1e-10)) == 0)
				{
					// Example: new rounding arcs at indices 2 and 5. First newIndex is 2, so
					// entries above 2 drop by one. Then newIndex is 5-1=4, so entries above 4 drop
					// by one.
					var newIndex = index - tmp;
					for (int i = 0; i < tmpCorrespondingIndex.Count; i++)
					{
						if (tmpCorrespondingIndex[i] > newIndex)
							tmpCorrespondingIndex[i]--;
					}
					tmp++;
				}
			}
			toolOffsetCurves =
				CorrectionTools.DeleteToolArcs(originalCurves.OfType<ICurve>().ToList(), toolOffsetCurves, cuttingRadius, tmpCorrespondingIndex);
			// If the deleter leaves no curves, generation stops with ConfigurationNotSupported.
			if (toolOffsetCurves.Count == 0)
				throw new ProgramGenerationException(ProgramGenerationError.ConfigurationNotSupported);

			return new InverseProgramCurveData
			{
				NumericalControlCurves = ProgramGenerationTools.CreateINumericalControlCurves(toolOffsetCurves.OfType<IContourCurve>().ToList(), NcCurveType.Profile),
				TcpTrack = trackCurves,
				NcCurveCorrespondingTcpTrackCurveIndex = tmpCorrespondingIndex
			};
		}

		#endregion
	}
}
