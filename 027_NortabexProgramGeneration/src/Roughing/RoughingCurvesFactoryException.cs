/*
 * An exception type that carries a ProgramGenerationError value, so that a handler can read the
 * failure reason from Error. The value is set once through the constructor and cannot change
 * afterwards.
 */
using Nortabex.ProgramGeneration.Common.Exceptions;
using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;
using System;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using ContourLine = Nortabex.Geometry.Core.Classes.PropertyCurves.ContourLine;

namespace Nortabex.ProgramGeneration.Roughing
{
    public class RoughingCurvesFactoryException : Exception
    {
        public RoughingCurvesFactoryException(ProgramGenerationError error)
        {
            // The base Exception gets no message, so Error is the only detail this type stores.
            Error = error;
        }

        public ProgramGenerationError Error { get; }
    }
}
