/*
 * Holds the input and working state for a roughing calculation: the grinding wheel plus the
 * initial and target profiles. Each profile is kept both as the list passed in and as a separate
 * working list that callers may replace. Errors for either profile are recorded in settable
 * properties, and HasError reports whether either differs from NoError.
 */
using Nortabex.ProgramGeneration.Common.Exceptions;
using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using System.Collections.Generic;

namespace Nortabex.ProgramGeneration.Roughing
{
	public class RoughingCurves : IRoughingCurves
	{
		public RoughingCurves(GrindingWheel grindingWheel, List<IContourCurve> initialProfile, List<IContourCurve> targetProfile)
		{
			RawInitialProfile = initialProfile;
			// The constructor copies the list into a new one holding the same curve objects.
			// Adding or removing curves in InitialProfile therefore leaves RawInitialProfile
			// unchanged, and TargetProfile is copied the same way below.
			InitialProfile = new List<IContourCurve>(initialProfile);
			RawTargetProfile = targetProfile;
			TargetProfile = new List<IContourCurve>(targetProfile);
			GrindingWheel = grindingWheel;
			// Only the initial-profile error is set here. TargetProfileError keeps its enum
			// default until a caller assigns it.
			InitialProfileError = ProgramGenerationError.NoError;
			TypeOfModifiedStartEnd = TypeOfModifiedStartEnd.NoModification;
		}

		public List<IContourCurve> RawInitialProfile { get; }
		public List<IContourCurve> InitialProfile { get; set; }
		public List<IContourCurve> RawTargetProfile { get; }
		public List<IContourCurve> TargetProfile { get; set; }
		public GrindingWheel GrindingWheel { get; }
		public ProgramGenerationError InitialProfileError { get; set; }
		public ProgramGenerationError TargetProfileError { get; set; }
		public bool HasError => InitialProfileError != ProgramGenerationError.NoError || TargetProfileError != ProgramGenerationError.NoError;
		public bool IsStandardInitialProfile { get; set; }
		public TypeOfModifiedStartEnd TypeOfModifiedStartEnd { get; set; }
	}
}
