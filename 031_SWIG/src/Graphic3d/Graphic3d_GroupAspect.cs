/*
 * Aspect kinds for a group, numbered 0 to 3 in order.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_GroupAspect {
  Graphic3d_ASPECT_LINE,
  Graphic3d_ASPECT_TEXT,
  Graphic3d_ASPECT_MARKER,
  Graphic3d_ASPECT_FILL_AREA,
}
}
