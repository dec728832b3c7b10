/*
 * Converts legacy XML workpiece nodes into pairs of root node data and child nodes, one pair per
 * input node. Map builds a two-entry root panel holding the ExternalInternal setting, maps the
 * diagram, and passes everything to the subclass's CreateNodeData, which decides the concrete root
 * type. Children come from CreateChildren: a single technology panel whose items the subclass
 * builds from the Technology element and the wheel GUID list.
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
    public abstract class WorkpieceXmlToDataMapper : IWorkpieceXmlToDataMapper
    {
        protected WorkpieceXmlToDataMapper(IDiagramXmlToDataMapper diagramXmlToDataMapper)
        {
            DiagramXmlToDataMapper = diagramXmlToDataMapper;
        }

        private IDiagramXmlToDataMapper DiagramXmlToDataMapper { get; }

        /// <summary>
        /// The root's child ID list holds the hash codes of the non-analysis children. The result
        /// is built eagerly, and an empty input yields an empty list.
        /// </summary>
        public IReadOnlyList<(DisplayablePanelRootNodeData dataNodes, IReadOnlyList<ObservableNodeData> children)>
            Map(
                IEnumerable<XmlNode> ncgNodes, List<Guid> wheelGuids) => ncgNodes
            .Select(node =>
            {
                var children = CreateChildren(node, wheelGuids);
                var label = node.Get("Label", (string) null);
                var itemsData = new PanelItemCollectionData(new List<PanelItemData>
                {
                    new PanelItemData(),
                    node.CreateEnumOrEmptyPanelItemData<ExternalInternal>("ExternalInternal")
                });
                var diagramData = DiagramXmlToDataMapper.Map(node);
                var documents = node.GetDocuments();
                var addNodeData = CreateNodeData(
                    label,
                    children.Where(x => !(x is AnalysisNodeData)).Select(x => x.GetHashCode()).ToList(),
                    itemsData,
                    diagramData,
                    documents);
                return (addNodeData, children);
            })
            .ToList();

        /// <summary>
        /// Each subclass chooses the concrete root node type built from the mapped label, child
        /// IDs, items, diagram and documents.
        /// </summary>
        protected abstract DisplayablePanelRootNodeData CreateNodeData(string label, IReadOnlyList<int> children,
            PanelItemCollectionData itemsData, DiagramData diagramData, IReadOnlyList<string> documents);

        protected virtual IReadOnlyList<ObservableNodeData> CreateChildren(XmlNode node, List<Guid> wheelGuids)
        {
            // SelectSingleNode returns null when there is no Technology child; the panel then gets
            // an empty item list and an empty label, and the subclass builder is not called.
            var technologyNode = node.SelectSingleNode("Technology");
            var itemsData = technologyNode != null
                ? CreateTechnologyPanelItemCollectionData(technologyNode, wheelGuids)
                : new PanelItemCollectionData(new List<PanelItemData>());
            // Null-coalescing turns either a missing Technology node or a null label into
            // string.Empty.
            var child = new PanelNodeData(false, true, (technologyNode != null ? technologyNode.Get("Label", (string) null) : null) ?? string.Empty,
                itemsData);
            return new List<ObservableNodeData>
            {
                child
            };
        }

        protected abstract PanelItemCollectionData
            CreateTechnologyPanelItemCollectionData(XmlNode xmlNode, List<Guid> wheelGuids);
    }
}
