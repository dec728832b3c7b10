/*
 * Texture kinds numbered 0 to 3, with CUBEMAP last.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_TypeOfTexture {
  Graphic3d_TOT_1D,
  Graphic3d_TOT_2D,
  Graphic3d_TOT_2D_MIPMAP,
  Graphic3d_TOT_CUBEMAP,
}
}
