/*
 * Loads legacy XML by file name and reads an XmlDocument into a control unit, a scaling factor,
 * dresser, wheel and workpiece node data, and child nodes keyed by integer.
 */
using System.Collections.Generic;
using System.Xml;
using Nortabex.EvdaRix.Common.Enums;
using Nortabex.EvdaRix.Persistence.Common.Data;

namespace Nortabex.EvdaRix.Persistence.Common
{
	public interface ILegacyXmlReader
	{
		
		ControlUnitType ControlUnit { get; }
		double ScalingFactor { get; }
		/// <summary>
		/// Unlike the other collections, this one is a mutable List.
		/// </summary>
		List<DisplayablePanelNodeData> DressersData { get; }
		IReadOnlyList<DisplayablePanelNodeData> WheelsData { get; }
		IReadOnlyList<DisplayablePanelRootNodeData> WorkpiecesData { get; }
		IDictionary<int, ObservableNodeData> ChildNodeData { get; }


		void Read(XmlDocument xmlDocument);
		XmlDocument LoadXmlDocument(string filename);
	}
}
