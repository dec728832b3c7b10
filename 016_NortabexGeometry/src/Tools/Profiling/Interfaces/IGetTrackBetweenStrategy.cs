/*
 * Declares a strategy that returns contour curves for the span from lastContactChange to
 * currentContactChange.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IGetTrackBetweenStrategy
	{
		List<IContourCurve> GetTrackCurvesBetween(IContactChange lastContactChange, IContactChange currentContactChange);
	}
}
