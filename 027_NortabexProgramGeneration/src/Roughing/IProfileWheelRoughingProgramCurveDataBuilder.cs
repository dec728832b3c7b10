using Nortabex.ProgramGeneration.Common.Exceptions;
using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Roughing
{
	/// <summary>
	/// Allows to create the data used during Program creation or the CNC-Simulation.
	/// </summary>
	public interface IProfileWheelRoughingProgramCurveDataBuilder
	{
		/// <summary>
		/// Gets the curve translation.
		/// </summary>
		IVector CurveTranslation { get; }

		/// <summary>
		/// Gets the initial profile error.
		/// </summary>
		ProgramGenerationError InitialProfileError { get; }

		/// <summary>
		/// Gets the target profile error.
		/// </summary>
		ProgramGenerationError TargetProfileError { get; }

		/// <summary>
		/// Gets the <see cref="IConverterSplines"/> used during calculating the profile wheel roughing program.
		/// </summary>
		IConverterSplines ConverterSplines { get; }

		/// <summary>
		/// Get or sets the <see cref="ProgramGenerationError"/> that occured during calculation.
		/// </summary>
		ProgramGenerationError Error { get; set; }

		/// <summary>
		/// Determines whether the specified <paramref name="profileCurves"/> is a valid profile.
		/// </summary>
		/// <param name="profileCurves">The calculated profile curves.</param>
		/// <returns>A <see cref="ProgramGenerationError"/>.
		/// <see cref="ProgramGenerationError.NoError"/> means that the profile curves represent a correct contour.</returns>
		ProgramGenerationError IsProfileValid( List<IContourCurve> profileCurves );

		/// <summary>
		/// Determines whether the specified <paramref name="profileCurves"/> contain invalid elements or vertical curves.
		/// </summary>
		/// <param name="profileCurves">The profile curves.</param>
		/// <returns>Returns <c>true</c> if the specified <paramref name="profileCurves"/> contain invalid elements or vertical curves; otherwise <c>false</c>.</returns>
		bool HasInvalidElements( List<IContourCurve> profileCurves );

		/// <summary>
		/// Builds the shared <see cref="IProgramCurveData"/>.
		/// </summary>
		/// <returns>A <see cref="IProgramCurveData"/>.</returns>
		IProgramCurveData BuildProgramCurveData();

		/// <summary>
		/// Calculates the initial transformation vector from initial profile to grinding wheel coordinate system.
		/// </summary>
		/// <param name="profileCurves">The calculated profile curves.</param>
		/// <param name="isStandardInitialProfile">if set to <c>true</c> the standard profile is selected; otherwise <c>at a certain angle</c>.</param>
		/// <returns>A <see cref="IVector"/>.</returns>
		IVector CalculateTransformation( IEnumerable<IContourCurve> profileCurves , bool isStandardInitialProfile );
	}
}
