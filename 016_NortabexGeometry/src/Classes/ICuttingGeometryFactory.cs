/*
 * Declares a factory that maps a read-only curve list to another read-only curve list.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Classes
{
	public interface ICuttingGeometryFactory
	{
		IReadOnlyList<ICurve> Create(IReadOnlyList<ICurve> curves);
	}
}
