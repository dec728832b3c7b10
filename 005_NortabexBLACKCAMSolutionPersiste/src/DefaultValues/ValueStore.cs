/*
 * Central container of persistent default settings, one property per settings group. The
 * constructor builds only seven groups (colors, general, graphic, CNC creation, machine, logging
 * and profile wheel roughing technology) and fills each listed member with a fresh
 * PersistentValue; every other group property stays null until something assigns it.
 * ValueStoreExtensions reads GeneralOptionsValues.Measurement and CncCreationOptionsValues.Path
 * from an instance, so those groups must stay populated. Most groups have public setters, so a
 * whole group can be replaced after construction.
 */
using System.Drawing;

using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    [ExcludedFromCodeAnalysis]
    public class ValueStore
    {
        public ValueStore()
        {
            // Thirteen color entries, each its own PersistentValue<Color> instance, so no two
            // entries share state.
            Colors = new ColorValues
            {
                Background = new PersistentValue<Color>(),
                SnapPoint = new PersistentValue<Color>(),
                Contour = new PersistentValue<Color>(),
                Help = new PersistentValue<Color>(),
                TempHelp = new PersistentValue<Color>(),
                Error = new PersistentValue<Color>(),
                Cnc = new PersistentValue<Color>(),
                Dimension = new PersistentValue<Color>(),
                Highlighted = new PersistentValue<Color>(),
                Selected = new PersistentValue<Color>(),
                AreaMarking = new PersistentValue<Color>(),
                Workpiece = new PersistentValue<Color>(),
                Wheel = new PersistentValue<Color>()
            };

            // GetScalingFactor reads Measurement from this group, so replacing the group with one
            // whose Measurement is null makes that call throw.
            GeneralOptionsValues = new GeneralOptionsValues
            {
                Language = new PersistentValue<int> { Default = -1 },
                Measurement = new PersistentValue<int>(),
                IsHideHelpImages = new PersistentValue<bool>(),
                IsSetImportName = new PersistentValue<bool>()
            };

            GraphicOptionsValues = new GraphicOptionsValues
            {
                DimensionDecimals = new PersistentValue<int>(),
                DimensionSize = new PersistentValue<int>(),
                GraphDescriptionDecimals = new PersistentValue<int>(),
                GridSpacing = new PersistentValue<int>(),
                IsAddPrincipalAxis = new PersistentValue<bool>(),
                IsGraphDescription = new PersistentValue<bool>(),
                IsGridOn = new PersistentValue<bool>(),
                IsMaintainFunctions = new PersistentValue<bool>()
            };

            // Path feeds GetProgramOutputDirectory, where a null or empty default falls back to
            // the Personal folder.
            CncCreationOptionsValues = new CncCreationOptionsValues
            {
                Path = new PersistentValue<string>(),
                DecimalsHeidenhain = new PersistentValue<int>(),
                IsDeviationCalculation = new PersistentValue<bool>(),
                IsSaveCodeOnCreation = new PersistentValue<bool>(),
                IsSetProgramName = new PersistentValue<bool>(),
            };

            // The machine and logging groups can be assigned only in this constructor, because
            // their properties below have no setter.
            MachineOptionsValues = new MachineOptionsValues
            {
                ControlUnit = new PersistentValue<int>(),
                CenterHeightError = new PersistentValue<double>()
            };

            LoggingOptionsValues = new LoggingOptionsValues
            {
                LogLevel = new PersistentValue<int>()
            };

            // Only the roughing variant of profile wheel technology is built here;
            // ProfileWheelTechnologyValues and ProfileWorkpieceTechnologyValues stay null.
            ProfileWheelRoughingTechnologyValues = new ProfileWheelRoughingTechnologyValues
            {
                IsSmoothing = new PersistentValue<bool>(),
                OvertravelLeft = new PersistentValue<double>(),
                OvertravelRight = new PersistentValue<double>(),
                InfeedAmount = new PersistentValue<double>(),
                Feed = new PersistentValue<double>(),
                FeedRateInfeed = new PersistentValue<double>(),
                EndAllowance = new PersistentValue<double>()
            };
        }

        /// <summary>
        /// Settable, so callers can replace the whole group, which discards the instances created
        /// in the constructor.
        /// </summary>
        public ColorValues Colors { get; set; }
        /// <summary>
        /// This and the other groups not built in the constructor start null, and dereferencing
        /// them before assignment throws NullReferenceException.
        /// </summary>
        public RectangleMacroValues RectangleMacroValues { get; set; }
        public PolygonMacroValues PolygonMacroValues { get; set; }
        public EccentricMacroValues EccentricMacroValues { get; set; }
        public EllipseMacroValues EllipseMacroValues { get; set; }
        public CoromantCaptoMacroValues CoromantCaptoMacroValues { get; set; }
        public RoundBarMacroValues RoundBarMacroValues { get; set; }
        public FlattingMacroValues FlattingMacroValues { get; set; }
        public SubsequentBarMacroValues SubsequentBarMacroValues { get; set; }
        public SubsequentSquareMacroValues SubsequentSquareMacroValues { get; set; }
        public ParameterCurveMacroValues ParameterCurveMacroValues { get; set; }
        public ThreadMacroValues ThreadMacroValues { get; set; }
        public ToothMacroValues ToothMacroValues { get; set; }
        public ImportStrokeMacroValues ImportStrokeMacroValues { get; set; }
        public OutOfRoundWorkpieceValues OutOfRoundWorkpieceValues { get; set; }
        public OutOfRoundTechnologyValues OutOfRoundTechnologyValues { get; set; }
        public ProfileWorkpieceValues ProfileWorkpieceValues { get; set; }
        public ProfileWorkpieceTechnologyValues ProfileWorkpieceTechnologyValues { get; set; }
        public ProfileWheelTechnologyValues ProfileWheelTechnologyValues { get; set; }
        public ProfileWheelRoughingTechnologyValues ProfileWheelRoughingTechnologyValues { get; set; }
        public NamedPanelItemCollectionValues NamedPanelItemCollectionValues { get; set; }
        public SplitGeometriesValues SplitGeometriesValues { get; set; }
        public OffsetContourValues OffsetContourValues { get; set; }
        public ExportStrokeValues ExportStrokeValues { get; set; }
        public RoundInnerCornersValues RoundInnerCornersValues { get; set; }
        public OutOfRoundAnalysisValues OutOfRoundAnalysisValues { get; set; }
        public NumericalAnalysisValues NumericalAnalysisValues { get; set; }
        public ContourAnalysisValues ContourAnalysisValues { get; set; }
        public ThreadAnalysisValues ThreadAnalysisValues { get; set; }
        public MirrorValues MirrorValues { get; set; }
        public ConvertSplinesValues ConvertSplinesValues { get; set; }
        public SplineFairingValues SplineFairingValues { get; set; }
        public EditContourDataValues EditContourDataValues { get; set; }
        public DefaultWheelValues DefaultWheelValues { get; set; }
        public RadiusWheelValues RadiusWheelValues { get; set; }
        public ProfileWheelValues ProfileWheelValues { get; set; }
        public ThreadWheelValues ThreadWheelValues { get; set; }
        public FormDresserValues FormDresserValues { get; set; }
        public SingleDresserValues SingleDresserValues { get; set; }
        public DoubleDresserValues DoubleDresserValues { get; set; }
        public GeneralOptionsValues GeneralOptionsValues { get; set; }
        public GraphicOptionsValues GraphicOptionsValues { get; set; }
        public CncCreationOptionsValues CncCreationOptionsValues { get; set; }
        /// <summary>
        /// Get-only, so the group object set in the constructor cannot be replaced afterwards.
        /// </summary>
        public MachineOptionsValues MachineOptionsValues { get; }
        /// <summary>
        /// Get-only as well; only the constructor assigns this group.
        /// </summary>
        public LoggingOptionsValues LoggingOptionsValues { get; }
    }
}
