/*
 * Maps legacy XML nodes to panel node data and pairs each result with a Guid.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.LegacyXml;

using System;
using System.Collections.Generic;
using System.Xml;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

public interface INoProgramToolXmlToDataMapper
{
    IReadOnlyList<(Guid guid, DisplayablePanelNodeData dataNode)> Map(IEnumerable<XmlNode> nodes);
}
