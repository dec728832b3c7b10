/*
 * Holds one read-only comparison result set once by the constructor: the scalar error, the nominal
 * point, where the error was found, and directional and flat error points.
 */
using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Classes
{
    public class NominalActualError
    {
        public NominalActualError(double error, IPoint nominal, IPoint errorLocation, IPoint directionalError, IPoint flatError)
        {
            Error = error;
            Nominal = nominal;
            FlatError = flatError;
            ErrorLocation = errorLocation;
            DirectionalError = directionalError;
        }

        public IPoint Nominal { get; }

        public IPoint ErrorLocation { get; }

        public IPoint DirectionalError { get; }

        public IPoint FlatError { get; }

        public Double Error { get; }

        override public string ToString()
        {
            // The text form is the error location, a space, then the scalar error.
            return ErrorLocation.ToString() + " " + Error;
        }
    }
}
