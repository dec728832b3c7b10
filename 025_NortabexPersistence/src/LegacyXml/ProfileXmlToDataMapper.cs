/*
 * Maps a legacy XML profile workpiece node by overriding two hooks of WorkpieceXmlToDataMapper.
 * The root becomes a ProfileWorkpieceDesignerNodeData, and the technology settings become a
 * positional list of panel items. Plain PanelItemData entries hold the slots that read nothing
 * from the XML.
 */
using System;
using Nortabex.BLACKCAMSolution.Persistence;
using Nortabex.BLACKCAMSolution.Persistence.LegacyXml;
using System.Collections.Generic;
using System.Xml;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.Persistence.LegacyXml
{
	public class ProfileXmlToDataMapper : WorkpieceXmlToDataMapper
	{
		public ProfileXmlToDataMapper(IDiagramXmlToDataMapper diagramXmlToDataMapper) : base(diagramXmlToDataMapper)
		{
		}

		/// <summary>
		/// Wraps the label, child ids, items, diagram and documents passed in by the caller in a
		/// profile designer node, passing false, true and 0 ahead of them in constructor order.
		/// </summary>
		protected override DisplayablePanelRootNodeData CreateNodeData(
			string label,
			IReadOnlyList<int> children,
			PanelItemCollectionData itemsData,
			DiagramData diagramData,
			IReadOnlyList<string> documents
		)
		{
			return new ProfileWorkpieceDesignerNodeData(
				false,
				true,
				0,
				label,
				children,
				itemsData,
				diagramData,
				documents
			);
		}

		/// <summary>
		/// TechnologyType is read into the second slot, and the program name is a plain value item
		/// with a null default, followed by DoubleProgramName as an int defaulting to 0. The one
		/// GrindingWheelEdge value fills two adjacent slots, parsed once as LeftRight and once as
		/// LeftRightCenter. The remaining positioning, allowance, infeed and feed-rate fields go
		/// through the OrEmpty helpers.
		/// </summary>
		protected override PanelItemCollectionData CreateTechnologyPanelItemCollectionData(
			XmlNode xmlNode,
			List<Guid> wheelGuids
		)
		{
			return new PanelItemCollectionData(
				new List<PanelItemData>
				{
					new PanelItemData(),
					new ValuePanelItemData<int>(xmlNode.GetEnum<TechnologyType>("TechnologyType")),
					new PanelItemData(),
					new ValuePanelItemData<string>(xmlNode.Get<string>("ProgramName", null)),  // fourth entry
					new ValuePanelItemData<int>(xmlNode.Get<int>("DoubleProgramName", 0)),
					new PanelItemData(),
					xmlNode.CreateObservedItemData("GrindingWheel", wheelGuids),
					xmlNode.CreateEnumOrEmptyPanelItemData<LeftRight>("GrindingWheelEdge"),
					xmlNode.CreateEnumOrEmptyPanelItemData<LeftRightCenter>("GrindingWheelEdge"),
					xmlNode.CreateEnumOrEmptyPanelItemData<LeftRight>("StartPosition"),
					xmlNode.CreateValueOrEmptyPanelItemData<bool>("ToolOffset"),  // eleventh entry
					new PanelItemData(),  // twelfth entry
					xmlNode.CreateValueOrEmptyPanelItemData<double>("SaeftyPosition"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("PrePosition"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("OvertravelLeft"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("OvertravelRight"),
					new PanelItemData(),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("StartAllowance"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("EndAllowance"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("SwitchToSmoothingAllowance"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("InfeedAmountRoughing"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("FeedRateRoughing"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("InfeedAmountSmoothing"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("FeedRateSmoothing"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("FeedRateInfeed"),
					xmlNode.CreateValueOrEmptyPanelItemData<int>("NumberOfSparkingOutPasses"),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("FeedRateSparkingOut"),
					new PanelItemData(),
					xmlNode.CreateValueOrEmptyPanelItemData<double>("FeedRateLoop"),
					xmlNode.CreateValueOrEmptyPanelItemData<bool>("RelativeProgram")
				}
			);
		}
	}
}
