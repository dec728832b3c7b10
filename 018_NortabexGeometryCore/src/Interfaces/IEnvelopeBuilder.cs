using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.Geometry.Core.Interfaces {
  /// <summary>
  /// The result may hold several curves, since one envelope need not be a single curve.
  /// </summary>
  public interface IEnvelopeBuilder {
    /// <summary>
    /// Generates an envelope for the given path by taking the setup and tool parameters into account.
    /// </summary>
    /// <param name="path">the path to generate envelope for.</param>
    IEnumerable<ICurve> BuildEnvelope(IEnvelopePath path);
  }
}
