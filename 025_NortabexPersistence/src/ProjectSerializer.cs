/*
 * Saves a project as a zip archive of JSON entries plus the document files from a temp directory,
 * and loads such archives, or older XML-based ones, back into the observable tree. Save maps each
 * designer to node data, encodes the lists and the mapper's child-node dictionary with the codec,
 * and writes five entries before adding the documents. Load empties the temp directory, extracts
 * the archive, and takes the legacy path when the XML file is present. Both load paths publish the
 * scaling factor and control unit, run the version converter, drop data for disabled features and
 * rebuild the tree. The mapper's ChildNodesData is shared state: Save resets it before mapping,
 * and LoadObservableTree sets it before any node is built.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.BLACKCAMSolution.Persistence.LegacyXml;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Core.Classes;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Persistence;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Persistence.DataTransfer.Mappings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Nortabex.Persistence
{
    [ExcludedFromCodeAnalysis]
    public class ProjectSerializer : IProjectSerializer
    {
        #region Constructor

        /// <summary>
        /// Keeps every dependency for later calls; the legacy XML path is combined from
        /// TempDirectory.Path once, here, so it follows the temp directory as it is at
        /// construction.
        /// </summary>
        public ProjectSerializer(ICodec codec, IFileZipper fileZipper, IObservableNodeMapper observableNodeMapper,
            IAnalysisNodeMapper analysisNodeMapper, ITempDirectory tempDirectory,
            IObservableTree observableTree, ILegacyXmlReader legacyXmlReader,
            IProjectSettings projectSettings, IProjectVersionConverter projectVersionConverter,
            IFeatureAccessControl featureAccessControl, INodeManager nodeManager,
            ObservableScalingFactor observableScalingFactor, ILastSelectedNodeManager lastSelectedNodeManager)
        {
            Codec = codec;
            FileZipper = fileZipper;
            ObservableNodeMapper = observableNodeMapper;
            AnalysisNodeMapper = analysisNodeMapper;
            TempDirectory = tempDirectory;
            ObservableTree = observableTree;
            LegacyXmlReader = legacyXmlReader;
            ProjectSettings = projectSettings;
            ProjectVersionConverter = projectVersionConverter;
            FeatureAccessControl = featureAccessControl;
            NodeManager = nodeManager;
            ObservableScalingFactor = observableScalingFactor;
            LastSelectedNodeManager = lastSelectedNodeManager;
            LegacyXmlFile = Path.Combine(TempDirectory.Path, "EvdaRix.xml");
        }

        #endregion

        #region Properties

        public string Version => "3015";

        /// <summary>
        /// These entry names are written by Save and read back by Load, so renaming one makes
        /// archives already on disk unreadable by name.
        /// </summary>
        public string InfoFilename => "info.json";

        public string DressersFilename => "dressers.json";

        public string WheelsFilename => "wheels.json";

        public string WorkpiecesFilename => "workpieces.json";

        public string ChildNodesFilename => "childNodes.json";

        /// <summary>
        /// Load treats an archive as legacy only when this file appears in the temp directory after
        /// extraction.
        /// </summary>
        private string LegacyXmlFile { get; }

        private ICodec Codec { get; }

        private IFileZipper FileZipper { get; }

        private IObservableNodeMapper ObservableNodeMapper { get; }

        private IAnalysisNodeMapper AnalysisNodeMapper { get; }

        private ITempDirectory TempDirectory { get; }

        private IObservableTree ObservableTree { get; }

        private ILegacyXmlReader LegacyXmlReader { get; }

        private IProjectSettings ProjectSettings { get; }

        private IProjectVersionConverter ProjectVersionConverter { get; }

        private IFeatureAccessControl FeatureAccessControl { get; }

        private INodeManager NodeManager { get; }

        private ObservableScalingFactor ObservableScalingFactor { get; }

        public ILastSelectedNodeManager LastSelectedNodeManager { get; }

        #endregion

        #region IProjectSerializer

        public void Save(string path, Project project)
        {
            // The dictionary written to childNodes.json is read from the mapper after the three
            // mappings below, so a fresh one is assigned first and nothing from an earlier save or
            // load is carried into this archive.
            ObservableNodeMapper.ChildNodesData = new Dictionary<int, ObservableNodeData>();

            // ToList runs each mapping exactly once, and before the child dictionary is encoded.
            var dressersData = project.DresserDesigners.Select(x => ObservableNodeMapper.ToObservableNodeData(x)).ToList();
            var wheelsData = project.WheelDesigners.Select(x => ObservableNodeMapper.ToObservableNodeData(x)).ToList();
            var workpiecesData = project.WorkpieceDesigners.Select(x => ObservableNodeMapper.ToObservableNodeData(x)).ToList();

            string infoText = Codec.Encode(project.ProjectOptions);
            string dressersText = Codec.Encode(dressersData);
            string wheelsText = Codec.Encode(wheelsData);
            string workpiecesText = Codec.Encode(workpiecesData);
            string childNodesText = Codec.Encode(ObservableNodeMapper.ChildNodesData);

            // The archive is named by the project title alone under the given folder; no extension
            // is added here.
            string filename = Path.Combine(path, project.Title);

            // Any existing archive of that name is deleted so Create starts from an empty file
            // instead of the old one.
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }

            // The JSON entries are written first; Update then adds the documents to the archive
            // Create has just produced.
            FileZipper.Create(filename, CreateZipEntries());
            FileZipper.Update(filename, CreateIcfFilenameTuples());

            // Each document path in the temp directory becomes an entry under DocumentsDirectory
            // with the same file name, e.g. a document at "…/a.txt" is stored as
            // Path.Combine(DocumentsDirectory, "a.txt").
            List<ValueTuple<string, string>> CreateIcfFilenameTuples()
            {
                var documentFileNames = TempDirectory.GetDocumentFilePaths();

                return documentFileNames
                    .Select(x => (documentFile: x, archiveEntry: Path.Combine(TempDirectory.DocumentsDirectory, Path.GetFileName(x))))
                    .ToList();
            }

            List<ZipEntry> CreateZipEntries()
            {
                return new List<ZipEntry>
                {
                    new ZipEntry(InfoFilename, infoText),
                    new ZipEntry(DressersFilename, dressersText),
                    new ZipEntry(WheelsFilename, wheelsText),
                    new ZipEntry(WorkpiecesFilename, workpiecesText),
                    new ZipEntry(ChildNodesFilename, childNodesText)
                };
            }
        }

        public ProjectOptions Load(string filename)
        {
            // Cleanup comes before extraction so files left from an earlier load can neither make
            // IsLegacyVersion true nor be saved again as documents.
            TempDirectory.Cleanup();
            FileZipper.Extract(filename, TempDirectory.Path);

            if (IsLegacyVersion())
            {
                var document = LegacyXmlReader.LoadXmlDocument(LegacyXmlFile);
                LegacyXmlReader.Read(document);

                // Legacy archives carry no JSON options, so they are built from what the reader
                // parsed; the version string comes from the XML document and the fourth argument
                // is an empty list.
                var projectOptions = new ProjectOptions(
                    (int)LegacyXmlReader.ControlUnit, 
                    LegacyXmlReader.ScalingFactor, 
                    FileFormatConverter.GetVersion(document).ToString(), 
                    new List<string>());

                // The current scaling factor and control unit are published from the options
                // before conversion and tree building run.
                ObservableScalingFactor.Current = projectOptions.ScalingFactor;
                ProjectSettings.CurrentControlUnitType = (ControlUnitType)projectOptions.ControlUnit;

                // On this path the data is filtered by enabled features before the converter runs,
                // so conversion sees only permitted designers; each item is cast to
                // ObservableNodeData first.
                var dressers = GetDressersData(LegacyXmlReader.DressersData.Select(x => (ObservableNodeData)x).ToList()).ToList();
                var wheels = GetWheelsData(LegacyXmlReader.WheelsData.Select(x => (ObservableNodeData)x).ToList()).ToList();
                var workpieces = GetWorkpiecesData(LegacyXmlReader.WorkpiecesData.Select(x => (ObservableNodeData)x).ToList()).ToList();
                var children = LegacyXmlReader.ChildNodeData;

                ProjectVersionConverter.Convert(projectOptions, workpieces, dressers, wheels, children);

                // The steps are passed as functions so LoadObservableTree can assign the child
                // dictionary before any of them maps nodes or looks up analysis containers.
                LoadObservableTree(
                    () => MapDataToNodes(dressers),
                    () => CreateAnalysisContainingNodeTuples(wheels),
                    () => CreateAnalysisContainingNodeTuples(workpieces),
                    () => children,
                    () => LastSelectedNodeManager.GetLastSelectedNodes(projectOptions, ObservableTree));

                return projectOptions;
            }
            else
            {
                // info.json is decoded straight from the archive file through FileZipper.Read, not
                // from the extracted copy.
                var projectOptions = Decode<ProjectOptions>(filename, InfoFilename);
                ObservableScalingFactor.Current = projectOptions.ScalingFactor;
                ProjectSettings.CurrentControlUnitType = (ControlUnitType)projectOptions.ControlUnit;

                // Only the five extracted JSON copies are removed; the other extracted files, such
                // as documents, stay in the temp directory.
                RemoveExtractedFiles();

                var wheels = DecodeNodesData(filename, WheelsFilename);
                var dressers = DecodeNodesData(filename, DressersFilename);
                var workpieces = DecodeNodesData(filename, WorkpiecesFilename);
                var children = Decode<Dictionary<int, ObservableNodeData>>(filename, ChildNodesFilename);

                // Here the converter gets the unfiltered lists; feature filtering happens
                // afterwards inside the functions below, the reverse of the legacy order.
                ProjectVersionConverter.Convert(projectOptions, workpieces, dressers, wheels, children);

                LoadObservableTree(
                    () => MapDataToNodes(GetDressersData(dressers)),
                    () => CreateAnalysisContainingNodeTuples(GetWheelsData(wheels)),
                    () => CreateAnalysisContainingNodeTuples(GetWorkpiecesData(workpieces)),
                    () => children,
                    () => LastSelectedNodeManager.GetLastSelectedNodes(projectOptions, ObservableTree));

                return projectOptions;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Dressers are kept only when some roughing wheel feature is enabled; otherwise an empty
        /// list is returned and no dresser is loaded.
        /// </summary>
        private IEnumerable<ObservableNodeData> GetDressersData(List<ObservableNodeData> dressers)
                => FeatureAccessControl.IsAnyRoughingWheelFeatureEnabled() ? dressers : new List<ObservableNodeData>();

        /// <summary>
        /// Chooses workpieces by feature: both OutOfRoundGrinding and Profile keep all, only one of
        /// them keeps its own workpiece type, neither gives an empty list.
        /// </summary>
        private IReadOnlyList<ObservableNodeData> GetWorkpiecesData(IReadOnlyList<ObservableNodeData> workpieces)
        {
            if (FeatureAccessControl.IsFeatureEnabled(FeatureId.OutOfRoundGrinding)
                && FeatureAccessControl.IsFeatureEnabled(FeatureId.Profile))
            {
                return workpieces;
            }

            if (FeatureAccessControl.IsFeatureEnabled(FeatureId.OutOfRoundGrinding))
            {
                return workpieces.Where(x => x is OutOfRoundWorkpieceDesignerNodeData).ToList();
            }

            if (FeatureAccessControl.IsFeatureEnabled(FeatureId.Profile))
            {
                return workpieces.Where(x => x is ProfileWorkpieceDesignerNodeData).ToList();
            }

            return new List<ObservableNodeData>();
        }

        /// <summary>
        /// Checks are ordered, first match wins. Thread+Profile keeps all;
        /// Thread+OutOfRoundGrinding keeps thread and standard wheels; Profile keeps profile,
        /// standard and radius wheels; OutOfRoundGrinding keeps standard; Thread keeps thread; none
        /// gives an empty list. E.g. Profile+OutOfRoundGrinding without Thread hits the third
        /// branch and drops thread wheels.
        /// </summary>
        private IReadOnlyList<ObservableNodeData> GetWheelsData(IReadOnlyList<ObservableNodeData> wheelsData)
        {
            if (FeatureAccessControl.IsFeatureEnabled(FeatureId.Thread)
                && FeatureAccessControl.IsFeatureEnabled(FeatureId.Profile))
            {
                return wheelsData;
            }

            if (FeatureAccessControl.IsFeatureEnabled(FeatureId.Thread)
                && FeatureAccessControl.IsFeatureEnabled(FeatureId.OutOfRoundGrinding))
            {
                return wheelsData.Where(x => x is ThreadWheelDesignerNodeData || x is StandardWheelDesignerNodeData).ToList();
            }

            if (FeatureAccessControl.IsFeatureEnabled(FeatureId.Profile))
            {
                return wheelsData
                    .Where(x => x is ProfileWheelDesignerNodeData || x is StandardWheelDesignerNodeData || x is RadiusWheelDesignerNodeData)
                    .ToList();
            }

            if (FeatureAccessControl.IsFeatureEnabled(FeatureId.OutOfRoundGrinding))
            {
                return wheelsData.Where(x => x is StandardWheelDesignerNodeData).ToList();
            }

            if (FeatureAccessControl.IsFeatureEnabled(FeatureId.Thread))
            {
                return wheelsData.Where(x => x is ThreadWheelDesignerNodeData).ToList();
            }

            return new List<ObservableNodeData>();
        }

        private void LoadObservableTree(
            Func<List<IObservableNode>> createDressers,
            Func<List<ValueTuple<IObservableNode, AnalysisContainerNodeData>>> createWheelTuples,
            Func<List<ValueTuple<IObservableNode, AnalysisContainerNodeData>>> createWorkpieceTuples,
            Func<IDictionary<int, ObservableNodeData>> createChildNodes,
            Func<List<IObservableNode>> getLastSelectedNodes)
        {
            // Must come first: ProcessRoughingNodeData, reached through the wheel and workpiece
            // functions, and AddContainerChildren both read this dictionary.
            ObservableNodeMapper.ChildNodesData = createChildNodes();

            var dressers = createDressers();

            dressers.ForEach(x => x.Parent = ObservableTree.DressersRoot);
            ObservableTree.DressersRoot.Children = dressers.ToList();

            var wheelsTuples = createWheelTuples();

            // Roughing triggers are switched off while wheels are attached and back on only after
            // their analysis children are added below.
            wheelsTuples.ForEach(x =>
            {
                x.Item1.Parent = ObservableTree.WheelsRoot;

                if (x.Item1 is IRoughingModeDesignerNode roughingModeDesignerNode)
                {
                    roughingModeDesignerNode.Trigger.IsOn = false;
                }
            });

            ObservableTree.WheelsRoot.Children = wheelsTuples.Select(x => x.Item1).ToList();

            var workpieceTuples = createWorkpieceTuples();

            // Every workpiece node is cast to IWorkpieceDesignerNode, so any other node type here
            // throws InvalidCastException; its trigger stays off until the end.
            workpieceTuples.ForEach(x =>
            {
                x.Item1.Parent = ObservableTree.WorkpiecesRoot;
                ((IWorkpieceDesignerNode)x.Item1).Trigger.IsOn = false;
            });

            ObservableTree.WorkpiecesRoot.Children = (workpieceTuples.Select(x => x.Item1)).ToList();

            // Only the wheels and dressers roots are expanded.
            ObservableTree.WheelsRoot.IsExpanded = true;
            ObservableTree.DressersRoot.IsExpanded = true;
            ObservableTree.ToolsRoot.Children = ObservableTree.ToolsRoot.Children.ToList();

            // Analysis children are added only where an analysis container was found, i.e. Item2
            // is not null, and only then is the roughing trigger restored.
            wheelsTuples.ForEach(x =>
            {
                if (x.Item2 != null)
                {
                    AddContainerChildren(x);
                }

                if (x.Item1 is IRoughingModeDesignerNode roughingModeDesignerNode)
                {
                    roughingModeDesignerNode.Trigger.IsOn = true;
                }
            });

            workpieceTuples.ForEach(x => 
            { 
                // Workpieces also need the OutOfRoundAnalyzes feature to get analysis children,
                // but their trigger is switched back on either way.
                if (x.Item2 != null && FeatureAccessControl.IsFeatureEnabled(FeatureId.OutOfRoundAnalyzes))
                {
                    AddContainerChildren(x);
                }
                
                ((IWorkpieceDesignerNode)x.Item1).Trigger.IsOn = true;
            });

            // Called last so the last-selected lookup sees the finished tree it is handed.
            ObservableTree.LastSelectedNodes = getLastSelectedNodes();

            // Takes the designer node's last child as the container, so a node with no children
            // throws here. Each child id of the container data must be a key in ChildNodesData and
            // its value an AnalysisNodeData, or the lookup or cast throws; each is mapped with the
            // designer node as panel and added through NodeManager.
            void AddContainerChildren(ValueTuple<IObservableNode, AnalysisContainerNodeData> tuple)
            {
                var container = tuple.Item1.Children.Last();

                tuple.Item2.Children
                    .Select(y => AnalysisNodeMapper.ToAnalysisNode(
                        (AnalysisNodeData)ObservableNodeMapper.ChildNodesData[y],
                        (IDisplayablePanelNode)tuple.Item1))
                    .ForEach(x => NodeManager.Add(container, x));
            }
        }

        /// <summary>
        /// The only legacy marker is the presence of the XML file after extraction.
        /// </summary>
        private bool IsLegacyVersion() => TempDirectory.Exists(LegacyXmlFile);

        /// <summary>
        /// Pairs each built node with its analysis container data, which is null for data that is
        /// not a panel root.
        /// </summary>
        private List<ValueTuple<IObservableNode, AnalysisContainerNodeData>> CreateAnalysisContainingNodeTuples(
                     IReadOnlyList<ObservableNodeData> nodesData)
                => nodesData
                    .Select(x => (ObservableNodeMapper.ToObservableNode(x), ProcessRoughingNodeData(x)))
                    .ToList();

        private List<ObservableNodeData> DecodeNodesData(string filename, string jsonFilename)
                => Decode<List<ObservableNodeData>>(filename, jsonFilename);

        private List<IObservableNode> MapDataToNodes(IEnumerable<ObservableNodeData> nodesData)
                => nodesData
                    .Select(x => ObservableNodeMapper.ToObservableNode(x))
                    .ToList();

        /// <summary>
        /// Reads the named entry from the archive file itself and decodes it as T with the codec.
        /// </summary>
        private T Decode<T>(string filename, string jsonFilename)
        {
            var json = FileZipper.Read(filename, jsonFilename);

            return Codec.Decode<T>(json);
        }

        /// <summary>
        /// Deletes the extracted copies of the five JSON entries, which Load has already read from
        /// the archive itself.
        /// </summary>
        private void RemoveExtractedFiles()
        {
            TempDirectory.Remove(Path.Combine(TempDirectory.Path, InfoFilename));
            TempDirectory.Remove(Path.Combine(TempDirectory.Path, DressersFilename));
            TempDirectory.Remove(Path.Combine(TempDirectory.Path, WheelsFilename));
            TempDirectory.Remove(Path.Combine(TempDirectory.Path, WorkpiecesFilename));
            TempDirectory.Remove(Path.Combine(TempDirectory.Path, ChildNodesFilename));
        }

        /// <summary>
        /// Only panel root data can have a container: each child id is given to
        /// SelectFirstOrDefault with the child's data from ChildNodesData, or null when the id is
        /// not a key, and the result is taken as AnalysisContainerNodeData. Any other data gives
        /// null, so LoadObservableTree adds no analysis children for it.
        /// </summary>
        private AnalysisContainerNodeData ProcessRoughingNodeData(ObservableNodeData x)
        {
            if (x is DisplayablePanelRootNodeData panelRootData)
            {
                return panelRootData.Children
                    .SelectFirstOrDefault<int, AnalysisContainerNodeData>(y => ObservableNodeMapper.ChildNodesData.ContainsKey(y) ? ObservableNodeMapper.ChildNodesData[y] : null);
            }

            return null;
        }

        #endregion
    }
}
