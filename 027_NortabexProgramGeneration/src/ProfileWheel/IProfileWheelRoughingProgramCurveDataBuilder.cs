/*
 * Declares a contract that checks lists of contour curves, computes a vector from them and builds
 * program curve data, exposing its error results and a spline converter alongside.
 */
namespace Nortabex.ProgramGeneration.ProfileWheel
{
    using Nortabex.ProgramGeneration.Common.Exceptions;
using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;
    using System.Collections.Generic;
    using BLACKCAMSolution.Common;
    using BLACKCAMSolution.Common.Enums;
    using BLACKCAMSolution.Common.Programs;
    using Geometry.Common;
    using Geometry2D;

    public interface IProfileWheelRoughingProgramCurveDataBuilder
    {
        IVector CurveTranslation { get; }

        ProgramGenerationError InitialProfileError { get; }

        ProgramGenerationError TargetProfileError { get; }

        IConverterSplines ConverterSplines { get; }

        /// <summary>
        /// Unlike the other error properties, this one is writable, so callers as well as
        /// implementers can assign it.
        /// </summary>
        ProgramGenerationError Error { get; set; }

        ProgramGenerationError IsProfileValid(List<IContourCurve> profileCurves);

        bool HasInvalidElements(List<IContourCurve> profileCurves);

        ProgramCurveData BuildProgramCurveData();

        /// <summary>
        /// Accepts any enumerable of curves, while the two checking methods require a List.
        /// </summary>
        IVector CalculateTransformation(IEnumerable<IContourCurve> profileCurves, bool isStandardInitialProfile);
    }
}
