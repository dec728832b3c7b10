/*
 * Creates help graphs from one curve or many, a variant that can't be selected or captured, and
 * principal axis graphs as a sequence.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
	public interface IHelpGraphFactory
	{
		IHelpGraph CreateHelp(ICurve curve);

		IReadOnlyList<IHelpGraph> CreateHelp(IEnumerable<ICurve> curves);

		IHelpGraph CreateHelpNotSelectableNotCapturing(ICurve curve);

		IEnumerable<IHelpGraph> CreatePrincipalAxis();
	}
}
