/*
 * Specializes the roughing mapper for thread wheels: the mode object is
 * ThreadWheelDesignerNodeData, the mode panel holds wheel geometry, and the children gain thread
 * analyses. CreateChildren takes the base's two technology panels and appends one analysis node
 * per ThreadAnalysis element. It then inserts a container at index 2 that refers to those analyses
 * by hash code. The resulting order is external panel, internal panel, container, then the
 * analyses.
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
    public class ThreadWheelXmlToDataMapper : RoughingXmlToDataMapper<ThreadWheelDesignerNodeData>
    {
        public ThreadWheelXmlToDataMapper(IDiagramXmlToDataMapper diagramXmlToDataMapper) : base(diagramXmlToDataMapper)
        {
        }

        /// <summary>
        /// Eight entries; the ExternalInternal and Edge enum values are stored as int items.
        /// </summary>
        protected override PanelItemCollectionData CreateItems(XmlNode node)
        {
            return new PanelItemCollectionData(new List<PanelItemData>
            {
                new PanelItemData(),
                new ValuePanelItemData<int>(node.GetEnum<ExternalInternal>("ExternalInternal")),
                new ValuePanelItemData<double>(node.Get("Diameter", 0.0)),
                new ValuePanelItemData<double>(node.Get("Width", 0.0)),
                new ValuePanelItemData<int>(node.GetEnum<LeftRight>("Edge")),
                new PanelItemData(),
                new ValuePanelItemData<double>(node.Get("RootDiameter", 0.0)),
                new ValuePanelItemData<double>(node.Get("Pitch", 0.0))
            });
        }

        protected override IReadOnlyList<ObservableNodeData> CreateChildren(XmlNode node, List<Guid> dresserGuids)
        {
            // Copies the base result into a mutable list, so analyses can be appended and the
            // container inserted.
            var children = base.CreateChildren(node, dresserGuids).ToList();

            // Captures node and children; each matched element becomes one AnalysisNodeData with a
            // fresh TProtocol, and the results are appended after the existing children.
            void AddAnalyses<TProtocol>(string element, Func<XmlNode, PanelItemCollectionData> createPanelItemCollectionData)
                where TProtocol : AnalysisProtocolData, new()
            {
                var analyses = node.SelectMany(element)
                    .Select(x => CreateAnalysisData<TProtocol>(x, createPanelItemCollectionData))
                    .ToList();
                children.AddRange(analyses);
            }

            // The leading .// matches Analyses elements at any depth below the node, not only
            // direct children.
            AddAnalyses<ThreadAnalysisProtocolData>(".//Analyses/ThreadAnalysis", xmlNode =>
                new PanelItemCollectionData(new List<PanelItemData>
                {
                    new PanelItemData(),
                    new PanelItemData(),
                    new ValuePanelItemData<double>(xmlNode.Get("WheelDiameter", 0.0)),
                    new ValuePanelItemData<double>(xmlNode.Get("RootDiameter", 0.0)),
                    new ValuePanelItemData<double>(xmlNode.Get("Pitch", 0.0)),
                    new PanelItemData(),
                    new ValuePanelItemData<double>(xmlNode.Get("ErrorSuperElevation", 0.0)),
                    new PanelItemData(),
                    new ValuePanelItemData<double>(xmlNode.Get("DiagramMinimum", 0.0)),
                    new ValuePanelItemData<double>(xmlNode.Get("DiagramMaximum", 0.0)),
                    new ValuePanelItemData<bool>(xmlNode.Get("DiagramRangeAuto", false)),
                    new PanelItemData(),
                    new ValuePanelItemData<string>(xmlNode.Get("Remark", (string) null)),
                    new ValuePanelItemData<string>(xmlNode.Get("Controller", (string) null))
                }));

            // This runs after the analyses are appended, so the container's ID list covers all of
            // them, and index 2 places it right after the two base panels. Map leaves
            // AnalysisNodeData entries out of the mode's ID list, so the analyses are referenced
            // only through this container. With no ThreadAnalysis elements, the container is still
            // added with an empty list.
            children.Insert(2,
                new AnalysisContainerNodeData(false, true,
                    children.Where(x => x is AnalysisNodeData).Select(x => x.GetHashCode()).ToList()));

            return children;
        }

        /// <summary>
        /// Builds the item collection from the element and pairs it with a new default-constructed
        /// protocol of type T and the element's Label.
        /// </summary>
        internal static AnalysisNodeData CreateAnalysisData<T>(XmlNode xmlNode,
            Func<XmlNode, PanelItemCollectionData> createPanelItemCollectionData) where T : AnalysisProtocolData, new()
        {
            var panelItemCollectionData = createPanelItemCollectionData(xmlNode);
            var analysisProtocolData = new T();
            return new AnalysisNodeData(false, true, xmlNode.Get("Label", (string) null), panelItemCollectionData,
                analysisProtocolData);
        }
    }
}
