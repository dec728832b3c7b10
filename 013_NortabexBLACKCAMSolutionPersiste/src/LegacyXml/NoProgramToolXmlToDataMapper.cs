/*
 * Converts a sequence of legacy XML tool elements into pairs of a Guid and panel node data, one
 * pair for each element that a mapping accepts. The constructor sets up one mapping factory per
 * supported element name. Map applies every factory to every element, keeps the mappings whose
 * CanMap is true, and calls Create on them. Each mapping reads the element's numeric values into
 * an ordered item list and passes it to CreateDisplayableNode, which builds the typed node by
 * reflection around a freshly made default diagram.
 */
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.EnumerableExtensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Nortabex.BLACKCAMSolution.Persistence.LegacyXml
{
	public class NoProgramToolXmlToDataMapper : INoProgramToolXmlToDataMapper {
		public NoProgramToolXmlToDataMapper() {
			// Each factory only captures the element, so no XML is read until Create runs. Names
			// are compared with string.Equals, which is ordinal and case-sensitive, and the four
			// names are distinct.
			XmlMappings = new List<Func<XmlNode, ITypeMapping<(Guid, DisplayablePanelNodeData)>>>() {
				x => new TypeMapping<XmlNode, (Guid, DisplayablePanelNodeData)>(
					from: x,
					predicate: y => y.Name.Equals("SingleDresser"),
					map: node => {
						// The order of this list, including the plain PanelItemData entries
						// between values, is kept as written; reordering would shift every later
						// value. Each attribute is read with 0.0 passed as the fallback.
						var items = new PanelItemCollectionData(new List<PanelItemData>() {
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("Radius", 0.0)),
							new ValuePanelItemData<double>(node.Get("AngleFront", 0.0)),
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("Angle", 0.0)),
							new ValuePanelItemData<double>(node.Get("Width", 0.0)),
						});
						return (node.GetGuid(), CreateDisplayableNode<SingleDresserDesignerNodeData>(node, items));
					}),
				x => new TypeMapping<XmlNode, (Guid, DisplayablePanelNodeData)>(
					from: x,
					predicate: y => y.Name.Equals("FormDresser"),
					map: node => {
						var items = new PanelItemCollectionData(new List<PanelItemData>() {
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("RadiusLeft", 0.0)),
							new ValuePanelItemData<double>(node.Get("FlatWidth", 0.0)),
							new ValuePanelItemData<double>(node.Get("RadiusRight", 0.0)),
							new ValuePanelItemData<double>(node.Get("AngleLeft", 0.0)),
							new ValuePanelItemData<double>(node.Get("AngleRight", 0.0)),
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("Width", 0.0)),
						});
						return (node.GetGuid(), CreateDisplayableNode<FormDresserDesignerNodeData>(node, items));
					}),
				x => new TypeMapping<XmlNode, (Guid, DisplayablePanelNodeData)>(
					from: x,
					predicate: y => y.Name.Equals("DefaultWheel"),
					map: node => {
						// This list has twelve entries, against six, eight and nine in the other
						// mappings.
						var items = new PanelItemCollectionData(new List<PanelItemData>() {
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
							new ValuePanelItemData<double>(node.Get("RightHeight", 0.0)),
						});
						return (node.GetGuid(), CreateDisplayableNode<StandardWheelDesignerNodeData>(node, items));
					}),
				x => new TypeMapping<XmlNode, (Guid, DisplayablePanelNodeData)>(
					from: x,
					predicate: y => y.Name.Equals("RadiusWheel"),
					map: node => {
						var items = new PanelItemCollectionData(new List<PanelItemData>() {
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("Diameter", 0.0)),
							new ValuePanelItemData<double>(node.Get("Width", 0.0)),
							new ValuePanelItemData<double>(node.Get("Angle", 0.0)),
							new PanelItemData(),
							new ValuePanelItemData<double>(node.Get("AngleLeft", 0.0)),
							new ValuePanelItemData<double>(node.Get("Radius", 0.0)),
							new ValuePanelItemData<double>(node.Get("AngleRight", 0.0)),
							new ValuePanelItemData<double>(node.Get("RadiusPosition", 0.0)),
						});
						return (node.GetGuid(), CreateDisplayableNode<RadiusWheelDesignerNodeData>(node, items));
					}),
			};
		}


		List<Func<XmlNode, ITypeMapping<(Guid, DisplayablePanelNodeData)>>> XmlMappings { get; }

		public IReadOnlyList<(Guid guid, DisplayablePanelNodeData dataNode)> Map(IEnumerable<XmlNode> nodes) {
			// With four factories, three elements yield twelve candidate mappings. An element
			// matching none of the names contributes nothing. ToList materialises the result at
			// once, so Create runs once per kept mapping on each call.
			return nodes.Select(x => XmlMappings.Select(y => y(x))).Flatten().Where(x => x.CanMap()).Select(x => x.Create()).ToList();
		}

		/// <summary>
		/// T has no constraint, so it needs a public constructor taking (bool, bool, string,
		/// DiagramData, PanelItemCollectionData, documents) in this order and must derive from
		/// DisplayablePanelNodeData. Otherwise Activator.CreateInstance or the cast throws at run
		/// time.
		/// </summary>
		internal static DisplayablePanelNodeData CreateDisplayableNode<T>(XmlNode node, PanelItemCollectionData items) {
			// Every call builds its own perspective and a diagram with an empty graph list, so
			// nodes share no diagram instance.
			var perspective = new DiagramPerspectiveData(4, 0, "0;0;1", "0;0;0");
			var diagram = new DiagramData(true, "0;0;0;0;0;1", perspective, new List<DisplayableGraphData>());
			var documents = node.GetDocuments();
			// The label is read with a null fallback, and the arguments are matched to the
			// constructor by position only.
			return (DisplayablePanelNodeData)Activator.CreateInstance(typeof(T), new object[] {
				false, false, node.Get("Label", default(string)), diagram, items, documents
			});
		}
	}
}
