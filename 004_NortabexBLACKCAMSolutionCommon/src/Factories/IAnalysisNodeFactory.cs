/*
 * Creates the tree nodes for the different analysis kinds and returns them as IObservableNode
 * instances. Five of the creators take an optional label and an optional panel node, both
 * defaulting to null. The error analysis creator instead needs the program node and its list of
 * nominal/actual errors.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IAnalysisNodeFactory
    {
        IObservableNode CreateGrindingAnalysisNode(string label = null, IDisplayablePanelNode node = null);

        IObservableNode CreateNumericalAnalysisNode(string label = null, IDisplayablePanelNode node = null);

        IObservableNode CreateContourAnalysisNode(string label = null, IDisplayablePanelNode node = null);

        IObservableNode CreateCircularGrooveAnalysisNode(string label = null, IDisplayablePanelNode node = null);

        IObservableNode CreateThreadAnalysisNode(string label = null, IDisplayablePanelNode node = null);

        IObservableNode CreateErrorAnalysisNode(IProgramNode node, IEnumerable<NominalActualError> errors);
    }
}
