/*
 * Maps a legacy XML profile wheel node to ProfileWheelDesignerNodeData through the generic
 * RoughingXmlToDataMapper and supplies only the panel item list. CreateItems puts an empty slot
 * first, then reads Diameter, Width, Angle and Bevel as doubles and Edge as a LeftRight enum
 * stored as its int value.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Persistence;
using Nortabex.BLACKCAMSolution.Persistence.LegacyXml;
using System.Xml;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.Persistence.LegacyXml
{
	public class ProfileWheelXmlToDataMapper : RoughingXmlToDataMapper<
		ProfileWheelDesignerNodeData
		>
	{
		public ProfileWheelXmlToDataMapper(IDiagramXmlToDataMapper diagramXmlToDataMapper)
			: base(diagramXmlToDataMapper)
		{
		}

		protected override PanelItemCollectionData CreateItems(XmlNode node)
		{
			return new PanelItemCollectionData(
				new List<PanelItemData>
				{
					new PanelItemData(),  // first entry
					new ValuePanelItemData<double>(node.Get<double>("Diameter")),
					new ValuePanelItemData<double>(node.Get<double>("Width")),
					new ValuePanelItemData<double>(node.Get<double>("Angle")),
					new ValuePanelItemData<int>(node.GetEnum<LeftRight>("Edge")),
					new ValuePanelItemData<double>(node.Get<double>("Bevel"))
				}
			);
		}
	}
}
