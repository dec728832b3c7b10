/*
 * Holds the saved state of a profile workpiece program. The shared program fields go to
 * ProgramDataData. This class keeps the tool TCP string, the marker, wheel, workpiece and NC
 * graphs, and the list of contour graphs. The constructor sets every value once, and the get-only
 * properties only read them.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class ProfileWorkpieceProgramDataData : ProgramDataData
	{
		/// <summary>
		/// The base receives the arguments in a different order than they arrive here:
		/// spatialDiagramPerspectiveData is passed last, after ncTrack.
		/// </summary>
		public ProfileWorkpieceProgramDataData(
			string toolTcp,
			DisplayableGraphData markerData,
			DisplayableGraphData wheel2DData,
			DisplayableGraphData wheel3DData,
			DisplayableGraphData workpiece2DData,
			DisplayableGraphData workpiece3DData,
			DisplayableGraphData ncGraphData,
			SpatialDiagramPerspectiveData spatialDiagramPerspectiveData,
			IReadOnlyList<DisplayableGraphData> contourGraphsData,
			string programName,
			string ncCode,
			string ncCodeComment,
			IReadOnlyList<TrackCurveData> track,
			IReadOnlyList<NumericalControlCurveData> ncTrack)
			: base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
		{
			this.ToolTcp = toolTcp;
			this.Wheel2DData = wheel2DData;
			this.Wheel3DData = wheel3DData;
			this.Workpiece2DData = workpiece2DData;
			this.Workpiece3DData = workpiece3DData;
			this.NcGraphData = ncGraphData;
			this.ContourGraphsData = contourGraphsData;
			this.MarkerData = markerData;
		}

		public string ToolTcp { get; }
		public DisplayableGraphData MarkerData { get; }
		public DisplayableGraphData Wheel2DData { get; }
		public DisplayableGraphData Wheel3DData { get; }
		public DisplayableGraphData Workpiece2DData { get; }
		public DisplayableGraphData Workpiece3DData { get; }
		public DisplayableGraphData NcGraphData { get; }
		public IReadOnlyList<DisplayableGraphData> ContourGraphsData { get; }
	}
}
