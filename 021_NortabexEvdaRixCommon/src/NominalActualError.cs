/*
 * Holds one nominal-versus-actual comparison result, with a scalar error, nominal point, error
 * location, directional error vector and flat error point, set once by the constructor and exposed
 * through getter-only properties.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.EvdaRix.Common {
  [Immutable]
  public class NominalActualError {

    /// <summary>
    /// Arguments are stored as given, with no validation.
    /// </summary>
    public NominalActualError(
      double error,
      IPoint nominal,
      IPoint errorLocation,
      IVector directionalError,
      IPoint flatError) {

      Error = error;
      Nominal = nominal;
      FlatError = flatError;
      ErrorLocation = errorLocation;
      DirectionalError = directionalError;
    }

    public IPoint Nominal { get; }

    public IPoint ErrorLocation { get; }

    public IVector DirectionalError { get; }

    public IPoint FlatError { get; }

    public double Error { get; }

    public override string ToString() {
      // Only the error location and the scalar error are printed, separated by one space.
      return ErrorLocation.ToString() + " " + Error;
    }
  }
}
