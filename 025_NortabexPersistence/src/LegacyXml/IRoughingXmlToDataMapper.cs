/*
 * Maps legacy XML roughing nodes, given a list of dresser Guids, to pairs of a roughing mode and
 * its list of node data.
 */
using Nortabex.EvdaRix.Persistence.Common.Data;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Nortabex.Persistence.LegacyXml
{
    public interface IRoughingXmlToDataMapper
    {
        IReadOnlyList<(RoughingNodeModeData mode, IReadOnlyList<ObservableNodeData> dataNode)> Map(IEnumerable<XmlNode> nodes, List<Guid> dresserGuids);
    }
}
