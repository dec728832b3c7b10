/*
 * Builds an animator for a program node from its program data.
 */
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Common.Programs;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface INcAnimatorFactory
    {
        INcAnimator Create(IProgramNode node, ProgramData programData);
    }
}
