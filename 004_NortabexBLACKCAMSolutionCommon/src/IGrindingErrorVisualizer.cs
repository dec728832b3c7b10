/*
 * Attaches an error protocol, built from additional profile program data, to a program node.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IGrindingErrorVisualizer
    {
        void AddErrorProtocol(IProgramNode observableNode, IAdditionalProfileProgramData additionalProgramData);
    }
}
