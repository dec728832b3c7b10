/*
 * Checks a profile contour before it is turned into program curve data, and is the base for the
 * builders that do that conversion. IsProfileValid runs its checks in a fixed order and returns
 * the first error it meets, or NoError if every check passes. HasInvalidElements is supplied by
 * each subclass and is called inside that sequence. ProfileCurves and Error are settable
 * properties that sit next to the abstract BuildProgramCurveData.
 */
using Nortabex.ProgramGeneration.Common.Exceptions;
using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Tools;
using Nortabex.Geometry.Tools.Converting;
using Nortabex.Geometry2D.Extensions;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.OutOfRound;

namespace Nortabex.ProgramGeneration
{
    public abstract class ProgramCurveDataBuilder : IProgramCurveDataBuilder
    {
        protected ProgramCurveDataBuilder(IConverterSplines converterSplines)
        {
            ConverterSplines = converterSplines;
        }

        public IConverterSplines ConverterSplines { get; }
        
        public List<IContourCurve> ProfileCurves { get; set; }

        public ProgramGenerationError Error { get; set; }
        
        public abstract IProgramCurveData BuildProgramCurveData();

        public abstract bool HasInvalidElements(List<IContourCurve> profileCurves);

        [ExcludedFromCodeAnalysis]
        public virtual ProgramGenerationError IsProfileValid(List<IContourCurve> profileCurves)
        {
            // The empty case is tested first because the closure check reads the last curve of the
            // list when closure is required.
            if (profileCurves.Count == 0)
            {
                return ProgramGenerationError.NoElements;
            }
            if (HasInvalidElements(profileCurves))
            {
                return ProgramGenerationError.InvalidElements;
            }
            if (CheckZComponentTools.HasZComponent(profileCurves))
            {
                return ProgramGenerationError.ContainsZComponents;
            }
            // Only out-of-round builders require the last curve to end at the first curve's start.
            // Other builders only need each curve to end where the next one begins.
            if (!ProgramGenerationTools.IsClosed(profileCurves, this is OutOfRoundProgramCurveDataBuilder))
            {
                return ProgramGenerationError.ContourNotClosed;
            }
            
            // B-splines are approximated by lines before the 2D curves are built, so the
            // self-intersection test runs on the linearized contour. This builds its own converter
            // rather than using the ConverterSplines property.
            var linearizedProfileCurves = new ConverterSplineToLines(0.01)
               .ConvertBSplines(profileCurves);
            var curves2D = Curve2DFactory.CreateCurves2D(linearizedProfileCurves.ToList<ICurve>());
            if (curves2D.HasSelfIntersections())
            {
                return ProgramGenerationError.Selfintersection;
            }
            return ProgramGenerationError.NoError;
        }
    }
}
