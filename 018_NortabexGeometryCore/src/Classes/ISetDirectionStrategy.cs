/*
 * Contract for reordering or orienting a list of curves to a requested direction, with a separate
 * entry point for open profiles taking a vertical direction.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Enumeration;

namespace Nortabex.Geometry.Core.Classes
{
	public interface ISetDirectionStrategy
	{
		List<T> SetDirection<T>(List<T> sortedCurves, Direction direction) where T : ICurve;
		List<T> SetDirectionForOpen<T>(List<T> profile, VerticalDirection direction) where T : ICurve;
	}
}
