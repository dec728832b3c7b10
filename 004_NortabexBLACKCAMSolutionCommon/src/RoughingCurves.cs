/*
 * Holds the initial and target roughing profiles. The raw lists are kept as passed, while
 * InitialProfile and TargetProfile start as separate copies that can be replaced, so edits to the
 * working lists leave the raw lists intact. The base InputCurves receives the target list, so
 * Curves returns a copy of the raw target curves.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
	public class RoughingCurves : InputCurves, IRoughingCurves
	{
		public RoughingCurves(List<IContourCurve> initialProfile, List<IContourCurve> targetProfile) : base(targetProfile)
		{
			RawInitialProfile = initialProfile;
			InitialProfile    = new List<IContourCurve>(initialProfile);
			RawTargetProfile  = targetProfile;
			TargetProfile     = new List<IContourCurve>(targetProfile);
			// New instances start with neither the start nor the end modified.
			TypeOfModifiedStartEnd = TypeOfModifiedStartEnd.NoModification;
		}
		public List<IContourCurve> RawInitialProfile { get; }
		public List<IContourCurve> InitialProfile { get; set; }
		public List<IContourCurve> RawTargetProfile { get; }
		public List<IContourCurve> TargetProfile { get; set; }
		public bool IsStandardInitialProfile { get; set; }
		public TypeOfModifiedStartEnd TypeOfModifiedStartEnd { get; set; }
	}


}
