/*
 * Buffer kinds numbered 0 to 4 in the order listed.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_BufferType {
  Graphic3d_BT_RGB,
  Graphic3d_BT_RGBA,
  Graphic3d_BT_Depth,
  Graphic3d_BT_RGB_RayTraceHdrLeft,
  Graphic3d_BT_Red,
}
}
