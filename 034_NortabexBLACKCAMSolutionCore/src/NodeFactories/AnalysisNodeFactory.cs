using System;
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Core.NodeFactories
{
    /// <summary>
    /// The analysis nodes that the analysis mapper rebuilds under a designer. No analysis node or protocol class is in
    /// this build; they hang under designers, which the licence check drops when no dongle enables them.
    /// </summary>
    public class AnalysisNodeFactory : IAnalysisNodeFactory
    {
        private const string Missing = "No analysis node class is in this build.";

        public IObservableNode CreateGrindingAnalysisNode(string label = null, IDisplayablePanelNode node = null) => throw new NotSupportedException(Missing);

        public IObservableNode CreateNumericalAnalysisNode(string label = null, IDisplayablePanelNode node = null) => throw new NotSupportedException(Missing);

        public IObservableNode CreateContourAnalysisNode(string label = null, IDisplayablePanelNode node = null) => throw new NotSupportedException(Missing);

        public IObservableNode CreateCircularGrooveAnalysisNode(string label = null, IDisplayablePanelNode node = null) => throw new NotSupportedException(Missing);

        public IObservableNode CreateThreadAnalysisNode(string label = null, IDisplayablePanelNode node = null) => throw new NotSupportedException(Missing);

        public IObservableNode CreateErrorAnalysisNode(IProgramNode node, IEnumerable<NominalActualError> errors) => throw new NotSupportedException(Missing);
    }
}
