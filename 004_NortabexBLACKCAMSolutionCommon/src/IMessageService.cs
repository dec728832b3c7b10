/*
 * Builds message text for a construction parameter error, for an expected maximum deviation in
 * error analysis, and for the diagram point under the mouse.
 */
using Nortabex.Geometry.Construction.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IMessageService
    {
        string GetConstructionErrorMessage(IParameter parameter);
        string GetErrorAnalysisForExpectedDeviationMessage(double maxError);
        string GetPointMessage(IDiagramViewModel diagramViewModel, System.Windows.Forms.MouseEventArgs e);
    }
}
