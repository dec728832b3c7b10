using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Common.Data {
	/// <summary>
	/// Contains the following geometrical data across domains:
	/// <para>
	/// 
	/// - Profile
	/// </para>
	/// <para>
	/// 
	/// - Tcp Track
	/// </para>
	/// <para>
	/// 
	/// - Nc Track
	/// </para>
	/// </summary>
	public interface IProgramCurveData
	{
		/// <summary>
		/// Read only profile curves
		/// </summary>
		IReadOnlyList<ICurve> Profile { get; set; }

		/// <summary>
		/// Tcp track curves
		/// </summary>
		List<ITcpTrackCurve> TcpTrack { get; set; }

		/// <summary>
		/// Nc track curves
		/// </summary>
		List<INumericalControlCurve> NcTrack { get; set; }

		/// <summary>
		/// Curve to dresser translation
		/// </summary>
		IVector CurveTranslation { get; set; }
	}
}
