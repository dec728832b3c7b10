/*
 * Root settings object implementing IValueStore, with one settable property per group of persisted
 * defaults: the language, the geometry macros, workpiece, technology, analysis and editing values,
 * wheel and dresser values and a settings-version group. ValueStoreArchive encodes the whole
 * object through a codec and writes it to a file, so what the codec emits from these properties is
 * what gets saved.
 */
using Nortabex.Annotations;
using Nortabex.EvdaRix.Common;

namespace Nortabex.EvdaRix.Persistence.Common.DefaultValues
{
    [ExcludedFromCodeAnalysis]
    public class ValueStore : IValueStore
    {
        /// <summary>
        /// Language is the only bare PersistentValue, and every other property is a group object;
        /// nothing sets defaults here, so unassigned groups stay null until the store is filled.
        /// </summary>
        public PersistentValue<string> Language { get; set; }

        /// <summary>
        /// Macro value groups follow, one per macro kind.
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

        public ProfileWheelPurgeTechnologyValues ProfileWheelPurgeTechnologyValues { get; set; }

        public NamedPanelItemCollectionValues NamedPanelItemCollectionValues { get; set; }

        public SplitGeometriesValues SplitGeometriesValues { get; set; }

        public OffsetContourValues OffsetContourValues { get; set; }

        public ExportStrokeValues ExportStrokeValues { get; set; }

        public RoundInnerCornersValues RoundInnerCornersValues { get; set; }

        public ShowTooStringSplineCurvaturesValues ShowTooStringSplineCurvaturesValues { get; set; }

        public OutOfRoundAnalysisValues OutOfRoundAnalysisValues { get; set; }

        public NumericalAnalysisValues NumericalAnalysisValues { get; set; }

        public ContourAnalysisValues ContourAnalysisValues { get; set; }

        public ThreadAnalysisValues ThreadAnalysisValues { get; set; }

        public MirrorValues MirrorValues { get; set; }

        public ConvertSplinesValues ConvertSplinesValues { get; set; }

        public SplineFairingValues SplineFairingValues { get; set; }

        public EditContourDataValues EditContourDataValues { get; set; }

        /// <summary>
        /// Wheel groups come next, then the dresser groups.
        /// </summary>
        public DefaultWheelValues DefaultWheelValues { get; set; }

        public RadiusWheelValues RadiusWheelValues { get; set; }

        public ProfileWheelValues ProfileWheelValues { get; set; }

        public ThreadWheelValues ThreadWheelValues { get; set; }

        public FormDresserValues FormDresserValues { get; set; }

        public SingleDresserValues SingleDresserValues { get; set; }

        /// <summary>
        /// It sits with the other groups, so the codec writes it alongside them; this class does
        /// not read its values.
        /// </summary>
        public SettingsVersionValues SettingsVersionValues { get; set; }
    }
}
