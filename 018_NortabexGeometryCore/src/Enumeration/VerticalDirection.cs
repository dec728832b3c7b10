/*
 * Gives three direction values: left to right, right to left, or none.
 */
namespace Nortabex.Geometry.Core.Enumeration {
  public enum VerticalDirection {
    LeftToRight,
    RightToLeft,
    NoDirection
  }
}
