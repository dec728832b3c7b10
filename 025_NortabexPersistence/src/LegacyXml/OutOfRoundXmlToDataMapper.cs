/*
 * Maps a legacy XML out-of-round workpiece node onto persistence data by overriding hooks of
 * WorkpieceXmlToDataMapper. One override builds the root node data. One turns the technology XML
 * into a fixed-order list of panel items. One extends the base children with analysis nodes read
 * from three kinds of XML elements, then adds a container node that lists them. Each analysis node
 * comes from the static CreateAnalysisNodeData, which pairs the panel items from a per-element
 * factory with a newly constructed protocol object. Panel item lists are positional, so the order
 * of entries is part of the data layout.
 */
using System;
using Nortabex.BLACKCAMSolution.Persistence;
using Nortabex.BLACKCAMSolution.Persistence.LegacyXml;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.Persistence.LegacyXml
{
	public class OutOfRoundXmlToDataMapper : WorkpieceXmlToDataMapper
	{
		public OutOfRoundXmlToDataMapper(IDiagramXmlToDataMapper diagramXmlToDataMapper) : base(diagramXmlToDataMapper)
		{
		}

		/// <summary>
		/// Wraps the label, child ids, items, diagram and documents passed in by the caller in an
		/// out-of-round designer node that is always unselected and expanded.
		/// </summary>
		protected override DisplayablePanelRootNodeData CreateNodeData(
			string label,
			IReadOnlyList<int> children,
			PanelItemCollectionData itemsData,
			DiagramData diagramData,
			IReadOnlyList<string> documents
		)
		{
			return new OutOfRoundWorkpieceDesignerNodeData(
				isSelected: false,
				isExpanded: true,
				label: label,
				children: children,
				itemsData: itemsData,
				diagramData: diagramData,
				documents: documents
			);
		}

		/// <summary>
		/// Each slot has a fixed position, and plain PanelItemData entries fill the slots that read
		/// nothing from the XML. Feed and CalculateMinWheelDiameter are always wrapped as value
		/// items, with explicit defaults of 0 and false. Most other fields go through the OrEmpty
		/// helpers. The GrindingWheel slot is built by CreateObservedItemData, which also receives
		/// wheelGuids. RotationDirectionCCW is parsed as RotationDirection and stored as its int
		/// value.
		/// </summary>
		protected override PanelItemCollectionData CreateTechnologyPanelItemCollectionData(
			XmlNode xmlNode,
			List<Guid> wheelGuids
		)
		{
			return new PanelItemCollectionData(
				new List<PanelItemData>
				{
					new PanelItemData(),  // first entry
					xmlNode.CreateValueOrEmptyPanelItemData<string>("ProgramName"),
					xmlNode.CreateObservedItemData("GrindingWheel", wheelGuids),
					new ValuePanelItemData<double>(xmlNode.Get<double>("Feed", 0d)),
					xmlNode.CreateEnumOrEmptyPanelItemData<ConstFeed>("ConstFeed"),
					new PanelItemData(),  // sixth entry
					xmlNode.CreateValueOrEmptyPanelItemData<bool>("BehindCenter"),
					new ValuePanelItemData<int>(xmlNode.GetEnum<RotationDirection>("RotationDirectionCCW")),
					xmlNode.CreateValueOrEmptyPanelItemData<bool>("SharpEdges"),
					xmlNode.CreateValueOrEmptyPanelItemData<bool>("ToolOffset"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("LiftValue"),
					xmlNode.CreateValueOrEmptyPanelItemData<bool>("CenterHeightErrorCorrection"),
					xmlNode.CreateValueOrEmptyPanelItemData<bool>("NoInnerCornerControl"),
					new PanelItemData(),
					new ValuePanelItemData<bool>(xmlNode.Get<bool>("CalculateMinWheelDiameter", false)),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("MaxFormDeviation")
				}
			);
		}

		/// <summary>
		/// Starts from the base children and appends analysis nodes for the Analysis,
		/// ContourAnalysis and NumericalGrinding elements, in that order, then adds one
		/// AnalysisContainerNodeData at the end.
		/// </summary>
		protected override IReadOnlyList<ObservableNodeData> CreateChildren(
			XmlNode node,
			List<Guid> wheelGuids
			)
		{
			// ToList copies the base result into a mutable list that the local helper below
			// appends to.
			List<ObservableNodeData> children = base.CreateChildren(node, wheelGuids).ToList();

			// Captures node and children, selects the elements with the given name under node, and
			// turns each one into an AnalysisNodeData with protocol type T using the given item
			// factory. When no element matches, nothing is appended.
			void CreateAnalysisProtocolNodeDataList<T>(
				string element,
				Func<XmlNode, PanelItemCollectionData> createPanelItemCollectionData
			) where T : AnalysisProtocolData, new()
			{
				List<AnalysisNodeData> analysisNodeList = node.SelectMany(element)
				                                              .Select(
					                                              x => CreateAnalysisNodeData<T>(
						                                              xmlNode: x,
						                                              createPanelItemCollectionData:
						                                              createPanelItemCollectionData
					                                              )
				                                              ).ToList();

				children.AddRange(analysisNodeList);
			}

			// Grinding analysis has the same item layout as NumericalGrinding from
			// ErrorSuperElevation onward, including the trailing Rotation slot that
			// ContourAnalysis does not have.
			CreateAnalysisProtocolNodeDataList<GrindingAnalysisProtocolData>(
				element: "Analysis",
				createPanelItemCollectionData: xmlNode => new PanelItemCollectionData(
					new List<PanelItemData>
					{
						new PanelItemData(),
						new PanelItemData(),
						new ValuePanelItemData<bool>(xmlNode.Get<bool>("BestFit", false)),
						new ValuePanelItemData<double>(xmlNode.Get<double>("WheelDiameterToolOffset")),
						xmlNode.CreateValueOrEmptyPanelItemData<bool>("GrindingBehindCenter"),
						new PanelItemData(),
						new ValuePanelItemData<double>(xmlNode.Get<double>("WheelDiameter")),
						new ValuePanelItemData<double>(xmlNode.Get<double>("CenterHeightError")),
						new ValuePanelItemData<double>(xmlNode.Get<double>("XOffset")),
						new PanelItemData(),
						new ValuePanelItemData<double>(xmlNode.Get<double>("ErrorSuperElevation")),
						new ValuePanelItemData<double>(xmlNode.Get<double>("Eccentricity")),
						new PanelItemData(),
						new ValuePanelItemData<double>(xmlNode.Get<double>("DiagramMinimum")),
						new ValuePanelItemData<double>(xmlNode.Get<double>("DiagramMaximum")),
						new ValuePanelItemData<bool>(xmlNode.Get<bool>("DiagramRangeAuto", false)),
						new PanelItemData(),
						new ValuePanelItemData<string>(xmlNode.Get<string>("Remark", null)),
						new ValuePanelItemData<string>(xmlNode.Get<string>("Controller", null)),
						new PanelItemData(),
						new ValuePanelItemData<double>(xmlNode.Get<double>("Rotation"))
					})
			);

			// Contour analysis stores the Analysis field as the int value of AnalysisEnum and
			// reads Contours through the OrEmpty helper.
			CreateAnalysisProtocolNodeDataList<ContourAnalysisProtocolData>(
				element: "ContourAnalysis",
				createPanelItemCollectionData: xmlNode => new PanelItemCollectionData(
					new List<PanelItemData>
					{
						new PanelItemData(),
						new PanelItemData(),
						new ValuePanelItemData<int>(xmlNode.GetEnum<AnalysisEnum>("Analysis")),
						xmlNode.CreateValueOrEmptyPanelItemData<int>("Contours"),
						new PanelItemData(),
						new ValuePanelItemData<double>(xmlNode.Get<double>("ErrorSuperElevation")),
						new ValuePanelItemData<double>(xmlNode.Get<double>("Eccentricity")),
						new PanelItemData(),
						new ValuePanelItemData<double>(xmlNode.Get<double>("DiagramMinimum")),
						new ValuePanelItemData<double>(xmlNode.Get<double>("DiagramMaximum")),
						new ValuePanelItemData<bool>(xmlNode.Get<bool>("DiagramRangeAuto", false)),
						new PanelItemData(),
						new ValuePanelItemData<string>(xmlNode.Get<string>("Remark", null)),
						new ValuePanelItemData<string>(xmlNode.Get<string>("Controller", null))
					})
			);

			// Numerical grinding reads FileName as a string with a null default, stores
			// NominalActual as its int enum value and reads Gauss as an int.
			CreateAnalysisProtocolNodeDataList<NumericalAnalysisProtocolData>(
				element: "NumericalGrinding",
				createPanelItemCollectionData: xmlNode => new PanelItemCollectionData(
					new List<PanelItemData>
					{
						new PanelItemData(),
						new PanelItemData(),
						new ValuePanelItemData<string>(xmlNode.Get<string>("FileName", null)),
						new ValuePanelItemData<int>(xmlNode.GetEnum<NominalActual>("NominalActual")),
						new ValuePanelItemData<double>(xmlNode.Get<double>("WheelDiameter")),
						xmlNode.CreateValueOrEmptyPanelItemData<bool>("GrindingBehindCenter"),
						new ValuePanelItemData<double>(xmlNode.Get<double>("CAngle")),
						new PanelItemData(),
						new ValuePanelItemData<int>(xmlNode.Get<int>("Gauss")),
						new ValuePanelItemData<double>(xmlNode.Get<double>("Tolerance")),
						new PanelItemData(),
						new ValuePanelItemData<double>(xmlNode.Get<double>("ErrorSuperElevation")),
						new ValuePanelItemData<double>(xmlNode.Get<double>("Eccentricity")),
						new PanelItemData(),
						new ValuePanelItemData<double>(xmlNode.Get<double>("DiagramMinimum")),
						new ValuePanelItemData<double>(xmlNode.Get<double>("DiagramMaximum")),
						new ValuePanelItemData<bool>(xmlNode.Get<bool>("DiagramRangeAuto", false)),
						new PanelItemData(),
						new ValuePanelItemData<string>(xmlNode.Get<string>("Remark", null)),
						new ValuePanelItemData<string>(xmlNode.Get<string>("Controller", null)),
						new PanelItemData(),
						new ValuePanelItemData<double>(xmlNode.Get<double>("Rotation"))
					})
			);

			// The container is added last so that its Where sees every analysis node appended
			// above. The argument is evaluated before Add runs, so the container never lists
			// itself. Children are referenced by the GetHashCode of each AnalysisNodeData,
			// including any the base returned. If there are no analysis elements, the container is
			// still added, with an empty list.
			children.Add(
				new AnalysisContainerNodeData(
					isSelected: false,
					isExpanded: true,
					children: children.Where(x => x is AnalysisNodeData).Select(x => x.GetHashCode()).ToList()
				)
			);

			return children;
		}

		/// <summary>
		/// Calls the factory on the element and creates a new T through its parameterless
		/// constructor, reading nothing from XML into it. The label comes from Label with a null
		/// default, and the node starts unselected and expanded. Because it is static and internal,
		/// callers need no mapper instance.
		/// </summary>
		internal static AnalysisNodeData CreateAnalysisNodeData<T>(
			XmlNode xmlNode,
			Func<XmlNode, PanelItemCollectionData> createPanelItemCollectionData
		) where T : AnalysisProtocolData, new()
		{
			PanelItemCollectionData itemCollection = createPanelItemCollectionData(xmlNode);

			T analysisProtocol = new T();

			return new AnalysisNodeData(
				isSelected: false,
				isExpanded: true,
				label: xmlNode.Get<string>("Label", null),
				itemsData: itemCollection,
				protocolData: analysisProtocol
			);
		}
	}
}
