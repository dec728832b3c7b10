using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.ProgramGeneration.Common.Data;
using System.Collections.Generic;

namespace Nortabex.ProgramGeneration.Data
{
	/// <summary>
	/// This class contains the geometric data of a <see cref="ProgramData"/>.
	/// </summary>
	/// <seealso cref="Nortabex.ProgramGeneration.Common.Data.IProgramCurveData" />
	public class ProgramCurveData : IProgramCurveData
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramCurveData" /> class.
		/// </summary>
		/// <param name="profile">The profile.</param>
		/// <param name="track">The track.</param>
		/// <param name="ncTrack">The nc track.</param>
		/// <param name="curveTranslation">The curve translation.</param>
		public ProgramCurveData(IReadOnlyList<ICurve> profile = null, List<ITcpTrackCurve> track = null,
			List<INumericalControlCurve> ncTrack = null, IVector curveTranslation = null)
		{
			// Null arguments become empty collections and a zero vector, so later First()/Add
			// calls never meet a null track. Lists that are passed in are stored as given, so the
			// caller's list is the one that later appends change.
			Profile = profile ?? new List<ICurve>();
			TcpTrack = track ?? new List<ITcpTrackCurve>();
			NcTrack = ncTrack ?? new List<INumericalControlCurve>();
			CurveTranslation = curveTranslation ?? new Vector(0, 0, 0);
		}

		/// <summary>
		/// Gets or sets the profile.
		/// </summary>
		/// <value>
		/// The profile.
		/// </value>
		public IReadOnlyList<ICurve> Profile { get; set; }

		/// <summary>
		/// Gets or sets the TCP track.
		/// </summary>
		/// <value>
		/// The TCP track.
		/// </value>
		public List<ITcpTrackCurve> TcpTrack { get; set; }

		/// <summary>
		/// Gets or sets the nc track.
		/// </summary>
		/// <value>
		/// The nc track.
		/// </value>
		public List<INumericalControlCurve> NcTrack { get; set; }

		/// <summary>
		/// Gets or sets the curve translation.
		/// </summary>
		/// <value>
		/// The curve translation.
		/// </value>
		public IVector CurveTranslation { get; set; }
	}
}
