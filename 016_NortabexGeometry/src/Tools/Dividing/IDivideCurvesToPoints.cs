/*
 * Declares a contract that exposes its curves as a mutable list and turns them into points on
 * Divide.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Dividing
{
	public interface IDivideCurvesToPoints
	{
		List<ICurve> Curves { get; }

		List<IPoint> Divide();
	}
}
