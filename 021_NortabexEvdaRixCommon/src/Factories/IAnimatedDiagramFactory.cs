/*
 * Turns a program's ProgramData into an animated diagram.
 */
using Nortabex.EvdaRix.Common.Programs;
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IAnimatedDiagramFactory
    {
        IAnimatedDiagram CreateAnimatedDiagram(ProgramData data);
    }
}
