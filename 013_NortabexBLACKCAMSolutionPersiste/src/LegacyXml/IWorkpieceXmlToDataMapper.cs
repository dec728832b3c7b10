namespace Nortabex.BLACKCAMSolution.Persistence.LegacyXml;

using System;
using System.Collections.Generic;
using System.Xml;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

/// <summary>
/// Each result pairs a workpiece panel root node with its child node data; the list of wheel
/// Guids is also passed in.
/// </summary>
public interface IWorkpieceXmlToDataMapper
{
    IReadOnlyList<(DisplayablePanelRootNodeData dataNodes, IReadOnlyList<ObservableNodeData> children)> Map(IEnumerable<XmlNode> node, List<Guid> wheelsGuids);
}
