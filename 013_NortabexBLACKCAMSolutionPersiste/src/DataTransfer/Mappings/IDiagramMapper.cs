/*
 * Converts diagrams to and from DiagramData. The same data can also be built into a workpiece
 * profile diagram or an out-of-round diagram.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;

using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Visualization.Common;

public interface IDiagramMapper
{
    DiagramData ToDiagramData(IDiagram diagram);

    IDiagram ToDiagram(DiagramData diagramData);

    IWorkpieceDiagram CreateWorkpieceProfileDiagram(DiagramData diagramData);

    IWorkpieceDiagram CreateOutOfRoundDiagram(DiagramData diagramData);
}
