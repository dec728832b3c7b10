/*
 * Declares the contract for creating post-processors. Each method takes the target control unit,
 * the list of NC curves to output, a settings object whose type matches the program kind, and the
 * inch flag, and returns an IPostProcessor. The methods split into workpiece programs
 * (out-of-round, profile loop, equidistant profile) and profile wheel programs, which come in
 * single or double dresser and plain or roughing variants.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.PostProcessor.Classes
{
	public interface IPostProcessorFactory
	{
		IPostProcessor CreateOutOfRoundPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves, ProgramSettingsOutOfRound programSettings, bool unitInch);
		/// <summary>
		/// The loop and equidistant methods share ProgramSettingsWorkpieceProfile, so only the
		/// method chosen decides the profile strategy.
		/// </summary>
		IPostProcessor CreateWorkpieceProfileLoopPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves, ProgramSettingsWorkpieceProfile programSettings, bool unitInch);
		IPostProcessor CreateWorkpieceProfileEquidistantPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves, ProgramSettingsWorkpieceProfile programSettings, bool unitInch);

		/// <summary>
		/// Each profile wheel variant has its own settings class, so the argument type already ties
		/// a call to one variant.
		/// </summary>
		IPostProcessor CreateProfileWheelPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves, ProgramSettingsProfileWheel programSettings, bool unitInch);
		IPostProcessor CreateProfileWheelDoubleDresserPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves, ProgramSettingsProfileWheelDoubleDresser programSettings, bool unitInch);
		IPostProcessor CreateProfileWheelRoughingPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves, ProgramSettingsProfileWheelRoughing programSettings, bool unitInch);
		IPostProcessor CreateProfileWheelDoubleDresserRoughingPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves, ProgramSettingsProfileWheelRoughingDoubleDresser programSettings, bool unitInch);
	}
}
