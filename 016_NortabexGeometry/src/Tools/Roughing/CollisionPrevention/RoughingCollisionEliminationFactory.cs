/*
 * Builds a RoughingCollisionElimination after removing Corner curves from both profiles, passing
 * the other arguments through unchanged.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Tools;
using System.Linq;

namespace Nortabex.Geometry.Tools.Roughing.CollisionPrevention
{
    public class RoughingCollisionEliminationFactory
    {
        public RoughingCollisionElimination CreateRoughingCollisionElimination(IProfilingTool profilingTool, List<ICurve> initialProfileFromLeft, List<ICurve> targetProfileFromLeft, IndexedTcpTrackFuserFactory tcpTrackFuserFactory, double infeedAmount)
        {
            // ToList gives the eliminator its own filtered lists, separate from the caller's.
            return new RoughingCollisionElimination(profilingTool,
                initialProfileFromLeft.Where(x => !(x is Corner)).ToList(), targetProfileFromLeft.Where(x => !(x is Corner)).ToList(), tcpTrackFuserFactory, infeedAmount);
        }
    }
}
