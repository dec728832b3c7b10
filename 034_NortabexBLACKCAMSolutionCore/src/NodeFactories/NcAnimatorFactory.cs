using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Core.Animation;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.NodeFactories
{
    /// <summary>
    /// The animator of a program node: it moves the tool of the node's animated diagram (set before) along the
    /// program's TCP track, from the start of each track curve to the end of the last.
    /// </summary>
    public class NcAnimatorFactory : INcAnimatorFactory
    {
        public INcAnimator Create(IProgramNode node, IProgramData programData)
        {
            var track = programData.ProgramCurveData.TcpTrack;
            return new NcAnimator(node.Diagram as IAnimatedDiagram, track.Select(x => x.StartPoint).Concat(track.Skip(track.Count - 1).Select(x => x.EndPoint)).ToList());
        }
    }
}
