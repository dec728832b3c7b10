using System;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.BLACKCAMSolution.Core.NodeFactories
{
    /// <summary>
    /// The animator of a loaded program node. No animator class is in this build (it belongs to the view); program
    /// nodes hang under designers, which the licence check drops when no dongle enables them.
    /// </summary>
    public class NcAnimatorFactory : INcAnimatorFactory
    {
        public INcAnimator Create(IProgramNode node, IProgramData programData) => throw new NotSupportedException("No NC animator class is in this build.");
    }
}
