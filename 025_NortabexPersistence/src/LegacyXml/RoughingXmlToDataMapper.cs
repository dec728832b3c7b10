/*
 * Converts a sequence of legacy XML roughing nodes into pairs of mode data and child nodes, one
 * pair per input node. Map reads each node's label, the panel items from the subclass's
 * CreateItems, the main diagram and an optional Purging diagram. It then builds the children
 * through CreateChildren and links them to the mode data by hash code. The mode object of type T
 * is created by reflection, so T needs a constructor that accepts exactly the argument list passed
 * in Map. The dresser GUID list passes unchanged into each technology child's Dresser item.
 */
using System;
using Nortabex.BLACKCAMSolution.Persistence;
using Nortabex.BLACKCAMSolution.Persistence.LegacyXml;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.Persistence.LegacyXml
{
    public abstract class RoughingXmlToDataMapper<T> : IRoughingXmlToDataMapper
    {
        protected RoughingXmlToDataMapper(IDiagramXmlToDataMapper diagramXmlToDataMapper)
        {
            DiagramXmlToDataMapper = diagramXmlToDataMapper;
        }

        private IDiagramXmlToDataMapper DiagramXmlToDataMapper { get; }

        /// <summary>
        /// ToList evaluates the query eagerly, so all XML is read and every constructor runs before
        /// Map returns; an empty input yields an empty list.
        /// </summary>
        public IReadOnlyList<(RoughingNodeModeData mode, IReadOnlyList<ObservableNodeData> dataNodes)> Map(IEnumerable<XmlNode> nodes, List<Guid> dresserGuids)
        {
            return nodes
                .Select(node =>
                {
                    var label = node.Get("Label", (string) null);
                    var panelItemsData = CreateItems(node);
                    var diagramData = DiagramXmlToDataMapper.Map(node);
                    // SelectSingleNode returns null when no Purging child exists, and the purging
                    // diagram then falls back to a new empty DiagramData instead of being mapped.
                    var purgingNode = node.SelectSingleNode("Purging");
                    var purgingDiagramData = purgingNode != null
                        ? DiagramXmlToDataMapper.Map(purgingNode)
                        : new DiagramData();
                    var documents = node.GetDocuments();
                    var children = CreateChildren(node, dresserGuids);
                    // Activator picks T's public constructor that matches these ten arguments at
                    // runtime. A mismatch throws MissingMethodException, and a T that does not
                    // derive from RoughingNodeModeData fails the cast. The child ID list holds the
                    // hash codes of the non-analysis children; with the base CreateChildren it has
                    // two entries, external then internal.
                    var data = (RoughingNodeModeData) Activator.CreateInstance(typeof(T), false, true, 0, label,
                        children.Where(x => !(x is AnalysisNodeData)).Select(x => x.GetHashCode()).ToList(),
                        panelItemsData, diagramData, documents, purgingDiagramData, node.Get("PurgeMode", false));
                    return (data, children);
                })
                .ToList();
        }

        /// <summary>
        /// Returns exactly two panel children: the external technology panel from Technology and
        /// the internal one from Purging/Technology, each with a 15-entry item list in a fixed
        /// order.
        /// </summary>
        protected virtual IReadOnlyList<ObservableNodeData> CreateChildren(XmlNode node, List<Guid> dresserGuids)
        {
            // Builds the item collection first, then wraps it together with the node's Label, with
            // null passed as the default.
            PanelNodeData CreateTechnologyNodeData(XmlNode xmlNode,
                Func<XmlNode, PanelItemCollectionData> createPanelItemCollection)
            {
                var panelItemCollectionData = createPanelItemCollection(xmlNode);
                return new PanelNodeData(false, true, xmlNode.Get("Label", (string) null), panelItemCollectionData);
            }

            var technologyNode = node.Select("Technology");
            var internalTechnologyNode = node.Select("Purging/Technology");
            // Entries without a value still hold their slot in the layout; the bool false and the
            // two zero ints are fixed values not read from the XML.
            var externalChild = CreateTechnologyNodeData(technologyNode, xmlNode =>
                new PanelItemCollectionData(new List<PanelItemData>
                {
                    new PanelItemData(),
                    new ValuePanelItemData<string>(xmlNode.Get("ProgramName", (string) null)),
                    new ValuePanelItemData<int>(xmlNode.Get("DoubleProgramName", 0)),
                    new PanelItemData(),
                    new ValuePanelItemData<bool>(false),
                    xmlNode.CreateObservedItemData("Dresser", dresserGuids),
                    new ValuePanelItemData<int>(0),
                    new ValuePanelItemData<int>(0),
                    new PanelItemData(),
                    new ValuePanelItemData<double>(xmlNode.Get("OvertravelLeft", 0.0)),
                    new ValuePanelItemData<double>(xmlNode.Get("OvertravelRight", 0.0)),
                    new PanelItemData(),
                    new ValuePanelItemData<double>(xmlNode.Get("FeedRate", 0.0)),
                    new PanelItemData(),
                    new ValuePanelItemData<bool>(xmlNode.Get("RelativeProgram", false))
                }));
            // When there is no Purging/Technology node, an unlabelled panel with an empty item
            // list takes its place, so the second position is always filled.
            var internalChild = internalTechnologyNode != null
                ? CreateTechnologyNodeData(internalTechnologyNode, xmlNode =>
                    new PanelItemCollectionData(new List<PanelItemData>
                    {
                        new PanelItemData(),
                        new ValuePanelItemData<string>(xmlNode.Get("ProgramName", (string) null)),
                        new ValuePanelItemData<int>(xmlNode.Get("DoubleProgramName", 0)),
                        new PanelItemData(),
                        xmlNode.CreateObservedItemData("Dresser", dresserGuids),
                        new PanelItemData(),
                        new ValuePanelItemData<double>(xmlNode.Get("OvertravelLeft", 0.0)),
                        new ValuePanelItemData<double>(xmlNode.Get("OvertravelRight", 0.0)),
                        new PanelItemData(),
                        new ValuePanelItemData<double>(xmlNode.Get("EndAllowance", 0.0)),
                        new ValuePanelItemData<double>(xmlNode.Get("FeedRate", 0.0)),
                        new ValuePanelItemData<double>(xmlNode.Get("InfeedAmount", 0.0)),
                        new ValuePanelItemData<double>(xmlNode.Get("FeedRateInfeed", 0.0)),
                        new PanelItemData(),
                        new ValuePanelItemData<bool>(xmlNode.Get("Smoothing", false))
                    }))
                : new PanelNodeData(false, true, string.Empty,
                    new PanelItemCollectionData(new List<PanelItemData>()));

            // ThreadWheelXmlToDataMapper relies on this external-then-internal order of two
            // entries when it inserts its analysis container at index 2.
            return new List<ObservableNodeData> {externalChild, internalChild};
        }

        /// <summary>
        /// Supplies the mode's own panel items; Map calls it once per node, before the children are
        /// built.
        /// </summary>
        protected abstract PanelItemCollectionData CreateItems(XmlNode node);
    }
}
