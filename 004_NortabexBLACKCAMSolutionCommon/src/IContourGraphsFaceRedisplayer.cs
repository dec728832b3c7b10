/*
 * Redraws the given contour graphs on a diagram.
 */
using System.Collections.Generic;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
	public interface IContourGraphsFaceRedisplayer
	{
		void Redisplay(IDiagram diagram, List<IContourGraph> contourGraphs);
	}
}
