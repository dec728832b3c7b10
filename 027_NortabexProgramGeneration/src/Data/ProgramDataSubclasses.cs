/*
 * Holds the results of generating three kinds of program for display. Each constructor passes the
 * name, NC code, its comment, curve data and perspective to its base with TypeOfContour.Open
 * fixed, so callers can't choose the contour type. Each constructor also keeps the object its view
 * draws. The two profile classes differ only in their animation collection type, and both pass
 * additional profile data on. The roughing class derives from ProgramData, takes no additional
 * data, and keeps the tool TCP point beside its animation graphs.
 */
using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Data
{
    public class ProfileWorkpieceProgramData: ProfileProgramData   {

		public ProfileWorkpieceProgramData(
			[NotNull] string programName, 
			[NotNull] string ncCode, 
			[NotNull] string ncCodeComment, 
			[NotNull] AnimationGraphsProfileWorkpiece displayableCollection,
            [CanBeNull] IProgramCurveData programCurveData, 
			[CanBeNull]AdditionalProfileProgramData additionalProfileProgramData, 
			SpatialDiagramPerspective spatialDiagramPerspective) 
			: base(TypeOfContour.Open, programName, ncCode, ncCodeComment, programCurveData, additionalProfileProgramData, spatialDiagramPerspective)
		{
			// The NotNull mark only informs code analysis; nothing here checks the argument for
			// null.
			DisplayableCollection = displayableCollection;
		}

		[NotNull]
		public AnimationGraphsProfileWorkpiece DisplayableCollection { get; }
	}

	public class ProfileWheelProgramData : ProfileProgramData
	{
		public ProfileWheelProgramData(
			[NotNull] string programName, 
			[NotNull] string ncCode, 
			[NotNull] string ncCodeComment, 
			[NotNull] AnimationGraphsProfileWheel displayableCollection,
			[CanBeNull] IProgramCurveData programCurveData, 
			[CanBeNull] AdditionalProfileProgramData additionalProfileProgramData, 
			SpatialDiagramPerspective spatialDiagramPerspective) 
			: base(TypeOfContour.Open, programName, ncCode, ncCodeComment, programCurveData, additionalProfileProgramData, spatialDiagramPerspective)
		{
			DisplayableCollection = displayableCollection;
		}

		[NotNull]
		public AnimationGraphsProfileWheel DisplayableCollection { get; }
	}

	public class ProfileWheelRoughingProgramData : ProgramData
	{
		/// <summary>
		/// Only programCurveData may be null; every other reference argument is marked non-null.
		/// </summary>
		public ProfileWheelRoughingProgramData(
			[NotNull] string programName, 
			[NotNull] string ncCode, 
			[NotNull] string ncCodeComment,
			[NotNull] IPoint toolTcp,
			[CanBeNull] IProgramCurveData programCurveData, 
			SpatialDiagramPerspective spatialDiagramPerspective,
			[NotNull]AnimationGraphsRoughingWheel animationGraphsRoughingWheel) 
			: base(TypeOfContour.Open, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
		{
			// Stored as passed.
			ToolTcp = toolTcp;
			AnimationGraphsRoughingWheel = animationGraphsRoughingWheel;
		}

		[NotNull]
		public IPoint ToolTcp { get; }

		[NotNull]
		public AnimationGraphsRoughingWheel AnimationGraphsRoughingWheel { get; }
	}
}
