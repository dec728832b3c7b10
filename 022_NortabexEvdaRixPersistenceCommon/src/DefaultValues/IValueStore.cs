/*
 * Defines a store of default values with one settable property per group. The groups cover the UI
 * language and the values for each macro, such as rectangle, polygon, eccentric, ellipse, thread
 * and tooth. They also cover workpiece, wheel and technology settings, contour editing steps such
 * as mirroring, offsetting, spline conversion and fairing, the out-of-round, numerical, contour
 * and thread analyses, and the wheel and dresser kinds. Each property has both get and set, so a
 * caller can read a group, change it and write it back as a whole.
 */
using Nortabex.EvdaRix.Common;

namespace Nortabex.EvdaRix.Persistence.Common.DefaultValues
{
	public interface IValueStore
	{
		/// <summary>
		/// Language is the only member wrapped in PersistentValue; every other property uses its
		/// own values type.
		/// </summary>
		PersistentValue<string> Language { get; set; }

		RectangleMacroValues RectangleMacroValues { get; set; }

		PolygonMacroValues PolygonMacroValues { get; set; }

		EccentricMacroValues EccentricMacroValues { get; set; }

		EllipseMacroValues EllipseMacroValues { get; set; }

		CoromantCaptoMacroValues CoromantCaptoMacroValues { get; set; }

		RoundBarMacroValues RoundBarMacroValues { get; set; }

		FlattingMacroValues FlattingMacroValues { get; set; }

		SubsequentBarMacroValues SubsequentBarMacroValues { get; set; }

		SubsequentSquareMacroValues SubsequentSquareMacroValues { get; set; }

		ParameterCurveMacroValues ParameterCurveMacroValues { get; set; }

		ThreadMacroValues ThreadMacroValues { get; set; }

		ToothMacroValues ToothMacroValues { get; set; }

		ImportStrokeMacroValues ImportStrokeMacroValues { get; set; }

		OutOfRoundWorkpieceValues OutOfRoundWorkpieceValues { get; set; }

		OutOfRoundTechnologyValues OutOfRoundTechnologyValues { get; set; }

		ProfileWorkpieceValues ProfileWorkpieceValues { get; set; }

		ProfileWorkpieceTechnologyValues ProfileWorkpieceTechnologyValues { get; set; }

		ProfileWheelTechnologyValues ProfileWheelTechnologyValues { get; set; }

		ProfileWheelPurgeTechnologyValues ProfileWheelPurgeTechnologyValues { get; set; }

		NamedPanelItemCollectionValues NamedPanelItemCollectionValues { get; set; }

		SplitGeometriesValues SplitGeometriesValues { get; set; }

		OffsetContourValues OffsetContourValues { get; set; }

		ExportStrokeValues ExportStrokeValues { get; set; }

		RoundInnerCornersValues RoundInnerCornersValues { get; set; }

		ShowTooStringSplineCurvaturesValues ShowTooStringSplineCurvaturesValues { get; set; }

		OutOfRoundAnalysisValues OutOfRoundAnalysisValues { get; set; }

		NumericalAnalysisValues NumericalAnalysisValues { get; set; }

		ContourAnalysisValues ContourAnalysisValues { get; set; }

		ThreadAnalysisValues ThreadAnalysisValues { get; set; }

		MirrorValues MirrorValues { get; set; }

		ConvertSplinesValues ConvertSplinesValues { get; set; }

		SplineFairingValues SplineFairingValues { get; set; }

		EditContourDataValues EditContourDataValues { get; set; }

		DefaultWheelValues DefaultWheelValues { get; set; }

		RadiusWheelValues RadiusWheelValues { get; set; }

		ProfileWheelValues ProfileWheelValues { get; set; }

		ThreadWheelValues ThreadWheelValues { get; set; }

		FormDresserValues FormDresserValues { get; set; }

		SingleDresserValues SingleDresserValues { get; set; }

		/// <summary>
		/// SettingsVersionValues is read and replaced through get and set, like every other group.
		/// </summary>
		SettingsVersionValues SettingsVersionValues { get; set; }
	}
}
