/*
 * Text display modes numbered 0 (NORMAL) to 5 (SHADOW) in declaration order.
 */
namespace Aspect {
// generated from callers
public enum Aspect_TypeOfDisplayText {
  Aspect_TODT_NORMAL,
  Aspect_TODT_SUBTITLE,
  Aspect_TODT_DEKALE,
  Aspect_TODT_BLEND,
  Aspect_TODT_DIMENSION,
  Aspect_TODT_SHADOW,
}
}
