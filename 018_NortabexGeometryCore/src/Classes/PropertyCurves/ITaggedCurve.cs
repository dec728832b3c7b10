using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves {
  /// <summary>
  /// A tagged curve is both a contour curve and reversible, so reversing it keeps its tag.
  /// </summary>
  public interface ITaggedCurve : IContourCurve, IReversible {
    /// <summary>
    /// Tag that identifies the usage of the curve
    /// </summary>
    Tag Tag { get; set; }
  }

  /// <summary>
  /// The tag identifies the semantic meaning of the curve.
  /// </summary>
  public enum Tag {
    /// <summary>
    /// NoTag is the first member, so it is the default value of an unset Tag.
    /// </summary>
    NoTag,
    InitialProfile, // semantic meaning: initial input profile
    TargetProfile, // semantic meaning: ground profile
    Unknown, // don't know what it is
    // roughing borders (Nortabex.Geometry Tools/Roughing)
    Normal, ToBeCut, NonEmpty, NonContained, ContainedLine, Right, StartProfileAboveEndProfile, EndProfileBelowStartProfile, Isocurve, FuseLine
  }
}
