/*
 * Maps legacy XML workpiece nodes, given a list of wheel Guids, to pairs of a root panel node and
 * its surface node data.
 */
using Nortabex.EvdaRix.Persistence.Common.Data;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Nortabex.Persistence.LegacyXml
{
    public interface IWorkpieceXmlToDataMapper
    {
        IReadOnlyList<(DisplayablePanelRootNodeData dataNode, IReadOnlyList<ObservableNodeData> surfaceDataNodes)> Map(IEnumerable<XmlNode> node, List<Guid> wheelsGuids);
    }
}
