using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Interfaces {
  /// <summary>
  /// The base curve must be a contour curve, while the offset curve may be any curve.
  /// </summary>
  public interface IOffsetFeedScaling {
    /// <summary>
    /// In case of curve offsetting the feed needs to ba
    /// scaled by a factor. This method returns the scaling value.
    /// </summary>
    /// <param name="baseCurve">base curve for calculating feed scaling value.</param>
    /// <param name="offsetCurve">offset curve to scale feed for.</param>
    double ScaleFeed(IContourCurve baseCurve, ICurve offsetCurve);
  }
}
