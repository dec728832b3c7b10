/*
 * Creates an INcAnimator from an IProgramNode paired with an IProgramData instance.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface INcAnimatorFactory
    {
        INcAnimator Create(IProgramNode node, IProgramData programData);
    }
}
