/*
 * Builds message strings: a construction error for a parameter, an expected-deviation message from
 * a maximum error, and a point readout from a mouse event on a diagram.
 */
using System.Windows.Forms;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common
{
    public interface IMessageService
    {
        string GetConstructionErrorMessage(IParameter parameter);
        string GetErrorAnalysisForExpectedDeviationMessage(double maxError);
        string GetPointMessage(IDiagramViewModel diagramViewModel, MouseEventArgs e);
    }
}
