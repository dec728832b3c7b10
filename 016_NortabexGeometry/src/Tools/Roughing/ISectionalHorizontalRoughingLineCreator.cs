/*
 * Declares a creator that turns border curves, an infeed amount and a tool into a list of
 * SectionalHorizontalRoughingLines.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Roughing
{
	public interface ISectionalHorizontalRoughingLineCreator
	{
		List<SectionalHorizontalRoughingLines> CreateSectionalHorizontalRoughingLines(
			List<ICurve> border, double infeedAmount, IProfilingTool tool);
	}
}
