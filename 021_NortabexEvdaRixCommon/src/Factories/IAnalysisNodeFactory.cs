/*
 * Creates analysis nodes for the tree; every method returns a plain IObservableNode, so callers
 * see only the shared node surface.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IAnalysisNodeFactory
    {
        /// <summary>
        /// Label and source panel node are optional, and both default to null.
        /// </summary>
        IObservableNode CreateGrindingAnalysisNode(string label = null, IDisplayablePanelNode node = null);
        IObservableNode CreateNumericalAnalysisNode(string label = null, IDisplayablePanelNode node = null);
        IObservableNode CreateContourAnalysisNode(string label = null, IDisplayablePanelNode node = null);
        IObservableNode CreateCircularGrooveAnalysisNode(string label = null, IDisplayablePanelNode node = null);
        IObservableNode CreateThreadAnalysisNode(string label = null, IDisplayablePanelNode node = null);
        /// <summary>
        /// Unlike the other creators, this one requires a program node and its nominal versus
        /// actual errors, with no defaults.
        /// </summary>
        IObservableNode CreateErrorAnalysisNode(IProgramNode node, IEnumerable<NominalActualError> errors);
    }
}
