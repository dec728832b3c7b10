/*
 * Resize kinds numbered 0 to 9 in declaration order, so default(Aspect_TypeOfResize) and an unset
 * field are UNKNOWN.
 */
namespace Aspect {
// generated from callers
public enum Aspect_TypeOfResize {
  Aspect_TOR_UNKNOWN,
  Aspect_TOR_NO_BORDER,
  Aspect_TOR_TOP_BORDER,
  Aspect_TOR_RIGHT_BORDER,
  Aspect_TOR_BOTTOM_BORDER,
  Aspect_TOR_LEFT_BORDER,
  Aspect_TOR_TOP_AND_RIGHT_BORDER,
  Aspect_TOR_RIGHT_AND_BOTTOM_BORDER,
  Aspect_TOR_BOTTOM_AND_LEFT_BORDER,
  Aspect_TOR_LEFT_AND_TOP_BORDER,
}
}
