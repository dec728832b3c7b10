/*
 * Converts analysis nodes to their stored AnalysisNodeData form and back, each way by trying an
 * ordered list of type mappings and using the first one whose CanMap is true. Saving chooses a
 * mapping by the node's protocol interface, then stores the node's selection, expansion, label and
 * panel items together with a default protocol data object of the matching type. Loading chooses a
 * mapping by the stored protocol data type, has the factory build the node, copies the panel node
 * properties onto it and then recalculates its protocol.
 */
using System;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.Protocols;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
	public class AnalysisNodeMapper : IAnalysisNodeMapper
	{
		/// <summary>
		/// Each entry turns a (data, workpieceParent) pair into a mapping that tests the type of
		/// data.ProtocolData; all five entries capture the factory passed to the constructor.
		/// </summary>
		private List<Func<(AnalysisNodeData data, IDisplayablePanelNode workpieceParent), ITypeMapping<IObservableNode>>> AnalysisNodeMappings { get; }

		private List<Func<IObservableNode, ITypeMapping<AnalysisNodeData>>> AnalysisNodeDataMappings { get; }

		private IPanelItemCollectionMapper PanelItemCollectionMapper { get; }

		public AnalysisNodeMapper(IAnalysisNodeFactory analysisNodeFactory, IPanelItemCollectionMapper panelItemCollectionMapper)
		{
			PanelItemCollectionMapper = panelItemCollectionMapper;

			AnalysisNodeDataMappings = new List<Func<IObservableNode, ITypeMapping<AnalysisNodeData>>>()
			{
				(x) => new TypeMapping<IObservableNode, AnalysisNodeData>(x, y => (y as IAnalysisNode)?.Protocol is IGrindingAnalysisProtocol, CreateAnalysisNodeData<GrindingAnalysisProtocolData>),
				(x) => new TypeMapping<IObservableNode, AnalysisNodeData>(x, y => (y as IAnalysisNode)?.Protocol is INumericalAnalysisProtocol, CreateAnalysisNodeData<NumericalAnalysisProtocolData>),
				(x) => new TypeMapping<IObservableNode, AnalysisNodeData>(x, y => (y as IAnalysisNode)?.Protocol is IThreadAnalysisProtocol, CreateAnalysisNodeData<ThreadAnalysisProtocolData>),
				(x) => new TypeMapping<IObservableNode, AnalysisNodeData>(x, y => (y as IAnalysisNode)?.Protocol is ICircularGrooveAnalysisProtocol, CreateAnalysisNodeData<CircularGrooveAnalysisProtocolData>),
				(x) => new TypeMapping<IObservableNode, AnalysisNodeData>(x, y => (y as IAnalysisNode)?.Protocol is IContourAnalysisProtocol, CreateAnalysisNodeData<ContourAnalysisProtocolData>),
			};

			AnalysisNodeMappings = new List<Func<(AnalysisNodeData data, IDisplayablePanelNode workpieceParent), ITypeMapping<IObservableNode>>>()
			{
				(x) => new TypeMapping<(AnalysisNodeData, IDisplayablePanelNode), IObservableNode>(x, y => y.Item1?.ProtocolData is GrindingAnalysisProtocolData, y => analysisNodeFactory.CreateGrindingAnalysisNode(y.Item1.Label, y.Item2)),
				(x) => new TypeMapping<(AnalysisNodeData, IDisplayablePanelNode), IObservableNode>(x, y => y.Item1?.ProtocolData is NumericalAnalysisProtocolData, y => analysisNodeFactory.CreateNumericalAnalysisNode(y.Item1.Label, y.Item2)),
				(x) => new TypeMapping<(AnalysisNodeData, IDisplayablePanelNode), IObservableNode>(x, y => y.Item1?.ProtocolData is ContourAnalysisProtocolData, y => analysisNodeFactory.CreateContourAnalysisNode(y.Item1.Label, y.Item2)),
				(x) => new TypeMapping<(AnalysisNodeData, IDisplayablePanelNode), IObservableNode>(x, y => y.Item1?.ProtocolData is CircularGrooveAnalysisProtocolData, y => analysisNodeFactory.CreateCircularGrooveAnalysisNode(y.Item1.Label, y.Item2)),
				(x) => new TypeMapping<(AnalysisNodeData, IDisplayablePanelNode), IObservableNode>(x, y => y.Item1?.ProtocolData is ThreadAnalysisProtocolData, y => analysisNodeFactory.CreateThreadAnalysisNode(y.Item1.Label, y.Item2)),
			};
		}

		public AnalysisNodeData ToAnalysisNodeData(IObservableNode node)
		{
			// Select is lazy, so First builds mappings only up to the first match. A node that is
			// not an IAnalysisNode fails every predicate through the null-conditional, so First
			// throws InvalidOperationException rather than NullReferenceException, as it does for
			// a protocol of none of the five kinds.
			return AnalysisNodeDataMappings.Select(x => x(node)).First(x => x.CanMap()).Create();
		}

		public IObservableNode ToAnalysisNode(AnalysisNodeData data, IDisplayablePanelNode workpieceParent)
		{
			// Null data, or ProtocolData of an unlisted type, matches no entry, and First throws.
			var analysisNode = AnalysisNodeMappings.Select(x => x((data, workpieceParent))).First(x => x.CanMap()).Create();

			// Stored properties are applied after the factory has created the node, so they take
			// the place of whatever the factory set.
			MappingTools.SetPanelNodeProperties(data, (IPanelNode)analysisNode);

			((IAnalysisNode)analysisNode).Protocol.Calculate();

			return analysisNode;
		}

		private AnalysisNodeData CreateAnalysisNodeData<T>(IObservableNode node)
			where T : AnalysisProtocolData
		{
			// The cast holds because this method is only reached through predicates that matched
			// an IAnalysisNode.
			var analysisNode = (IAnalysisNode)node;
			var panelItemCollectionData = PanelItemCollectionMapper.ToPanelItemCollectionData(analysisNode.Items);
			// Only the protocol's type is saved: T is created with its parameterless constructor,
			// and no values are copied from the live protocol.
			var analysisProtocolData = (AnalysisProtocolData)Activator.CreateInstance<T>();

			return new AnalysisNodeData(node.IsSelected, node.IsExpanded, node.Label, panelItemCollectionData, analysisProtocolData);
		}
	}
}
