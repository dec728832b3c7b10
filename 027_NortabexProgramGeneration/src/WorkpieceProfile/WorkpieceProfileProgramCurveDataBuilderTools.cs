/*
 * Moves a whole profile by one vector taken from its left or right end, rebuilding each curve from
 * the original and its translated geometry. The vector is returned so callers can reuse it. The
 * list must be non-empty.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Extensions;


namespace Nortabex.ProgramGeneration.WorkpieceProfile
{
	[ExcludedFromCodeAnalysis]
	public static class WorkpieceProfileProgramCurveDataBuilderTools
	{

		public static List<IContourCurve> TranslateProfileToOrigin(List<IContourCurve> profileCurves, bool startPositionLeft, double maximumYProfileCoordinate, double overtravelRight, double overtravelLeft, out IVector translationVector)
		{
			IPoint reducedProfileEndPoint = startPositionLeft ? profileCurves.First().StartPoint : profileCurves.Last().EndPoint;
			// The vector joins the point (X shifted by the overtravel, maximumYProfileCoordinate,
			// 0) with the origin. For example, a left start at X = 10 with overtravelLeft 2 uses X
			// = 12.
			IVector localTranslationVector = new Geometry.Core.Classes.Vector(new Geometry.Core.Classes.Point(reducedProfileEndPoint.X - (startPositionLeft ? -overtravelLeft : overtravelRight), maximumYProfileCoordinate, 0), new Geometry.Core.Classes.Point(0, 0, 0));
			translationVector = localTranslationVector;

			return profileCurves.Select((c) =>
			{
				return Geometry.Core.Classes.PropertyCurves.PropertyCurveFactory.CreateContourCurve(c, c.Translate(localTranslationVector));
			}).ToList();
		}

	}
}
