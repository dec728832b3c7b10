/*
 * Lists the grinding analysis result codes, numbered by position. NoError is 0 and
 * ErrorReadingFile is 10, so inserting a member shifts every later value.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.OutOfRoundGrindingAnalysis
{
	public enum GrindingAnalysisError
	{
		NoError,
		NoElements,
		InvalidElements,
		ContourNotClose,
		SortingContourFailed,
		Selfintersection,
		InnerCorners,
		NoStartPointFound,
		UnknownError,
		RotationCenterOutsideOfContour,
		ErrorReadingFile,
	}
}
