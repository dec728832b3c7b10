using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Core.Classes;
using Nortabex.EvdaRix.Common.Enums;
using Nortabex.EvdaRix.Converters;
using Nortabex.EvdaRix.Persistence.Common;
using Nortabex.EvdaRix.Persistence.Common.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Nortabex.Persistence.LegacyXml
{
    /// <summary>
    /// An <see cref="ILegacyXmlReader"/> implementation
    /// </summary>
    public class LegacyXmlReader : ILegacyXmlReader
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LegacyXmlReader"/> class.
        /// </summary>
        public LegacyXmlReader(ObservableScalingFactor observableScalingFactor, IWorkpieceXmlToDataMapper outOfRoundXmlToDataMapper, IWorkpieceXmlToDataMapper profileXmlToDataMapper, INoProgramToolXmlToDataMapper noProgramToolsXmlToDataMapper, IRoughingXmlToDataMapper profileWheelXmlToDataMapper, IRoughingXmlToDataMapper threadWheelXmlToDataMapper, ILegacyDataCleanser legacyDataCleanser)
        {
            ObservableScalingFactor = observableScalingFactor;
            OutOfRoundXmlToDataMapper = outOfRoundXmlToDataMapper;
            ProfileXmlToDataMapper = profileXmlToDataMapper;
            NoProgramToolsXmlToDataMapper = noProgramToolsXmlToDataMapper;
            ProfileWheelXmlToDataMapper = profileWheelXmlToDataMapper;
            ThreadWheelXmlToDataMapper = threadWheelXmlToDataMapper;
            LegacyDataCleanser = legacyDataCleanser;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the Scaling factor.
        /// </summary>
        public double ScalingFactor { get; set; }

        /// <summary>
        /// Gets or sets the type of the control unit.
        /// </summary>
        public ControlUnitType ControlUnit { get; set; }

        /// <summary>
        /// Gets or sets the wheels data.
        /// </summary>
        public IReadOnlyList<DisplayablePanelNodeData> WheelsData { get; set; }

        /// <summary>
        /// Gets or sets the dressers data.
        /// </summary>
        public List<DisplayablePanelNodeData> DressersData { get; set; }

        /// <summary>
        /// Gets or sets the work pieces data.
        /// </summary>
        public IReadOnlyList<DisplayablePanelRootNodeData> WorkpiecesData { get; set; }

        /// <summary>
        /// Gets or sets the parent ids with child data.
        /// </summary>
        public IDictionary<int, ObservableNodeData> ChildNodeData { get; set; }

        /// <summary>
        /// Gets the observable scaling factor.
        /// </summary>
        private ObservableScalingFactor ObservableScalingFactor { get; }

        /// <summary>
        /// Gets the out of round XML to data mapper.
        /// </summary>
        private IWorkpieceXmlToDataMapper OutOfRoundXmlToDataMapper { get; }

        /// <summary>
        /// Gets the profile XML to data mapper.
        /// </summary>
        private IWorkpieceXmlToDataMapper ProfileXmlToDataMapper { get; }

        /// <summary>
        /// Gets the no program tools XML to data mapper.
        /// </summary>
        private INoProgramToolXmlToDataMapper NoProgramToolsXmlToDataMapper { get; }

        /// <summary>
        /// Gets the profile wheel XML to data mapper.
        /// </summary>
        private IRoughingXmlToDataMapper ProfileWheelXmlToDataMapper { get; }

        /// <summary>
        /// Gets the thread wheel XML to data mapper.
        /// </summary>
        private IRoughingXmlToDataMapper ThreadWheelXmlToDataMapper { get; }

        /// <summary>
        /// Gets the legacy data XML repair.
        /// </summary>
        private ILegacyDataCleanser LegacyDataCleanser { get; }

        #endregion


        #region Methods

        /// <summary>
        /// Read the given XmlDocument.
        /// </summary>
        /// <param name="xmlDocument">The XmlDocument</param>
        public void Read(XmlDocument xmlDocument)
        {
            // Files older than format 2500 are upgraded in memory first, so every XPath below can
            // assume the current layout. The caller's document is not replaced; only the local
            // reference is reassigned.
            if (FileFormatConverter.IsConversionRequired(xmlDocument, 2500))
            {
                xmlDocument = FileFormatConverter.Convert(2500, xmlDocument);
            }
            
            // Inch projects scale by 25.4 (for example 2 in becomes 50.8 mm) and millimetre
            // projects by 1. bool.Parse throws if the Project node or its Inch attribute is
            // missing, because the value is then null.
            ScalingFactor = bool.Parse(SelectNodeThenGet<string>("/Project", "Inch")) ? 25.4 : 1;
            // The shared scaling factor is published before any mapper runs, so values mapped
            // below can pick up the unit of this file.
            ObservableScalingFactor.Current = ScalingFactor;

            // A project without a ControlUnitType node falls back to type 1. A value that is
            // present but not an integer makes int.Parse throw.
            ControlUnit = (ControlUnitType) int.Parse(SelectNodeThenGet<string>("/Project/Machine/ControlUnitType", "Type") ?? "1");

            // A fresh dictionary on every Read keeps child entries from an earlier file out of
            // this one.
            ChildNodeData = new Dictionary<int, ObservableNodeData>();

            #region Local Functions

            T SelectNodeThenGet<T>(string name, string attribute)
            {
                var node = xmlDocument.SelectSingleNode(name);
                return node != null ? node.Get(attribute, default(T)) : default;
            }

            void FillChildNodeData(IEnumerable<ObservableNodeData> children)
            {
                // Children are keyed by their own hash code, and the indexer overwrites rather
                // than throws. Two children with equal hash codes therefore keep only the last
                // one.
                children.ForEach(x => ChildNodeData[x.GetHashCode()] = x);
            }

            // Returns only the Guids of the standard and radius wheels. Workpieces are linked
            // against these, and profile and thread wheels are not included.
            List<Guid> ReadNonProgramTools()
            {
                #region Dressers

                // ToList materialises the result once. Both the dresser Guid list and DressersData
                // read from it, so the mapping is not run twice.
                var data = NoProgramToolsXmlToDataMapper.Map(xmlDocument.SelectMany(".//SingleDresser").Union(xmlDocument.SelectMany(".//FormDresser"))).ToList();

                var dressersGuids = data.Select(x => x.Item1).ToList();

                // data2 stays lazy and is enumerated twice, once for the Guids and once for the
                // wheels, so Map's query runs on each pass.
                var data2 = NoProgramToolsXmlToDataMapper.Map(xmlDocument.SelectMany(".//DefaultWheel").Union(xmlDocument.SelectMany(".//RadiusWheel")));

                var wheelsGuids = data2.Select(x => x.Item1).ToList();

                DressersData = data.Where(x => x.Item2 is SingleDresserDesignerNodeData ||
                                               x.Item2 is FormDresserDesignerNodeData).Select(x => x.Item2).ToList();

                var wheels = data2.Where(x => x.Item2 is StandardWheelDesignerNodeData ||
                                              x.Item2 is RadiusWheelDesignerNodeData).Select(x => x.Item2).ToList();

                // Profile and thread wheels are resolved against the dresser Guids. This is why
                // dressers must be mapped before these two calls.
                var wheelsData = ProfileWheelXmlToDataMapper.Map(xmlDocument.SelectMany(".//ProfileWheel"), dressersGuids);
                var wheelsData2 = ThreadWheelXmlToDataMapper.Map(xmlDocument.SelectMany(".//ThreadWheel"), dressersGuids);

                var roughingData = wheelsData.Union(wheelsData2).ToList();

                var wheels2 = roughingData.Select(x => x.Item1);

                WheelsData = wheels.Union(wheels2).ToList();

                // Only the child entries of the roughing wheels are registered. Dressers and plain
                // wheels add nothing to ChildNodeData.
                FillChildNodeData(roughingData.Select(x => x.Item2).Flatten());

                return wheelsGuids;

                #endregion
            }

            void ReadWorkpieces(List<Guid> wheelsGuids)
            {
                #region Workpieces

                var data = OutOfRoundXmlToDataMapper.Map(xmlDocument.SelectMany(".//NCG"), wheelsGuids);
                var data2 = ProfileXmlToDataMapper.Map(xmlDocument.SelectMany(".//Profile"), wheelsGuids);

                // Union removes duplicates by equality, so an entry that both mappers return
                // appears only once.
                WorkpiecesData = data.Select(x => x.Item1).Union(data2.Select(x => x.Item1)).ToList();

                FillChildNodeData(data.Select(x => x.Item2).Union(data2.Select(x => x.Item2)).Flatten());

                #endregion
            }

            #endregion
            
            // Tools are read before workpieces because workpiece mapping needs the wheel Guids.
            var wheelsGuids = ReadNonProgramTools();

            ReadWorkpieces(wheelsGuids);
        }

        /// <summary>
        /// Loads an XmlDocument from the given <paramref name="filename"/>.
        /// </summary>
        /// <param name="filename">The name of the XML file.</param>
        /// <returns>An XmlDocument</returns>
        public XmlDocument LoadXmlDocument(string filename)
        {
            var xmlDocument = new XmlDocument {PreserveWhitespace = false};

            xmlDocument.Load(filename);

            // Cleansing happens at load time, so Read always works on a repaired document.
            LegacyDataCleanser.Cleanse(xmlDocument);

            return xmlDocument;
        }

        #endregion
    }
}
