/*
 * Converts diagrams to and from DiagramData. Two further methods build workpiece diagrams, of a
 * profile or an out-of-round kind, from that data.
 */
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    public interface IDiagramMapper
    {
        DiagramData ToDiagramData(IDiagram diagram);

        IDiagram ToDiagram(DiagramData diagramData);

        IWorkpieceDiagram CreateWorkpieceProfileDiagram(DiagramData diagramData);

        IWorkpieceDiagram CreateOutOfRoundDiagram(DiagramData diagramData);
    }
}
