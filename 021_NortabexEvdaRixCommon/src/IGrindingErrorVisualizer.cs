/*
 * Adds an error protocol to a program node, using its profile program data.
 */
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Common.Programs;

namespace Nortabex.EvdaRix.Common
{
    public interface IGrindingErrorVisualizer
    {
        void AddErrorProtocol(IProgramNode observableNode, ProfileProgramData data);
    }
}
