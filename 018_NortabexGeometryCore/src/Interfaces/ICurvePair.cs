using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Interfaces {
  /// <summary>
  /// T is covariant, so a pair of a derived curve type can be used where a pair of its base type is
  /// expected.
  /// </summary>
  public interface ICurvePair<out T> : ICurve, IReversible {
    /// <summary>
    /// The second curve, which is paired with 'this'.
    /// </summary>
    T Partner { get; }
  }
}
