/*
 * Adds a direction-reversal helper for program curve data and two double-dresser program data
 * types, both fixed to an open contour. One builds on profile program data and carries its
 * animation graphs; the other builds on plain program data and adds master and slave TCP points
 * with roughing animation graphs.
 */
using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.ProgramGeneration.Common;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

// ReSharper disable InconsistentNaming

namespace Nortabex.ProgramGeneration.Data
{
	using Common.Data;
	using Nortabex.Geometry.Core.Extensions;
	using Nortabex.Geometry.Extensions;

    public static class ProgramCurveDataExtensions
    {
	    /// <summary>
	    /// Returns a new instance and leaves the input unchanged: both tracks are reversed through
	    /// their own ChangeDirection, the profile is reused, and the fourth constructor argument is
	    /// passed as null.
	    /// </summary>
	    public static ProgramCurveData ChangeDirection(this ProgramCurveData data)
	    {
		    var newTcpCurves = data.TcpTrack.ChangeDirection();

		    var newNcCurves = data.NcTrack.ChangeDirection();

		    return new ProgramCurveData(data.Profile, newTcpCurves, newNcCurves, null);
	    }

    }

    public class ProfileWheelDoubleDresserProgramData : ProfileProgramData
	{

		/// <summary>
		/// Always passes TypeOfContour.Open to the base, so callers cannot choose the contour type;
		/// the additional profile data is forwarded unchanged.
		/// </summary>
		public ProfileWheelDoubleDresserProgramData(
			[NotNull] string programName, 
			[NotNull] string ncCode, 
			[NotNull] string ncCodeComment,

			[CanBeNull] IProgramCurveData programCurveData, 
			AnimationGraphsProfileWheelDoubleDresser displayableCollection,
			[CanBeNull] IAdditionalProfileProgramData additionalProfileProgramData, 
			SpatialDiagramPerspective spatialDiagramPerspective) 
			: base(TypeOfContour.Open, programName, ncCode, ncCodeComment, programCurveData, additionalProfileProgramData, spatialDiagramPerspective)
		{
			DisplayableCollection = displayableCollection;
		}

		[NotNull]
		public AnimationGraphsProfileWheelDoubleDresser DisplayableCollection { get; }
	}

	public class ProfileWheelRoughingDoubleDresserProgramData : ProgramData
	{
		/// <summary>
		/// Fixes the contour type to Open, hands curve data and perspective to the base, then keeps
		/// both TCP points and the roughing animation graphs.
		/// </summary>
		public ProfileWheelRoughingDoubleDresserProgramData(
			[NotNull] string programName, 
			[NotNull] string ncCode, 
			[NotNull] string ncCodeComment,
			[NotNull] IPoint masterTcp,
			[CanBeNull] IProgramCurveData programCurveData, 
			SpatialDiagramPerspective spatialDiagramPerspective,
			[NotNull] AnimationGraphsRoughingWheelDoubleDresser animationGraphsRoughingWheelDoubleDresser,
			IPoint slaveTcp) 
			: base(TypeOfContour.Open, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
		{
			SpatialDiagramPerspective = spatialDiagramPerspective;
			MasterTcp = masterTcp;
			SlaveTcp = slaveTcp;
			AnimationGraphsRoughingWheelDoubleDresser = animationGraphsRoughingWheelDoubleDresser;
		}

		[NotNull]
		public IPoint MasterTcp { get; }

		[NotNull]
		public IPoint SlaveTcp { get; }

		[NotNull]
		public AnimationGraphsRoughingWheelDoubleDresser AnimationGraphsRoughingWheelDoubleDresser { get; }
	}

}
