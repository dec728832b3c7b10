/*
 * Maps legacy XML nodes into groups of node data, using a list of dresser Guids, and tags each
 * group with a roughing mode.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.LegacyXml;

using System;
using System.Collections.Generic;
using System.Xml;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

public interface IRoughingXmlToDataMapper
{
    IReadOnlyList<(RoughingNodeModeData mode, IReadOnlyList<ObservableNodeData> dataNodes)> Map(IEnumerable<XmlNode> nodes, List<Guid> dresserGuids);
}
