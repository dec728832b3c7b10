/*
 * Converts legacy XML nodes into pairs of a GUID and a panel node data object for four element
 * kinds. The constructor builds a list of mapping factories. Each factory binds a node to a
 * TypeMapping that accepts one element name and turns the node's numeric values into a fixed-order
 * item list, passing 0.0 as the default. Map applies every factory to every node, keeps the
 * mappings that report CanMap, and creates their results in input order. CreateDisplayableNode
 * supplies the diagram, label and documents and builds the requested node type by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Nortabex.EnumerableExtensions;
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Persistence.DataTransfer.Mappings;

namespace Nortabex.Persistence.LegacyXml
{
	public class NoProgramToolXmlToDataMapper : INoProgramToolXmlToDataMapper
	{
		public NoProgramToolXmlToDataMapper()
		{
			// Entries are factories rather than finished mappings, so Map binds a fresh
			// TypeMapping to each node; element names are compared with case-sensitive string
			// Equals.
			XmlMappings = new List<Func<XmlNode, ITypeMapping<(Guid, DisplayablePanelNodeData)>>>
			{
				x => new TypeMapping<XmlNode, (Guid, DisplayablePanelNodeData)>(
					x,
					y => y.Name.Equals("SingleDresser"),
					node =>
					{
						// Items are positional: the plain PanelItemData entries fill slots that
						// take no XML value, so adding or removing any entry shifts every later
						// value to a different slot.
						var items = new PanelItemCollectionData(new List<PanelItemData>
						{
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("Radius", 0.0)),
							new ValuePanelItemData<double>(node.Get("AngleFront", 0.0)),
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("Angle", 0.0)),
							new ValuePanelItemData<double>(node.Get("Width", 0.0))
						});

						return (node.GetGuid(), CreateDisplayableNode<SingleDresserDesignerNodeData>(node, items));
					}),
				x => new TypeMapping<XmlNode, (Guid, DisplayablePanelNodeData)>(
					x,
					y => y.Name.Equals("FormDresser"),
					node =>
					{
						var items = new PanelItemCollectionData(new List<PanelItemData>
						{
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("RadiusLeft", 0.0)),
							new ValuePanelItemData<double>(node.Get("FlatWidth", 0.0)),
							new ValuePanelItemData<double>(node.Get("RadiusRight", 0.0)),
							new ValuePanelItemData<double>(node.Get("AngleLeft", 0.0)),
							new ValuePanelItemData<double>(node.Get("AngleRight", 0.0)),
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("Width", 0.0))
						});

						return (node.GetGuid(), CreateDisplayableNode<FormDresserDesignerNodeData>(node, items));
					}),
				x => new TypeMapping<XmlNode, (Guid, DisplayablePanelNodeData)>(
					x,
					y => y.Name.Equals("DefaultWheel"),
					node =>
					{
						var items = new PanelItemCollectionData(new List<PanelItemData>
						{
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("Diameter", 0.0)),
							new ValuePanelItemData<double>(node.Get("Width", 0.0)),
							new ValuePanelItemData<double>(node.Get("Angle", 0.0)),
							new PanelItemData(),
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("LeftRadius", 0.0)),
							new ValuePanelItemData<double>(node.Get("LeftHeight", 0.0)),
							new PanelItemData(),
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("RightRadius", 0.0)),
							new ValuePanelItemData<double>(node.Get("RightHeight", 0.0))
						});

						return (node.GetGuid(), CreateDisplayableNode<StandardWheelDesignerNodeData>(node, items));
					}),
				x => new TypeMapping<XmlNode, (Guid, DisplayablePanelNodeData)>(
					x,
					y => y.Name.Equals("RadiusWheel"),
					node =>
					{
						var items = new PanelItemCollectionData(new List<PanelItemData>
						{
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("Diameter", 0.0)),
							new ValuePanelItemData<double>(node.Get("Width", 0.0)),
							new ValuePanelItemData<double>(node.Get("Angle", 0.0)),
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("AngleLeft", 0.0)),
							new ValuePanelItemData<double>(node.Get("Radius", 0.0)),
							new ValuePanelItemData<double>(node.Get("AngleRight", 0.0)),
							new ValuePanelItemData<double>(node.Get("RadiusPosition", 0.0))
						});

						return (node.GetGuid(), CreateDisplayableNode<RadiusWheelDesignerNodeData>(node, items));
					})
			};
		}

		private List<Func<XmlNode, ITypeMapping<(Guid, DisplayablePanelNodeData)>>> XmlMappings { get; }

		public IReadOnlyList<(Guid, DisplayablePanelNodeData)> Map(IEnumerable<XmlNode> nodes)
		{
			// Each node yields one candidate per factory, four in all, and Flatten merges them
			// into one sequence; with three nodes that is twelve candidates, of which only those
			// passing CanMap are created, so nodes with unmatched names add nothing. ToList
			// evaluates everything before returning.
			return nodes.Select(x => XmlMappings.Select(y => y(x))).Flatten()
				.Where(x => x.CanMap()).Select(x => x.Create()).ToList();
		}

		internal static DisplayablePanelNodeData CreateDisplayableNode<T>(XmlNode node, PanelItemCollectionData items)
		{
			// Every call builds a new perspective and diagram with an empty graph list, so no two
			// created nodes share a diagram instance.
			var perspective = new DiagramPerspectiveData(4.0, 0.0, "0;0;1", "0;0;0");
			var diagram = new DiagramData(true, "0;0;0;0;0;1", perspective, new List<DisplayableGraphData>());
			var documents = node.GetDocuments();
			// T needs a public constructor taking two booleans, the label, diagram, items and
			// documents in this order, or CreateInstance throws at run time. The label falls back
			// to null when absent.
			return (DisplayablePanelNodeData) Activator.CreateInstance(typeof(T), false, false, node.Get<string>("Label", null), diagram, items, documents);
		}
	}
}
