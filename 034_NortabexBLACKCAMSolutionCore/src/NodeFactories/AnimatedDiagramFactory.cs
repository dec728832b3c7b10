using System;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.NodeFactories
{
    /// <summary>
    /// The animated diagram of a loaded program node. No animated diagram class is in this build (it belongs to the
    /// view); program nodes hang under designers, which the licence check drops when no dongle enables them.
    /// </summary>
    public class AnimatedDiagramFactory : IAnimatedDiagramFactory
    {
        public IAnimatedDiagram CreateAnimatedDiagram(IProgramData data) => throw new NotSupportedException("No animated diagram class is in this build.");
    }
}
