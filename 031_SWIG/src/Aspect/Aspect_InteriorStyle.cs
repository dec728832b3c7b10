/*
 * Interior styles from -1 to 3; HOLLOW is an alias of EMPTY (-1).
 */
namespace Aspect {
// generated from callers
public enum Aspect_InteriorStyle {
  Aspect_IS_EMPTY = -1,
  Aspect_IS_SOLID = 0,
  Aspect_IS_HATCH,
  Aspect_IS_HIDDENLINE,
  Aspect_IS_POINT,
  Aspect_IS_HOLLOW = Aspect_IS_EMPTY,
}
}
