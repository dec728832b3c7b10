/*
 * Immutable record of one deviation: where it occurs, its directional and flat parts, and its
 * scalar size.
 */
using Nortabex.Annotations;

namespace Nortabex.Geometry.Common
{
    [Immutable]
    public class NominalActualError
    {
        public NominalActualError(double error, IPoint errorLocation, IVector directionalError, IPoint flatError)
        {
            Error = error;
            FlatError = flatError;
            ErrorLocation = errorLocation;
            DirectionalError = directionalError;
        }

        public IPoint ErrorLocation { get; }

        public IVector DirectionalError { get; }

        public IPoint FlatError { get; }

        public double Error { get; }

        /// <summary>
        /// Prints the location followed by the error, formatted in the current culture. Throws if
        /// ErrorLocation is null.
        /// </summary>
        public override string ToString()
        {
            return ErrorLocation.ToString() + " " + Error;
        }
    }
}
