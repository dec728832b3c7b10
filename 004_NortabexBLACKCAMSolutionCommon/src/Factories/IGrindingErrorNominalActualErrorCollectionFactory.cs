/*
 * Produces an INominalActualErrorCollection from a program node together with its
 * IAdditionalProfileProgramData through one Create method.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IGrindingErrorNominalActualErrorCollectionFactory
    {
        INominalActualErrorCollection Create(IProgramNode observableNode, IAdditionalProfileProgramData additionalProgramData);
    }
}
