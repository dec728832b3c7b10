/*
 * Describes one stretch of a roughing profile: its curves, the special points that bound it, and
 * the divided-border curves matched to it.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Roughing.ABorder {
  public class ABorderPart {
    public ABorderPart([NotNull] List<ICurve> border,
      [NotNull] SpecialRoughingProfilePoint startPoint,
      [NotNull] SpecialRoughingProfilePoint endPoint) {
      Border     = border;
      StartPoint = startPoint;
      EndPoint   = endPoint;
    }

    [NotNull]
    [ItemNotNull]
    public List<ICurve> Border { get; }

    /// <summary>
    /// Left unset by the constructor and filled later by ABorderDataFactory's mapping step.
    /// </summary>
    [NotNull]
    [ItemNotNull]
    public List<ICurve> DividedBorder { get; set; }

    [NotNull]
    public SpecialRoughingProfilePoint StartPoint { get; }

    [NotNull]
    public SpecialRoughingProfilePoint EndPoint { get; }
  }
}
