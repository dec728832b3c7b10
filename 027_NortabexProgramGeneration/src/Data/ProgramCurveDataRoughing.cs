using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Data;
using System.Collections.Generic;

namespace Nortabex.ProgramGeneration.Data
{
	/// <summary>
	/// This class contains the geometric data of a roughing <see cref="Nortabex.ProgramGeneration.Data.ProgramData"/>.
	/// </summary>
	/// <seealso cref="Nortabex.ProgramGeneration.Data.ProgramCurveData" />
	public class ProgramCurveDataRoughing : ProgramCurveData, IProgramCurveDataRoughing
	{
		/// <summary>
		/// Gets or sets the additional data.
		/// </summary>
		/// <value>
		/// The additional data.
		/// </value>
		public IRoughingCurves RoughingCurves { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramCurveDataRoughing"/> class.
		/// </summary>
		/// <param name="profile">The profile.</param>
		/// <param name="track">The track.</param>
		/// <param name="ncTrack">The nc track.</param>
		/// <param name="curveTranslation">The curve translation.</param>
		/// <param name="roughingCurves">The roughing curves.</param>
		public ProgramCurveDataRoughing(IReadOnlyList<ICurve> profile = null, List<ITcpTrackCurve> track = null,
			List<INumericalControlCurve> ncTrack = null, IVector curveTranslation = null,
			IRoughingCurves roughingCurves = null) : base(profile, track, ncTrack, curveTranslation)
		{
			// Without roughing curves, two empty contour lists are used. RoughingCurves is
			// therefore never null after construction.
			RoughingCurves =
				roughingCurves ??
				new RoughingCurves(new List<IContourCurve>(), new List<IContourCurve>());
		}
	}
}
