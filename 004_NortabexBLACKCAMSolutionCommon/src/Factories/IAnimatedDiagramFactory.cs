/*
 * Turns generated program data into an animated diagram.
 */
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IAnimatedDiagramFactory
    {
        IAnimatedDiagram CreateAnimatedDiagram(IProgramData data);
    }
}
