/*
 * Loads a legacy XML project file, upgrades it to format 2500 when required, and turns it into
 * display data for dressers, wheels and workpieces. LoadXmlDocument loads and cleanses the file;
 * Read then stores the document, sets the unit scaling and control unit, and builds the node data.
 * Tool mapping runs before workpiece mapping because the Guids of the mapped wheels are handed to
 * the workpiece mappers. Child node data from both the wheel and workpiece mappers is gathered
 * into one dictionary keyed by hash code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Geometry.Core.Classes;
using Nortabex.EnumerableExtensions;

namespace Nortabex.BLACKCAMSolution.Persistence.LegacyXml
{
    public class LegacyXmlReader : ILegacyXmlReader
    {
        public LegacyXmlReader(ObservableScalingFactor observableScalingFactor,
            IWorkpieceXmlToDataMapper outOfRoundXmlToDataMapper,
            IWorkpieceXmlToDataMapper profileXmlToDataMapper,
            INoProgramToolXmlToDataMapper noProgramToolsXmlToDataMapper,
            IRoughingXmlToDataMapper profileWheelXmlToDataMapper,
            IRoughingXmlToDataMapper threadWheelXmlToDataMapper,
            ILegacyDataCleanser legacyDataCleanser)
        {
            ObservableScalingFactor = observableScalingFactor;

            OutOfRoundXmlToDataMapper = outOfRoundXmlToDataMapper;
            ProfileXmlToDataMapper = profileXmlToDataMapper;

            NoProgramToolsXmlToDataMapper = noProgramToolsXmlToDataMapper;

            ProfileWheelXmlToDataMapper = profileWheelXmlToDataMapper;
            ThreadWheelXmlToDataMapper = threadWheelXmlToDataMapper;

            LegacyDataCleanser = legacyDataCleanser;
        }

        public double ScalingFactor { get; set; }

        public ControlUnitType ControlUnit { get; set; }

        public IReadOnlyList<DisplayablePanelNodeData> WheelsData { get; set; }
        public List<DisplayablePanelNodeData> DressersData { get; set; }

        public IReadOnlyList<DisplayablePanelRootNodeData> WorkpiecesData { get; set; }

        public IDictionary<int, ObservableNodeData> ChildNodeData { get; set; }

        private ObservableScalingFactor ObservableScalingFactor { get; }
        private IWorkpieceXmlToDataMapper OutOfRoundXmlToDataMapper { get; }
        private IWorkpieceXmlToDataMapper ProfileXmlToDataMapper { get; }
        private INoProgramToolXmlToDataMapper NoProgramToolsXmlToDataMapper { get; }
        private IRoughingXmlToDataMapper ProfileWheelXmlToDataMapper { get; }
        private IRoughingXmlToDataMapper ThreadWheelXmlToDataMapper { get; }
        private ILegacyDataCleanser LegacyDataCleanser { get; }

        private XmlDocument XmlDocument { get; set; }

        public void Read(XmlDocument xmlDocument)
        {
            // MapToolsData queries this property rather than the parameter, so it must be set
            // before ReadWorkpieces runs.
            XmlDocument = xmlDocument;

            if (FileFormatConverter.IsConversionRequired(xmlDocument, 2500))
                xmlDocument = FileFormatConverter.Convert(2500, xmlDocument);

            // An Inch value of true gives 25.4, which converts inches to millimetres; otherwise
            // the factor is 1. If the /Project node is missing, the helper returns null and
            // bool.Parse throws.
            ScalingFactor = bool.Parse(GetNodeAttributeValue<string>("/Project", "Inch", xmlDocument)) ? 25.4 : 1;
            // Written to the shared ObservableScalingFactor so that every holder of that instance
            // sees the factor for this project.
            ObservableScalingFactor.Current = ScalingFactor;

            // A missing ControlUnitType node falls back to "1" before the number is cast to the
            // enum.
            ControlUnit =
                (ControlUnitType)
                    int.Parse(
                        GetNodeAttributeValue<string>("/Project/Machine/ControlUnitType", "Type", xmlDocument) ?? "1");

            ReadWorkpieces(xmlDocument);
        }

        public XmlDocument LoadXmlDocument(string filename)
        {
            var xmlDocument = new XmlDocument { PreserveWhitespace = false };
            xmlDocument.Load(filename);

            // Cleansing happens here, so a document passed to Read from this method is already
            // cleansed.
            LegacyDataCleanser.Cleanse(xmlDocument);

            return xmlDocument;
        }

        [ExcludedFromCodeAnalysis]
        private List<Guid> MapToolsData()
        {
            var dressers = NoProgramToolsXmlToDataMapper.Map(XmlDocument.SelectMany(".//SingleDresser")
                .Union(XmlDocument.SelectMany(".//FormDresser")));
            // Item1 of each mapped pair is the tool's Guid and Item2 its node data.
            var dressersGuid = dressers.Select(x => x.Item1).ToList();

            var wheels = NoProgramToolsXmlToDataMapper.Map(XmlDocument.SelectMany(".//DefaultWheel")
                .Union(XmlDocument.SelectMany(".//RadiusWheel")));
            var wheelsGuids = wheels.Select(x => x.Item1).ToList();

            // Only pairs whose data is a single or form dresser type are kept for display.
            DressersData = dressers.Where(x => x.Item2 is SingleDresserDesignerNodeData || x.Item2 is FormDresserDesignerNodeData).Select(x => x.Item2).ToList();

            // The dresser Guids are passed in so profile and thread wheels can be mapped against
            // the dressers read above.
            var profileWheelData = ProfileWheelXmlToDataMapper.Map(XmlDocument.SelectMany(".//ProfileWheel"), dressersGuid);
            var threadWheelData = ThreadWheelXmlToDataMapper.Map(XmlDocument.SelectMany(".//ThreadWheel"), dressersGuid);
            var toolWheelDatas = profileWheelData.Union(threadWheelData).ToList();
            // Standard and radius wheels are combined with the mapped profile and thread wheels
            // into one list.
            WheelsData = wheels.Where(x => x.Item2 is StandardWheelDesignerNodeData || x.Item2 is RadiusWheelDesignerNodeData).Select(x => x.Item2).Union(
                toolWheelDatas.Select(x => x.Item1)).ToList();

            AddChildrenData(toolWheelDatas.Select(x => x.Item2).Flatten());

            // Only default and radius wheel Guids are returned; profile and thread wheels are not
            // included.
            return wheelsGuids;
        }

        private void ReadWorkpieces(XmlDocument xmlDocument)
        {
            // Replaced on every read, so children from an earlier Read call are discarded.
            ChildNodeData = new Dictionary<int, ObservableNodeData>();

            var wheelsGuids = MapToolsData();

            var outOfRoundWorkpieceData = OutOfRoundXmlToDataMapper.Map(xmlDocument.SelectMany(".//NCG"), wheelsGuids);
            
            var profileWorkpieceData = ProfileXmlToDataMapper.Map(xmlDocument.SelectMany(".//Profile"), wheelsGuids);

            WorkpiecesData = outOfRoundWorkpieceData.Select(x => x.Item1).Union(profileWorkpieceData.Select(x => x.Item1)).ToList();
            
            AddChildrenData(outOfRoundWorkpieceData.Select(x => x.Item2).Union(profileWorkpieceData.Select(x => x.Item2)).Flatten());
        }

        private void AddChildrenData(IEnumerable<ObservableNodeData> children)
        {
            // The hash code is the key, so a later child with the same hash overwrites an earlier
            // one; workpiece children are added after tool children.
            children.ForEach(x => ChildNodeData[x.GetHashCode()] = x);
        }

        private T GetNodeAttributeValue<T>(string name, string attribute, XmlDocument xmlDocument)
        {
            var node = xmlDocument.SelectSingleNode(name);
            // With no node at the XPath, default(T) is returned, which is null for string.
            return node != null ? node.Get(attribute, default(T)) : default(T);
        }
    }
}
