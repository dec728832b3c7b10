/*
 * Maps a sequence of legacy XML nodes to a list of panel node data, each paired with a Guid.
 */
using System;
using Nortabex.EvdaRix.Persistence.Common.Data;
using System.Collections.Generic;
using System.Xml;

namespace Nortabex.Persistence.LegacyXml
{
    public interface INoProgramToolXmlToDataMapper
    {
        IReadOnlyList<(Guid guid, DisplayablePanelNodeData dataNode)> Map(IEnumerable<XmlNode> nodes);
    }
}
