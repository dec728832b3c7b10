/*
 * Four text directions, numbered UP 0 to RIGHT 3 as declared.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_TextPath {
  Graphic3d_TP_UP,
  Graphic3d_TP_DOWN,
  Graphic3d_TP_LEFT,
  Graphic3d_TP_RIGHT,
}
}
